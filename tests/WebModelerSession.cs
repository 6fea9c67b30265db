using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Interop.Rational.RationalRose;
using com.rational.rose.rte.wm.interaction.dialogs;
using com.rational.rose.rte.wm.interaction.dublin;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The web add-in as the host runs it: the installer's settings, the stand-in host with the add-in
	/// registered as "Web Modeler", the add-in created by its ProgId and activated; deactivated after.
	/// Tests select items, pick menu items and answer dialogs as the user would.
	/// </summary>
	[Collection("SharedServices")]
	public abstract class WebModelerSession : IDisposable
	{
		protected readonly RoseApplicationClass Rose = new RoseApplicationClass();
		protected readonly DublinWebModelerAddin Addin;

		protected WebModelerSession()
		{
			Host.HostStart.installSettings(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../..")));
			Addin = (DublinWebModelerAddin) Host.HostStart.activate(Rose, "Web Modeler", "wm-xml.DublinWebModelerAddin");
		}

		public virtual void Dispose()
		{
			Addin.OnDeactivate(Rose);
		}

		protected RoseModelClass Model { get { return (RoseModelClass) Rose.CurrentModel; } }

		protected RoseAddInClass HostAddIn
		{
			get { return (RoseAddInClass) Rose.AddInManager.AddIns.GetAt(1); }
		}

		protected void select(params IRoseItem[] items)
		{
			Model.Selection.Clear();
			Model.Selection.AddRange(items);
		}

		/// <summary>Selects the items and picks the context-menu item with this internal name.</summary>
		protected bool pick(string internalName, params IRoseItem[] items)
		{
			select(items);
			return Addin.OnSelectedContextMenuItem(Rose, internalName);
		}

		/// <summary>A virtual directory made with the add-in's menu item "5", its dialog answered.</summary>
		protected IRoseCategory addVirtualDirectory(string name, string location, bool asp = false)
		{
			answer<AddVirtualRootDialog>(dialog =>
			{
				field<RadioButton>(dialog, asp ? "m_aspRadioButton" : "m_jspRadioButton").Checked = true;
				field<TextBox>(dialog, "m_virtualDirectoryName").Text = name;
				field<TextBox>(dialog, "m_urlName").Text = "http://localhost/" + name;
				field<TextBox>(dialog, "m_virtualDirectoryLocation").Text = location;
				field<Button>(dialog, "m_okButton").PerformClick();
			});
			pick("5", Model.RootCategory);
			return Model.RootCategory.Categories.GetFirst(name);
		}

		/// <summary>Answers the first form of type T that shows, from the dialog's message loop, as a user would.</summary>
		internal static void answer<T>(Action<T> user) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (form == null)
					return;
				timer.Dispose();
				user(form);
			};
			timer.Start();
		}

		/// <summary>A private field of a form or page, as the user sees its control.</summary>
		internal static T field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				System.Reflection.FieldInfo info = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
				if (info != null)
					return (T) info.GetValue(owner);
			}
			throw new ArgumentException(name);
		}
	}
}
