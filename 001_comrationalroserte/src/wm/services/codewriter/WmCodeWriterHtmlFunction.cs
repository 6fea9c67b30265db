/*
 * Generates a client-side JavaScript function declaration for a function item on an HTML page.
 * constructExpression writes the keyword function, the name and the names of the parameters not
 * marked deleted, without types, and DeleteTag spans the function from its declaration start to
 * its end offset, built anew on each read. itemAdded records no text tags for what it writes.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Text;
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
	/// <summary>
	/// Writes a client-side JavaScript function with an empty body in a script block, inside the
	/// body when the page has one, else at the first insert position.
	/// </summary>
	public class WmCodeWriterHtmlFunction: WmClientPageItemCodeWriter
	{
		////Constructors
		////////////////////////////////////////////////
		internal WmCodeWriterHtmlFunction(IFunction item, MetaModelItemTaggedText taggedText, WmClientPageCodeWriter codeWriter)
			: base( item, taggedText, codeWriter )
		{
		}

		////Member Functions
		////////////////////////////////////////////////
		public virtual TextTag DeleteTag
		{
			get 
			{
				IFunction item = (IFunction)m_item;
				int start = item.DeclarationStartOffset;
				int end = item.FunctionEndOffset;

				// The tag is made fresh from the two offsets on every read and is not looked up in
				// the tagged text.
				TextTag tag = new TextTag( start, end );

				return tag;
			}
		}
       
		////Code generation methods
		////////////////////////////////////////////////
		//
		// item added generate the code block method
		//

		public override void itemAdded()
		{
			TextPosition openPos = FirstInsertPosition;
			System.String preFill = "";
			// The function gets its own script block, just after the body start tag when there is
			// one, as anchors and forms do.
			if (m_codeWriter.m_bodyTagStart != null)
			{
				// The prefill read at the body tag's start goes before both the script start and
				// end tags, and a line break after the body start tag puts the script on its own
				// line.
				openPos = m_taggedText.gotoStartOfTag(m_codeWriter.m_bodyTagStart);
				preFill = getPreFillString(openPos);
				openPos = m_taggedText.gotoEndOfTag(m_codeWriter.m_bodyTagStart);
				openPos = m_taggedText.insertTextAt(openPos, "\r\n");
			}
            ItemExpression expression = constructExpression();
			// The script start tag carries its own line break, so the declaration begins the next
			// line.
			openPos = m_taggedText.insertTextAt(openPos, preFill + "<script language=\"JavaScript\">\r\n");
			openPos = m_taggedText.insertTextAt(openPos, expression.Expression);
            openPos = m_taggedText.insertTextAt(openPos, "\r\n");
            openPos = m_taggedText.insertTextAt(openPos, "{");
            openPos = m_taggedText.insertTextAt(openPos, "\r\n");
            openPos = m_taggedText.insertTextAt(openPos, "}");
            openPos = m_taggedText.insertTextAt(openPos, "\r\n");
			openPos = m_taggedText.insertTextAt(openPos, preFill + "</script>");
			// Only at the first insert position is a line break added after </script>; after the
			// body start tag, the text that already followed that tag, which WmCodeWriterBody
			// starts with a line break, follows the script end tag.
			if (m_codeWriter.m_bodyTagStart == null)
			{
				openPos = m_taggedText.insertTextAt(openPos, "\r\n");
			}
        }

        public override ItemExpression constructExpression()
        {
			IFunction item = (IFunction)m_item;
			System.Text.StringBuilder newValue = new System.Text.StringBuilder();

			// construct function
			newValue.Append("function ");
			// Example: name go with parameters x and y gives function go(x, y); no parameters give
			// function go().
			String name = item.getName();
			newValue.Append(name);
			newValue.Append("(");
			newValue.Append(this.constructParameterExpression());
			newValue.Append(")");
			
           
            ItemExpression expression = new ItemExpression(newValue.ToString());

            return expression;
        }

        private string constructParameterExpression()
        {
			IFunction item = (IFunction)m_item;
			System.Text.StringBuilder newValue = new System.Text.StringBuilder();
            IParameterCollection allParams = item.AllParameters;
            IParameterCollection reducedParams = new ParameterCollection();
            // Deleted parameters are filtered into a separate list first, so ", " is only placed
            // between kept names. Example: a, b marked deleted, c gives (a, c).
            while ( allParams.hasMoreElements() )
            {
                IParameter param = allParams.nextElement();
                if ( !param.getSynchronizeState().Deleted )
                {
                    reducedParams.addElement( param );
                }
            }
            
            reducedParams.resetIndex();
            while (reducedParams.hasMoreElements())
            {
                IParameter param = reducedParams.nextElement();
				newValue.Append(param.getName());
				if (reducedParams.hasMoreElements())
				{
					newValue.Append(", ");
				}
			}
			return newValue.ToString();
        }
   }
}
