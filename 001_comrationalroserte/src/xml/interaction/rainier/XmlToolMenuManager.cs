using System.Windows.Forms;

using CommandDescriptor = com.rational.rose.rte.common.interaction.dalmatian.CommandDescriptor;
using DalmatianException = com.rational.rose.rte.common.interaction.dalmatian.DalmatianException;
using ManagerDescriptor = com.rational.rose.rte.common.interaction.dalmatian.ManagerDescriptor;

using IApplicationManager = com.rational.roseaddins.common.interfaces.IApplicationManager;
using IControlCenter = com.rational.roseaddins.common.interfaces.IControlCenter;
using IControlCenterManager = com.rational.roseaddins.common.interfaces.IControlCenterManager;
using IMenuItem = com.rational.roseaddins.common.interfaces.IMenuItem;
using IMenuItemCollection = com.rational.roseaddins.common.interfaces.IMenuItemCollection;
using IRoseEventListener = com.rational.roseaddins.common.interfaces.IRoseEventListener;
using IRoseNotification = com.rational.roseaddins.common.interfaces.IRoseNotification;
using Log = com.rational.roseaddins.common.util.Log;
using RoseHelper = com.rational.roseaddins.common.util.RoseHelper;

using AbstractManager = com.rational.rose.rte.common.interaction.rainier.AbstractManager;

using Command = com.rational.rose.rte.common.interaction.rainier.Command;
using CommandCollection = com.rational.rose.rte.common.interaction.rainier.CommandCollection;
using ToolMenuBuilder = com.rational.rose.rte.xml.interaction.rainier.ToolMenuBuilder;
using OpenXmlVersionForm = com.rational.rose.rte.xml.interaction.wizards.OpenXmlVersionForm;
using UserPreferencesDialog = com.rational.rose.rte.xml.interaction.wizards.UserPreferencesDialog;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary> class declaration
	/// </summary>
	public class XmlToolMenuManager:AbstractManager
	{
	    /// <summary> createMenuItems - creates the various tool menu items
	    /// * @clsfcn				createMenuItems: void
	    /// * @description			the various tool menu items and their event handlers
	    /// * @return				void
	    /// * @exceptions
	    /// * @side effects
	    /// </summary>
	    private void  createMenuItems()
	    {
	    }
	}
}
