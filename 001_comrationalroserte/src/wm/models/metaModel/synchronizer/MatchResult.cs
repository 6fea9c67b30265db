/*
 * Holds the outcome of one Matcher.match run: a table pairing each matched first-list item with
 * its second-list item, lists of leftovers from each side, and a list of ambiguous pairs. The
 * properties hand out the live collections, so callers see the stored state and can change it.
 */
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;

namespace com.rational.rose.rte.wm.models.metaModel.synchronizer
{
	public class MatchResult
	{
		public MatchResult()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			m_matched = new System.Collections.Hashtable();
			m_added = new System.Collections.ArrayList(10);
			m_deleted = new System.Collections.ArrayList(10);
			m_ambiguous = new System.Collections.ArrayList(10);
		}
		/// <summary>
		/// Keyed by the item from the first list, valued by its match from the second.
		/// </summary>
		private System.Collections.Hashtable m_matched;
		private System.Collections.ArrayList m_added;
		private System.Collections.ArrayList m_deleted;
		private System.Collections.ArrayList m_ambiguous;
		
		public virtual System.Collections.ArrayList Ambiguous
		{
			get
			{
				return m_ambiguous;
			}
			
		}
		public virtual System.Collections.Hashtable Matched
		{
			get
			{
				return m_matched;
			}
			
		}
		public virtual System.Collections.ArrayList ItemsToDelete
		{
			get
			{
				return m_deleted;
			}
			
		}
        public virtual System.Collections.ArrayList ItemsToAdd
		{
			get
			{
				return m_added;
			}
			
		}
		
		public virtual void  addToMatched(IMetaModelItem item1, IMetaModelItem item2)
		{
			SupportClass.PutElement(m_matched, item1, item2);
		}
		
		public virtual void  addToAdded(IMetaModelItem item)
		{
			m_added.Add(item);
		}
		
		public virtual void  addToDeleted(IMetaModelItem item)
		{
			m_deleted.Add(item);
		}
		
		/// <summary>
		/// Each ambiguous entry is a two-element list [source, target]; Matcher passes a null
		/// source when every candidate for a key was already taken.
		/// </summary>
		public virtual void  addToAmbiguous(IMetaModelItem source, IMetaModelItem target)
		{
			System.Collections.ArrayList sourceTargetPair = new System.Collections.ArrayList(2);
			sourceTargetPair.Add(source);
			sourceTargetPair.Add(target);
			m_ambiguous.Add(sourceTargetPair);
		}
	}
}
