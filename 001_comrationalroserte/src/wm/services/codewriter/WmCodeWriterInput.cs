/*
 * Writes an HTML input element inside its parent form. itemAdded finds the form's Update and
 * Insert tags written by WmCodeWriterForm, takes the prefill at the start of the form's start tag
 * and puts the input on a new line at the end of the Insert tag; constructExpression adds a bare
 * checked attribute when the token data asks for it.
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
	public class WmCodeWriterInput: WmClientPageItemCodeWriter
	{
		////Member Constants
		///////////////////////////////////////////////
		/////////////////////////////////////////////////
		//constants for the Html code generation strings
		//////////////////////////////////////////////////
		private const string m_tagStringInputStart = "<input ";

		private const string m_tagStringStartEnd = ">";

		////Constructors
		////////////////////////////////////////////////
		internal WmCodeWriterInput(IInput item, MetaModelItemTaggedText taggedText, WmClientPageCodeWriter codeWriter)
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
			// The parent must be a form whose Update and Insert tags are already in the tagged
			// text; both tags are used directly.
			IForm page = ( IForm )m_item.Parent;
			ItemExpression expression = constructExpression();
			TextTag update = m_taggedText.getTag( page, "Update" );
			TextTag insert = m_taggedText.getTag( page, "Insert" );

			String preFillString;
			preFillString = getPreFillString( m_taggedText.gotoStartOfTag( update ) );

			TextPosition pos = m_taggedText.gotoEndOfTag( insert );
			pos = m_taggedText.insertTextAt( pos, "\r\n" );
			preFillString = preFillString + expression.Expression;
			pos = m_taggedText.insertTextAt( pos, preFillString );
		}

		public override ItemExpression constructExpression()
		{
			// "checked" is passed to the base builder, and the attribute itself is then written
			// here as a bare word.
			ItemExpression expression = base.constructExpression( "checked" );
			String start = expression.Expression;

			//// See if the accessor item needs a checked attribute
			ITokenData tokenData = m_item.TokenData;
			String tagValue;

			if ( tokenData != null
				&& tokenData.containsKey( "checked" ) )
			{
				tagValue = tokenData.getValueByKey( "checked" );
				// Any capitalisation of true counts. Example: base text type=c with checked TRUE
				// gives <input type=c checked>, empty base text gives <input checked>, and a
				// missing or other value leaves <input type=c>.
				if ( tagValue != null
					&& tagValue.ToUpper().Equals( "true".ToUpper() ) )
				{
					if ( start.Length > 0 )
					{
						start += " " + "checked";
					}
					else
					{
						start += "checked";

					}
				}
			}
			// prep data for the hadler
			String newValue = m_tagStringInputStart + start + m_tagStringStartEnd;
			expression.Expression = newValue;
			return expression;
		}
	}
}
