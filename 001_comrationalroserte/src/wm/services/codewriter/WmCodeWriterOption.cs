/*
 * Writes an HTML option element into its parent select. itemAdded reads the select's Insert and
 * Item tags, puts the option on a new line at the end of the Insert tag, with the prefill taken at
 * the start of the select's Item tag, and tags the option itself with an Item tag and a
 * zero-length Insert tag.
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
	public class WmCodeWriterOption: WmClientPageItemCodeWriter
	{
		////Member Constants
		///////////////////////////////////////////////
		//////////////////////////////////////////////////
		//constants for the Html code generation strings
		//////////////////////////////////////////////////
        private const string m_tagStringStartStart = "<option ";
        private const string m_tagStringStartEnd = ">";
        private const string m_tagStringEnd = "</option>";


		////Constructors
		////////////////////////////////////////////////
		internal WmCodeWriterOption(IOption item, MetaModelItemTaggedText taggedText, WmClientPageCodeWriter codeWriter)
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
            ISelect select = ( ISelect )m_item.Parent;
            ItemExpression expression = constructExpression();
            TextTag insert = m_taggedText.getTag( select, "Insert" );
            TextTag item = m_taggedText.getTag( select, "Item" );

            String preFillString;
            preFillString = getPreFillString( m_taggedText.gotoStartOfTag( item ) );

            TextPosition pos = m_taggedText.gotoEndOfTag( insert );
            pos = m_taggedText.insertTextAt( pos, "\r\n" );
            pos = m_taggedText.insertTextAt( pos, preFillString );
            // openStart is taken after the prefill, so the option's Item tag runs from its start
            // tag through </option>, and its zero-length Insert tag sits between the start tag and
            // </option>.
            int openStart = pos.Offset;
            pos = m_taggedText.insertTextAt( pos, expression.Expression );
            m_taggedText.insertTag( pos.Offset, pos.Offset, m_item, "Insert" );
            // No line break follows </option>; whatever text came after the insert point follows
            // it directly.
            pos = m_taggedText.insertTextAt( pos, m_tagStringEnd );
            m_taggedText.insertTag( openStart, pos.Offset, m_item, "Item" );
        }

		public override ItemExpression constructExpression()
		{
			ItemExpression expression = base.constructExpression();
			// The start tag always has a space after option, so empty attribute text gives <option
			// >.
			String newValue = m_tagStringStartStart + expression.Expression + m_tagStringStartEnd;
			expression.Expression = newValue;

			return expression;
		}

	}
}
