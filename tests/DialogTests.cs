/*
 * Drives the add-in's dialogs and the reverse-engineering wizard directly, without a model. Each
 * test queues a handler through WebModelerSession.answer and then calls display. The handler finds
 * controls by type, caption and tab order, types values and clicks buttons, and the test checks
 * the result object it passed in. DialogSettings writes registry values before the factory is
 * initialized and deletes them afterwards. The Collection attribute keeps these tests from running
 * in parallel with others that share that state.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;
using com.rational.rose.rte.common.constants;
using com.rational.rose.rte.common.interaction;
using com.rational.rose.rte.wm;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.wm.interaction;
using com.rational.rose.rte.wm.interaction.dialogs;
using com.rational.rose.rte.wm.interaction.wizards;
using Xunit;

namespace Tests
{
	/// <summary> Sets the add-in's settings as its installer would (graphics folder; the code
	/// reads it only beside a debug output folder), starts the factory, and takes the settings
	/// away after.</summary>
	public class DialogSettings : IDisposable
	{
		/// <summary>
		/// The subkey under the local machine hive; CreateSubKey opens it if it already exists.
		/// </summary>
		const string KEY = "Software\\Rational Software\\Rose\\AddIns\\Web Modeler";
		readonly string m_debugDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public DialogSettings()
		{
			Directory.CreateDirectory(m_debugDir);
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KEY))
			{
				key.SetValue("GraphicsLocation", graphics());
				key.SetValue("DebugOutputDirectory", m_debugDir);
			}
			// The factory is initialized only after both values are written, so it can read them.
			WebModelerFactory.Instance.initialize();
		}

		public void Dispose()
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KEY, true))
			{
				// With false, DeleteValue does not throw when the value is already gone; the key
				// itself is kept.
				key.DeleteValue("GraphicsLocation", false);
				key.DeleteValue("DebugOutputDirectory", false);
			}
			Directory.Delete(m_debugDir, true);
		}

		static string graphics([CallerFilePath] string source = "")
		{
			// CallerFilePath fills source with this file's path at build time, so the graphics
			// folder is found beside the tests folder in the source tree, not under the output
			// folder.
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "001_comrationalroserte", "graphics"));
		}
	}

	// With the other tests that initialize the factory and set its settings: not in parallel.
	[Collection("SharedServices")]
	public class DialogTests : IClassFixture<DialogSettings>
	{
		static T[] all<T>(Control control) where T : Control
		{
			// The search is recursive: for each child it yields the matching descendants first,
			// then the child itself if it is a T. The control passed in is not included. Example:
			// a panel holding a button, searched for Button, yields only the button.
			return control.Controls.Cast<Control>().SelectMany(c => all<T>(c).Concat(c is T ? new[] { (T)c } : new T[0])).ToArray();
		}

		static void click(Form form, string text)
		{
			// First throws InvalidOperationException if no button has exactly that caption.
			all<Button>(form).First(b => b.Text == text).PerformClick();
		}

		[Fact]
		public void AddVirtualRootDialogReturnsWhatWasTypedOnOk()
		{
			AddVirtualRootResult result = new AddVirtualRootResult();
			WebModelerSession.answer<AddVirtualRootDialog>(dialog =>
			{
				all<RadioButton>(dialog).First(r => r.Text == DialogProperties.ReverseEngineer.ASP_PLATFORM_TEXT).Checked = true;
				// Ordered by TabIndex, boxes 0, 1 and 2 take the URL name, directory name and
				// physical location, as the asserts show.
				TextBox[] boxes = all<TextBox>(dialog).OrderBy(t => t.TabIndex).ToArray();
				boxes[0].Text = "shop";
				boxes[1].Text = "Shop";
				boxes[2].Text = "/srv/shop";
				click(dialog, CommonDialogProperties.OK_BUTTON_TEXT);
			});
			new AddVirtualRootDialog(result).display();

			Assert.IsType<UserCompleted>(result.ResultCode);
			Assert.Same(Platform.ASP, result.Platform);
			Assert.Equal("shop", result.UrlName);
			Assert.Equal("Shop", result.VirtualDirectoryName);
			Assert.Equal("/srv/shop", result.PhysicalLocation);
		}

		[Fact]
		public void AddVirtualRootDialogCancelledLeavesTheResultUnfilled()
		{
			AddVirtualRootResult result = new AddVirtualRootResult();
			WebModelerSession.answer<AddVirtualRootDialog>(dialog =>
			{
				// A location is typed before Cancel to show that cancelled input is not copied
				// into the result.
				all<TextBox>(dialog).OrderBy(t => t.TabIndex).Last().Text = "/srv/shop";
				click(dialog, CommonDialogProperties.CANCEL_BUTTON_TEXT);
			});
			new AddVirtualRootDialog(result).display();

			Assert.IsType<UserCancelled>(result.ResultCode);
			Assert.Null(result.PhysicalLocation);
		}

		[Fact]
		public void UseBeanDialogRefusesOkWithoutIdAndClass()
		{
			AddUseComponentResult result = new AddUseComponentResult();
			bool accepted = true;
			WebModelerSession.answer<AddAssociationFromJspToJavaClassDialog>(dialog =>
			{
				click(dialog, CommonDialogProperties.OK_BUTTON_TEXT);
				// After OK is pressed with the id and class left empty, the dialog result is not
				// OK; Cancel then closes it so display returns.
				accepted = dialog.DialogResult == DialogResult.OK;
				click(dialog, CommonDialogProperties.CANCEL_BUTTON_TEXT);
			});
			new AddAssociationFromJspToJavaClassDialog(result).display();

			Assert.False(accepted);
			Assert.IsType<UserCancelled>(result.ResultCode);
		}

		[Fact]
		public void ReverseEngineeringWizardListsTheFolderWithIcons()
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			// notes.txt is written too, but only the two page files are expected in the list,
			// sorted by name.
			foreach (string name in new[] { "index.jsp", "help.html", "notes.txt" })
				File.WriteAllText(Path.Combine(folder, name), "<html></html>");
			RoundTripEngineeringResult result = new RoundTripEngineeringResult(RoundTripEngineeringType.RTE_REVERSE_NEW, null);
			string[] listed = null;
			int icons = 0;
			WebModelerSession.answer<REWizardSheet>(wizard =>
			{
				click(wizard, CommonDialogProperties.NEXT_BUTTON_TEXT);
				TextBox[] boxes = all<TextBox>(wizard).OrderBy(t => t.TabIndex).ToArray();
				// The first Next leaves the opening page; boxes 1 and 2 in tab order take the
				// directory name and the folder.
				boxes[1].Text = "site";
				boxes[2].Text = folder;
				click(wizard, CommonDialogProperties.NEXT_BUTTON_TEXT);
				ListView files = all<ListView>(wizard).Single();
				listed = files.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
				// Counts items whose small image is 16 pixels wide, so both listed files need an
				// icon; an ImageIndex of -1 would throw here.
				icons = files.Items.Cast<ListViewItem>().Count(i => files.SmallImageList.Images[i.ImageIndex].Width == 16);
				click(wizard, CommonDialogProperties.CANCEL_BUTTON_TEXT);
			});
			new REWizardSheet(result, RoundTripEngineeringType.RTE_REVERSE_NEW).display();
			// The folder is deleted before the asserts, so a failing assert does not leave it
			// behind.
			Directory.Delete(folder, true);

			Assert.Equal(new[] { "help.html", "index.jsp" }, listed);
			Assert.Equal(2, icons);
			Assert.IsType<UserCancelled>(result.ResultCode);
		}
	}
}
