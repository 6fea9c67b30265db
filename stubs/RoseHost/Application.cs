// Stand-in: a plain in-memory stand-in for the host's COM interop, written from the add-in's calls.
// The application with its current model, the add-in manager with the registered add-ins and the
// context-menu items they add, the record of what the add-in asked of the host's user interface,
// and the 1-based snapshot collections.
using System.Collections.Generic;

namespace Interop.Rational.RationalRose
{
	public class RoseApplicationClass : IRoseApplication
	{
		private readonly RoseModelClass m_Model;
		private readonly RoseAddInManagerClass m_AddInManager = new RoseAddInManagerClass();

		/// <summary>What the add-in asked of the host's user interface, in the order asked.</summary>
		public readonly List<string> ErrorLog = new List<string>();
		public readonly List<string> OpenedFiles = new List<string>();
		public readonly List<RoseObject> BrowserSelections = new List<RoseObject>();
		public readonly List<RoseItem> ItemsOpenedForEdit = new List<RoseItem>();

		public RoseApplicationClass()
		{
			m_Model = new RoseModelClass(this);
		}

		public IRoseModel CurrentModel { get { return m_Model; } }
		public IRoseAddInManager AddInManager { get { return m_AddInManager; } }
		public bool Visible { get; set; }

		public void WriteErrorLog(string text)
		{
			// Only appends the text to ErrorLog in this stub; Rose itself writes the text to its
			// log window.
			ErrorLog.Add(text);
		}

		public void EditorOpenFile(string fileName, string windowName)
		{
			// Only records the file name and ignores windowName in this stub; Rose itself opens
			// the file in its editor.
			OpenedFiles.Add(fileName);
		}

		public void SelectObjectInBrowser(RoseObject theObject)
		{
			// Only records the object in this stub; Rose itself selects the object in its browser.
			BrowserSelections.Add(theObject);
		}

		public void EnableUserEditOfItem(RoseItem theItem)
		{
			ItemsOpenedForEdit.Add(theItem);
		}
	}

	public class RoseAddInManagerClass : IRoseAddInManager
	{
		private readonly List<IRoseAddIn> m_AddIns = new List<IRoseAddIn>();

		internal RoseAddInManagerClass()
		{
		}

		public IRoseAddInCollection AddIns { get { return new AddInCollection(m_AddIns); } }

		/// <summary>Registers an add-in under this name, as the add-in's installer does.</summary>
		public RoseAddInClass AddAddIn(string name)
		{
			RoseAddInClass addIn = new RoseAddInClass(name);
			m_AddIns.Add(addIn);
			return addIn;
		}
	}

	public class RoseAddInClass : IRoseAddIn
	{
		/// <summary>The context-menu items the add-in added, in the order added.</summary>
		public readonly List<RoseContextMenuItemClass> ContextMenuItems = new List<RoseContextMenuItemClass>();

		internal RoseAddInClass(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		/// <summary>A registered add-in is active.</summary>
		public bool IsActive()
		{
			// Always true in this stub, for any registered add-in; Rose itself reports whether the
			// add-in is activated in its add-in manager.
			return true;
		}

		public IRoseContextMenuItem AddContextMenuItem(short itemType, string caption, string internalName)
		{
			RoseContextMenuItemClass item = new RoseContextMenuItemClass(itemType, caption, internalName);
			ContextMenuItems.Add(item);
			return item;
		}
	}

	public class RoseContextMenuItemClass : IRoseContextMenuItem
	{
		internal RoseContextMenuItemClass(short itemType, string caption, string internalName)
		{
			ItemType = itemType;
			Caption = caption;
			InternalName = internalName;
			MenuState = 1;
		}

		/// <summary>2 = package menu, 4 = class menu.</summary>
		public short ItemType { get; private set; }
		public string Caption { get; private set; }
		public string InternalName { get; private set; }
		/// <summary>0 = disabled, 1 = enabled (the state of a new item).</summary>
		public short MenuState { get; set; }
	}

	/// <summary>A snapshot of items; positions are 1-based.</summary>
	internal class RoseCollection<T> where T : class
	{
		private readonly List<T> m_Items;

		internal RoseCollection(IEnumerable<T> items)
		{
			m_Items = new List<T>(items);
		}

		public short Count { get { return (short) m_Items.Count; } }

		/// <summary>null outside 1..Count.</summary>
		public T GetAt(short index)
		{
			return index >= 1 && index <= m_Items.Count ? m_Items[index - 1] : null;
		}

		/// <summary>The position of the first item with this name, or 0.</summary>
		public short FindFirst(string name)
		{
			for (int i = 0; i < m_Items.Count; i++)
			{
				if (((IRoseElement) m_Items[i]).Name == name)
					return (short) (i + 1);
			}
			return 0;
		}

		public T GetFirst(string name)
		{
			return GetAt(FindFirst(name));
		}

		public T GetWithUniqueID(string id)
		{
			return m_Items.Find(item => ((IRoseElement) item).GetUniqueID() == id);
		}

		public void Remove(T item)
		{
			m_Items.Remove(item);
		}
	}

	internal class ItemCollection : RoseCollection<IRoseItem>, IRoseItemCollection
	{
		internal ItemCollection(IEnumerable<IRoseItem> items) : base(items) { }
	}

	internal class CategoryCollection : RoseCollection<IRoseCategory>, IRoseCategoryCollection
	{
		internal CategoryCollection(IEnumerable<IRoseCategory> items) : base(items) { }
	}

	internal class SubsystemCollection : RoseCollection<IRoseSubsystem>, IRoseSubsystemCollection
	{
		internal SubsystemCollection(IEnumerable<IRoseSubsystem> items) : base(items) { }
	}

	internal class ModuleCollection : RoseCollection<IRoseModule>, IRoseModuleCollection
	{
		internal ModuleCollection(IEnumerable<IRoseModule> items) : base(items) { }
	}

	internal class ClassCollection : RoseCollection<IRoseClass>, IRoseClassCollection
	{
		internal ClassCollection(IEnumerable<IRoseClass> items) : base(items) { }
	}

	internal class AttributeCollection : RoseCollection<IRoseAttribute>, IRoseAttributeCollection
	{
		internal AttributeCollection(IEnumerable<IRoseAttribute> items) : base(items) { }
	}

	internal class OperationCollection : RoseCollection<IRoseOperation>, IRoseOperationCollection
	{
		internal OperationCollection(IEnumerable<IRoseOperation> items) : base(items) { }
	}

	internal class ParameterCollection : RoseCollection<IRoseParameter>, IRoseParameterCollection
	{
		internal ParameterCollection(IEnumerable<IRoseParameter> items) : base(items) { }
	}

	internal class AssociationCollection : RoseCollection<IRoseAssociation>, IRoseAssociationCollection
	{
		internal AssociationCollection(IEnumerable<IRoseAssociation> items) : base(items) { }
	}

	internal class RoleCollection : RoseCollection<IRoseRole>, IRoseRoleCollection
	{
		internal RoleCollection(IEnumerable<IRoseRole> items) : base(items) { }
	}

	internal class InheritRelationCollection : RoseCollection<IRoseInheritRelation>, IRoseInheritRelationCollection
	{
		internal InheritRelationCollection(IEnumerable<IRoseInheritRelation> items) : base(items) { }
	}

	internal class ClassDependencyCollection : RoseCollection<IRoseClassDependency>, IRoseClassDependencyCollection
	{
		internal ClassDependencyCollection(IEnumerable<IRoseClassDependency> items) : base(items) { }
	}

	internal class ModuleDependencyCollection : RoseCollection<IRoseModuleDependency>, IRoseModuleDependencyCollection
	{
		internal ModuleDependencyCollection(IEnumerable<IRoseModuleDependency> items) : base(items) { }
	}

	internal class AddInCollection : RoseCollection<IRoseAddIn>, IRoseAddInCollection
	{
		internal AddInCollection(IEnumerable<IRoseAddIn> items) : base(items) { }
	}

	internal class StringCollection : RoseCollection<string>, IRoseStringCollection
	{
		internal StringCollection(IEnumerable<string> items) : base(items) { }
	}
}
