using System;

using System.Resources;

namespace com.rational.rose.rte.common.localization
{

/**
 *  Localizable strings for Web Modeler Services
 **/
public class WebModelerServicesBundle_ja : ResourceBundle
{
    /** Unhandled exception **/
    public const string
        CONTROL_CENTER_UNHANDLED_EXCEPTION = "CONTROL_CENTER_UNHANDLED";

    /**
     * Generic string for an unexpected error
     * Format Args:  {0} - The java stack trace of the exception thrown.
     **/
    public const string PARSER_UNEXPECTED_ERROR = "PARSER_GENERAL_ERROR";

    /**
     * The parser encountered the end of the file.
     * {0} - The current token
     * {1} - The current line
     * {2} - The current file
     **/
    public const string PARSER_END_OF_FILE = "PARSER_END_OF_FILE";

    /**
     * The token parser couldn't be pointed at a file.
     * {0} - the file in question.
     **/
    public const string PARSER_COULDNT_READ_IN_FILE = "PARSER_COULDNT_READ_IN_FILE";
    /**
     * The token parser encountered a mal-formed token.  The token passed
     * in will be truncated in cases where it could have define length.
     * {0} - The current token
     * {1} - The current line
     * {2} - The current file
     **/
    public const string PARSER_MALFORMED_TOKEN = "PARSER_MALFORMED_TOKEN";
    /**
     * An invalid data segmant was detected.  This could point to an additional
     * legal authority for token data that hasn't been accounted for as of yet.
     * {0} - The current token
     * {1} - The current line
     * {2} - The current file
     **/
    public const string PARSER_INVALID_TOKENDATA = "PARSER_INVALID_TOKENDATA";
    /**
     * This may represent a total failure to parse the token in question.
     * There may also be some successful token data associated with this token.
     * {0} - The current token
     * {1} - The current line
     * {2} - The current file
     **/
    public const string PARSER_TOKENTREE_CONSTRUCTION = "PARSER_TOKENTREE_CONSTRUCTION";

    /**
     * No valid files were returned to the client via WebModeler.RootFolder
    **/
    public const string PARSER_NO_VALID_FILES = "PARSER_NO_VALID_FILES";

    /**
     * String for 'the parser is now parsing a file'
     * Format Returns:  {0} - the name of the file in question.
     **/
    public const string PARSER_NOW_PARSING_FILE = "PARSER_NOW_PARSING_FILE";
    /**
     * String for 'the parser is succussfully done parsing a file'
     * Format Args:  {0} - the name of the file in question.
     **/
    public const string PARSER_SUCCESSFULLY_PARSED_FILE = "PARSER_SUCCESSFULLY_PARSED_FILE";

    /**
     * A Set token was skipped because it was too mangled to deal with.
     * {0} - The current line
     * {1} - The current file
     **/
    public const string PARSER_SKIPPED_SET = "PARSER_SKIPPED_SET";
    /**
     * A Response token was skipped because it was too mangled to deal with.
     * {0} - The current line
     * {1} - The current file
     **/
    public const string PARSER_SKIPPED_RESPONSE = "PARSER_SKIPPED_RESPONSE";
    /**
     * A token tree was skipped because there were too many detected errors.
     * {0} - The current file
     **/
    public const string PARSER_TOO_MANY_ERRORS = "PARSER_TOO_MANY_ERRORS";
    /**
     * A token tree was skipped because there were compile errors in the server
     * script.
     * {0} - The current file
     **/
    public const string PARSER_SERVER_SIDE_ERRORS = "PARSER_SERVER_SIDE_ERRORS";

    /**
     * None of the items selected could be written to Rose.
     **/
    public const string SELECTED_ITEMS_NO_VALID_ITEMS = "SELECTED_ITEMS_NO_VALID_ITEMS";

    /**
     * String for 'constructing metamodel from file'
     * Format Args:  {0} - the name of the file in question.
     **/
    public const string METAMODEL_CONTRUCTING_WITH_FILE = "METAMODEL_CONSTRUCTING_WITH_FILE";

    /**
     * Generic string for an unexpected error
     * Format Args:  {0} - The java stack trace of the exception thrown.
     **/
    public const string METAMODEL_UNEXPECTED_ERROR = "METAMODEL_UNEXPECTED_ERROR";

    /**
     * String for 'skipping the file because it doesn't exist'
     * Format Args:  {0} - the name of the file in question.
     **/
    public const string MODELWRITER_SKIPPING_FILE = "MODELWRITER_SKIPPING_FILE";

    /**
     * String for 'writing the filename to rose'.
     * Format Args:  {0} - the value being written to rose.
     **/
    public const string RTE_WRITING_FILENAME_TO_ROSE = "RTE_WRITING_FILENAME_TO_ROSE";

    /**
     * String for 'writing the relative path to rose'.
     * Format Args:  {0} - the value being written to rose.
     **/
    public const string RTE_WRITING_RELATIVE_PATH_TO_ROSE = "RTE_WRITING_RELATIVE_PATH_TO_ROSE";

    /**
     * String for 'writing the server page to rose'
     * Format Args:  {0} - String containing name of the class being written.
     **/
    public const string MODELWRITER_BUILDSERVERPAGE = "MODELWRITER_BUILDSERVERPAGE";

    /**
     * String for 'writing the client page to rose'
     * Format Args:  {0} - String containing name of the class being written.
     **/
    public const string MODELWRITER_BUILDCLIENTPAGE = "MODELWRITER_BUILDCLIENTPAGE";

    /**
     * String for 'writing the virtual root to rose'
     * Format Args:  {0} - String containing name of the class being written.
     **/
    public const string MODELWRITER_BUILDVIRTUALROOT = "MODELWRITER_BUILDVIRTUALROOT";

    /**
     * String for 'writing the form elements to the rose model'
     * Format Args:  {0} - String containing name of the owner class being written.
     **/
    public const string MODELWRITER_BUILDFORM = "MODELWRITER_BUILDFORM";

    /**
     * Title of dialog box...
     **/
    public const string MODELWRITER_WRITING_TO_ROSE = "MODELWRITER_WRITING_TO_ROSE";

    /**
     * String for .no changes for server page.
     * Format Args:  {0} - String containing name of the class being written.
    **/
    public const string MODELWRITER_NOCHANGES_SERVER_PAGE = "MODELWRITER_NOCHANGES_SERVER_PAGE";

    /**
     * String for .no changes for client page.
     * Format Args:  {0} - String containing name of the class being written.
    **/
    public const string MODELWRITER_NOCHANGES_CLIENT_PAGE = "MODELWRITER_NOCHANGES_CLIENT_PAGE";

    /**
     * String for .no changes for form.
     * Format Args:  {0} - String containing name of the class being written.
    **/
    public const string MODELWRITER_NOCHANGES_FORM = "MODELWRITER_NOCHANGES_FORM";

    /**
     * String for .updating server page.
     * Format Args:  {0} - String containing name of the class being updated.
    **/
    public const string MODELWRITER_UPDATING_SERVER_PAGE = "MODELWRITER_UPDATING_SERVER_PAGE";

    /**
     * String for .updating client page.
     * Format Args:  {0} - String containing name of the class being updated.
    **/
    public const string MODELWRITER_UPDATING_CLIENT_PAGE = "MODELWRITER_UPDATING_CLIENT_PAGE";

    /**
     * String for .updating form.
     * Format Args:  {0} - String containing name of the class being updated.
    **/
    public const string MODELWRITER_UPDATING_FORM = "MODELWRITER_UPDATING_FORM";

    /**
     * String for .modelerror - to output indicating there was an unexpected error writing to the model.
     * {0} - The name of the model being written to
    **/
    public const string MODELWRITER_UNEXPECTED_ERROR = "MODELWRITER_UNEXPECTED_ERROR";

    /**
     * String for Writing to model is complete.
    **/
    public const string MODELWRITER_COMPLETE = "MODELWRITER_COMPLETE";

    /**
     * String for 'constructing metamodel from Rose'
     * Format Args:  {0} - the name of the Rose model in question.
     **/
    public const string CONSTRUCTING_METAMODEL_FROM_ROSE = "CONSTRUCTING_METAMODEL_FROM_ROSE";

    /**
     * String for 'it worked'
     * Format Args:  {0} - filename to update.
     **/
    public const string CODEWRITER_UPDATE_FILE_SUCCESS = "CODEWRITER_UPDATE_FILE_SUCCESS";

    /**
     * String for 'it didn't work'
     * Format Args:  {0} - filename to update.
     **/
    public const string CODEWRITER_UPDATE_FILE_ERROR = "CODEWRITER_UPDATE_FILE_ERROR";

    /**
     * String for '0 changes'
     * Format Args:  {0} - filename to update.
     **/
    public const string CODEWRITER_UPDATE_FILE_NOCHANGE = "CODEWRITER_UPDATE_FILE_NOCHANGE";

    /**
     * String for 'skipping the file because it has errors'
     * Format Args:  {0} - the name of the file in question.
     **/
    public const string CODEWRITER_SKIPPING_FILE = "CODEWRITER_SKIPPING_FILE";

    /**
     * String for 'Title of the gui'
     * Format Args:  {0} - the name of the file in question.
     **/
    public const string CODEWRITER_WRITING_TO_CODE = "CODEWRITER_WRITING_TO_CODE";

    /**
     * String for 'code/model ambiguity for element boom'
     * Format Args:  {0} - the name of the string value.
     **/
    public const string CODEWRITER_AMBIGUOUS_FORM = "CODEWRITER_AMBIGUOUS_FORM";

    /**
     * String for 'class is not reverse engineered due to unset filename'
     * Format Args:  {0} - the name of the class being reverse engineered
     **/
    public const string RTE_IGNORING_BECAUSE_FILENAME_NOT_SET = "RTE_IGNORING_BECAUSE_FILENAME_NOT_SET";

    /**
     * Key for 'Error' string
     **/
    public const string REPORTING_ERROR = "REPORTING_ERROR";
    /**
     * Key for 'Warning' string
     **/
    public const string REPORTING_WARNING = "REPORTING_WARNING";
    /**
     * Key for 'Status' string
     **/
    public const string REPORTING_STATUS = "REPORTING_STATUS";
    /**
     * Key for 'Crash' string
     **/
    public const string REPORTING_CRASH = "REPORTING_CRASH";

    /**
     * Key for 'Debug' string
     **/
    public const string REPORTING_DEBUG = "REPORTING_DEBUG";


    internal static object[][] contents = {
        new object[] { CONTROL_CENTER_UNHANDLED_EXCEPTION, "Web Modeler アプリケーションで予期しないエラーが発生しました。{0}" },
        new object[] { PARSER_UNEXPECTED_ERROR, "パーサーは、予想しないエラー {0} (ファイル {1}) を検出しました。" },
        new object[] { PARSER_END_OF_FILE, "パーサーは、{1} 行目 (ファイル {2}) の {0} トークンの解析中に、ファイルの終わりに達しました。" },
        new object[] { PARSER_COULDNT_READ_IN_FILE, "パーサーはファイルを読み取ることができませんでした: {0}。 スキップします。" },
        new object[] { PARSER_MALFORMED_TOKEN, "パーサーは、{1} 行目 (ファイル {2}) の {0} トークンの解析中に問題を検出しました。" },
        new object[] { PARSER_INVALID_TOKENDATA, "パーサーは、{1} 行目 (ファイル {2}) の {0} トークンの解析中に問題を検出しました。" },
        new object[] { PARSER_TOKENTREE_CONSTRUCTION, "パーサーは、{1} 行目 (ファイル {2}) の {0} トークンの解析中に問題を検出しました。" },
        new object[] { PARSER_NO_VALID_FILES, "解析できる有効なファイルが見つかりませんでした。" },
        new object[] { PARSER_NOW_PARSING_FILE, "{0} を解析しています。" },
        new object[] { PARSER_SUCCESSFULLY_PARSED_FILE, "パーサーはファイル {0} の解析を正常に終了しました。" },
        new object[] { PARSER_SKIPPED_SET, "パーサーは、{0} 行目 (ファイル {1}) のセットをスキップしました。" },
        new object[] { PARSER_SKIPPED_RESPONSE, "パーサーは、{0} 行目 (ファイル {1}) の応答をスキップしました。" },
        new object[] { PARSER_TOO_MANY_ERRORS, "パーサーが検出したエラーの数が多すぎるため、ファイル {0} をスキップしました。"},
        new object[] { PARSER_SERVER_SIDE_ERRORS, "パーサーは、サーバー スクリプトの解析中に、エラーを検出しました。ファイル {0} をスキップしました。"},
        new object[] { SELECTED_ITEMS_NO_VALID_ITEMS, "選択したアイテムのすべてが仮想ディレクトリに属していないか、それらに物理的な場所が割り当てられていませんでした。"},
        new object[] { METAMODEL_CONTRUCTING_WITH_FILE, "{0} からメタモデルを構築しています。"},
        new object[] { METAMODEL_UNEXPECTED_ERROR, "メタモデル内で予期しないエラーが発生しました: {0}"},
        new object[] { MODELWRITER_SKIPPING_FILE, "パーサーがファイル {0} 内でエラーを検出したため、Rose を更新しません。"},
        new object[] { RTE_WRITING_FILENAME_TO_ROSE, "Rose のクラス {0} にファイル名をタグ値として書き込んでいます。"},
        new object[] { RTE_WRITING_RELATIVE_PATH_TO_ROSE, "Rose に相対パス {0} をタグ値として書き込んでいます。"},
        new object[] { MODELWRITER_BUILDSERVERPAGE, "Rose に書き込んでいます - サーバー ページ {0}。"},
        new object[] { MODELWRITER_BUILDCLIENTPAGE, "Rose に書き込んでいます - クライアント ページ {0}。"},
        new object[] { MODELWRITER_BUILDVIRTUALROOT, "Rose に書き込んでいます - 仮想ディレクトリ {0}。"},
        new object[] { MODELWRITER_BUILDFORM, "Rose に書き込んでいます - クライアント ページ {0} 用のフォーム。"},
        new object[] { MODELWRITER_WRITING_TO_ROSE, "Rose に書き込んでいます"},
        new object[] { MODELWRITER_NOCHANGES_SERVER_PAGE, "モデル内のサーバー ページ {0} は変更されません。"},
        new object[] { MODELWRITER_NOCHANGES_CLIENT_PAGE, "モデル内のクライアント ページ {0} は変更されません。"},
        new object[] { MODELWRITER_NOCHANGES_FORM, "モデル内のフォーム {0} は変更されません。"},
        new object[] { MODELWRITER_UPDATING_SERVER_PAGE, "モデル内のサーバー ページ {0} を更新しています。"},
        new object[] { MODELWRITER_UPDATING_CLIENT_PAGE, "モデル内のクライアント ページ {0} を更新しています。"},
        new object[] { MODELWRITER_UPDATING_FORM, "モデル内のフォーム {0} を更新しています。"},
        new object[] { MODELWRITER_UNEXPECTED_ERROR, "モデル: {0} への書き込み中に次のエラーが発生しました。"},
        new object[] { MODELWRITER_COMPLETE, "{0} 完了"},
        new object[] { CONSTRUCTING_METAMODEL_FROM_ROSE, "Rose {0} からメタモデルを構築しています。"},
        new object[] { CODEWRITER_UPDATE_FILE_SUCCESS, "ファイル {0} は正常に更新されました。"},
        new object[] { CODEWRITER_UPDATE_FILE_ERROR, "ファイル {0} に書き込めませんでした。"},
        new object[] { CODEWRITER_UPDATE_FILE_NOCHANGE, "ファイル {0} は変更されません。"},
        new object[] { CODEWRITER_WRITING_TO_CODE, "次のコードに書き込んでいます: "},
        new object[] { CODEWRITER_AMBIGUOUS_FORM, "ファイル内のフォーム要素を明確に同期させることはできませんでした: {0}。"},
        new object[] { CODEWRITER_SKIPPING_FILE, "パーサーがファイル {0} 内でエラーを検出したため、コードを更新しません。"},
        new object[] { RTE_IGNORING_BECAUSE_FILENAME_NOT_SET, "クラス {0} は、ファイル名が設定されていないため、リバース エンジニアリングされません。"},
        new object[] { REPORTING_ERROR, "エラー" },
        new object[] { REPORTING_WARNING, "警告" },
        new object[] { REPORTING_STATUS, "ステータス" },
        new object[] { REPORTING_CRASH, "クラッシュ" },
        new object[] { REPORTING_DEBUG, "デバッグ" },
    };

    /**
     * Access method to get the key/resource pairs.
     **/
    public override object[][] getContents()
    {
        // This returns the shared static array itself, not a copy, so callers must treat it and
        // its rows as read-only. Any write to a row changes the text for every later lookup in the
        // process. The row order matches the declaration order above and carries no meaning of its
        // own. A caller building a key-to-text map should index by column 0 and not by position.
        // The result is never null, and it holds one row for each key constant that has a Japanese
        // text. PARSER_COULDNT_READ_IN_FILE through REPORTING_DEBUG are all present, so an empty
        // result never occurs here.
        return contents;
    }
}

}
