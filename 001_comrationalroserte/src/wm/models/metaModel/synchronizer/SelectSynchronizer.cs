/*
 * Synchronizes the select elements of a matched pair of forms: selects are paired by id, then
 * name, then by CompareFunctionSelectTokenDataSignature, merged by SelectMerger, and a source
 * select without a partner is recreated in the target form from its token data.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class SelectSynchronizer:AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher matcher = new Matcher();
				matcher.addCompareFunction(new CompareFunctionTokenData("id"));
				matcher.addCompareFunction(new CompareFunctionTokenData("name"));
				// Order matters: each later function only sees selects the earlier ones left
				// unmatched.
				matcher.addCompareFunction(new CompareFunctionSelectTokenDataSignature());
				return matcher;
			}
			
		}
		public override Merger Merger
		{
			get
			{
				return new SelectMerger(this);
			}
		}
		public SelectSynchronizer(IForm source, IForm target):base(source, target)
		{
		}
		
		// source
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IForm sourceForm = (IForm) item;
			return sourceForm.AllSelects.asVector();
		}
		
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			// An empty list: nothing below a select is synchronized by this class.
			System.Collections.ArrayList childSyncronizers = new System.Collections.ArrayList(10);
			return childSyncronizers;
		}
		
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem createdItem = null;
			ISelect select = (ISelect) item;
			IForm form = (IForm) m_target;
			createdItem = form.createSelect(select.TokenData);
			return createdItem;
		}
	}
}
