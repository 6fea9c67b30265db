/*
 * Writes a JSP method declaration with an empty body into a declaration block of a JSP page. The
 * block "<%!", line break, "%>" is created once at the first insert position by whichever function
 * writer needs it first, tagged FirstDeclaration and kept on the page code writer as
 * m_FirstDeclarationBlock so later functions share it. constructExpression builds the signature
 * from visibility, return type, name and the parameters not marked deleted.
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

using com.rational.rose.rte.wm.models.metaModel;
using com.rational.rose.rte.wm.services.codewriter;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.services.codewriter
{
	public class WmCodeWriterFunction: WmServerPageItemCodeWriter
	{
		////Constructors
		////////////////////////////////////////////////
		internal WmCodeWriterFunction(IFunction item, MetaModelItemTaggedText taggedText, WmJSPPageCodeWriter codeWriter)
			: base( item, taggedText, codeWriter )
		{
		}

		////Member Functions
		////////////////////////////////////////////////
		public virtual TextTag DeleteTag
		{
			// Builds a new tag from the function's declaration start offset to its end offset on
			// every read, without looking it up in the tagged text.
			get 
			{
				IFunction item = (IFunction)m_item;
				int start = item.DeclarationStartOffset;
				int end = item.FunctionEndOffset;

				TextTag tag = new TextTag( start, end );
				return tag;
			}
		}
       
		////Code generation methods
		////////////////////////////////////////////////
		//
		// item added generate the code block
		//
		public override void itemAdded()
		{
			TextPosition openPos;
			int openStart;

			// check to see if there is a first declarationblock tag
			if ( null == m_codeWriter.m_FirstDeclarationBlock )
			{
				openPos = FirstInsertPosition;
                openStart = openPos.Offset;
                openPos = m_taggedText.insertTextAt(openPos, "<%!");
                openPos = m_taggedText.insertTextAt(openPos, "\r\n");
                openPos = m_taggedText.insertTextAt(openPos, "%>");

                // The tag covers the whole block from "<%!" through "%>" and is not tied to any
                // item.
                m_codeWriter.m_FirstDeclarationBlock = m_taggedText.insertTag(openStart, openPos.Offset, "FirstDeclaration");
                openPos = m_taggedText.insertTextAt(openPos, "\r\n");
            }

            //// Insert into the start of the slot
            openPos = m_codeWriter.m_FirstDeclarationBlock.StartPosition.deepClone();
            // Three characters skip "<%!", so each new function lands on a fresh line right after
            // the opener, before functions written earlier.
            openPos.addToOffset(3);
    
            openPos = m_taggedText.insertTextAt(openPos, "\r\n");
            ItemExpression expression = constructExpression();
            openPos = m_taggedText.insertTextAt(openPos, expression.Expression);
            openPos = m_taggedText.insertTextAt(openPos, "\r\n");

           
            ////Insert method body
			openPos = m_taggedText.insertTextAt(openPos, "{");
            openPos = m_taggedText.insertTextAt( openPos, "\r\n" );

			openPos = m_taggedText.insertTextAt(openPos, "}");
			openPos = m_taggedText.insertTextAt( openPos, "\r\n" );
        }

        public override ItemExpression constructExpression()
        {
			IFunction item = (IFunction)m_item;
			System.Text.StringBuilder newValue = new System.Text.StringBuilder();

			String methodType = item.ReturnType;
			String visibility = item.Visibility.CodeString;
			String name = item.getName();
                       			
			//// Construct the method declaration
			newValue.Append(visibility);
			// A space follows visibility and return type only when they are non-empty. Example:
			// public, int, f and parameters int a, String b give public int f(int a, String b);
			// empty visibility and type give f(int a, String b).
			if (visibility.Length > 0)
			{
				newValue.Append(" ");
			}
			
			newValue.Append(methodType);
			if (methodType.Length > 0)
			{
				newValue.Append(" ");
			}
			newValue.Append(name);
			newValue.Append("(");
			newValue.Append(constructParameterExpression());
			newValue.Append(")" );
		
            ItemExpression expression = new ItemExpression(newValue.ToString());
            return expression;
        }


		/// construct the names of the parameters for the function
        private string constructParameterExpression() 
        {
            StringBuilder newValue = new StringBuilder();
            IParameterCollection allParams = ((IFunction)m_item).AllParameters;
            IParameterCollection reducedParams = new ParameterCollection();
            // Parameters marked deleted are dropped into a separate list first, so the separator
            // check below sees only kept ones and no trailing ", " is left when the last parameter
            // is deleted.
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

                String type = param.Type;
                newValue.Append(type);
                // A parameter with an empty type is written as its name alone; ", " goes between
                // parameters, and a function without kept parameters gets an empty string.
                if (type.Length > 0)
                {
                    newValue.Append(" ");
                }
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
