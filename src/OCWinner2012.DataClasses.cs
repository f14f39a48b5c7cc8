/*
 * Defines the two records the program saves in encrypted files: a licence-key record and a
 * strategy-settings record. It also defines the binder that limits which types those files may
 * turn back into. Both records are plain property bags, and each carries a magic-key string set by
 * its constructor. Readers compare that string with CNST_MAGIC_KEY to reject files of the wrong
 * kind. GetCryptData serializes a record with BinaryFormatter and encrypts it. GetDecryptData
 * decrypts the bytes and deserializes them through DataClassBinder, which yields one of these two
 * types and throws for any other type name.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;


namespace OCWinner2012 {
  public static partial class OCWinner2012 {
    /*-------------------*/
    /* 共用体（構造体）  */
    /*-------------------*/

    /// <summary>
    /// 認証キーファイルの定義
    /// </summary>
    [Serializable]
    public class AppKeyDataClass {

      /// <summary>
      /// Sent as the "kid" query value in both activation requests.
      /// </summary>
      private string _key_id;
      /// <summary>
      /// ReadAppKeyFile asks for a password on an unregistered key when this is not "". The typed
      /// text must match it exactly, or start-up stops.
      /// </summary>
      private string _app_key_password;
      /// <summary>
      /// Copied into GVal_ENV_Language when the key is read. An empty value makes the key
      /// unsuitable. Only the exact text "Japanease" selects the Japanese message table. ChkRefund
      /// acts only when this is "English".
      /// </summary>
      private string _key_language;

      /// <summary>
      /// DateTime.MaxValue means no expiry. Any other value is compared with DateTime.Now, but only
      /// while the key is still unregistered.
      /// </summary>
      private DateTime _term_of_validity;
      /// <summary>
      /// 0 sends Main down the advert and trial-day-limit path. Any value above 0 skips adverts,
      /// makes ReadAppKeyFile require a matching MAC address and lets ChkRefund run the activation
      /// check.
      /// </summary>
      private int _use_edition;

      /// <summary>
      /// Left as "" until the first registration fills it from GetMACAddress. From then on it is
      /// compared with the current adapter address for keys whose UseEdition is above 0.
      /// </summary>
      private string _mac_address;
      /// <summary>
      /// DateTime.MaxValue marks a key that has never been registered. ReadAppKeyFile sets it to
      /// DateTime.Now just before rewriting the file, so every later start takes the short
      /// registered branch. Main also adds the advert day count to it to test the trial limit.
      /// </summary>
      private DateTime _registration_date;
      /// <summary>
      /// A GUID string that RegisterServer creates when this is "". A non-empty value makes
      /// RegisterServer return it without contacting the server.
      /// </summary>
      private string _server_authentication_id;
      /// <summary>
      /// Must equal CNST_MAGIC_KEY after decryption, or ReadAppKeyFile rejects the file as
      /// unsuitable.
      /// </summary>
      private string _magic_key;

      public string KeyID {
        get { return _key_id; }
        set { _key_id = value; }
      }
      public string AppKeyPassword {
        get { return _app_key_password; }
        set { _app_key_password = value; }
      }
      public string KeyLanguage {
        get { return _key_language; }
        set { _key_language = value; }
      }
      public DateTime TermOfValidity {
        get { return _term_of_validity; }
        set { _term_of_validity = value; }
      }
      public int UseEdition {
        get { return _use_edition; }
        set { _use_edition = value; }
      }
      public string MACAddress {
        get { return _mac_address; }
        set { _mac_address = value; }
      }
      public DateTime RegistrationDate {
        get { return _registration_date; }
        set { _registration_date = value; }
      }
      public string AuthenticationID {
        get { return _server_authentication_id; }
        set { _server_authentication_id = value; }
      }
      public string MagicKey {
        get { return _magic_key; }
        set { _magic_key = value; }
      }
      /// <summary>
      /// Sets only the magic key. Every other field keeps its type default until a property setter
      /// runs.
      /// </summary>
      public AppKeyDataClass(string mgc_key) {
        _magic_key = mgc_key;
      }
    }
    /// <summary>
    /// Strategy settings loaded by ReadStrategyPatternFile. It accepts a file only when the magic
    /// key matches, DataVersion is not newer than the program version, and any read password is
    /// typed correctly.
    /// </summary>
    [Serializable]
    public class JudgmentDataClass {
      /// <summary>
      /// Parsed as a double in the invariant culture by ChkVersion. It must be non-zero and no
      /// greater than GVal_VersionInfo for the file to load.
      /// </summary>
      private String _data_version;             // バージョン
      private String _creator_type;             // 作成区分

      private int _sp_priority;                 // SPINプライオリティ
      private string _sp_title;                 // SPタイトル名
      private string _sp_comment_tt;            // SPタイトル補助

      private int _line;                        // ライン数
      private double _bet;                      // BET値
      private int _spin;                        // スピン数
      private int _auto_spin_change;

      private int _bonus_game;
      private string _bg_tooltip;

      private int _free_game;
      private string _fg_tooltip;

      private int _great_prize_game;
      private string _great_tooltip;

      /// <summary>
      /// The threshold and counter values from here down are stored as plain integers. This class
      /// applies no range checks to them.
      /// </summary>
      private int _PORates_border;
      private int _first_PORates_Level5;
      private int _first_PORates_Level4;
      private int _first_PORates_Level3;
      private int _first_PORates_Level2;
      private int _first_need_turn;             // 一番最初に判斷が始まるスピン回数
      private int _change_auto_man_PORates;
      private int _downnum_for_over_prize_average;
      private int _latest_average_count_for_over_border_short;
      private int _latest_average_count_for_over_border_middle;
      private int _latest_average_count_for_over_border_long;
      private int _persec_of_best_PORates;
      private int _por_goes_up_continuously;
      private int _por_falls_continuously;
      private int _por_hit_avg_limit;
      private int _por_put_stopmsg_counter;
      private int _por_quit_while_ahead_rank;
      private int _por_quit_while_ahead_prize;
      /// <summary>
      /// When not "", ReadStrategyPatternFile opens a password dialog before returning the
      /// settings. A mismatch makes it return null.
      /// </summary>
      private string _read_password;            // このコンセプト情報を読み込むパスワード
      private string _edit_password;            // このコンセプト情報を編集するパスワード

      private string _magic_key;

      public string DataVersion {
        get { return _data_version; }
        set { _data_version = value; }
      }
      public string CreatorType {
        get { return _creator_type; }
        set { _creator_type = value; }
      }
      public int SPSpinPriority {
        get { return _sp_priority; }
        set { _sp_priority = value; }
      }
      public string SPTitle {
        get { return _sp_title; }
        set { _sp_title = value; }
      }
      public string SPComment {
        get { return _sp_comment_tt; }
        set { _sp_comment_tt = value; }
      }
      public int Line {
        get { return _line; }
        set { _line = value; }
      }
      public double Bet {
        get { return _bet; }
        set { _bet = value; }
      }
      public int Spin {
        get { return _spin; }
        set { _spin = value; }
      }
      public int AutoSpinChange {
        get { return _auto_spin_change; }
        set { _auto_spin_change = value; }
      }
      public int BonusGame {
        get { return _bonus_game; }
        set { _bonus_game = value; }
      }
      public string BGToolTip {
        get { return _bg_tooltip; }
        set { _bg_tooltip = value; }
      }
      public int FreeGame {
        get { return _free_game; }
        set { _free_game = value; }
      }
      public string FGToolTip {
        get { return _fg_tooltip; }
        set { _fg_tooltip = value; }
      }
      public int GreatPrizeGame {
        get { return _great_prize_game; }
        set { _great_prize_game = value; }
      }
      public string GreatPrizeToolTip {
        get { return _great_tooltip; }
        set { _great_tooltip = value; }
      }
      public int PORatesBorder {
        get { return _PORates_border; }
        set { _PORates_border = value; }
      }
      public int FirstPORatesLevel5 {
        get { return _first_PORates_Level5; }
        set { _first_PORates_Level5 = value; }
      }
      public int FirstPORatesLevel4 {
        get { return _first_PORates_Level4; }
        set { _first_PORates_Level4 = value; }
      }
      public int FirstPORatesLevel3 {
        get { return _first_PORates_Level3; }
        set { _first_PORates_Level3 = value; }
      }
      public int FirstPORatesLevel2 {
        get { return _first_PORates_Level2; }
        set { _first_PORates_Level2 = value; }
      }
      public int FirstNeedSpin {
        get { return _first_need_turn; }
        set { _first_need_turn = value; }
      }
      public int ChangeAutoManPORates {
        get { return _change_auto_man_PORates; }
        set { _change_auto_man_PORates = value; }
      }
      public int DownNumForOverPrize {
        get { return _downnum_for_over_prize_average; }
        set { _downnum_for_over_prize_average = value; }
      }
      public int ShortAveCntForOverBorder {
        get { return _latest_average_count_for_over_border_short; }
        set { _latest_average_count_for_over_border_short = value; }
      }
      public int MiddleAveCntForOverBorder {
        get { return _latest_average_count_for_over_border_middle; }
        set { _latest_average_count_for_over_border_middle = value; }
      }
      public int LongAveCntForOverBorder {
        get { return _latest_average_count_for_over_border_long; }
        set { _latest_average_count_for_over_border_long = value; }
      }
      public int PersecOfBestPORates {
        get { return _persec_of_best_PORates; }
        set { _persec_of_best_PORates = value; }
      }
      public int GoseUPContinuously {
        get { return _por_goes_up_continuously; }
        set { _por_goes_up_continuously = value; }
      }
      public int FallsContinuously {
        get { return _por_falls_continuously; }
        set { _por_falls_continuously = value; }
      }
      public int HitAverageLimit {
        get { return _por_hit_avg_limit; }
        set { _por_hit_avg_limit = value; }
      }
      public int StopMsgCounter {
        get { return _por_put_stopmsg_counter; }
        set { _por_put_stopmsg_counter = value; }
      }
      public int QuitWhileAheadRank {
        get { return _por_quit_while_ahead_rank; }
        set { _por_quit_while_ahead_rank = value; }
      }
      public int QuitWhileAheadPrize {
        get { return _por_quit_while_ahead_prize; }
        set { _por_quit_while_ahead_prize = value; }
      }
      public string ReadPassword {
        get { return _read_password; }
        set { _read_password = value; }
      }
      public string EditPassword {
        get { return _edit_password; }
        set { _edit_password = value; }
      }
      public string MagicKey {
        get { return _magic_key; }
        set { _magic_key = value; }
      }



      /// <summary>
      /// Stores only the magic key and the read password. All other settings stay at their defaults
      /// until assigned.
      /// </summary>
      public JudgmentDataClass(String key, String password) {
        _magic_key = key;
        _read_password = password;
      }
    }

    /// <summary>
    /// 暗号ファイルから戻す型を、このアプリのデータクラスに限る
    /// </summary>
    private class DataClassBinder : SerializationBinder {
      /// <summary>
      /// Only the type name is compared, and assemblyName is ignored. A nested type's FullName
      /// takes the form Namespace.Outer+Inner, so the stream must carry that exact name.
      /// </summary>
      public override Type BindToType(String assemblyName, String typeName) {
        if (typeName == typeof(AppKeyDataClass).FullName) {
          return typeof(AppKeyDataClass);
        }
        if (typeName == typeof(JudgmentDataClass).FullName) {
          return typeof(JudgmentDataClass);
        }
        // GetDecryptData catches this exception and returns null. Callers then report the file as
        // unsuitable or undecryptable.
        throw new SerializationException(typeName);
      }
    }
  }
}
