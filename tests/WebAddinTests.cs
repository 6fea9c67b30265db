/*
 * Checks the web add-in's context menus as the host builds and enables them. Activation adds the
 * items; each later test selects model elements, asks the add-in to enable one menu type, and
 * reads back the internal names left enabled. Tests also check that the reporting facade recorded
 * no errors, so a fault caught inside the control center still fails the test.
 */
using System.Linq;
using System.Windows.Forms;
using Interop.Rational.RationalRose;
using com.rational.rose.rte.wm;
using com.rational.rose.rte.wm.constants;
using Xunit;

namespace Tests
{
	/// <summary>The web add-in's activation, context-menu enabling rules and deactivation, as the host drives them.</summary>
	public class WebAddinTests : WebModelerSession
	{
		/// <summary>The menu items of this type, each as its internal name or, for a separator or submenu, its caption.</summary>
		string[] menu(short itemType)
		{
			// Separators and submenu markers have an empty internal name, so their caption is used
			// instead.
			return HostAddIn.ContextMenuItems.Where(i => i.ItemType == itemType).Select(i => i.InternalName != "" ? i.InternalName : i.Caption).ToArray();
		}

		/// <summary>Selects the items, opens the context menu of this type and gives the internal names enabled.</summary>
		string[] enabled(short itemType, params IRoseItem[] items)
		{
			select(items);
			Addin.OnEnableContextMenuItems(Rose, itemType);
			// Only items with an internal name and menu state 1 are returned, in menu order.
			return HostAddIn.ContextMenuItems.Where(i => i.ItemType == itemType && i.InternalName != "" && i.MenuState == 1).Select(i => i.InternalName).ToArray();
		}

		/// <summary>The faults the control center caught and reported.</summary>
		static string[] crashes()
		{
			return WebModelerFactory.Instance.ReportingFacade.StatusMessageSummary.Errors;
		}

		[Fact]
		public void ActivationAddsThePackageAndClassMenus()
		{
			string wm = DialogProperties.ContextMenu.SUBMENU_WM, add = DialogProperties.ContextMenu.SUBMENU_NEW;

			// Each "EndSubmenu" closes the nearest open submenu: the first closes the new-item
			// submenu, the second the add-in's own submenu.
			Assert.Equal(new[] { "Separator", wm, add, "5", "1", "2", "EndSubmenu", "Separator", "6", "7", "EndSubmenu" }, menu(2));
			Assert.Equal(new[] { "Separator", wm, add, "3", "4", "9", "10", "8", "EndSubmenu", "11", "6", "7", "EndSubmenu" }, menu(4));
		}

		[Fact]
		public void TheItemsEnabledFollowTheSelection()
		{
			IRoseCategory site = addVirtualDirectory("site", "/srv/site");
			pick("1", site);
			pick("2", site);
			IRoseClass page = site.Classes.GetFirst("ClientPage"), serverPage = site.Classes.GetFirst("ServerPage");
			pick("3", page);
			IRoseClass drawnServerPage = site.AddClass("drawn");
			drawnServerPage.Stereotype = "Server Page";

			// A folder inside a virtual directory enables the same items as the directory, while a
			// package outside any directory offers only "5".
			Assert.Equal(new[] { "1", "2", "6", "7" }, enabled(2, site));
			Assert.Equal(new[] { "1", "2", "6", "7" }, enabled(2, site.AddCategory("images")));
			Assert.Equal(new[] { "5" }, enabled(2, Model.RootCategory.AddCategory("lib")));
			Assert.Empty(enabled(2, Model.RootUseCaseCategory.AddCategory("actors")));
			Assert.Equal(new[] { "3", "6", "7" }, enabled(4, page));
			Assert.Equal(new[] { "4", "9", "10", "6", "7" }, enabled(4, page.GetAllNestedClasses().GetFirst("Form")));
			Assert.Equal(new[] { "6", "7" }, enabled(4, serverPage));
			Assert.True(Addin.OnEnableContextMenuItems(Rose, 4));
			// A server page drawn by hand enables "8", unlike the one made with pick "2".
			Assert.Equal(new[] { "8", "6", "7" }, enabled(4, drawnServerPage));
			// With both classes selected only "6" and "7", the items each enables on its own,
			// remain.
			Assert.Equal(new[] { "6", "7" }, enabled(4, serverPage, page));
			Assert.Empty(enabled(4, Model.RootCategory.AddClass("Plain")));
			select(site);
			Assert.True(Addin.OnEnableStandardSpecContextMenuItem(Rose, site));
			Assert.Empty(crashes());
		}

		[Fact]
		public void AnEmptySelectionIsNoFault()
		{
			select();

			// With nothing selected the call returns false, and no error is recorded.
			Assert.False(Addin.OnEnableContextMenuItems(Rose, 4));
			Assert.Empty(crashes());
			Assert.False(Addin.OnEnableStandardSpecContextMenuItem(Rose, null));
		}

		[Fact]
		public void DeactivationCompletes()
		{
			// The session's Dispose deactivates once more after this.
			Addin.OnDeactivate(Rose);

			Assert.Empty(crashes());
		}
	}
}
