/*
 * One element of a parsed code model. It carries a storage key, optional token data and an
 * optional end-tag element, and links to parents and children in two lists. addChild and addParent
 * each update only this element, so a two-way link takes a call on each side.
 */
using System;
using System.Collections ;

using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.common.services.parser
{
	public class CodeModelElement:ICodeModelElement
	{
		virtual public ICodeModelElementCollection Children
		{
			get
			{
				// Each call wraps the live list in a new collection whose cursor starts at zero,
				// and adding through that wrapper adds to this element's children.
				return new CodeModelElementCollection(m_Children);
			}
			
		}
		virtual public ICodeModelElementCollection Parents
		{
			get
			{
				return new CodeModelElementCollection(m_Parents);
			}
			
		}
		virtual public string StorageKey
		{
			get
			{
				return m_StorageKey;
			}
			
		}
		virtual public ITokenData TokenData
		{
			get
			{
				return m_TokenData;
			}
			
			set
			{
				m_TokenData = value;
			}
			
		}
		virtual public ICodeModelElement EndTag
		{
			get
			{
				return m_EndTag;
			}
			
			set
			{
				m_EndTag = value;
			}
			
		}
		private void  InitBlock()
		{
			m_Parents = new System.Collections.ArrayList(10);
			m_Children = new System.Collections.ArrayList(10);
		}
        private ITokenData m_TokenData = null;
		private System.Collections.ArrayList m_Parents;
		private System.Collections.ArrayList m_Children;
		private System.String m_StorageKey = null;
        private ICodeModelElement m_EndTag = null;
		
		public CodeModelElement(System.String storageKey)
		{
			InitBlock();
			m_StorageKey = storageKey;
		}
		
		public CodeModelElement(System.String storageKey, ITokenData tokenData)
		{
			InitBlock();
			m_StorageKey = storageKey;
			m_TokenData = tokenData;
		}
		
		public virtual void  addChild(ICodeModelElement child)
		{
			m_Children.Add(child);
		}
		
		public virtual void  addParent(ICodeModelElement parent)
		{
			m_Parents.Add(parent);
		}
	}
}
