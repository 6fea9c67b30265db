/*
 * Writes and keeps in step the HTML body element of a client page. update chooses between adding
 * and changing, itemAdded writes the start and end tags and marks them with text tags, and
 * itemChanged rewrites only the start tag. The Update tag over the start tag is stored on the page
 * code writer as m_bodyTagStart; whether it is set tells update if the body exists yet, and the
 * form and function writers place their text right after it.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using com.rational.rose; //we use the interfaces at the moment

using com.rational.rose.rte.common;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.fileSystem;

using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.models.storage;

using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.html;

using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.services.codewriter
{
	public class WmCodeWriterBody: WmClientPageItemCodeWriter
	{
		////Member Constants
		///////////////////////////////////////////////
		//////////////////////////////////////////////////
		//constants for the Html code generation strings
		//////////////////////////////////////////////////
		private const string m_tagStringBodyStart = "<body ";
		private const string m_tagStringBodyStartNoSpace = "<body";
		private const string m_tagStringBodyStartEnd = ">";
		private const string m_tagStringBodyEnd = "</body>";

		////Constructors
		////////////////////////////////////////////////
		internal WmCodeWriterBody( IBody item, MetaModelItemTaggedText taggedText, WmClientPageCodeWriter codeWriter )
			: base( item, taggedText, codeWriter )
		{
		}

		//
		// item added generate the insert code block for the servlet
		//
		public override void itemAdded()
		{
			ItemExpression expression = constructExpression();
			TextPosition pos;
			String preFillString = "";
			// Without an html element the body goes to the first insert position with no prefill;
			// otherwise it goes on a new line after the html start tag, and the prefill read at
			// that tag's start is put before both body tags.
			if ( m_codeWriter.m_htmlTagStart == null)
			{
				pos = FirstInsertPosition;
			}
			else
			{
				pos = m_taggedText.gotoStartOfTag( m_codeWriter.m_htmlTagStart );
				preFillString = getPreFillString( pos );
				pos = m_taggedText.gotoEndOfTag( m_codeWriter.m_htmlTagStart );
				pos = m_taggedText.insertTextAt( pos, "\r\n" );
			}
			pos = m_taggedText.insertTextAt( pos, preFillString );
			// posItem is taken after the prefill, so the Item tag runs from the body start tag
			// through the end tag, while the Update tag covers only the start tag up to posInsert.
			int posItem = pos.Offset;
        
			pos = m_taggedText.insertTextAt( pos, expression.Expression );
			int posInsert = pos.Offset;

			pos = m_taggedText.insertTextAt( pos, "\r\n" );
			pos = m_taggedText.insertTextAt( pos, preFillString );
			pos = m_taggedText.insertTextAt( pos, m_tagStringBodyEnd );
			int posEnd = pos.Offset;
			pos = m_taggedText.insertTextAt( pos, "\r\n" );

			// tag the updates
			m_taggedText.insertTag( posItem, posEnd, m_item, "Item" );

			//// tag the edit sections
			TextTag editTag = m_taggedText.insertTag( posItem, posInsert, m_item, "Update" );
			// A zero-length Insert tag right after the start tag marks where child content goes.
			m_taggedText.insertTag( posInsert, posInsert, m_item, "Insert" );
            
			// the type tag end
			m_codeWriter.m_bodyTagStart = editTag;
		}

		//
		// item changed replace the body start tag
		//
		public override void itemChanged()
		{
			ItemExpression expression = constructExpression();
			if ( expression.hasExpression() )
			{
				TextTag typeTag = m_codeWriter.m_bodyTagStart;
				if ( typeTag != null )
				{
					m_taggedText.replaceTextAt( typeTag.StartPosition, typeTag.Length,
						expression.Expression );
				}
			}
		}

		//
		// the body tag is never deleted since it is a reqd tag in an html page
		//
		public override void itemDeleted()
		{
		}
    
		public override ItemExpression constructExpression()
		{
			ItemExpression expression = base.constructExpression();
			String innerString = expression.Expression;
			String newValue;

			// Empty attribute text gives a bare <body> rather than one with a trailing space;
			// attribute text a gives <body a>.
			if ( innerString.Length > 0 )
			{
				newValue = m_tagStringBodyStart + innerString + m_tagStringBodyStartEnd;
			}
			else
			{
				newValue = m_tagStringBodyStartNoSpace + m_tagStringBodyStartEnd;
			}
			expression.Expression = newValue;
			return expression;
		}


		public override void update()
		{
			IClientPage page = ( IClientPage )m_item.Parent;
			// Nothing is written unless the utilities allow generating the parent page.
			if ( WebModelerFactory.Instance.WmUtilities.shouldGenerate( page ) )
			{
				SynchronizeState state = m_item.getSynchronizeState();
				if ( state.Changed )
				{
					if ( m_codeWriter.m_bodyTagStart == null )
					{
						itemAdded();
					}
					else
					{
						itemChanged();
					}
				}
				else if (state.Added)
				{
					// check to see if any tokendata exists
					String innerData = TokenDataExpressionConstructor.constructExpression( m_item, "" );
					// A newly added body only produces text when its token data yields attributes;
					// otherwise the page text is left as it is.
					if ( innerData.Length > 0 )
					{
						if ( m_codeWriter.m_bodyTagStart == null )
						{
							itemAdded();
						}
						else
						{
							itemChanged();
						}
					}
				}
			}
		}    
	}
}
