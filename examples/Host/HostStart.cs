using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Interop.Rational.RationalRose;
using Microsoft.Win32;
using RegistryConstants = com.rational.rose.rte.common.persistantStorage.RegistryWrapper.Constants;

namespace Host
{
	/// <summary>
	/// The host's side of starting an add-in: the settings its installer writes, and the add-in
	/// created by its ProgId, registered under its name and activated.
	/// </summary>
	public static class HostStart
	{
		/// <summary>What the add-ins' installer would write: the folders of this repository.</summary>
		public static void installSettings(string repo)
		{
			string debug = Path.Combine(repo, "examples", "Host", "debug");
			Directory.CreateDirectory(debug);
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistryConstants.WM_HKEY_LOCAL_MACHINE))
			{
				key.SetValue(RegistryConstants.GRAPHICS_KEY_VALUE_NAME, Path.Combine(repo, "001_comrationalroserte", "graphics"));
				key.SetValue(RegistryConstants.DEBUG_OUTPUT_DIRECTORY_KEY_VALUE_NAME, debug);
				key.SetValue(RegistryConstants.STATUS_OUTPUT_FILE, "status.txt");
				key.SetValue(RegistryConstants.HELPFILENAME_KEY_VALUE_NAME, "webmodeler");
			}
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistryConstants.WM_HKEY_LOCAL_MACHINE_ROSEINSTALL))
			{
				key.SetValue(RegistryConstants.HELPFILEDIR_KEY_VALUE_NAME, Path.Combine(repo, "001_comrationalroserte"));
			}
		}

		/// <summary>Registers the add-in, creates its class by ProgId as the host does, and activates it.</summary>
		public static object activate(RoseApplicationClass app, string name, string progId)
		{
			((RoseAddInManagerClass) app.AddInManager).AddAddIn(name);
			Type type = Assembly.Load("wm-xml").GetTypes().First(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>().Any(a => a.Value == progId));
			object addIn = Activator.CreateInstance(type);
			call(addIn, "OnActivate", app);
			return addIn;
		}

		/// <summary>Calls a host callback by name, as the host does through COM.</summary>
		public static object call(object addIn, string method, params object[] args)
		{
			try
			{
				return addIn.GetType().GetMethod(method).Invoke(addIn, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}
	}
}
