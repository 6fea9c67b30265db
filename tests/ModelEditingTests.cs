/*
 * Drives the add-in's context menu: each test registers the answer for the next dialog, picks a
 * menu item by its number on a model item, and then checks what the host's model holds. The checks
 * cover the new element's stereotype, its tagged values as one "key=value|" string, nested classes
 * and their associations, and which item was last selected and opened for editing. answerOk fills
 * named dialog fields and presses OK, and addVirtualDirectory makes the "site" package on which
 * the page tests build.
 */
using System.Linq;
using System.Windows.Forms;
using Interop.Rational.RationalRose;
using Xunit;

namespace Tests
{
	/// <summary>The model-editing items of the web add-in's context menu, picked on the stand-in host with the
	/// dialogs answered: the new element, its stereotype and tags in the host's model, and the focus on it.</summary>
	public class ModelEditingTests : WebModelerSession
	{
		/// <summary>The item's tagged values as the host keeps them ("key=value|…").</summary>
		static string tags(IRoseItem item)
		{
			// Read from the "Web Modeler" tool's WM_ATTRIBUTES property, through the concrete
			// class because the interface lacks GetPropertyValue.
			return ((RoseItemClass) item).GetPropertyValue("Web Modeler", "WM_ATTRIBUTES");
		}

		static IRoseClass nested(IRoseClass owner, string name)
		{
			return owner.GetAllNestedClasses().GetFirst(name);
		}

		/// <summary>The association between the two classes.</summary>
		static IRoseAssociation association(IRoseClass from, IRoseClass to)
		{
			IRoseAssociationCollection associations = from.GetAssociations();
			// Host collections are 1-based with short indexes. Either role may hold the supplier,
			// and Single fails the test when there is no such association or more than one.
			return Enumerable.Range(1, associations.Count).Select(i => associations.GetAt((short) i)).Single(a => a.Role1.GetSupplier() == to || a.Role2.GetSupplier() == to);
		}

		/// <summary>Answers the next dialog with these text fields (field name, text pairs) and presses OK.</summary>
		static void answerOk(params string[] fields)
		{
			answer<Form>(dialog =>
			{
				// Arguments come in pairs, e.g. ("m_urlName", "shop"). Setting Text through
				// Control serves text boxes and other controls alike, such as m_inputTypes.
				for (int i = 0; i < fields.Length; i += 2)
					field<Control>(dialog, fields[i]).Text = fields[i + 1];
				field<Button>(dialog, "m_okButton").PerformClick();
			});
		}

		IRoseCategory addVirtualDirectory()
		{
			// Unlike the full dialog test, no platform button is set, so the dialog's default
			// platform is used.
			answerOk("m_virtualDirectoryName", "site", "m_urlName", "shop", "m_virtualDirectoryLocation", "/srv/site");
			pick("5", Model.RootCategory);
			return Model.RootCategory.Categories.GetFirst("site");
		}

		void assertFocusedForRename(IRoseItem item)
		{
			// Only the last entries count, so earlier selections made while building the model do
			// not matter. Same compares references.
			Assert.Same(item, Rose.BrowserSelections.Last());
			Assert.Same(item, Rose.ItemsOpenedForEdit.Last());
		}

		[Fact]
		public void AVirtualDirectoryIsAddedWithItsTags()
		{
			answer<Form>(dialog =>
			{
				field<RadioButton>(dialog, "m_aspRadioButton").Checked = true;
				field<TextBox>(dialog, "m_virtualDirectoryName").Text = "site";
				field<TextBox>(dialog, "m_urlName").Text = "shop";
				field<TextBox>(dialog, "m_virtualDirectoryLocation").Text = "/srv/site";
				field<Button>(dialog, "m_okButton").PerformClick();
			});
			Assert.True(pick("5", Model.RootCategory));

			IRoseCategory site = Model.RootCategory.Categories.GetFirst("site");
			Assert.Equal("Virtual Directory", site.Stereotype);
			// The whole string is compared, so the key order and the trailing '|' must match
			// exactly.
			Assert.Equal("Platform=Asp|URL Name=shop|Virtual Directory Name=site|Physical Location=/srv/site|", tags(site));
			Assert.Same(site, Rose.BrowserSelections.Last());
		}

		[Fact]
		public void AVirtualDirectoryWithoutNameIsRefusedAndTheModelIsUnchanged()
		{
			bool refused = false;
			answer<Form>(dialog =>
			{
				field<TextBox>(dialog, "m_virtualDirectoryLocation").Text = "/srv/site";
				// The message box opened by OK blocks PerformClick. This WinForms timer ticks
				// every 50 ms inside that box's message loop, closes the first other visible form
				// it finds and then stops itself, which lets the click return.
				Timer messageBox = new Timer { Interval = 50 };
				messageBox.Tick += delegate
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != dialog);
					if (box == null)
						return;
					messageBox.Dispose();
					box.Close();
				};
				messageBox.Start();
				field<Button>(dialog, "m_okButton").PerformClick();
				// A dialog still visible after OK means the entry was refused. Cancel then closes
				// it so the pick can finish.
				refused = dialog.Visible;
				field<Button>(dialog, "m_cancelButton").PerformClick();
			});
			pick("5", Model.RootCategory);

			Assert.True(refused);
			Assert.Equal(0, Model.RootCategory.Categories.Count);
		}

		[Fact]
		public void AClientPageIsAddedToAVirtualDirectoryAndBuiltByAServerPage()
		{
			IRoseCategory site = addVirtualDirectory();
			// Made directly in the host with a stereotype, not through the menu, so menu "8" is
			// the only thing that builds its client page, named owner + "_Client".
			IRoseClass cart = site.AddClass("cart");
			cart.Stereotype = "Server Page";

			pick("1", site);
			IRoseClass page = site.Classes.GetFirst("ClientPage");
			Assert.Equal("Client Page", page.Stereotype);
			// The key is checked with an empty value between separators, so it must follow another
			// pair.
			Assert.Contains("|BgColor=|", tags(page));
			assertFocusedForRename(page);

			pick("8", cart);
			IRoseClass built = nested(cart, "cart_Client");
			Assert.Equal("Client Page", built.Stereotype);
			Assert.Equal("Build", association(cart, built).Stereotype);
			assertFocusedForRename(built);
		}

		[Fact]
		public void AServerPageIsAddedWithItsBuiltClientPage()
		{
			IRoseCategory site = addVirtualDirectory();

			pick("2", site);

			IRoseClass serverPage = site.Classes.GetFirst("ServerPage");
			Assert.Equal("Server Page", serverPage.Stereotype);
			Assert.Contains("|ContentType=|", tags(serverPage));
			IRoseClass built = nested(serverPage, "ServerPage_Client");
			Assert.Equal("Client Page", built.Stereotype);
			Assert.Equal("Build", association(serverPage, built).Stereotype);
			assertFocusedForRename(serverPage);
		}

		[Fact]
		public void AFormIsAddedToAClientPage()
		{
			IRoseCategory site = addVirtualDirectory();
			pick("1", site);
			IRoseClass page = site.Classes.GetFirst("ClientPage");

			pick("3", page);

			IRoseClass form = nested(page, "Form");
			Assert.Equal("HTML Form", form.Stereotype);
			Assert.Contains("|Name=Form|", tags(form));
			IRoseAssociation aggregation = association(page, form);
			// Either end may carry the aggregation.
			Assert.True(aggregation.Role1.Aggregate || aggregation.Role2.Aggregate);
			assertFocusedForRename(form);
		}

		[Fact]
		public void InputSelectAndTextareaAreAddedToAForm()
		{
			IRoseCategory site = addVirtualDirectory();
			pick("1", site);
			IRoseClass page = site.Classes.GetFirst("ClientPage");
			pick("3", page);
			IRoseClass form = nested(page, "Form");

			// Each answer is registered just before the pick that opens its dialog: "4" for an
			// input, "9" for a select, "10" for a textarea.
			answerOk("m_inputTypes", "password", "m_idEdit", "pw", "m_nameEdit", "secret", "m_valueEdit", "x");
			pick("4", form);
			IRoseAttribute input = form.Attributes.GetFirst("secret");
			// Stereotype, type and initial value are checked together as one array.
			Assert.Equal(new[] { "HTML Input", "password", "x" }, new[] { input.Stereotype, input.Type, input.InitValue });
			Assert.Contains("|ID=pw|", tags(input));
			Assert.Contains("|Name=secret|", tags(input));
			Assert.Contains("|Type=password|", tags(input));
			Assert.Same(input, Rose.BrowserSelections.Last());

			answerOk("m_idEdit", "c", "m_nameEdit", "city");
			pick("9", form);
			IRoseAttribute select = form.Attributes.GetFirst("city");
			Assert.Equal("HTML Select", select.Stereotype);
			Assert.Contains("|ID=c|", tags(select));
			Assert.Same(select, Rose.BrowserSelections.Last());

			answerOk("m_idEdit", "n", "m_nameEdit", "notes");
			pick("10", form);
			IRoseAttribute textarea = form.Attributes.GetFirst("notes");
			Assert.Equal("HTML Textarea", textarea.Stereotype);
			Assert.Contains("|ID=n|", tags(textarea));
			Assert.Same(textarea, Rose.BrowserSelections.Last());
		}
	}
}
