using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.models.metaModel;
using com.rational.rose.rte.wm.models.metaModel.components;
using com.rational.rose.rte.wm.models.metaModel.classes.html;


namespace com.rational.rose.rte.wm.utility
{
	/// <summary>
	/// Summary for IWmUtilities.
	///</summary>
	public interface IWmUtilities
	{

		/// <summary>
		/// Method to create and form bean for a given form.
		/// </summary>
		/// <param name="rteAttribute">form attribute</param>
		/// <param name="modifiedValues">old vs. new attribute values</param>
		/// <returns>a Form</returns>
		IForm createMetaModelForm(IRTEAttribute rteAttribute, IPropertyContainer modifiedValues);


		/// <summary>
		/// Method to create and form bean for a given select attribute
		/// </summary>
		/// <param name="rteAttribute">select attribute</param>
		/// <param name="newName">new attribute name</param>
		/// <returns>a Form</returns>
		IForm createMetaModelFormForSelect(IRTEAttribute rteAttribute, string newName);


		/// <summary>
		/// Method to create and form bean for a given text area attribute
		/// </summary>
		/// <param name="rteAttribute">text area attribute</param>
		/// <param name="newName">new attribute name</param>
		/// <returns>a Form</returns>
		IForm createMetaModelFormForTextArea(IRTEAttribute rteAttribute, string newName);


		/// <summary>
		/// Method which determines whether a form contains a submit
		/// </summary>
		/// <param name="form">a form class</param>
		/// <returns>true of false</returns>
		bool doesFormContainSubmit(IRTEClass form);


		/// <summary>
		/// Mehtod to determine whether the server page contains a buildpage
		/// </summary>
		/// <param name="serverPage">a server page class</param>
		/// <returns>true of false</returns>
		bool doesServerPageContainBuild(IRTEClass serverPage);


		/// <summary>
		/// Method to find an RTEClass by looking it up by its CLSID
		/// </summary>
		/// <param name="CLSID">the CLSID</param>
		/// <param name="model">the model to search</param>
		/// <returns>a RTEClass class</returns>
		IRTEClass findCoclassByCLSID(string CLSID, IRTEModel model);


		/// <summary>
		/// Method to get the server page's built page's name from the server page
		/// </summary>
		/// <param name="serverPage">a server page</param>
		/// <returns>the name of the built page</returns>
		string getBuiltPageName(IRTEClass serverPage);
		

		/// <summary>
		/// Mehtod to get the server page's built page from the server page
		/// </summary>
		/// <param name="serverPage">a server page</param>
		/// <returns>the built page</returns>
		IRTEClass getBuiltPage(IRTEClass serverPage);
		
		
		/// <summary>
		/// These return default names for new model elements, built from the owning class or
		/// package.
		/// </summary>
		string getDefaultAttributeName(IRTEClass rteClass);

		string getDefaultClassNameFromFullyQualifiedFileName(string fullyQualifiedName);

		string getDefaultClientPageName(IRTEPackage owningPackage);

		string getDefaultFormName(IRTEClass owningClass);

		string getDefaultServerPageName(IRTEPackage owningPackage);

		/// <summary>
		/// Method to retrieve a file name for a given class or package
		/// </summary>
		string getFileName(IRTEClass rteClass);

		/// <summary>
		/// Method to retrieve the filesystemelement associated with this RTEClass.
		/// </summary>
		/// <returns>an file system element that will always be a file</returns>
		IFileSystemElement getFileSystemElementFromRTEClass(IRTEClass rteClass);

		/// <summary>
		/// Method to retrieve the filesystemelement associated with this RTEClass.
		/// </summary>
		/// <returns>an file system element that will always be a file</returns>
		IFileSystemElement getFileSystemElementFromRTEClass( IVirtualDirectory virtualDirectory, IRTEClass rteClass);

		/// <summary>
		/// Turns a Java class, or a qualified component string, into a fully qualified name.
		/// </summary>
		string getFullyQualifiedNameFromJavaClass(IRTEClass javaClass);

		string getFullyQualifiedNameFromString(string qualifiedComponent);

		/// <summary>
		/// Finds the class that owns the given attribute.
		/// </summary>
		IRTEClass getParentClassforAttribute(IRTEAttribute rteAttribute);

		/// <summary>
		/// Method to generate the relative path from a source class to a destination class.
		/// </summary>
		/// <param name="source">the source class to generate the relative path from</param>
		/// <param name="destination">the target class</param>
		/// <returns>the relative path (a URI) represented as a string</returns>
		string getRelativePath(IRTEClass source, IRTEClass destination);

		/// <summary>
		/// Looks in each candidate virtual root package for the class whose file name matches.
		/// </summary>
		IRTEClass getRTEClassGivenVirtualDirectoriesAndFullyQualifiedFileName(IRTEPackage[] possibleVirtualDirectories, string fullyQualifiedFileName);

		/// <summary>
		/// Reads the item's synchronisation option as a boolean, and getTokenData reads the item's
		/// stored token data.
		/// </summary>
		bool getRteSynchOptionValue(IRTEItem rteItem);

		ITokenData getTokenData( IRTEItem roseItem);

		/// <summary>
		/// Builds a virtual root name from what the user typed, changed as needed so it does not
		/// clash with existing roots.
		/// </summary>
		string getUniqueVirtualRootName(string userEntry);


		/// <summary>
		/// Method to retrieve the virtual directory for a given IRTEPackage 
		/// </summary>
		/// <param name="rtePackage">a given virtual root package</param>
		/// <returns>IVirtualDirectory</returns>
		IVirtualDirectory getVirtualDirectory(IRTEPackage rtePackage);

		/// <summary>
		/// Method to get the virtual root pacakge associated with this class and its fileName.
		/// </summary>
		IRTEPackage getVirtualRootRTEPackage(IRTEClass rteClass);

		/// <summary>
		/// Method to get the virtual root package this sits inside of.
		/// </summary>
		/// <param name="rtepackage">an rte package</param>
		/// <returns>the virtual root</returns>
		IRTEPackage getVirtualRootRTEPackage(IRTEPackage rtepackage);

		/// <summary>
		/// Method to determine if a class meets the following criteria to be considered a
		/// client page builder:
		/// 1. Stereotype ='servlet'
		/// 2. Has a stereotype 'build' relation to a class with stereotype = 'jspServerPage'
		/// </summary>
		bool isBuildClientPage(IRTEClass rteClass);

		/// <summary>
		/// Method to determine if a given class has a filename tagvalue set.
		/// </summary>
		/// <param name="rteClass">a given class</param>
		bool isFileNameTagValueSet(IRTEClass rteClass);
		
		/// <summary>
		/// Method to determine if a class' FQ file name matches.
		/// </summary>
		/// <param name="rteClass">a rose class</param>
		/// <param name="fullyQualifiedFileName">the FQ file name</param>
		bool isMatch(IRTEClass rteClass, string fullyQualifiedFileName);
		

		/// <summary>
		/// Decides whether code is generated for an item, with one overload for a metamodel item
		/// and one for a model item.
		/// </summary>
		bool shouldGenerate(IMetaModelItem item);

		bool shouldGenerate(IRTEItem item);

		/// <summary>
		/// Stores the class's file name on the model class, either the current one or a given
		/// unqualified name.
		/// </summary>
		void writeFileNameBackToRose(IRTEClass rteClass);

		void writeFileNameBackToRoseGivenUnqualifiedFileName(IRTEClass rteClass, string fileName);
	}
}
