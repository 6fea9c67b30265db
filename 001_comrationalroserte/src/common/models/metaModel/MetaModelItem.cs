/*
 * Common base for model items, each of which is also a graph node so the traverser can walk items
 * through their children. An item holds a name, a parent link, token data, a synchronization state
 * object, an optional code model element and an RTEItem. MetaModelItemChildren is empty here and
 * is overridden by subclasses such as relations, and getAdjacentNodes converts it into graph nodes
 * for traversal.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using System;
	using com.rational.rose.rte.common.models.metaModel.graph;
	using com.rational.rose.rte.common.services.parser;
	using com.rational.rose.rte.common.models.storage;
	using com.rational.rose.rte.common.uml.interfaces;
	
	public abstract class MetaModelItem:GraphNode, IMetaModelItem
	{
		public virtual bool IsMultiTagItem
		{
			get
			{
				return m_isMultiTagItem;
			}
			
			set
			{
				m_isMultiTagItem = value;
			}
		}
		/// <summary>
		/// Returns a new, empty collection on each call, so adding to it changes nothing on the
		/// item.
		/// </summary>
		public virtual IMetaModelItemCollection Children
		{
			get
			{
				return new MetaModelItemCollection();
			}
			
		}
		public virtual IMetaModelItem Parent
		{
			get
			{
				return m_Parent;
			}
			
			set
			{
				m_Parent = value;
			}
			
		}
		public virtual IMetaModelItemCollection MetaModelItemChildren
		{
			get
			{
				return new MetaModelItemCollection();
			}
		}		
		/// <summary>
		/// Walks Parent links, starting with the item itself, until one is an IMetaModel. It
		/// returns null if the chain ends first, so an item not yet attached has no model.
		/// </summary>
		public virtual IMetaModel MetaModel
		{
			get
			{
				IMetaModelItem model = this;
				IMetaModel metaModel = null;
				while (model != null)
				{
					if (model is IMetaModel)
					{
						metaModel = (IMetaModel) model;
						break;
					}
					model = model.Parent;
				}
				return metaModel;
			}
		}
		public virtual string ID
		{
			get
			{
				return m_uid;
			}		
		}
		public virtual bool ClassElement
		{
			get
			{
				return false;
			}
		}
		public virtual ITokenData TokenData
		{
			get
			{
				return m_TokenData;
			}
			
			set
			{
				// Each non-null value is replaced in place with the result of
				// Utilities.removeQuotes, so the caller's object is changed as well as stored. A
				// null value is stored as is.
				if (value != null)
				{
					System.String[] keys = value.Keys;
					for (int i = 0; i < keys.Length; i++)
					{
						System.String val = value.getValueAtIndex(i);
						if (val != null)
						{
							value.setValueAtIndex(i, com.rational.rose.rte.common.utility.Utilities.removeQuotes(val));
						}
					}
				}
				m_TokenData = value;
			}
		}
		public virtual IGraphNode GraphNode
		{
			get
			{
				return this;
			}
			
		}
		public virtual IRTEItem RTEItem
		{
			get
			{
				return m_RTEItem;
			}
			
			set
			{
				m_RTEItem = value;
			}
			
		}

		
		
		protected internal IMetaModelItem m_Parent;
		protected internal IMetaModelItemCollection m_children;
		protected internal System.String m_name;
		private ITokenData m_TokenData = null;
		private System.String m_uid;
		private bool m_isMultiTagItem = false;
		private SynchronizeState m_SynchronizeState;
		private ICodeModelElement m_codeModelElement;
		private IRTEItem m_RTEItem;
		
		public MetaModelItem():this("")
		{
		}
		
		public MetaModelItem(System.String name)
		{
			InitBlock();
			m_name = name;
		}
		
		public virtual ItemExpression constructExpression()
		{
			return new ItemExpression();
		}
		
		/// <summary>
		/// Returns the item's own state object, so changes made through it are seen by the item.
		/// </summary>
		public virtual SynchronizeState getSynchronizeState()
		{
			return m_SynchronizeState;
		}
		
		/// <summary>
		/// Writes into the existing state object rather than replacing it; the constructor creates
		/// that object, so it is not null here.
		/// </summary>
		public virtual void  setSynchronizeState(int state)
		{
			m_SynchronizeState.State = state;
		}
		
		public virtual System.String getName()
		{
			return m_name;
		}
		
		public virtual void  setName(System.String name)
		{
			m_name = name;
		}
		
		public override IGraphNodeCollection getAdjacentNodes()
		{
			IMetaModelItemCollection temp = MetaModelItemChildren;
			IGraphNodeCollection graphNodes = new GraphNodeCollection();
			if (temp != null)
			{
				while (temp.hasMoreElements())
				{
					graphNodes.addElement(temp.nextElement().GraphNode);
				}
			}
			return graphNodes;
		}
		
		public virtual void  setCodeModelElement(ICodeModelElement element)
		{
			m_codeModelElement = element;
		}
		
		public virtual ICodeModelElement getCodeModelElement()
		{
			return m_codeModelElement;
		}
		
		private void  InitBlock()
		{
			m_SynchronizeState = new SynchronizeState();
		}
	}
}
