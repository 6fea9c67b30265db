using System.Drawing;
using System.Windows.Forms;
using com.rational.rose.rte;
using ProgressBarProps = com.rational.rose.rte.common.constants.CommonDialogProperties.AbstractProgressBarPage;


namespace com.rational.rose.rte.common.interaction.wizards
{
    /// <summary>
    /// An AbstractProgressBarPage is an IWizardPage that displays a progress bar/gauge.
    /// </summary>
    public abstract class AbstractProgressBarPage : IWizardPage, IStatusCallback
    {
        /// <summary>Stores the label associated with the progress bar.</summary>
        protected internal System.Windows.Forms.Label m_label;

        /// <summary>Stores the actual progress bar/gauge.</summary>
        protected internal System.Windows.Forms.ProgressBar m_progressBar;

        /// <summary>Stores the picture box for the warning images.</summary>
        protected internal System.Windows.Forms.PictureBox m_warningPictureBox;

        /// <summary>Stores the warning label.</summary>
        protected internal System.Windows.Forms.Label m_warning;

        /// <summary>Holds the parent control to display the progress bar upon.</summary>
        protected internal Control m_Control;

        /// <summary>Holds whether or not the user cancelled the progress.</summary>
        protected internal bool m_UserCancelled = false;

        /// <summary>Constructs a new ProgressBar and initializes it's dimensions.</summary>
        /// <param name="control">Holds the control to display the progress bar upon.</param>
        public AbstractProgressBarPage (Control control)
        {
            // The control must be non-null: it is dereferenced below to add the four child
            // controls.
            m_Control = control;

            m_label = new System.Windows.Forms.Label();
            m_progressBar = new System.Windows.Forms.ProgressBar();
            m_warningPictureBox = new System.Windows.Forms.PictureBox();
            m_warning = new System.Windows.Forms.Label();

            // All four controls start hidden; subclasses decide when to show them, and hide() only
            // hides the label and bar, not the warning area.
            m_label.Location = new System.Drawing.Point(ProgressBarProps.LABEL_LOCATION.X, ProgressBarProps.LABEL_LOCATION.Y);
            m_label.Size = new System.Drawing.Size(ProgressBarProps.LABEL_SIZE.X, ProgressBarProps.LABEL_SIZE.Y);
            // Tab indexes 2, 4, 6, 8 leave gaps so a subclass page can interleave its own controls
            // between them.
            m_label.TabIndex = ControlPropertyConsts.LABEL_TAB_INDEX;
            // TabStop is false on every control here, so none of them take keyboard focus.
            m_label.TabStop = false;
            m_label.Text = "";
            m_label.Visible = false;
            
            m_progressBar.Location = new System.Drawing.Point(ProgressBarProps.PROGRESSBAR_LOCATION.X, ProgressBarProps.PROGRESSBAR_LOCATION.Y);
            m_progressBar.Size = new System.Drawing.Size(ProgressBarProps.PROGRESSBAR_SIZE.X, ProgressBarProps.PROGRESSBAR_SIZE.Y);
            m_progressBar.TabIndex = ControlPropertyConsts.PROGRESSBAR_TAB_INDEX;
            m_progressBar.TabStop = false;
            m_progressBar.Visible = false;
            // Minimum 0 and maximum 100 make the bar's value a direct percentage, e.g. update(45)
            // fills 45% of the bar.
            m_progressBar.Minimum = ControlPropertyConsts.PROGRESSBAR_MINIMUM_VALUE;
            m_progressBar.Maximum = ControlPropertyConsts.PROGRESSBAR_MAXIMUM_VALUE;

            m_warningPictureBox.BackColor = System.Drawing.SystemColors.Control;
            m_warningPictureBox.Location = new System.Drawing.Point(ProgressBarProps.WARNING_PICTUREBOX_LOCATION.X, ProgressBarProps.WARNING_PICTUREBOX_LOCATION.Y);
            m_warningPictureBox.Size = new System.Drawing.Size(ProgressBarProps.WARNING_PICTUREBOX_SIZE.X, ProgressBarProps.WARNING_PICTUREBOX_SIZE.Y);
            m_warningPictureBox.TabIndex = ControlPropertyConsts.WARNING_PICTUREBOX_TAB_INDEX;
            m_warningPictureBox.TabStop = false;
            m_warningPictureBox.Visible = false;
            m_warningPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;

            m_warning.Location = new System.Drawing.Point(ProgressBarProps.WARNING_LOCATION.X, ProgressBarProps.WARNING_LOCATION.Y);
            m_warning.Size = new System.Drawing.Size(ProgressBarProps.WARNING_SIZE.X, ProgressBarProps.WARNING_SIZE.Y);
            m_warning.TabIndex = ControlPropertyConsts.WARNING_TAB_INDEX;
            m_warning.TabStop = false;
            m_warning.Visible = false;

            // Adding to the parent's Controls collection gives ownership to the parent, so the
            // controls are disposed with it.
            control.Controls.Add(m_label);
            control.Controls.Add(m_progressBar);
            control.Controls.Add(m_warningPictureBox);
            control.Controls.Add(m_warning);
        }
        public abstract string HeaderTitle { get; }

        public abstract string HeaderSubtitle { get; }

        public abstract bool show(IWizardResult result);

        /// <summary>Hides this progressbar.</summary>
        /// <param name="interactor">The IUIInteractor to process the hide event.</param>
        /// <returns>void</returns>
        public virtual void hide(IWizardResult interactor)
        {
            // The warning label and picture box are left as they are, so a warning shown earlier
            // stays visible after hiding.
            m_label.Visible = false;
            m_progressBar.Visible = false;
        }

        public abstract int getNextPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType);
        public abstract int getPreviousPage(com.rational.rose.rte.common.constants.RoundTripEngineeringType rteType);
        public abstract bool querySupportsBackButton();
        public abstract bool querySupportsCancelButton();
        public abstract bool validateData(IWizardResult result);

        /// <summary>Updates the progress bar.</summary>
        /// <param name="percentDone">The integer value to update the progress bar with.</param>
        /// <returns>void</returns>
        public virtual void update(int percentDone)
        {
            // ProgressBar throws ArgumentOutOfRangeException for values outside 0..100, so callers
            // must clamp percentDone.
            m_progressBar.Value = percentDone;
        }

        /// <summary>Updates the progress bar and its label.</summary>
        /// <param name="percentDone">The integer value to update the progress bar with.</param>
        /// <param name="message">The message to display.</param>
        /// <returns>void</returns>
        public virtual void updateWithMessage(int percentDone, string message)
        {
            // The value is set before the text, so an out-of-range percentage throws and leaves
            // the label unchanged.
            m_progressBar.Value = percentDone;
            m_label.Text = message;
        }
        /// <summary>Returns whether the progress was cancelled; always false here.</summary>
        /// <returns>boolean</returns>
        public virtual bool checkCancelled()
        {
            // m_UserCancelled is not consulted, so callers polling this never see a cancellation
            // from this base class.
            return false;
        }

        /// <summary>
        /// Static readonly fields, not const, so they are read at runtime rather than copied into
        /// callers.
        /// </summary>
        private struct ControlPropertyConsts
        {
            public static readonly int LABEL_TAB_INDEX = 2;
            public static readonly int PROGRESSBAR_TAB_INDEX = 4;
            public static readonly int WARNING_PICTUREBOX_TAB_INDEX = 6;
            public static readonly int WARNING_TAB_INDEX = 8;
            public static readonly int PROGRESSBAR_MINIMUM_VALUE = 0;
            public static readonly int PROGRESSBAR_MAXIMUM_VALUE = 100;
        }
    }
}
