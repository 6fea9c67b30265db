/*
 * Synchronizes the COM object relations of a source ASP page into the target page. Relations are
 * paired by the lower-cased, unquoted token value stored under the first tag value definition of
 * WebModelerAddin.UseComObject. They are merged by ComObjectRelationMerger and have no child
 * synchronizers. A missing relation is created on the target page from the source relation's token
 * data.
 */
using System.Collections;
using System.Windows.Forms;

using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.utility;

using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer {
		public class ComObjectRelationSynchronizer : AbstractSynchronizer {
		public override Matcher Matcher {
			get {
				Matcher m = new Matcher();
				// Relations lacking that token all share the same match key.
				m.addCompareFunction(new CompareFunctionTokenData(WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS[0]));
				return m;
			}
		}
		public override Merger Merger {
			get {
				return new ComObjectRelationMerger(this);
			}
		}
		public ComObjectRelationSynchronizer(IAspPage source, IAspPage target, IItemMapper itemMapper)
			: base(source, target, itemMapper) {

		}
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			IAspPage aspPageItem = (IAspPage)item;
			return aspPageItem.AllComObjectRelations.asVector();
		}
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList childSynchronizers = new ArrayList(10);
			return childSynchronizers;
		}
		public override IMetaModelItem createItem(IMetaModelItem item) {
			IMetaModelItem newItem = null;
			IComObjectRelation srcItem = (IComObjectRelation) item;
			// m_target must be an ASP page, or this cast throws.
			IAspPage trgItem = (IAspPage) m_target;
			
			newItem = trgItem.createComObjectRelation(srcItem.TokenData);		
			return newItem;
		}
	}
}
