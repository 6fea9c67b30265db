/*
 * Supplies a resource table of Japanese display text and dialog layout values. The table is a
 * static array of two-element rows, each pairing a string key with either a string or a
 * System.Drawing.Point, and getContents hands that array to the ResourceBundle base. Some rows are
 * keyed by the public constants declared first, so other code can name those keys without
 * repeating literals. The remaining rows use inline literal keys.
 */
namespace com.rational.rose.rte.common.localization
{
	using System;
	using System.Drawing;
	using System.Resources;
	
	/// <summary>
	/// Holds no instance state; every instance shares the one static table below.
	/// </summary>
	public class XmlUIBundle_ja:ResourceBundle
	{
		public const System.String TRUE_Renamed = "TRUE";
		public const System.String FALSE_Renamed = "FALSE";
		/// <summary>
		/// Each of these constants is the key of a row in contents, not its display text. Being
		/// const, the value is compiled into every referencing assembly, so changing a key means
		/// rebuilding callers as well as editing the matching row.
		/// </summary>
		public const System.String USER_PREFS_DIALOG_TITLE = "XML_USER_PREFS_DIALOG_TITLE";
		public const System.String USER_PREFS_DEFAULT_SCHEMA_TAG = "DEFAULT_SCHEMA_TAG";
		public const System.String USER_PREFS_DIRECTED_MODELING_TAG = "DIRECTED_MODELING_TAG";
		public const System.String USER_PREFS_RTE_TAG = "RTE_TAG";
		public const System.String USER_PREFS_DIRECTED_MODELING_OFF = "DIRECTED_MODELING_OFF";
		/// <summary>
		/// The constant name and its key differ: this one looks up the row keyed
		/// NEW_NAMESPACE_DIALOG, whose text equals that of the row keyed
		/// XMLUSERPREFS_SHOW_NEW_NAMESPACE_DIALOG. The two rows are independent, so a wording
		/// change must be made in both.
		/// </summary>
		public const System.String USER_PREFS_NEW_NAMESPACE = "NEW_NAMESPACE_DIALOG";
		/// <summary>
		/// Its row has the same text as the row keyed XMLUSERPREFS_SHOW_NAMESPACE_REFERENCE_DIALOG,
		/// and the two must be edited together to stay alike.
		/// </summary>
		public const System.String USER_PREFS_NAMESPACE_REF = "NAMESPACE_REFERENCE";
		/// <summary>
		/// Its row has the same text as the row keyed XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION, and
		/// the two must be edited together to stay alike.
		/// </summary>
		public const System.String USER_PREFS_HIGHLIGHT_INVALID_RELATIONS = "HIGHLIGHT_INVALID_RELATIONS";
		
		/// <summary>
		/// Each row is {key, value}, and values are either strings or boxed Point structs, so a
		/// reader must cast to the exact type; unboxing a Point as a Size throws
		/// InvalidCastException. The *_WIDTH rows hold the text "88", which needs parsing before
		/// use as a number. The three buttons share Y 427 and width 75 and are spaced 77 apart:
		/// 210+75=285, so the next starts at 287, and 287+75=362, so the last starts at 364. That
		/// last button ends at 439, inside the 457-wide client size, and the tab control ends at
		/// 16+394=410, above the buttons.
		/// </summary>
		internal static System.Object[][] contents = new System.Object[][]{new System.Object[]{USER_PREFS_DIALOG_TITLE, "XML スキーマのユーザー設定"}, new System.Object[]{USER_PREFS_DEFAULT_SCHEMA_TAG, "デフォルト スキーマ"}, new System.Object[]{USER_PREFS_DIRECTED_MODELING_TAG, "ダイレクティッド モデリング"}, new System.Object[]{USER_PREFS_RTE_TAG, "RTE"}, new System.Object[]{USER_PREFS_DIRECTED_MODELING_OFF, "ダイレクティッド モデリング機能をすべてオフにする"}, new System.Object[]{USER_PREFS_NEW_NAMESPACE, "[新規名前空間] ダイアログを表示する"}, new System.Object[]{USER_PREFS_NAMESPACE_REF, "[名前空間の参照] ダイアログを表示する"}, new System.Object[]{USER_PREFS_HIGHLIGHT_INVALID_RELATIONS, "無効な関係を強調表示する"}, new System.Object[]{"XMLUSERPREFS_MENU_INSERT", "挿入"}, new System.Object[]{"XMLUSERPREFS_MENU_DELETE", "削除"}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA", "デフォルト スキーマ"}, new System.Object[]{"XMLUSERPREFS_NS_NAME", "NS 名"}, new System.Object[]{"XMLUSERPREFS_REFERENCES", "参照"}, new System.Object[]{"XMLUSERPREFS_NS_PREFIX", "NS プレフィックス"}, new System.Object[]{"XMLUSERPREFS_SH_DIALOG", "ダイアログの表示/非表示"}, new System.Object[]{"XMLUSERPREFS_SHOW_NEW_NAMESPACE_DIALOG", "[新規名前空間] ダイアログを表示する"}, new System.Object[]{"XMLUSERPREFS_SHOW_NAMESPACE_REFERENCE_DIALOG", "[名前空間の参照] ダイアログを表示する"}, new System.Object[]{"XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION", "無効な関係を強調表示する"}, new System.Object[]{"XMLUSERPREFS_SHOW_UNASSIGNED_ELEMENT_DIALOG", "[未割り当ての要素] ダイアログを表示する"}, new System.Object[]{"XMLUSERPREFS_MODEL_FILE_WIDTH", "88"}, new System.Object[]{"XMLUSERPREFS_NS_NAME_WIDTH", "88"}, new System.Object[]{"XMLUSERPREFS_REFERENCES_WIDTH", "88"}, new System.Object[]{"XMLUSERPREFS_NS_PREFIX_WIDTH", "88"}, new System.Object[]{"XMLUSERPREFS_AUTOSCALEBASE_SIZE", new System.Drawing.Point(5, 13)}, new System.Object[]{"XMLUSERPREFS_CLIENT_SIZE", new System.Drawing.Point(457, 468)}, new System.Object[]{"XMLUSERPREFS_TABCONTROL_LOCATION", new System.Drawing.Point(16, 16)}, new System.Object[]{"XMLUSERPREFS_TABCONTROL_SIZE", new System.Drawing.Point(424, 394)}, new System.Object[]{"XMLUSERPREFS_OK_BUTTON_LOCATION", new System.Drawing.Point(210, 427)}, new System.Object[]{"XMLUSERPREFS_OK_BUTTON_SIZE", new System.Drawing.Point(75, 23)}, new System.Object[]{"XMLUSERPREFS_CANCEL_BUTTON_LOCATION", new System.Drawing.Point(287, 427)}, new System.Object[]{"XMLUSERPREFS_CANCEL_BUTTON_SIZE", new System.Drawing.Point(75, 23)}, new System.Object[]{"XMLUSERPREFS_HELP_BUTTON_LOCATION", new System.Drawing.Point(364, 427)}, new System.Object[]{"XMLUSERPREFS_HELP_BUTTON_SIZE", new System.Drawing.Point(75, 23)}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA_LOCATION", new System.Drawing.Point(4, 25)}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA_SIZE", new System.Drawing.Point(416, 355)}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA_VIEW_LOCATION", new System.Drawing.Point(16, 24)}, new System.Object[]{"XMLUSERPREFS_DEFAULT_SCHEMA_VIEW_SIZE", new System.Drawing.Point(384, 325)}, new System.Object[]{"XMLUSERPREFS_DIRECTED_MODELING_LOCATION", new System.Drawing.Point(4, 25)}, new System.Object[]{"XMLUSERPREFS_DIRECTED_MODELING_SIZE", new System.Drawing.Point(416, 355)}, new System.Object[]{"XMLUSERPREFS_DIRECTED_MODELING_FEATURES_LOCATION", new System.Drawing.Point(16, 24)}, new System.Object[]{"XMLUSERPREFS_DIRECTED_MODELING_FEATURES_SIZE", new System.Drawing.Point(350, 16)}, new System.Object[]{"XMLUSERPREFS_SHOW_DIALOGS_LOCATION", new System.Drawing.Point(16, 50)}, new System.Object[]{"XMLUSERPREFS_SHOW_DIALOGS_SIZE", new System.Drawing.Point(380, 206)}, new System.Object[]{"XMLUSERPREFS_SHOW_NEW_NAMESPACE_LOCATION", new System.Drawing.Point(24, 28)}, new System.Object[]{"XMLUSERPREFS_SHOW_NEW_NAMESPACE_SIZE", new System.Drawing.Point(200, 16)}, new System.Object[]{"XMLUSERPREFS_SHOW_NAMESPACE_REF_LOCATION", new System.Drawing.Point(24, 52)}, new System.Object[]{"XMLUSERPREFS_SHOW_NAMESPACE_REF_SIZE", new System.Drawing.Point(200, 16)}, new System.Object[]{"XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION_LOCATION", new System.Drawing.Point(16, 264)}, new System.Object[]{"XMLUSERPREFS_HIGHLIGHT_INVALID_RELATION_SIZE", new System.Drawing.Point(200, 16)}, new System.Object[]{"XMLUSERPREFS_RTE_OPTION_LOCATION", new System.Drawing.Point(4, 25)}, new System.Object[]{"XMLUSERPREFS_RTE_OPTION_SIZE", new System.Drawing.Point(416, 355)}, new System.Object[]{"XMLUSERPREFS_ELEMENT_DIALOG_LOCATION", new System.Drawing.Point(16, 24)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_DIALOG_TITLE", "新規 XML 名前空間"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME", "名前空間名:"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI", "ターゲット名前空間 URI:"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME", "スキーマ ファイル名:"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_ADD_XML_SCHEMA_FILE", "XML スキーマ ファイルの追加"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_CREATE_NEW_XML_NAMESPACE", "新規 XML 名前空間の作成"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_CREATE_NEW_NAMESPACE_SUPPORT_STRUCTURES", "新規名前空間とそれをサポートする構造の作成"}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_EDIT_LOCATION", new System.Drawing.Point(144, 20)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_EDIT_SIZE", new System.Drawing.Point(240, 21)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_LABEL_LOCATION", new System.Drawing.Point(3, 23)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_NAMESPACE_NAME_LABEL_SIZE", new System.Drawing.Point(120, 13)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_EDIT_LOCATION", new System.Drawing.Point(144, 50)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_EDIT_SIZE", new System.Drawing.Point(240, 21)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_LABEL_LOCATION", new System.Drawing.Point(3, 53)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_TARGET_NAMESPACE_URI_LABEL_SIZE", new System.Drawing.Point(120, 13)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_ADD_SCHEMA_FILE_CHECKBOX_LOCATION", new System.Drawing.Point(3, 80)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_ADD_SCHEMA_FILE_CHECKBOX_SIZE", new System.Drawing.Point(240, 21)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_EDIT_LOCATION", new System.Drawing.Point(144, 110)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_EDIT_SIZE", new System.Drawing.Point(240, 21)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_LABEL_LOCATION", new System.Drawing.Point(20, 113)}, new System.Object[]{"ADDSCHEMANAMESPACEDIALOG_SCHEMA_FILE_NAME_LABEL_SIZE", new System.Drawing.Point(100, 13)}};
		
		/// <summary>
		/// Returns the static array itself rather than a copy, so any change a caller makes to a
		/// row shows up for every instance and in later lookups.
		/// </summary>
		public override System.Object[][] getContents()
		{
			return contents;
		}
	}
}
