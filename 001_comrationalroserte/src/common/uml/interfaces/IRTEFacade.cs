/*
 * Declares the entry point into the UML tool. It exposes top-level packages, components and
 * subsystems, the current selection and model, and lookups that turn a raw tool object or a name
 * into the wrapper interfaces. Edits are grouped through startAction, checkAction, completeAction,
 * abandonAction and the undo-interval variants. It also reads and writes model tag values, writes
 * to the log and opens files for editing. Visibility_Fields holds named visibility codes from 0 to
 * 4.
 */
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.common.uml.interfaces
{
	/// <summary>
	/// Named visibility codes held as const ints, so they can be passed wherever an int visibility
	/// is expected, such as IRTEAttribute.setVisibility.
	/// </summary>
	public struct Visibility_Fields
	{
		public const int DEFAULT        = 0;
		public const int PRIVATE        = 1;
		public const int PROTECTED      = 2;
		public const int PUBLIC         = 3;
		public const int IMPLEMENTATION = 4;
	}

	/// <summary>
	/// Top-level interface from which all other interfaces are accessible.
	/// </summary>
	public interface IRTEFacade
	{
		IRTEElementCollection ApplicationRootPackages
		{ get; }

		string DefaultLanguage
		{
			get; set;
		}

		// returns all top-level components
		IRTEComponent[] Components
		{ get; }

		IRTESubsystem[] Subsystems
		{ get; }

		IRTESubsystem RootSubsystem
		{ get; }

		IRTEPackage RootPackage
		{ get; }

		/// <summary>
		/// The selection is untyped; the lookups below that take an object parameter, such as
		/// getClass and getPackage, accept raw items.
		/// </summary>
		object[] SelectedItems
		{ get; }

		/// <summary>
		/// Write-only; the current model is set as an untyped object.
		/// </summary>
		object CurrentModel
		{ set; }

		string NewClassDefaultName
		{ get; }

		string NewPackageDefaultName
		{ get; }

		IRTEItem findItemWithId(string itemId);
		string identify(object roseItem);
		string identifyUsingNativeClass(object item);
		IRTEClass addClass(string className);
		IRTEComponent addComponent(string componentName);
		IRTEPackage addPackage(string packageName);
		void abandonAction();
		bool checkAction();
		void completeAction();
		void completeActionAndUndointerval();
		IRTEAssociation getAssociation(object roseItem);
		IRTEAttribute getAttribute(object roseItem);
		IRTEClass getClassByName(string packageName, string className);
		IRTEClass getClass(object aClass);
		IRTEComponent getComponent(string componentName);
		IRTEDependency getDependency(object roseDependency);
		IRTESubsystem getSubsystem(string packageName);
		/// <summary>
		/// Model-level tag values are keyed by tool name and tag name, with no item argument.
		/// </summary>
		string getModelTagValue(string toolName, string tagName);
		IRTEOperation getOperation(object roseItem);
		IRTEPackage getPackage(object aPackage);
		IRTEPackage getPackageByName(string packageName);
		IRTEClass getParentClassForAttribute(object roseItem);
		IRTEClass getParentClassForOperation(object roseItem);
		bool hasStereotype(object roseItem, string stereotype);
		bool hasTagValue(string toolName, object roseItem, string tagName, string value);
		IRTEPackage openModel(string fileName);
		/// <summary>
		/// Components can be removed by object, which returns a bool, or by name, which returns
		/// nothing.
		/// </summary>
		bool removeComponent(IRTEComponent component);
		void removeComponent(string componentName);
		void setModelTagValue(string toolName, string tagName, string tagValue);
		/// <summary>
		/// startAction takes an int mode, while startActionAndUndointerval takes none and pairs by
		/// name with completeActionAndUndointerval.
		/// </summary>
		void startAction(int mode);
		void startActionAndUndointerval();
		void writeToLog(string localizedMessage);
		string getDomainName();
		string getTaggedValueSetName();
		/// <summary>
		/// Overloads getComponent(string) with a form that takes a raw object.
		/// </summary>
		IRTEComponent getComponent(object aComponent);
		IRTEPackage getEnclosingPackage(IRTEElement rteElement);
		void editFile(string fileName);
		bool doesModelNameExist(string modelName);
		IRTEPackage getModel(string modelName);
	}
}
