/*
 * Exercises DublinFacade over the in-memory RoseApplicationClass, with a fresh host, collector and
 * facade for each test because xUnit builds the class anew per test. Tests build packages,
 * classes, associations and components through the facade's IRTE interfaces. They check results
 * through those interfaces and also by reading the host objects directly: tool property strings,
 * the model's selection, and the host's records of focus, edits, opened files and log lines. The
 * last test checks the collector's count and then sweeps it.
 */
using System.Linq;
using com.rational.rose.rte.common.uml.dublin;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm.interaction.dublin;
using Interop.Rational.RationalRose;
using Xunit;

namespace Tests
{
	/// <summary>The host adapter (common/uml/dublin) over the in-memory host stand-in.</summary>
	public class HostAdapterTests
	{
		private readonly RoseApplicationClass m_Rose = new RoseApplicationClass();
		private readonly COMGarbageCollector m_Collector = new COMGarbageCollector(null);
		private readonly IRTEFacade m_Facade;

		public HostAdapterTests()
		{
			m_Facade = new DublinFacade(m_Rose, m_Collector);
		}

		[Fact]
		public void TaggedValuesOfAnAttributeAreKeptInItsToolProperties()
		{
			IRTEAttribute attribute = m_Facade.addPackage("site").addClass("Home").addAttribute("title");
			// Only names listed here count as events, so onchange goes to WM_EVENTS while size
			// goes to WM_ATTRIBUTES.
			attribute.EventTagAndValues = new PropertyContainer(new[] { "onchange" });

			Assert.True(attribute.setTagValue("Web Modeler", "WM_ATTRIBUTES", "size", "10"));
			Assert.True(attribute.setTagValue("Web Modeler", "WM_ATTRIBUTES", "onchange", "go()"));
			// A tag set other than WM_ATTRIBUTES is refused with false, and reading that tag later
			// gives an empty string.
			Assert.False(attribute.setTagValue("Web Modeler", "Other Tagged Value Set", "color", "red"));

			Assert.Equal("10", attribute.getTagValue("Web Modeler", "size"));
			Assert.Equal("go()", attribute.getTagValue("Web Modeler", "onchange"));
			Assert.Equal("", attribute.getTagValue("Web Modeler", "color"));
			IRoseAttribute roseAttribute = m_Rose.CurrentModel.RootCategory.Categories.GetFirst("site").Classes.GetFirst("Home").Attributes.GetFirst("title");
			// Each stored pair has the form name=value followed by a bar, for example size=10|.
			Assert.Equal("size=10|", roseAttribute.GetPropertyValue("Web Modeler", "WM_ATTRIBUTES"));
			Assert.Equal("onchange=go()|", roseAttribute.GetPropertyValue("Web Modeler", "WM_EVENTS"));
		}

		[Fact]
		public void AnAssociationRunsFromTheClassItIsAddedToAndItsRolesLeadBackToIt()
		{
			IRTEPackage site = m_Facade.addPackage("site");
			IRTEClass page = site.addClass("Page");
			IRTEClass form = site.addClass("Form");

			IRTEAssociation association = page.addAssociation(form);

			// RoleA is the class addAssociation was called on, and RoleB is the class passed to
			// it.
			Assert.Equal("Page", association.RoleA.RoleClass.Name);
			Assert.Equal("Form", association.RoleB.RoleClass.Name);
			Assert.Equal(association.UniqueId, association.RoleB.Association.UniqueId);
			Assert.Equal(association.UniqueId, Assert.Single(form.Associations).UniqueId);
			// Removing the association by id from page also clears it from form's list.
			Assert.True(page.removeAssociation(association.UniqueId));
			Assert.Empty(form.Associations);
		}

		[Fact]
		public void SelectedItemsAreClassifiedAndFoundAgainById()
		{
			IRTEPackage site = m_Facade.addPackage("site");
			IRTEClass page = site.addClass("Page");
			Assert.Empty(m_Facade.SelectedItems);

			RoseModelClass model = (RoseModelClass) m_Rose.CurrentModel;
			// Items are selected through the host model directly, and the facade then reports them
			// as its selection.
			model.Selection.Add((IRoseItem) site.PlatformObject);
			model.Selection.Add((IRoseItem) page.PlatformObject);
			object[] selected = m_Facade.SelectedItems;

			// identifyUsingNativeClass names each item's host type, and getPackage returns null
			// for an item that is not a category.
			Assert.Equal(new[] { "Category", "Class" }, selected.Select(m_Facade.identifyUsingNativeClass));
			Assert.Equal("site", m_Facade.getPackage(selected[0]).Name);
			Assert.Null(m_Facade.getPackage(selected[1]));
			Assert.Equal("Page", m_Facade.findItemWithId(page.UniqueId).Name);
		}

		[Fact]
		public void ComponentsAreAssignedToAClassAndAllRemovedAgain()
		{
			IRTEClass page = m_Facade.addPackage("site").addClass("Page");
			IRTEComponent home = m_Facade.addComponent("home.htm");
			// New components are placed under Component View, so the qualified name carries that
			// prefix.
			Assert.Equal("Component View::home.htm", home.QualifiedName);

			page.addComponent(home);
			page.addComponent(m_Facade.addComponent("other.htm"));
			// With two components added, AssignedComponent is the first one added.
			Assert.Equal("home.htm", page.AssignedComponent.Name);
			Assert.Equal("Page", home.FirstAssignedClass.Name);

			page.removeAllComponents();
			// After removal, the result is an object whose Null flag is set, not a null reference.
			Assert.True(page.AssignedComponent.Null);
		}

		[Fact]
		public void RequestsToTheHostUserInterfaceReachItAndTheSweepCompletes()
		{
			IRTEClass page = m_Facade.addPackage("site").addClass("Page");

			page.setFocus();
			page.setRenameMode();
			m_Facade.editFile("page.htm");
			m_Facade.writeToLog("written");

			// setFocus shows up as a browser selection and setRenameMode as an item opened for
			// edit, each holding the class's host object.
			Assert.Same(page.PlatformObject, Assert.Single(m_Rose.BrowserSelections));
			Assert.Same(page.PlatformObject, Assert.Single(m_Rose.ItemsOpenedForEdit));
			Assert.Equal(new[] { "page.htm" }, m_Rose.OpenedFiles);
			Assert.Equal(new[] { "written" }, m_Rose.ErrorLog);
			// The calls above leave the collector's Count at 2; sweep is then called, and the test
			// passes if it returns without throwing.
			Assert.Equal(2, m_Collector.Count);
			m_Collector.sweep();
		}
	}
}
