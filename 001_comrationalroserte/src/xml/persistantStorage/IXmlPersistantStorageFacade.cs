using com.rational.rose.rte.common.persistantStorage;

namespace com.rational.rose.rte.xml.persistantStorage
{
	/// <summary>
	/// Summary description for IXmlPersistantStorageFacade.
	/// </summary>
	public interface IXmlPersistantStorageFacade:IPersistantStorageFacade
	{
		/// <summary>
		/// XML specific settings read from persistent storage.
		/// </summary>
		bool DirectedModelingEnabled 
		{ 
			get; 
		}

		/// <summary>
		/// Method to determine whether to show the New Package Dialog
		/// </summary>
		/// <returns>true if yes, false if not.</returns>
		bool showNewNamespaceDialog();

		/// <summary>
		/// This setter stores the value that showNewNamespaceDialog later reads back.
		/// </summary>
		bool ShowNewNamespaceDialog
		{
			set;
		}
	}
}
