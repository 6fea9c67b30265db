/*
 * Writes an HTML form element into a client page and warns about ambiguous form matches. update
 * reports at most one ambiguous-form warning per page code writer and then always runs the base
 * update. itemAdded writes the start and end tags after the body start tag and marks them with
 * Item, Update and Insert tags, which WmCodeWriterInput reads to place inputs inside the form.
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
	public class WmCodeWriterForm : WmClientPageItemCodeWriter
	{
		////Member Constants
		///////////////////////////////////////////////
		//////////////////////////////////////////////////
		//constants for the Html code generation strings
		//////////////////////////////////////////////////
		private const string m_tagStringFormStart = "<form ";
        private const string m_tagStringFormStartEnd = ">";
        private const string m_tagStringFormEnd = "</form>";

		////Constructors
		////////////////////////////////////////////////
        internal WmCodeWriterForm(IForm item, MetaModelItemTaggedText taggedText, WmClientPageCodeWriter codeWriter)
			: base( item, taggedText, codeWriter )
		{
        }


        public override void update()
        {
			// m_hasReportedAmbiguousForm is shared by all form writers of the same page code
			// writer, so once one warning has been sent no later form there is checked.
			if ( WebModelerFactory.Instance.WmUtilities.shouldGenerate( m_item )
				&& !m_codeWriter.m_hasReportedAmbiguousForm )
			{
				// check to see if the match is ambiguous, if so report an error
				SynchronizeState state = m_item.getSynchronizeState();
				if ( state.isAmbiguousMatch()
					&& state.isAmbiguousMatch() )
				{
					IPage page = getPage( (IForm)m_item );
					if ( page != null )
					{
						IFileSystemElement element = page.FileSystemElement;
						if ( element != null )
						{
							String pageName = element.FullyQualifiedName;
							// The flag is set only when a page and its file system element were
							// found, so a form whose page cannot be named leaves the check open
							// for the next form.
							m_codeWriter.m_hasReportedAmbiguousForm = true;
							IReportingFacade reporting = WebModelerFactory.Instance.ReportingFacade;
							reporting.reportStatus( this, StatusType.WARNING, "CODEWRITER_AMBIGUOUS_FORM", pageName );
						}
					}
				}
			}

            // now do the regular stuff
            base.update();
        }

        private IPage getPage( IForm form )
        {
            IPage retval = null;
            IMetaModelItem tmpItem = form;
            // Climbs parents until a client page is reached or an item has no parent.
            do
            {
				if ( tmpItem.Parent == null )
				{
					break;
				}
				tmpItem = tmpItem.Parent;
			}while (!(tmpItem is IClientPage));
            
            IMetaModelItem parent = tmpItem.Parent;
            // A client page inside a server page resolves to the server page; a client page with
            // no parent, or a form with no client page above it, gives null.
            if ( parent != null )
            {
                if ( parent is IServerPage )
                {
                    retval = (IPage)parent;
                }
                else
                {
                    // it was an html page
                    retval = ( IPage )tmpItem;
                }
            }
            return retval;
        }

		//
		// item added generate the insert code block for the servlet
		//
		public override void itemAdded()
		{
			ItemExpression expression = constructExpression();
			TextPosition pos;
			String preFillString = "";
			// Without a body start tag the form goes to the first insert position with no prefill;
			// otherwise it goes on a new line after the body start tag, and the prefill read at
			// the body tag's start is repeated before the form end tag.
			if ( m_codeWriter.m_bodyTagStart == null)
			{
				pos = FirstInsertPosition;
			}
			else
			{
				pos = m_taggedText.gotoStartOfTag( m_codeWriter.m_bodyTagStart );
				preFillString = getPreFillString( pos );
				pos = m_taggedText.gotoEndOfTag( m_codeWriter.m_bodyTagStart );
				pos = m_taggedText.insertTextAt( pos, "\r\n" );
			}
			pos = m_taggedText.insertTextAt( pos, preFillString );
			int posItem = pos.Offset;

			pos = m_taggedText.insertTextAt( pos, expression.Expression );
			int posInsert = pos.Offset;

			pos = m_taggedText.insertTextAt( pos, "\r\n" );
			pos = m_taggedText.insertTextAt( pos, preFillString );
			pos = m_taggedText.insertTextAt( pos, m_tagStringFormEnd );
			int posEnd = pos.Offset;
			pos = m_taggedText.insertTextAt( pos, "\r\n" );

			// tag the updates & displays
			m_taggedText.insertTag( posItem, posEnd, m_item, "Item" );

			//// tag the edit sections
			TextTag editTag = m_taggedText.insertTag( posItem, posInsert, m_item, "Update" );
			TextTag dispTag = m_taggedText.insertTag( posInsert, posInsert, m_item, "Insert" );
		}

        public override ItemExpression constructExpression()
        {
			ItemExpression expression = base.constructExpression();
			// There is no check for empty attribute text, so an empty base result gives "<form >".
			String newValue = m_tagStringFormStart + expression.Expression + m_tagStringFormStartEnd;
			expression.Expression = newValue;

            return expression;
        }
	}
}
