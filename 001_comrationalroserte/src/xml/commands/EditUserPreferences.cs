/*
 * Shows the XML user preference sheet seeded with the stored preferences, then stores whatever
 * preferences the sheet holds once display returns. It calls neither preExecute nor postExecute,
 * so no action or undo interval is opened.
 */
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.xml.interaction.dialogs;
using com.rational.rose.rte.xml.persistantStorage;
using com.rational.rose.rte.xml.services.userPreference;

namespace com.rational.rose.rte.xml.commands
{
	public class EditUserPreferences : XmlCommand
	{
		public override void execute()
		{
			IXmlPersistantStorageFacade persistantStorageFacade = XmlFactory.Instance.PersistantStorageFacade;
			IPropertyContainer currentUserPreferences = persistantStorageFacade.UserPreferences;
			IPropertyContainer newPreferences = null;

			IUserPreferenceSheet dialog = new XmlUserPreferenceSheet(currentUserPreferences);

			dialog.display();

			newPreferences = dialog.UserPreferences;

			persistantStorageFacade.UserPreferences = newPreferences;
		}
	}
}
