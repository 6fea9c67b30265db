/*
 * A mutable result object for the add-namespace dialog, handed back through the wizard-result
 * interface. Each property is a plain get/set over its own private field, with no checks and no
 * links between them. Only the constructor gives values other than the language defaults.
 */
using System;
using com.rational.rose.rte.common.interaction;
using IUserInteractionResultCode = com.rational.rose.rte.common.interaction.IUserInteractionResultCode;
using IWizardResult = com.rational.rose.rte.common.interaction.wizards.IWizardResult;

namespace com.rational.rose.rte.xml.interaction
{
	public class AddSchemaNamespaceResult : IAddSchemaNamespaceResult, IWizardResult
	{
		virtual public string NamespaceName
		{
			get
			{
				return m_namespaceName;
			}
			
			set
			{
				m_namespaceName = value;
			}
			
		}
		virtual public string TargetNamespaceURI
		{
			get
			{
				return m_targetNamespaceURI;
			}
			
			set
			{
				m_targetNamespaceURI = value;
			}
			
		}
		virtual public bool AddSchemaFile
		{
			get
			{
				return m_addSchemaFile;
			}
			
			set
			{
				m_addSchemaFile = value;
			}
			
		}
		virtual public string SchemaFileName
		{
			get
			{
				return m_schemaFileName;
			}
			
			set
			{
				m_schemaFileName = value;
			}
			
		}
		virtual public bool ShowDialogAgain
		{
			get
			{
				return m_showDialogAgain;
			}
			
			set
			{
				m_showDialogAgain = value;
			}
			
		}
		/// <summary>
		/// ResultCode starts as null, because nothing here gives it a default, so readers must
		/// allow for a result that was never set.
		/// </summary>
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
		/// <summary>
		/// The setter stores the array reference it is given, null included, without copying it.
		/// Later changes to the caller's array show through this getter.
		/// </summary>
		virtual public System.String[] ExistingPackageNames
		{
			get
			{
				return m_ExistingPackageNames;
			}
			
			set
			{
				m_ExistingPackageNames = value;
			}
			
		}
		private string m_namespaceName;
		private string m_targetNamespaceURI;
		private string m_schemaFileName;
		private bool m_addSchemaFile;
		private bool m_showDialogAgain;
		private IUserInteractionResultCode m_resultCode;
		private string[] m_ExistingPackageNames;

		public AddSchemaNamespaceResult()
		{
			InitBlock();
		}
		private void  InitBlock()
		{
			// It starts as an empty array rather than null, so a caller can read Length or loop
			// over it before any setter runs.
			System.String[] tempAux = new System.String[0];
			this.m_ExistingPackageNames = tempAux;
			// The dialog writes only false, when its "show this again" box is ticked, so the
			// dialog stays on unless the user says otherwise.
			this.m_showDialogAgain = true;
		}
	}
}
