using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.xml.interaction.dialogs {
    /// <summary>
    /// Interface UserPreferenceSheet com.rational.rose.rte.xml.interaction.dialogs
    /// </summary>
    public interface IUserPreferenceSheet {
        /// <summary>
        /// Method to Display property <B><I>display</I></B>.
        /// </summary>
        void display();
        /// <summary>
        /// Method to retrieve the IPropertyContainer that represents the user preferences for this dialogs
        /// </summary>
        IPropertyContainer UserPreferences {
            // The user preferences that this dialog shows and edits.
            get ;
        }	
	}
}
