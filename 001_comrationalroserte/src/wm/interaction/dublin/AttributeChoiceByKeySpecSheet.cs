/*
 * Specialises the choice dialog: each option is shown through the localization facade, and OK
 * stores the chosen item's zero-based position, as text, in the second slot of the shared array
 * instead of the item text. The first slot is left untouched.
 */
using System;
using System.Windows.Forms;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.localization;


namespace com.rational.rose.rte.wm.interaction.dublin
{
	public class AttributeChoiceByKeySpecSheet : AttributeChoiceSpecSheet
	{
		private int m_itemIndex;

		public AttributeChoiceByKeySpecSheet(string[] keyValue, string[] optionList, int itemIndex) : base(keyValue, optionList)
		{
			m_itemIndex = itemIndex;
		}

		protected internal override void initOptions(string[] optionList)
		{
			ILocalizationFacade localizer = WebModelerFactory.Instance.LocalizationFacade;
			for (int i = 0; i < optionList.Length; i++)
			{
				object optionString = localizer.getLocalizedMessage(optionList[i]);
				edit2.Items.Add(optionString);
				edit2.Items.IndexOf(optionString);
			}
		}

		protected override void onOKClicked(System.Object source, System.EventArgs event_Renamed)
		{
			int index = edit2.SelectedIndex;
			// SelectedIndex is -1 when nothing is selected, and then the slot keeps its value.
			// Picking the third option stores "2".
			if (index > -1)
			{
				object tempObject = index;
				m_keyValue[1] = tempObject.ToString();
			}
			Close();
			Dispose();
		}
	}
}
