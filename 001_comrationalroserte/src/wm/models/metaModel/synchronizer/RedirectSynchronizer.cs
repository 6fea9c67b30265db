/*
 * Synchronizes the redirects of a matched pair of ASP pages. Redirects are paired by the token
 * data entry named by the first Redirect tag value definition, unmatched source redirects are
 * recreated in the target page from their token data, and every matched pair gets a
 * RedirectLinkSynchronizer sharing this item mapper.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class RedirectSynchronizer:AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher matcher = new Matcher();
				matcher.addCompareFunction(new CompareFunctionTokenData(WebModelerAddin.Redirect.TAGVALUEDEFINITIONS[0]));
				return matcher;
			}
			
		}
		public RedirectSynchronizer(IAspPage source, IAspPage target, IItemMapper itemMapper)
            : base(source, target, itemMapper)
		{
		}
		
		// source
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IAspPage aspPage = (IAspPage) item;
			return aspPage.AllRedirects.asVector();
		}
		
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			System.Collections.ArrayList childSyncronizers = new System.Collections.ArrayList(10);
            // The item mapper is passed on because RedirectLinkSynchronizer needs it to translate
            // link destinations into target pages.
            childSyncronizers.Add(new RedirectLinkSynchronizer((IRedirect) source, (IRedirect) target, m_ItemMapper));
            return childSyncronizers;
			
		}
		
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem createdItem = null;
			IRedirect redirect = (IRedirect) item;
			IAspPage aspPage = (IAspPage) m_target;
			createdItem = aspPage.createRedirect(redirect.TokenData);
			return createdItem;
		}
	}
}
