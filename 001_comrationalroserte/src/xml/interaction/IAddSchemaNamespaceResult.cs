/*
 * Declares a wizard result for adding a schema namespace: its name and target URI, whether to add
 * a schema file and under what name, a show-again flag, and existing package names.
 */
using com.rational.rose.rte.common.interaction.wizards;

namespace com.rational.rose.rte.xml.interaction
{
	/// <summary>
	/// Summary description for IAddSchemaNamespaceResult.
	/// </summary>
	public interface IAddSchemaNamespaceResult : IWizardResult
	{
		string NamespaceName 
		{
			get;
			set;
		}

		string TargetNamespaceURI 
		{ 
			get; 
			set; 
		}

		bool AddSchemaFile 
		{ 
			get; 
			set; 
		}

		string SchemaFileName 
		{ 
			get; 
			set; 
		}

		bool ShowDialogAgain 
		{ 
			get; 
			set; 
		}

		string[] ExistingPackageNames 
		{ 
			get; 
			set; 
		}
	}
}
