/*
 * Synchronizes the text areas of a matched pair of forms. Text areas are paired first by their id
 * token data and then by name, matched pairs go through the base Merger, and a source text area
 * with no partner is recreated in the target form from its token data. No child synchronizers are
 * returned.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class TextAreaSynchronizer:AbstractSynchronizer
	{
		public override Matcher Matcher
		{
			get
			{
				Matcher matcher = new Matcher();
                matcher.addCompareFunction(new CompareFunctionTokenData("id"));
                // Only text areas left unmatched by id are tried by name.
                matcher.addCompareFunction(new CompareFunctionTokenData("name"));
				return matcher;
			}
			
		}
		public TextAreaSynchronizer(IForm source, IForm target):base(source, target)
		{
		}
		
		// source
		public override ArrayList getSyncronizeItems(IMetaModelItem item)
		{
			IForm sourceForm = (IForm) item;
			return sourceForm.AllTextAreas.asVector();
		}
		
		public override ArrayList getChildSynchronizers(IMetaModelItem source, IMetaModelItem target)
		{
			System.Collections.ArrayList childSyncronizers = new System.Collections.ArrayList(10);
			return childSyncronizers;
		}
		
		public override IMetaModelItem createItem(IMetaModelItem item)
		{
			IMetaModelItem createdItem = null;
			ITextArea textArea = (ITextArea) item;
			IForm form = (IForm) m_target;
			createdItem = form.createTextArea(textArea.TokenData);
			return createdItem;
		}
	}
}
