/*
 * Drives the XML add-in through the host calls it answers: activation, context-menu picks by
 * numeric internal name, new-element notices and user preferences. The add-in type is found by its
 * ProgId attribute and created by reflection. The NEW_NAMESPACE_DIALOG preference is written to
 * the current user's registry before activation, and the whole key is deleted on Dispose. Results
 * are read from the model and from tags through the add-in's facade. Schemas are found as modules
 * in the root-subsystem entry named like their namespace.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Interop.Rational.RationalRose;
using Microsoft.Win32;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.xml;
using com.rational.rose.rte.xml.interaction.dialogs;
using com.rational.rose.rte.xml.interaction.rainier;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The XML add-in as the host runs it: created by its ProgId on the stand-in host, activated,
	/// then context-menu picks on the selection, a dependency drawn by the user, and the user
	/// preferences. The preferences live in the registry, so the namespace dialog is switched off
	/// unless a test switches it on, and the key is removed afterwards.
	/// </summary>
	[Collection("SharedServices")]
	public class XmlAddinTests : IDisposable
	{
		private const string PREFERENCES = "Software\\Rational Software\\Rose\\AddIns\\Xml Schema";
		private readonly RoseApplicationClass m_Rose = new RoseApplicationClass();
		private readonly RoseAddInClass m_HostAddIn;
		private RainierXmlAddin m_Addin;

		public XmlAddinTests()
		{
			// Written before activation so New Namespace runs without its dialog, unless a test
			// switches it on and activates again.
			setPreference("NEW_NAMESPACE_DIALOG", "FALSE");
			// The host's add-in entry receives the context-menu items that activation registers.
			m_HostAddIn = ((RoseAddInManagerClass) m_Rose.AddInManager).AddAddIn("XML Schema");
			activate();
		}

		public void Dispose()
		{
			// The false argument keeps Dispose from throwing when the key is already gone.
			Registry.CurrentUser.DeleteSubKeyTree(PREFERENCES, false);
		}

		private void activate()
		{
			// Single throws unless exactly one type in the assembly carries this ProgId.
			Type type = typeof(XmlFactory).Assembly.GetTypes().Single(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>().Any(a => a.Value == "wm-xml.RainierXmlAddin"));
			m_Addin = (RainierXmlAddin) Activator.CreateInstance(type);
			m_Addin.OnActivate(m_Rose);
		}

		private static void setPreference(string name, string value)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PREFERENCES))
			{
				key.SetValue(name, value);
			}
		}

		private static string preference(string name)
		{
			// OpenSubKey returns null when the key is absent, so this relies on the key the
			// constructor writes.
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(PREFERENCES))
			{
				return (string) key.GetValue(name);
			}
		}

		/// <summary>Selects the item and picks the context-menu item with this id.</summary>
		private void pick(IRoseItem item, int id)
		{
			((RoseModelClass) m_Rose.CurrentModel).Selection.Clear();
			((RoseModelClass) m_Rose.CurrentModel).Selection.Add(item);
			// The id reaches the add-in as a string, the form in which the menu items' internal
			// names are registered.
			m_Addin.OnSelectedContextMenuItem(m_Rose, id.ToString());
		}

		/// <summary>A tag as the add-in reads it.</summary>
		private static string tag(IRoseItem item, string name)
		{
			IRTEFacade facade = XmlFactory.Instance.RTEFacade;
			// Modules are looked up as components and every other item as a package, then the tag
			// is read in the facade's own domain.
			IRTEItem rteItem = item is IRoseModule ? (IRTEItem) facade.getComponent((object) item) : facade.getPackage(item);
			return rteItem.getTagValue(facade.getDomainName(), name);
		}

		private IRoseCategory Root
		{
			get { return m_Rose.CurrentModel.RootCategory; }
		}

		private static IRoseModule[] modules(IRoseSubsystem subsystem)
		{
			// Host collections count from 1, so indexes run from 1 to Count; an empty subsystem
			// gives an empty array.
			return Enumerable.Range(1, subsystem.Modules.Count).Select(i => subsystem.Modules.GetAt((short) i)).ToArray();
		}

		private static IRoseItem supplier(IRoseModule module)
		{
			// Takes the first dependency's supplier, so the module must have at least one
			// dependency.
			return module.GetDependencies().GetAt(1).GetSupplier();
		}

		/// <summary>New Namespace without the dialog: "Namespace" with the default "Schema1".</summary>
		private IRoseCategory newNamespace()
		{
			// Needs NEW_NAMESPACE_DIALOG off, as the constructor leaves it; otherwise the pick
			// would wait on a dialog.
			pick(Root, 103);
			return Root.Categories.GetFirst("Namespace");
		}

		private IRoseSubsystem mirror(IRoseCategory category)
		{
			return m_Rose.CurrentModel.RootSubsystem.Subsystems.GetFirst(category.Name);
		}

		[Fact]
		public void ActivationAddsTheCommandsToThePackageAndClassMenus()
		{
			Assert.Contains(m_HostAddIn.ContextMenuItems, i => i.ItemType == 2 && i.Caption == "New Namespace" && i.InternalName == "103");
			Assert.Contains(m_HostAddIn.ContextMenuItems, i => i.ItemType == 2 && i.Caption == "Attribute" && i.InternalName == "311");
			Assert.Contains(m_HostAddIn.ContextMenuItems, i => i.ItemType == 4 && i.Caption == "Make Top-Level Element" && i.InternalName == "320");
			// The namespace command is not added to the class menu.
			Assert.DoesNotContain(m_HostAddIn.ContextMenuItems, i => i.ItemType == 4 && i.InternalName == "103");
		}

		[Fact]
		public void NewNamespaceFromTheDialogMakesThePackageAndItsSchema()
		{
			setPreference("NEW_NAMESPACE_DIALOG", "TRUE");
			// A new add-in is activated after the preference is switched on, so it starts with the
			// dialog enabled.
			activate();
			string showAgainText = null;
			string[] typed = null;
			WebModelerSession.answer<AddSchemaNamespaceDialog>(dialog =>
			{
				showAgainText = WebModelerSession.field<CheckBox>(dialog, "m_showThisAgain").Text;
				// A key typed in the name follows in the URI and the file name; Backspace adds nothing there.
				TextBox name = WebModelerSession.field<TextBox>(dialog, "m_namespaceNameEdit");
				foreach (char key in "p\b")
					typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(name, new object[] { new KeyPressEventArgs(key) });
				typed = new[] { WebModelerSession.field<TextBox>(dialog, "m_targetNamespaceURIEdit").Text, WebModelerSession.field<TextBox>(dialog, "m_schemaFileNameEdit").Text };
				// The typed values are replaced wholesale before OK, so the captured texts show
				// only the key-press handling.
				name.Text = "po";
				WebModelerSession.field<TextBox>(dialog, "m_targetNamespaceURIEdit").Text = "http://example.org/po";
				WebModelerSession.field<TextBox>(dialog, "m_schemaFileNameEdit").Text = "/srv/po.xsd";
				WebModelerSession.field<Button>(dialog, "m_okButton").PerformClick();
			});
			pick(Root, 103);

			IRoseCategory po = Root.Categories.GetFirst("po");
			Assert.Equal("XmlNamespace", po.Stereotype);
			Assert.Equal("http://example.org/po", tag(po, "targetNamespace"));
			IRoseModule schema = mirror(po).Modules.GetFirst("po.xsd");
			Assert.Equal("XmlSchema", schema.Stereotype);
			Assert.Equal("true", tag(schema, "defaultSchema"));
			Assert.Equal("/srv/po.xsd", tag(schema, "fullyQualifiedPath"));
			Assert.Same(po, supplier(schema));
			// "Show this again" has its text and was left as it was: the dialog stays on.
			Assert.Equal("&Do not show this dialog again", showAgainText);
			Assert.Equal(new[] { "http://www.tempuri.org/p", "p.xsd" }, typed);
			// The check box was never touched, so the stored preference stays on.
			Assert.Equal("TRUE", preference("NEW_NAMESPACE_DIALOG"));
		}

		[Fact]
		public void NewNamespaceWithoutTheDialogTakesDefaultNames()
		{
			IRoseCategory ns = newNamespace();

			Assert.Equal("XmlNamespace", ns.Stereotype);
			// Without the dialog the default schema is named "Schema1".
			IRoseModule schema = mirror(ns).Modules.GetFirst("Schema1");
			Assert.Equal("true", tag(schema, "defaultSchema"));
			Assert.Same(ns, supplier(schema));
		}

		[Fact]
		public void NewSchemaIsTheDefaultOnlyWhenItIsTheFirst()
		{
			// The namespace is made by hand with its stereotype rather than by pick 103, so both
			// schemas come from pick 104.
			IRoseCategory ns = Root.AddCategory("po");
			ns.Stereotype = "XmlNamespace";
			pick(ns, 104);
			pick(ns, 104);

			IRoseModule[] schemas = modules(mirror(ns));
			Assert.Equal(new[] { "Schema", "Schema1" }, schemas.Select(s => s.Name));
			Assert.All(schemas, s => Assert.Equal("XmlSchema", s.Stereotype));
			Assert.All(schemas, s => Assert.Same(ns, supplier(s)));
			Assert.Equal("true", tag(schemas[0], "defaultSchema"));
			Assert.NotEqual("true", tag(schemas[1], "defaultSchema"));
		}

		[Fact]
		public void SetAsDefaultSchemaMovesTheDefault()
		{
			IRoseCategory ns = newNamespace();
			pick(ns, 104);
			IRoseModule schema1 = mirror(ns).Modules.GetFirst("Schema1");
			IRoseModule schema = mirror(ns).Modules.GetFirst("Schema");
			// Pick 319 on the newer schema moves the default to it, and the old default gets an
			// explicit "false".
			pick(schema, 319);

			Assert.Equal("true", tag(schema, "defaultSchema"));
			Assert.Equal("false", tag(schema1, "defaultSchema"));
			// Moving the default leaves the schema with its single dependency on the namespace.
			Assert.Equal(1, schema.GetDependencies().Count);
		}

		[Theory]
		[InlineData(311, "Attribute", "XmlAttribute")]
		[InlineData(312, "AttributeGroup", "XmlAttributeGroup")]
		[InlineData(313, "Element", "XmlElement")]
		[InlineData(314, "Group", "XmlGroup")]
		[InlineData(315, "Notation", "XmlNotation")]
		[InlineData(317, "ComplexType", "XmlComplexType")]
		[InlineData(318, "SimpleType", "XmlSimpleType")]
		public void AddOnANamespaceMakesAClassInItsDefaultSchema(int id, string name, string stereotype)
		{
			IRoseCategory ns = newNamespace();
			// The class lands in the namespace package and is assigned to its default schema, here
			// the only one.
			pick(ns, id);

			IRoseClass added = ns.Classes.GetFirst(name);
			Assert.Equal(stereotype, added.Stereotype);
			Assert.Equal("Schema1", added.GetAssignedModules().GetAt(1).Name);
		}

		[Fact]
		public void AddOnAClassNestsTheNewClassInTheClassSchema()
		{
			IRoseCategory ns = newNamespace();
			// The complex type is added from the schema module and still lands in the namespace
			// package.
			pick(mirror(ns).Modules.GetFirst("Schema1"), 317);
			IRoseClass complexType = ns.Classes.GetFirst("ComplexType");
			// Adding on a class nests the new class and assigns it to the class's own schema.
			pick(complexType, 313);

			IRoseClass element = complexType.GetAllNestedClasses().GetFirst("Element");
			Assert.Equal("XmlElement", element.Stereotype);
			Assert.Equal("Schema1", element.GetAssignedModules().GetAt(1).Name);
		}

		[Fact]
		public void AddOnAClassWithoutASchemaChangesNothing()
		{
			IRoseClass plain = newNamespace().AddClass("Plain");
			// This class has no schema module assigned, so adding on it creates nothing.
			pick(plain, 313);

			Assert.Equal(0, plain.GetAllNestedClasses().Count);
		}

		[Fact]
		public void MakeTopLevelElementAddsAnElementTheClassIsAnInstanceOf()
		{
			IRoseCategory ns = newNamespace();
			pick(ns, 317);
			IRoseClass complexType = ns.Classes.GetFirst("ComplexType");
			pick(complexType, 320);

			IRoseClass element = ns.Classes.GetFirst("Element");
			Assert.Equal("XmlElement", element.Stereotype);
			// The complex type becomes the client of an instanceOf class dependency whose supplier
			// is the new element.
			IRoseClassDependency instanceOf = complexType.GetClassDependencies().GetAt(1);
			Assert.Equal("instanceOf", instanceOf.Stereotype);
			Assert.Same(element, instanceOf.GetSupplierClass());
			Assert.Equal("Schema1", element.GetAssignedModules().GetAt(1).Name);
		}

		[Fact]
		public void MakeTopLevelElementOnAPackageChangesNothing()
		{
			IRoseCategory ns = newNamespace();
			pick(ns, 320);

			// On a package, Make Top-Level Element adds no class at all.
			Assert.Equal(0, ns.GetAllClasses().Count);
		}

		[Fact]
		public void DependencyBetweenSchemasOfOneNamespaceBecomesAnInclude()
		{
			IRoseCategory ns = newNamespace();
			pick(ns, 104);
			IRoseCategory other = Root.AddCategory("other");
			other.Stereotype = "XmlNamespace";
			pick(other, 104);
			IRoseModule schema1 = mirror(ns).Modules.GetFirst("Schema1");

			// Drawn as a user would: the dependency is added, its supplier set, and then it is
			// announced through OnNewModelElement.
			IRoseModuleDependency include = schema1.AddDependency("");
			include.SetSupplier(mirror(ns).Modules.GetFirst("Schema"));
			m_Addin.OnNewModelElement(m_Rose, include);
			IRoseModuleDependency across = schema1.AddDependency("");
			across.SetSupplier(mirror(other).Modules.GetFirst("Schema"));
			m_Addin.OnNewModelElement(m_Rose, across);

			Assert.Equal("XmlInclude", include.Stereotype);
			// A dependency on a schema of another namespace keeps its empty stereotype.
			Assert.Equal("", across.Stereotype);
		}

		[Fact]
		public void UserPreferencesAreStoredInTheRegistry()
		{
			WebModelerSession.answer<XmlUserPreferenceSheet>(sheet =>
			{
				WebModelerSession.field<CheckBox>(sheet, "showNewNamespace").Checked = true;
				WebModelerSession.field<Button>(sheet, "OK").PerformClick();
			});
			// Answered beforehand because the sheet blocks until closed; the constructor's FALSE
			// makes the stored TRUE a real change.
			m_Addin.OnEditUserPreferences(m_Rose);

			Assert.Equal("TRUE", preference("NEW_NAMESPACE_DIALOG"));
		}
	}
}
