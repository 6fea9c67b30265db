using System;
using Interop.Rational.RationalRose;

using wm = com.rational.rose.rte.wm;

namespace com.rational.rose.rte.common.uml.dublin
{
	using uml = com.rational.rose.rte.common.uml.interfaces;

	/// <summary>
	/// Provides access to the Rational Rose UML Model.
	/// </summary>
	public class DublinFacade : com.rational.rose.rte.common.uml.interfaces.IRTEFacade
	{
		private IRoseApplication m_Rose;
		/// <summary>
		/// Static, so the most recently constructed facade sets the collector returned to every
		/// caller, including earlier instances.
		/// </summary>
		private static com.rational.rose.rte.wm.interaction.dublin.IGarbageCollector m_GarbageCollector = null;
		/// <summary>
		/// Read from the factory on each use, so it is the facade the factory holds at that time.
		/// </summary>
		private static com.rational.rose.rte.common.localization.ILocalizationFacade localizationFacade { get { return wm.WebModelerFactory.Instance.LocalizationFacade; } }

		/// <summary>
		/// Gets the Garbage Collector.
		/// </summary>
		public static com.rational.rose.rte.wm.interaction.dublin.IGarbageCollector GarbageCollector
		{
			get { return m_GarbageCollector;}
		}

		/// <summary>
		/// Returns the root model object.
		/// </summary>
		public virtual IRoseModel RoseModel
		{
			get
			{
				// Read on every access rather than cached, so a model reopened in the tool is
				// picked up by the next call.
				IRoseModel model = m_Rose.CurrentModel;
				return model;
			}
		}

		/// <summary>
		/// Sets the current model. Not implemented. 
		/// </summary>
		public virtual object CurrentModel
		{
			// The setter ignores its value; the model in use is whatever the tool has open.
			set {}
		}

		/// <summary>
		/// The packages directly below the root package, the level addPackage adds to.
		/// </summary>
		public virtual uml.IRTEElementCollection ApplicationRootPackages
		{
			get
			{
				DublinElementCollection packages = new DublinElementCollection();
				IRoseCategoryCollection categories = RoseModel.RootCategory.Categories;
				for (short i = 1; i <= categories.Count; i++)
				{
					packages.addElement(new DublinPackage(categories.GetAt(i)));
				}
				return packages;
			}
		}

		/// <summary>
		/// Sets and gets the default language. 
		/// </summary>
		public virtual string DefaultLanguage
		{
			get {return m_Rose.CurrentModel.DefaultLanguage;}
			set {m_Rose.CurrentModel.DefaultLanguage = value;}
		}

		/// <summary>
		/// List of all component units in the model instance represented by the virtual functions includes
		/// dependencies on the component units. 
		/// </summary>
		public virtual uml.IRTEComponent[] Components
		{
			get
			{
				// Rose collections are 1-based, so array slot i holds the item at position i+1;
				// for three modules, slots 0..2 take GetAt(1)..GetAt(3).
				IRoseModuleCollection roseModuleCollection = RoseModel.GetAllModules();
				uml.IRTEComponent[] umlComponents = new uml.IRTEComponent[roseModuleCollection.Count];
				for (int i=0; i < umlComponents.Length; i++)
				{
					// The index is narrowed to short for the COM call, so a collection beyond
					// short.MaxValue items would wrap to a negative index.
					umlComponents[i] = new DublinComponent(roseModuleCollection.GetAt((short)(i+1)));
				}
				return umlComponents;
			}
		}

		/// <summary>
		/// Returns the root or top level subsystem object (i.e., the subsystem in the browser).
		/// Usually this corresponds to the root package object instance within the model. 
		/// </summary>
		public virtual uml.IRTESubsystem RootSubsystem
		{
			get
			{
				// The component view is looked up by its localized name, so the message key must
				// match the name the tool shows in the current language.
				string componentView = localizationFacade.getLocalizedMessage("DUBLINFACADE_COMPONENTVIEW");

				IRoseSubsystemCollection roseSubsystemCollection = RoseModel.GetAllSubsystems();
				// If no subsystem has that name, the wrapper is built around whatever GetFirst
				// returns for a missing name.
				return new DublinSubsystem(roseSubsystemCollection.GetFirst(componentView));
			}
		}

		/// <summary>
		/// List of all subsystem units in the model. 
		/// </summary>
		public virtual uml.IRTESubsystem[] Subsystems
		{
			get
			{
				IRoseSubsystemCollection roseSubsystemCollection = RoseModel.GetAllSubsystems();
				uml.IRTESubsystem[] umlSubsytems = new uml.IRTESubsystem[roseSubsystemCollection.Count];
				for (int i=0; i < umlSubsytems.Length; i++)
				{
					umlSubsytems[i] = new DublinSubsystem(roseSubsystemCollection.GetAt((short)(i+1)));
				}
				return umlSubsytems;
			}
		}

		/// <summary>
		/// The current package or the package in focus in the browser panel. 
		/// This is useful in new class or other element definition scenarios. 
		/// </summary>
		public virtual uml.IRTEPackage CurrentPackage
		{
			get
			{
				// Only the first selected category is used when several are selected; no selection
				// gives null rather than the root package.
				IRoseCategoryCollection roseCategoryCollection = RoseModel.GetSelectedCategories();
				if (roseCategoryCollection.Count > 0)
				{
					return new DublinPackage(roseCategoryCollection.GetAt((short)1));
				}
				else return null;
			}
		}

		/// <summary>
		/// Returns the root package. Once again in some cases this has been referred to as the root subsystem. 
		/// Because of the different meta model (i.e., a package is a subsystem and a subsystem is a package), 
		/// has created a lot of confusion.
		/// </summary>
		public virtual uml.IRTEPackage RootPackage
		{
			get
			{
				return new DublinPackage(RoseModel.RootCategory);
			}
		}

		/// <summary>
		/// Retrieves all of the selected objects and converts them to the common native object type IRoseItem. 
		/// </summary>
		public virtual object[] SelectedItems
		{
			get
			{
				IRoseItemCollection roseItemCollection = m_Rose.CurrentModel.GetSelectedItems();

				// No selection gives an empty array, not null, so callers can iterate without a
				// check.
				if (roseItemCollection.Count == 0)
				{
					return new object[] {};
				}
				
				object[] selected = new object[roseItemCollection.Count];

				// The loop counter is short because GetAt takes a short; positions run 1..Count
				// and are stored at i-1.
				for(short i=1; i<=roseItemCollection.Count; i++)
				{
					IRoseItem roseItem = roseItemCollection.GetAt(i);

					selected[i-1] = roseItem;
				}

				return selected;
			}
		}

		/// <summary>
		/// Since a suffix must be added to the default by each tool, this adds that suffix until its unique value is found.
		/// </summary>
		public virtual string NewClassDefaultName
		{
			get
			{
				// The suffix starts at 2, so with a base name "NewClass" the candidates are
				// "NewClass", "NewClass2", "NewClass3" and so on.
				int				suffix = 2;
				string			baseName = uml.IRTEFacade_Fields.DEFAULT_NEW_CLASS_NAME;
				string			name = baseName;
			   
				// FindFirst returns a positive position when a class with that name exists
				// anywhere under the root category, so the loop stops at the first free name.
				while (RoseModel.RootCategory.GetAllClasses().FindFirst(name) > 0)
				{
					name = baseName + suffix++;
				}
				
				return name;
			}
		}

		/// <summary>
		/// Since a suffix must be added to the default by each tool, this adds that suffix until its unique value is found. 
		/// </summary>
		public virtual string NewPackageDefaultName
		{
			get
			{
				int				suffix = 2;
				string			baseName = uml.IRTEFacade_Fields.DEFAULT_NEW_PACKAGE_NAME;
				string			name = baseName;

				// Candidate package names are checked against all categories under the root
				// category.
				while (RoseModel.RootCategory.GetAllCategories().FindFirst(name) > 0)
				{
					name = baseName + suffix++;
				}
				
				return name;
			}
		}

		public DublinFacade(object rose, com.rational.rose.rte.wm.interaction.dublin.IGarbageCollector garbageCollector)
		{
			// The cast throws InvalidCastException unless the object passed is a Rose application.
			m_Rose = (IRoseApplication) rose;
			// Overwrites the shared static collector for all facades.
			m_GarbageCollector = garbageCollector;
		}

		public virtual uml.IRTEClass getClassByName(string packageName, string className)
		{
			return null;
		}

		/// <summary>
		/// Returns an instance of a component unit in the model instance. 
		/// </summary>
		public virtual uml.IRTEComponent getComponent(string componentName)
		{
			IRoseModuleCollection roseModuleCollection = RoseModel.GetAllModules();
			// No null check: a missing name passes GetFirst's result straight into the wrapper.
			return new DublinComponent(roseModuleCollection.GetFirst(componentName));
		}

		/// <summary>
		/// A common method where the native platform object is expected and the methods returns the UML wrapper object. 
		/// </summary>
		public virtual uml.IRTEComponent getComponent(IRoseItem roseItem)
		{
			return new DublinComponent((IRoseModule) roseItem);
		}

		/// <summary>
		/// Wraps a module or class dependency; null for any other object.
		/// </summary>
		public virtual uml.IRTEDependency getDependency(object roseDependency)
		{
			if (roseDependency is IRoseModuleDependency)
				return new DublinDependency((IRoseModuleDependency) roseDependency);
			else if (roseDependency is IRoseClassDependency)
				return new DublinDependency((IRoseClassDependency) roseDependency);
			return null;
		}

		/// <summary>
		/// An instance of the sub system in the model. 
		/// </summary>
		public virtual uml.IRTESubsystem getSubsystem(string packageName)
		{
			IRoseSubsystemCollection roseSubsystemCollection = RoseModel.GetAllSubsystems();
			return new DublinSubsystem(roseSubsystemCollection.GetFirst(packageName));
		}

		/// <summary>
		/// A common method where the native platform object is expected and the methods returns the UML wrapper object. 
		/// </summary>
		public virtual uml.IRTESubsystem getSubsystem(IRoseItem roseItem)
		{
			return new DublinSubsystem((IRoseSubsystem) roseItem);
		}

		/// <summary>
		/// Adds a new component to the current package. 
		/// </summary>
		public virtual uml.IRTEComponent addComponent(string componentName)
		{
			// The new module goes into the first selected subsystem, or into the root subsystem
			// when nothing is selected.
			IRoseSubsystemCollection roseSubsystems = RoseModel.GetSelectedSubsystems();

			IRoseSubsystem rootSubsystem = null; 

			short roseSubsystemCount = roseSubsystems.Count;
			if (roseSubsystemCount > 0)		
			{
				rootSubsystem = roseSubsystems.GetAt((short)1);
			}
			else
			{
				rootSubsystem = RoseModel.RootSubsystem;
			}

			return new DublinComponent(rootSubsystem.AddModule(componentName));
		}

		/// <summary>
		/// Adds a new class to the current package. 
		/// </summary>
		public virtual uml.IRTEClass addClass(string className)
		{
			string logicalView = localizationFacade.getLocalizedMessage("DUBLINFACADE_LOGICALVIEW");
			IRoseCategoryCollection roseCategoryCollection = RoseModel.GetAllCategories();
			// Ignores the current package: the class is always added to the category found under
			// the localized logical view name.
			return new DublinClass(roseCategoryCollection.GetFirst(logicalView).AddClass(className));
		}

		/// <summary>
		/// Returns a class instance using a native platform object. 
		/// </summary>
		public virtual uml.IRTEClass getClass(object aClass)
		{
			// Returns null instead of throwing for anything that is not a Rose class.
			if (aClass is IRoseClass)
				return new DublinClass((IRoseClass)aClass);
			return null;
		}

		/// <summary>
		/// Removes component unit from the model instance.
		/// </summary>
		public virtual bool removeComponent(uml.IRTEComponent component)
		{
			// Deletion is asked of the subsystem that owns the module.
			RoseModule roseModule = (RoseModule) DublinComponent.getNativeObject(component);
			return roseModule.ParentSubsystem.DeleteModule(roseModule);
		}

		/// <summary>
		/// Removes component unit from the model instance.
		/// </summary>
		public virtual void removeComponent(string componentName)
		{
			IRoseModuleCollection roseComponentUnits = RoseModel.GetAllModules();
			IRoseModule roseModule = roseComponentUnits.GetFirst(componentName);
			// Deletes the module from the subsystem that owns it.
			roseModule.ParentSubsystem.DeleteModule((RoseModule) roseModule);
		}

		/// <summary>
		/// Returns an attribute instance using the native object instance. 
		/// </summary>
		public virtual uml.IRTEAttribute getAttribute(Object roseItem)
		{
			// Casting to IRoseItem forces the IRoseItem overload rather than recursing into this
			// one.
			return getAttribute((IRoseItem)roseItem);
		}

		/// <summary>
		/// Returns an association instance using the native object instance. 
		/// </summary>
		public virtual uml.IRTEAssociation getAssociation(object roseAssociation)
		{
			return new DublinAssociation((IRoseAssociation)roseAssociation);
		}

		/// <summary>
		/// Returns an association instance using the native object instance.
		/// </summary>
		public virtual uml.IRTEAssociation getAssociation(IRoseItem roseItem)
		{
			return new DublinAssociation((IRoseAssociation)roseItem);
		}

		public virtual string identify(Object item)
		{
			return null;
		}

		/// <summary>
		/// Returns the name of the class without context and element type. 
		/// </summary>
		public virtual string identifyClass(object item)
		{
			IRoseItem roseItem = (IRoseItem)item;
			return roseItem.IdentifyClass();
		}

		/// <summary>
		/// Returns a matching UML object instance wrapping the object identified by the given unique internal identifier. 
		/// </summary>
		public virtual  uml.IRTEItem findItemWithId(string itemId)
		{
			// Returns null both when no item has this id and when its type is not one of the six
			// handled below.
			IRoseItem item = RoseModel.FindItemWithID(itemId);
			if (item != null)
			{
				string type = item.IdentifyClass();
				// Type names are compared ignoring case, so differences in casing between Rose and
				// the element name constants do not matter.
				if (type.ToUpper().Equals(uml.ElementNames_Fields.idComponent.ToUpper()))
					return new DublinComponent((IRoseModule) item);
				else if (type.ToUpper().Equals(uml.ElementNames_Fields.idPackage.ToUpper()))
					return new DublinPackage((IRoseCategory)item);
				else if (type.ToUpper().Equals(uml.ElementNames_Fields.idClass.ToUpper()))
					return new DublinClass((IRoseClass)item);
				else if (type.ToUpper().Equals(uml.ElementNames_Fields.idAttribute.ToUpper()))
					return new DublinAttribute((IRoseAttribute)item);
				else if (type.ToUpper().Equals(uml.ElementNames_Fields.idOperation.ToUpper()))
					return new DublinOperation((IRoseOperation)item);
				else if (type.ToUpper().Equals(uml.ElementNames_Fields.idAssociation.ToUpper()))
					return new DublinAssociation((IRoseAssociation)item);
			}
			return null;
		}

		public virtual string identifyUsingNativeClass(Object item)
		{
			// Order matters: subsystem is tested before package and model first, so an object
			// implementing several interfaces maps to the first match.
			if (item is IRoseModel)
				return uml.ElementNames_Fields.idModel;
			else if (item is IRoseSubsystem)
				return uml.ElementNames_Fields.idSubsystem;
			else if (item is IRosePackage)
				return uml.ElementNames_Fields.idPackage;
			else if (item is IRoseClass)
				return uml.ElementNames_Fields.idClass;
			else if (item is IRoseAttribute)
				return uml.ElementNames_Fields.idAttribute;
			else if (item is IRoseAssociation)
				return uml.ElementNames_Fields.idAssociation;
			else if (item is IRoseOperation)
				return uml.ElementNames_Fields.idOperation;
			else if (item is IRoseRole)
				return uml.ElementNames_Fields.idRole;
            else if (item is IRoseModule)
                return uml.ElementNames_Fields.idComponent;
			else return null;
		}

		private uml.IRTEItem getItem(IRoseItem roseItem)
		{
			string modelElementType = roseItem.IdentifyClass();

			// Uses Rose's own class names, compared case-sensitively; any other type throws.
			if (modelElementType.Equals("Class"))
				return getClass(roseItem);
			else if (modelElementType.Equals("Category"))
				return getPackage(roseItem);
			else if (modelElementType.Equals("Module"))
				return getComponent(roseItem);
			else if (modelElementType.Equals("Subsystem"))
				return getSubsystem(roseItem);
			else if (modelElementType.Equals("Association"))
				return getAssociation(roseItem);
			else if (modelElementType.Equals("Attribute"))
				return getAttribute(roseItem);
			else if (modelElementType.Equals("Operation"))
				return getOperation(roseItem);
			else if (modelElementType.Equals("Role"))
				return getRole(roseItem);
			else
				throw new SystemException("DublinFactory: getItem method");			
		}


		/// <summary>
		/// Adds a new package to the model tree. 
		/// </summary>
		public virtual uml.IRTEPackage addPackage(string packageName)
		{
			// Always adds directly under the root category, not under the current package.
			return new DublinPackage(RoseModel.RootCategory.AddCategory(packageName));
		}

		/// <summary>
		/// Verify whether the package name exists in the present model or not. 
		/// </summary>
		public virtual bool doesPackageNameExistInCurrentModel(string packageName)
		{
			IRoseCategory rootCategory = RoseModel.RootCategory;
			IRoseCategoryCollection categories = rootCategory.Categories;
			// Only direct children of the root category are checked, and the name match ignores
			// case.
			for (short i=0; i < categories.Count; i++)
			{
				// 1-based: loop index 0..Count-1 maps to positions 1..Count.
				IRoseCategory cat = categories.GetAt((short)(i + 1));
				if (cat.Name.ToUpper().Equals(packageName.ToUpper()))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		///  Returns a package instance using the native platform object. 
		/// </summary>
		public virtual uml.IRTEPackage getPackage(object roseItem)
		{
			if (roseItem is IRoseCategory)
			{
				return new DublinPackage((IRoseCategory)roseItem);
			}
			else 
			{
				return null;
			}
		}

		/// <summary>
		///  Returns an instance of a package unit within model. 
		/// </summary>
		public virtual uml.IRTEPackage getPackageByName(string packageName)
		{
			IRoseCategoryCollection roseCategoryCollection = RoseModel.GetAllCategories();
			return new DublinPackage(roseCategoryCollection.GetFirst(packageName));
		}

		/// <summary>
		///  Returns a role instance using the native object instance. 
		/// </summary>
		public virtual uml.IRTERole getRole(IRoseItem roseItem)
		{
			return new DublinRole((IRoseRole)roseItem);
		}

		/// <summary>
		///  Returns an attribute instance using the native object instance. 
		/// </summary>
		public virtual uml.IRTEAttribute getAttribute(IRoseItem roseItem)
		{
			return new DublinAttribute((IRoseAttribute)roseItem);
		}


		/// <summary>
		///  Returns an operation instance using the native object instance. 
		/// </summary>
		public virtual uml.IRTEOperation getOperation(IRoseItem roseItem)
		{
			return new DublinOperation((IRoseOperation)roseItem);
		}

		/// <summary>
		/// Returns an operation instance using the native object instance.
		/// </summary>
		public virtual uml.IRTEOperation getOperation(object item)
		{
			return this.getOperation((IRoseItem)item);
		}

		/// <summary>
		/// Returns an instance of Class in a specific package. 
		/// </summary>
		public virtual uml.IRTEClass getClass(string packageName, string className)
		{
			IRoseCategoryCollection roseCategoryCollection = RoseModel.GetAllCategories();
			return new DublinClass(roseCategoryCollection.GetFirst(packageName).GetAllClasses().GetFirst(className));
		}

		/// <summary>
		/// Returns the name of the parent class instance in which this attribute has been declared. 
		/// </summary>
		public virtual uml.IRTEClass getParentClassForAttribute(Object roseItem)
		{
			return this.getAttribute(roseItem).ParentClass;
		}

		/// <summary>
		/// Returns the name of the parent class instance in which this operation has been declared. 
		/// </summary>
		public virtual uml.IRTEClass getParentClassForOperation(Object roseItem)
		{
			return this.getOperation(roseItem).ParentClass;
		}

		/// <summary>
		/// Returns an instance of a class wrapper around the native platform class instance. 
		/// </summary>
		private uml.IRTEClass getClass(IRoseItem roseItem)
		{
			return new DublinClass((IRoseClass)roseItem);
		}

		/// <summary>
		/// Checks if the model element has a named tag by the value as indicated. 
		/// </summary>
		public virtual bool hasTagValue(string toolName, Object roseItem, string tagName, string value)
		{													
			string actualValue = ((IRoseItem)roseItem).GetPropertyValue(toolName, tagName);
			// Throws if the property value or the expected value is null; otherwise compares
			// ignoring case.
			return actualValue.ToUpper().Equals(value.ToUpper());
		}

		public virtual void setModelTagValue(string toolName, string tagName, string tagValue)
		{
			m_Rose.CurrentModel.OverrideProperty(toolName, tagName, tagValue);
		}

		public virtual string getModelTagValue(string toolName, string tagName)
		{
			return m_Rose.CurrentModel.GetPropertyValue(toolName, tagName);
		}

		public virtual bool hasStereotype(Object roseItem, string stereotype)
		{ 
			IRoseItem modelElementWithStereotype = (IRoseItem)roseItem;
			// A null stereotype on either side throws; the match ignores case.
			return modelElementWithStereotype.Stereotype.ToUpper().Equals(stereotype.ToUpper());
		}

		public virtual void abandonAction()
		{
		}

		public virtual bool checkAction()
		{
			return true;
		}

		public virtual void startAction(int mode)
		{
		}

		public virtual void startActionAndUndointerval()
		{
		}

		public virtual void completeAction()
		{
		}

		public virtual void completeActionAndUndointerval()
		{
		}

		public virtual void writeToLog(string text)
		{
			m_Rose.WriteErrorLog(text);
		}

		/// <summary>
		/// The tool the XML add-in's tags are kept under; its model writers set them under the same
		/// name.
		/// </summary>
		public virtual string getDomainName()
		{
			return com.rational.rose.rte.xml.constants.XmlAddinConst.DOMAIN_NAME;
		}

		public virtual string getTaggedValueSetName()
		{
			return "";
		}

		/// <summary>
		/// Returns a component instance using the native object instance; null unless it is a module.
		/// </summary>
		public virtual uml.IRTEComponent getComponent(object aComponent)
		{
			if (aComponent is IRoseModule)
				return new DublinComponent((IRoseModule) aComponent);
			return null;
		}

		/// <summary>
		/// The package a class, component or package lies in; null for other elements and where there
		/// is no such package.
		/// </summary>
		public virtual uml.IRTEPackage getEnclosingPackage(uml.IRTEElement rteElement)
		{
			uml.IRTEPackage enclosingPackage = null;
			if (rteElement is uml.IRTEClass)
				enclosingPackage = ((uml.IRTEClass) rteElement).ParentPackage;
			else if (rteElement is uml.IRTEComponent)
				enclosingPackage = ((uml.IRTEComponent) rteElement).ParentPackage;
			else if (rteElement is uml.IRTEPackage)
				enclosingPackage = ((uml.IRTEPackage) rteElement).ParentPackage;

			if (enclosingPackage == null || enclosingPackage.Null)
				return null;
			return enclosingPackage;
		}

		public virtual void editFile(string fileName)
		{
			// The second argument names the window the tool opens the file under.
			m_Rose.EditorOpenFile(fileName, "Web Modeler");
		}

		public virtual bool doesModelNameExist(string modelName)
		{
			return false;
		}

		public virtual uml.IRTEPackage getModel(string modelName)
		{
			return null;
		}

		public virtual uml.IRTEPackage openModel(string fileName)
		{
			return null;
		}
	}

}
