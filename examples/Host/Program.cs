using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Interop.Rational.RationalRose;

namespace Host
{
	/// <summary>
	/// Plays the host: creates the stand-in application, registers the add-ins under the names the
	/// code looks for, creates each add-in class by its ProgId, activates it, then reads lines from
	/// standard input and turns each into what the host's user interface would do.
	/// </summary>
	public static class Program
	{
		private static RoseApplicationClass s_App;
		private static readonly Dictionary<string, object> s_AddIns = new Dictionary<string, object>();
		private static FormAnswerer s_Answerer;
		private static int s_Shown;

		[STAThread]
		public static int Main(string[] args)
		{
			// The repository root is taken as five folders above the build output folder.
			string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
			HostStart.installSettings(repo);
			s_App = new RoseApplicationClass();
			s_Answerer = new FormAnswerer();
			// When activation fails, the add-in stays out of s_AddIns. Commands that name it then
			// fail inside call, and the loop prints that failure as an error.
			start("Web Modeler", "wm-xml.DublinWebModelerAddin");
			start("XML Schema", "wm-xml.RainierXmlAddin");
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				line = line.Trim();
				if (line.Length == 0 || line.StartsWith("#"))
				{
					continue;
				}
				Console.WriteLine("> " + line);
				try
				{
					// A failing command is reported, and the loop goes on. Its log lines and
					// opened files are still shown.
					run(line);
				}
				catch (Exception e)
				{
					Console.WriteLine("error: " + e.Message);
				}
				foreach (string text in s_App.ErrorLog) Console.WriteLine("log: " + text);
				// Clearing the log shows each command only its own log lines.
				s_App.ErrorLog.Clear();
				// The host's editor shows each file the add-in asked it to open.
				foreach (string file in s_App.OpenedFiles.Skip(s_Shown))
				{
					Console.WriteLine("editor: " + file);
					Console.WriteLine(File.ReadAllText(file));
				}
				// OpenedFiles is only appended to, so this count marks where the next command's
				// files begin.
				s_Shown = s_App.OpenedFiles.Count;
			}
			return 0;
		}

		private static void start(string name, string progId)
		{
			try
			{
				s_AddIns[name] = HostStart.activate(s_App, name, progId);
				Console.WriteLine("activated " + name);
			}
			catch (Exception e)
			{
				Console.WriteLine("not activated " + name + ": " + e.Message);
			}
		}

		private static object call(string addIn, string method, params object[] args)
		{
			return HostStart.call(s_AddIns[addIn], method, args);
		}

		private static RoseModelClass Model { get { return (RoseModelClass) s_App.CurrentModel; } }

		private static void run(string line)
		{
			// The line splits at the first space only, so the rest keeps its inner spaces.
			string[] words = line.Split(new[] { ' ' }, 2);
			string rest = words.Length > 1 ? words[1].Trim() : "";
			switch (words[0])
			{
				case "select":
					Model.Selection.Clear();
					foreach (string name in rest.Split(','))
					{
						Model.Selection.Add(find(name.Trim()));
					}
					break;
				case "menu":
					// "class" asks for the class menu (4). Anything else asks for the package menu
					// (2).
					short itemType = (short) (rest == "class" ? 4 : 2);
					foreach (string addIn in s_AddIns.Keys)
					{
						// The add-in sets its menu states before they are read. Only items left at
						// MenuState 1 are listed.
						call(addIn, "OnEnableContextMenuItems", s_App, itemType);
						foreach (RoseContextMenuItemClass item in menuItems(addIn, itemType).Where(i => i.MenuState == 1))
						{
							Console.WriteLine("  " + addIn + ": " + caption(item));
						}
					}
					break;
				case "pick":
					foreach (string addIn in s_AddIns.Keys)
					{
						// Item type 0 searches every menu. Captions are compared without '&', as
						// "menu" prints them.
						RoseContextMenuItemClass item = menuItems(addIn, 0).FirstOrDefault(i => caption(i) == rest);
						if (item != null)
						{
							call(addIn, "OnSelectedContextMenuItem", s_App, item.InternalName);
							return;
						}
					}
					Console.WriteLine("no menu item " + rest);
					break;
				case "tool":
					string[] toolWords = rest.Split(' ');
					// "tool xml Name" calls Name on XML Schema, and any other first word calls on
					// Web Modeler. A rest without a space throws.
					call(toolWords[0] == "xml" ? "XML Schema" : "Web Modeler", toolWords[1], s_App);
					break;
				case "spec":
					Console.WriteLine("  handled: " + call("Web Modeler", "OnPropertySpecOpen", s_App, Model.Selection.FirstOrDefault()));
					break;
				case "answer":
					s_Answerer.enqueue(rest);
					break;
				case "new":
					fire("OnNewModelElement", create(rest));
					break;
				case "rename":
					// Expects "Old to New". Without " to " the second index throws.
					string[] renameWords = rest.Split(new[] { " to " }, StringSplitOptions.None);
					IRoseItem renamed = find(renameWords[0].Trim());
					renamed.Name = renameWords[1].Trim();
					fire("OnModifiedModelElement", renamed, 1);
					break;
				case "delete":
					IRoseItem deleted = find(rest);
					// The item leaves the model before the event fires, so handlers see it already
					// removed.
					remove(deleted);
					fire("OnDeletedModelElement", deleted);
					break;
				case "print":
					print(Model.RootCategory, "");
					print(Model.RootSubsystem, "");
					break;
				case "deactivate":
					foreach (string addIn in s_AddIns.Keys) call(addIn, "OnDeactivate", s_App);
					Console.WriteLine("deactivated");
					break;
				default:
					Console.WriteLine("unknown: " + words[0]);
					break;
			}
		}

		private static IEnumerable<RoseContextMenuItemClass> menuItems(string addIn, short itemType)
		{
			IRoseAddInCollection addIns = s_App.AddInManager.AddIns;
			RoseAddInClass roseAddIn = null;
			// Positions are 1-based, and a later add-in of the same name wins. With no match,
			// roseAddIn stays null and the next line throws.
			for (short i = 1; i <= addIns.Count; i++)
			{
				if (addIns.GetAt(i).Name == addIn) roseAddIn = (RoseAddInClass) addIns.GetAt(i);
			}
			// Items with an empty internal name are never listed or picked.
			return roseAddIn.ContextMenuItems.Where(i => i.InternalName != "" && (itemType == 0 || i.ItemType == itemType));
		}

		private static string caption(RoseContextMenuItemClass item)
		{
			return item.Caption.Replace("&", "");
		}

		/// <summary>
		/// An element by qualified name ("Logical View::site::index", an attribute or operation as
		/// "…::Class::name", a dependency as "…::Module -> …::Module", an association as "…::A -> …::B").
		/// </summary>
		private static IRoseItem find(string name)
		{
			// Only the first "->" splits, and a name starting with "->" is looked up as a plain
			// element. Only associations of a class client are searched. Either end may match the
			// supplier.
			int arrow = name.IndexOf("->");
			if (arrow > 0)
			{
				IRoseItem client = find(name.Substring(0, arrow).Trim());
				string supplier = name.Substring(arrow + 2).Trim();
				if (client is IRoseClass)
				{
					IRoseAssociationCollection associations = ((IRoseClass) client).GetAssociations();
					for (short i = 1; i <= associations.Count; i++)
					{
						IRoseAssociation association = associations.GetAt(i);
						if (qualifiedName(association.Role1.GetSupplier()) == supplier || qualifiedName(association.Role2.GetSupplier()) == supplier)
						{
							return association;
						}
					}
				}
				throw new ArgumentException("no association " + name);
			}
			// The logical root is searched first, then the use-case root, then the component root.
			// The first match wins.
			IRoseItem found = findIn(Model.RootCategory, name) ?? findIn(Model.RootUseCaseCategory, name) ?? findIn(Model.RootSubsystem, name);
			if (found == null)
			{
				throw new ArgumentException("no element " + name);
			}
			return found;
		}

		private static IRoseItem findIn(IRoseItem item, string name)
		{
			if (qualifiedName(item) == name)
			{
				return item;
			}
			foreach (IRoseItem child in children(item))
			{
				IRoseItem found = findIn(child, name);
				if (found != null) return found;
			}
			return null;
		}

		private static string qualifiedName(IRoseItem item)
		{
			if (item is IRoseCategory) return ((IRoseCategory) item).GetQualifiedName();
			if (item is IRoseClass) return ((IRoseClass) item).GetQualifiedName();
			if (item is IRoseModule) return ((IRoseModule) item).GetQualifiedName();
			// Only a subsystem named "Component View" has a name here. Other subsystems give null
			// and never match, but their children are still searched.
			if (item is IRoseSubsystem && ((IRoseSubsystem) item).Name == "Component View") return item.Name;
			if (item is IRoseAttribute) return ((IRoseAttribute) item).ParentClass.GetQualifiedName() + "::" + item.Name;
			if (item is IRoseOperation) return ((IRoseOperation) item).ParentClass.GetQualifiedName() + "::" + item.Name;
			return null;
		}

		private static IEnumerable<IRoseItem> children(IRoseItem item)
		{
			if (item is IRoseCategory)
			{
				IRoseCategory category = (IRoseCategory) item;
				foreach (IRoseItem child in items(category.Categories.Count, i => category.Categories.GetAt(i))) yield return child;
				foreach (IRoseItem child in items(category.Classes.Count, i => category.Classes.GetAt(i))) yield return child;
			}
			else if (item is IRoseClass)
			{
				IRoseClass theClass = (IRoseClass) item;
				IRoseClassCollection nested = theClass.GetAllNestedClasses();
				foreach (IRoseItem child in items(nested.Count, i => nested.GetAt(i))) yield return child;
				foreach (IRoseItem child in items(theClass.Attributes.Count, i => theClass.Attributes.GetAt(i))) yield return child;
				foreach (IRoseItem child in items(theClass.Operations.Count, i => theClass.Operations.GetAt(i))) yield return child;
			}
			else if (item is IRoseSubsystem)
			{
				IRoseSubsystem subsystem = (IRoseSubsystem) item;
				foreach (IRoseItem child in items(subsystem.Subsystems.Count, i => subsystem.Subsystems.GetAt(i))) yield return child;
				foreach (IRoseItem child in items(subsystem.Modules.Count, i => subsystem.Modules.GetAt(i))) yield return child;
			}
		}

		private static IEnumerable<IRoseItem> items(short count, Func<short, IRoseItem> getAt)
		{
			for (short i = 1; i <= count; i++) yield return getAt(i);
		}

		/// <summary>"category Parent | name", "class Parent | name [| stereotype]", "association A -> B", "dependency Module -> Module".</summary>
		private static IRoseItem create(string what)
		{
			string[] words = what.Split(new[] { ' ' }, 2);
			// A word with no argument makes words[1] throw. Each argument is trimmed.
			string[] args = words[1].Split('|').Select(a => a.Trim()).ToArray();
			switch (words[0])
			{
				case "category":
					return ((IRoseCategory) find(args[0])).AddCategory(args[1]);
				case "class":
					IRoseItem parent = find(args[0]);
					// A parent that is neither a class nor a category makes the cast throw.
					IRoseClass created = parent is IRoseClass ? ((IRoseClass) parent).AddNestedClass(args[1]) : ((IRoseCategory) parent).AddClass(args[1]);
					if (args.Length > 2) created.Stereotype = args[2];
					return created;
				case "dependency":
					string[] modules = args[0].Split(new[] { "->" }, StringSplitOptions.None);
					// The dependency starts without a supplier until SetSupplier.
					IRoseModuleDependency dependency = ((IRoseModule) find(modules[0].Trim())).AddDependency("");
					dependency.SetSupplier(find(modules[1].Trim()));
					return dependency;
				case "association":
					string[] ends = args[0].Split(new[] { "->" }, StringSplitOptions.None);
					IRoseClass supplier = (IRoseClass) find(ends[1].Trim());
					// The first name is the class that gets the association, and the second is
					// passed by qualified name as the supplier.
					return ((IRoseClass) find(ends[0].Trim())).AddAssociation("", supplier.GetQualifiedName());
			}
			throw new ArgumentException("cannot create " + words[0]);
		}

		private static void fire(string method, IRoseItem item, params object[] more)
		{
			// Each add-in gets the events it has a handler for.
			foreach (string addIn in s_AddIns.Keys.Where(a => s_AddIns[a].GetType().GetMethod(method) != null))
			{
				// Handlers get the application, the item, then any extra arguments. Rename passes
				// 1.
				call(addIn, method, new object[] { s_App, item }.Concat(more).ToArray());
			}
		}

		private static void remove(IRoseItem item)
		{
			if (item is IRoseAssociation)
			{
				// Role2 is the end on the class that added the association, so that class deletes
				// it.
				IRoseClass owner = (IRoseClass) ((IRoseAssociation) item).Role2.GetSupplier();
				owner.DeleteAssociation((IRoseAssociation) item);
			}
			else if (item is IRoseClass)
			{
				IRoseClass theClass = (IRoseClass) item;
				// Any kind not handled below stays in the model, and its delete event still fires.
				if (theClass.ParentClass != null) theClass.ParentClass.DeleteNestedClass(theClass);
				else theClass.ParentCategory.DeleteClass(theClass);
			}
			else if (item is IRoseAttribute)
			{
				((IRoseAttribute) item).ParentClass.DeleteAttribute((IRoseAttribute) item);
			}
			else if (item is IRoseCategory)
			{
				((IRoseCategory) item).ParentCategory.DeleteCategory((IRoseCategory) item);
			}
		}

		/// <summary>Prints the model as a tree: names, stereotypes and the tool properties set.</summary>
		private static void print(IRoseItem item, string indent)
		{
			string stereotype = string.IsNullOrEmpty(item.Stereotype) ? "" : " <<" + item.Stereotype + ">>";
			Console.WriteLine(indent + item.IdentifyClass() + " " + item.Name + stereotype + properties(item));
			if (item is IRoseModule)
			{
				IRoseModuleDependencyCollection dependencies = ((IRoseModule) item).GetDependencies();
				for (short i = 1; i <= dependencies.Count; i++)
				{
					IRoseModuleDependency dependency = dependencies.GetAt(i);
					Console.WriteLine(indent + "  Dependency -> " + qualifiedName(dependency.GetSupplier()) + (string.IsNullOrEmpty(dependency.Stereotype) ? "" : " <<" + dependency.Stereotype + ">>"));
				}
			}
			if (item is IRoseClass)
			{
				IRoseClass theClass = (IRoseClass) item;
				IRoseModuleCollection assigned = theClass.GetAssignedModules();
				for (short i = 1; i <= assigned.Count; i++)
				{
					Console.WriteLine(indent + "  Assigned to " + assigned.GetAt(i).GetQualifiedName());
				}
				IRoseClassDependencyCollection classDependencies = theClass.GetClassDependencies();
				for (short i = 1; i <= classDependencies.Count; i++)
				{
					IRoseClassDependency dependency = classDependencies.GetAt(i);
					Console.WriteLine(indent + "  Dependency -> " + dependency.GetSupplierClass().GetQualifiedName() + (string.IsNullOrEmpty(dependency.Stereotype) ? "" : " <<" + dependency.Stereotype + ">>"));
				}
				IRoseAssociationCollection associations = theClass.GetAssociations();
				for (short i = 1; i <= associations.Count; i++)
				{
					IRoseAssociation association = associations.GetAt(i);
					// Each association is printed once, under the class at Role2, and points to
					// the Role1 supplier.
					if (association.Role2.GetSupplier() == item)
					{
						Console.WriteLine(indent + "  Association -> " + qualifiedName(association.Role1.GetSupplier()) + (string.IsNullOrEmpty(association.Stereotype) ? "" : " <<" + association.Stereotype + ">>") + properties(association));
					}
				}
			}
			foreach (IRoseItem child in children(item))
			{
				print(child, indent + "  ");
			}
		}

		private static string properties(IRoseItem item)
		{
			List<string> shown = new List<string>();
			IRoseStringCollection tools = item.GetToolNames();
			for (short i = 1; i <= tools.Count; i++)
			{
				string tool = tools.GetAt(i);
				foreach (KeyValuePair<string, string> property in ((RoseItemClass) item).Properties(tool))
				{
					// The add-ins keep tags as "key=value|key=value|"; only the tags with a value are shown.
					string[] tags = property.Value.Split('|').Where(t => t != "" && !t.EndsWith("=")).ToArray();
					// Example: "a=1|b=|" keeps only "a=1", which shows as "Tool.Prop: a=1".
					if (tags.Length > 0) shown.Add(tool + "." + property.Key + ": " + string.Join(", ", tags));
				}
			}
			return shown.Count == 0 ? "" : "  {" + string.Join("; ", shown) + "}";
		}
	}
}
