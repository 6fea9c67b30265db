/*
 * Writes a jsp:useBean element for a bean relation into a JSP page. constructExpression wraps the
 * attribute text built by the base writer in the useBean start tag, and itemAdded puts the result,
 * followed by a line break, at the writer's first insert position without recording any text tags
 * for it.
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
using com.rational.rose.rte.wm.models.metaModel.classes.jsp;

using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.services.codewriter
{
	public class WmCodeWriterBeanRelation : WmServerPageItemCodeWriter
	{
		////Member Constants
		////////////////////////////////////////////////
		private const string m_tagStringInputStartStart = "<jsp:useBean ";

		/// <summary>
		/// Closing for an element with no separate end tag; it follows the attribute text directly,
		/// with no space before it.
		/// </summary>
		private const string m_tagStringStartEndSingle = "/>";
		private const string m_tagStringStartEndDouble = ">";

		////Constructors
		////////////////////////////////////////////////
		internal WmCodeWriterBeanRelation( IBeanRelation item, MetaModelItemTaggedText taggedText, WmJSPPageCodeWriter codeWriter )
			: base( item, taggedText, codeWriter )
		{
		}

		////Code generation methods
		////////////////////////////////////////////////
		//
		// item added generate the insert code block for the servlet
		//
		public override void itemAdded()
		{
			IServerPage page = ( IServerPage )m_item.Parent;
			ItemExpression expression = constructExpression();
			TextPosition pos = FirstInsertPosition;

			pos = m_taggedText.insertTextAt( pos, expression.Expression );
			pos = m_taggedText.insertTextAt( pos, "\r\n" );
		}

		public override ItemExpression constructExpression()
		{
			ItemExpression expression = base.constructExpression();
			IBeanRelation item = ( IBeanRelation )m_item;
            
			// prep data for the hadler
			String end;
			// A multi-tag item keeps its element open with a plain ">", otherwise the element
			// closes itself. Example: base text id=b on a single-tag item gives <jsp:useBean
			// id=b/>, on a multi-tag item <jsp:useBean id=b>.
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
