/*
 * Parses ASP pages with a single script handler. In postParse, it then looks for include
 * directives inside HTML comment blocks already in the token tree. For each comment, it moves the
 * shared buffer index just past the opening <!-- and lets a fresh AspIncludeHandler try to read an
 * include there.
 */
using System;

using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.reporting;

using com.rational.rose.rte.wm.services.parser.html;

namespace com.rational.rose.rte.wm.services.parser.asp
{
	public class AspParser:AbstractInternalParser
	{
		public AspParser(IParserCallback parserCallback):base(parserCallback)
		{
			m_Handlers.Add(new AspScriptHandler(parserCallback));
		}
		public override void  postParse(ITokenTree tokenTree)
		{
			ICodeModelElementCollection codeModelElementCollection = tokenTree.getNonUniqueNodes("HtmlCommentBlock");
			
			IReportingFacade reportingFacade = WebModelerFactory.Instance.ReportingFacade;
			
			while (codeModelElementCollection.hasMoreElements())
			{
				ICodeModelElement codeModelElement = codeModelElementCollection.nextElement();
				
				int position = codeModelElement.TokenData.StartTagOffset;
				// Adds the four characters of '<!--' to the comment's start. The buffer is left
				// wherever the include handler stops.
				m_ParserCallback.CurrentCharacterBuffer.Index = position + "<!--".Length;
				AspIncludeHandler aspIncludeHandler = new AspIncludeHandler(m_ParserCallback);
				ITokenData tokenData = null;
				try
				{
					tokenData = aspIncludeHandler.handle();
					
					if (tokenData != null)
					{
						aspIncludeHandler.correctTokenData(tokenData);
						// The include takes the comment's position, so it is reported where the
						// whole comment starts.
						tokenData.StartTagOffset = codeModelElement.TokenData.StartTagOffset;
						tokenData.StartTagLineColumn = codeModelElement.TokenData.StartTagLineColumn;
						ICodeModelElement tempCodeModelElement = new CodeModelElement(aspIncludeHandler.KeyName, tokenData);
						tokenTree.addNonUniqueNode(tempCodeModelElement);
						reportingFacade.reportNonLocalizedDebugStatus(this, "Parsed an asp include at line: " + System.Convert.ToString(tokenData.StartTagLineColumn.m_Line));
					}
					else
					{
						reportingFacade.reportNonLocalizedDebugStatus(this, "Skipped an asp include at line: " + System.Convert.ToString(codeModelElement.TokenData.StartTagLineColumn.m_Line));
					}
				}
				catch (System.Exception)
				{
					// Any failure is only logged, so one bad comment does not stop the remaining
					// ones from being checked.
					reportingFacade.reportNonLocalizedDebugStatus(this, "Skipped an asp include at line: " + System.Convert.ToString(codeModelElement.TokenData.StartTagLineColumn.m_Line));
				}
			}
		}
	}
}
