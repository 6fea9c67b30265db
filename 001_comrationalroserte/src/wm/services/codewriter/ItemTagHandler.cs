using System;
using System.Collections;
using com.rational.rose.rte.common.models.metaModel;
namespace com.rational.rose.rte.wm.services.codewriter
{
	
	/// <summary>
	/// Keeps, for each model item, a table of named text tags so the writers can find the regions
	/// of page text that belong to that item.
	/// </summary>
	public class ItemTagHandler
	{
		/// <summary>
		/// Keys are model items; values are inner tables from tag name to TextTag.
		/// </summary>
		private System.Collections.Hashtable m_itemTags;
		
		public ItemTagHandler()
		{
			m_itemTags = new System.Collections.Hashtable();
		}
		
		/// <summary>
		/// Tags the item passed in, with the next name and tag that are passed.
		/// </summary>
		public virtual void  putTag(IMetaModelItem item, TextTag tag, System.String name)
		{
			// First check to see if the id has a hashtable
			if (m_itemTags.ContainsKey(item))
			{
				// The new table made here is discarded; the item's existing inner table is the one
				// that gets updated.
				System.Collections.Hashtable itemHash = new System.Collections.Hashtable();
				itemHash = (System.Collections.Hashtable) m_itemTags[item];
				SupportClass.PutElement(itemHash, name, tag);
			}
			else
			{
				System.Collections.Hashtable itemHash = new System.Collections.Hashtable();
				SupportClass.PutElement(itemHash, name, tag);
				SupportClass.PutElement(m_itemTags, item, itemHash);
			}
		}

		 
		/// <summary>
		/// Gets the tag for the item and name passed.
		/// </summary>
		public virtual TextTag getTag(IMetaModelItem item, System.String name)
		{
			System.Collections.Hashtable itemHash;
			TextTag tag = null;
			itemHash = (System.Collections.Hashtable) m_itemTags[item];
			
			if (itemHash != null)
			{
				tag = (TextTag) itemHash[name];
			}
			return tag;
		}
	}
}
