/*
 * Covers the main form's session commands: saving to and loading from a CSV file, reset, undo, the
 * closing questions and F1 help. Display snapshots the eleven result text boxes and JudgCodes
 * copies the static list of per-round grades, so a state can be captured and compared whole after
 * the session is rebuilt. FormWithThreeRounds records rounds of 75, 160 and 190 percent from the
 * default start of 100, giving the session that the tests save, reset or undo.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using OCW = OCWinner2012.OCWinner2012;

namespace OCWinner2012.Tests
{
    /// <summary>Save, load, reset, undo, help and close on the main form.</summary>
    public class SessionTests
    {
        static readonly string[] Results = { "textBox_PayoutRate_Curr", "textBox_PayoutRate_Total", "textBox_PayoutRate_Best",
            "textBox_SpinTotal_Curr", "textBox_SpinTotal_Total", "textBox_AvgHit_Total", "textBox_AvgHit_Best",
            "textBox_PrizeHit_Total", "textBox_PrizeHit_Best", "textBox_HIT_TOTAL", "textBox_JDGComment" };

        static List<string> Display(OCWinnerForm form)
        {
            return Results.Select(name => JudgmentTests.Shown(form, name)).ToList();
        }

        static List<int> JudgCodes()
        {
            // A copy, so later rounds, undo or reset change the live list without changing the
            // snapshot.
            return new List<int>(TestSupport.GetStatic<List<int>>(typeof(OCWinnerForm), "JudgCode_List"));
        }

        static OCWinnerForm FormWithThreeRounds(int edition = 1)
        {
            TestSupport.PassedKey(edition);
            OCWinnerForm form = TestSupport.NewMainForm();
            JudgmentTests.PlayRound(form, 99.50m);
            JudgmentTests.PlayRound(form, 100.70m, bg: 2);
            // 102.50 after 100.70 gains 1.80 of the 2.00 bet: 3.80 / 2.00 = 190 percent.
            JudgmentTests.PlayRound(form, 102.50m, fg: 1);
            return form;
        }

        [Fact]
        public void ASavedSessionLoadsBackWithEveryRoundRegraded()
        {
            OCWinnerForm form = FormWithThreeRounds();
            List<string> shown = Display(form);
            List<int> codes = JudgCodes();
            string file = Path.Combine(Directory.GetCurrentDirectory(), "session.csv");
            TestSupport.Answer("OK", () => TestSupport.Click(form, "button_SAVE"), fileName: file);
            // The file is a version line, two more header lines and one line per round with its
            // grade last.
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(OCW.GVal_VersionInfo, lines[0]);
            Assert.Equal(6, lines.Length);
            // Stored grades are not trusted: loading grades every round again.
            File.WriteAllLines(file, lines.Take(3).Concat(lines.Skip(3).Select(l => l.Substring(0, l.LastIndexOf(',') + 1) + "6")));
            form.Dispose();

            OCWinnerForm loaded = TestSupport.NewMainForm();
            // The loading form first records its own round from a start of 200; loading asks to
            // save it (answered No), then replaces it with the file's three rounds, a start of 100
            // and an editable start control.
            TestSupport.Get<NumericUpDown>(loaded, "numericUpDown_StartDoll").Value = 200m;
            JudgmentTests.PlayRound(loaded, 199.90m);
            var asked = TestSupport.Answer("No", () => TestSupport.Click(loaded, "button_LOAD"), fileName: file);
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSGBOX_ISSAVE) }, asked);
            Assert.Equal(shown, Display(loaded));
            Assert.Equal(codes, JudgCodes());
            Assert.Equal(3, TestSupport.Get<Chart>(loaded, "chart_PORates").Series[OCW.GetSysMsg(OCW.MSGNUM_GRAPH_TTL_PORates_Auto)].Points.Count);
            Assert.Equal(100m, TestSupport.Get<NumericUpDown>(loaded, "numericUpDown_StartDoll").Value);
            Assert.False(TestSupport.Get<NumericUpDown>(loaded, "numericUpDown_StartDoll").ReadOnly);
            loaded.Dispose();
        }

        [Fact]
        public void AFileOfANewerVersionIsRefusedAndLeavesAnEmptySession()
        {
            OCWinnerForm form = FormWithThreeRounds();
            File.WriteAllText("newer.csv", "9.99\r\n");
            bool loaded = true;
            // LoadDataFile is private and called by reflection; a newer version is refused with a
            // fixed English message and leaves the session empty, losing the three rounds recorded
            // before.
            var shown = TestSupport.Answer("OK", () => loaded = (bool)TestSupport.Call(form, "LoadDataFile", "newer.csv"));
            Assert.False(loaded);
            Assert.Equal(new[] { "This version cannot be supported." }, shown);
            Assert.Empty(JudgCodes());
            Assert.Equal("", JudgmentTests.Shown(form, "textBox_PayoutRate_Curr"));
            form.Dispose();
        }

        [Fact]
        public void ResetStartsFromTheBalanceAndShowsProductIdThenPassword()
        {
            OCWinnerForm form = FormWithThreeRounds();
            // Reset asks to save (answered No), then starts a new session from the last balance,
            // 102.50, held in both the control and OCW.GVal_ENV_StartDollar, with the start
            // control editable again.
            var asked = TestSupport.Answer("No", () => TestSupport.Click(form, "button_RESET"));
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSGBOX_ISSAVE) }, asked);
            Assert.Equal(102.50m, TestSupport.Get<NumericUpDown>(form, "numericUpDown_StartDoll").Value);
            Assert.Equal(102.50m, OCW.GVal_ENV_StartDollar);
            Assert.False(TestSupport.Get<NumericUpDown>(form, "numericUpDown_StartDoll").ReadOnly);
            Assert.Empty(JudgCodes());
            Assert.Equal("", JudgmentTests.Shown(form, "textBox_PayoutRate_Curr"));
            ToolStripStatusLabel status = TestSupport.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1");
            Assert.Equal("Product ID : AID-TEST", status.Text);

            // A second reset switches the status text from the product ID to the password line.
            TestSupport.Click(form, "button_RESET");
            Assert.Equal("Password : " + OCW.GVal_AppKeyData.MACAddress, status.Text);
            // From 102.50 to 102.00 loses 0.50 of 2.00, 75 percent, and the total counts only this
            // round.
            JudgmentTests.PlayRound(form, 102.00m);
            Assert.Equal("75", JudgmentTests.Shown(form, "textBox_PayoutRate_Total"));
            form.Dispose();
        }

        [Fact]
        public void UndoRebuildsTheSessionOfTheRoundsLeft()
        {
            TestSupport.PassedKey(1);
            OCWinnerForm form = TestSupport.NewMainForm();
            JudgmentTests.PlayRound(form, 99.50m);
            JudgmentTests.PlayRound(form, 100.70m, bg: 2);
            List<string> afterTwo = Display(form);
            // The total bet is a private field read by reflection, so the undo can be checked to
            // take back the third round's bet.
            decimal betAfterTwo = TestSupport.Get<decimal>(form, "GVal_TotalBetDollar");
            JudgmentTests.PlayRound(form, 102.50m, fg: 1);
            Assert.Equal("190", JudgmentTests.Shown(form, "textBox_PayoutRate_Best"));

            TestSupport.Click(form, "button_UNDO");
            Assert.Equal(afterTwo, Display(form));
            Assert.Equal(betAfterTwo, TestSupport.Get<decimal>(form, "GVal_TotalBetDollar"));
            Assert.Equal(100.70m, TestSupport.Get<NumericUpDown>(form, "numericUpDown_Balance").Value);
            // Over three rounds 6.00 was bet and 7.90 came back (-0.50, +1.20, +1.20): 7.90 / 6.00
            // = 131.67, shown as 131.7.
            JudgmentTests.PlayRound(form, 101.90m);
            Assert.Equal("160", JudgmentTests.Shown(form, "textBox_PayoutRate_Curr"));
            Assert.Equal("131.7", JudgmentTests.Shown(form, "textBox_PayoutRate_Total"));

            // Two undos leave the first round; the line count is then changed and a third undo
            // empties the session but keeps 30 lines, so the total bet is 30 x 0.01 = 0.3.
            TestSupport.Click(form, "button_UNDO");
            TestSupport.Click(form, "button_UNDO");
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_LINE").Value = 30;
            TestSupport.Click(form, "button_UNDO");
            Assert.Empty(JudgCodes());
            Assert.Equal(30m, TestSupport.Get<NumericUpDown>(form, "numericUpDown_LINE").Value);
            Assert.Equal("0.3", JudgmentTests.Shown(form, "textBox_TOTALBET"));
            form.Dispose();
        }

        [Fact]
        public void TheTrialEditionRefusesResetAndUndo()
        {
            OCWinnerForm form = FormWithThreeRounds(edition: 0);
            // In the trial edition both buttons give the restricted message and the three rounds
            // stay.
            var shown = TestSupport.Answer("OK", () =>
            {
                TestSupport.Click(form, "button_RESET");
                TestSupport.Click(form, "button_UNDO");
            });
            string restricted = OCW.GetSysMsg(OCW.MSGNUM_MSG_TRIAL_RESTRICTED);
            Assert.Equal(new[] { restricted, restricted }, shown);
            Assert.Equal(3, JudgCodes().Count);
            form.Dispose();
        }

        [Fact]
        public void ClosingAsksFirstThenWritesTheEnvWithTheBalance()
        {
            TestSupport.PassedKey(1);
            OCWinnerForm form = TestSupport.NewMainForm();
            JudgmentTests.PlayRound(form, 99.50m);
            // Cancel on the close question keeps the form open and writes no env file; OK then No
            // to the save question lets it close and write the env with the last balance.
            var asked = TestSupport.Answer("Cancel", () => form.Close());
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSGBOX_ISCLOSE) }, asked);
            Assert.False(form.IsDisposed);
            Assert.False(File.Exists("OCWinner2012.env"));

            asked = TestSupport.Answer("OK|No", () => form.Close());
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSGBOX_ISCLOSE), OCW.GetSysMsg(OCW.MSGNUM_MSGBOX_ISSAVE) }, asked);
            Assert.Contains("Balance,99.50", File.ReadAllLines("OCWinner2012.env"));
        }

        [Fact]
        public void F1OpensTheHelpFileFromTheMainFormAndTheEditor()
        {
            TestSupport.PassedKey(2);
            // Mono starts an executable file given to Process.Start, so the help "page" here is a
            // script that notes each time it is opened.
            File.WriteAllText("help.sh", "#!/bin/sh\necho opened >> opened.txt\n");
            Process.Start("chmod", "+x help.sh").WaitForExit();
            OCW.GVal_ENV_HelpFile = "help.sh";

            OCWinnerForm form = TestSupport.NewMainForm();
            TestSupport.Raise(form, "OnKeyDown", new KeyEventArgs(Keys.F1));
            FormSPEditor editor = new FormSPEditor();
            editor.Show();
            TestSupport.Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.F1));
            // Process.Start runs the help file apart from the test, so the loop polls for up to 50
            // x 100 ms = 5 seconds until both F1 presses, on the main form and on the editor, have
            // appended a line.
            for (int i = 0; i < 50 && (!File.Exists("opened.txt") || File.ReadAllLines("opened.txt").Length < 2); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.Equal(2, File.ReadAllLines("opened.txt").Length);
            editor.Dispose();
            form.Dispose();
        }
    }
}
