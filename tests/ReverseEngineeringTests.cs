using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Interop.Rational.RationalRose;
using com.rational.rose.rte.wm;
using com.rational.rose.rte.wm.interaction.dublin;
using com.rational.rose.rte.wm.interaction.wizards;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Reverse engineering the small site under data/re (index.html with a link and a form, shop.asp
	/// with a function and an include of inc/footer.asp) into the stand-in host's model, through the
	/// add-in's tools menu and context menu, the wizard answered as a user would.
	/// </summary>
	public class ReverseEngineeringTests : WebModelerSession
	{
		static readonly string Site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../data/re"));

		/// <summary>A copy of the site in a temporary folder, for tests that change its files.</summary>
		static string copySite()
		{
			string copy = Path.Combine(Path.GetTempPath(), "ReverseEngineeringTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(copy);
			foreach (string file in Directory.GetFiles(Site, "*", SearchOption.AllDirectories))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(copy + file.Substring(Site.Length)));
				File.Copy(file, copy + file.Substring(Site.Length));
			}
			return copy;
		}

		/// <summary>Tools menu "reverse engineer a new web application": the wizard's pages answered, every file kept.</summary>
		void newWebApplication(string folder)
		{
			answer<REWizardSheet>(wizard =>
			{
				field<Button>(wizard, "m_nextButton").PerformClick();
				object page = field<Hashtable>(wizard, "m_pages")[REWizardSheet.SELECT_DIRECTORY_PAGE];
				field<RadioButton>(page, "m_aspRadioButton").Checked = true;
				field<TextBox>(page, "m_urlName").Text = "shop";
				field<TextBox>(page, "m_virtualDirectoryName").Text = "Shop";
				field<TextBox>(page, "m_virtualDirectoryLocation").Text = folder;
				field<Button>(wizard, "m_nextButton").PerformClick();
				field<Button>(wizard, "m_nextButton").PerformClick();
				field<Button>(wizard, "m_finishButton").PerformClick();
			});
			Addin.OnReverseEngineerNew(Rose);
		}

		/// <summary>Context menu "7" on the items: the file page answered (the unticked files left out), the completion page's text returned.</summary>
		string reverseAgain(IRoseItem item, params string[] untick)
		{
			string summary = null;
			answer<REWizardSheet>(wizard =>
			{
				ListView files = field<ListView>(field<Hashtable>(wizard, "m_pages")[REWizardSheet.SELECT_FILE_PAGE], "fileList");
				foreach (ListViewItem file in files.Items)
					file.Checked = !untick.Contains(file.Text);
				field<Button>(wizard, "m_nextButton").PerformClick();
				summary = field<RichTextBox>(field<object>(wizard, "m_completionPage"), "m_summary").Text;
				field<Button>(wizard, "m_finishButton").PerformClick();
			});
			// An error box (the wizard's answer to a fault) is closed and reported, not left waiting.
			string error = null;
			Timer closer = new Timer();
			closer.Interval = 200;
			closer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
				if (box != null)
				{
					error = box.Text;
					box.Close();
				}
			};
			closer.Start();
			Assert.True(pick("7", item));
			closer.Dispose();
			Assert.Null(error);
			return summary;
		}

		static T[] all<T>(short count, Func<short, T> getAt)
		{
			return Enumerable.Range(1, count).Select(i => getAt((short) i)).ToArray();
		}

		IRoseCategory Shop
		{
			get { return all(Model.RootCategory.Categories.Count, Model.RootCategory.Categories.GetAt).Single(c => c.Name == "Shop"); }
		}

		IRoseClass page(string name)
		{
			return all(Shop.Classes.Count, Shop.Classes.GetAt).Single(c => c.Name == name);
		}

		/// <summary>The value of a tag the add-in keeps on the item (its tag sets hold "key=value|…").</summary>
		static string tag(IRoseItem item, string name)
		{
			return ((RoseItemClass) item).Properties("Web Modeler").SelectMany(set => set.Value.Split('|'))
				.Where(pair => pair.StartsWith(name + "=")).Select(pair => pair.Substring(name.Length + 1)).Single();
		}

		static IRoseAssociation[] associations(IRoseClass theClass, string stereotype)
		{
			IRoseAssociationCollection associations = theClass.GetAssociations();
			return all(associations.Count, associations.GetAt).Where(a => a.Stereotype == stereotype).ToArray();
		}

		[Fact]
		public void ANewWebApplicationBecomesAVirtualDirectoryWithItsPagesFormsAndLinks()
		{
			newWebApplication(Site);

			Assert.Equal("Virtual Directory", Shop.Stereotype);
			Assert.Equal(Site, tag(Shop, "Physical Location"));
			Assert.Equal("Asp", tag(Shop, "Platform"));
			Assert.Equal("Client Page", page("index.html").Stereotype);
			Assert.Equal("index.html", tag(page("index.html"), "File Name"));
			IRoseClass shop = page("shop.asp");
			Assert.Equal("Server Page", shop.Stereotype);
			Assert.Equal("Client Page", shop.GetAllNestedClasses().GetAt(1).Stereotype);
			Assert.Equal(new[] { "price", "count" }, all(shop.Operations.GetAt(1).Parameters.Count, shop.Operations.GetAt(1).Parameters.GetAt).Select(p => p.Name));

			IRoseClass form = page("index.html").GetAllNestedClasses().GetAt(1);
			Assert.Equal("HTML Form", form.Stereotype);
			Assert.Equal("order", tag(form, "Name"));
			IRoseAttribute input = form.Attributes.GetAt(1);
			Assert.Equal("HTML Input", input.Stereotype);
			Assert.Equal("1", tag(input, "Value"));

			IRoseAssociation link = associations(page("index.html"), "Link").Single();
			Assert.Same(shop, link.Role1.GetSupplier());
			Assert.Equal("shop.asp", tag(link, "HREF"));
			IRoseClass footer = (IRoseClass) associations(shop, "Include").Single().Role1.GetSupplier();
			Assert.Equal("footer.asp", footer.Name);
			Assert.Equal("inc", footer.ParentCategory.Name);
			Assert.Same(shop, associations(form, "Submit").Single().Role1.GetSupplier());

			// The new package has the focus; the wizard's values are remembered for the next time.
			Assert.Same(Shop, Rose.BrowserSelections.Last());
			Assert.Equal(Site, WebModelerFactory.Instance.PersistantStorageFacade.LastVirtualDirectoryLocation);
		}

		[Fact]
		public void ReverseEngineeringAgainBringsTheChangedFilesIntoTheModel()
		{
			string copy = copySite();
			string index = Path.Combine(copy, "index.html");
			// A select without a name gets a default attribute name; it is then deleted from the file.
			File.WriteAllText(index, File.ReadAllText(index).Replace("</form>", "<select></select>\n</form>"));
			newWebApplication(copy);
			File.WriteAllText(index, File.ReadAllText(index).Replace("<select></select>\n</form>", "<input type=\"text\" name=\"email\">\n</form>"));
			File.WriteAllText(Path.Combine(copy, "shop.asp"), "<html>\n<body>\n<!-- #include file=\"inc/footer.asp\" -->\n</body>\n</html>\n");

			string summary = reverseAgain(Shop);
			Directory.Delete(copy, true);

			IRoseClass form = page("index.html").GetAllNestedClasses().GetAt(1);
			Assert.Equal(new[] { "item", "email" }, all(form.Attributes.Count, form.Attributes.GetAt).Select(a => a.Name));
			Assert.Equal(0, page("shop.asp").Operations.Count);
			// What did not change stays once.
			Assert.Single(associations(page("index.html"), "Link"));
			Assert.Single(associations(page("shop.asp"), "Include"));
			Assert.Contains("order", summary);
		}

		[Fact]
		public void ReverseEngineeringAgainLeavesPagesWithoutFileAndUntickedFilesAlone()
		{
			string copy = copySite();
			newWebApplication(copy);
			// A page drawn in the model has no file yet; shop.asp changes but is unticked in the wizard.
			Shop.AddClass("draft").Stereotype = "Client Page";
			File.WriteAllText(Path.Combine(copy, "shop.asp"), "<html>\n</html>\n");
			File.WriteAllText(Path.Combine(copy, "index.html"), File.ReadAllText(Path.Combine(copy, "index.html")).Replace("value=\"1\"", "value=\"2\""));

			reverseAgain(Shop, "shop.asp");
			Directory.Delete(copy, true);

			Assert.Equal("Client Page", page("draft").Stereotype);
			Assert.Equal("2", tag(page("index.html").GetAllNestedClasses().GetAt(1).Attributes.GetAt(1), "Value"));
			Assert.Equal("total", page("shop.asp").Operations.GetAt(1).Name);
		}

		[Fact]
		public void AnEmptyFolderACancelledWizardOrNoSelectionLeaveTheModelAsItWas()
		{
			string empty = Path.Combine(Path.GetTempPath(), "ReverseEngineeringTests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(empty);
			short categories = Model.RootCategory.Categories.Count;

			newWebApplication(empty);
			answer<REWizardSheet>(wizard => field<Button>(wizard, "m_cancelButton").PerformClick());
			Addin.OnReverseEngineerNew(Rose);
			select();
			Addin.OnReverseEngineer(Rose);
			Directory.Delete(empty);

			Assert.Equal(categories, Model.RootCategory.Categories.Count);
			// Host events are heard again after each run.
			Assert.True(WmDublinControlCenter.startListening);
		}
	}
}
