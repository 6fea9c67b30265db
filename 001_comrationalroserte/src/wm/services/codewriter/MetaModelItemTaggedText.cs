using System;
using com.rational.rose.rte.common.models.metaModel;
namespace com.rational.rose.rte.wm.services.codewriter
{
	/// <summary>
	/// Wraps a TaggedText and records which model item owns each tag, so writers can look regions
	/// up by item and tag name.
	/// </summary>
	public class MetaModelItemTaggedText
	{
		public virtual bool AtCRLF
		{
			get
			{
				return m_taggedText.AtCRLF;
			}
			
		}
		// Constants
		public const System.String TagNameCompleteItemTag = "Item";
		public const System.String TagNameInsertTag = "Insert";
		public const System.String TagNameUpdateTag = "Update";
		
		// Private Members
		private TaggedText m_taggedText;
		private ItemTagHandler m_tagTable;
		
		// Constructors and init
		public MetaModelItemTaggedText(System.String text):base()
		{
			m_taggedText = new TaggedText(text);
			m_tagTable = new ItemTagHandler();
		}
		
		/// <summary>
		/// Tags the range and records it under the item, so getTag can find it later by item and
		/// name.
		/// </summary>
		public virtual TextTag insertTag(int start, int end, IMetaModelItem item, System.String name)
		{
			TextTag tag = m_taggedText.insertTextTag(start, end);
			m_tagTable.putTag(item, tag, name);
			return tag;
		}
		
		/// <summary>
		/// Tags the range with a name only; the tag is not recorded for any item, so getTag will
		/// never return it.
		/// </summary>
		public virtual TextTag insertTag(int start, int end, System.String name)
		{
			TextTag tag = m_taggedText.insertTextTag(start, end);
			tag.Name = name;
			return tag;
		}
		
		public virtual TextTag getTag(IMetaModelItem item, System.String name)
		{
			return m_tagTable.getTag(item, name);
		}
		
		public virtual TextPosition gotoEndOfTag(TextTag tag)
		{
			return m_taggedText.gotoEndOfTag(tag);
		}
		internal virtual TextTag insertTextTag(int offsetStart, int offsetEnd)
		{
			return m_taggedText.insertTextTag(offsetStart, offsetEnd);
		}
		
		/// <summary>Inserts the string passed into the code model at the position specified.
		/// </summary>
		public virtual TextPosition insertTextAt(TextPosition position, System.String text)
		{
			return m_taggedText.insertTextAt(position, text);
		}
		
		/// <summary>
		/// Goes to the next line in the file.  If there was not another line in the file, one is added.
		/// </summary>
		public virtual TextPosition gotoNextLine()
		{
			return m_taggedText.gotoNextLine();
		}
		
		/// <summary>
		/// Goes to the position specified.
		/// </summary>
		public virtual TextPosition gotoPosition(TextPosition position)
		{
			return m_taggedText.gotoPosition(position);
		}
		
		public virtual int length()
		{
			return m_taggedText.length();
		}
		
		public virtual TextPosition gotoStartOfTag(TextTag tag)
		{
			return m_taggedText.gotoStartOfTag(tag);
		}
		
		/// <summary>
		/// Replaces the string for the member that is identified by the tag name passed in, with the new string.
		/// </summary>
		public virtual void  replaceItemString(IMetaModelItem item, System.String tagName, System.String newString)
		{
			TextTag tag = getTag(item, tagName);
			m_taggedText.replaceText(tag, newString);
		}
		
		/// <summary>
		/// Replaces the text starting at position passed, replacing 'length' number of chars with the given text.
		/// </summary>
		public virtual TextPosition replaceTextAt(TextPosition position, int lenght, System.String text)
		{
			// Moves every tag that ends after the position by the change in length, so tags taken
			// earlier stay in line with the text.
			return m_taggedText.replaceTextAt(position, lenght, text);
		}
		
		/// <summary>
		/// Returns the text held by this tagged text.
		/// </summary>
		public override System.String ToString()
		{
			return m_taggedText.ToString();
		}
	}
}
