/*
 * Builds a new container whose keys and values are the localized texts of another container's keys
 * and values, taken pair by pair.
 */
using com.rational.rose.rte.common.localization;
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.common.commands
{
	public class AbstractEditPreferences
	{
		protected internal virtual IPropertyContainer mapKeysToValues(
			ILocalizationFacade localizationFacade,
			IPropertyContainer userPreferenceKeys)
		{
			PropertyContainer propertyContainer = new PropertyContainer();

			// Index n reads the key and the value at the same position; an empty Keys array gives
			// back an empty container.
			for( int n = 0; n < userPreferenceKeys.Keys.Length; n++ )
				propertyContainer.addValue(
					localizationFacade.getLocalizedMessage(userPreferenceKeys.getKeyAtIndex(n)),
					localizationFacade.getLocalizedMessage(userPreferenceKeys.getValueAtIndex(n)));
			return propertyContainer;
		}
	}
}
