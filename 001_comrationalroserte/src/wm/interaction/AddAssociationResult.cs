/*
 * Holds what an add-association step hands back: a result code, an association type string and a
 * tag-value-set string. Each is a plain virtual property over its own field, with no checks, and
 * all three start null. Subclasses build on this by adding their own fields.
 */
using System;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.wm.interaction
{
	/// <summary> IWizardResult object returned as the result of WizardInitiator.startWizard()
	/// method.
	/// </summary>
	public class AddAssociationResult : IAddAssociationResult
	{
		private IUserInteractionResultCode m_resultCode;
		virtual public IUserInteractionResultCode ResultCode
		{
			get
			{
				return m_resultCode;
			}
			
			set
			{
				m_resultCode = value;
			}
			
		}
		
		private System.String m_associationType;
		virtual public System.String Type
		{
			get
			{
				return m_associationType;
			}
			
			set
			{
				m_associationType = value;
			}
			
		}
		
		private System.String m_associationTagValueSet;
		virtual public System.String TagValueSet
		{
			get
			{
				return m_associationTagValueSet;
			}
			
			set
			{
				m_associationTagValueSet = value;
			}
			
		}
		
		public AddAssociationResult() : base()
		{
		}
	}
}
