/*
 * Drives code generation end to end against a temporary copy of the data/fe sample site, which
 * each test instance creates in its constructor and removes in Dispose, so every test starts from
 * the sample files and can compare its output with them. A test adds a virtual directory over the
 * copy, builds pages, forms and inputs through numbered context-menu picks, and generates code.
 * Dialog answers are queued before the pick that opens each dialog. The written file text is then
 * compared with the sample or with an exact expected string, and withPreference swaps a stored
 * user preference around a single job.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Interop.Rational.RationalRose;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.wm;
using com.rational.rose.rte.wm.interaction.dialogs;
using com.rational.rose.rte.wm.interaction.wizards;
using com.rational.rose.rte.wm.persistantStorage;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Code generation and browse code as the user runs them: a virtual directory on a copy of
	/// data/fe, pages, forms and inputs added from the context menu, "Generate Code" (6) with its
	/// wizard finished, "Browse Code" (11).
	/// </summary>
	public class CodeGenerationTests : WebModelerSession
	{
		/// <summary>
		/// Goes three folders up from the build output folder to reach data/fe beside the test
		/// project, as when the tests run from bin/&lt;configuration&gt;/&lt;framework&gt;.
		/// </summary>
		static readonly string Data = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../data/fe"));
		/// <summary>
		/// FORM and INPUT are the exact tags expected for the form and input that formWithInput
		/// creates; INPUT matches the type, name and value typed there.
		/// </summary>
		const string FORM = "<form Name=\"Form\">";
		const string INPUT = "<input Name=\"item\" Type=\"text\" Value=\"1\">";
		/// <summary>
		/// A random folder name under the temp folder keeps runs apart; the constructor creates it.
		/// </summary>
		readonly string m_site = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public CodeGenerationTests()
		{
			Directory.CreateDirectory(m_site);
			// Only top-level files are copied, because GetFiles without a search option does not
			// descend into subfolders.
			foreach (string file in Directory.GetFiles(Data))
				File.Copy(file, Path.Combine(m_site, Path.GetFileName(file)));
		}

		public override void Dispose()
		{
			// The session is disposed before the folder is deleted; a recursive Directory.Delete
			// throws if a file in it is still held open.
			base.Dispose();
			Directory.Delete(m_site, true);
		}

		/// <summary>Adds a form with a text input "item" to the page; returns the form.</summary>
		IRoseClass formWithInput(IRoseClass page)
		{
			// Command 3 on the page is followed by a lookup of a nested class named Form, the
			// first match by that name.
			pick("3", page);
			IRoseClass form = page.GetAllNestedClasses().GetFirst("Form");
			// The handler is queued before pick 4 on the form shows the dialog, and it presses OK
			// once the three fields are set.
			answer<AddInputDialog>(dialog =>
			{
				field<ComboBox>(dialog, "m_inputTypes").Text = "text";
				field<TextBox>(dialog, "m_nameEdit").Text = "item";
				field<TextBox>(dialog, "m_valueEdit").Text = "1";
				field<Button>(dialog, "m_okButton").PerformClick();
			});
			pick("4", form);
			return form;
		}

		void generate(IRoseItem item)
		{
			// Finish is pressed at once, so the wizard's defaults are taken; the handler is queued
			// before pick 6 starts generation.
			answer<FEWizardSheet>(wizard => field<Button>(wizard, "m_finishButton").PerformClick());
			pick("6", item);
		}

		string text(string file)
		{
			return File.ReadAllText(Path.Combine(m_site, file));
		}

		/// <summary>Runs the job with the user preference stored as this value, and the stored value back after.</summary>
		static void withPreference(string name, string value, Action job)
		{
			IWmPersistantStorageFacade storage = WebModelerFactory.Instance.PersistantStorageFacade;
			IPropertyContainer preferences = storage.UserPreferences;
			// The key's index is looked up once and used both to set the new value and to put the
			// saved one back.
			int key = preferences.getIndexOfKey(name);
			string saved = preferences.getValueByKey(name);
			try
			{
				preferences.setValueAtIndex(key, value);
				// The edited container is assigned back through the UserPreferences setter before
				// the job runs.
				storage.UserPreferences = preferences;
				job();
			}
			finally
			{
				// This runs even when the job throws, so a failing test does not leave the
				// preference changed for later tests.
				preferences.setValueAtIndex(key, saved);
				storage.UserPreferences = preferences;
			}
		}

		[Fact]
		public void GeneratedClientPageHoldsTheNewFormAndInputAndKeepsItsText()
		{
			// The last argument false makes this a non-ASP site; the ASP tests pass true.
			IRoseCategory site = addVirtualDirectory("site", m_site, false);
			pick("1", site);
			IRoseClass page = site.Classes.GetFirst("ClientPage");
			formWithInput(page);

			generate(page);

			string original = File.ReadAllText(Path.Combine(Data, "ClientPage.html"));
			// Example: after the line "<body>" comes a tab, FORM, CRLF, two tabs, INPUT, CRLF, a
			// tab, "</form>" and a blank line. The Replace matches only if the sample uses CRLF
			// line ends, and the rest of the file must come back unchanged.
			string added = "\t" + FORM + "\r\n\t\t" + INPUT + "\r\n\t</form>\r\n\r\n";
			Assert.Equal(original.Replace("<body>\r\n", "<body>\r\n" + added), text("ClientPage.html"));
		}

		[Theory]
		[InlineData("USER_PREFS_COMMENT", "\t\t<!--" + INPUT + "-->\r\n")]
		[InlineData("USER_PREFS_DELETE", "\t\t\r\n")]
		public void DeletedInputIsCommentedOutOrRemovedAsThePreferenceSays(string preference, string left)
		{
			IRoseCategory site = addVirtualDirectory("site", m_site, false);
			pick("1", site);
			IRoseClass page = site.Classes.GetFirst("ClientPage");
			IRoseClass form = formWithInput(page);
			generate(page);
			IRoseAttribute input = form.Attributes.GetFirst("item");
			form.DeleteAttribute(input);
			// The add-in is told of the deletion as the host would tell it, after the attribute
			// has been taken off the form and before the second generation.
			Addin.OnDeletedModelElement(Rose, input);
			withPreference("USER_PREFS_HTML_TAGS", preference, () => generate(page));

			Assert.Contains("\t" + FORM + "\r\n" + left + "\t</form>", text("ClientPage.html"));
		}

		[Theory]
		[InlineData(false, "ServerPage.jsp")]
		[InlineData(true, "ServerPage.asp")]
		public void NewServerPageIsWrittenWithItsSkeletonAndItsBuiltPageInTheBody(bool asp, string file)
		{
			// Removing the sample ASP page makes the ASP case write a new page; File.Delete does
			// not throw when the file is absent.
			File.Delete(Path.Combine(m_site, "ServerPage.asp"));
			IRoseCategory site = addVirtualDirectory("site", m_site, asp);
			pick("2", site);
			IRoseClass page = site.Classes.GetFirst("ServerPage");
			IRoseClass built = page.GetAllNestedClasses().GetFirst("ServerPage_Client");
			// The form goes on the nested ServerPage_Client class, and the operation check becomes
			// the JavaScript function in the expected text.
			formWithInput(built);
			built.AddOperation("check", "");

			generate(page);

			// The whole file must equal this skeleton, with the form indented one level deeper
			// than in the client page.
			Assert.Equal("<html>\r\n\t<body>\r\n\t\t" + FORM + "\r\n\t\t\t" + INPUT + "\r\n\t\t</form>\r\n\r\n"
				+ "\t\t<script language=\"JavaScript\">\r\nfunction check()\r\n{\r\n}\r\n\t\t</script>\r\n\t</body>\r\n</html>", text(file));
		}

		[Fact]
		public void DeletedAspFunctionIsCommentedOutLineByLine()
		{
			IRoseCategory site = addVirtualDirectory("site", m_site, true);
			pick("2", site);

			// The two preferences are nested, so both hold during generation and are restored in
			// reverse order.
			withPreference("USER_PREFS_FUNCTIONS", "USER_PREFS_COMMENT", () =>
				withPreference("USER_PREFS_SERVER_SCRIPT_TAGS", "USER_PREFS_COMMENT", () => generate(site.Classes.GetFirst("ServerPage"))));

			// The Set line and each line of function total must come out with VBScript's
			// apostrophe comment mark, inside the <% %> block.
			Assert.Contains("<%\r\n\r\n' Set cart = Server.CreateObject(\"Shop.Cart\")\r\n\r\n\r\n' Function total(ByVal price, count)\r\n' total = price * count\r\n' End Function\r\n\r\n%>", text("ServerPage.asp"));
		}

		[Fact]
		public void AddedAspFunctionGoesIntoTheFirstScriptBlock()
		{
			// The sample page is replaced by a single script block whose code starts on the same
			// line as <% after two spaces.
			File.WriteAllText(Path.Combine(m_site, "ServerPage.asp"), "<%  x = 1\r\n%>");
			IRoseCategory site = addVirtualDirectory("site", m_site, true);
			pick("2", site);
			IRoseClass page = site.Classes.GetFirst("ServerPage");
			page.AddOperation("check", "");

			generate(page);

			// The new function goes right after <% and a line break, ahead of the existing code,
			// which keeps its two spaces.
			Assert.EndsWith("<%\r\nFunction check()\r\nEnd Function\r\n  x = 1\r\n%>", text("ServerPage.asp"));
		}

		[Fact]
		public void BrowseCodeAsksTheHostToOpenThePageFile()
		{
			IRoseCategory site = addVirtualDirectory("site", m_site, false);
			pick("1", site);

			Assert.True(pick("11", site.Classes.GetFirst("ClientPage")));

			// The recorded path may use backslashes, so they become forward slashes and the path
			// is made full before the comparison.
			Assert.Equal(Path.Combine(m_site, "ClientPage.html"), Path.GetFullPath(Rose.OpenedFiles[0].Replace('\\', '/')));
		}

		[Fact]
		public void AFileReadInCanBeWrittenBack()
		{
			IFileSystemElement file = new FileSystemElement(Path.Combine(m_site, "ClientPage.html"));
			file.readInFile();

			// writeFile reports success with true, and the text read back must equal the untouched
			// sample.
			Assert.True(file.writeFile(file.CharacterBuffer.asString()));
			Assert.Equal(File.ReadAllText(Path.Combine(Data, "ClientPage.html")), text("ClientPage.html"));
		}
	}
}
