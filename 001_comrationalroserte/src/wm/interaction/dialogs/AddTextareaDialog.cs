/*
 * Same name-and-id page as the base class, with help topic 907 and textarea header texts; the base
 * constructor's initialize call reads these overrides before this constructor body runs.
 */
namespace com.rational.rose.rte.wm.interaction.dialogs
{
	using System;
	using com.rational.rose.rte.wm.constants;
	using com.rational.rose.rte.common.interaction.wizards;

	/// <summary>
	/// Summary description for AddTextareaDialog.
	/// </summary>
	public class AddTextareaDialog : SetNameAndIDDialog
	{
		public AddTextareaDialog(IWizardResult result) : base(result)
		{
			HelpID = 907;
		}

		public override System.String getHeaderTitle()
		{
			return com.rational.rose.rte.wm.constants.DialogProperties.AddAttributes.ADD_TEXTAREA_TITLE;
		}

		public override System.String getHeaderSubtitle()
		{
			return com.rational.rose.rte.wm.constants.DialogProperties.AddAttributes.ADD_TEXTAREA_SUB_TITLE;
		}
	}
}
