/*
 * Writes a jsp:forward element into a JSP page from the attribute text the base writer builds, and
 * lets the base delete the text only of forwards that are resolved. Added text goes to the first
 * insert position followed by a line break, with no text tags recorded.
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

using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.services.codewriter
{
	public class WmCodeWriterForward : WmServerPageItemCodeWriter
	{
		////Member Constants
		////////////////////////////////////////////////
		private const string m_tagStringInputStartStart = "<jsp:forward ";

		private const string m_tagStringStartEndSingle = "/>";
		private const string m_tagStringStartEndDouble = ">";

		////Constructors
		////////////////////////////////////////////////
		internal WmCodeWriterForward( IForward item, MetaModelItemTaggedText taggedText, WmJSPPageCodeWriter codeWriter )
			: base( item, taggedText, codeWriter )
		{
		}

		////Code generation methods
		////////////////////////////////////////////////
		//
		// item delete the code block for the specific method
		//
		public override void itemDeleted()
		{
			IForward item = (IForward)m_item;
			// An unresolved forward leaves the page text as it is and only sends a debug status
			// carrying its token data.
			if ( item.Resolved )
			{
				base.itemDeleted();
			}
			else // we want to catch it in test mode
			{
				IReportingFacade reporter = WebModelerFactory.Instance.ReportingFacade;
				reporter.reportNonLocalizedDebugStatus( this, "Did not delete unresolved forward:" + item.TokenData.ToString() );
			}
		}

		//
		// item added generate the insert code block for the servlet
		//
		public override void itemAdded()
		{
			IServerPage page = ( IServerPage )m_item.Parent;
			ItemExpression expression = constructExpression();
			// FirstInsertPosition comes from the base writer; the returned positions are chained
			// so the line break lands after the element.
			TextPosition pos = FirstInsertPosition;

			pos = m_taggedText.insertTextAt( pos, expression.Expression );
			pos = m_taggedText.insertTextAt( pos, "\r\n" );
		}

		public override ItemExpression constructExpression()
		{
			ItemExpression expression = base.constructExpression();
			IForward item = ( IForward )m_item;

			// prep data for the hadler
			String end;
			// A multi-tag item ends its start tag with ">", otherwise it closes itself with "/>"
			// right after the attribute text. Example: base text page=x gives <jsp:forward
			// page=x/> for a single-tag item.
			if ( item.IsMultiTagItem )
			{
				end = m_tagStringStartEndDouble;
			}
			else
			{
				end = m_tagStringStartEndSingle;
			}

			String newValue = m_tagStringInputStartStart + expression.Expression + end;
			expression.Expression = newValue;

			return expression;
		}
	}
}
