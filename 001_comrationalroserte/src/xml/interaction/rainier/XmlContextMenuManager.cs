using System.Windows.Forms;

using CommandDescriptor = com.rational.rose.rte.common.interaction.dalmatian.CommandDescriptor;
using DalmatianException = com.rational.rose.rte.common.interaction.dalmatian.DalmatianException;
using ManagerDescriptor = com.rational.rose.rte.common.interaction.dalmatian.ManagerDescriptor;
using ServiceLocator = com.rational.repository.cat.ServiceLocator;
using AbstractManager = com.rational.rose.rte.common.interaction.rainier.AbstractManager;
using IAppManager = com.rational.roseaddins.common.interfaces.IAppManager;
using IApplicationManager = com.rational.roseaddins.common.interfaces.IApplicationManager;
using IControlCenter = com.rational.roseaddins.common.interfaces.IControlCenter;
using IControlCenterManager = com.rational.roseaddins.common.interfaces.IControlCenterManager;
using IMenuItem = com.rational.roseaddins.common.interfaces.IMenuItem;
using IMenuItemCollection = com.rational.roseaddins.common.interfaces.IMenuItemCollection;
using IRoseEventListener = com.rational.roseaddins.common.interfaces.IRoseEventListener;
using IRoseNotification = com.rational.roseaddins.common.interfaces.IRoseNotification;
using Log = com.rational.roseaddins.common.util.Log;
using ContextMenuHelper = com.rational.roseaddins.common.util.ContextMenuHelper;

using Command = com.rational.rose.rte.common.interaction.rainier.Command;
using CommandCollection = com.rational.rose.rte.common.interaction.rainier.CommandCollection;
using TopLevelContextMenuBuilder = com.rational.rose.rte.xml.interaction.rainier.TopLevelContextMenuBuilder;
using OpenXmlVersionForm = com.rational.rose.rte.xml.interaction.wizards.OpenXmlVersionForm;

namespace com.rational.rose.rte.xml.interaction.rainier
{
	/// <summary> Class declaration
	/// </summary>
	public class XmlContextMenuManager:AbstractManager
	{
	    /// <summary> createContextMenuItems - creates the various context menu items
	    /// * @clsfcn				createContextMenuItems
	    /// * @description			the various context menu items and their event handlers
	    /// * @return				void
	    /// * @exceptions
	    /// * @side effects
	    /// </summary>
	    private void  createContextMenuItems()
	    {
	    }
	}
}
