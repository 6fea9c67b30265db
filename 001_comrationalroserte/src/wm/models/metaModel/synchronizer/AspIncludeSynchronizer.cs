/*
 * Synchronizes the include directives of a source ASP page with those of a target page. Includes
 * are matched on "file" and "virtual" token data and by a CompareFunctionAspInclude. They are
 * merged by ASPIncludeMerger, so a "virtual" value of "false" present on only one side is not a
 * change. Each matched pair gets an AspIncludeLinkSynchronizer. Unmatched source includes are
 * recreated on the target page from their token data.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{

	public class AspIncludeSynchronizer : AbstractSynchronizer {
		
	    public override Matcher Matcher {
			get {
				Matcher matcher = new Matcher();
		        matcher.addCompareFunction(new CompareFunctionTokenData("file"));
		        matcher.addCompareFunction(new CompareFunctionTokenData("virtual"));
				matcher.addCompareFunction(new CompareFunctionAspInclude());
				return matcher;
			}
		}
	    
		public override Merger Merger {
			get {
				return new ASPIncludeMerger(this);
			}
		}
		
	    public AspIncludeSynchronizer(IAspPage source, IAspPage target, IItemMapper itemMapper) : base(source, target, itemMapper) {
		}
	    
		public override ArrayList getSyncronizeItems(IMetaModelItem item) {
			IAspPage page = (IAspPage)item;
			return page.AllIncludes.asVector();
		}

		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target) {
			ArrayList result = new ArrayList(10);
			result.Add(new AspIncludeLinkSynchronizer((IAspInclude)source, (IAspInclude)target, m_ItemMapper));
			return result;
		}

		public override IMetaModelItem createItem(IMetaModelItem item) {
			IMetaModelItem result = null;
			IAspInclude aspInclude = (IAspInclude)item;
			IAspPage page = (IAspPage)m_target;
			result = page.createInclude(aspInclude.TokenData);
			return result;
		}
	}
}
