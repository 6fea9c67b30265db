/*
 * A forward-only cursor over a list of ITransition objects. Callers check hasMoreElements before
 * nextElement and call resetIndex to walk the list again.
 */
using System;
using System.Collections;

namespace com.rational.rose.rte.wm.services.parser.html.stateMachine
{
	public class TransitionCollection : ITransitionCollection
	{
		private ArrayList m_Elements;
		private int m_Index = 0;

		internal TransitionCollection(ArrayList elements)
		{
			// The list is kept by reference, not copied.
			m_Elements = elements;
		}

		public virtual bool hasMoreElements()
		{
			if (m_Index < m_Elements.Count)
				return true;
			return false;
		}

		public virtual ITransition nextElement()
		{
			return (ITransition)m_Elements[m_Index++];
		}

		public virtual void resetIndex()
		{
			m_Index = 0;
		}
	}
}
