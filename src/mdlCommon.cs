/*
 * Loads one subject's settings from the Windows registry at startup and then shows the options
 * form. Main takes the English and Japanese subject names from the command line and records
 * whether the current Windows user is an administrator. It then calls ReadRegistry and runs
 * frmOption. ReadRegistry fills the shared static struct strctMySubject, the proxy fields and the
 * per-year missing-folder flags, reading machine-wide values under HKEY_LOCAL_MACHINE and per-user
 * values under HKEY_CURRENT_USER and substituting defaults for empty ones. SetRegValueUAC batches
 * registry writes so they are made together, and ReadRegistry uses it to store an installation
 * date when the stored one can't be read.
 */
namespace WebUpdateZ
{
	using System;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Security.Principal;
	using System.Windows.Forms;
	using System.Data;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;

    internal sealed partial class mdlCommon
    {
    // 'メッセージボックスのタイトル
    public const string PROJECT_NAME = "WebUpdateZ　";
    /// <summary>
    /// Title for error message boxes, such as the one shown when saving the installation date
    /// fails.
    /// </summary>
    public const string MSGTTL_ERR = PROJECT_NAME + "エラー";
    // 'INSTDATEの書式（Conversions.ToDateで読み戻せる形式）
    public const string FORMAT_DATETIME = "yyyy/MM/dd HH:mm:ss";

    // 'サブジェクト情報
    public struct SUBJECT_INFO
    {
        public string sSubjectNameEN;
        public string sSubjectNameJP;
        public string sUserLevel;
        /// <summary>
        /// Set by Main to "admin" when the current Windows identity is in the built-in
        /// Administrators role, otherwise "user".
        /// </summary>
        public string sUserLevelWindows;
        public string sInitInstallDir;
        public string sDatabaseDir;
        public string sInitTempDir;
        /// <summary>
        /// Only the first character of sInitTempDir, e.g. "C" for "C:\Temp".
        /// </summary>
        public string sInitTempDrive;
        /// <summary>
        /// Indexed by the last two digits of the year: ReadRegistry creates 18 slots and fills only
        /// 6 through 17, so slots 0 to 5 stay null.
        /// </summary>
        public string[] sDataDir;
        public string sSourceDir;
        public string sDefTemplate;
        public string sZenbunKensakuPreView;
        public string sInstallFlag;
        /// <summary>
        /// ReadRegistry sets b2000 to b2005 to false every time; b2006 to b2017 come from the
        /// Select06 to Select17 values.
        /// </summary>
        public bool b2000, b2001, b2002, b2003, b2004, b2005, b2006, b2007, b2008;
        public bool b2009, b2010, b2011, b2012, b2013, b2014, b2015, b2016, b2017;
        public string sTestMakeOption;
        public string sTestMakeHistory;
        public int iTestMakeOrder;
        public string sTestOutPutInfo;
        public string sInitWpApp;
        /// <summary>
        /// Numeric mode read with Val; 1 when the stored value is empty.
        /// </summary>
        public int iUpdateMode;
        public string sUpdateFile;
        /// <summary>
        /// Holds 13 characters when the stored text has 13 or fewer, because shorter text is
        /// zero-padded on the left.
        /// </summary>
        public string sUpdateYear;
        public string sCompanyName;
        public string sProductName;
        public string sProductVersion;
        public string sUserName;
        public string sRegKey;
        public string sSerialKey;
        /// <summary>
        /// Parsed from INSTDATE; if that text can't be converted, it holds the time of this run,
        /// which is then written back.
        /// </summary>
        public DateTime dtInstallDate;
        public bool bEnableRegDialog;
        public bool bEnableNendoDialog;
        /// <summary>
        /// True only when the stored value is exactly "1".
        /// </summary>
        public bool bShowDialogDocOpened;
        public bool bShowDialogTrayClear;
    }

    // 'オプション画面の年度チェックボックス
    public struct SET_OPTION
    {
        /// <summary>
        /// One CheckBox reference per year from 2000 to 2017, named to match the b2000 to b2017
        /// flags of SUBJECT_INFO.
        /// </summary>
        public CheckBox chk2000, chk2001, chk2002, chk2003, chk2004, chk2005, chk2006, chk2007, chk2008;
        public CheckBox chk2009, chk2010, chk2011, chk2012, chk2013, chk2014, chk2015, chk2016, chk2017;
    }

    /// <summary>
    /// Filled by Main and ReadRegistry before the form starts. Because this is a struct held in a
    /// static field, assignments through strctMySubject change it in place, while a copy taken into
    /// a local variable does not follow later changes.
    /// </summary>
    public static SUBJECT_INFO strctMySubject;

    // 'プロキシ設定
    public static bool pb_bUseProxy;
    /// <summary>
    /// Stored text as read, with no format check.
    /// </summary>
    public static string pb_sProxyURL;
    /// <summary>
    /// Kept as text. The default "80" applies only when the key exists but has no ProxyPort value;
    /// a stored empty value stays empty.
    /// </summary>
    public static string pb_sProxyPort;
    // '過去問データフォルダが存在しない年度
    public static bool pb_bRefNone2006, pb_bRefNone2007, pb_bRefNone2008, pb_bRefNone2009, pb_bRefNone2010, pb_bRefNone2011;
    /// <summary>
    /// These flags, and those on the line above, are set to true by ReadRegistry only when a
    /// non-empty folder path is stored for the year and Directory.Exists finds nothing there.
    /// ReadRegistry never sets them back to false.
    /// </summary>
    public static bool pb_bRefNone2012, pb_bRefNone2013, pb_bRefNone2014, pb_bRefNone2015, pb_bRefNone2016, pb_bRefNone2017;

    // 'SetRegValueUACで保存待ちの書き込み（キー, 値の名前, 値）
    private static System.Collections.Generic.List<string[]> m_lstRegValueUAC = new System.Collections.Generic.List<string[]>();

    // Gathers the registry writes that need an administrator and makes them together. bInit
    // starts a new batch; a value name queues sValue under this edition's key of the subject (or
    // its subkey sSubKey); no value name writes the batch, and false means a write failed.
    public static bool SetRegValueUAC(bool bInit, bool bLocalMachine = true, string sSubKey = "", string sValueName = "", string sValue = "")
    {
        // bInit takes precedence over every other argument: a call with bInit true only empties
        // the queue, even if a value name is also given.
        if (bInit)
        {
            m_lstRegValueUAC.Clear();
            return true;
        }
        if (!string.IsNullOrEmpty(sValueName))
        {
            // The key is built from strctMySubject.sSubjectNameEN, so entries must be queued after
            // Main has set that name. For example, bLocalMachine true with sSubKey "INFO" gives
            // HKEY_LOCAL_MACHINE, then the fixed SOFTWARE path, the English subject name and
            // finally INFO.
            string sKey = (bLocalMachine ? "HKEY_LOCAL_MACHINE" : "HKEY_CURRENT_USER") + "\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN;
            if (!string.IsNullOrEmpty(sSubKey))
                sKey += "\\" + sSubKey;
            // Nothing is written yet. Duplicate entries are all kept and written in queue order,
            // so the last one queued for a given key and value name is the one that remains
            // stored.
            m_lstRegValueUAC.Add(new string[] { sKey, sValueName, sValue });
            return true;
        }
        try
        {
            // Writes go in queue order and stop at the first exception; values written before that
            // point stay written. The queue is not emptied here, so callers must start a new batch
            // with bInit afterwards, as ReadRegistry does.
            foreach (string[] aWrite in m_lstRegValueUAC)
                WebUpdateZ.My.MyProject.Computer.Registry.SetValue(aWrite[0], aWrite[1], aWrite[2]);
            return true;
        }
        catch (System.Exception)
        {
            return false;
        }
    }

    // '過去問データフォルダ存在チェック
    public static bool IsExistDataDir(ref long lYear, ref string sDataDir)
    {
        // Returns the result of Directory.Exists for the given path only; a null or empty path
        // gives false.
        return Directory.Exists(sDataDir);
    }

    /// <summary>
    /// Windows Forms needs the STA thread model. The settings are read before frmOption is
    /// constructed, so strctMySubject is already filled when the form is created.
    /// </summary>
    [STAThread]
    public static void Main(string[] args)
    {
        // 'コマンドライン：サブジェクト名（英）、サブジェクト名（日）
        strctMySubject.sSubjectNameEN = (args.Length > 0) ? args[0] : "";
        // Missing arguments give empty names instead of an error.
        strctMySubject.sSubjectNameJP = (args.Length > 1) ? args[1] : "";
        // 'Windowsのユーザーレベル
        strctMySubject.sUserLevelWindows = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator) ? "admin" : "user";
        // Must come after the name assignments, because every per-subject registry key is built
        // from sSubjectNameEN.
        ReadRegistry();
        Application.Run(new frmOption());
    }

    /// <summary>
    /// Reads every setting into strctMySubject and the static fields. Registry.GetValue returns
    /// null when the key itself is missing, and the given default when only the value name is
    /// missing. The "" + ... form turns null into "", so an empty string covers both cases before
    /// defaults are applied. The whole body is one try block, so an exception stops reading at that
    /// point and later fields keep their earlier values.
    /// </summary>
    private static void ReadRegistry()
    {
        try
        {
            string sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017", "UseProxy", ""));
            // True only for "true" in any letter case, e.g. "TRUE" gives true, while "1" or a
            // missing value gives false.
            pb_bUseProxy = !string.IsNullOrEmpty(sValue) && "true" == sValue.ToLower();
                // 'プロキシURL
            pb_sProxyURL = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017", "ProxyURL", ""));
            // 'プロキシポート
            pb_sProxyPort = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017", "ProxyPort", "80"));
                // 'インストールベースフォルダ
            strctMySubject.sInitInstallDir = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "InstallDir", ""));
                // 'データフォルダ
            strctMySubject.sDatabaseDir = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DatabaseDir", ""));
                // 'テンポラリーフォルダ
            strctMySubject.sInitTempDir = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TempDir", ""));
                // 'テンポラリーフォルダのドライブ指定形式用
                // '例：｢C｣の形式
            strctMySubject.sInitTempDrive = Strings.Left(strctMySubject.sInitTempDir, 1);
            // '過去問データフォルダの読み込み
            strctMySubject.sDataDir = new string[18];
            // '2006年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir06", ""));
            // The slot index is the year number in the value name, so DataDir06 goes to slot 6. An
            // empty path never sets the missing flag; only a stored path whose folder is absent
            // does.
            strctMySubject.sDataDir[6] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2006 = true;
            // '2007年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir07", ""));
            strctMySubject.sDataDir[7] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2007 = true;
            // '2008年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir08", ""));
            strctMySubject.sDataDir[8] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2008 = true;
            // '2009年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir09", ""));
            strctMySubject.sDataDir[9] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2009 = true;
            // '2010年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir10", ""));
            strctMySubject.sDataDir[10] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2010 = true;
            // '2011年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir11", ""));
            strctMySubject.sDataDir[11] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2011 = true;
            // '2012年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir12", ""));
            strctMySubject.sDataDir[12] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2012 = true;
            // '2013年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir13", ""));
            strctMySubject.sDataDir[13] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2013 = true;
            // '2014年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir14", ""));
            strctMySubject.sDataDir[14] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2014 = true;
            // '2015年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir15", ""));
            strctMySubject.sDataDir[15] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2015 = true;
            // '2016年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir16", ""));
            strctMySubject.sDataDir[16] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2016 = true;
            // '2017年分の過去問データフォルダの読み込み
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DataDir17", ""));
            strctMySubject.sDataDir[17] = sValue;
            // 'フォルダ存在チェック
            if (!string.IsNullOrEmpty(sValue) && !Directory.Exists(sValue))
                pb_bRefNone2017 = true;
                // 'CDソースフォルダ
            strctMySubject.sSourceDir = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "SourceDir", ""));
                // 'ウィザードの既定のテンプレート
            strctMySubject.sDefTemplate = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "DefaultTemplate", "");
                // '属性検索のプレビュー表示モード
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "IndexSelect", "");
            // An empty or missing value falls back to "Normal"; any other text is kept as is.
            strctMySubject.sZenbunKensakuPreView = ("" != sValue) ? sValue : "Normal";
                // '常時インストールファイル
            strctMySubject.sInstallFlag = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "InstallFlag", "");
                // '2000年分のデータ格納チェックの初期値（常にFalse）
            strctMySubject.b2000 = false;
                // '2001年分のデータ格納チェックの初期値（常にFalse）
            strctMySubject.b2001 = false;
                // '2002年分のデータ格納チェックの初期値（常にFalse）
            strctMySubject.b2002 = false;
                // '2003年分のデータ格納チェックの初期値（常にFalse）
            strctMySubject.b2003 = false;
                // '2004年分のデータ格納チェックの初期値（常にFalse）
            strctMySubject.b2004 = false;
                // '2005年分のデータ格納チェックの初期値（常にFalse）
            strctMySubject.b2005 = false;
            // '2006年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select06", "");
            // True only when the text is "true" in any letter case; a missing key or value becomes
            // "" and gives false.
            strctMySubject.b2006 = ("true" == sValue.ToLower());
            // '2007年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select07", "");
            strctMySubject.b2007 = ("true" == sValue.ToLower());
            // '2008年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select08", "");
            strctMySubject.b2008 = ("true" == sValue.ToLower());
            // '2009年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select09", "");
            strctMySubject.b2009 = ("true" == sValue.ToLower());
            // '2010年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select10", "");
            strctMySubject.b2010 = ("true" == sValue.ToLower());
            // '2011年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select11", "");
            strctMySubject.b2011 = ("true" == sValue.ToLower());
            // '2012年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select12", "");
            strctMySubject.b2012 = ("true" == sValue.ToLower());
            // '2013年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select13", "");
            strctMySubject.b2013 = ("true" == sValue.ToLower());
            // '2014年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select14", "");
            strctMySubject.b2014 = ("true" == sValue.ToLower());
            // '2015年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select15", "");
            strctMySubject.b2015 = ("true" == sValue.ToLower());
            // '2016年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select16", "");
            strctMySubject.b2016 = ("true" == sValue.ToLower());
            // '2017年分のデータ格納チェックの初期値
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "Select17", "");
            strctMySubject.b2017 = ("true" == sValue.ToLower());
            // 'テスト作成オプション
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TestMakeOption", "");
            // An empty value falls back to "Auto"; no other values are checked.
            strctMySubject.sTestMakeOption = ("" != sValue) ? sValue : "Auto";
                // 'テスト作成履歴
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TestMakeRecord", "");
            // An empty value falls back to "yes".
            strctMySubject.sTestMakeHistory = ("" != sValue) ? sValue : "yes";
                // 'テスト作成オプション（問題集時の並び）
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TestMondaiOrder", "");
            // Val reads the leading number of the text, so "2" gives 2 and text that doesn't start
            // with a number gives 0. An empty value also gives 0.
            strctMySubject.iTestMakeOrder = ("" != sValue) ? Conversions.ToInteger(Conversion.Val(sValue)) : 0;
                // 'テスト作成オプション（出力帳票情報）
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "TestOutputInfo", "");
            // An empty value falls back to the eight-character default; any other text is kept
            // without a length check.
            strctMySubject.sTestOutPutInfo = ("" != sValue) ? sValue : "11100000";
                // 'Wpアプリのパス
            strctMySubject.sInitWpApp = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "WpApp", "");
            // 'ウェブアップデートモード
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "WebUpdateMode", "");
            // Same Val conversion as above, but an empty value gives 1 instead of 0.
            strctMySubject.iUpdateMode = ("" != sValue) ? Conversions.ToInteger(Conversion.Val(sValue)) : 1;
                // 'ウェブアップデートファイルフラグ（TBhakki,TBount,TFMeigara,TFKarte,TBTbl,TBMst,TBTest,TBBackup）
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "WebUpdateFile", "");
            // An empty value falls back to the default flag string; non-empty text is kept
            // whatever its length.
            strctMySubject.sUpdateFile = ("" != sValue) ? sValue : "10011111";
                // 'ウェブアップデートファイル属年指定フラグ（13桁 0:どれも指定でない,1:何か指定している）
                // '  H20以前,H21,H22,H23,H24,H25,H26,H27,H28,H29,H30,H31以上
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "WebUpdateYear", "");
            // A 13-character value is kept as is. Shorter text is zero-padded on the left, e.g.
            // "101" becomes "0000000000101", and an empty value becomes thirteen zeros.
            strctMySubject.sUpdateYear = (("" != sValue) && (sValue.Length == 13)) ? sValue : sValue.PadLeft(13, '0');
            // 'サブジェクト会社名
            strctMySubject.sCompanyName = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "COMPANYNAME", ""));
            // 'サブジェクトシステム名
            strctMySubject.sProductName = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "ProductName", ""));
            // 'サブジェクトシステムバージョン
            strctMySubject.sProductVersion = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "ProductVersion", ""));
            // 'サブジェクト登録ユーザ名
            strctMySubject.sUserName = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "USERNAME", ""));
            // 'サブジェクト登録キー名
            strctMySubject.sRegKey = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "REGKEY", ""));
            // 'サブジェクトシリアル番号
            strctMySubject.sSerialKey = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "SerialNum", ""));
            // 'サブジェクトユーザーレベル
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "UserLevel", "");
            // An empty value falls back to "normal".
            strctMySubject.sUserLevel = ("" != sValue) ? sValue : "normal";
                // 'サブジェクトシステムインストール日付取得
            sValue = Conversions.ToString(WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN + "\\INFO", "INSTDATE", ""));
            // An inner try block, so an unreadable INSTDATE is repaired here instead of ending the
            // outer read before the dialog flags below are loaded.
            try
            {
                // The value is later written back in FORMAT_DATETIME, so a date saved by the catch
                // block converts here on the next run.
                strctMySubject.dtInstallDate = Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(sValue);
            }
            catch (System.Exception ex)
            {
                // Keeps VB's Err object in step with this exception; ClearProjectError at the end
                // resets it so this handled error is not reported later.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                strctMySubject.dtInstallDate = DateAndTime.Now;
                // Starts a clean batch, queues INSTDATE under the INFO subkey of the machine-wide
                // subject key, then writes it. The write targets HKEY_LOCAL_MACHINE, so it can
                // fail without administrator rights; dtInstallDate still holds the current time
                // for this run either way.
                SetRegValueUAC(true, true, "", "", "");
                SetRegValueUAC(false, true, "INFO", "INSTDATE", Strings.Format(strctMySubject.dtInstallDate, FORMAT_DATETIME));
                if (!SetRegValueUAC(false, true, "", "", "")) {
                    Interaction.MsgBox("設定内容を保存できませんでした", MsgBoxStyle.Exclamation, MSGTTL_ERR);
                }
                // Empties the queue again so the INSTDATE entry is not written a second time by a
                // later flush.
                SetRegValueUAC(true, true, "", "", "");
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
                // 'サブジェクトシステムアプリ登録ダイアログ表示フラグ取得
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "EnableRegDialog", "");
            // An empty value gives true; otherwise the flag is true only for "true" in any case,
            // so "False" or "0" give false.
            strctMySubject.bEnableRegDialog = ("" != sValue) ? "true" == sValue.ToLower() : true;
            // 'サブジェクトシステムアプリ年度アップ用ダイアログ表示フラグ取得
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "EnableNendoDialog", "");
            // Same rule as the registration dialog flag: an empty value gives true.
            strctMySubject.bEnableNendoDialog = ("" != sValue) ? "true" == sValue.ToLower() : true;
            // 'サブジェクトシステム起動時ドキュメントを開いているとき表示するダイアログ目印
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "ShowDialogDocOpened", "1");
            // The default "1" applies only when the subject key exists but lacks this value; a
            // missing key gives null, then "", and so false.
            strctMySubject.bShowDialogDocOpened = "1" == sValue;
            // 'サブジェクトシステム正常終了したがトレイに残っているドキュメントがないかのチェックダイアログ目印
            sValue = "" + WebUpdateZ.My.MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\SOFTWARE\\LANRILOR\\XAM2017\\" + strctMySubject.sSubjectNameEN, "ShowDialogTrayClear", "1");
            // Same rule as the flag above: only an exact "1" gives true.
            strctMySubject.bShowDialogTrayClear = "1" == sValue;
        }
        catch (System.Exception ex)
        {
            Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
            // Err().Number and Description come from the exception passed to SetProjectError just
            // above, so that call must come before this message.
            Interaction.MsgBox("(ReadRegistry)エラー：" + Conversions.ToString(Information.Err().Number) + "\r\n" + Information.Err().Description, MsgBoxStyle.OkOnly);
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
        }
    }
    }
}
