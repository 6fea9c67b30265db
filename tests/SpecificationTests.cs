/*
 * Opens the web add-in's specification sheets through OnPropertySpecOpen and its preferences sheet
 * through OnEditUserPreferences. Each sheet and editor is answered from a timer armed beforehand,
 * because the host call blocks until the sheet closes. The tests then check three things: what the
 * sheet listed, the WM_ATTRIBUTES tag string, and the model element itself. The preference test
 * puts the original value back in the current user's registry key whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Interop.Rational.RationalRose;
using Microsoft.Win32;
using com.rational.rose.rte.wm.interaction.dialogs;
using com.rational.rose.rte.wm.interaction.dublin;
using com.rational.rose.rte.wm.persistantStorage;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Specification sheets (the host's OnPropertySpecOpen) and user preferences (tools menu) through
	/// the web add-in on the stand-in host; the sheets answered as a user would.
	/// </summary>
	public class SpecificationTests : WebModelerSession
	{
		/// <summary>A form in a client page in a JSP virtual directory, made with the add-in's menu items.</summary>
		IRoseClass form()
		{
			IRoseCategory vd = addVirtualDirectory("site", "/tmp/site");
			pick("1", vd);
			// The first pick leaves the page as the directory's first class, and the second leaves
			// the form as the page's first nested class; host collections count from 1.
			IRoseClass page = vd.Classes.GetAt(1);
			pick("3", page);
			return page.GetAllNestedClasses().GetAt(1);
		}

		/// <summary>The rows of a sheet's list, as shown.</summary>
		static Dictionary<string, string> rows(Form sheet, string list)
		{
			// Keys come from the first column and values from the second subitem, so two rows with
			// the same text make ToDictionary throw.
			return field<ListView>(sheet, list).Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[1].Text);
		}

		/// <summary>The user shows the list's tab, double-clicks the row and answers its editor.</summary>
		static void edit<TEditor>(Form sheet, string list, string row, Action<TEditor> user) where TEditor : Form
		{
			ListView view = field<ListView>(sheet, list);
			if (view.Parent is TabPage)
				((TabControl) view.Parent.Parent).SelectedTab = (TabPage) view.Parent;
			// Clearing first makes the named row the only selection when the double-click is
			// raised; First throws when no row has that text.
			view.SelectedItems.Clear();
			view.Items.Cast<ListViewItem>().First(i => i.Text == row).Selected = true;
			// The answer is armed before the double-click because the editor shows modally and the
			// call returns only after it closes.
			answer(user);
			// OnDoubleClick is protected on Control, so reflection raises the list's double-click
			// as a mouse would.
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { EventArgs.Empty });
		}

		static void editValue(Form sheet, string tag, string value)
		{
			edit<AttributeSpecSheet>(sheet, "GeneralListView", tag, a =>
			{
				field<TextBox>(a, "edit2").Text = value;
				field<Button>(a, "okButton").PerformClick();
			});
		}

		/// <summary>Clicks the sheet's button; a sheet the click left open is closed, so the test fails instead of waiting.</summary>
		static void click(Form sheet, string button)
		{
			field<Button>(sheet, button).PerformClick();
			if (!sheet.IsDisposed && sheet.Visible)
				sheet.Dispose();
		}

		bool openSpec(IRoseItem item)
		{
			select(item);
			return Addin.OnPropertySpecOpen(Rose, item);
		}

		static string tags(IRoseItem item)
		{
			// Tags are held as one property string under the "Web Modeler" tool, and the tests
			// match "|name=value|" pieces within it.
			return item.GetPropertyValue("Web Modeler", "WM_ATTRIBUTES");
		}

		[Fact]
		public void FormSpecificationShowsTagsAndWritesEditsOnOkOnly()
		{
			IRoseClass theForm = form();
			Dictionary<string, string> shown = null;
			answer<FormPropertySheet>(s =>
			{
				// Rows are read before the edits, so shown holds the values the sheet opened with.
				shown = rows(s, "GeneralListView");
				editValue(s, "Title", "Login");
				click(s, "OK");
			});
			Assert.True(openSpec(theForm));
			Assert.Equal("Form", shown["Name"]);
			Assert.Contains("Method", shown.Keys);
			Assert.Contains("|Title=Login|", tags(theForm));

			// The same tag is edited again but cancelled, and the value written by the first round
			// must survive.
			answer<FormPropertySheet>(s =>
			{
				editValue(s, "Title", "Other");
				click(s, "CancelButton");
			});
			Assert.True(openSpec(theForm));
			Assert.Contains("|Title=Login|", tags(theForm));
		}

		[Fact]
		public void InputSpecificationWritesTagsTypeAndInitialValue()
		{
			IRoseClass theForm = form();
			// Armed before pick "4", which shows the add dialog; its first input type is the one
			// the sheet later lists as "text".
			answer<AddInputDialog>(d =>
			{
				field<TextBox>(d, "m_nameEdit").Text = "user";
				field<ComboBox>(d, "m_inputTypes").SelectedIndex = 0;
				field<Button>(d, "m_okButton").PerformClick();
			});
			pick("4", theForm);
			IRoseAttribute input = theForm.Attributes.GetAt(1);
			Dictionary<string, string> shown = null;
			answer<InputPropertySheet>(s =>
			{
				shown = rows(s, "GeneralListView");
				editValue(s, "Value", "guest");
				// The rename is made in the same sheet after the value, and both reach the
				// attribute itself, not only its tags.
				editValue(s, "Name", "login");
				click(s, "OK");
			});
			Assert.True(openSpec(input));
			Assert.Equal("user", shown["Name"]);
			Assert.Equal("text", shown["Type"]);
			Assert.Contains("|Value=guest|", tags(input));
			Assert.Equal("guest", input.InitValue);
			Assert.Equal("login", input.Name);
		}

		[Fact]
		public void ElementsWithoutSheetAreNotHandledAndEventsStillHeard()
		{
			// False leaves the specification to the host for a plain class, for a class given the
			// server-page stereotype by hand outside any virtual directory, and for a module.
			Assert.False(openSpec(Model.RootCategory.AddClass("Plain")));
			IRoseClass loose = Model.RootCategory.AddClass("Loose");
			loose.Stereotype = "Server Page";
			Assert.False(openSpec(loose));
			Assert.False(openSpec(Model.RootSubsystem.AddModule("m")));
			Assert.True(WmDublinControlCenter.startListening);
		}

		[Fact]
		public void ChangedPreferenceIsReadBackByNewStorageManager()
		{
			const string KEY = "Software\\Rational Software\\Rose\\AddIns\\Web Modeler", NAME = "USER_PREFS_DYNAMIC_RESOLVE_PATHS";
			string before = new WmPersistantStorageManager().UserPreferences.getValueByKey(NAME);
			try
			{
				answer<UserPreferencesPropertySheet>(s =>
				{
					// The fourth row is edited by its own text, so the test does not depend on the
					// row's label.
					edit<AttributeChoiceByKeySpecSheet>(s, "GeneralListView", field<ListView>(s, "GeneralListView").Items[3].Text, a =>
					{
						// The choice is the one opposite to the stored value, so the assertion
						// below expects the other string.
						field<ComboBox>(a, "edit2").SelectedIndex = before == "TRUE" ? 1 : 0;
						field<Button>(a, "okButton").PerformClick();
					});
					click(s, "OK");
				});
				Addin.OnEditUserPreferences(Rose);
				Assert.Equal(before == "TRUE" ? "FALSE" : "TRUE", new WmPersistantStorageManager().UserPreferences.getValueByKey(NAME));
			}
			finally
			{
				// Runs even when an assertion fails, so later sessions start from the same
				// preference.
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KEY, true))
					key.SetValue(NAME, before);
			}
		}
	}
}
