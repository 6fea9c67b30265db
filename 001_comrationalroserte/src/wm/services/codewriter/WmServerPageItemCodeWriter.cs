using System;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.services.parser;
namespace com.rational.rose.rte.wm.services.codewriter
{
	/// <summary>
	/// This class is the super type of all ItemCodeWriter's for server pages
	/// </summary>
	abstract public class WmServerPageItemCodeWriter:AbstractItemCodeWriter
	{
		override public AbstractPageCodeWriter CodeWriter
		{
			get
			{
				return m_codeWriter;
			}
			
		}
		protected internal ServerPageCodeWriter m_codeWriter;
		
		/// <summary>
		/// Constructor: Creates a new server page item code writer.
		/// </summary>
		internal WmServerPageItemCodeWriter(IMetaModelItem item, MetaModelItemTaggedText taggedText, ServerPageCodeWriter codeWriter):base(item, taggedText)
		{
			m_codeWriter = codeWriter;
		}

		/// <summary>
		/// Method for deleting an item specific for the item coming from an VBScript perspective.
		/// </summary>
		public virtual void  itemDeletedVB()
		{
			TextTag itemTag;
			if (shouldDelete())
			{
				// When the item has no "Item" tag, itemTag is null here.
				itemTag = m_taggedText.getTag(m_item, MetaModelItemTaggedText.TagNameCompleteItemTag);
				itemTag.StartPosition.deepClone();
				m_taggedText.replaceItemString(m_item, MetaModelItemTaggedText.TagNameCompleteItemTag, "");
			}
			else
			{
				itemTag = m_taggedText.getTag(m_item, MetaModelItemTaggedText.TagNameCompleteItemTag);
				TextPosition position = m_taggedText.gotoStartOfTag(itemTag);
				// Each insert leaves the position just after its text, so the quote follows the new
				// line break, at the start of the item's line.
				m_taggedText.insertTextAt(position, "\r\n");
				
				
				m_taggedText.insertTextAt(position, getBeginDeleteStringVB(m_item));
				TextPosition position2 = m_taggedText.gotoEndOfTag(itemTag);
				// Steps one character past the tag end, the same extra character that replaceText
				// also takes in.
				position2.addToOffset(1);
				m_taggedText.insertTextAt(position2, "\r\n");
			}
		}
		
		
		/// <summary>
		/// The BeginDelete string this item should be prepended with when
		/// it's being deleted from the underlying file, from the VBScript codewriters perspective.
		/// </summary>
		public virtual System.String getBeginDeleteStringVB(IMetaModelItem item)
		{
			return "' ";
		}
		
		/// <summary>
		/// The BeginDelete string this item should be prepended with when
		/// it's being deleted from the underlying file.
		/// </summary>
		public override System.String getBeginDeleteString(IMetaModelItem item)
		{
			// Function writers comment out with block comments; every other server page item uses
			// server comment markers.
			if (this is WmCodeWriterFunction)
				return "/*";
			return "<%--";
		}
		
		/// <summary>
		/// The EndDelete string this item should be postpended with when
		/// it's being deleted from the underlying file.
		/// </summary>
		public override System.String getEndDeleteString(IMetaModelItem item)
		{
			if (this is WmCodeWriterFunction)
				return "*/";
			return "--%>";
		}
	}
}
