/*
 * Synchronizes the bean relations of a source JSP page into the target JSP page, pairing relations
 * by the lower-cased, unquoted value of their "id" token. Relations have no child synchronizers,
 * and a missing one is recreated on the target page from the source relation's token data.
 */
namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
	using System.Collections;
	using System.Windows.Forms;

	using com.rational.rose.rte.common.models.metaModel;
	using com.rational.rose.rte.common.utility;

	using com.rational.rose.rte.wm.models.metaModel.classes;
	using com.rational.rose.rte.wm.models.metaModel.classes.jsp;

	public class BeanRelationSynchronizer : AbstractSynchronizer {
		public override Matcher Matcher {
			get {
				Matcher m = new Matcher();
				m.addCompareFunction(new CompareFunctionTokenData("id"));
				return m;
			}
		}
		/// <summary>
		/// Uses the base constructor that takes no item mapper.
		/// </summary>
		public BeanRelationSynchronizer(IServerPage source, IServerPage target) : base(source, target) {
		}
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			IJspPage jspPageItem = (IJspPage)item;
			return jspPageItem.AllBeanRelations.asVector();
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList childSynchronizers = new ArrayList(10);
			return childSynchronizers;
		}
		public override IMetaModelItem createItem(IMetaModelItem item) {
			IMetaModelItem newItem = null;
			IBeanRelation srcItem = (IBeanRelation) item;
			// m_target must be a JSP page, or this cast throws.
			IJspPage trgItem = (IJspPage) m_target;

			newItem = trgItem.createBeanRelation(srcItem.TokenData);
			return newItem;
		}
	}
}
