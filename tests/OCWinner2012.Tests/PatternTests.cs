/*
 * Builds strategy pattern (.sp) files and checks how the main form and the pattern editor read,
 * apply and save them. WritePattern fills a JudgmentDataClass with fixed values except those a
 * test varies, encrypts it with CNST_DES_KEY and saves it with the program's own routines,
 * returning the full path that file dialogs are then answered with through TestSupport.Answer.
 * Files land in the current directory. The editor opens with PassedKey(2) and is refused with
 * PassedKey(1).
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using OCW = OCWinner2012.OCWinner2012;

namespace OCWinner2012.Tests
{
    /// <summary>Selecting a strategy pattern and the pattern editor.</summary>
    public class PatternTests
    {
        /// <summary>A pattern file written in the program's own .sp format.</summary>
        static string WritePattern(string fileName, string title, int veryPoor, string version = "1.15", string readPassword = "", string editPassword = "", string creator = "AID-TEST")
        {
            // The read password is the one a reader must give to open the file; a wrong one is
            // refused with the different-password message, as the secret pattern below shows.
            OCW.JudgmentDataClass jd = new OCW.JudgmentDataClass(OCW.CNST_MAGIC_KEY, readPassword);
            jd.DataVersion = version;
            jd.CreatorType = creator;
            // Priority 2 is shown as [PA] on the main form once the pattern is selected.
            jd.SPSpinPriority = 2;
            jd.SPTitle = title;
            jd.SPComment = "";
            jd.Line = 25;
            jd.Bet = 0.05;
            jd.Spin = 20;
            jd.AutoSpinChange = 0;
            // Bonus 0, free 1 and great 0 decide which hit counters the main form shows: only the
            // free-game counter stays visible.
            jd.BonusGame = 0;
            jd.FreeGame = 1;
            jd.GreatPrizeGame = 0;
            jd.PORatesBorder = 80;
            // FirstPORatesLevel5 is the very-poor border the tests vary: a round returning 80
            // percent grades Poor under 55 and Very Poor under 85.
            jd.FirstPORatesLevel5 = veryPoor;
            jd.FirstPORatesLevel4 = 90;
            jd.FirstPORatesLevel3 = 100;
            jd.FirstPORatesLevel2 = 120;
            jd.FirstNeedSpin = 40;
            jd.ChangeAutoManPORates = 80;
            jd.DownNumForOverPrize = 1;
            jd.ShortAveCntForOverBorder = 2;
            jd.MiddleAveCntForOverBorder = 5;
            jd.LongAveCntForOverBorder = 8;
            jd.PersecOfBestPORates = 33;
            jd.GoseUPContinuously = 2;
            jd.FallsContinuously = 3;
            jd.StopMsgCounter = 3;
            jd.QuitWhileAheadRank = 4;
            jd.QuitWhileAheadPrize = 40;
            jd.EditPassword = editPassword;
            OCW.SaveToBinaryFile(OCW.GetCryptData(jd, OCW.CNST_DES_KEY), fileName);
            return Path.GetFullPath(fileName);
        }

        /// <summary>
        /// Single fails unless the edit button left exactly one editor open.
        /// </summary>
        static FormSPEditor OpenEditor(OCWinnerForm form)
        {
            TestSupport.Click(form, "button_EditPattern");
            return Application.OpenForms.OfType<FormSPEditor>().Single();
        }

        static void Type(FormSPEditor editor, string textBox, string text)
        {
            TestSupport.Get<TextBox>(editor, textBox).Text = text;
        }

        static void Number(FormSPEditor editor, string upDown, decimal value)
        {
            TestSupport.Get<NumericUpDown>(editor, upDown).Value = value;
        }

        [Fact]
        public void APatternMadeInTheEditorIsReadBackWithItsFields()
        {
            TestSupport.PassedKey(2);
            // A relative save folder makes the editor write mine.sp into the current directory,
            // where it is read back by bare name.
            OCW.GVal_ENV_SaveFolder = ".\\";
            OCWinnerForm form = TestSupport.NewMainForm();
            FormSPEditor editor = OpenEditor(form);
            Type(editor, "textBox_SPE_FileName", "mine.sp");
            Type(editor, "textBox_SPE_Title", "Mine");
            Type(editor, "textBox_SPE_Comment", "first\r\nsecond");
            // Combo indices become the stored values: priority 1, spin mode 2 and free game 0; the
            // bonus and great combos are left alone and come back as 1.
            TestSupport.Get<ComboBox>(editor, "comboBox_SPE_Priority").SelectedIndex = 1;
            TestSupport.Get<ComboBox>(editor, "comboBox_SPE_SpinMode").SelectedIndex = 2;
            TestSupport.Get<ComboBox>(editor, "comboBox_SPE_FG").SelectedIndex = 0;
            Number(editor, "numericUpDown_SPE_Line", 25);
            Number(editor, "numericUpDown_SPE_Bet", 0.05m);
            Number(editor, "numericUpDown_SPE_Spin", 20);
            Number(editor, "numericUpDown_SPE_Border", 85);
            Number(editor, "numericUpDown_SPE_VeryPoor", 60);
            Number(editor, "numericUpDown_SPE_FirstNeedSpin", 30);
            Number(editor, "numericUpDown_SPE_StopMsgCounter", 4);
            Number(editor, "numericUpDown_SPE_RiseStopPrize", 50);
            Type(editor, "textBox_SPE_ReadPassword", "read");
            Type(editor, "textBox_SPE_ReadPassConfirm", "read");
            TestSupport.Click(editor, "button_SPE_OK");
            Assert.Equal(OCW.GetSysMsg(OCW.MSGNUM_MSG_SAVE_SUCCESS), TestSupport.Get<ToolStripStatusLabel>(editor, "toolStripStatusLabel_SPE").Text);

            OCW.JudgmentDataClass jd = null;
            // Reading needs the read password typed above; the saved file carries creator AID-TEST
            // and the running program's version, not one typed in the editor.
            TestSupport.Answer("OK", () => jd = OCW.ReadStrategyPatternFile("mine.sp"), password: "read");
            Assert.NotNull(jd);
            Assert.Equal("AID-TEST", jd.CreatorType);
            Assert.Equal(OCW.GVal_VersionInfo, jd.DataVersion);
            Assert.Equal(new object[] { "Mine", "first\r\nsecond", 1, 2, 1, 0, 1, 25, 0.05, 20, 85, 60, 30, 4, 50 },
                new object[] { jd.SPTitle, jd.SPComment, jd.SPSpinPriority, jd.AutoSpinChange, jd.BonusGame, jd.FreeGame, jd.GreatPrizeGame,
                    jd.Line, jd.Bet, jd.Spin, jd.PORatesBorder, jd.FirstPORatesLevel5, jd.FirstNeedSpin, jd.StopMsgCounter, jd.QuitWhileAheadPrize });
            editor.Dispose();
            form.Dispose();
        }

        [Fact]
        public void TheEditorKeepsItsRules()
        {
            TestSupport.PassedKey(1);
            OCWinnerForm standard = TestSupport.NewMainForm();
            // Edition 1 gets the premium-only message and no editor opens.
            var shown = TestSupport.Answer("OK", () => TestSupport.Click(standard, "button_EditPattern"));
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSG_PREMIUM_ONLY) }, shown);
            Assert.Empty(Application.OpenForms.OfType<FormSPEditor>());
            standard.Dispose();

            TestSupport.PassedKey(2);
            OCWinnerForm form = TestSupport.NewMainForm();
            FormSPEditor editor = OpenEditor(form);
            ComboBox priority = TestSupport.Get<ComboBox>(editor, "comboBox_SPE_Priority");
            // Hovering over the priority combo puts its tooltip text into the editor's status bar.
            TestSupport.Raise(priority, "OnMouseEnter", System.EventArgs.Empty);
            Assert.Equal(OCW.GetSysMsg(OCW.MSGNUM_TT_Priority_RA), TestSupport.Get<ToolStripStatusLabel>(editor, "toolStripStatusLabel_SPE").Text);
            // Mismatched edit passwords stop the save with an error, so typo.sp is never written.
            Type(editor, "textBox_SPE_FileName", Path.GetFullPath("typo.sp").Replace('/', '\\'));
            Type(editor, "textBox_SPE_EditPassword", "one");
            Type(editor, "textBox_SPE_EditPassConfirm", "two");
            shown = TestSupport.Answer("OK", () => TestSupport.Click(editor, "button_SPE_OK"));
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_ERR_EDITPSWD_INPUT_FAILED) }, shown);
            Assert.False(File.Exists("typo.sp"));

            // A pattern whose creator is SYSTEM opens in the editor but cannot be saved back under
            // its own name.
            string system = WritePattern("system.sp", "System", 55, creator: "SYSTEM");
            TestSupport.Answer("OK", () => TestSupport.Click(editor, "button_SPE_OpenFile"), fileName: system);
            Assert.Equal("System", TestSupport.Get<TextBox>(editor, "textBox_SPE_Title").Text);
            Type(editor, "textBox_SPE_FileName", system.Replace('/', '\\'));
            shown = TestSupport.Answer("OK", () => TestSupport.Click(editor, "button_SPE_OK"));
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_SPE_ERR_CANTSAVE_SYSTEM) }, shown);

            // A file with an edit password opens in the editor only with that password; a wrong
            // one leaves the previous pattern's fields in place.
            string locked = WritePattern("locked.sp", "Locked", 55, editPassword: "edit");
            shown = TestSupport.Answer("OK", () => TestSupport.Click(editor, "button_SPE_OpenFile"), password: "wrong", fileName: locked);
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_ERR_DIFFERENT_PSWD_KEY) }, shown);
            Assert.Equal("System", TestSupport.Get<TextBox>(editor, "textBox_SPE_Title").Text);
            TestSupport.Answer("OK", () => TestSupport.Click(editor, "button_SPE_OpenFile"), password: "edit", fileName: locked);
            Assert.Equal("Locked", TestSupport.Get<TextBox>(editor, "textBox_SPE_Title").Text);
            editor.Dispose();
            form.Dispose();
        }

        [Fact]
        public void ASelectedPatternBecomesActiveAndRegradesTheRounds()
        {
            TestSupport.PassedKey(1);
            OCWinnerForm form = TestSupport.NewMainForm();
            // Selecting a pattern on a form with no rounds shows its title after <USER> and copies
            // its line, bet and spin values into the main controls.
            string first = WritePattern("first.sp", "First", 55);
            TestSupport.Answer("OK", () => TestSupport.Click(form, "button_SelectPattern"), fileName: first);
            Assert.Equal("<USER>First", JudgmentTests.Shown(form, "textBox_Pattern"));
            Assert.Equal("[PA]", JudgmentTests.Shown(form, "textBox_Priority"));
            Assert.Equal(25m, TestSupport.Get<NumericUpDown>(form, "numericUpDown_LINE").Value);
            Assert.Equal(0.05m, TestSupport.Get<NumericUpDown>(form, "numericUpDown_BET").Value);
            Assert.Equal(20m, TestSupport.Get<NumericUpDown>(form, "numericUpDown_SPIN").Value);
            Assert.False(TestSupport.Get<NumericUpDown>(form, "numericUpDown_BG").Visible);
            Assert.True(TestSupport.Get<NumericUpDown>(form, "numericUpDown_FG").Visible);
            Assert.False(TestSupport.Get<NumericUpDown>(form, "numericUpDown_Great").Visible);

            // From 100 to 95.00 loses 5.00 of a 25 x 0.05 x 20 = 25.00 round bet, so 20.00 comes
            // back, 80 percent: Poor against a very-poor border of 55.
            JudgmentTests.PlayRound(form, 95.00m);
            Assert.StartsWith(OCW.GetSysMsg(OCW.MSGNUM_JUDGE_POOR), JudgmentTests.Shown(form, "textBox_JDGComment"));
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_LINE").Value = 30;
            // With a round recorded, selecting a new pattern regrades it, 80 being under the new
            // border of 85, and leaves the line count at 30 rather than taking the pattern's 25.
            string second = WritePattern("second.sp", "Second", 85);
            TestSupport.Answer("OK", () => TestSupport.Click(form, "button_SelectPattern"), fileName: second);
            Assert.Equal("<USER>Second", JudgmentTests.Shown(form, "textBox_Pattern"));
            Assert.Equal(30m, TestSupport.Get<NumericUpDown>(form, "numericUpDown_LINE").Value);
            Assert.StartsWith(OCW.GetSysMsg(OCW.MSGNUM_JUDGE_VERYPOOR), JudgmentTests.Shown(form, "textBox_JDGComment"));

            string secret = WritePattern("secret.sp", "Secret", 55, readPassword: "secret");
            var shown = TestSupport.Answer("OK", () => TestSupport.Click(form, "button_SelectPattern"), password: "wrong", fileName: secret);
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_ERR_DIFFERENT_PSWD_KEY) }, shown);
            // A file stamped with a newer version than the program is refused with a fixed English
            // message, and the active pattern stays Second.
            string newer = WritePattern("newer.sp", "Newer", 55, version: "9.99");
            shown = TestSupport.Answer("OK", () => TestSupport.Click(form, "button_SelectPattern"), fileName: newer);
            Assert.Equal(new[] { "This version cannot be supported." }, shown);
            Assert.Equal("<USER>Second", JudgmentTests.Shown(form, "textBox_Pattern"));
            form.Dispose();
        }
    }
}
