/*
 * Adds one ProgID string to the association result. InitBlock runs from the constructor, so ProgID
 * starts as an empty string rather than null until a caller sets it.
 */
using System;
using System.Text;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.wm.interaction
{
	public class AddCoClassResult : AddAssociationResult, IAddCoClassResult
	{
		private void  InitBlock()
		{
			m_prodID = "";
		}
		virtual public string ProgID
		{
			get
			{
				return m_prodID;
			}
			
			set
			{
				m_prodID = value;
			}
			
		}
		
		private System.String m_prodID;
		
		public AddCoClassResult():base()
		{
			InitBlock();
		}
	}
}
