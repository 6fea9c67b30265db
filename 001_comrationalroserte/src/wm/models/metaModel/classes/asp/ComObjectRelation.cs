/*
 * A relation owned by a page, which is both its supplier and its parent, that gathers the
 * code-model elements bound to it. setCodeModelElement appends an element only if that same object
 * is not already present, so the collection works as an identity set.
 */
using System;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.services.parser;

namespace com.rational.rose.rte.wm.models.metaModel.classes.asp
{
	
	
	/// <summary> A Rose Relation between a UseBean Metamodel and an instance var Metamodel.</summary>
	public class ComObjectRelation:MetaModelRelation, IComObjectRelation
	{
		virtual public ICodeModelElementCollection CodeModelElementCollection
		{
			get
			{
				return m_codeModelElementCollection;
			}
			
		}
		public ComObjectRelation(IPage aPage)
		{
			InitBlock();
			m_supplier = aPage;
			Parent = aPage;
		}
		
		public override void  setCodeModelElement(ICodeModelElement element)
		{
			bool found = false;
			m_codeModelElementCollection.resetIndex();
			while (m_codeModelElementCollection.hasMoreElements())
			{
				ICodeModelElement current = m_codeModelElementCollection.nextElement();
				// Matches by reference, so two distinct but equal elements are both kept.
				if (System.Object.ReferenceEquals(element, current) == true)
				{
					found = true;
					break;
				}
			}
			// Resetting again leaves the cursor at the start for the next reader, whether or not
			// the scan broke early.
			m_codeModelElementCollection.resetIndex();
			if (found == false)
			{
				m_codeModelElementCollection.addElement(element);
			}
		}
		
		private ICodeModelElementCollection m_codeModelElementCollection;
		
		private void  InitBlock()
		{
			m_codeModelElementCollection = new CodeModelElementCollection();
		}
	}
}
