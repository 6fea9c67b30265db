/*
 * Writes a VBScript statement that creates a server COM object for a relation on an ASP page, and
 * removes or comments out the text tagged for the relation when it is deleted. New statements go
 * into one script block shared by the items of the page, whose tag the page code writer holds as
 * m_FirstScriptBlock; the first writer that needs the block creates it.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using com.rational.rose; //we use the interfaces at the moment

using com.rational.rose.rte.common;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.reporting;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.classes;
using com.rational.rose.rte.wm.models.metaModel.classes.asp;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.services.codewriter
{
	public class WmCodeWriterComObjectRelation : WmServerPageItemCodeWriter
	{
        private const String m_expressionStartSet = "Set ";
        private const String m_expressionEquals = " = ";
		/// <summary>
		/// Every statement assigns to this one fixed variable name, read through SetVariableName.
		/// </summary>
		private const String m_variableName = "myObject";
        private const String m_tagStringStart = "Server.CreateObject(\"";
        private const String m_tagStringEnd = "\")";

		// this is the item tag name (only one item tag for now)
		public const String m_ComObjectRelationItemTag = "COMREL";

        private String SetVariableName 
		{
			get {return m_variableName;}
		}


		////Constructors
		////////////////////////////////////////////////
        internal WmCodeWriterComObjectRelation(IComObjectRelation item, MetaModelItemTaggedText taggedText, WmAspPageCodeWriter codeWriter)
            : base(item, taggedText, codeWriter)
		{
		}


		////Code generation methods
		////////////////////////////////////////////////
        //
        // item delete the tags for all relations (there can be more than one since a com object relation
		// has an associate component too.
        //
		public override void itemDeleted()
        {
            // Tags are named COMREL1, COMREL2 and so on; the loop handles them in that order and
            // stops at the first number with no tag, so a gap in the numbering leaves later tags
            // untouched.
            int i = 1;
			// look all the item tag
			while (true)
            {
                String tag = m_ComObjectRelationItemTag + i;
                TextTag tTag = m_taggedText.getTag(m_item, tag);

                ++i;
                if (tTag != null)
                {
                    // When shouldDelete holds, the tagged text is replaced by an empty string;
                    // otherwise a line break and the begin-delete string from
                    // getBeginDeleteStringVB are inserted at the tag's start and a line break at
                    // its end, so the text stays in the page.
                    if (shouldDelete())
                    {
                        TextPosition startPos = tTag.StartPosition.deepClone();
                        m_taggedText.replaceTextAt(tTag.StartPosition, tTag.Length, "");
                    }
                    else
                    {


                        TextPosition cpStart = m_taggedText.gotoStartOfTag(tTag);
                        m_taggedText.insertTextAt(cpStart, "\r\n");
                        m_taggedText.insertTextAt(cpStart, getBeginDeleteStringVB(m_item));

                        TextPosition cpEnd = m_taggedText.gotoEndOfTag(tTag);
                        m_taggedText.insertTextAt(cpEnd, "\r\n");
                    }
                }
                else
                {
                    break;
                }
            }

        }

		//
		// item added generate the insert code block for the servlet
		//
		public override void itemAdded()
		{
			TextPosition openPos;
			int openStart;

			// check to see if there is a first scriptblock tag
			if ( null == m_codeWriter.m_FirstScriptBlock )
			{
				// The new block is "<%  %>" written at the first insert position, tagged
				// scriptBlock without an item and followed by a line break.
				openPos = FirstInsertPosition;
                openStart = openPos.Offset;
                openPos = m_taggedText.insertTextAt(openPos, "<% ");
                openPos = m_taggedText.insertTextAt(openPos, " %>");

                m_codeWriter.m_FirstScriptBlock = m_taggedText.insertTag(openStart, openPos.Offset, "scriptBlock");
                openPos = m_taggedText.insertTextAt(openPos, "\r\n");
            }

            //// Insert into the start of the slot
            openPos = m_codeWriter.m_FirstScriptBlock.StartPosition.deepClone();
            // Skipping the two characters of "<%" puts each new statement, on its own line,
            // directly after the block opener and ahead of statements written earlier.
            openPos.addToOffset(2);
    
            openPos = m_taggedText.insertTextAt( openPos, "\r\n" );
            ItemExpression expression = constructExpression();
            string str = expression.Expression;
            openPos = m_taggedText.insertTextAt( openPos, str );
        }

        public override ItemExpression constructExpression()
        {
            string query = "";
            ITokenData tokenData = m_item.TokenData;
            // The object name comes from the token value under the first tag value definition and
            // is empty when the token data or that key is missing. Example: value Lib.Obj gives
            // Set myObject = Server.CreateObject("Lib.Obj").
            if (tokenData != null && tokenData.containsKey(WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS[0]))
            {
                query = tokenData.getValueByKey(WebModelerAddin.UseComObject.TAGVALUEDEFINITIONS[0]);
            }
            ItemExpression expression = new ItemExpression(query);

            //// Construct the tag string
            String newString = m_expressionStartSet +
                this.SetVariableName + 
                m_expressionEquals + 
                m_tagStringStart + 
                expression.Expression + 
                m_tagStringEnd;
            expression.Expression = newString;
            

            return expression;
        }
    }
}
