/*
 * Shows the user preferences in a property sheet and saves the result. execute passes every stored
 * key and value through the localization facade into a new container and shows the sheet modally
 * on it. It then maps edited values back into the stored list by position and writes the list back
 * to persistent storage. It returns false on every path.
 */
using System;
using System.Windows.Forms;
using com.rational.rose.rte.wm.commands;
using com.rational.rose.rte.wm.interaction;
using com.rational.rose.rte.wm.interaction.dublin;
using com.rational.rose.rte.wm.persistantStorage;
using com.rational.rose.rte.common.uml.interfaces;
using com.rational.rose.rte.common.uml;
using com.rational.rose.rte.common.utility;
using com.rational.rose.rte.common.localization;
using com.rational.rose.rte.wm.constants;

namespace com.rational.rose.rte.wm.commands
{
	public class EditUserPreferences : AbstractCommand
	{
		public virtual bool execute() 
		{
			bool result = false;
			IWmPersistantStorageFacade persistantStorageFacade = WebModelerFactory.Instance.PersistantStorageFacade;

			IPropertyContainer propertyList;
			propertyList = persistantStorageFacade.UserPreferences;

			//Localize the private property labels and tooltips
			PropertyContainer localizedPropertyList = new PropertyContainer();
			ILocalizationFacade localizationFacade = WebModelerFactory.Instance.LocalizationFacade;
			// Keys and values are both localized, so the sheet shows localized text rather than
			// stored strings.
			for (int i=0; i < propertyList.Keys.Length; i++)
			{
				// Add the localized versions of key and Value.
				localizedPropertyList.addValue(localizationFacade.getLocalizedMessage(propertyList.getKeyAtIndex(i)), localizationFacade.getLocalizedMessage(propertyList.getValueAtIndex(i)));
			}//end for
			SinglePagePropertySpecification propertySpecification = new SinglePagePropertySpecification(localizedPropertyList);
			UserPreferencesPropertySheet userPreferencesPropertySheet = new UserPreferencesPropertySheet(propertySpecification);
			userPreferencesPropertySheet.ShowDialog();
			IPropertyContainer changedPreferences = propertySpecification.Attributes;
			string[] values = changedPreferences.Values;
			// Only the values "0" and "1" are mapped, each as an index into the allowed values for
			// option i; for example, "1" at position 2 stores allowedValues[1] into entry 2. Other
			// values are not copied back, so that entry keeps its stored value.
			for (int i = 0; i < values.Length; i++)
			{
				string currentValue = values[i];
				if (currentValue.CompareTo("0") == 0 || currentValue.CompareTo("1") == 0)
				{
					int index = Int32.Parse(currentValue);
					// This relies on position i lining up across the edited values, the stored
					// list and DialogProperties.UserPreferences.OPTIONS.
					string[] allowedValues = persistantStorageFacade.getAllowedValuesForUserPreferences(DialogProperties.UserPreferences.OPTIONS[i]);
					string allowedValue = allowedValues[index];
					propertyList.setValueAtIndex(i, allowedValue);
				}//end if
			}//end for
			persistantStorageFacade.UserPreferences = propertyList;
			return result;			
		}//end execute
	}//end class
}
