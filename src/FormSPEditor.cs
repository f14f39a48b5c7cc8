/*
 * Edits a strategy pattern in a dialog and saves it as an encrypted .sp file; the fields are
 * grouped on seven tabs. The constructor builds the controls, sets localized captions with
 * GetSysMsg, then fills the combo boxes and default text through SetDefaultValues. Opening a file
 * runs ReadStrategyPatternFile, asks for the edit password if one is set, and copies the loaded
 * JudgmentDataClass into the controls with UpdateSPEditorDisplay. Saving runs the reverse path.
 * GetCurrentSettingJudgmentData builds a new object from the controls, then SaveSPFile encrypts
 * and writes it, reads it back and checks the magic key. Combo box item order must match the
 * integer index fields of JudgmentDataClass, because indexes are copied straight between them.
 */
using System;
using System.Windows.Forms;

namespace OCWinner2012
{
    public class FormSPEditor : Form
    {
        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent never assigns it, so it stays
        /// null and Dispose only reaches the base call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label_SPE_Version;
        private TextBox textBox_SPE_Version;
        private TextBox textBox_SPE_Creator;
        private Label label_SPE_Creator;
        private Label label_SPE_Priority;
        private TextBox textBox_SPE_Title;
        private Label label_SPE_Title;
        private TextBox textBox_SPE_Comment;
        private Label label_SPE_Comment;
        private Label label_SPE_Line;
        /// <summary>
        /// Line count, limited to 1 to 50 by InitializeComponent, with a default of 20.
        /// </summary>
        private NumericUpDown numericUpDown_SPE_Line;
        private Label label_SPE_Bet;
        /// <summary>
        /// Bet amount shown with two decimal places; converted to and from the double field Bet on
        /// load and save.
        /// </summary>
        private NumericUpDown numericUpDown_SPE_Bet;
        private Label label_SPE_Spin;
        private NumericUpDown numericUpDown_SPE_Spin;
        private Label label_SPE_SpinMode;
        /// <summary>
        /// Its four items are added in the order Manual Start, Auto Start, Manual Only, Auto Only,
        /// so the selected index is the value saved as AutoSpinChange.
        /// </summary>
        private ComboBox comboBox_SPE_SpinMode;
        private TabControl tabControl_SPE;
        private TabPage tab_General;
        private TabPage tab_BET;
        private TabPage tab_HIT;
        private TabPage tab_Threshold;
        private TabPage tab_DemeritMark;
        private TabPage tab_MeritMark;
        private TextBox textBox_SPE_GreatToolTip;
        private Label label_SPE_GreatToolTip;
        /// <summary>
        /// Holds Disable at index 0 and Enable at index 1, the same layout as comboBox_SPE_FG and
        /// comboBox_SPE_BG; the index is saved as GreatPrizeGame.
        /// </summary>
        private ComboBox comboBox_SPE_Great;
        private Label label_SPE_Great;
        private TextBox textBox_SPE_FGToolTip;
        private Label label_SPE_FGToolTip;
        private ComboBox comboBox_SPE_FG;
        private Label label_SPE_FG;
        private TextBox textBox_SPE_BGToolTip;
        private Label label_SPE_BGToolTip;
        private ComboBox comboBox_SPE_BG;
        private Label label_SPE_BG;
        private Label label_SPE_Border;
        private Label label_SPE_Good;
        private Label label_SPE_Caution;
        private Label label_SPE_Poor;
        private Label label_SPE_VeryPoor;
        private Label label_SPE_FirstNeedSpin;
        private NumericUpDown numericUpDown_SPE_Good;
        private NumericUpDown numericUpDown_SPE_Caution;
        private NumericUpDown numericUpDown_SPE_Poor;
        private NumericUpDown numericUpDown_SPE_VeryPoor;
        private NumericUpDown numericUpDown_SPE_Border;
        private NumericUpDown numericUpDown_SPE_FirstNeedSpin;
        private Label label_SPE_AM_Changer;
        private NumericUpDown numericUpDown_SPE_AM_Changer;
        private NumericUpDown numericUpDown_SPE_DownPrize;
        private Label label_SPE_DownPrize;
        private Label label_SPE_DownBorderPast1;
        private NumericUpDown numericUpDown_SPE_DownBorderPast1;
        private Label label_SPE_DownBorderPast3;
        private Label label_SPE_DownBorderPast2;
        private NumericUpDown numericUpDown_SPE_DownBorderPast3;
        private NumericUpDown numericUpDown_SPE_DownBorderPast2;
        private Label label_SPE_BestAndAveRatio;
        private NumericUpDown numericUpDown_SPE_BestAndAveRatio;
        private Label label_SPE_DownAreaCont;
        private NumericUpDown numericUpDown_SPE_DownAreaCont;
        private Label label_SPE_GoseUpArea;
        private NumericUpDown numericUpDown_SPE_GoseUpArea;
        private Label label_SPE_HitAveLimit;
        private NumericUpDown numericUpDown_SPE_HitAveLimit;
        private Label label_SPE_StopMsgCounter;
        private NumericUpDown numericUpDown_SPE_StopMsgCounter;
        private Label label_SPE_RiseStopCounter;
        private NumericUpDown numericUpDown_SPE_RiseStopCounter;
        private Label label_SPE_RiseStopPrize;
        private NumericUpDown numericUpDown_SPE_RiseStopPrize;
        private TabPage tab_Passwords;
        private Label label_SPE_ReadPassword;
        /// <summary>
        /// Its text is saved as EditPassword, and a non-empty value makes the open path ask for it
        /// before loading a file.
        /// </summary>
        private TextBox textBox_SPE_EditPassword;
        private Label label_SPE_EditPassword;
        /// <summary>
        /// Its text becomes ReadPassword and is also passed to the JudgmentDataClass constructor
        /// with the magic key.
        /// </summary>
        private TextBox textBox_SPE_ReadPassword;
        private GroupBox groupBox_StrategyInfo;
        private Button button_SPE_OK;
        private Button button_SPE_CANCEL;
        /// <summary>
        /// Items RA, MA and PA sit at indexes 0, 1 and 2, and the index is stored as
        /// SPSpinPriority.
        /// </summary>
        private ComboBox comboBox_SPE_Priority;
        private Label label_SPE_FileName;
        private TextBox textBox_SPE_FileName;
        /// <summary>
        /// Compared with textBox_SPE_EditPassword on save; filled with the same text on load so an
        /// unchanged file passes the check.
        /// </summary>
        private TextBox textBox_SPE_EditPassConfirm;
        private TextBox textBox_SPE_ReadPassConfirm;
        private Button button_SPE_OpenFile;
        private Label label_SPE_EditPassConfirm;
        private Label label_SPE_ReadPassConfirm;
        private StatusStrip statusStrip_SPE_Status;
        /// <summary>
        /// Shared output of the help handlers: MouseEnter on a combo box writes a hint here, and
        /// MouseLeave or MouseDown clears it.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel_SPE;
        /// <summary>
        /// The RAPA labels get either "(RA &lt; PA)" or "(RA &gt; PA)" in the constructor; the
        /// resource file does not set their text.
        /// </summary>
        private Label label_RAPA_B202;
        private Label label_RAPA_B201;
        private Label label_RAPA_T407;
        private Label label_RAPA_T406;
        private Label label_RAPA_T405;
        private Label label_RAPA_T404;
        private Label label_RAPA_T403;
        private Label label_RAPA_T402;
        private Label label_RAPA_T401;
        private Label label_RAPA_D504;
        private Label label_RAPA_D503;
        private Label label_RAPA_D502;
        private Label label_RAPA_D501;
        private Label label_RAPA_D506;
        private Label label_RAPA_D505;
        private Label label_RAPA_D507;
        private Label label_RAPA_D508;
        private Label label_RAPA_M601;
        private Label label_RAPA_M602;
        private Label label_RAPA_M603;

        /// <summary>
        /// Each step after InitializeComponent uses controls it creates, so it must run first. Any
        /// exception is logged and the form opens with only the steps done so far.
        /// </summary>
        public FormSPEditor()
        {
            try
            {
                InitializeComponent();

                /* 言語ファイルの各種ラベルの内容を出力 */
                Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_WIN_TITLE);

                // Captions are looked up by message number, so the visible language follows the
                // loaded message table rather than the designer resources.
                MaximizeBox = false;    /* 最大化ボタンを無効 */

                // Tab captions are set before the field labels; a failed lookup that throws stops
                // every later caption and the defaults below.
                tab_General.Text          = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TAB_GENERAL);
                tab_BET.Text              = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TAB_BET);
                tab_HIT.Text              = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TAB_HIT);
                tab_Threshold.Text        = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TAB_THRESHOULD);
                tab_DemeritMark.Text      = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TAB_DEMERIT_MARK);
                tab_MeritMark.Text        = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TAB_MERIT_MARK);
                tab_Passwords.Text        = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TAB_PASSWORD);

                // General tab captions: file, creator, version, priority, title and comment.
                label_SPE_FileName.Text   = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_GEN_FILE);
                label_SPE_Creator.Text    = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_GEN_CREATOR);
                label_SPE_Version.Text    = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_GEN_VERSION);
                label_SPE_Priority.Text   = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_GEN_PRIORITY);
                label_SPE_Title.Text      = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_GEN_TITLE);
                label_SPE_Comment.Text    = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_GEN_COMMENT);

                // BET tab captions for line, bet, spin and spin mode.
                label_SPE_Line.Text       = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_BET_LINE);
                label_SPE_Bet.Text        = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_BET_BET);
                label_SPE_Spin.Text       = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_BET_SPIN);
                label_SPE_SpinMode.Text   = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_BET_SPINMODE);

                // HIT tab captions, each with a second label for its tooltip text box.
                label_SPE_BG.Text         = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_HIT_BG);
                label_SPE_BGToolTip.Text  = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_HIT_BG_TT);
                label_SPE_FG.Text         = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_HIT_FG);
                label_SPE_FGToolTip.Text  = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_HIT_FG_TT);
                label_SPE_Great.Text      = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_HIT_GREAT);
                label_SPE_GreatToolTip.Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_HIT_GREAT_TT);

                // Threshold tab captions; the five numeric boxes beside them default to 80, 55,
                // 80, 95 and 120, and the first-spin box to 40.
                label_SPE_Border.Text       = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_THR_POR_BORDER);
                label_SPE_VeryPoor.Text     = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_THR_POR_VPOOR);
                label_SPE_Poor.Text         = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_THR_POR_POOR);
                label_SPE_Caution.Text      = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_THR_POR_CAUTION);
                label_SPE_Good.Text         = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_THR_POR_GOOD);
                label_SPE_FirstNeedSpin.Text= OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_THR_FIRST_SPIN);

                // The auto/manual change caption also sits on the Threshold tab, next to a numeric
                // box limited to 1 to 1000.
                label_SPE_AM_Changer.Text       = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_THR_POR_AUTO_MAN);

                // Demerit-mark tab captions for the eight numeric settings saved as
                // DownNumForOverPrize through StopMsgCounter.
                label_SPE_DownPrize.Text        = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_DM_DOWN_PRIZE);
                label_SPE_DownBorderPast1.Text  = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_DM_DOWN_BORDER1);
                label_SPE_DownBorderPast2.Text  = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_DM_DOWN_BORDER2);
                label_SPE_DownBorderPast3.Text  = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_DM_DOWN_BORDER3);
                label_SPE_BestAndAveRatio.Text  = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_DM_SMALLER_BEST);
                label_SPE_DownAreaCont.Text     = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_DM_DOWN_CONT_AREA);
                label_SPE_HitAveLimit.Text      = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_DM_HIT_AVE_LIMIT);
                label_SPE_StopMsgCounter.Text   = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_DM_STOPMSG_CNT);

                // Merit-mark tab captions for the three settings saved as GoseUPContinuously,
                // QuitWhileAheadRank and QuitWhileAheadPrize.
                label_SPE_GoseUpArea.Text       = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_MM_UP_CONT_AREA);
                label_SPE_RiseStopCounter.Text  = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_MM_RISE_STOP_CNT);
                label_SPE_RiseStopPrize.Text    = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_MM_BIG_PRIZE);

                // Password tab captions: a first entry and a confirmation entry for each password.
                label_SPE_ReadPassword.Text     = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_PW_READ_FIRST);
                label_SPE_ReadPassConfirm.Text  = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_PW_READ_CONFIRM);
                label_SPE_EditPassword.Text     = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_PW_WRITE_FIRST);
                label_SPE_EditPassConfirm.Text  = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_TTL_PW_WRITE_CONFIRM);

                /* 共通表示ラベル */
                String strRAPA_RA_small_PA = "(RA < PA)";
                // These two literals are not localized; the same text is shown in every language.
                String strRAPA_RA_large_PA = "(RA > PA)";

                // Both BET tab markers show the RA < PA form.
                label_RAPA_B201.Text = strRAPA_RA_small_PA;
                label_RAPA_B202.Text = strRAPA_RA_small_PA;

                // On the Threshold tab, T401 to T405 show RA > PA, while T406 and T407 show RA <
                // PA.
                label_RAPA_T401.Text = strRAPA_RA_large_PA;
                label_RAPA_T402.Text = strRAPA_RA_large_PA;
                label_RAPA_T403.Text = strRAPA_RA_large_PA;
                label_RAPA_T404.Text = strRAPA_RA_large_PA;
                label_RAPA_T405.Text = strRAPA_RA_large_PA;
                label_RAPA_T406.Text = strRAPA_RA_small_PA;
                label_RAPA_T407.Text = strRAPA_RA_small_PA;

                // On the Demerit-mark tab, only D501 and D505 show RA > PA; the other six show RA
                // < PA.
                label_RAPA_D501.Text = strRAPA_RA_large_PA;
                label_RAPA_D502.Text = strRAPA_RA_small_PA;
                label_RAPA_D503.Text = strRAPA_RA_small_PA;
                label_RAPA_D504.Text = strRAPA_RA_small_PA;
                label_RAPA_D505.Text = strRAPA_RA_large_PA;
                label_RAPA_D506.Text = strRAPA_RA_small_PA;
                label_RAPA_D507.Text = strRAPA_RA_small_PA;
                label_RAPA_D508.Text = strRAPA_RA_small_PA;

                // On the Merit-mark tab, M601 shows RA > PA, and M602 and M603 show RA < PA.
                label_RAPA_M601.Text = strRAPA_RA_large_PA;
                label_RAPA_M602.Text = strRAPA_RA_small_PA;
                label_RAPA_M603.Text = strRAPA_RA_small_PA;

                /* デフォルト値コントロールへの設定 */
                SetDefaultValues();
            }
            catch (Exception ex)
            {
                // The log entry is tagged with the method name so constructor failures can be told
                // apart from those of the helpers.
                OCWinner2012.WriteLog(String.Format("FormSPEditor():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Maps priority text to an index that matches the item order added in SetDefaultValues.
        /// Text that is unknown or null falls to the default case and clears the selection (-1),
        /// which GetCurrentSettingJudgmentData later saves as 0.
        /// </summary>
        private void Set_SPE_PriorityListBox(String sPriority)
        {
            try
            {
                switch (sPriority)
                {
                    case "RA":
                        // Setting an index fails with ArgumentOutOfRangeException if the items
                        // were not added yet; the exception is caught and logged below.
                        comboBox_SPE_Priority.SelectedIndex = 0;
                        break;
                    case "MA":
                        comboBox_SPE_Priority.SelectedIndex = 1;
                        break;
                    case "PA":
                        comboBox_SPE_Priority.SelectedIndex = 2;
                        break;
                    default:
                        comboBox_SPE_Priority.SelectedIndex = -1;   /* 未選択状態にする */
                        break;
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("Set_SPE_PriorityListBox():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Same mapping for the spin mode combo box; the text must match the items exactly, so
        /// "auto start" in lower case gives -1.
        /// </summary>
        private void Set_SPE_SpinModeListBox(String sPriority)
        {
            try
            {
                switch (sPriority)
                {
                    case "Manual Start":
                        comboBox_SPE_SpinMode.SelectedIndex = 0;
                        break;
                    case "Auto Start":
                        comboBox_SPE_SpinMode.SelectedIndex = 1;
                        break;
                    case "Manual Only":
                        comboBox_SPE_SpinMode.SelectedIndex = 2;
                        break;
                    case "Auto Only":
                        comboBox_SPE_SpinMode.SelectedIndex = 3;
                        break;
                    default:
                        comboBox_SPE_SpinMode.SelectedIndex = -1;   /* 未選択状態にする */
                        break;
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("Set_SPE_SpinModeListBox():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Shared by the BG, FG and Great combo boxes, which all hold Disable then Enable. A null
        /// cbox throws, and the exception is caught and logged.
        /// </summary>
        private void Set_SPE_EnableAndDisableListBox(ComboBox cbox, String sListStr)
        {
            try
            {
                switch (sListStr)
                {
                    case "Disable":
                        cbox.SelectedIndex = 0;
                        break;
                    case "Enable":
                        cbox.SelectedIndex = 1;
                        break;
                    default:
                        cbox.SelectedIndex = -1;
                        break;
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("Set_SPE_EnableAndDisableListBox():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Sets up a blank new pattern; the numeric boxes keep the values InitializeComponent gave
        /// them. Each list is cleared before items are added, so calling this twice never
        /// duplicates entries.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                // The path is built by plain concatenation, so GVal_ENV_SaveFolder needs a
                // trailing separator. For example, "C:\SP\" gives "C:\SP\NewStrategyFile.sp".
                textBox_SPE_FileName.Text= OCWinner2012.GVal_ENV_SaveFolder + "NewStrategyFile.sp";
                // A new pattern shows the current AuthenticationID as its creator; SaveSPFile sets
                // the same ID again when the file does not exist yet.
                textBox_SPE_Creator.Text = OCWinner2012.GVal_AppKeyData.AuthenticationID;
                textBox_SPE_Version.Text = OCWinner2012.GVal_VersionInfo;

                comboBox_SPE_Priority.Items.Clear();
                comboBox_SPE_Priority.Items.Add("RA");
                comboBox_SPE_Priority.Items.Add("MA");
                comboBox_SPE_Priority.Items.Add("PA");
                // The selection is made only after the three items exist, so index 0 is valid.
                Set_SPE_PriorityListBox("RA");

                textBox_SPE_Title.Text = "New Title";
                textBox_SPE_Comment.Text = "";

                comboBox_SPE_SpinMode.Items.Clear();
                comboBox_SPE_SpinMode.Items.Add("Manual Start");
                comboBox_SPE_SpinMode.Items.Add("Auto Start");
                comboBox_SPE_SpinMode.Items.Add("Manual Only");
                comboBox_SPE_SpinMode.Items.Add("Auto Only");
                // Auto Start selects index 1, the default AutoSpinChange for a new pattern.
                Set_SPE_SpinModeListBox("Auto Start");

                comboBox_SPE_BG.Items.Clear();
                comboBox_SPE_BG.Items.Add("Disable");
                comboBox_SPE_BG.Items.Add("Enable");
                // Bonus, free and great-prize games all start as Enable, which is index 1.
                Set_SPE_EnableAndDisableListBox(comboBox_SPE_BG, "Enable");

                // Default tooltip text comes from the message table; a loaded file replaces it
                // with its own stored text.
                textBox_SPE_BGToolTip.Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_BG);

                comboBox_SPE_FG.Items.Clear();
                comboBox_SPE_FG.Items.Add("Disable");
                comboBox_SPE_FG.Items.Add("Enable");
                Set_SPE_EnableAndDisableListBox(comboBox_SPE_FG, "Enable");

                textBox_SPE_FGToolTip.Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_FG);

                comboBox_SPE_Great.Items.Clear();
                comboBox_SPE_Great.Items.Add("Disable");
                comboBox_SPE_Great.Items.Add("Enable");
                Set_SPE_EnableAndDisableListBox(comboBox_SPE_Great, "Enable");

                textBox_SPE_GreatToolTip.Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_Great);
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("SetDefaultValues():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Copies every field of jdc into its control. Index fields go straight into SelectedIndex
        /// and numbers into NumericUpDown.Value, so a value outside a control's range throws. The
        /// catch then logs it, and every later control keeps its old value.
        /// </summary>
        private void UpdateSPEditorDisplay(String sFileName, OCWinner2012.JudgmentDataClass jdc)
        {
            try
            {
                textBox_SPE_FileName.Text = sFileName;
                // The creator is shown in full only for system patterns or patterns made under the
                // current ID.
                if (jdc.CreatorType == "SYSTEM" || jdc.CreatorType == OCWinner2012.GVal_AppKeyData.AuthenticationID)
                {
                    textBox_SPE_Creator.Text = jdc.CreatorType;
                }
                else
                {
                    // The mask is 24 characters long, so index 24 onward shows the last 12
                    // characters of a 36-character ID. A shorter or null CreatorType throws here,
                    // and the catch below stops the rest of the update.
                    textBox_SPE_Creator.Text = "********-****-****-****-" + jdc.CreatorType.Substring(24, 12);
                }

                textBox_SPE_Version.Text = jdc.DataVersion;
                // SPSpinPriority must be -1, 0, 1 or 2 to match the three items; any other value
                // throws.
                comboBox_SPE_Priority.SelectedIndex = jdc.SPSpinPriority;
                textBox_SPE_Title.Text = jdc.SPTitle;
            textBox_SPE_Comment.Text= jdc.SPComment;

                numericUpDown_SPE_Line.Value = jdc.Line;
                // The value is rounded to match the two decimal places of the box; for example,
                // 0.125 becomes 0.12 with Math.Round's default to-even rounding. Values below the
                // 0.01 minimum throw.
                numericUpDown_SPE_Bet.Value = (Decimal)Math.Round(jdc.Bet, 2);
                numericUpDown_SPE_Spin.Value = jdc.Spin;
                // Valid values are -1 to 3, matching the four spin mode items.
                comboBox_SPE_SpinMode.SelectedIndex = jdc.AutoSpinChange;
                comboBox_SPE_BG.SelectedIndex = jdc.BonusGame;
                textBox_SPE_BGToolTip.Text = jdc.BGToolTip;
                comboBox_SPE_FG.SelectedIndex = jdc.FreeGame;
                textBox_SPE_FGToolTip.Text = jdc.FGToolTip;
                comboBox_SPE_Great.SelectedIndex = jdc.GreatPrizeGame;
                textBox_SPE_GreatToolTip.Text = jdc.GreatPrizeToolTip;

                // Each int field is widened to decimal; it must lie within the Minimum and Maximum
                // set in InitializeComponent.
                numericUpDown_SPE_Border.Value = jdc.PORatesBorder;
                numericUpDown_SPE_VeryPoor.Value = jdc.FirstPORatesLevel5;
                numericUpDown_SPE_Poor.Value = jdc.FirstPORatesLevel4;
                numericUpDown_SPE_Caution.Value = jdc.FirstPORatesLevel3;
                numericUpDown_SPE_Good.Value = jdc.FirstPORatesLevel2;
                numericUpDown_SPE_FirstNeedSpin.Value = jdc.FirstNeedSpin;

                numericUpDown_SPE_AM_Changer.Value = jdc.ChangeAutoManPORates;

                // DownNumForOverPrize is limited to 0 to 5 by its box; the other demerit boxes
                // allow up to 1000 or the default 100.
                numericUpDown_SPE_DownPrize.Value = jdc.DownNumForOverPrize;
                numericUpDown_SPE_DownBorderPast1.Value = jdc.ShortAveCntForOverBorder;
                numericUpDown_SPE_DownBorderPast2.Value = jdc.MiddleAveCntForOverBorder;
                numericUpDown_SPE_DownBorderPast3.Value = jdc.LongAveCntForOverBorder;
                numericUpDown_SPE_BestAndAveRatio.Value = jdc.PersecOfBestPORates;
                numericUpDown_SPE_DownAreaCont.Value = jdc.FallsContinuously;
                numericUpDown_SPE_HitAveLimit.Value = jdc.HitAverageLimit;
                numericUpDown_SPE_StopMsgCounter.Value = jdc.StopMsgCounter;

                // QuitWhileAheadPrize may go up to 10000, the widest range in the form.
                numericUpDown_SPE_GoseUpArea.Value = jdc.GoseUPContinuously;
                numericUpDown_SPE_RiseStopCounter.Value = jdc.QuitWhileAheadRank;
                numericUpDown_SPE_RiseStopPrize.Value = jdc.QuitWhileAheadPrize;

                // The same text fills both entry and confirmation boxes, so saving without edits
                // passes the match check.
                textBox_SPE_ReadPassword.Text = jdc.ReadPassword;
                textBox_SPE_ReadPassConfirm.Text = jdc.ReadPassword;

                textBox_SPE_EditPassword.Text = jdc.EditPassword;
                textBox_SPE_EditPassConfirm.Text = jdc.EditPassword;
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("UpdateSPEditorDisplay():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Lets the user pick a file, checks its edit password if it has one, then shows its
        /// settings. The dialog is disposed in finally on every path, including the early return.
        /// </summary>
        private void button_SPE_OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofile = null;
            FormPassword fpwd = null;
            OCWinner2012.JudgmentDataClass jdc = null;

            try
            {
                ofile = new OpenFileDialog();
                // The file name is cleared, so the dialog opens with no name filled in.
                ofile.FileName = "";
                ofile.InitialDirectory = OCWinner2012.GVal_ENV_LoadFolder;

                // The first filter shows only .sp files; the second allows any file, which
                // ReadStrategyPatternFile must then reject.
                ofile.Filter = "SP files (*.sp)|*.sp|All files (*.*)|*.*";
                ofile.FilterIndex = 1;
                ofile.Title = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SELECTDLG_TITLE);
                // RestoreDirectory puts the process working directory back after the dialog
                // closes.
                ofile.RestoreDirectory = true;
                ofile.CheckFileExists = true;
                ofile.CheckPathExists = true;

                // Cancel or close leaves the form unchanged.
                if (ofile.ShowDialog() == DialogResult.OK)
                {
                    //読み込んだファイルをSPEditorに表示する
                    jdc = OCWinner2012.ReadStrategyPatternFile(ofile.FileName);
                    // A null result means the read failed; nothing is shown and no message appears
                    // here.
                    if (jdc != null)
                    {
                        // The prompt is skipped only when EditPassword is exactly the empty
                        // string.
                        if (jdc.EditPassword != "")
                        {
                            fpwd = new FormPassword(OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_WT_INPUT_EDIT_PASSWD));
                            fpwd.MaximizeBox = false;
                            // The dialog result is ignored, so closing the prompt compares
                            // whatever text InputedPasswordText holds at that moment.
                            fpwd.ShowDialog();
                            String inputstr = fpwd.InputedPasswordText;
                            // The text is read before Dispose, because the form is not used after
                            // it.
                            fpwd.Dispose();

                            // A wrong password shows a warning and returns before any control
                            // changes.
                            if (jdc.EditPassword != inputstr)
                            {
                                String errmsg = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_ERR_DIFFERENT_PSWD_KEY);
                                MessageBox.Show(errmsg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                jdc = null;
                                return;
                            }
                        }
                        // The chosen path goes to the file name box, so a later save writes back
                        // to the same file by default.
                        UpdateSPEditorDisplay(ofile.FileName, jdc);
                        jdc = null;
                    }
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("button_SPE_OpenFile_Click():{0}", ex.Message));
            }
            finally
            {
                // ofile may still be null if its constructor threw, hence the check.
                if (ofile != null)
                {
                    ofile.Dispose();
                }
            }
        }

        /// <summary>
        /// Closes the form without saving; unsaved edits are lost.
        /// </summary>
        private void button_SPE_CANCEL_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
                Dispose();
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("button_SPE_CANCEL_Click():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns true only when the file is written and reads back with the expected magic key.
        /// Steps run in order: checks on an existing file, encryption, writing, then a read-back
        /// check. Every false return except the read-back failure shows a message box first; the
        /// read-back failure and exceptions only go to the log.
        /// </summary>
        private bool SaveSPFile(String fileName, OCWinner2012.JudgmentDataClass jdc)
        {
            bool bresult = true;
            byte[] EncryptData = null;
            byte[] DecryptData = null;
            OCWinner2012.JudgmentDataClass tjdc = null;

            try
            {
                // An existing file keeps the creator built by GetCurrentSettingJudgmentData, while
                // a new file takes the current ID.
                if (System.IO.File.Exists(fileName)) /* ファイルが存在する */
                {
                    /* システム的な戦略パターン情報ファイルなら保存しないできないメッセージを表示 */
                    if (jdc.CreatorType == "SYSTEM")
                    {
                        String smsg = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_ERR_CANTSAVE_SYSTEM);
                        MessageBox.Show(smsg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    /* 上書きの最終確認 */
                    String smsg2 = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_MSG_OVERWRITE_SPFILE);
                    DialogResult dlgresult = MessageBox.Show(smsg2, "OCWinner 2012", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Any answer other than Yes, including closing the box, cancels the save.
                    if (dlgresult != DialogResult.Yes) { return false; }
                }
                else
                {
                    /* 新規ファイルを作る場合は、Authentication ID をセットする */
                    jdc.CreatorType = OCWinner2012.GVal_AppKeyData.AuthenticationID;
                }

                // The whole object is encrypted with CNST_DES_KEY, the same key the read-back step
                // uses to decrypt it.
                EncryptData = OCWinner2012.GetCryptData(jdc, OCWinner2012.CNST_DES_KEY);
                if (EncryptData == null)
                {
                    // The same message number serves both encryption failure and write failure.
                    String smsg = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_MSG_CANTWRITE_SPFILE);
                    MessageBox.Show(smsg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                /* ファイルに保存する */
                if (!OCWinner2012.SaveToBinaryFile(EncryptData, fileName))
                {
                    String smsg = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_SPE_MSG_CANTWRITE_SPFILE);
                    MessageBox.Show(smsg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                /* 読み込み失敗してないかチェック */
                DecryptData = OCWinner2012.LoadFromBinaryFile(fileName);

                /* Decrypt は、ファイルをキーで複合化して ByteArray を Object に戻して返す */
                tjdc = (OCWinner2012.JudgmentDataClass)OCWinner2012.GetDecryptData(DecryptData, OCWinner2012.CNST_DES_KEY);
                // This literal must match the one passed to the JudgmentDataClass constructor. A
                // null or non-matching result is treated as a failed save, but the written file is
                // left in place.
                if (tjdc.MagicKey != "MagicKey1234")
                {
                    OCWinner2012.WriteLog(String.Format("{0} ==> MagicKey fail !!", fileName));
                    return false;
                }
            }
            catch (Exception ex)
            {
                // A null DecryptData result, a failed cast or any I/O error ends up here and turns
                // the result into false.
                OCWinner2012.WriteLog(String.Format("SaveSPFile({0}) :{1}", fileName, ex.Message));
                bresult = false;
            }
            finally
            {
                // Clearing the references has no effect on the file; it only drops them before the
                // method returns.
                EncryptData = null;
                DecryptData = null;
                tjdc = null;
            }
            return bresult;
        }

        /// <summary>
        /// Builds a new JudgmentDataClass from the controls, or returns null when a password check
        /// fails or an exception is caught. Passwords are checked first, so a mismatch stops before
        /// any object is built.
        /// </summary>
        private OCWinner2012.JudgmentDataClass GetCurrentSettingJudgmentData()
        {
            OCWinner2012.JudgmentDataClass jdc = null;
            try
            {
                // 読取パスは、入力確認されているはず
                if ((textBox_SPE_ReadPassword.Text != "") && (textBox_SPE_ReadPassword.Text != textBox_SPE_ReadPassConfirm.Text))
                {
                    String smsg = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_ERR_READPSWD_INPUT_FAILED);
                    MessageBox.Show(smsg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }

                // 書込パスは、入力確認されているはず
                if ((textBox_SPE_EditPassword.Text != "") && (textBox_SPE_EditPassword.Text != textBox_SPE_EditPassConfirm.Text))
                {
                    String smsg = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_ERR_EDITPSWD_INPUT_FAILED);
                    MessageBox.Show(smsg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }

                // The magic key string given here is what SaveSPFile later expects to read back.
                jdc = new OCWinner2012.JudgmentDataClass("MagicKey1234", textBox_SPE_ReadPassword.Text);
                // Only the literal SYSTEM is kept; any other shown creator, including a masked
                // one, is replaced by the current ID.
                if (textBox_SPE_Creator.Text == "SYSTEM")
                {
                    jdc.CreatorType = "SYSTEM";
                }
                else
                {
                    jdc.CreatorType = OCWinner2012.GVal_AppKeyData.AuthenticationID; /* 生成は現行 ID */
                }
                jdc.DataVersion = textBox_SPE_Version.Text;
                jdc.SPSpinPriority = comboBox_SPE_Priority.SelectedIndex;
                // A missing selection (-1) is saved as 0, the first item, instead of a negative
                // index.
                if (jdc.SPSpinPriority < 0) { jdc.SPSpinPriority = 0; }
                jdc.SPTitle = textBox_SPE_Title.Text;
                jdc.SPComment = textBox_SPE_Comment.Text;

                // Casting a decimal to int drops the fraction; these boxes show no decimals, so no
                // digits are lost.
                jdc.Line = (int)numericUpDown_SPE_Line.Value;
                // Bet keeps two decimals from the box; for example, 0.05 becomes the double 0.05.
                jdc.Bet = (double)numericUpDown_SPE_Bet.Value;
                jdc.Spin = (int)numericUpDown_SPE_Spin.Value;

                // Each combo index gets the same -1 to 0 clamp, so a saved file always holds a
                // valid index.
                jdc.AutoSpinChange = comboBox_SPE_SpinMode.SelectedIndex;
                if (jdc.AutoSpinChange < 0) { jdc.AutoSpinChange = 0; }
                jdc.BonusGame = comboBox_SPE_BG.SelectedIndex;
                if (jdc.BonusGame < 0) { jdc.BonusGame = 0; }
                jdc.BGToolTip = textBox_SPE_BGToolTip.Text;
                jdc.FreeGame = comboBox_SPE_FG.SelectedIndex;
                if (jdc.FreeGame < 0) { jdc.FreeGame = 0; }
                jdc.FGToolTip = textBox_SPE_FGToolTip.Text;
                jdc.GreatPrizeGame = comboBox_SPE_Great.SelectedIndex;
                if (jdc.GreatPrizeGame < 0) { jdc.GreatPrizeGame = 0; }
                jdc.GreatPrizeToolTip = textBox_SPE_GreatToolTip.Text;

                // Threshold boxes allow 1 to 1000, so every saved threshold is at least 1.
                jdc.PORatesBorder = (int)numericUpDown_SPE_Border.Value;
                jdc.FirstPORatesLevel5 = (int)numericUpDown_SPE_VeryPoor.Value;
                jdc.FirstPORatesLevel4 = (int)numericUpDown_SPE_Poor.Value;
                jdc.FirstPORatesLevel3 = (int)numericUpDown_SPE_Caution.Value;
                jdc.FirstPORatesLevel2 = (int)numericUpDown_SPE_Good.Value;
                jdc.FirstNeedSpin = (int)numericUpDown_SPE_FirstNeedSpin.Value;

                jdc.ChangeAutoManPORates = (int)numericUpDown_SPE_AM_Changer.Value;

                jdc.DownNumForOverPrize = (int)numericUpDown_SPE_DownPrize.Value;
                jdc.ShortAveCntForOverBorder = (int)numericUpDown_SPE_DownBorderPast1.Value;
                jdc.MiddleAveCntForOverBorder = (int)numericUpDown_SPE_DownBorderPast2.Value;
                jdc.LongAveCntForOverBorder = (int)numericUpDown_SPE_DownBorderPast3.Value;
                jdc.PersecOfBestPORates = (int)numericUpDown_SPE_BestAndAveRatio.Value;
                jdc.FallsContinuously = (int)numericUpDown_SPE_DownAreaCont.Value;
                jdc.HitAverageLimit = (int)numericUpDown_SPE_HitAveLimit.Value;
                jdc.StopMsgCounter = (int)numericUpDown_SPE_StopMsgCounter.Value;

                jdc.GoseUPContinuously = (int)numericUpDown_SPE_GoseUpArea.Value;
                jdc.QuitWhileAheadRank = (int)numericUpDown_SPE_RiseStopCounter.Value;
                jdc.QuitWhileAheadPrize = (int)numericUpDown_SPE_RiseStopPrize.Value;

                // ReadPassword was already given to the constructor; setting it again keeps the
                // field equal to the box text.
                jdc.ReadPassword = textBox_SPE_ReadPassword.Text;
                jdc.EditPassword = textBox_SPE_EditPassword.Text;
            }
            catch (Exception ex)
            {
                // Returning null tells button_SPE_SAVE_Click to skip saving.
                OCWinner2012.WriteLog(String.Format("GetCurrentSettingJudgmentData():{0}", ex.Message));
                jdc = null;
            }
            return jdc;
        }

        /// <summary>
        /// Save handler: builds the data, completes the path, saves, then shows the saved state
        /// again.
        /// </summary>
        private void button_SPE_SAVE_Click(object sender, EventArgs e)
        {
            OCWinner2012.JudgmentDataClass jdc = null;

            try
            {
                jdc = GetCurrentSettingJudgmentData();

                // A null jdc means the user already saw a password warning or the error was
                // logged, so nothing more is done.
                if (jdc != null)
                {
                    // ファイル名チェック
                    if (textBox_SPE_FileName.Text.IndexOf("\\") == -1)
                    {
                        // フォルダ情報なし、デフォルトを付けて保存
                        textBox_SPE_FileName.Text = OCWinner2012.GVal_ENV_SaveFolder + textBox_SPE_FileName.Text;
                    }

                    // The box is updated first, so a later save uses the full path. For example,
                    // "my.sp" becomes GVal_ENV_SaveFolder + "my.sp".
                    if (SaveSPFile(textBox_SPE_FileName.Text, jdc))
                    {
                        // Redisplaying from jdc shows the creator that was actually saved, which
                        // for a new file is now the current ID.
                        UpdateSPEditorDisplay(textBox_SPE_FileName.Text, jdc);
                        //戦略パターンファイル作成しました。
                        toolStripStatusLabel_SPE.Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_MSG_SAVE_SUCCESS);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry uses the OK button's name, the control this handler is wired to.
                OCWinner2012.WriteLog(String.Format("button_SPE_OK_Click():{0}", ex.Message));
            }
            finally
            {
                jdc = null;
            }
        }

        /// <summary>
        /// Wired to MouseLeave of the four help combo boxes to clear the hint.
        /// </summary>
        private void Erase_StatusBar_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                toolStripStatusLabel_SPE.Text = "";
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("Erase_StatusBar_MouseLeave():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Shows help for the current selection, not for the item under the pointer; with no
        /// selection the status text is cleared.
        /// </summary>
        private void comboBox_SPE_Priority_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                switch (comboBox_SPE_Priority.SelectedIndex)
                {
                    case 0: toolStripStatusLabel_SPE.Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_Priority_RA); break;
                    case 1: toolStripStatusLabel_SPE.Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_Priority_MA); break;
                    case 2: toolStripStatusLabel_SPE.Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_Priority_PA); break;
                    default: toolStripStatusLabel_SPE.Text = ""; break;
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("comboBox_SPE_Priority_MouseEnter():{0}", ex.Message));
            }
        }

        /// <summary>
        /// The English item name is put before the localized help so the user sees which mode it
        /// applies to.
        /// </summary>
        private void comboBox_SPE_SpinMode_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                switch (comboBox_SPE_SpinMode.SelectedIndex)
                {
                    case 0: toolStripStatusLabel_SPE.Text = "[Manual Start] " + OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_AutoSpinChange_01); break;
                    case 1: toolStripStatusLabel_SPE.Text = "[Auto Start] " + OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_AutoSpinChange_02); break;
                    case 2: toolStripStatusLabel_SPE.Text = "[Manual Only] " + OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_AutoSpinChange_03); break;
                    case 3: toolStripStatusLabel_SPE.Text = "[Auto Only] " + OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_AutoSpinChange_04); break;
                    default: toolStripStatusLabel_SPE.Text = ""; break;
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("comboBox_SPE_Priority_MouseEnter():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Shared help text for the three Disable/Enable combo boxes; index 0 is Disable and 1 is
        /// Enable.
        /// </summary>
        private void comboBox_DisablAndEnable_StatusHelp(int SelectedIndex)
        {
            try
            {
                switch (SelectedIndex)
                {
                    case 0: toolStripStatusLabel_SPE.Text = "[Disable] " + OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_Disable); break;
                    case 1: toolStripStatusLabel_SPE.Text = "[Enable] " + OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_TT_Enable); break;
                    default: toolStripStatusLabel_SPE.Text = ""; break;
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("comboBox_DisablAndEnable_StatusHelp():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Each handler passes its own box's index, so one helper serves all three boxes.
        /// </summary>
        private void comboBox_SPE_BG_MouseEnter(object sender, EventArgs e)
        {
            this.comboBox_DisablAndEnable_StatusHelp(comboBox_SPE_BG.SelectedIndex);
        }

        private void comboBox_SPE_FG_MouseEnter(object sender, EventArgs e)
        {
            this.comboBox_DisablAndEnable_StatusHelp(comboBox_SPE_FG.SelectedIndex);
        }

        private void comboBox_SPE_Great_MouseEnter(object sender, EventArgs e)
        {
            this.comboBox_DisablAndEnable_StatusHelp(comboBox_SPE_Great.SelectedIndex);
        }

        /// <summary>
        /// Wired to MouseDown of text boxes, buttons and the General tab, so clicking elsewhere
        /// removes a stale hint.
        /// </summary>
        private void commonEraseStatusLabel_MouseDown(object sender, MouseEventArgs e)
        {
            this.toolStripStatusLabel_SPE.Text = "";
        }

        /* ---------------- キーダウンイベント（F1:ヘルプ） ---------------- */

        private void FormSPEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form gets F1 even when a child
            // control has focus. KeyData includes modifier keys, so Shift+F1 does not match.
            try
            {
                switch (e.KeyData)
                {
                    case Keys.F1:   /* ヘルプファイルを開く */
                        OCWinner2012.DisplayHelpFile();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(String.Format("FormSPEditor_KeyDown():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets layout from the resources and wires events. It sets numeric
        /// ranges and defaults; for example, the Bet box's decimal bits give a minimum and
        /// increment of 0.01. Layout is suspended while the controls are built and resumed at the
        /// end in reverse order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSPEditor));
            this.comboBox_SPE_SpinMode = new ComboBox();
            this.label_SPE_SpinMode = new Label();
            this.numericUpDown_SPE_Spin = new NumericUpDown();
            this.label_SPE_Spin = new Label();
            this.numericUpDown_SPE_Bet = new NumericUpDown();
            this.label_SPE_Bet = new Label();
            this.numericUpDown_SPE_Line = new NumericUpDown();
            this.label_SPE_Line = new Label();
            this.textBox_SPE_Comment = new TextBox();
            this.label_SPE_Comment = new Label();
            this.textBox_SPE_Title = new TextBox();
            this.label_SPE_Title = new Label();
            this.label_SPE_Priority = new Label();
            this.textBox_SPE_Creator = new TextBox();
            this.label_SPE_Creator = new Label();
            this.label_SPE_Version = new Label();
            this.textBox_SPE_Version = new TextBox();
            this.tabControl_SPE = new TabControl();
            this.tab_General = new TabPage();
            this.button_SPE_OpenFile = new Button();
            this.comboBox_SPE_Priority = new ComboBox();
            this.label_SPE_FileName = new Label();
            this.textBox_SPE_FileName = new TextBox();
            this.tab_BET = new TabPage();
            this.label_RAPA_B201 = new Label();
            this.label_RAPA_B202 = new Label();
            this.tab_HIT = new TabPage();
            this.textBox_SPE_GreatToolTip = new TextBox();
            this.label_SPE_GreatToolTip = new Label();
            this.comboBox_SPE_Great = new ComboBox();
            this.label_SPE_Great = new Label();
            this.textBox_SPE_FGToolTip = new TextBox();
            this.label_SPE_FGToolTip = new Label();
            this.comboBox_SPE_FG = new ComboBox();
            this.label_SPE_FG = new Label();
            this.textBox_SPE_BGToolTip = new TextBox();
            this.label_SPE_BGToolTip = new Label();
            this.comboBox_SPE_BG = new ComboBox();
            this.label_SPE_BG = new Label();
            this.tab_Threshold = new TabPage();
            this.label_RAPA_T407 = new Label();
            this.label_RAPA_T406 = new Label();
            this.label_RAPA_T405 = new Label();
            this.label_RAPA_T404 = new Label();
            this.label_RAPA_T403 = new Label();
            this.label_RAPA_T402 = new Label();
            this.label_RAPA_T401 = new Label();
            this.numericUpDown_SPE_AM_Changer = new NumericUpDown();
            this.label_SPE_AM_Changer = new Label();
            this.numericUpDown_SPE_FirstNeedSpin = new NumericUpDown();
            this.numericUpDown_SPE_Good = new NumericUpDown();
            this.numericUpDown_SPE_Caution = new NumericUpDown();
            this.numericUpDown_SPE_Poor = new NumericUpDown();
            this.numericUpDown_SPE_VeryPoor = new NumericUpDown();
            this.numericUpDown_SPE_Border = new NumericUpDown();
            this.label_SPE_FirstNeedSpin = new Label();
            this.label_SPE_Good = new Label();
            this.label_SPE_Caution = new Label();
            this.label_SPE_Poor = new Label();
            this.label_SPE_VeryPoor = new Label();
            this.label_SPE_Border = new Label();
            this.tab_DemeritMark = new TabPage();
            this.label_RAPA_D508 = new Label();
            this.label_RAPA_D507 = new Label();
            this.label_RAPA_D506 = new Label();
            this.label_RAPA_D505 = new Label();
            this.label_RAPA_D504 = new Label();
            this.label_RAPA_D503 = new Label();
            this.label_RAPA_D502 = new Label();
            this.label_RAPA_D501 = new Label();
            this.label_SPE_StopMsgCounter = new Label();
            this.label_SPE_HitAveLimit = new Label();
            this.label_SPE_DownAreaCont = new Label();
            this.label_SPE_BestAndAveRatio = new Label();
            this.label_SPE_DownBorderPast3 = new Label();
            this.label_SPE_DownBorderPast2 = new Label();
            this.label_SPE_DownBorderPast1 = new Label();
            this.numericUpDown_SPE_StopMsgCounter = new NumericUpDown();
            this.numericUpDown_SPE_HitAveLimit = new NumericUpDown();
            this.numericUpDown_SPE_DownAreaCont = new NumericUpDown();
            this.numericUpDown_SPE_BestAndAveRatio = new NumericUpDown();
            this.numericUpDown_SPE_DownBorderPast3 = new NumericUpDown();
            this.numericUpDown_SPE_DownBorderPast2 = new NumericUpDown();
            this.numericUpDown_SPE_DownBorderPast1 = new NumericUpDown();
            this.numericUpDown_SPE_DownPrize = new NumericUpDown();
            this.label_SPE_DownPrize = new Label();
            this.tab_MeritMark = new TabPage();
            this.label_RAPA_M603 = new Label();
            this.label_RAPA_M602 = new Label();
            this.label_RAPA_M601 = new Label();
            this.label_SPE_RiseStopPrize = new Label();
            this.label_SPE_RiseStopCounter = new Label();
            this.label_SPE_GoseUpArea = new Label();
            this.numericUpDown_SPE_RiseStopPrize = new NumericUpDown();
            this.numericUpDown_SPE_RiseStopCounter = new NumericUpDown();
            this.numericUpDown_SPE_GoseUpArea = new NumericUpDown();
            this.tab_Passwords = new TabPage();
            this.label_SPE_EditPassConfirm = new Label();
            this.label_SPE_ReadPassConfirm = new Label();
            this.textBox_SPE_EditPassConfirm = new TextBox();
            this.textBox_SPE_ReadPassConfirm = new TextBox();
            this.textBox_SPE_EditPassword = new TextBox();
            this.label_SPE_EditPassword = new Label();
            this.textBox_SPE_ReadPassword = new TextBox();
            this.label_SPE_ReadPassword = new Label();
            this.groupBox_StrategyInfo = new GroupBox();
            this.button_SPE_OK = new Button();
            this.button_SPE_CANCEL = new Button();
            this.statusStrip_SPE_Status = new StatusStrip();
            this.toolStripStatusLabel_SPE = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Spin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Bet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Line)).BeginInit();
            this.tabControl_SPE.SuspendLayout();
            this.tab_General.SuspendLayout();
            this.tab_BET.SuspendLayout();
            this.tab_HIT.SuspendLayout();
            this.tab_Threshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_AM_Changer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_FirstNeedSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Good)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Caution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Poor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_VeryPoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Border)).BeginInit();
            this.tab_DemeritMark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_StopMsgCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_HitAveLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownAreaCont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_BestAndAveRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownBorderPast3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownBorderPast2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownBorderPast1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownPrize)).BeginInit();
            this.tab_MeritMark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_RiseStopPrize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_RiseStopCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_GoseUpArea)).BeginInit();
            this.tab_Passwords.SuspendLayout();
            this.groupBox_StrategyInfo.SuspendLayout();
            this.statusStrip_SPE_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_SPE_SpinMode
            // 
            resources.ApplyResources(this.comboBox_SPE_SpinMode, "comboBox_SPE_SpinMode");
            this.comboBox_SPE_SpinMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SPE_SpinMode.FormattingEnabled = true;
            this.comboBox_SPE_SpinMode.Name = "comboBox_SPE_SpinMode";
            this.comboBox_SPE_SpinMode.MouseEnter += new EventHandler(this.comboBox_SPE_SpinMode_MouseEnter);
            this.comboBox_SPE_SpinMode.MouseLeave += new EventHandler(this.Erase_StatusBar_MouseLeave);
            // 
            // label_SPE_SpinMode
            // 
            resources.ApplyResources(this.label_SPE_SpinMode, "label_SPE_SpinMode");
            this.label_SPE_SpinMode.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_SpinMode.Cursor = Cursors.Help;
            this.label_SPE_SpinMode.Name = "label_SPE_SpinMode";
            // 
            // numericUpDown_SPE_Spin
            // 
            resources.ApplyResources(this.numericUpDown_SPE_Spin, "numericUpDown_SPE_Spin");
            this.numericUpDown_SPE_Spin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SPE_Spin.Name = "numericUpDown_SPE_Spin";
            this.numericUpDown_SPE_Spin.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label_SPE_Spin
            // 
            resources.ApplyResources(this.label_SPE_Spin, "label_SPE_Spin");
            this.label_SPE_Spin.Cursor = Cursors.Help;
            this.label_SPE_Spin.Name = "label_SPE_Spin";
            // 
            // numericUpDown_SPE_Bet
            // 
            resources.ApplyResources(this.numericUpDown_SPE_Bet, "numericUpDown_SPE_Bet");
            this.numericUpDown_SPE_Bet.DecimalPlaces = 2;
            this.numericUpDown_SPE_Bet.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDown_SPE_Bet.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDown_SPE_Bet.Name = "numericUpDown_SPE_Bet";
            this.numericUpDown_SPE_Bet.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // label_SPE_Bet
            // 
            resources.ApplyResources(this.label_SPE_Bet, "label_SPE_Bet");
            this.label_SPE_Bet.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_Bet.Cursor = Cursors.Help;
            this.label_SPE_Bet.Name = "label_SPE_Bet";
            // 
            // numericUpDown_SPE_Line
            // 
            resources.ApplyResources(this.numericUpDown_SPE_Line, "numericUpDown_SPE_Line");
            this.numericUpDown_SPE_Line.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown_SPE_Line.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SPE_Line.Name = "numericUpDown_SPE_Line";
            this.numericUpDown_SPE_Line.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label_SPE_Line
            // 
            resources.ApplyResources(this.label_SPE_Line, "label_SPE_Line");
            this.label_SPE_Line.Cursor = Cursors.Help;
            this.label_SPE_Line.Name = "label_SPE_Line";
            // 
            // textBox_SPE_Comment
            // 
            resources.ApplyResources(this.textBox_SPE_Comment, "textBox_SPE_Comment");
            this.textBox_SPE_Comment.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_Comment.Name = "textBox_SPE_Comment";
            this.textBox_SPE_Comment.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // label_SPE_Comment
            // 
            resources.ApplyResources(this.label_SPE_Comment, "label_SPE_Comment");
            this.label_SPE_Comment.Cursor = Cursors.Help;
            this.label_SPE_Comment.Name = "label_SPE_Comment";
            // 
            // textBox_SPE_Title
            // 
            resources.ApplyResources(this.textBox_SPE_Title, "textBox_SPE_Title");
            this.textBox_SPE_Title.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_Title.Name = "textBox_SPE_Title";
            this.textBox_SPE_Title.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // label_SPE_Title
            // 
            resources.ApplyResources(this.label_SPE_Title, "label_SPE_Title");
            this.label_SPE_Title.Cursor = Cursors.Help;
            this.label_SPE_Title.Name = "label_SPE_Title";
            // 
            // label_SPE_Priority
            // 
            resources.ApplyResources(this.label_SPE_Priority, "label_SPE_Priority");
            this.label_SPE_Priority.Cursor = Cursors.Help;
            this.label_SPE_Priority.Name = "label_SPE_Priority";
            // 
            // textBox_SPE_Creator
            // 
            resources.ApplyResources(this.textBox_SPE_Creator, "textBox_SPE_Creator");
            this.textBox_SPE_Creator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox_SPE_Creator.Name = "textBox_SPE_Creator";
            this.textBox_SPE_Creator.ReadOnly = true;
            this.textBox_SPE_Creator.TabStop = false;
            // 
            // label_SPE_Creator
            // 
            resources.ApplyResources(this.label_SPE_Creator, "label_SPE_Creator");
            this.label_SPE_Creator.Cursor = Cursors.Help;
            this.label_SPE_Creator.Name = "label_SPE_Creator";
            // 
            // label_SPE_Version
            // 
            resources.ApplyResources(this.label_SPE_Version, "label_SPE_Version");
            this.label_SPE_Version.Cursor = Cursors.Help;
            this.label_SPE_Version.Name = "label_SPE_Version";
            // 
            // textBox_SPE_Version
            // 
            resources.ApplyResources(this.textBox_SPE_Version, "textBox_SPE_Version");
            this.textBox_SPE_Version.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox_SPE_Version.Name = "textBox_SPE_Version";
            this.textBox_SPE_Version.ReadOnly = true;
            this.textBox_SPE_Version.TabStop = false;
            // 
            // tabControl_SPE
            // 
            resources.ApplyResources(this.tabControl_SPE, "tabControl_SPE");
            this.tabControl_SPE.Controls.Add(this.tab_General);
            this.tabControl_SPE.Controls.Add(this.tab_BET);
            this.tabControl_SPE.Controls.Add(this.tab_HIT);
            this.tabControl_SPE.Controls.Add(this.tab_Threshold);
            this.tabControl_SPE.Controls.Add(this.tab_DemeritMark);
            this.tabControl_SPE.Controls.Add(this.tab_MeritMark);
            this.tabControl_SPE.Controls.Add(this.tab_Passwords);
            this.tabControl_SPE.Cursor = Cursors.Hand;
            this.tabControl_SPE.Name = "tabControl_SPE";
            this.tabControl_SPE.SelectedIndex = 0;
            // 
            // tab_General
            // 
            resources.ApplyResources(this.tab_General, "tab_General");
            this.tab_General.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_General.Controls.Add(this.button_SPE_OpenFile);
            this.tab_General.Controls.Add(this.comboBox_SPE_Priority);
            this.tab_General.Controls.Add(this.label_SPE_FileName);
            this.tab_General.Controls.Add(this.label_SPE_Version);
            this.tab_General.Controls.Add(this.textBox_SPE_FileName);
            this.tab_General.Controls.Add(this.textBox_SPE_Version);
            this.tab_General.Controls.Add(this.label_SPE_Creator);
            this.tab_General.Controls.Add(this.textBox_SPE_Creator);
            this.tab_General.Controls.Add(this.label_SPE_Priority);
            this.tab_General.Controls.Add(this.label_SPE_Title);
            this.tab_General.Controls.Add(this.textBox_SPE_Title);
            this.tab_General.Controls.Add(this.textBox_SPE_Comment);
            this.tab_General.Controls.Add(this.label_SPE_Comment);
            this.tab_General.Cursor = Cursors.Default;
            this.tab_General.Name = "tab_General";
            this.tab_General.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // button_SPE_OpenFile
            // 
            resources.ApplyResources(this.button_SPE_OpenFile, "button_SPE_OpenFile");
            this.button_SPE_OpenFile.BackColor = System.Drawing.Color.AntiqueWhite;
            this.button_SPE_OpenFile.Cursor = Cursors.Hand;
            this.button_SPE_OpenFile.Name = "button_SPE_OpenFile";
            this.button_SPE_OpenFile.UseVisualStyleBackColor = false;
            this.button_SPE_OpenFile.Click += new EventHandler(this.button_SPE_OpenFile_Click);
            this.button_SPE_OpenFile.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // comboBox_SPE_Priority
            // 
            resources.ApplyResources(this.comboBox_SPE_Priority, "comboBox_SPE_Priority");
            this.comboBox_SPE_Priority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SPE_Priority.FormattingEnabled = true;
            this.comboBox_SPE_Priority.Name = "comboBox_SPE_Priority";
            this.comboBox_SPE_Priority.MouseEnter += new EventHandler(this.comboBox_SPE_Priority_MouseEnter);
            this.comboBox_SPE_Priority.MouseLeave += new EventHandler(this.Erase_StatusBar_MouseLeave);
            // 
            // label_SPE_FileName
            // 
            resources.ApplyResources(this.label_SPE_FileName, "label_SPE_FileName");
            this.label_SPE_FileName.Cursor = Cursors.Help;
            this.label_SPE_FileName.Name = "label_SPE_FileName";
            // 
            // textBox_SPE_FileName
            // 
            resources.ApplyResources(this.textBox_SPE_FileName, "textBox_SPE_FileName");
            this.textBox_SPE_FileName.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_FileName.Name = "textBox_SPE_FileName";
            this.textBox_SPE_FileName.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // tab_BET
            // 
            resources.ApplyResources(this.tab_BET, "tab_BET");
            this.tab_BET.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_BET.Controls.Add(this.label_RAPA_B201);
            this.tab_BET.Controls.Add(this.label_RAPA_B202);
            this.tab_BET.Controls.Add(this.comboBox_SPE_SpinMode);
            this.tab_BET.Controls.Add(this.label_SPE_SpinMode);
            this.tab_BET.Controls.Add(this.label_SPE_Line);
            this.tab_BET.Controls.Add(this.numericUpDown_SPE_Spin);
            this.tab_BET.Controls.Add(this.numericUpDown_SPE_Line);
            this.tab_BET.Controls.Add(this.label_SPE_Spin);
            this.tab_BET.Controls.Add(this.label_SPE_Bet);
            this.tab_BET.Controls.Add(this.numericUpDown_SPE_Bet);
            this.tab_BET.Cursor = Cursors.Default;
            this.tab_BET.Name = "tab_BET";
            // 
            // label_RAPA_B201
            // 
            resources.ApplyResources(this.label_RAPA_B201, "label_RAPA_B201");
            this.label_RAPA_B201.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_B201.Cursor = Cursors.Default;
            this.label_RAPA_B201.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_B201.Name = "label_RAPA_B201";
            // 
            // label_RAPA_B202
            // 
            resources.ApplyResources(this.label_RAPA_B202, "label_RAPA_B202");
            this.label_RAPA_B202.Cursor = Cursors.Default;
            this.label_RAPA_B202.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_B202.Name = "label_RAPA_B202";
            // 
            // tab_HIT
            // 
            resources.ApplyResources(this.tab_HIT, "tab_HIT");
            this.tab_HIT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_HIT.Controls.Add(this.textBox_SPE_GreatToolTip);
            this.tab_HIT.Controls.Add(this.label_SPE_GreatToolTip);
            this.tab_HIT.Controls.Add(this.comboBox_SPE_Great);
            this.tab_HIT.Controls.Add(this.label_SPE_Great);
            this.tab_HIT.Controls.Add(this.textBox_SPE_FGToolTip);
            this.tab_HIT.Controls.Add(this.label_SPE_FGToolTip);
            this.tab_HIT.Controls.Add(this.comboBox_SPE_FG);
            this.tab_HIT.Controls.Add(this.label_SPE_FG);
            this.tab_HIT.Controls.Add(this.textBox_SPE_BGToolTip);
            this.tab_HIT.Controls.Add(this.label_SPE_BGToolTip);
            this.tab_HIT.Controls.Add(this.comboBox_SPE_BG);
            this.tab_HIT.Controls.Add(this.label_SPE_BG);
            this.tab_HIT.Cursor = Cursors.Default;
            this.tab_HIT.Name = "tab_HIT";
            // 
            // textBox_SPE_GreatToolTip
            // 
            resources.ApplyResources(this.textBox_SPE_GreatToolTip, "textBox_SPE_GreatToolTip");
            this.textBox_SPE_GreatToolTip.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_GreatToolTip.Name = "textBox_SPE_GreatToolTip";
            this.textBox_SPE_GreatToolTip.ReadOnly = true;
            // 
            // label_SPE_GreatToolTip
            // 
            resources.ApplyResources(this.label_SPE_GreatToolTip, "label_SPE_GreatToolTip");
            this.label_SPE_GreatToolTip.Cursor = Cursors.Help;
            this.label_SPE_GreatToolTip.Name = "label_SPE_GreatToolTip";
            // 
            // comboBox_SPE_Great
            // 
            resources.ApplyResources(this.comboBox_SPE_Great, "comboBox_SPE_Great");
            this.comboBox_SPE_Great.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SPE_Great.FormattingEnabled = true;
            this.comboBox_SPE_Great.Name = "comboBox_SPE_Great";
            this.comboBox_SPE_Great.MouseEnter += new EventHandler(this.comboBox_SPE_Great_MouseEnter);
            this.comboBox_SPE_Great.MouseLeave += new EventHandler(this.Erase_StatusBar_MouseLeave);
            // 
            // label_SPE_Great
            // 
            resources.ApplyResources(this.label_SPE_Great, "label_SPE_Great");
            this.label_SPE_Great.Cursor = Cursors.Help;
            this.label_SPE_Great.Name = "label_SPE_Great";
            // 
            // textBox_SPE_FGToolTip
            // 
            resources.ApplyResources(this.textBox_SPE_FGToolTip, "textBox_SPE_FGToolTip");
            this.textBox_SPE_FGToolTip.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_FGToolTip.Name = "textBox_SPE_FGToolTip";
            this.textBox_SPE_FGToolTip.ReadOnly = true;
            // 
            // label_SPE_FGToolTip
            // 
            resources.ApplyResources(this.label_SPE_FGToolTip, "label_SPE_FGToolTip");
            this.label_SPE_FGToolTip.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_FGToolTip.Cursor = Cursors.Help;
            this.label_SPE_FGToolTip.Name = "label_SPE_FGToolTip";
            // 
            // comboBox_SPE_FG
            // 
            resources.ApplyResources(this.comboBox_SPE_FG, "comboBox_SPE_FG");
            this.comboBox_SPE_FG.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SPE_FG.FormattingEnabled = true;
            this.comboBox_SPE_FG.Name = "comboBox_SPE_FG";
            this.comboBox_SPE_FG.MouseEnter += new EventHandler(this.comboBox_SPE_FG_MouseEnter);
            this.comboBox_SPE_FG.MouseLeave += new EventHandler(this.Erase_StatusBar_MouseLeave);
            // 
            // label_SPE_FG
            // 
            resources.ApplyResources(this.label_SPE_FG, "label_SPE_FG");
            this.label_SPE_FG.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_FG.Cursor = Cursors.Help;
            this.label_SPE_FG.Name = "label_SPE_FG";
            // 
            // textBox_SPE_BGToolTip
            // 
            resources.ApplyResources(this.textBox_SPE_BGToolTip, "textBox_SPE_BGToolTip");
            this.textBox_SPE_BGToolTip.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_BGToolTip.Name = "textBox_SPE_BGToolTip";
            this.textBox_SPE_BGToolTip.ReadOnly = true;
            // 
            // label_SPE_BGToolTip
            // 
            resources.ApplyResources(this.label_SPE_BGToolTip, "label_SPE_BGToolTip");
            this.label_SPE_BGToolTip.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_BGToolTip.Cursor = Cursors.Help;
            this.label_SPE_BGToolTip.Name = "label_SPE_BGToolTip";
            // 
            // comboBox_SPE_BG
            // 
            resources.ApplyResources(this.comboBox_SPE_BG, "comboBox_SPE_BG");
            this.comboBox_SPE_BG.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SPE_BG.FormattingEnabled = true;
            this.comboBox_SPE_BG.Name = "comboBox_SPE_BG";
            this.comboBox_SPE_BG.MouseEnter += new EventHandler(this.comboBox_SPE_BG_MouseEnter);
            this.comboBox_SPE_BG.MouseLeave += new EventHandler(this.Erase_StatusBar_MouseLeave);
            // 
            // label_SPE_BG
            // 
            resources.ApplyResources(this.label_SPE_BG, "label_SPE_BG");
            this.label_SPE_BG.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_BG.Cursor = Cursors.Help;
            this.label_SPE_BG.Name = "label_SPE_BG";
            // 
            // tab_Threshold
            // 
            resources.ApplyResources(this.tab_Threshold, "tab_Threshold");
            this.tab_Threshold.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_Threshold.Controls.Add(this.label_RAPA_T407);
            this.tab_Threshold.Controls.Add(this.label_RAPA_T406);
            this.tab_Threshold.Controls.Add(this.label_RAPA_T405);
            this.tab_Threshold.Controls.Add(this.label_RAPA_T404);
            this.tab_Threshold.Controls.Add(this.label_RAPA_T403);
            this.tab_Threshold.Controls.Add(this.label_RAPA_T402);
            this.tab_Threshold.Controls.Add(this.label_RAPA_T401);
            this.tab_Threshold.Controls.Add(this.numericUpDown_SPE_AM_Changer);
            this.tab_Threshold.Controls.Add(this.label_SPE_AM_Changer);
            this.tab_Threshold.Controls.Add(this.numericUpDown_SPE_FirstNeedSpin);
            this.tab_Threshold.Controls.Add(this.numericUpDown_SPE_Good);
            this.tab_Threshold.Controls.Add(this.numericUpDown_SPE_Caution);
            this.tab_Threshold.Controls.Add(this.numericUpDown_SPE_Poor);
            this.tab_Threshold.Controls.Add(this.numericUpDown_SPE_VeryPoor);
            this.tab_Threshold.Controls.Add(this.numericUpDown_SPE_Border);
            this.tab_Threshold.Controls.Add(this.label_SPE_FirstNeedSpin);
            this.tab_Threshold.Controls.Add(this.label_SPE_Good);
            this.tab_Threshold.Controls.Add(this.label_SPE_Caution);
            this.tab_Threshold.Controls.Add(this.label_SPE_Poor);
            this.tab_Threshold.Controls.Add(this.label_SPE_VeryPoor);
            this.tab_Threshold.Controls.Add(this.label_SPE_Border);
            this.tab_Threshold.Cursor = Cursors.Default;
            this.tab_Threshold.Name = "tab_Threshold";
            // 
            // label_RAPA_T407
            // 
            resources.ApplyResources(this.label_RAPA_T407, "label_RAPA_T407");
            this.label_RAPA_T407.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_T407.Cursor = Cursors.Default;
            this.label_RAPA_T407.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_T407.Name = "label_RAPA_T407";
            // 
            // label_RAPA_T406
            // 
            resources.ApplyResources(this.label_RAPA_T406, "label_RAPA_T406");
            this.label_RAPA_T406.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_T406.Cursor = Cursors.Default;
            this.label_RAPA_T406.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_T406.Name = "label_RAPA_T406";
            // 
            // label_RAPA_T405
            // 
            resources.ApplyResources(this.label_RAPA_T405, "label_RAPA_T405");
            this.label_RAPA_T405.Cursor = Cursors.Default;
            this.label_RAPA_T405.ForeColor = System.Drawing.Color.Blue;
            this.label_RAPA_T405.Name = "label_RAPA_T405";
            // 
            // label_RAPA_T404
            // 
            resources.ApplyResources(this.label_RAPA_T404, "label_RAPA_T404");
            this.label_RAPA_T404.Cursor = Cursors.Help;
            this.label_RAPA_T404.ForeColor = System.Drawing.Color.Blue;
            this.label_RAPA_T404.Name = "label_RAPA_T404";
            // 
            // label_RAPA_T403
            // 
            resources.ApplyResources(this.label_RAPA_T403, "label_RAPA_T403");
            this.label_RAPA_T403.Cursor = Cursors.Default;
            this.label_RAPA_T403.ForeColor = System.Drawing.Color.Blue;
            this.label_RAPA_T403.Name = "label_RAPA_T403";
            // 
            // label_RAPA_T402
            // 
            resources.ApplyResources(this.label_RAPA_T402, "label_RAPA_T402");
            this.label_RAPA_T402.Cursor = Cursors.Default;
            this.label_RAPA_T402.ForeColor = System.Drawing.Color.Blue;
            this.label_RAPA_T402.Name = "label_RAPA_T402";
            // 
            // label_RAPA_T401
            // 
            resources.ApplyResources(this.label_RAPA_T401, "label_RAPA_T401");
            this.label_RAPA_T401.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_T401.Cursor = Cursors.Default;
            this.label_RAPA_T401.ForeColor = System.Drawing.Color.Blue;
            this.label_RAPA_T401.Name = "label_RAPA_T401";
            // 
            // numericUpDown_SPE_AM_Changer
            // 
            resources.ApplyResources(this.numericUpDown_SPE_AM_Changer, "numericUpDown_SPE_AM_Changer");
            this.numericUpDown_SPE_AM_Changer.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_AM_Changer.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SPE_AM_Changer.Name = "numericUpDown_SPE_AM_Changer";
            this.numericUpDown_SPE_AM_Changer.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // label_SPE_AM_Changer
            // 
            resources.ApplyResources(this.label_SPE_AM_Changer, "label_SPE_AM_Changer");
            this.label_SPE_AM_Changer.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_AM_Changer.Cursor = Cursors.Help;
            this.label_SPE_AM_Changer.Name = "label_SPE_AM_Changer";
            // 
            // numericUpDown_SPE_FirstNeedSpin
            // 
            resources.ApplyResources(this.numericUpDown_SPE_FirstNeedSpin, "numericUpDown_SPE_FirstNeedSpin");
            this.numericUpDown_SPE_FirstNeedSpin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_FirstNeedSpin.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SPE_FirstNeedSpin.Name = "numericUpDown_SPE_FirstNeedSpin";
            this.numericUpDown_SPE_FirstNeedSpin.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // numericUpDown_SPE_Good
            // 
            resources.ApplyResources(this.numericUpDown_SPE_Good, "numericUpDown_SPE_Good");
            this.numericUpDown_SPE_Good.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_Good.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SPE_Good.Name = "numericUpDown_SPE_Good";
            this.numericUpDown_SPE_Good.Value = new decimal(new int[] { 120, 0, 0, 0 });
            // 
            // numericUpDown_SPE_Caution
            // 
            resources.ApplyResources(this.numericUpDown_SPE_Caution, "numericUpDown_SPE_Caution");
            this.numericUpDown_SPE_Caution.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_Caution.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SPE_Caution.Name = "numericUpDown_SPE_Caution";
            this.numericUpDown_SPE_Caution.Value = new decimal(new int[] { 95, 0, 0, 0 });
            // 
            // numericUpDown_SPE_Poor
            // 
            resources.ApplyResources(this.numericUpDown_SPE_Poor, "numericUpDown_SPE_Poor");
            this.numericUpDown_SPE_Poor.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_Poor.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SPE_Poor.Name = "numericUpDown_SPE_Poor";
            this.numericUpDown_SPE_Poor.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // numericUpDown_SPE_VeryPoor
            // 
            resources.ApplyResources(this.numericUpDown_SPE_VeryPoor, "numericUpDown_SPE_VeryPoor");
            this.numericUpDown_SPE_VeryPoor.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_VeryPoor.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SPE_VeryPoor.Name = "numericUpDown_SPE_VeryPoor";
            this.numericUpDown_SPE_VeryPoor.Value = new decimal(new int[] { 55, 0, 0, 0 });
            // 
            // numericUpDown_SPE_Border
            // 
            resources.ApplyResources(this.numericUpDown_SPE_Border, "numericUpDown_SPE_Border");
            this.numericUpDown_SPE_Border.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_Border.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SPE_Border.Name = "numericUpDown_SPE_Border";
            this.numericUpDown_SPE_Border.Value = new decimal(new int[] { 80, 0, 0, 0 });
            // 
            // label_SPE_FirstNeedSpin
            // 
            resources.ApplyResources(this.label_SPE_FirstNeedSpin, "label_SPE_FirstNeedSpin");
            this.label_SPE_FirstNeedSpin.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_FirstNeedSpin.Cursor = Cursors.Help;
            this.label_SPE_FirstNeedSpin.Name = "label_SPE_FirstNeedSpin";
            // 
            // label_SPE_Good
            // 
            resources.ApplyResources(this.label_SPE_Good, "label_SPE_Good");
            this.label_SPE_Good.Cursor = Cursors.Help;
            this.label_SPE_Good.Name = "label_SPE_Good";
            // 
            // label_SPE_Caution
            // 
            resources.ApplyResources(this.label_SPE_Caution, "label_SPE_Caution");
            this.label_SPE_Caution.Cursor = Cursors.Help;
            this.label_SPE_Caution.Name = "label_SPE_Caution";
            // 
            // label_SPE_Poor
            // 
            resources.ApplyResources(this.label_SPE_Poor, "label_SPE_Poor");
            this.label_SPE_Poor.Cursor = Cursors.Help;
            this.label_SPE_Poor.Name = "label_SPE_Poor";
            // 
            // label_SPE_VeryPoor
            // 
            resources.ApplyResources(this.label_SPE_VeryPoor, "label_SPE_VeryPoor");
            this.label_SPE_VeryPoor.Cursor = Cursors.Help;
            this.label_SPE_VeryPoor.Name = "label_SPE_VeryPoor";
            // 
            // label_SPE_Border
            // 
            resources.ApplyResources(this.label_SPE_Border, "label_SPE_Border");
            this.label_SPE_Border.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_Border.Cursor = Cursors.Help;
            this.label_SPE_Border.Name = "label_SPE_Border";
            // 
            // tab_DemeritMark
            // 
            resources.ApplyResources(this.tab_DemeritMark, "tab_DemeritMark");
            this.tab_DemeritMark.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_DemeritMark.Controls.Add(this.label_RAPA_D508);
            this.tab_DemeritMark.Controls.Add(this.label_RAPA_D507);
            this.tab_DemeritMark.Controls.Add(this.label_RAPA_D506);
            this.tab_DemeritMark.Controls.Add(this.label_RAPA_D505);
            this.tab_DemeritMark.Controls.Add(this.label_RAPA_D504);
            this.tab_DemeritMark.Controls.Add(this.label_RAPA_D503);
            this.tab_DemeritMark.Controls.Add(this.label_RAPA_D502);
            this.tab_DemeritMark.Controls.Add(this.label_RAPA_D501);
            this.tab_DemeritMark.Controls.Add(this.label_SPE_StopMsgCounter);
            this.tab_DemeritMark.Controls.Add(this.label_SPE_HitAveLimit);
            this.tab_DemeritMark.Controls.Add(this.label_SPE_DownAreaCont);
            this.tab_DemeritMark.Controls.Add(this.label_SPE_BestAndAveRatio);
            this.tab_DemeritMark.Controls.Add(this.label_SPE_DownBorderPast3);
            this.tab_DemeritMark.Controls.Add(this.label_SPE_DownBorderPast2);
            this.tab_DemeritMark.Controls.Add(this.label_SPE_DownBorderPast1);
            this.tab_DemeritMark.Controls.Add(this.numericUpDown_SPE_StopMsgCounter);
            this.tab_DemeritMark.Controls.Add(this.numericUpDown_SPE_HitAveLimit);
            this.tab_DemeritMark.Controls.Add(this.numericUpDown_SPE_DownAreaCont);
            this.tab_DemeritMark.Controls.Add(this.numericUpDown_SPE_BestAndAveRatio);
            this.tab_DemeritMark.Controls.Add(this.numericUpDown_SPE_DownBorderPast3);
            this.tab_DemeritMark.Controls.Add(this.numericUpDown_SPE_DownBorderPast2);
            this.tab_DemeritMark.Controls.Add(this.numericUpDown_SPE_DownBorderPast1);
            this.tab_DemeritMark.Controls.Add(this.numericUpDown_SPE_DownPrize);
            this.tab_DemeritMark.Controls.Add(this.label_SPE_DownPrize);
            this.tab_DemeritMark.Cursor = Cursors.Default;
            this.tab_DemeritMark.Name = "tab_DemeritMark";
            // 
            // label_RAPA_D508
            // 
            resources.ApplyResources(this.label_RAPA_D508, "label_RAPA_D508");
            this.label_RAPA_D508.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_D508.Cursor = Cursors.Default;
            this.label_RAPA_D508.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_D508.Name = "label_RAPA_D508";
            // 
            // label_RAPA_D507
            // 
            resources.ApplyResources(this.label_RAPA_D507, "label_RAPA_D507");
            this.label_RAPA_D507.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_D507.Cursor = Cursors.Default;
            this.label_RAPA_D507.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_D507.Name = "label_RAPA_D507";
            // 
            // label_RAPA_D506
            // 
            resources.ApplyResources(this.label_RAPA_D506, "label_RAPA_D506");
            this.label_RAPA_D506.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_D506.Cursor = Cursors.Default;
            this.label_RAPA_D506.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_D506.Name = "label_RAPA_D506";
            // 
            // label_RAPA_D505
            // 
            resources.ApplyResources(this.label_RAPA_D505, "label_RAPA_D505");
            this.label_RAPA_D505.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_D505.Cursor = Cursors.Default;
            this.label_RAPA_D505.ForeColor = System.Drawing.Color.Blue;
            this.label_RAPA_D505.Name = "label_RAPA_D505";
            // 
            // label_RAPA_D504
            // 
            resources.ApplyResources(this.label_RAPA_D504, "label_RAPA_D504");
            this.label_RAPA_D504.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_D504.Cursor = Cursors.Default;
            this.label_RAPA_D504.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_D504.Name = "label_RAPA_D504";
            // 
            // label_RAPA_D503
            // 
            resources.ApplyResources(this.label_RAPA_D503, "label_RAPA_D503");
            this.label_RAPA_D503.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_D503.Cursor = Cursors.Default;
            this.label_RAPA_D503.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_D503.Name = "label_RAPA_D503";
            // 
            // label_RAPA_D502
            // 
            resources.ApplyResources(this.label_RAPA_D502, "label_RAPA_D502");
            this.label_RAPA_D502.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_D502.Cursor = Cursors.Default;
            this.label_RAPA_D502.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_D502.Name = "label_RAPA_D502";
            // 
            // label_RAPA_D501
            // 
            resources.ApplyResources(this.label_RAPA_D501, "label_RAPA_D501");
            this.label_RAPA_D501.Cursor = Cursors.Default;
            this.label_RAPA_D501.ForeColor = System.Drawing.Color.Blue;
            this.label_RAPA_D501.Name = "label_RAPA_D501";
            // 
            // label_SPE_StopMsgCounter
            // 
            resources.ApplyResources(this.label_SPE_StopMsgCounter, "label_SPE_StopMsgCounter");
            this.label_SPE_StopMsgCounter.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_StopMsgCounter.Cursor = Cursors.Help;
            this.label_SPE_StopMsgCounter.Name = "label_SPE_StopMsgCounter";
            // 
            // label_SPE_HitAveLimit
            // 
            resources.ApplyResources(this.label_SPE_HitAveLimit, "label_SPE_HitAveLimit");
            this.label_SPE_HitAveLimit.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_HitAveLimit.Cursor = Cursors.Help;
            this.label_SPE_HitAveLimit.Name = "label_SPE_HitAveLimit";
            // 
            // label_SPE_DownAreaCont
            // 
            resources.ApplyResources(this.label_SPE_DownAreaCont, "label_SPE_DownAreaCont");
            this.label_SPE_DownAreaCont.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_DownAreaCont.Cursor = Cursors.Help;
            this.label_SPE_DownAreaCont.Name = "label_SPE_DownAreaCont";
            // 
            // label_SPE_BestAndAveRatio
            // 
            resources.ApplyResources(this.label_SPE_BestAndAveRatio, "label_SPE_BestAndAveRatio");
            this.label_SPE_BestAndAveRatio.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_BestAndAveRatio.Cursor = Cursors.Help;
            this.label_SPE_BestAndAveRatio.Name = "label_SPE_BestAndAveRatio";
            // 
            // label_SPE_DownBorderPast3
            // 
            resources.ApplyResources(this.label_SPE_DownBorderPast3, "label_SPE_DownBorderPast3");
            this.label_SPE_DownBorderPast3.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_DownBorderPast3.Cursor = Cursors.Help;
            this.label_SPE_DownBorderPast3.Name = "label_SPE_DownBorderPast3";
            // 
            // label_SPE_DownBorderPast2
            // 
            resources.ApplyResources(this.label_SPE_DownBorderPast2, "label_SPE_DownBorderPast2");
            this.label_SPE_DownBorderPast2.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_DownBorderPast2.Cursor = Cursors.Help;
            this.label_SPE_DownBorderPast2.Name = "label_SPE_DownBorderPast2";
            // 
            // label_SPE_DownBorderPast1
            // 
            resources.ApplyResources(this.label_SPE_DownBorderPast1, "label_SPE_DownBorderPast1");
            this.label_SPE_DownBorderPast1.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_DownBorderPast1.Cursor = Cursors.Help;
            this.label_SPE_DownBorderPast1.Name = "label_SPE_DownBorderPast1";
            // 
            // numericUpDown_SPE_StopMsgCounter
            // 
            resources.ApplyResources(this.numericUpDown_SPE_StopMsgCounter, "numericUpDown_SPE_StopMsgCounter");
            this.numericUpDown_SPE_StopMsgCounter.Name = "numericUpDown_SPE_StopMsgCounter";
            this.numericUpDown_SPE_StopMsgCounter.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // numericUpDown_SPE_HitAveLimit
            // 
            resources.ApplyResources(this.numericUpDown_SPE_HitAveLimit, "numericUpDown_SPE_HitAveLimit");
            this.numericUpDown_SPE_HitAveLimit.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_HitAveLimit.Name = "numericUpDown_SPE_HitAveLimit";
            // 
            // numericUpDown_SPE_DownAreaCont
            // 
            resources.ApplyResources(this.numericUpDown_SPE_DownAreaCont, "numericUpDown_SPE_DownAreaCont");
            this.numericUpDown_SPE_DownAreaCont.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_DownAreaCont.Name = "numericUpDown_SPE_DownAreaCont";
            this.numericUpDown_SPE_DownAreaCont.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // numericUpDown_SPE_BestAndAveRatio
            // 
            resources.ApplyResources(this.numericUpDown_SPE_BestAndAveRatio, "numericUpDown_SPE_BestAndAveRatio");
            this.numericUpDown_SPE_BestAndAveRatio.Name = "numericUpDown_SPE_BestAndAveRatio";
            this.numericUpDown_SPE_BestAndAveRatio.Value = new decimal(new int[] { 33, 0, 0, 0 });
            // 
            // numericUpDown_SPE_DownBorderPast3
            // 
            resources.ApplyResources(this.numericUpDown_SPE_DownBorderPast3, "numericUpDown_SPE_DownBorderPast3");
            this.numericUpDown_SPE_DownBorderPast3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_DownBorderPast3.Name = "numericUpDown_SPE_DownBorderPast3";
            this.numericUpDown_SPE_DownBorderPast3.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // numericUpDown_SPE_DownBorderPast2
            // 
            resources.ApplyResources(this.numericUpDown_SPE_DownBorderPast2, "numericUpDown_SPE_DownBorderPast2");
            this.numericUpDown_SPE_DownBorderPast2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_DownBorderPast2.Name = "numericUpDown_SPE_DownBorderPast2";
            this.numericUpDown_SPE_DownBorderPast2.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // numericUpDown_SPE_DownBorderPast1
            // 
            resources.ApplyResources(this.numericUpDown_SPE_DownBorderPast1, "numericUpDown_SPE_DownBorderPast1");
            this.numericUpDown_SPE_DownBorderPast1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_DownBorderPast1.Name = "numericUpDown_SPE_DownBorderPast1";
            this.numericUpDown_SPE_DownBorderPast1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // numericUpDown_SPE_DownPrize
            // 
            resources.ApplyResources(this.numericUpDown_SPE_DownPrize, "numericUpDown_SPE_DownPrize");
            this.numericUpDown_SPE_DownPrize.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_SPE_DownPrize.Name = "numericUpDown_SPE_DownPrize";
            this.numericUpDown_SPE_DownPrize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label_SPE_DownPrize
            // 
            resources.ApplyResources(this.label_SPE_DownPrize, "label_SPE_DownPrize");
            this.label_SPE_DownPrize.Cursor = Cursors.Help;
            this.label_SPE_DownPrize.Name = "label_SPE_DownPrize";
            // 
            // tab_MeritMark
            // 
            resources.ApplyResources(this.tab_MeritMark, "tab_MeritMark");
            this.tab_MeritMark.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_MeritMark.Controls.Add(this.label_RAPA_M603);
            this.tab_MeritMark.Controls.Add(this.label_RAPA_M602);
            this.tab_MeritMark.Controls.Add(this.label_RAPA_M601);
            this.tab_MeritMark.Controls.Add(this.label_SPE_RiseStopPrize);
            this.tab_MeritMark.Controls.Add(this.label_SPE_RiseStopCounter);
            this.tab_MeritMark.Controls.Add(this.label_SPE_GoseUpArea);
            this.tab_MeritMark.Controls.Add(this.numericUpDown_SPE_RiseStopPrize);
            this.tab_MeritMark.Controls.Add(this.numericUpDown_SPE_RiseStopCounter);
            this.tab_MeritMark.Controls.Add(this.numericUpDown_SPE_GoseUpArea);
            this.tab_MeritMark.Cursor = Cursors.Default;
            this.tab_MeritMark.Name = "tab_MeritMark";
            // 
            // label_RAPA_M603
            // 
            resources.ApplyResources(this.label_RAPA_M603, "label_RAPA_M603");
            this.label_RAPA_M603.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_M603.Cursor = Cursors.Default;
            this.label_RAPA_M603.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_M603.Name = "label_RAPA_M603";
            // 
            // label_RAPA_M602
            // 
            resources.ApplyResources(this.label_RAPA_M602, "label_RAPA_M602");
            this.label_RAPA_M602.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_M602.Cursor = Cursors.Default;
            this.label_RAPA_M602.ForeColor = System.Drawing.Color.Red;
            this.label_RAPA_M602.Name = "label_RAPA_M602";
            // 
            // label_RAPA_M601
            // 
            resources.ApplyResources(this.label_RAPA_M601, "label_RAPA_M601");
            this.label_RAPA_M601.BackColor = System.Drawing.Color.Yellow;
            this.label_RAPA_M601.Cursor = Cursors.Default;
            this.label_RAPA_M601.ForeColor = System.Drawing.Color.Blue;
            this.label_RAPA_M601.Name = "label_RAPA_M601";
            // 
            // label_SPE_RiseStopPrize
            // 
            resources.ApplyResources(this.label_SPE_RiseStopPrize, "label_SPE_RiseStopPrize");
            this.label_SPE_RiseStopPrize.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_RiseStopPrize.Cursor = Cursors.Help;
            this.label_SPE_RiseStopPrize.Name = "label_SPE_RiseStopPrize";
            // 
            // label_SPE_RiseStopCounter
            // 
            resources.ApplyResources(this.label_SPE_RiseStopCounter, "label_SPE_RiseStopCounter");
            this.label_SPE_RiseStopCounter.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_RiseStopCounter.Cursor = Cursors.Help;
            this.label_SPE_RiseStopCounter.Name = "label_SPE_RiseStopCounter";
            // 
            // label_SPE_GoseUpArea
            // 
            resources.ApplyResources(this.label_SPE_GoseUpArea, "label_SPE_GoseUpArea");
            this.label_SPE_GoseUpArea.BackColor = System.Drawing.Color.Yellow;
            this.label_SPE_GoseUpArea.Cursor = Cursors.Help;
            this.label_SPE_GoseUpArea.Name = "label_SPE_GoseUpArea";
            // 
            // numericUpDown_SPE_RiseStopPrize
            // 
            resources.ApplyResources(this.numericUpDown_SPE_RiseStopPrize, "numericUpDown_SPE_RiseStopPrize");
            this.numericUpDown_SPE_RiseStopPrize.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_SPE_RiseStopPrize.Name = "numericUpDown_SPE_RiseStopPrize";
            this.numericUpDown_SPE_RiseStopPrize.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // numericUpDown_SPE_RiseStopCounter
            // 
            resources.ApplyResources(this.numericUpDown_SPE_RiseStopCounter, "numericUpDown_SPE_RiseStopCounter");
            this.numericUpDown_SPE_RiseStopCounter.Name = "numericUpDown_SPE_RiseStopCounter";
            this.numericUpDown_SPE_RiseStopCounter.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // numericUpDown_SPE_GoseUpArea
            // 
            resources.ApplyResources(this.numericUpDown_SPE_GoseUpArea, "numericUpDown_SPE_GoseUpArea");
            this.numericUpDown_SPE_GoseUpArea.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_SPE_GoseUpArea.Name = "numericUpDown_SPE_GoseUpArea";
            this.numericUpDown_SPE_GoseUpArea.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // tab_Passwords
            // 
            resources.ApplyResources(this.tab_Passwords, "tab_Passwords");
            this.tab_Passwords.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_Passwords.Controls.Add(this.label_SPE_EditPassConfirm);
            this.tab_Passwords.Controls.Add(this.label_SPE_ReadPassConfirm);
            this.tab_Passwords.Controls.Add(this.textBox_SPE_EditPassConfirm);
            this.tab_Passwords.Controls.Add(this.textBox_SPE_ReadPassConfirm);
            this.tab_Passwords.Controls.Add(this.textBox_SPE_EditPassword);
            this.tab_Passwords.Controls.Add(this.label_SPE_EditPassword);
            this.tab_Passwords.Controls.Add(this.textBox_SPE_ReadPassword);
            this.tab_Passwords.Controls.Add(this.label_SPE_ReadPassword);
            this.tab_Passwords.Cursor = Cursors.Default;
            this.tab_Passwords.Name = "tab_Passwords";
            // 
            // label_SPE_EditPassConfirm
            // 
            resources.ApplyResources(this.label_SPE_EditPassConfirm, "label_SPE_EditPassConfirm");
            this.label_SPE_EditPassConfirm.Cursor = Cursors.Help;
            this.label_SPE_EditPassConfirm.Name = "label_SPE_EditPassConfirm";
            // 
            // label_SPE_ReadPassConfirm
            // 
            resources.ApplyResources(this.label_SPE_ReadPassConfirm, "label_SPE_ReadPassConfirm");
            this.label_SPE_ReadPassConfirm.Cursor = Cursors.Help;
            this.label_SPE_ReadPassConfirm.Name = "label_SPE_ReadPassConfirm";
            // 
            // textBox_SPE_EditPassConfirm
            // 
            resources.ApplyResources(this.textBox_SPE_EditPassConfirm, "textBox_SPE_EditPassConfirm");
            this.textBox_SPE_EditPassConfirm.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_EditPassConfirm.ForeColor = System.Drawing.Color.Black;
            this.textBox_SPE_EditPassConfirm.Name = "textBox_SPE_EditPassConfirm";
            this.textBox_SPE_EditPassConfirm.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // textBox_SPE_ReadPassConfirm
            // 
            resources.ApplyResources(this.textBox_SPE_ReadPassConfirm, "textBox_SPE_ReadPassConfirm");
            this.textBox_SPE_ReadPassConfirm.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_ReadPassConfirm.ForeColor = System.Drawing.Color.Black;
            this.textBox_SPE_ReadPassConfirm.Name = "textBox_SPE_ReadPassConfirm";
            this.textBox_SPE_ReadPassConfirm.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // textBox_SPE_EditPassword
            // 
            resources.ApplyResources(this.textBox_SPE_EditPassword, "textBox_SPE_EditPassword");
            this.textBox_SPE_EditPassword.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_EditPassword.ForeColor = System.Drawing.Color.Black;
            this.textBox_SPE_EditPassword.Name = "textBox_SPE_EditPassword";
            this.textBox_SPE_EditPassword.UseSystemPasswordChar = true;
            this.textBox_SPE_EditPassword.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // label_SPE_EditPassword
            // 
            resources.ApplyResources(this.label_SPE_EditPassword, "label_SPE_EditPassword");
            this.label_SPE_EditPassword.Cursor = Cursors.Help;
            this.label_SPE_EditPassword.Name = "label_SPE_EditPassword";
            // 
            // textBox_SPE_ReadPassword
            // 
            resources.ApplyResources(this.textBox_SPE_ReadPassword, "textBox_SPE_ReadPassword");
            this.textBox_SPE_ReadPassword.BackColor = System.Drawing.Color.White;
            this.textBox_SPE_ReadPassword.ForeColor = System.Drawing.Color.Black;
            this.textBox_SPE_ReadPassword.Name = "textBox_SPE_ReadPassword";
            this.textBox_SPE_ReadPassword.UseSystemPasswordChar = true;
            this.textBox_SPE_ReadPassword.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // label_SPE_ReadPassword
            // 
            resources.ApplyResources(this.label_SPE_ReadPassword, "label_SPE_ReadPassword");
            this.label_SPE_ReadPassword.Cursor = Cursors.Help;
            this.label_SPE_ReadPassword.Name = "label_SPE_ReadPassword";
            // 
            // groupBox_StrategyInfo
            // 
            resources.ApplyResources(this.groupBox_StrategyInfo, "groupBox_StrategyInfo");
            this.groupBox_StrategyInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_StrategyInfo.Controls.Add(this.button_SPE_OK);
            this.groupBox_StrategyInfo.Controls.Add(this.tabControl_SPE);
            this.groupBox_StrategyInfo.Controls.Add(this.button_SPE_CANCEL);
            this.groupBox_StrategyInfo.ForeColor = System.Drawing.Color.Black;
            this.groupBox_StrategyInfo.Name = "groupBox_StrategyInfo";
            this.groupBox_StrategyInfo.TabStop = false;
            // 
            // button_SPE_OK
            // 
            resources.ApplyResources(this.button_SPE_OK, "button_SPE_OK");
            this.button_SPE_OK.BackColor = System.Drawing.Color.AntiqueWhite;
            this.button_SPE_OK.Cursor = Cursors.Hand;
            this.button_SPE_OK.Name = "button_SPE_OK";
            this.button_SPE_OK.UseVisualStyleBackColor = false;
            this.button_SPE_OK.Click += new EventHandler(this.button_SPE_SAVE_Click);
            this.button_SPE_OK.MouseDown += new MouseEventHandler(this.commonEraseStatusLabel_MouseDown);
            // 
            // button_SPE_CANCEL
            // 
            resources.ApplyResources(this.button_SPE_CANCEL, "button_SPE_CANCEL");
            this.button_SPE_CANCEL.BackColor = System.Drawing.Color.AntiqueWhite;
            this.button_SPE_CANCEL.Cursor = Cursors.Hand;
            this.button_SPE_CANCEL.Name = "button_SPE_CANCEL";
            this.button_SPE_CANCEL.UseVisualStyleBackColor = false;
            this.button_SPE_CANCEL.Click += new EventHandler(this.button_SPE_CANCEL_Click);
            // 
            // statusStrip_SPE_Status
            // 
            resources.ApplyResources(this.statusStrip_SPE_Status, "statusStrip_SPE_Status");
            this.statusStrip_SPE_Status.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip_SPE_Status.BackgroundImage = global::OCWinner2012.Properties.Resources.marble_prm;
            this.statusStrip_SPE_Status.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel_SPE});
            this.statusStrip_SPE_Status.Name = "statusStrip_SPE_Status";
            // 
            // toolStripStatusLabel_SPE
            // 
            resources.ApplyResources(this.toolStripStatusLabel_SPE, "toolStripStatusLabel_SPE");
            this.toolStripStatusLabel_SPE.BackgroundImage = global::OCWinner2012.Properties.Resources.marble_prm;
            this.toolStripStatusLabel_SPE.Name = "toolStripStatusLabel_SPE";
            // 
            // FormSPEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.BackgroundImage = global::OCWinner2012.Properties.Resources.marble_prm;
            this.Controls.Add(this.statusStrip_SPE_Status);
            this.Controls.Add(this.groupBox_StrategyInfo);
            this.KeyPreview = true;
            this.Name = "FormSPEditor";
            this.KeyDown += new KeyEventHandler(this.FormSPEditor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Spin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Bet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Line)).EndInit();
            this.tabControl_SPE.ResumeLayout(false);
            this.tab_General.ResumeLayout(false);
            this.tab_General.PerformLayout();
            this.tab_BET.ResumeLayout(false);
            this.tab_BET.PerformLayout();
            this.tab_HIT.ResumeLayout(false);
            this.tab_HIT.PerformLayout();
            this.tab_Threshold.ResumeLayout(false);
            this.tab_Threshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_AM_Changer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_FirstNeedSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Good)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Caution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Poor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_VeryPoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_Border)).EndInit();
            this.tab_DemeritMark.ResumeLayout(false);
            this.tab_DemeritMark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_StopMsgCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_HitAveLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownAreaCont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_BestAndAveRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownBorderPast3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownBorderPast2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownBorderPast1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_DownPrize)).EndInit();
            this.tab_MeritMark.ResumeLayout(false);
            this.tab_MeritMark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_RiseStopPrize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_RiseStopCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPE_GoseUpArea)).EndInit();
            this.tab_Passwords.ResumeLayout(false);
            this.tab_Passwords.PerformLayout();
            this.groupBox_StrategyInfo.ResumeLayout(false);
            this.statusStrip_SPE_Status.ResumeLayout(false);
            this.statusStrip_SPE_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
