/*
 * Synchronizes the options of a matched pair of select elements: options are paired first by their
 * id token data, then by value, and a source option with no partner is recreated in the target
 * select from its token data. Options have no children to descend into.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class OptionSynchronizer:AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				// A new Matcher is built on every get, so compare functions that match appends do
				// not carry over to the next use.
				Matcher matcher = new Matcher();
                // logic - attribute by attribute
				matcher.addCompareFunction(new CompareFunctionTokenData("id"));
				matcher.addCompareFunction(new CompareFunctionTokenData("value"));
				return matcher;
			}
		}
		public OptionSynchronizer(ISelect source, ISelect target):base(source, target)
		{
		}
		
		// source
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			ISelect sourceSelect = (ISelect) item;
			return sourceSelect.AllOptions.asVector();
		}
		
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			System.Collections.ArrayList childSyncronizers = new System.Collections.ArrayList(10);
			return childSyncronizers;
		}
		
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem createdItem = null;
			IOption option = (IOption) item;
			ISelect select = (ISelect) m_target;
			createdItem = select.createOption(option.TokenData);
			return createdItem;
		}
	}
}
