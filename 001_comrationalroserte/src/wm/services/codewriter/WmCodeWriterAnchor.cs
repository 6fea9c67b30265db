/*
 * Writes an anchor item as an <a ...></a> element in a client page, building the opening tag from
 * the base item expression. A new anchor goes on a new line right after the <body> tag, led by the
 * prefix getPreFillString gives for the body tag's start, or at the first insert position when the
 * page has no body tag. An unresolved anchor is kept on delete and only logged.
 */
using System;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.models.metaModel.classes.html;
using com.rational.rose.rte.common.reporting;
namespace com.rational.rose.rte.wm.services.codewriter
{
	
	public class WmCodeWriterAnchor:WmClientPageItemCodeWriter
	{
		internal WmCodeWriterAnchor(IAnchor item, MetaModelItemTaggedText taggedText, WmClientPageCodeWriter codeWriter):base(item, taggedText, codeWriter)
		{
		}
		
		// Public methods
		public override void  itemAdded()
		{
			ItemExpression expression = constructExpression();
            TextPosition position;
			System.String preFill = "";
			if (m_codeWriter.m_bodyTagStart == null)
			{
				// <%-- no <body>, no biggie, just append to the end
				position = FirstInsertPosition;
			}
			else
			{
				position = m_taggedText.gotoStartOfTag(m_codeWriter.m_bodyTagStart);
				preFill = getPreFillString(position);
				position = m_taggedText.gotoEndOfTag(m_codeWriter.m_bodyTagStart);
				position = m_taggedText.insertTextAt(position, "\r\n");
			}
			preFill += expression.Expression;
			preFill += "</a>";
			position = m_taggedText.insertTextAt(position, preFill);
			
			// With no body tag the line break follows the anchor; after a body tag it was inserted
			// before it.
			if (m_codeWriter.m_bodyTagStart == null)
			{
				position = m_taggedText.insertTextAt(position, "\r\n");
			}
		}
		
		public override void  itemDeleted()
		{
			IAnchor item = (IAnchor) m_item;
			// An unresolved anchor's text stays in place; only a debug status with its token data
			// is reported.
			if (!item.Resolved)
			{
				// This means that there was an anchor tag without a target attribute.
				IReportingFacade reportingService = WebModelerFactory.Instance.ReportingFacade;
				reportingService.reportNonLocalizedDebugStatus(this, "Did not delete unresolved anchor:" + ((IPropertyContainer) item.TokenData).ToString());
			}
			else
			{
				base.itemDeleted();
			}
		}
		
        public override ItemExpression constructExpression()
		{
			ItemExpression expression = base.constructExpression();
			// Wraps the base expression, so for example href="a.htm" becomes <a href="a.htm">.
			System.String newExpression = "<a " + expression.Expression + ">";
			expression.Expression = newExpression;
			return expression;
		}
	}
}
