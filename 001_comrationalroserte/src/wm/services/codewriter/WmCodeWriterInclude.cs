/*
 * Writes a JSP include, either as a jsp:include action or as an include directive, into a JSP
 * page, and lets the base delete its text only when the include is resolved. Added text goes at
 * the first insert position followed by a line break; the base writer supplies the attribute text
 * that constructExpression wraps.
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
	public class WmCodeWriterInclude : WmServerPageItemCodeWriter
	{
		////Member Constants
		////////////////////////////////////////////////
		//jsp directive constants
		//////////////////////////////////////////////////
		private const string m_tagStringInputStartStartAction = "<jsp:include ";

		private const string m_tagStringStartEndActionSingle = "/>";
		private const string m_tagStringStartEndActionDouble = ">";

		/// <summary>
		/// There are two spaces after include; the directive closes with "%&gt;" straight after the
		/// attribute text.
		/// </summary>
		private const string m_tagStringInputStartStartDirective = "<%@ include  ";
		private const string m_tagStringStartEndDirective = "%>";


		////Constructors
		////////////////////////////////////////////////
		internal WmCodeWriterInclude( IInclude item, MetaModelItemTaggedText taggedText, WmJSPPageCodeWriter codeWriter )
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
			IInclude item = (IInclude)m_item;
			// Unresolved includes keep their text, and a debug status with their token data is
			// sent instead.
			if ( item.Resolved )
			{
				base.itemDeleted();
			}
			else // we want to catch it in test mode
			{

				IReportingFacade reporter = WebModelerFactory.Instance.ReportingFacade;
				reporter.reportNonLocalizedDebugStatus( this, "Did not delete unresolved include:" + item.TokenData.ToString() );
			}
		}
    

		//
		// item added generate the insert code block for the servlet
		//
		public override void itemAdded()
		{
			IServerPage page = ( IServerPage )m_item.Parent;
			ItemExpression expression = constructExpression();
			// No text tags are recorded for the include.
			TextPosition pos = FirstInsertPosition;

			pos = m_taggedText.insertTextAt( pos, expression.Expression );
			pos = m_taggedText.insertTextAt( pos, "\r\n" );
		}

		public override ItemExpression constructExpression()
		{
			ItemExpression expression = base.constructExpression();
			IInclude include = ( IInclude )m_item;
            
			// prep data for the hadler
			String begin = "";
			String end = "";
            
			// The action form closes with ">" for a multi-tag item, else "/>"; the directive form
			// ignores the multi-tag flag. Any other include type keeps begin and end empty, giving
			// the bare attribute text. Example: base text file=a gives <jsp:include file=a/> as a
			// single-tag action, or <%@ include  file=a%> as a directive.
			if ( Include.JspActionIncludeType == include.IncludeType )
			{
				begin = m_tagStringInputStartStartAction;
				if ( include.IsMultiTagItem )
				{
					end = m_tagStringStartEndActionDouble;
				}
				else
				{
					end = m_tagStringStartEndActionSingle;
				}
			}
			else if ( Include.JspDirectiveIncludeType == include.IncludeType )
			{
				begin = m_tagStringInputStartStartDirective;
				end = m_tagStringStartEndDirective;
			}

			String newValue = begin + expression.Expression + end;
			expression.Expression = newValue;
            
			return expression;
		}
    
	}
}
