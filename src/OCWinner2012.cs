/*
 * Holds the program's start-up sequence and the helpers it depends on. Main reads the environment
 * file, numbers the system messages, finishes any pending self-replacement and blocks a second
 * instance. It then loads and activates the encrypted licence key, offers an update, and either
 * shows adverts with a trial-day limit or runs the activation check before opening the main form.
 * State is shared through static fields. GVal_ fields hold settings and the loaded key, SVal_
 * fields hold values parsed from server replies for later steps to read, and the MSGNUM_ fields
 * index sMsgList. Every server call goes through GetServerRequest. Every saved record passes
 * through GetCryptData and GetDecryptData.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Globalization;

using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;

namespace OCWinner2012 {
  public static partial class OCWinner2012 {
    //------------------
    // プロパティ
    //------------------
    /// 認証サーバーからかわす結果
    private static string SVal_RegSVRMessage = "";
    /// アドバータイズメント情報
    public static int SVal_AdWin_Exist = 0;
    private static string SVal_AdvWin_Title = "";
    private static int SVal_AdvWin_Width = 0;
    private static int SVal_AdvWin_Height = 0;

    /// <summary>
    /// These file names are relative, so the update swap works on files in the current working
    /// directory.
    /// </summary>
    private const string CNST_OCWINNER2012_OLD_FNAME = "OCWinner2012.old";
    private const string CNST_OCWINNER2012_FNAME = "OCWinner2012.exe";
    /// <summary>
    /// The downloaded new build. When the program runs under any file name other than
    /// CNST_OCWINNER2012_FNAME, UpdateOCWinnerEXE copies this file over the main executable.
    /// </summary>
    private const string CNST_UPDATER_FNAME = "updater.exe";
    /// <summary>
    /// Written after a successful swap. Only its existence is checked. The main executable deletes
    /// it and the updater file on its next start.
    /// </summary>
    private const string CNST_UPDATER_FIN_FNAME = "updater.fin";

    /// <summary>
    /// Compared with the MagicKey property of every decrypted key and strategy record.
    /// </summary>
    public const string CNST_MAGIC_KEY = "MagicKey1234";
    /// <summary>
    /// Passed as the password to GetDesKey for every encrypted file. Changing it makes every
    /// existing file undecryptable.
    /// </summary>
    public const string CNST_DES_KEY = "YOUR_DES_KEY";
    /// <summary>
    /// Relative path, read and rewritten in the working directory. ChkActivate deletes it when the
    /// server reports code -10.
    /// </summary>
    public const string CNST_FILE_KEY = "OCWinner.key";
    public const string CNST_MSGBOX_TTL = "OCWinner 2012";

    /// Webサーバーの情報URL
    public const string CNST_URL_ADVERT_EXIST =
            "http://ads.example/adver/exist.txt";
    public const string CNST_URL_ADVERT_FWDPAGE =
            "http://ads.example/adver/index.php";

    /// サーバーで認証する際に使うURL
    public const string CNST_URL_ACTIVATE =
            "http://203.0.113.10/php/activate.php";

    /// アップデートに使うURL
    public const string CNST_URL_UPDATE =
            "http://203.0.113.10/update/";


    // ----------------------
    // 環境情報
    // ・バージョン情報
    // ・認証情報
    // ・ファイルロード環境
    // ・ファイルセーブ環境
    // ・ヘルプファイル環境
    // ----------------------
    public static string GVal_VersionInfo = "1.15";
    /// <summary>
    /// Stays null until ReadAppKeyFile accepts a key. ChkActivate returns false while it is null,
    /// and ChkRefund reads it directly.
    /// </summary>
    public static AppKeyDataClass GVal_AppKeyData = null;

    /// <summary>
    /// Set from the environment file and then overwritten by the key's language. Only the exact
    /// text "Japanease" selects the Japanese table.
    /// </summary>
    public static string GVal_ENV_Language = "English";
    public static string GVal_ENV_SaveFolder = @"C:\";
    public static string GVal_ENV_LoadFolder = @"C:\";
    /// <summary>
    /// Each ENV setting below is replaced by the matching key line in the environment file when one
    /// exists. "Balance" maps to GVal_ENV_StartDollar.
    /// </summary>
    public static int GVal_ENV_GraphHist = 100;
    public static decimal GVal_ENV_StartDollar = 0;
    public static string GVal_ENV_HelpFile = "";
    /// <summary>
    /// Starts as the built-in URL. The "ActivateURL" line in the environment file can replace it,
    /// and the other URLs follow the same pattern.
    /// </summary>
    public static string GVal_ENV_URL_Activate = CNST_URL_ACTIVATE;
    public static string GVal_ENV_URL_Update = CNST_URL_UPDATE;
    public static string GVal_ENV_URL_AdvertExist = CNST_URL_ADVERT_EXIST;
    public static string GVal_ENV_URL_AdvertFwdPage = CNST_URL_ADVERT_FWDPAGE;


    // ----------------------
    // システムメッセージコード
    // ----------------------
    public static int MSGNUM_JUDGE_EXCELLENT = 0;
    /// <summary>
    /// Every message number is 0 until InitSysMsgCodeVal numbers them from 1 upward. Any GetSysMsg
    /// call made before that uses index 0 of an empty array.
    /// </summary>
    public static int MSGNUM_JUDGE_GOOD = 0;
    public static int MSGNUM_JUDGE_CAUTION = 0;
    public static int MSGNUM_JUDGE_POOR = 0;
    public static int MSGNUM_JUDGE_VERYPOOR = 0;
    public static int MSGNUM_JUDGE_INSUFFICIENT = 0;
    public static int MSGNUM_JUDGE_MSG_PLAYCONTINUE = 0;
    public static int MSGNUM_JUDGE_MSG_MANUAL_SPIN = 0;
    public static int MSGNUM_JUDGE_MSG_AUTO_SPIN = 0;
    public static int MSGNUM_JUDGE_MSG_OVER_PRIZE = 0;
    public static int MSGNUM_JUDGE_MSG_STOP_PLAY = 0;
    public static int MSGNUM_JUDGE_MSG_MAYNEED_STOP = 0;
    public static int MSGNUM_JUDGE_MSG_QUIT_AHEAD = 0;
    public static int MSGNUM_JUDGE_MSG_YOUR_GREAT = 0;
    public static int MSGNUM_SELECTDLG_TITLE = 0;
    public static int MSGNUM_SAVEDLG_TITLE = 0;
    public static int MSGNUM_LOADDLG_TITLE = 0;
    public static int MSGNUM_MSGBOX_ISSAVE = 0;
    public static int MSGNUM_MSGBOX_ISCLOSE = 0;
    public static int MSGNUM_MSGBOX_BETOVER = 0;
    public static int MSGNUM_WT_TTL_SPEDITOR = 0;
    public static int MSGNUM_GRPBOX_TTL_STRATEGY = 0;
    public static int MSGNUM_GRPBOX_TTL_BETINFO = 0;
    public static int MSGNUM_GRPBOX_TTL_HITINFO = 0;
    public static int MSGNUM_GRPBOX_TTL_RESULTINFO = 0;
    public static int MSGNUM_GRPBOX_TTL_BI_Start = 0;
    public static int MSGNUM_GRPBOX_TTL_BI_TOTAL = 0;
    public static int MSGNUM_GRPBOX_TTL_HI_Balance = 0;
    public static int MSGNUM_GRPBOX_TTL_RSLT_PORates = 0;
    public static int MSGNUM_GRPBOX_TTL_RSLT_SPIN = 0;
    public static int MSGNUM_GRPBOX_TTL_RSLT_HITAve = 0;
    public static int MSGNUM_GRPBOX_TTL_RSLT_PrizeHit = 0;
    public static int MSGNUM_GRPBOX_TTL_RSLT_PRESENT = 0;
    public static int MSGNUM_GRPBOX_TTL_RSLT_TOTAL = 0;
    public static int MSGNUM_GRPBOX_TTL_RSLT_BEST = 0;
    public static int MSGNUM_GRPBOX_TTL_RSLT_PlayTime = 0;
    public static int MSGNUM_GRPBOX_TTL_RSLT_HourlyWage = 0;
    public static int MSGNUM_GRAPH_TTL_PORatesChartTitle = 0;
    public static int MSGNUM_GRAPH_TTL_PORates_Auto = 0;
    public static int MSGNUM_GRAPH_TTL_PORates_Manual = 0;
    public static int MSGNUM_GRAPH_TTL_PORates_Average = 0;
    public static int MSGNUM_GRAPH_TTL_BView_Prize = 0;
    public static int MSGNUM_GRAPH_TTL_PrizeAverage = 0;
    public static int MSGNUM_GRAPH_TTL_BView_BalanceTransition = 0;
    public static int MSGNUM_GRAPH_TTL_HitAverageBet = 0;
    public static int MSGNUM_BTN_TTL_SELECT = 0;
    public static int MSGNUM_BTN_TTL_EDIT = 0;
    public static int MSGNUM_BTN_TTL_SAVE = 0;
    public static int MSGNUM_BTN_TTL_LOAD = 0;
    public static int MSGNUM_BTN_TTL_RESET = 0;
    public static int MSGNUM_BTN_TTL_UNDO = 0;
    public static int MSGNUM_TT_SelectBtn = 0;
    public static int MSGNUM_TT_EditBtn = 0;
    public static int MSGNUM_TT_SaveBtn = 0;
    public static int MSGNUM_TT_LoadBtn = 0;
    public static int MSGNUM_TT_ResetBtn = 0;
    public static int MSGNUM_TT_UndoBtn = 0;
    public static int MSGNUM_TT_BG = 0;
    public static int MSGNUM_TT_FG = 0;
    public static int MSGNUM_TT_Great = 0;
    public static int MSGNUM_TT_JudgmentBtn = 0;
    public static int MSGNUM_TT_GraphBoad = 0;
    public static int MSGNUM_TT_Priority_RA = 0;
    public static int MSGNUM_TT_Priority_MA = 0;
    public static int MSGNUM_TT_Priority_PA = 0;
    public static int MSGNUM_TT_AutoSpinChange_01 = 0;
    public static int MSGNUM_TT_AutoSpinChange_02 = 0;
    public static int MSGNUM_TT_AutoSpinChange_03 = 0;
    public static int MSGNUM_TT_AutoSpinChange_04 = 0;
    public static int MSGNUM_TT_Disable = 0;
    public static int MSGNUM_TT_Enable = 0;
    public static int MSGNUM_WT_INPUT_PASSWD = 0;
    public static int MSGNUM_SPE_WT_INPUT_EDIT_PASSWD = 0;
    public static int MSGNUM_WT_Advert = 0;
    public static int MSGNUM_MSG_TRIAL_RESTRICTED = 0;
    public static int MSGNUM_MSG_PREMIUM_ONLY = 0;
    public static int MSGNUM_MSG_JUDGEMENT_LIMIT = 0;
    public static int MSGNUM_MSG_AID_RETURNED = 0;
    public static int MSGNUM_ERR_TRIAL_LIMITDATE = 0;
    public static int MSGNUM_ERR_NOTFOUND_KEY = 0;
    public static int MSGNUM_ERR_UNSUITABLE_KEY = 0;
    public static int MSGNUM_ERR_DIFFERENT_PSWD_KEY = 0;
    public static int MSGNUM_ERR_RUNOUT_KEY = 0;
    public static int MSGNUM_ERR_CANTACCESSNET_KEY = 0;
    public static int MSGNUM_ERR_CANTUPDATE_KEY = 0;
    public static int MSGNUM_ERR_CANTREGSERVER_KEY = 0;
    public static int MSGNUM_ERR_CANTPREMIUM_KEY = 0;
    public static int MSGNUM_ERR_CANCELED_KEY = 0;
    public static int MSGNUM_ERR_CANTBUYLIMIT_KEY = 0;
    public static int MSGNUM_ERR_CANTCOPY_KEY = 0;
    public static int MSGNUM_ERR_CANTMULTI_START = 0;
    public static int MSGNUM_ERR_UPDATER_CANTFOUND_EXE = 0;
    public static int MSGNUM_ERR_UPDATER_CANTDEL_EXE = 0;
    public static int MSGNUM_ERR_ACTIVATE_FAIL = 0;
    public static int MSGNUM_ERR_ALREADY_ACTIVATE = 0;
    public static int MSGNUM_MSG_WANT_DOWNLOAD = 0;
    public static int MSGNUM_ERR_DOWNLOAD_FAIL = 0;
    public static int MSGNUM_INIT_START = 0;
    public static int MSGNUM_INIT_END = 0;
    public static int MSGNUM_UPDATE_START = 0;
    public static int MSGNUM_UPDATE_END = 0;
    public static int MSGNUM_SPE_WIN_TITLE = 0;
    public static int MSGNUM_SPE_TAB_GENERAL = 0;
    public static int MSGNUM_SPE_TAB_BET = 0;
    public static int MSGNUM_SPE_TAB_HIT = 0;
    public static int MSGNUM_SPE_TAB_THRESHOULD = 0;
    public static int MSGNUM_SPE_TAB_DEMERIT_MARK = 0;
    public static int MSGNUM_SPE_TAB_MERIT_MARK = 0;
    public static int MSGNUM_SPE_TAB_PASSWORD = 0;
    public static int MSGNUM_SPE_TTL_GEN_FILE = 0;
    public static int MSGNUM_SPE_TTL_GEN_CREATOR = 0;
    public static int MSGNUM_SPE_TTL_GEN_VERSION = 0;
    public static int MSGNUM_SPE_TTL_GEN_PRIORITY = 0;
    public static int MSGNUM_SPE_TTL_GEN_TITLE = 0;
    public static int MSGNUM_SPE_TTL_GEN_COMMENT = 0;
    public static int MSGNUM_SPE_TTL_BET_LINE = 0;
    public static int MSGNUM_SPE_TTL_BET_BET = 0;
    public static int MSGNUM_SPE_TTL_BET_SPIN = 0;
    public static int MSGNUM_SPE_TTL_BET_SPINMODE = 0;
    public static int MSGNUM_SPE_TTL_HIT_BG = 0;
    public static int MSGNUM_SPE_TTL_HIT_BG_TT = 0;
    public static int MSGNUM_SPE_TTL_HIT_FG = 0;
    public static int MSGNUM_SPE_TTL_HIT_FG_TT = 0;
    public static int MSGNUM_SPE_TTL_HIT_GREAT = 0;
    public static int MSGNUM_SPE_TTL_HIT_GREAT_TT = 0;
    public static int MSGNUM_SPE_TTL_THR_POR_BORDER = 0;
    public static int MSGNUM_SPE_TTL_THR_POR_VPOOR = 0;
    public static int MSGNUM_SPE_TTL_THR_POR_POOR = 0;
    public static int MSGNUM_SPE_TTL_THR_POR_CAUTION = 0;
    public static int MSGNUM_SPE_TTL_THR_POR_GOOD = 0;
    public static int MSGNUM_SPE_TTL_THR_FIRST_SPIN = 0;
    public static int MSGNUM_SPE_TTL_THR_POR_AUTO_MAN = 0;
    public static int MSGNUM_SPE_TTL_DM_DOWN_PRIZE = 0;
    public static int MSGNUM_SPE_TTL_DM_DOWN_BORDER1 = 0;
    public static int MSGNUM_SPE_TTL_DM_DOWN_BORDER2 = 0;
    public static int MSGNUM_SPE_TTL_DM_DOWN_BORDER3 = 0;
    public static int MSGNUM_SPE_TTL_DM_SMALLER_BEST = 0;
    public static int MSGNUM_SPE_TTL_DM_DOWN_CONT_AREA = 0;
    public static int MSGNUM_SPE_TTL_DM_HIT_AVE_LIMIT = 0;
    public static int MSGNUM_SPE_TTL_DM_STOPMSG_CNT = 0;
    public static int MSGNUM_SPE_TTL_MM_UP_CONT_AREA = 0;
    public static int MSGNUM_SPE_TTL_MM_RISE_STOP_CNT = 0;
    public static int MSGNUM_SPE_TTL_MM_BIG_PRIZE = 0;
    public static int MSGNUM_SPE_TTL_PW_READ_FIRST = 0;
    public static int MSGNUM_SPE_TTL_PW_READ_CONFIRM = 0;
    public static int MSGNUM_SPE_TTL_PW_WRITE_FIRST = 0;
    public static int MSGNUM_SPE_TTL_PW_WRITE_CONFIRM = 0;
    public static int MSGNUM_SPE_ERR_CANTSAVE_SYSTEM = 0;
    public static int MSGNUM_SPE_MSG_OVERWRITE_SPFILE = 0;
    public static int MSGNUM_SPE_MSG_CANTWRITE_SPFILE = 0;
    public static int MSGNUM_MSG_SAVE_SUCCESS = 0;
    public static int MSGNUM_ERR_READPSWD_INPUT_FAILED = 0;
    public static int MSGNUM_ERR_EDITPSWD_INPUT_FAILED = 0;

    /// <summary>
    /// After InitSysMsgCodeVal this is the highest message number plus one, and it serves as the
    /// length of sMsgList.
    /// </summary>
    static int MSGNUM_MAX_COUNT = 0;

    /// <summary>
    /// The size is fixed when the field initializes, while MSGNUM_MAX_COUNT is still 0, so this
    /// first array is empty. InitSysMsgCodeVal replaces it with a correctly sized array.
    /// </summary>
    static string[] sMsgList = new string[MSGNUM_MAX_COUNT];

    /// <summary>
    /// Kept in a static field so the named mutex stays referenced for as long as Main runs the
    /// form.
    /// </summary>
    private static Mutex _mutex;

    /// <summary>
    /// アクティベート状態の取得
    /// </summary>
    /// <param name="KeyID"></param>
    /// <param name="MACAddress"></param>
    /// <param name="AuthenticationID"></param>
    /// <returns></returns>
    public static int GetActivateStatus(String KeyID, String MACAddress, String AuthenticationID) {
      // Asks the activation page for the status of an existing registration and returns the first
      // reply line as an integer. A failed request gives null, AtoI turns null into 0, and 0 is
      // the same code as success.
      int ret = 0;

      try {
        // The same query string is also sent as the POST body, because GetServerRequest writes the
        // URL into the request stream.
        string Url = GVal_ENV_URL_Activate + "?";
        Url += "kid=" + KeyID;
        Url += "&mc=" + MACAddress;
        Url += "&aid=" + AuthenticationID;
        Url += "&chk=0";   // アクセス時にチェックのみ

        string rstr = GetServerRequestFirstLine(Url);
        ret = AtoI(rstr);
      }
      catch (System.Exception e) {
        WriteLog(String.Format("GetActivateStatus()", e.Message));
      }
      return ret;
    }

    /// <summary>
    /// サーバーに登録する［再登録も可能］
    /// </summary>
    /// <param name="akd"></param>
    /// <returns></returns>
    static public String RegisterServer(AppKeyDataClass akd) {
      // Returns the Authentication ID to store, or "" on failure. On failure it leaves the text to
      // show in SVal_RegSVRMessage, which ReadAppKeyFile displays.
      string ret = "";

      try {
        SVal_RegSVRMessage = "";
        ret = akd.AuthenticationID;
        // A key that already has an ID is treated as registered, so the server is not contacted
        // again.
        if (akd.AuthenticationID != "") {
          return ret;
        }
        // A new random GUID string, for example of the form 8-4-4-4-12 hex digits. It is sent as
        // "aid" and kept only if the server replies 0.
        ret = Guid.NewGuid().ToString();

        string Url = GVal_ENV_URL_Activate + "?";
        Url += "kid=" + akd.KeyID;
        Url += "&mc=" + akd.MACAddress;
        Url += "&aid=" + ret;
        Url += "&chk=0";   // アクセス時にチェックのみ

        string rstr = GetServerRequestFirstLine(Url);
        int iret = AtoI(rstr);
        // Reply codes -1 to -5 give the generic activation failure with the code appended; for
        // example "-3" shows the message plus "(-003)". Codes -6 to -10 map to specific messages.
        // Any other number, including positive ones, maps to the registration error. An empty or
        // failed reply becomes 0 through AtoI and so keeps the GUID.
        switch (iret) {
        case 0:
          SVal_RegSVRMessage = "";
          break;

        case -1:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_ACTIVATE_FAIL) + "(-001)";
          ret = "";
          break;
        case -2:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_ACTIVATE_FAIL) + "(-002)";
          ret = "";
          break;
        case -3:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_ACTIVATE_FAIL) + "(-003)";
          ret = "";
          break;
        case -4:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_ACTIVATE_FAIL) + "(-004)";
          ret = "";
          break;
        case -5:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_ACTIVATE_FAIL) + "(-005)";
          ret = "";
          break;
        case -6:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_ALREADY_ACTIVATE);
          ret = "";
          break;
        case -7:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_CANTBUYLIMIT_KEY);
          ret = "";
          break;
        case -8:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_CANTREGSERVER_KEY);
          ret = "";
          break;
        case -9:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_CANTPREMIUM_KEY);
          ret = "";
          break;
        case -10:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_CANCELED_KEY);
          ret = "";
          break;
        default:
          SVal_RegSVRMessage = GetSysMsg(MSGNUM_ERR_CANTREGSERVER_KEY);
          ret = "";
          break;
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("RegisterServer()", e.Message));
        ret = "";
      }
      return ret;
    }

    /// <summary>
    /// サーバーからの応答を見る
    /// </summary>
    /// <param name="ChkURL"></param>
    /// <returns></returns>
    private static string GetServerRequestFirstLine(string ChkURL) {
      // Returns the reply's first line with surrounding whitespace removed, or null when the
      // request failed.
      string ret = null;

      try {
        ret = GetServerRequest(ChkURL);

        if (ret != null) {
          // 応答結果より、1行目を読みだす
          string[] lines = ret.Split('\n');

          if (lines.Length >= 1) {
            // Trim also strips the '\r' of a CRLF reply. For example, "1.16\r\nx" yields "1.16".
            ret = lines[0].Trim();
          }
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("GetServerRequestFirstLine():{0}", e.Message));
      }
      return ret;
    }

    /// <summary>
    /// サーバーからの応答を見る：広告の存在
    /// </summary>
    /// <param name="ChkURL"></param>
    /// <returns></returns>
    private static bool GetServerRequestAdverExistInfo(string ChkURL) {
      // Returns true whenever any reply arrived, even if its flag is 0. The parsed values go into
      // the SVal_AdWin fields for IsAdvert, PutAdvertisement and Main to read.
      bool ret = false;
      string str = "";
      string fline = "";

      try {
        str = GetServerRequest(ChkURL);

        if (str != null) {
          ret = true;
          // 応答結果より、1行目を読みだす
          string[] lines = str.Split('\n');

          if (lines.Length >= 1) {
            fline = lines[0].Trim();
            // This first-line number serves two purposes. IsAdvert treats any non-zero value as
            // "show an advert", and Main uses it as the number of trial days.
            SVal_AdWin_Exist = OCWinner2012.AtoI(fline);
          }

          // A reply such as "30\nHello\n640\n480" gives a flag of 30, the title "Hello" and a
          // 640×480 window. A shorter reply keeps the earlier title and size.
          if (lines.Length >= 4) {
            SVal_AdvWin_Title = lines[1].Trim();
            SVal_AdvWin_Width = OCWinner2012.AtoI(lines[2].Trim());
            SVal_AdvWin_Height = OCWinner2012.AtoI(lines[3].Trim());
          }
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("GetServerRequestAdverExistInfo():{0}", e.Message));
        ret = false;
      }
      return ret;
    }

    /// <summary>
    /// Webサーバーからの応答を取得
    /// </summary>
    /// <param name="ChkURL"></param>
    /// <returns></returns>
    private static string GetServerRequest(string ChkURL) {
      // Sends a form POST whose body is the whole URL in ASCII and returns the reply text decoded
      // as ISO-8859-1. It returns null on any error.
      string ret = null;
      byte[] PostData = null;
      Stream hwrStream = null;
      HttpWebResponse hwResponse = null;
      Stream resStream = null;
      StreamReader sr = null;

      try {
        string charSetStr = "iso-8859-1";
        Encoding encode = System.Text.Encoding.GetEncoding(charSetStr);
        PostData = System.Text.Encoding.ASCII.GetBytes(ChkURL);

        HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(ChkURL);
        // A null Proxy makes the request bypass the system proxy settings.
        req.Proxy = null;
        req.Method = "POST";
        req.ContentType = "application/x-www-form-urlencoded";
        req.ContentLength = PostData.Length;

        hwrStream = req.GetRequestStream();

        hwrStream.Write(PostData, 0, PostData.Length);
        hwrStream.Close();
        hwrStream = null;

        hwResponse = (HttpWebResponse)req.GetResponse();
        // Error statuses make GetResponse throw, which the catch turns into null. Any other non-OK
        // success status also leaves null.
        if (hwResponse.StatusCode == HttpStatusCode.OK) {
          resStream = hwResponse.GetResponseStream();

          sr = new StreamReader(resStream, encode);
          ret = sr.ReadToEnd();
          sr.Close();
          sr = null;
        }
        hwResponse.Close();
        hwResponse = null;
      }
      catch (System.Exception e) {
        WriteLog(String.Format("GetServerRequest():{0}", e.Message));
        ret = null;
      }
      finally {
        // The try block nulls each object after closing it, so this block only closes what an
        // exception left open.
        if (PostData != null) {
          PostData = null;
        }
        if (hwrStream != null) {
          hwrStream.Close();
          hwrStream = null;
        }
        if (hwResponse != null) {
          hwResponse.Close();
          hwResponse = null;
        }
        if (resStream != null) {
          resStream.Close();
          resStream = null;
        }
        if (sr != null) {
          sr.Close();
          sr = null;
        }
      }
      return ret;
    }
    /// <summary>
    /// 指定Webサーバーからファイルのダウンロードを行う
    /// </summary>
    /// <param name="DownloadURL"></param>
    /// <param name="resFName"></param>
    /// <returns></returns>
    private static int DownloadServerRequest(string DownloadURL, string resFName) {
      // Returns 1 when the bytes written equal the response Content-Length, 0 on a mismatch or a
      // non-OK status, and -1 on any exception.
      int ret = 0;
      byte[] PostData = null;
      Stream hwrStream = null;
      HttpWebResponse hwResponse = null;
      Stream resStream = null;
      BinaryReader br = null;
      FileStream nf = null;
      byte[] b = new byte[1024];

      try {
        PostData = System.Text.Encoding.ASCII.GetBytes(DownloadURL);

        HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(DownloadURL);
        req.Proxy = null;
        req.Method = "POST";
        req.ContentType = "application/x-www-form-urlencoded";
        req.ContentLength = PostData.Length;

        hwrStream = req.GetRequestStream();

        hwrStream.Write(PostData, 0, PostData.Length);
        hwrStream.Close();
        hwrStream = null;

        hwResponse = (HttpWebResponse)req.GetResponse();
        if (hwResponse.StatusCode == HttpStatusCode.OK) {
          resStream = hwResponse.GetResponseStream();
          br = new BinaryReader(resStream);
          // FileMode.Create truncates any existing file. If the transfer then fails, a partial
          // file stays at resFName.
          nf = new FileStream(resFName, FileMode.Create, FileAccess.Write);

          int ByteRead;
          int size = 0;
          while ((ByteRead = br.Read(b, 0, b.Length)) > 0) {
            nf.Write(b, 0, ByteRead);
            size += ByteRead;
          }
          nf.Close();
          nf = null;
          br.Close();
          br = null;

          // When the server sends no length, ContentLength is -1, so the count never matches and
          // the result is 0. ChkUpdate then treats the download as failed.
          if (size == hwResponse.ContentLength) {
            ret = 1;
          }
          else {
            ret = 0;
          }
        }
        hwResponse.Close();
        hwResponse = null;

      }
      catch (System.Exception e) {
        WriteLog(String.Format("DownloadServerRequest():{0}", e.Message));
        ret = -1;
      }
      finally {
        if (PostData != null) {
          PostData = null;
        }
        if (hwrStream != null) {
          hwrStream.Close();
          hwrStream = null;
        }
        if (hwResponse != null) {
          hwResponse.Close();
          hwResponse = null;
        }
        if (resStream != null) {
          resStream.Close();
          resStream = null;
        }
        if (br != null) {
          br.Close();
          br = null;
        }
        if (nf != null) {
          nf.Close();
          nf = null;
        }
        if (b != null) {
          b = null;
        }
      }
      return ret;
    }

    /// <summary>
    /// 広告-Webサーバー応答チェック-TRUE:広告あり
    /// </summary>
    /// <param name="ChkURL"></param>
    /// <returns></returns>
    private static bool IsAdvert(string ChkURL) {
      // True only when a reply arrived and its first-line flag is non-zero; negative values count
      // too.
      bool ret = false;

      try {
        /*----------------------------*/
        /*  指定サーバーへ問い合わせ  */
        /*----------------------------*/
        if (!GetServerRequestAdverExistInfo(ChkURL)) {
          return false;
        }

        if (SVal_AdWin_Exist != 0) {
          ret = true;
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("IsAdvert():{0}", e.Message));
        ret = false;
      }
      return ret;
    }

    /// <summary>
    /// 広告の表示
    /// </summary>
    /// <param name="UseEdition"></param>
    /// <returns></returns>
    public static bool PutAdvertisement(int UseEdition) {
      // Editions above 0 return true at once without any network access. Otherwise it returns true
      // only when an advert window was shown.
      bool ret = false;
      FormADV wfrm = null;

      try {
        if (UseEdition > 0) {
          return true;
        }

        /*----------------------------*/
        /*  広告有無フラグを読み込む  */
        /*----------------------------*/
        string ChkURL = GVal_ENV_URL_AdvertExist;

        if (IsAdvert(ChkURL)) {
          wfrm = new FormADV();
          if (SVal_AdvWin_Title == "") {
            wfrm.Text = GetSysMsg(MSGNUM_WT_Advert);
          }
          else {
            wfrm.Text = SVal_AdvWin_Title;
          }
          if (SVal_AdvWin_Width > 0 && SVal_AdvWin_Height > 0) {
            wfrm.Size = new System.Drawing.Size(SVal_AdvWin_Width, SVal_AdvWin_Height);
          }
          wfrm.FirstURL = GVal_ENV_URL_AdvertFwdPage;

          // Show is non-modal. The loop pumps messages for 50 × 100 ms, about five seconds, so the
          // window can load and paint before start-up continues. The window stays open afterwards.
          wfrm.Show();
          for (int i = 0; i < 50; i++) {
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
          }
          ret = true;
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("PutAdvertisement():{0}", e.Message));
      }
      return ret;
    }

    /// <summary>
    /// アダプタのMAC情報を返す
    /// </summary>
    /// <returns></returns>
    public static string GetMACAddress() {
      // Takes the first adapter, in GetAllNetworkInterfaces order, that is up and is neither
      // loopback nor tunnel. It returns "" if none qualifies.
      string ret = "";
      NetworkInterface[] adapters = null;

      try {
        adapters = NetworkInterface.GetAllNetworkInterfaces();
        for (int i = 0; i < adapters.Length; i++) {
          if (adapters[i].OperationalStatus != OperationalStatus.Up
            || adapters[i].NetworkInterfaceType == NetworkInterfaceType.Loopback
            || adapters[i].NetworkInterfaceType == NetworkInterfaceType.Tunnel) {
            continue;
          }
          PhysicalAddress physicalAddress = adapters[i].GetPhysicalAddress();
          // PhysicalAddress.ToString gives hex digits without separators, such as "001122AABBCC".
          // A different first adapter on another start gives a different string, and then the MAC
          // check in ReadAppKeyFile fails.
          ret = physicalAddress.ToString();
          break;
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("GetMACAddress()", e.Message));
      }
      finally {
        adapters = null;
      }
      return ret;
    }

    /// <summary>
    /// 認証キー情報の書き込み
    /// </summary>
    /// <param name="akd"></param>
    /// <returns></returns>
    public static bool WriteAppKeyFile(string wFName, AppKeyDataClass akd) {
      // Encrypts the record with CNST_DES_KEY and overwrites wFName. It returns false when
      // encryption yields null or an exception is thrown.
      byte[] cryptData = null;
      bool ret = true;

      try {
        // 書き込み前暗号化
        cryptData = GetCryptData(akd, CNST_DES_KEY);

        if (cryptData == null) {
          return false;
        }
        SaveToBinaryFile(cryptData, wFName);
      }
      catch (System.Exception e) {
        WriteLog(String.Format("WriteAppKeyFile()", e.Message));
        ret = false;
      }
      finally {
        cryptData = null;
      }
      return ret;
    }

    /// <summary>
    /// アクティベートの状態確認
    /// </summary>
    public static bool ChkActivate() {
      // Returns false only when no key is loaded, the server replies -10 or an exception occurs.
      // The other listed codes, 0 and any unlisted code keep true.
      bool ret = true;
      int code;

      try {
        if (GVal_AppKeyData == null) {
          return false;
        }

        code = GetActivateStatus(GVal_AppKeyData.KeyID,
          GVal_AppKeyData.MACAddress, GVal_AppKeyData.AuthenticationID);
        switch (code) {
        case -6:
        case -5:
        case -4:
        case -3:
        case -2:
        case -1:
          // 異常終了：ネットワークのエラー
          ret = true;
          break;

        case -9:
          // 試用期間を延長できない
          ret = true;
          break;

        // For code -10 the key file is deleted from the working directory, so the next start fails
        // with "key not found".
        case -10:
          // PASS返却済み
          File.Delete(CNST_FILE_KEY);
          ret = false;
          break;

        case 0:
          // 正常終了
          break;
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("ChkActivate()", e.Message));
        ret = false;
      }
      return ret;
    }

    /// <summary>
    /// 認証キーの読み出し
    /// </summary>
    /// <returns></returns>
    public static bool ReadAppKeyFile() {
      // The first run registers the key and rewrites the file. Later runs only verify it. Any
      // failure shows or logs a message and returns false, and Main then exits.
      AppKeyDataClass akd = null;
      byte[] cryptData = null;
      object ob = null;
      FormPassword wfrm = null;
      Form_ProgressBar pfrm = null;
      bool ret = true;
      string errStr = "";

      try {
        /*--------------------------------*/
        /*  暗号化ファイルの読み込み      */
        /*--------------------------------*/
        cryptData = LoadFromBinaryFile(CNST_FILE_KEY);

        if (cryptData == null) {
          errStr = GetSysMsg(MSGNUM_ERR_NOTFOUND_KEY);
          System.Windows.Forms.MessageBox.Show(errStr, CNST_MSGBOX_TTL,
          MessageBoxButtons.OK,
          MessageBoxIcon.Exclamation);

          WriteLog(errStr);
          return false;
        }

        /*--------------------------------*/
        /*  暗号化ファイルの復号化        */
        /*--------------------------------*/
        ob = GetDecryptData(cryptData, CNST_DES_KEY);
        // GetDecryptData returns null on failure, and the cast passes null through. A decrypted
        // strategy record makes the cast throw instead, and the catch returns false without a
        // message.
        akd = (AppKeyDataClass)ob;

        if (akd == null) {
          errStr = GetSysMsg(MSGNUM_ERR_UNSUITABLE_KEY);
          WriteLog(errStr);

          return false;
        }

        if (akd.MagicKey != OCWinner2012.CNST_MAGIC_KEY) {
          errStr = GetSysMsg(MSGNUM_ERR_UNSUITABLE_KEY);
          WriteLog(errStr);

          return false;
        }

        // The key is published globally before the language check, so a key rejected below still
        // stays in GVal_AppKeyData.
        GVal_AppKeyData = akd;

        if (String.IsNullOrEmpty(GVal_AppKeyData.KeyLanguage)) {
          errStr = GetSysMsg(MSGNUM_ERR_UNSUITABLE_KEY);
          WriteLog(errStr);

          return false;
        }
        GVal_ENV_Language = GVal_AppKeyData.KeyLanguage;

        if (GVal_ENV_Language == "Japanease") {
          SetSystemMessage_JAP();
        }
        else {
          SetSystemMessage_ENG();
        }

        /*--------------------------------*/
        /* 認証キーファイルのレベルに合わせて
        /*　動作を決定。
        /*　認証日が設定されているならば
        /*　OKで返却
        /*　認証日が設定されていないのならば
        /*　起動時必要な情報が充足すれば起動する
        /*--------------------------------*/
        if (akd.RegistrationDate != DateTime.MaxValue) {
          if (akd.UseEdition > 0) {
            string MacAd = GetMACAddress();
            if (akd.MACAddress != MacAd) {
              errStr = GetSysMsg(MSGNUM_ERR_CANTCOPY_KEY);
              WriteLog(errStr);

              return false;
            }
          }
          return true;
        }

        /*--------------------------------*/
        /*  パスワードの処理              */
        /*--------------------------------*/
        string wrdStr;
        // The password prompt, expiry check and registration below run only for a key never
        // registered.
        if (akd.AppKeyPassword != "") {
          wfrm = new FormPassword(GetSysMsg(MSGNUM_WT_INPUT_PASSWD));
          wfrm.MaximizeBox = false;
          wfrm.ShowDialog();
          wrdStr = wfrm.InputedPasswordText;
          wfrm.Dispose();
          wfrm = null;

          if (akd.AppKeyPassword != wrdStr) {
            errStr = GetSysMsg(MSGNUM_ERR_DIFFERENT_PSWD_KEY);
            MessageBox.Show(errStr, CNST_MSGBOX_TTL,
              MessageBoxButtons.OK,
              MessageBoxIcon.Exclamation);

            return false;
          }
        }

        /*------------------------------------*/
        /*  認証キーファイルの有効期限を見る  */
        /*------------------------------------*/
        if (akd.TermOfValidity != DateTime.MaxValue) {
          // For example, a TermOfValidity of yesterday shows the run-out message and stops before
          // anything is sent to the server.
          if (akd.TermOfValidity < DateTime.Now) {
            errStr = GetSysMsg(MSGNUM_ERR_RUNOUT_KEY);
            MessageBox.Show(errStr, CNST_MSGBOX_TTL,
              MessageBoxButtons.OK,
              MessageBoxIcon.Exclamation);
            return false;
          }
        }

        /*----------------------------*/
        /*  プログレスバーを表示      */
        /*----------------------------*/
        pfrm = new Form_ProgressBar();
        pfrm.MaximizeBox = false;
        errStr = GetSysMsg(MSGNUM_INIT_START);

        pfrm.Show();
        pfrm.UpdateBar(0, errStr);
        // The one- and three-second sleeps between bar updates add about six seconds to a
        // first-run start.
        System.Threading.Thread.Sleep(1000);

        /*------------------------------------*/
        /*  ネットワーク情報の更新            */
        /*------------------------------------*/
        if (akd.MACAddress == "") {
          akd.MACAddress = GetMACAddress();
          if (String.IsNullOrEmpty(akd.MACAddress)) {
            pfrm.Dispose();
            pfrm = null;

            errStr = GetSysMsg(MSGNUM_ERR_CANTACCESSNET_KEY);
            MessageBox.Show(errStr, CNST_MSGBOX_TTL,
              MessageBoxButtons.OK,
              MessageBoxIcon.Exclamation);
            return false;
          }
        }
        pfrm.UpdateBar(20, "");
        System.Threading.Thread.Sleep(1000);

        /*----------------------------*/
        /*  認証サーバーへ問い合わせ  */
        /*----------------------------*/
        akd.AuthenticationID = RegisterServer(akd);
        if (akd.AuthenticationID == "") {
          pfrm.Dispose();
          pfrm = null;

          errStr = SVal_RegSVRMessage;
          System.Windows.Forms.MessageBox.Show(errStr, CNST_MSGBOX_TTL,
          MessageBoxButtons.OK,
          MessageBoxIcon.Exclamation);

          return false;
        }
        pfrm.UpdateBar(80, "");
        System.Threading.Thread.Sleep(1000);

        /*----------------------------*/
        /*  認証情報を保存            */
        /*----------------------------*/
        akd.RegistrationDate = DateTime.Now;
        if (!WriteAppKeyFile(OCWinner2012.CNST_FILE_KEY, akd)) {
          pfrm.Dispose();
          pfrm = null;

          errStr = GetSysMsg(MSGNUM_ERR_CANTUPDATE_KEY);
          System.Windows.Forms.MessageBox.Show(errStr, CNST_MSGBOX_TTL,
            MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
          return false;
        }
        errStr = GetSysMsg(MSGNUM_INIT_END);
        pfrm.UpdateBar(100, errStr);
        System.Threading.Thread.Sleep(3000);
      }
      catch (System.Exception) {
        ret = false;
      }
      finally {
        // Disposes the progress form on every exit path, including the early returns that leave
        // pfrm set.
        if (pfrm != null) {
          pfrm.Dispose();
        }
        akd = null;
        cryptData = null;
        ob = null;
        wfrm = null;
        pfrm = null;
      }
      return ret;
    }

    /// <summary>
    /// コンセプト読み出し
    /// </summary>
    /// <param name="sFileName">読み出しファイル名</param>
    /// <returns></returns>
    public static OCWinner2012.JudgmentDataClass ReadStrategyPatternFile(string sFileName) {
      // Returns the settings, or null if the file is missing, unreadable, undecryptable, of the
      // wrong record type, carries the wrong magic key, is too new or fails the password check.
      byte[] cryptData = null;
      object judg = null;
      OCWinner2012.JudgmentDataClass jd = null;
      FormPassword wfrm = null;
      string Msg;

      try {
        if (!File.Exists(sFileName)) {
          WriteLog(String.Format("{0} not found !", sFileName));
          return null;
        }

        cryptData = LoadFromBinaryFile(sFileName);
        if (cryptData == null) {
          WriteLog(String.Format("{0} This file cannot be read !", sFileName));
          return null;
        }

        judg = GetDecryptData(cryptData, CNST_DES_KEY);
        if (judg == null) {
          WriteLog(String.Format("{0} This file cannot be decrypted !", sFileName));
          return null;
        }

        // A decrypted licence-key record makes this cast throw. The catch then returns null.
        jd = (OCWinner2012.JudgmentDataClass)judg;

        if (jd.MagicKey != OCWinner2012.CNST_MAGIC_KEY) {
          WriteLog(String.Format("{0} This file is unsuitable !", sFileName));
          jd = null;
          return null;
        }

        // If the program version were 1.15, a file marked 1.20 is refused and one marked 1.10 is
        // accepted. An unparsable or zero version is refused as well.
        if (!ChkVersion(GVal_VersionInfo, jd.DataVersion)) {
          System.Windows.Forms.MessageBox.Show("This version cannot be supported.", CNST_MSGBOX_TTL,
          MessageBoxButtons.OK,
          MessageBoxIcon.Exclamation);
          jd = null;
          return null;
        }

        if (jd.ReadPassword != "") {
          wfrm = new FormPassword(GetSysMsg(MSGNUM_WT_INPUT_PASSWD));
          wfrm.MaximizeBox = false;
          wfrm.ShowDialog();
          String tmp_PSWD = wfrm.InputedPasswordText;
          wfrm.Dispose();

          if (jd.ReadPassword != tmp_PSWD) {
            Msg = GetSysMsg(MSGNUM_ERR_DIFFERENT_PSWD_KEY);
            System.Windows.Forms.MessageBox.Show(Msg, CNST_MSGBOX_TTL,
            MessageBoxButtons.OK,
            MessageBoxIcon.Exclamation);
            jd = null;
            return null;
          }
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("ReadPatternFile():{0}", e.Message));
        jd = null;
        return null;
      }
      finally {
        if (cryptData != null) {
          cryptData = null;
        }
        if (judg != null) {
          judg = null;
        }
        if (wfrm != null) {
          wfrm = null;
        }
      }
      return jd;
    }

    /// <summary>
    /// Its behaviour depends on the running file name. As the main executable it removes leftovers
    /// from a finished swap and returns 0. Under any other name it installs itself as the main
    /// executable and returns 1, or returns -1 on failure. Main starts the main executable and
    /// exits for any non-zero result.
    /// </summary>
    public static int UpdateOCWinnerEXE() {
      int ret = -1;
      string Msg = "";
      StreamWriter sw = null;
      Form_ProgressBar pfrm = null;

      try {
        string exeFilename = System.IO.Path.GetFileName(System.Windows.Forms.Application.ExecutablePath);

        // The comparison ignores case. When the marker is present, the swap has finished, so the
        // marker and the updater copy are removed.
        if (exeFilename.ToLower() == CNST_OCWINNER2012_FNAME.ToLower()) {
          if (File.Exists(CNST_UPDATER_FIN_FNAME)) {
            File.Delete(CNST_UPDATER_FIN_FNAME);
            File.Delete(CNST_UPDATER_FNAME);
          }
          return 0;
        }

        pfrm = new Form_ProgressBar();
        pfrm.MaximizeBox = false;
        Msg = GetSysMsg(MSGNUM_UPDATE_START);

        pfrm.Show();
        pfrm.UpdateBar(0, Msg);
        System.Threading.Thread.Sleep(1000);

        /*----------------------------*/
        /*  他から実行されているかチェック  */
        /*----------------------------*/
        for (var i = 0; i < 10; i++) {
          pfrm.UpdateBar(10 + i, "");
          // Polls once a second, up to ten times, for a process with the main executable's name.
          // After about ten seconds it continues even if that process is still running.
          if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(CNST_OCWINNER2012_FNAME)).Length == 0)
            break;

          System.Threading.Thread.Sleep(1000);
        }

        if (!File.Exists(CNST_OCWINNER2012_FNAME)) {
          Msg = GetSysMsg(MSGNUM_ERR_UPDATER_CANTFOUND_EXE);
          MessageBox.Show(Msg, OCWinner2012.CNST_MSGBOX_TTL,
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
          return -1;
        }

        // File.Delete does not throw for a missing file. The old backup must be gone first,
        // because File.Move throws when the target exists.
        File.Delete(CNST_OCWINNER2012_OLD_FNAME);
        System.Threading.Thread.Sleep(1000);

        File.Move(CNST_OCWINNER2012_FNAME, CNST_OCWINNER2012_OLD_FNAME);
        if (File.Exists(CNST_OCWINNER2012_FNAME)) {
          Msg = GetSysMsg(MSGNUM_ERR_UPDATER_CANTDEL_EXE);
          MessageBox.Show(Msg, OCWinner2012.CNST_MSGBOX_TTL,
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
          return -1;
        }

        pfrm.UpdateBar(30, "");

        // Copies the updater file, which is this running program, over the main name. The
        // overwrite flag allows an existing target.
        File.Copy(CNST_UPDATER_FNAME, CNST_OCWINNER2012_FNAME, true);

        pfrm.UpdateBar(90, "");
        System.Threading.Thread.Sleep(1000);

        // If the copy produced no file, the backup is copied back so a main executable still
        // exists.
        if (!File.Exists(CNST_OCWINNER2012_FNAME)) {
          File.Copy(CNST_OCWINNER2012_OLD_FNAME, CNST_OCWINNER2012_FNAME, true);

          Msg = GetSysMsg(MSGNUM_ERR_UPDATER_CANTDEL_EXE);
          MessageBox.Show(Msg, OCWinner2012.CNST_MSGBOX_TTL,
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
          return -1;
        }

        // Only the file's existence is checked later; the "fin" content is not read.
        sw = new StreamWriter(OCWinner2012.CNST_UPDATER_FIN_FNAME, false, System.Text.Encoding.GetEncoding("utf-16"));
        sw.Write("fin");
        sw.Close();
        sw = null;

        Msg = GetSysMsg(MSGNUM_UPDATE_END);
        pfrm.UpdateBar(100, Msg);
        System.Threading.Thread.Sleep(3000);

        ret = 1;
      }
      catch (System.Exception e) {
        WriteLog(String.Format("UpdateOCWinnerEXE():{0}", e.Message));
        ret = -1;
      }
      finally {
        if (sw != null) {
          sw.Close();
        }
        if (pfrm != null) {
          pfrm.Dispose();
        }
      }
      return ret;
    }

    /// <summary>
    /// Returns 1 when the server reports the key as returned, which makes Main exit. It returns 0
    /// otherwise and -1 on an exception, for example when no key is loaded.
    /// </summary>
    public static int ChkRefund() {
      int ret = 0;
      string Msg = "";

      try {
        /*----------------------------*/
        /*  製品版ユーザーの使用       */
        /*----------------------------*/
        if (GVal_AppKeyData.KeyLanguage != "English") {
          return 0;
        }

        if (GVal_AppKeyData.UseEdition > 0) {
          if (!ChkActivate()) {
            Msg = GetSysMsg(MSGNUM_MSG_AID_RETURNED);
            MessageBox.Show(Msg, OCWinner2012.CNST_MSGBOX_TTL,
              MessageBoxButtons.OK,
              MessageBoxIcon.Exclamation);
            return 1;
          }
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("ChkRefund()", e.Message));
        ret = -1;
      }
      return ret;
    }

    /// <summary>
    /// Returns 1 only after a new updater has downloaded completely. It returns 0 when no update is
    /// wanted or available, and -1 when the version cannot be read or the download fails.
    /// </summary>
    public static int ChkUpdate() {
      int ret = 0;
      string Msg = "";

      try {
        DialogResult result;
        string Url = GVal_ENV_URL_Update + "/ver.txt";
        string rstr = GetServerRequestFirstLine(Url);
        if (rstr == null) {
          return -1;
        }

        // Versions compare as decimal numbers, not part by part. For example, a remote "1.2" beats
        // a local "1.15" because 1.2 > 1.15, while "1.9" beats "1.10". An unparsable reply throws,
        // and the catch returns -1.
        double netver = Convert.ToDouble(rstr, CultureInfo.InvariantCulture);
        double myver = Convert.ToDouble(GVal_VersionInfo, CultureInfo.InvariantCulture);

        if (netver <= myver) {
          return 0;
        }

        // The system message is a format string, and {0} receives the remote version text.
        Msg = String.Format(GetSysMsg(MSGNUM_MSG_WANT_DOWNLOAD), rstr);
        result = MessageBox.Show(Msg, OCWinner2012.CNST_MSGBOX_TTL,
          MessageBoxButtons.YesNo,
          MessageBoxIcon.Question);

        if (result == DialogResult.No) {
          return 0;
        }

        // Saved under the updater's file name in the working directory. Main later starts it to
        // perform the swap.
        string DownloadURL = GVal_ENV_URL_Update + "/" + OCWinner2012.CNST_UPDATER_FNAME;
        if (DownloadServerRequest(DownloadURL, OCWinner2012.CNST_UPDATER_FNAME) != 1) {

          Msg = GetSysMsg(MSGNUM_ERR_DOWNLOAD_FAIL);
          result = MessageBox.Show(Msg, OCWinner2012.CNST_MSGBOX_TTL,
          MessageBoxButtons.OK,
          MessageBoxIcon.Hand);
          return -1;
        }

        return 1;
      }
      catch (System.Exception e) {
        WriteLog(String.Format("ChkUpdate():{0}", e.Message));
        ret = -1;
      }
      return ret;
    }



    /// <summary>
    /// システムメッセージ番号に値を初期値入れる
    /// システムメッセージを格納する配列の大きさを
    /// システムメッセージのIdに従って
    /// 初期化する
    /// </summary>
    public static void InitSysMsgCodeVal() {

      // Numbers messages from 1 in the order written here, which differs from the declaration
      // order. For example, INSUFFICIENT gets a lower number than VERYPOOR. Every number must be
      // assigned before the message table is filled, because GetSysMsg indexes sMsgList by these
      // values.
      try {
        MSGNUM_MAX_COUNT = 0;
        MSGNUM_JUDGE_EXCELLENT = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_GOOD = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_CAUTION = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_POOR = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_INSUFFICIENT = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_VERYPOOR = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_MSG_PLAYCONTINUE = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_MSG_MANUAL_SPIN = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_MSG_AUTO_SPIN = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_MSG_OVER_PRIZE = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_MSG_STOP_PLAY = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_MSG_MAYNEED_STOP = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_MSG_QUIT_AHEAD = ++MSGNUM_MAX_COUNT;
        MSGNUM_JUDGE_MSG_YOUR_GREAT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SELECTDLG_TITLE = ++MSGNUM_MAX_COUNT;
        MSGNUM_SAVEDLG_TITLE = ++MSGNUM_MAX_COUNT;
        MSGNUM_LOADDLG_TITLE = ++MSGNUM_MAX_COUNT;
        MSGNUM_MSGBOX_ISSAVE = ++MSGNUM_MAX_COUNT;
        MSGNUM_MSGBOX_ISCLOSE = ++MSGNUM_MAX_COUNT;
        MSGNUM_MSGBOX_BETOVER = ++MSGNUM_MAX_COUNT;
        MSGNUM_WT_TTL_SPEDITOR = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_STRATEGY = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_BETINFO = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_HITINFO = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RESULTINFO = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_BI_Start = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_BI_TOTAL = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_HI_Balance = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RSLT_PORates = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RSLT_SPIN = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RSLT_HITAve = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RSLT_PrizeHit = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RSLT_PRESENT = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RSLT_TOTAL = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RSLT_BEST = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RSLT_PlayTime = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRPBOX_TTL_RSLT_HourlyWage = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRAPH_TTL_PORatesChartTitle = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRAPH_TTL_PORates_Auto = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRAPH_TTL_PORates_Manual = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRAPH_TTL_PORates_Average = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRAPH_TTL_BView_Prize = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRAPH_TTL_PrizeAverage = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRAPH_TTL_BView_BalanceTransition = ++MSGNUM_MAX_COUNT;
        MSGNUM_GRAPH_TTL_HitAverageBet = ++MSGNUM_MAX_COUNT;
        MSGNUM_BTN_TTL_SELECT = ++MSGNUM_MAX_COUNT;
        MSGNUM_BTN_TTL_SAVE = ++MSGNUM_MAX_COUNT;
        MSGNUM_BTN_TTL_LOAD = ++MSGNUM_MAX_COUNT;
        MSGNUM_BTN_TTL_RESET = ++MSGNUM_MAX_COUNT;
        MSGNUM_BTN_TTL_UNDO = ++MSGNUM_MAX_COUNT;
        MSGNUM_BTN_TTL_EDIT = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_SelectBtn = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_EditBtn = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_SaveBtn = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_LoadBtn = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_ResetBtn = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_UndoBtn = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_BG = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_FG = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_Great = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_JudgmentBtn = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_GraphBoad = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_Priority_RA = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_Priority_MA = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_Priority_PA = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_AutoSpinChange_01 = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_AutoSpinChange_02 = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_AutoSpinChange_03 = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_AutoSpinChange_04 = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_Disable = ++MSGNUM_MAX_COUNT;
        MSGNUM_TT_Enable = ++MSGNUM_MAX_COUNT;
        MSGNUM_WT_INPUT_PASSWD = ++MSGNUM_MAX_COUNT;
        MSGNUM_WT_Advert = ++MSGNUM_MAX_COUNT;
        MSGNUM_MSG_TRIAL_RESTRICTED = ++MSGNUM_MAX_COUNT;
        MSGNUM_MSG_PREMIUM_ONLY = ++MSGNUM_MAX_COUNT;
        MSGNUM_MSG_JUDGEMENT_LIMIT = ++MSGNUM_MAX_COUNT;
        MSGNUM_MSG_AID_RETURNED = ++MSGNUM_MAX_COUNT;


        MSGNUM_ERR_TRIAL_LIMITDATE = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_NOTFOUND_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_UNSUITABLE_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_DIFFERENT_PSWD_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_RUNOUT_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_CANTACCESSNET_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_CANTUPDATE_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_CANTREGSERVER_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_CANTPREMIUM_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_CANCELED_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_CANTBUYLIMIT_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_CANTCOPY_KEY = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_CANTMULTI_START = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_UPDATER_CANTFOUND_EXE = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_UPDATER_CANTDEL_EXE = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_ACTIVATE_FAIL = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_ALREADY_ACTIVATE = ++MSGNUM_MAX_COUNT;
        MSGNUM_MSG_WANT_DOWNLOAD = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_DOWNLOAD_FAIL = ++MSGNUM_MAX_COUNT;

        MSGNUM_INIT_START = ++MSGNUM_MAX_COUNT;
        MSGNUM_INIT_END = ++MSGNUM_MAX_COUNT;
        MSGNUM_UPDATE_START = ++MSGNUM_MAX_COUNT;
        MSGNUM_UPDATE_END = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_WT_INPUT_EDIT_PASSWD = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_WIN_TITLE = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TAB_GENERAL = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TAB_BET = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TAB_HIT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TAB_THRESHOULD = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TAB_DEMERIT_MARK = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TAB_MERIT_MARK = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TAB_PASSWORD = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_GEN_FILE = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_GEN_CREATOR = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_GEN_VERSION = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_GEN_PRIORITY = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_GEN_TITLE = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_GEN_COMMENT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_BET_LINE = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_BET_BET = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_BET_SPIN = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_BET_SPINMODE = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_HIT_BG = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_HIT_BG_TT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_HIT_FG = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_HIT_FG_TT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_HIT_GREAT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_HIT_GREAT_TT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_THR_POR_BORDER = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_THR_POR_VPOOR = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_THR_POR_POOR = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_THR_POR_CAUTION = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_THR_POR_GOOD = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_THR_FIRST_SPIN = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_THR_POR_AUTO_MAN = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_DM_DOWN_PRIZE = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_DM_DOWN_BORDER1 = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_DM_DOWN_BORDER2 = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_DM_DOWN_BORDER3 = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_DM_SMALLER_BEST = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_DM_DOWN_CONT_AREA = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_DM_HIT_AVE_LIMIT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_DM_STOPMSG_CNT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_MM_UP_CONT_AREA = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_MM_RISE_STOP_CNT = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_MM_BIG_PRIZE = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_PW_READ_FIRST = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_PW_READ_CONFIRM = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_PW_WRITE_FIRST = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_TTL_PW_WRITE_CONFIRM = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_ERR_CANTSAVE_SYSTEM = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_MSG_OVERWRITE_SPFILE = ++MSGNUM_MAX_COUNT;
        MSGNUM_SPE_MSG_CANTWRITE_SPFILE = ++MSGNUM_MAX_COUNT;
        MSGNUM_MSG_SAVE_SUCCESS = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_READPSWD_INPUT_FAILED = ++MSGNUM_MAX_COUNT;
        MSGNUM_ERR_EDITPSWD_INPUT_FAILED = ++MSGNUM_MAX_COUNT;

        // The extra step makes the array one longer than the highest number. For example, if the
        // last message gets N, the array holds indices 0 to N with slot 0 unused.
        MSGNUM_MAX_COUNT++;

        // Discards any earlier table. This must run before SetSystemMessage_JAP or
        // SetSystemMessage_ENG fill it.
        sMsgList = new string[MSGNUM_MAX_COUNT];
      }
      catch (System.Exception e) {
        WriteLog(String.Format("InitSysMsgCodeVal():{0}", e.Message));
      }
    }

    /// <summary>
    /// システムメッセージの取得
    /// </summary>
    /// <param name="msgnum"></param>
    /// <returns></returns>
    public static string GetSysMsg(int msgnum) {
      string ret = "";

      try {
        // An out-of-range number, for example any number before initialization, is logged and
        // gives "". A slot that was never filled gives null.
        ret = sMsgList[msgnum];
      }
      catch (System.Exception e) {
        WriteLog(String.Format("GetSysMsg():{0}", e.Message));
      }

      return ret;
    }

    /// <summary>
    /// Start-up order matters. The environment file comes before message numbering so its Language
    /// can choose the table. The update step comes before the mutex so an updater run exits without
    /// blocking the next start. The key must load before the update and edition checks that read
    /// it.
    /// </summary>
    [STAThread]
    static void Main() {
      string Msg = "";

      try {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        string language;
        language = Thread.CurrentThread.CurrentUICulture.Name;

        // Any other UI culture is replaced, so "fr-FR" becomes "en", while "ja-JP" and "en-GB"
        // stay.
        if (!language.StartsWith("ja") && !language.StartsWith("en")) {
          Thread.CurrentThread.CurrentUICulture = new CultureInfo("en", false);
        }

        // 環境ファイルを読む
        ReadEnvFile("OCWinner2012.env");

        // システムメッセージの初期化
        InitSysMsgCodeVal();

        if (GVal_ENV_Language == "Japanease") {
          SetSystemMessage_JAP();
        }
        else {
          SetSystemMessage_ENG();
        }

        // updater
        if (UpdateOCWinnerEXE() != 0) {
          Process.Start(CNST_OCWINNER2012_FNAME);
          return;
        }

        // logo
        FormLogo.ShowSplashWindow();

        // OCWinnerの複数起動不可
        _mutex = new Mutex(false, "OCWinner");
        // WaitOne(0) tests the named mutex without waiting. When another running instance holds
        // it, the call returns false and this start ends.
        if (!_mutex.WaitOne(0, false)) {
          Msg = GetSysMsg(MSGNUM_ERR_CANTMULTI_START);
          System.Windows.Forms.MessageBox.Show(Msg, CNST_MSGBOX_TTL,
          MessageBoxButtons.OK,
          MessageBoxIcon.Exclamation);
          return;
        }

        /*----------------------------*/
        /*  認証情報の読み出し        */
        /*----------------------------*/
        if (!ReadAppKeyFile()) {
          return;
        }
        FormLogo.ShowSplashChangeLogo();

        // OCWinnerが最新か確認
        if (ChkUpdate() == 1) {
          // 新しいバージョンが出てきたのでupdater
          Process.Start(CNST_UPDATER_FNAME);
          return;
        }

        // Editions of 0 take the advert path. PutAdvertisement also sets SVal_AdWin_Exist, which
        // is reused below as a number of days.
        if (GVal_AppKeyData.UseEdition == 0) {
          /*----------------------------*/
          /*  トライアル版：広告出力      */
          /*----------------------------*/
          PutAdvertisement(GVal_AppKeyData.UseEdition);
          if (SVal_AdWin_Exist > 0) {
            // For example, a flag of 30 with a registration 31 days ago shows the trial-limit
            // message and exits. A flag of 0 or no reply imposes no limit.
            if (GVal_AppKeyData.RegistrationDate.AddDays(SVal_AdWin_Exist) < DateTime.Now) {
              Msg = GetSysMsg(MSGNUM_ERR_TRIAL_LIMITDATE);
              System.Windows.Forms.MessageBox.Show(Msg, CNST_MSGBOX_TTL,
              MessageBoxButtons.OK,
              MessageBoxIcon.Exclamation);
              return;
            }
          }
        }
        else {
          if (ChkRefund() == 1) {
            return;
          }
        }

        /*--------------------------------------*/
        /*  C#のフォームの動作                  */
        /*--------------------------------------*/
        Application.Run(new OCWinnerForm());
      }
      catch (System.Exception e) {
        // Exceptions from any start-up step are only logged, and the process then ends.
        WriteLog(String.Format("Main():{0}", e.Message));
      }
    }

    /// <summary>
    /// 文字列データをバージョンとして比較
    /// </summary>
    /// <param name="sCurrVer">現在使用中のバージョンが想定しているバージョン</param>
    /// <param name="sTargetVer">比較を行うバージョン</param>
    /// <returns></returns>
    public static bool ChkVersion(string sCurrVer, string sTargetVer) {
      // Returns true only when both texts parse as non-zero invariant-culture numbers and the
      // target is not greater than the current version. For example, ("1.15", "1.15") gives true
      // and ("1.15", "0") gives false.
      bool ret = true;

      try {
        double dCurrVer = Convert.ToDouble(sCurrVer, CultureInfo.InvariantCulture);
        double dTargetVer = Convert.ToDouble(sTargetVer, CultureInfo.InvariantCulture);
        if (dCurrVer == 0 || dTargetVer == 0) {
          ret = false;
        }
        else if (dCurrVer < dTargetVer) {
          ret = false;
        }
        else {
          ret = true;
        }
      }
      catch (System.Exception e) {
        ret = false;
        WriteLog(String.Format("ChkVersion():{0}", e.Message));
      }
      return ret;
    }

    /// <summary>
    /// ログの書き込み
    /// </summary>
    /// <param name="msg">書き込むメッセージ</param>
    /// <returns></returns>
    public static void WriteLog(string msg) {
      // Appends "<timestamp>message" as UTF-16 to OCWinner2012.log in the working directory. Every
      // error is swallowed, so logging never throws to its caller.
      FileStream wFS = null;
      StreamWriter wSW = null;

      try {
        wFS = new FileStream("OCWinner2012.log", FileMode.Append, FileAccess.Write);
        wSW = new StreamWriter(wFS, System.Text.Encoding.GetEncoding("utf-16"));

        wSW.WriteLine("<{0}>{1}",
          System.DateTime.Now,
          msg);
      }
      catch (Exception) {
      }
      finally {
        if (wSW != null) {
          wSW.Close();
          wSW = null;
        }
        if (wFS != null) {
          wFS.Close();
          wFS = null;
        }
      }
    }


    /// <summary>
    /// 文字列から整数への変換
    /// </summary>
    /// <param name="snum"></param>
    /// <returns></returns>
    public static int AtoI(String snum) {
      // Parses the text as a double in the current culture and truncates toward zero. "3.9" gives
      // 3 and "-2.7" gives -2. Null, "" and text that does not parse give 0.
      int inum = 0;

      try {
        if (!String.IsNullOrEmpty(snum)) {
          double tmp = double.Parse(snum);
          inum = (int)tmp;
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("AtoI():{0}", e.Message));
        inum = 0;
      }
      return inum;
    }

    /// <summary>
    /// 文字列から浮動小数への変換
    /// </summary>
    /// <param name="snum"></param>
    /// <returns></returns>
    public static double AtoD(String snum) {
      // Uses the current culture's number format. Empty or unparsable text gives 0.
      double ret = 0;

      try {
        if (!String.IsNullOrEmpty(snum)) {
          ret = Convert.ToDouble(snum);
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("AtoD():{0}", e.Message));
        ret = 0;
      }
      return ret;
    }

    /// <summary>
    /// 文字列から浮動小数への変換
    /// </summary>
    /// <param name="snum"></param>
    /// <returns></returns>
    public static decimal AtoDecimal(String snum) {
      // Uses the current culture, matching the format SaveEnvFile writes for Balance. Empty or
      // unparsable text gives 0.
      decimal ret = 0;

      try {
        if (!String.IsNullOrEmpty(snum)) {
          ret = Convert.ToDecimal(snum);
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("AtoDecimal():{0}", e.Message));
        ret = 0;
      }
      return ret;
    }
    
    /// <summary>
    /// 文字列から時間への変換
    /// </summary>
    /// <param name="snum"></param>
    /// <returns></returns>
    public static DateTime AtoDateTime(String snum) {
      // DateTime.MinValue stands for both empty and unparsable input.
      DateTime ret = DateTime.MinValue;

      try {
        if (!String.IsNullOrEmpty(snum)) {
          ret = Convert.ToDateTime(snum);
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("AtoDateTime():{0}", e.Message));
        ret = DateTime.MinValue;
      }
      return ret;
    }

    /// <summary>
    /// 浮動小数除算
    /// </summary>
    /// <param name="d1"></param>
    /// <param name="d2"></param>
    /// <returns></returns>
    public static double DivD(double d1, double d2) {
      // Division by zero returns 0 instead of Infinity or NaN. For example, DivD(5, 0) is 0.
      double ret = 0;

      try {
        if (d2 == 0) {
          return 0;
        }
        ret = d1 / d2;
      }
      catch (System.Exception e) {
        WriteLog(String.Format("DivD():{0}", e.Message));
        ret = 0;
      }
      return ret;
    }

    /// <summary>
    /// 環境ファイルを読み込み
    /// </summary>
    /// <param name="sEnvFileName"></param>
    /// <returns></returns>
    private static bool ReadEnvFile(string sEnvFileName) {
      // Each line is read as "Key,Value". Lines starting with '#' and empty lines are skipped, and
      // unknown keys are ignored. Returns false if the file is missing or any line fails.
      string[] items;
      string line = null;
      System.IO.StreamReader sr = null;

      try {
        if (!File.Exists(sEnvFileName)) {
          WriteLog(String.Format("{0} not found !", sEnvFileName));
          return false;
        }

        // This StreamReader constructor honours a byte-order mark, such as the UTF-16 mark
        // SaveEnvFile writes, in preference to Encoding.Default.
        sr = new StreamReader(sEnvFileName, System.Text.Encoding.Default);
        while ((line = sr.ReadLine()) != null) {
          if (line.StartsWith("#") || line == "") {
            continue;
          }
          // Only the text before a second comma is used as the value. A line without a comma
          // throws when items[1] is read, and the catch leaves the remaining lines unread while
          // keeping settings already applied.
          items = line.Split(',');
          items[0] = items[0].Trim();
          items[1] = items[1].Trim();
          switch (items[0]) {
          case "Language":
            GVal_ENV_Language = items[1].Trim();
            break;
          case "SaveFolder":
            GVal_ENV_SaveFolder = items[1].Trim();
            break;
          case "LoadFolder":
            GVal_ENV_LoadFolder = items[1].Trim();
            break;
          case "GraphHist":
            GVal_ENV_GraphHist = AtoI(items[1].Trim());
            break;
          case "Balance":
            GVal_ENV_StartDollar = AtoDecimal(items[1].Trim());
            break;
          case "HelpFile":
            GVal_ENV_HelpFile = items[1].Trim();
            break;
          case "ActivateURL":
            GVal_ENV_URL_Activate = items[1].Trim();
            break;
          case "UpdateURL":
            GVal_ENV_URL_Update = items[1].Trim();
            break;
          case "AdvertExistURL":
            GVal_ENV_URL_AdvertExist = items[1].Trim();
            break;
          case "AdvertPageURL":
            GVal_ENV_URL_AdvertFwdPage = items[1].Trim();
            break;
          }
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("ReadEnvFile():{0}", e.Message));
        return false;
      }
      finally {
        if (sr != null) {
          sr.Close();
        }
      }
      return true;
    }

    /// <summary>
    /// 環境ファイルを書き込み
    /// </summary>
    /// <returns></returns>
    public static bool SaveEnvFile(decimal balance) {
      // Rewrites the whole file with all ten keys. The balance comes from the caller rather than
      // from GVal_ENV_StartDollar.
      bool ret = true;
      FileStream fs = null;
      StreamWriter sw = null;

      try {
        fs = new FileStream("OCWinner2012.env",
          FileMode.Create, FileAccess.Write);

        sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding("utf-16"));

        sw.WriteLine("Language,{0}", GVal_ENV_Language);
        sw.WriteLine("SaveFolder,{0}", GVal_ENV_SaveFolder);
        sw.WriteLine("LoadFolder,{0}", GVal_ENV_LoadFolder);
        sw.WriteLine("GraphHist,{0}", GVal_ENV_GraphHist);
        sw.WriteLine("Balance,{0}", balance);
        sw.WriteLine("HelpFile,{0}", GVal_ENV_HelpFile);
        sw.WriteLine("ActivateURL,{0}", GVal_ENV_URL_Activate);
        sw.WriteLine("UpdateURL,{0}", GVal_ENV_URL_Update);
        sw.WriteLine("AdvertExistURL,{0}", GVal_ENV_URL_AdvertExist);
        sw.WriteLine("AdvertPageURL,{0}", GVal_ENV_URL_AdvertFwdPage);
      }
      catch (System.Exception e) {
        WriteLog(String.Format("SaveEnvFile():{0}", e.Message));
        ret = false;
      }
      finally {
        if (sw != null) {
          sw.Close();
          sw = null;
        }
        if (fs != null) {
          fs.Close();
          fs = null;
        }
      }
      return ret;
    }

    /// <summary>
    /// ヘルプファイルを表示
    /// </summary>
    /// <returns></returns>
    public static void DisplayHelpFile() {
      try {
        if (File.Exists(GVal_ENV_HelpFile)) {
          // Process.Start opens the file with its registered shell handler. A missing file does
          // nothing.
          Process.Start(GVal_ENV_HelpFile);
        }
      }
      catch (System.Exception e) {
        WriteLog(String.Format("DisplayHelpFile():{0}", e.Message));
      }
    }

    /// <summary>
    /// バイナリーファイルの書き込み
    /// </summary>
    /// <param name="bSaveData"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public static bool SaveToBinaryFile(byte[] bSaveData, string path) {
      // Creates or truncates the file. Any error gives false.
      bool ret = true;
      FileStream fs = null;

      try {
        fs = new FileStream(path, FileMode.Create, FileAccess.Write);
        fs.Write(bSaveData, 0, bSaveData.Length);
        fs.Close();
        fs = null;
      }
      catch (System.Exception) {
        ret = false;
      }
      finally {
        if (fs != null) {
          fs.Close();
        }
      }
      return ret;
    }

    /// <summary>
    /// バイナリファイルの読み込み
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static byte[] LoadFromBinaryFile(string path) {
      // Returns null when the file is missing or cannot be opened, so callers treat null as "not
      // found".
      FileStream fs = null;
      byte[] bSaveData = null;

      try {
        fs = new FileStream(path, FileMode.Open, FileAccess.Read);
        bSaveData = new byte[fs.Length];
        fs.Read(bSaveData, 0, (int)fs.Length);
        fs.Close();
        fs = null;
      }
      catch (System.Exception) {
      }
      finally {
        if (fs != null) {
          fs.Close();
        }
      }
      return bSaveData;
    }

    /// <summary>
    /// 暗号化で使用するキーを返す
    /// </summary>
    /// <param name="password"></param>
    /// <returns></returns>
    static private byte[] GetDesKey(string password) {
      // Pads the password on the right with '$' to 12 characters and cuts it at 12. UTF-16
      // encoding then gives 24 bytes, a three-key TripleDES key. For example, "abc" becomes
      // "abc$$$$$$$$$".
      byte[] passBytes = null;

      try {
        String tmpStr = password.PadRight(12, '$');
        if (tmpStr.Length > 12) {
          tmpStr = tmpStr.Substring(0, 12);
        }
        passBytes = System.Text.Encoding.Unicode.GetBytes(tmpStr);
      }
      catch (System.Exception) {
        passBytes = null;
      }
      return passBytes;
    }

    /// <summary>
    /// 暗号化で使用するIVを返す
    /// </summary>
    /// <param name="password"></param>
    /// <returns></returns>
    static private byte[] GetIVKey(string password) {
      // Pads on the left with '$' to 4 characters and keeps the first 4. UTF-16 encoding then
      // gives 8 bytes, the TripleDES block size. For example, "12" becomes "$$12".
      byte[] passBytes = null;

      try {
        String tmpStr = password.PadLeft(4, '$');
        if (tmpStr.Length > 4) {
          tmpStr = tmpStr.Substring(0, 4);
        }
        passBytes = System.Text.Encoding.Unicode.GetBytes(tmpStr);
      }
      catch (System.Exception) {
        passBytes = null;
      }
      return passBytes;
    }

    /// <summary>
    /// オブジェクトを暗号化する
    /// </summary>
    /// <param name="oSrcData"></param>
    /// <param name="sPassword"></param>
    /// <returns></returns>
    static public byte[] GetCryptData(Object oSrcData, string sPassword) {
      // Serializes the object with BinaryFormatter and encrypts the bytes with TripleDES, using
      // the provider's default CBC mode and PKCS7 padding. It returns null on any failure.
      TripleDESCryptoServiceProvider tdesProvider = null;
      CryptoStream encStream = null;
      MemoryStream mStream = null;
      byte[] bRet = null;

      try {
        byte[] desKey = GetDesKey(sPassword);
        // Encryption and decryption pass the same literal, so the IV always matches between them.
        byte[] desIV  = GetIVKey("1324");

        /*----------------------------------*/
        /* オブジェクト⇒バイナリ変換        */
        /*----------------------------------*/
        BinaryFormatter bf = new BinaryFormatter();
        mStream = new MemoryStream();
        bf.Serialize(mStream, oSrcData);
        byte[] clearData = mStream.ToArray();
        mStream.Close();
        mStream = null;
        bf = null;

        /*----------------------------------*/
        /* 暗号化準備                       */
        /*----------------------------------*/
        tdesProvider = new TripleDESCryptoServiceProvider();
        mStream = new MemoryStream();
        encStream = new CryptoStream(mStream,
                tdesProvider.CreateEncryptor(desKey, desIV),
                CryptoStreamMode.Write);

        /*----------------------------------*/
        /* 暗号化書き込み                   */
        /*----------------------------------*/
        encStream.Write(clearData, 0, clearData.Length);
        // Closing the CryptoStream flushes the final padded block into mStream. Without this,
        // ToArray would miss the last block.
        encStream.Close();
        encStream = null;

        /*----------------------------------*/
        /* 暗号化取り出し                   */
        /*----------------------------------*/
        bRet = mStream.ToArray();
        mStream.Close();
        mStream = null;
      }
      catch (System.Exception) {
        bRet = null;
      }
      finally {
        if (mStream != null) {
          mStream.Close();
        }
        if (tdesProvider != null) {
          tdesProvider.Dispose();
        }
      }
      return bRet;
    }

    /// <summary>
    /// 暗号データをオブジェクトにする
    /// </summary>
    /// <param name="cryptData"></param>
    /// <param name="sPassword"></param>
    /// <returns></returns>
    static public Object GetDecryptData(byte[] cryptData, string sPassword) {

      // Reverses GetCryptData and returns null on any failure. A wrong key or corrupt data fails
      // at the padding check, and an unexpected type fails in the binder.
      CryptoStream decStream = null;
      TripleDESCryptoServiceProvider tdesProvider = null;
      MemoryStream mStream = null;
      object ob = null;

      try {
        byte[] desKey = GetDesKey(sPassword);
        byte[] desIV = GetIVKey("1324");

        /*----------------------------------*/
        /* 復号化準備                       */
        /*----------------------------------*/
        tdesProvider = new TripleDESCryptoServiceProvider();
        mStream = new MemoryStream();
        decStream = new CryptoStream(mStream,
                 tdesProvider.CreateDecryptor(desKey, desIV),
                  CryptoStreamMode.Write);

        /*----------------------------------*/
        /* 復号化書き込み                   */
        /*----------------------------------*/
        decStream.Write(cryptData, 0, cryptData.Length);
        decStream.Close();
        decStream = null;

        /*----------------------------------*/
        /* 復号化取り出し                   */
        /*----------------------------------*/
        byte[] clearBuf = mStream.ToArray();
        mStream.Close();
        mStream = null;

        /*----------------------------------*/
        /* バイナリ⇒オブジェクト変換        */
        /*----------------------------------*/
        BinaryFormatter bf = new BinaryFormatter();
        // The binder limits deserialization to the two record types and throws for anything else.
        bf.Binder = new DataClassBinder();
        mStream = new MemoryStream();
        mStream.Write(clearBuf, 0, clearBuf.Length);
        // Write leaves the position at the end, and Deserialize reads from the current position,
        // so the stream must be rewound first.
        mStream.Position = 0;

        // Every key or strategy-file load pauses here for one second.
        Thread.Sleep(1000);   // 調整

        /*----------------------------------*/
        /* 情報の読み込み                   */
        /*----------------------------------*/
        ob = bf.Deserialize(mStream);
        bf = null;
        mStream.Close();
        mStream = null;
      }
      catch (System.Exception) {
      }
      finally {
        if (mStream != null) {
          mStream.Close();
        }
        if (tdesProvider != null) {
          tdesProvider.Dispose();
        }
      }
      return ob;
    }
  }
}
