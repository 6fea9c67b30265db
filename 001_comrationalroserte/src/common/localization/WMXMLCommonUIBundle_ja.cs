/*
 * Supplies the Japanese text and layout values for shared dialog sheets, wizard sheets, the error
 * dialog, the progress-bar page, the XML compare log and two view names, all as one table of key
 * and value pairs. Each row of the static contents table pairs a string key with one of three
 * kinds of value: a display string, a font name or size held as a string, or a Point. A Point
 * gives either a control's width and height or its x and y position. The class exposes the table
 * only through its getContents override, so any lookup by key goes through whatever the
 * ResourceBundle base does with that table. The class keeps no other state.
 */
using System.Resources;
using System.Drawing;
namespace com.rational.rose.rte.common.localization {
    /// <summary>
    /// Entries are read by key, so their order in the table does not matter. Sizes and locations
    /// within a group fit together. In the dialog sheet, the 75-pixel-wide buttons sit at x 215,
    /// 292 and 369, so each ends two pixels before the next (215 + 75 = 290), and the last ends at
    /// 444, inside the 497-wide client area. The upper divider at y 58 lines up with the
    /// 58-pixel-high white header area. In the wizard sheet, the back button ends at 325, where
    /// next starts. The watermark height of 313 matches the lower divider's y. Next and finish
    /// share size and location (325,326).
    /// </summary>
    public class WMXMLCommonUIBundle_ja : ResourceBundle {
        #region Declarations
        #endregion

        #region Constructor
        #endregion
        

        #region Members
        
        // Implements ResourceManager
        // Returns all the resources.
        internal static object[][] contents ={
			new object[] {"BACK_BUTTON_TEXT", "< 戻る(&B)"},
			new object[] {"NEXT_BUTTON_TEXT", "次へ(&N) >"},
			new object[] {"FINISH_BUTTON_TEXT", "完了(&F)"},
			new object[] {"DIALOGSHEET_HEADER_TITLE_FONT_NAME", "MS UI Gothic"},
			new object[] {"DIALOGSHEET_HEADER_TITLE_FONT_SIZE", "11"},
			new object[] {"DIALOGSHEET_AUTO_SCALE_BASE_SIZE", new Point(5,12)},
			new object[] {"DIALOGSHEET_CLIENT_SIZE", new Point(497,360)},
			new object[] {"DIALOGSHEET_UPPER_DIVIDER_SIZE", new Point(497,2)},
			new object[] {"DIALOGSHEET_UPPER_DIVIDER_LOCATION", new Point(1,58)},
			new object[] {"DIALOGSHEET_OK_BUTTON_SIZE", new Point(75,23)},
			new object[] {"DIALOGSHEET_OK_BUTTON_LOCATION", new Point(215,326)},
			new object[] {"DIALOGSHEET_CANCEL_BUTTON_SIZE", new Point(75,23)},
			new object[] {"DIALOGSHEET_CANCEL_BUTTON_LOCATION", new Point(292,326)},
			new object[] {"DIALOGSHEET_DETAIL_BUTTON_SIZE", new Point(75,23)},
			new object[] {"DIALOGSHEET_DETAIL_BUTTON_LOCATION", new Point(369,326)},
			new object[] {"DIALOGSHEET_HEADER_TITLE_SIZE", new Point(380,15)},
			new object[] {"DIALOGSHEET_HEADER_TITLE_LOCATION", new Point(23,10)},
			new object[] {"DIALOGSHEET_HEADER_SUBTITLE_SIZE", new Point(380,30)},
			new object[] {"DIALOGSHEET_HEADER_SUBTITLE_LOCATION", new Point(44,26)},
			new object[] {"DIALOGSHEET_WHITE_FLOOD_SIZE", new Point(497,58)},
			new object[] {"DIALOGSHEET_ICON_PICTUREBOX_SIZE", new Point(58,58)},
			new object[] {"DIALOGSHEET_ICON_PICTUREBOX_LOCATION", new Point(430,0)},
			new object[] {"DIALOGSHEET_INTERIOR_PANEL_SIZE", new Point(409,230)},
			new object[] {"DIALOGSHEET_INTERIOR_PANEL_LOCATION", new Point(44, 73)},
			new object[] {"DIALOGSHEET_SHOW_AGAIN_CHECKBOX_SIZE", new Point(300, 21)},
			new object[] {"DIALOGSHEET_SHOW_AGAIN_CHECKBOX_LOCATION", new Point(10, 300)},
			new object[] {"DIALOGSHEET_SHOW_AGAIN_CHECKBOX_TEXT", "今後このダイアログを表示しない(&D)"},
			new object[] {"ERRORDIALOG_AUTO_SCALE_BASE_SIZE", new Point(5,12)},
			new object[] {"ERRORDIALOG_CLIENT_SIZE", new Point(326,90)},
			new object[] {"ERRORDIALOG_BUTTON1_SIZE", new Point(75,23)},
			new object[] {"ERRORDIALOG_BUTTON1_LOCATION", new Point(136,48)},
			new object[] {"ERRORDIALOG_LABEL1_SIZE", new Point(296,26)},
			new object[] {"ERRORDIALOG_LABEL1_LOCATION", new Point(16,8)},
			new object[] {"ABSTRACTPROGRESSBARPAGE_LABEL_SIZE", new Point(407,13)},
			new object[] {"ABSTRACTPROGRESSBARPAGE_LABEL_LOCATION", new Point(1,0)},
			new object[] {"ABSTRACTPROGRESSBARPAGE_PROGRESSBAR_SIZE",	new Point(407,16)},
			new object[] {"ABSTRACTPROGRESSBARPAGE_PROGRESSBAR_LOCATION", new Point(1,17)},
			new object[] {"ABSTRACTPROGRESSBARPAGE_WARNING_PICTUREBOX_SIZE",  new Point(32,32)},
			new object[] {"ABSTRACTPROGRESSBARPAGE_WARNING_PICTUREBOX_LOCATION",  new Point(5,69)},
			new object[] {"ABSTRACTPROGRESSBARPAGE_WARNING_SIZE", new Point(325,100)},
			new object[] {"ABSTRACTPROGRESSBARPAGE_WARNING_LOCATION", new Point(57,66)},
			new object[] {"WIZARDSHEET_HEADER_TITLE_FONT_NAME", "MS UI Gothic"},
			new object[] {"WIZARDSHEET_HEADER_TITLE_FONT_SIZE", "11"},
			new object[] {"WIZARDSHEET_AUTO_SCALE_BASE_SIZE", new Point(5,12)},
			new object[] {"WIZARDSHEET_CLIENT_SIZE", new Point(497,360)},
			new object[] {"WIZARDSHEET_UPPER_DIVIDER_SIZE", new Point(497,2)},
			new object[] {"WIZARDSHEET_UPPER_DIVIDER_LOCATION", new Point(1,58)},
			new object[] {"WIZARDSHEET_LOWER_DIVIDER_SIZE", new Point(497,2)},
			new object[] {"WIZARDSHEET_LOWER_DIVIDER_LOCATION", new Point(1,313)},
			new object[] {"WIZARDSHEET_BACK_BUTTON_SIZE", new Point(75,23)},
			new object[] {"WIZARDSHEET_BACK_BUTTON_LOCATION", new Point(250,326)},
			new object[] {"WIZARDSHEET_NEXT_BUTTON_SIZE", new Point(75,23)},
			new object[] {"WIZARDSHEET_NEXT_BUTTON_LOCATION", new Point(325,326)},
			new object[] {"WIZARDSHEET_CANCEL_BUTTON_SIZE", new Point(75,23)},
			new object[] {"WIZARDSHEET_CANCEL_BUTTON_LOCATION", new Point(411,326)},
			new object[] {"WIZARDSHEET_FINISH_BUTTON_SIZE", new Point(75,23)},
			new object[] {"WIZARDSHEET_FINISH_BUTTON_LOCATION", new Point(325,326)},
			new object[] {"WIZARDSHEET_HEADER_TITLE_SIZE", new Point(380,15)},
			new object[] {"WIZARDSHEET_HEADER_TITLE_LOCATION", new Point(23,10)},
			new object[] {"WIZARDSHEET_HEADER_SUBTITLE_SIZE", new Point(380,30)},
			new object[] {"WIZARDSHEET_HEADER_SUBTITLE_LOCATION", new Point(44,26)},
			new object[] {"WIZARDSHEET_WHITE_FLOOD_SIZE", new Point(497,58)},
			new object[] {"WIZARDSHEET_ICON_PICTUREBOX_SIZE", new Point(58,58)},
			new object[] {"WIZARDSHEET_ICON_PICTUREBOX_LOCATION", new Point(430,0)},
			new object[] {"WIZARDSHEET_ICON_IN_WATERMARK_PICTUREBOX_SIZE",	new Point(65,65)},
			new object[] {"WIZARDSHEET_ICON_IN_WATERMARK_PICTUREBOX_LOCATION",	new Point(80, 20)},
			new object[] {"WIZARDSHEET_WATERMARK_PICTUREBOX_SIZE", new Point(164,313)},
			new object[] {"WIZARDSHEET_WATERMARK_PICTUREBOX_LOCATION", new Point(0,0)},
			new object[] {"WIZARDSHEET_WELCOME_COMPLETION_PANEL_SIZE", new Point(333,313)},
			new object[] {"WIZARDSHEET_WELCOME_COMPLETION_PANEL_LOCATION", new Point(164,0)},
			new object[] {"WIZARDSHEET_INTERIOR_PANEL_SIZE", new Point(409,230)},
			new object[] {"WIZARDSHEET_INTERIOR_PANEL_LOCATION", new Point(44, 73)},
			new object[] {"DOCUMENTCOMPARE_IDENTIFY_NAME", "行 {0} : ({1})"},
			new object[] {"DOCUMENTCOMPARE_IDENTIFY_NAME_AND", " および "},
			new object[] {"DOCUMENTCOMPARE_ATTRIBUTE_NODE", "属性"},
			new object[] {"DOCUMENTCOMPARE_CDATA_SECTION_NODE", "CDATA セクション"},
			new object[] {"DOCUMENTCOMPARE_COMMENT_NODE", "コメント"},
			new object[] {"DOCUMENTCOMPARE_DOCUMENT_FRAGMENT_NODE", "文書フラグメント"},
			new object[] {"DOCUMENTCOMPARE_DOCUMENT_NODE", "文書"},
			new object[] {"DOCUMENTCOMPARE_DOCUMENT_TYPE_NODE", "文書型"},
			new object[] {"DOCUMENTCOMPARE_ELEMENT_NODE", "要素"},
			new object[] {"DOCUMENTCOMPARE_ENTITY_NODE", "エンティティ"},
			new object[] {"DOCUMENTCOMPARE_ENTITY_REFERENCE_NODE", "エンティティ参照"},
			new object[] {"DOCUMENTCOMPARE_NOTATION_NODE", "表記法"},
			new object[] {"DOCUMENTCOMPARE_PROCESSING_INSTRUCTION_NODE", "処理命令"},
			new object[] {"DOCUMENTCOMPARE_TEXT_NODE", "テキスト"},
			new object[] {"DOCUMENTCOMPARE_UNKNOWN_NODE", "未知のノード"},
			new object[] {"DOCUMENTCOMPARE_MISMATCH_START", "-------前の処理で不一致を発生させたと考えられる原因-------開始"},
			new object[] {"DOCUMENTCOMPARE_MISMATCH_END", "-------前の処理で不一致を発生させたと考えられる原因-------終わり"},
			new object[] {"LOGWRITER_H_SEPARATOR", "==============================================================="},
			new object[] {"LOGWRITER_COMPARE_FILES_TITLE", "ファイル {0} と {1} の比較"},
			new object[] {"LOGWRITER_MISMATCH_ROOT_ELEMENT", "ファイル {1} のルート要素 {0} とファイル {3} の {2} は同一要素ではありません。"},
			new object[] {"LOGWRITER_ELEMENT_TAG_DIFFERENT", "ファイル {1} 内の要素 {0} とファイル {3} 内の要素 {2} は同一ではありません。  "},
			new object[] {"LOGWRITER_MISSING_TOKEN_ATTRIBUTE", "ファイル {3} にある要素 {2} の {1} には \"{0}\" が含まれませんが、ファイル {4} の要素 {5} には存在します。"},
			new object[] {"LOGWRITER_EXTRA_TOKEN_ATTRIBUTE", "トークン \"{0}\" がファイル {3} の要素 {2} にある属性 {1} に見つかりました。このトークンはファイル {5} の要素 {4} には存在しません。"},
			new object[] {"LOGWRITER_MISMATCH_ATTRIBUTE_VALUE", "ファイル {2} にある要素 {1} の属性 \"{0}\" には値 \"{3}\" が含まれますが、ファイル {4} にある要素 {5} の同じ属性には値 \"{6}\" が含まれます。"},
			new object[] {"LOGWRITER_MISSING_ATTRIBUTE", "ファイル {2} の要素 {1} には属性 \"{0}\" が含まれませんが、ファイル {4} の要素 {3} には存在します。"},
			new object[] {"LOGWRITER_MISSING_ATTRIBUTE_FROM_TARGET", "ファイル {2} の要素 {1} には属性 \"{0}\" が含まれませんが、ファイル {4} の要素 {3} には存在します。"},
			new object[] {"LOGWRITER_EXTRA_ATTRIBUTE", "ファイル {2} の要素 {1} に属性 \"{0}\" が見つかりました。この属性はファイル {4} の要素 {3} には存在しません。"},
			new object[] {"LOGWRITER_MISMATCH_OF_TEXT", "ファイル {0} の要素 {1} にはテキスト: {2} が含まれますが、ファイル {4} 内のそれに対応する要素 {3} にはテキスト: {5} が含まれます。"},
			new object[] {"LOGWRITER_MISSING_ELEMENT", "ファイル {1} に存在する要素 {0} がファイル {3} の {2} の下に見つかりませんでした。"},
			new object[] {"LOGWRITER_MISSING_TEXT", "ファイル {0} の要素 {1} にはテキスト: {2} があります。このテキストはファイル {4} の要素 {3} には存在しません。 "},
			new object[] {"LOGWRITER_EXTRA_ELEMENT", "ファイル {1} に要素 {0} が見つかりました。この要素はファイル {3} の {2} には存在しません。"},
			new object[] {"LOGWRITER_EXTRA_TEXT", "ファイル {1} の要素 {0} にテキスト: {2} があります。このテキストはファイル {4} の要素 {3} には存在しません。"},
			new object[] {"LOGWRITER_IGNORE_NODE", "ファイル {2} にある {1} という名前の型 {0} のノードを無視します"},
			new object[] {"LOGWRITER_END_COMPARE1", "合計で {0} 個の比較を行いました。"},
			new object[] {"LOGWRITER_END_COMPARE2", "{0} 個の比較でエラーが発生しました。"},
			new object[] {"LOGWRITER_END_COMPARE3", "合計で {0} 個のエラーが発生しています。"},
			new object[] {"LOGWRITER_WARNING_EXCEPTION", "警告: {0} 個の例外が発生しました。"},
			new object[] {"LOGWRITER_ERRORS_FOUND", "この比較では {0} 個のエラーが検出されました。"},
			new object[] {"LOGWRITER_EXCEPTION", "例外が発生しました。 "},
			new object[] {"DUBLINFACADE_LOGICALVIEW", "論理ビュー"},
			new object[] {"DUBLINFACADE_COMPONENTVIEW", "コンポーネント ビュー"}	};
        /// <summary>
        /// Returns the whole key and value table in one call. Message strings use composite-format
        /// placeholders, and the index order in a string need not follow sentence order.
        /// LOGWRITER_MISMATCH_ROOT_ELEMENT reads {1}, {0}, {3}, {2}, so with arguments ("a",
        /// "x.xml", "b", "y.xml") it names root a of x.xml and b of y.xml. Callers therefore pass
        /// arguments in index order, not in the order words appear. An ampersand before a letter,
        /// as in 次へ(&amp;N), marks that letter as the keyboard access key when the text is shown on
        /// a control that supports mnemonics.
        /// </summary>
        public override object[][] getContents()
        {
            // Hands back the static array itself rather than a copy, so every caller sees the same
            // rows, and a change made to a row through the returned array would be seen by every
            // later lookup. Font sizes come back as strings such as "11" and must be parsed by the
            // reader. Point values used as sizes carry the width in X and the height in Y, so
            // DIALOGSHEET_CLIENT_SIZE (497,360) means 497 wide and 360 high.
            return contents;
        }
        #endregion
    }
}
