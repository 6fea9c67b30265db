/*
 * Registers the elements of one model in a table keyed by unique ID. It exposes them both as an
 * element collection and as a graph whose roots are all registered elements, so a traverser
 * started here reaches every element. addMetaModelElement registers the ID first and lets an
 * optional component realize the element only if that registration succeeded.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using System;
	using System.Collections;
	using com.rational.rose.rte.common.models.metaModel.graph;
	
	public class MetaModel:MetaModelItem, IMetaModel, IGraph
	{
		public virtual IGraph Graph
		{
			get
			{
				return this;
			}
			
		}
		public virtual IMetaModelElementCollection AllMetaModelElements
		{
			get
			{
				IMetaModelElementCollection elements = new MetaModelElementCollection();
				System.Collections.IEnumerator enumerator = m_MetaModelElementsID.Values.GetEnumerator();
                
				while (enumerator.MoveNext())
				{
					IMetaModelElement element = (IMetaModelElement) enumerator.Current;
					elements.addElement(element);
				}
				return elements;
			}	
		}

		protected internal Hashtable m_MetaModelElementsID;
		protected internal Hashtable m_MetaModelElementsName;
		
		private static long m_iNextUID = 0;
		
		public MetaModel()
		{
			InitBlock();
		}
		
		public virtual IGraphNodeCollection getAllRootNodes()
		{
			IMetaModelElementCollection elements = AllMetaModelElements;
			IGraphNodeCollection nodes = new GraphNodeCollection();
            
			while (elements.hasMoreElements())
			{
				nodes.addElement(elements.nextElement().GraphNode);
			}
			return nodes;
		}
		
		/// <summary>
		/// A non-empty uid that is already present returns false and keeps the existing entry. An
		/// empty uid always succeeds under a generated key, which is not returned to the caller. A
		/// null uid throws on Length.
		/// </summary>
		protected internal virtual bool addElementID(IMetaModelElement element, System.String uid)
		{
			bool result = true;
			if (uid.Length > 0)
			{
				if (m_MetaModelElementsID.ContainsKey(uid))
				{
					result = false;
				}
				else
				{
					SupportClass.PutElement(m_MetaModelElementsID, uid, element);
				}
			}
			else
			{
				System.String newUID = NextUID();
				SupportClass.PutElement(m_MetaModelElementsID, newUID, element);
			}
            
			return result;
		}
		
		protected internal virtual bool addMetaModelElement(IMetaModelElement element, System.String uid, IComponent component)
		{
			bool bCreated = addElementID(element, uid);
			if (bCreated && component != null)
			{
				component.Realize(element);
			}
			return bCreated;
		}
		
		/// <summary>
		/// The counter is static, so generated IDs are unique across all models in the process: the
		/// first call yields noid1 and the second noid2.
		/// </summary>
		private static System.String NextUID()
		{
			System.String answer = "noid";
			m_iNextUID++;
			answer += m_iNextUID;
			return answer;
		}
		
		private void  InitBlock()
		{
			m_MetaModelElementsID = new Hashtable();
			m_MetaModelElementsName = new Hashtable();
		}
	}
}
