/*
 * Pairs an expression string with a flag that records whether one was ever supplied. An explicit
 * null or empty expression still counts as present, while the default constructor leaves it absent
 * and nothing here clears the flag.
 */
namespace com.rational.rose.rte.common.models.metaModel
{
	using System;
	
	public class ItemExpression
	{
		public virtual System.String Expression
		{
			get
			{
				return m_expression;
			}
			
			set
			{
				m_expression = value;
				m_hasExpression = true;
			}
			
		}

		private System.String m_expression;
		private bool m_hasExpression;
		
		public ItemExpression()
		{
			m_hasExpression = false;
		}
		
		public ItemExpression(System.String expression)
		{
			m_hasExpression = true;
			m_expression = expression;
		}
		
		public virtual bool hasExpression()
		{
			return m_hasExpression;
		}
	}
}
