/*
 * Supplies locale-dependent dialog texts, positions, sizes and fonts as static read-only values,
 * each read once from the localization facade taken from the web modeler factory. The outer class
 * holds button captions. Each nested class holds the layout of one kind of dialog or page, under
 * keys prefixed with its name in capitals: for example, DialogSheet.OK_BUTTON_LOCATION reads
 * "DIALOGSHEET_OK_BUTTON_LOCATION". Nested initializers read the outer class's facade field, so
 * the first use of any nested class also initializes the outer class and loads its six captions.
 * Values are never re-read after loading.
 */
using System.Drawing;

using com.rational.rose.rte.common.localization;
using com.rational.rose.rte.wm;

namespace com.rational.rose.rte.common.constants
{
	public class CommonDialogProperties
	{
		/// <summary>
		/// Must stay above every field that uses it, because static initializers run in text order
		/// and a field placed before it would call through a null reference. Reading the factory
		/// here means the factory has to be ready before this class is first touched.
		/// </summary>
		private static ILocalizationFacade localizationFacade = WebModelerFactory.Instance.LocalizationFacade;

		/// <summary>
		/// An explicit static constructor, here and in each nested class, makes the fields read the
		/// facade when the class is first used, not earlier when the runtime compiles a method that
		/// uses it, which may be before the factory is initialized.
		/// </summary>
		static CommonDialogProperties() {}

		/// <summary>
		/// Captions are looked up by their bare key with no class prefix. If any lookup throws, the
		/// runtime wraps the error in a TypeInitializationException, and every later use of the
		/// class fails the same way.
		/// </summary>
		public static readonly string OK_BUTTON_TEXT				=	localizationFacade.getLocalizedMessage("OK_BUTTON_TEXT");
		public static readonly string CANCEL_BUTTON_TEXT			=	localizationFacade.getLocalizedMessage("CANCEL_BUTTON_TEXT");
		public static readonly string HELP_BUTTON_TEXT				=	localizationFacade.getLocalizedMessage("HELP_BUTTON_TEXT");
		public static readonly string BACK_BUTTON_TEXT				=	localizationFacade.getLocalizedMessage("BACK_BUTTON_TEXT");
		public static readonly string NEXT_BUTTON_TEXT				=	localizationFacade.getLocalizedMessage("NEXT_BUTTON_TEXT");
		public static readonly string FINISH_BUTTON_TEXT			=	localizationFacade.getLocalizedMessage("FINISH_BUTTON_TEXT");


		/// <summary>
		/// Layout of a dialog sheet: a header with title, subtitle and icon on a white area, an
		/// upper divider, an interior panel, OK, Cancel and detail buttons, and a show-again
		/// checkbox.
		/// </summary>
		public class DialogSheet
		{
			static DialogSheet() {}
			/// <summary>
			/// Point is a value type, so each read hands out a copy and the stored value cannot be
			/// changed through it. Fields named SIZE are Points too, with their two dimensions in X
			/// and Y.
			/// </summary>
			public static readonly Point AUTO_SCALE_BASE_SIZE		=	localizationFacade.getLocalizedPoint("DIALOGSHEET_AUTO_SCALE_BASE_SIZE");
			public static readonly Point CLIENT_SIZE				=	localizationFacade.getLocalizedPoint("DIALOGSHEET_CLIENT_SIZE");
			public static readonly Point UPPER_DIVIDER_LOCATION		=	localizationFacade.getLocalizedPoint("DIALOGSHEET_UPPER_DIVIDER_LOCATION");
			public static readonly Point UPPER_DIVIDER_SIZE			=	localizationFacade.getLocalizedPoint("DIALOGSHEET_UPPER_DIVIDER_SIZE");
			public static readonly Point OK_BUTTON_LOCATION			=	localizationFacade.getLocalizedPoint("DIALOGSHEET_OK_BUTTON_LOCATION");
			public static readonly Point OK_BUTTON_SIZE				=	localizationFacade.getLocalizedPoint("DIALOGSHEET_OK_BUTTON_SIZE");
			public static readonly Point CANCEL_BUTTON_LOCATION		=	localizationFacade.getLocalizedPoint("DIALOGSHEET_CANCEL_BUTTON_LOCATION");
			public static readonly Point CANCEL_BUTTON_SIZE			=	localizationFacade.getLocalizedPoint("DIALOGSHEET_CANCEL_BUTTON_SIZE");
			public static readonly Point DETAIL_BUTTON_LOCATION		=	localizationFacade.getLocalizedPoint("DIALOGSHEET_DETAIL_BUTTON_LOCATION");
			public static readonly Point DETAIL_BUTTON_SIZE			=	localizationFacade.getLocalizedPoint("DIALOGSHEET_DETAIL_BUTTON_SIZE");
			/// <summary>
			/// The font name is a localized string and the font size an integer from
			/// getLocalizedInteger, so header fonts can differ per locale.
			/// </summary>
			public static readonly string HEADER_TITLE_FONT_NAME	=	localizationFacade.getLocalizedMessage("DIALOGSHEET_HEADER_TITLE_FONT_NAME");
			public static readonly int HEADER_TITLE_FONT_SIZE		=	localizationFacade.getLocalizedInteger("DIALOGSHEET_HEADER_TITLE_FONT_SIZE");
			public static readonly Point HEADER_TITLE_LOCATION		=	localizationFacade.getLocalizedPoint("DIALOGSHEET_HEADER_TITLE_LOCATION");
			public static readonly Point HEADER_TITLE_SIZE			=	localizationFacade.getLocalizedPoint("DIALOGSHEET_HEADER_TITLE_SIZE");
			public static readonly Point HEADER_SUBTITLE_LOCATION	=	localizationFacade.getLocalizedPoint("DIALOGSHEET_HEADER_SUBTITLE_LOCATION");
			public static readonly Point HEADER_SUBTITLE_SIZE		=	localizationFacade.getLocalizedPoint("DIALOGSHEET_HEADER_SUBTITLE_SIZE");
			public static readonly Point WHITE_FLOOD_SIZE			=	localizationFacade.getLocalizedPoint("DIALOGSHEET_WHITE_FLOOD_SIZE");
			public static readonly Point ICON_PICTUREBOX_LOCATION	=	localizationFacade.getLocalizedPoint("DIALOGSHEET_ICON_PICTUREBOX_LOCATION");
			public static readonly Point ICON_PICTUREBOX_SIZE		=	localizationFacade.getLocalizedPoint("DIALOGSHEET_ICON_PICTUREBOX_SIZE");
			public static readonly Point INTERIOR_PANEL_LOCATION	=	localizationFacade.getLocalizedPoint("DIALOGSHEET_INTERIOR_PANEL_LOCATION");
			public static readonly Point INTERIOR_PANEL_SIZE		=	localizationFacade.getLocalizedPoint("DIALOGSHEET_INTERIOR_PANEL_SIZE");
			/// <summary>
			/// The checkbox position, size and caption all come from the facade, so each locale
			/// sets them together.
			/// </summary>
			public static readonly Point SHOW_AGAIN_CHECKBOX_LOCATION	=	localizationFacade.getLocalizedPoint("DIALOGSHEET_SHOW_AGAIN_CHECKBOX_LOCATION");
			public static readonly Point SHOW_AGAIN_CHECKBOX_SIZE	=	localizationFacade.getLocalizedPoint("DIALOGSHEET_SHOW_AGAIN_CHECKBOX_SIZE");
			public static readonly string SHOW_AGAIN_CHECKBOX_TEXT	=	localizationFacade.getLocalizedMessage("DIALOGSHEET_SHOW_AGAIN_CHECKBOX_TEXT");
		}

		/// <summary>
		/// Holds only the client size, one button and one label, under keys ERRORDIALOG_BUTTON1_*
		/// and ERRORDIALOG_LABEL1_*; it carries no text of its own.
		/// </summary>
		public class ErrorDialog
		{
			static ErrorDialog() {}
			public static readonly Point AUTO_SCALE_BASE_SIZE		=	localizationFacade.getLocalizedPoint("ERRORDIALOG_AUTO_SCALE_BASE_SIZE");
			public static readonly Point CLIENT_SIZE				=	localizationFacade.getLocalizedPoint("ERRORDIALOG_CLIENT_SIZE");
			public static readonly Point BUTTON1_LOCATION			=	localizationFacade.getLocalizedPoint("ERRORDIALOG_BUTTON1_LOCATION");
			public static readonly Point BUTTON1_SIZE				=	localizationFacade.getLocalizedPoint("ERRORDIALOG_BUTTON1_SIZE");
			public static readonly Point LABEL1_LOCATION			=	localizationFacade.getLocalizedPoint("ERRORDIALOG_LABEL1_LOCATION");
			public static readonly Point LABEL1_SIZE				=	localizationFacade.getLocalizedPoint("ERRORDIALOG_LABEL1_SIZE");
		}

		/// <summary>
		/// Positions and sizes for a progress page: a label, the progress bar, and a warning icon
		/// with its warning text. Unlike the sheets, it has no CLIENT_SIZE or AUTO_SCALE_BASE_SIZE
		/// entries.
		/// </summary>
		public class AbstractProgressBarPage
		{
			static AbstractProgressBarPage() {}
			/// <summary>
			/// Keys use the ABSTRACTPROGRESSBARPAGE_ prefix, which is the nested class name in
			/// capitals.
			/// </summary>
			public static readonly Point LABEL_LOCATION				=	localizationFacade.getLocalizedPoint("ABSTRACTPROGRESSBARPAGE_LABEL_LOCATION");
			public static readonly Point LABEL_SIZE					=	localizationFacade.getLocalizedPoint("ABSTRACTPROGRESSBARPAGE_LABEL_SIZE");
			public static readonly Point PROGRESSBAR_LOCATION		=	localizationFacade.getLocalizedPoint("ABSTRACTPROGRESSBARPAGE_PROGRESSBAR_LOCATION");
			public static readonly Point PROGRESSBAR_SIZE			=	localizationFacade.getLocalizedPoint("ABSTRACTPROGRESSBARPAGE_PROGRESSBAR_SIZE");
			public static readonly Point WARNING_PICTUREBOX_LOCATION	=	localizationFacade.getLocalizedPoint("ABSTRACTPROGRESSBARPAGE_WARNING_PICTUREBOX_LOCATION");
			public static readonly Point WARNING_PICTUREBOX_SIZE	=	localizationFacade.getLocalizedPoint("ABSTRACTPROGRESSBARPAGE_WARNING_PICTUREBOX_SIZE");
			public static readonly Point WARNING_LOCATION			=	localizationFacade.getLocalizedPoint("ABSTRACTPROGRESSBARPAGE_WARNING_LOCATION");
			public static readonly Point WARNING_SIZE				=	localizationFacade.getLocalizedPoint("ABSTRACTPROGRESSBARPAGE_WARNING_SIZE");
		}

		/// <summary>
		/// The wizard layout adds to the dialog sheet's parts a lower divider, Back, Next and
		/// Finish buttons, a watermark picture with an icon inside it, and a welcome/completion
		/// panel.
		/// </summary>
		public class WizardSheet
		{
			static WizardSheet() {}
			/// <summary>
			/// Shares field names with DialogSheet but reads WIZARDSHEET_ keys, so the two sheets
			/// are sized independently for each locale.
			/// </summary>
			public static readonly Point AUTO_SCALE_BASE_SIZE		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_AUTO_SCALE_BASE_SIZE");
			public static readonly Point CLIENT_SIZE				=	localizationFacade.getLocalizedPoint("WIZARDSHEET_CLIENT_SIZE");
			public static readonly Point UPPER_DIVIDER_LOCATION		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_UPPER_DIVIDER_LOCATION");
			public static readonly Point UPPER_DIVIDER_SIZE			=	localizationFacade.getLocalizedPoint("WIZARDSHEET_UPPER_DIVIDER_SIZE");
			public static readonly Point LOWER_DIVIDER_LOCATION		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_LOWER_DIVIDER_LOCATION");
			public static readonly Point LOWER_DIVIDER_SIZE			=	localizationFacade.getLocalizedPoint("WIZARDSHEET_LOWER_DIVIDER_SIZE");
			/// <summary>
			/// Only the button layout is here; BACK_BUTTON_TEXT and the other captions are read
			/// from the outer class.
			/// </summary>
			public static readonly Point BACK_BUTTON_LOCATION		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_BACK_BUTTON_LOCATION");
			public static readonly Point BACK_BUTTON_SIZE			=	localizationFacade.getLocalizedPoint("WIZARDSHEET_BACK_BUTTON_SIZE");
			public static readonly Point NEXT_BUTTON_LOCATION		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_NEXT_BUTTON_LOCATION");
			public static readonly Point NEXT_BUTTON_SIZE			=	localizationFacade.getLocalizedPoint("WIZARDSHEET_NEXT_BUTTON_SIZE");
			public static readonly Point CANCEL_BUTTON_LOCATION		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_CANCEL_BUTTON_LOCATION");
			public static readonly Point CANCEL_BUTTON_SIZE			=	localizationFacade.getLocalizedPoint("WIZARDSHEET_CANCEL_BUTTON_SIZE");
			public static readonly Point FINISH_BUTTON_LOCATION		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_FINISH_BUTTON_LOCATION");
			public static readonly Point FINISH_BUTTON_SIZE			=	localizationFacade.getLocalizedPoint("WIZARDSHEET_FINISH_BUTTON_SIZE");
			public static readonly string HEADER_TITLE_FONT_NAME	=	localizationFacade.getLocalizedMessage("WIZARDSHEET_HEADER_TITLE_FONT_NAME");
			/// <summary>
			/// These font keys are separate from DialogSheet's, so the two headers may use
			/// different fonts.
			/// </summary>
			public static readonly int HEADER_TITLE_FONT_SIZE		=	localizationFacade.getLocalizedInteger("WIZARDSHEET_HEADER_TITLE_FONT_SIZE");
			public static readonly Point HEADER_TITLE_LOCATION		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_HEADER_TITLE_LOCATION");
			public static readonly Point HEADER_TITLE_SIZE			=	localizationFacade.getLocalizedPoint("WIZARDSHEET_HEADER_TITLE_SIZE");
			public static readonly Point HEADER_SUBTITLE_LOCATION	=	localizationFacade.getLocalizedPoint("WIZARDSHEET_HEADER_SUBTITLE_LOCATION");
			public static readonly Point HEADER_SUBTITLE_SIZE		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_HEADER_SUBTITLE_SIZE");
			public static readonly Point WHITE_FLOOD_SIZE			=	localizationFacade.getLocalizedPoint("WIZARDSHEET_WHITE_FLOOD_SIZE");
			public static readonly Point ICON_PICTUREBOX_LOCATION	=	localizationFacade.getLocalizedPoint("WIZARDSHEET_ICON_PICTUREBOX_LOCATION");
			public static readonly Point ICON_PICTUREBOX_SIZE		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_ICON_PICTUREBOX_SIZE");
			/// <summary>
			/// The icon drawn inside the watermark has its own location and size, separate from the
			/// header icon at ICON_PICTUREBOX_*.
			/// </summary>
			public static readonly Point ICON_IN_WATERMARK_PICTUREBOX_LOCATION	=	localizationFacade.getLocalizedPoint("WIZARDSHEET_ICON_IN_WATERMARK_PICTUREBOX_LOCATION");
			public static readonly Point ICON_IN_WATERMARK_PICTUREBOX_SIZE		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_ICON_IN_WATERMARK_PICTUREBOX_SIZE");
			public static readonly Point WATERMARK_PICTUREBOX_LOCATION	=	localizationFacade.getLocalizedPoint("WIZARDSHEET_WATERMARK_PICTUREBOX_LOCATION");
			public static readonly Point WATERMARK_PICTUREBOX_SIZE		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_WATERMARK_PICTUREBOX_SIZE");
			public static readonly Point WELCOME_COMPLETION_PANEL_LOCATION	=	localizationFacade.getLocalizedPoint("WIZARDSHEET_WELCOME_COMPLETION_PANEL_LOCATION");
			public static readonly Point WELCOME_COMPLETION_PANEL_SIZE		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_WELCOME_COMPLETION_PANEL_SIZE");
			/// <summary>
			/// This is the last field read. A lookup that fails anywhere above leaves the whole
			/// WizardSheet class unusable.
			/// </summary>
			public static readonly Point INTERIOR_PANEL_LOCATION	=	localizationFacade.getLocalizedPoint("WIZARDSHEET_INTERIOR_PANEL_LOCATION");
			public static readonly Point INTERIOR_PANEL_SIZE		=	localizationFacade.getLocalizedPoint("WIZARDSHEET_INTERIOR_PANEL_SIZE");
		}
	}
}
