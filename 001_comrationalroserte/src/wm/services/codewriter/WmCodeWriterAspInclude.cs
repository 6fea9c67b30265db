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
using com.rational.rose.rte.wm.models.metaModel.classes.asp;

using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.services.codewriter
{
	/// <summary>
	/// Writes an ASP include directive for a modeled include item into the page text, and comments
	/// it out in place of deleting it when the base class chooses to.
	/// </summary>
	public class WmCodeWriterAspInclude: WmServerPageItemCodeWriter
	{
		////Member Constants
		///////////////////////////////////////////////////////
		//constants for the ASP code generation strings
		//////////////////////////////////////////////////
		private const string m_tagStringIncludeStart = "<!-- #include ";
		private const string m_tagStringIncludeEnd = " -->";

		////Constructors
		////////////////////////////////////////////////
		internal WmCodeWriterAspInclude( IAspInclude item, MetaModelItemTaggedText taggedText, WmAspPageCodeWriter codeWriter )
			: base( item, taggedText, codeWriter )
		{
		}
		//// Query functions
		////////////////////////////////////////////////
		public override String getBeginDeleteString( com.rational.rose.rte.common.models.metaModel.IMetaModelItem item )
		{
			// Opens a VBScript comment inside a server block, so deleted include text stays in the
			// page but is inert.
			return "<%' ";
		}
		public override String getEndDeleteString( com.rational.rose.rte.common.models.metaModel.IMetaModelItem item )
		{
			// The line break ends the VBScript comment before the closing delimiter, so the
			// delimiter itself is not commented out.
			return "\r\n%> ";
		}


		////Code generation methods
		////////////////////////////////////////////////
		//
		// item delete the code block for the specific method
		//
		public override void itemDeleted()
		{
			IAspInclude item = (IAspInclude)m_item;
			// Only a resolved include is removed from the text; an unresolved one is left as it
			// stands and reported.
			if ( item.Resolved )
			{
				base.itemDeleted();
			}
			else // we want to catch it in test mode
			{
				IReportingFacade reporter = WebModelerFactory.Instance.ReportingFacade;
				// TokenData is dereferenced here without a null check, so an unresolved include
				// must carry token data.
				reporter.reportNonLocalizedDebugStatus( this, "Did not delete unresolved asp include:" + item.TokenData.ToString() );
			}
		}
        

		//
		// item added generate the insert code block for the servlet
		//
		public override void itemAdded()
		{
			IAspPage page = ( IAspPage )m_item.Parent;
			ItemExpression expression = constructExpression();
			TextPosition pos = FirstInsertPosition;

			// The directive goes at the first insert position, followed by a line break so the
			// next insertion starts on a new line.
			pos = m_taggedText.insertTextAt( pos, expression.Expression );
			pos = m_taggedText.insertTextAt( pos, "\r\n" );
		}

		public override ItemExpression constructExpression()
		{
			IAspInclude include = ( IAspInclude )m_item;
			ItemExpression expression = new ItemExpression( "" );

			//// we have two types of include, file and virtual
			//// the path is always taken from the value data.
			String aspCode = "";

			ITokenData tokenData = include.TokenData;
			// Without a non-empty "file" value the result is an include tag with no attribute,
			// "<!-- #include  -->".
			if ( tokenData != null
				&& tokenData.containsKey( "file" ) )
			{
				String includeFile = tokenData.getValueByKey( "file" );
				if ( !(includeFile.ToUpper().Equals( "".ToUpper() )))
				{
					String relPath = "file";
					if ( tokenData.containsKey( "virtual" )
						&& tokenData.getValueByKey( "virtual" ).ToUpper().Equals( "true".ToUpper() ) )
					{
						relPath = "virtual";
					}
					// For example file "a.inc" with virtual "true" gives: <!-- #include
					// virtual="a.inc" -->.
					aspCode += relPath;
					aspCode += "=";
					aspCode += "\"";
					aspCode += includeFile;
					aspCode += "\"";
				}
			}
			aspCode = m_tagStringIncludeStart + aspCode + m_tagStringIncludeEnd;
			expression.Expression = aspCode;

			return expression;
		}
    
	}
}
