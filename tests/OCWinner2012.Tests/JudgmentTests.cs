/*
 * Records rounds by setting the main form's counters and pressing its judgment button, then checks
 * the text boxes, the payout chart and the payout board that follow. PlayRound and Shown are
 * shared with the other test classes. Each test calls TestSupport.PassedKey before building a
 * form, 0 in the trial test, and some reach private statics of OCWinnerForm through TestSupport to
 * set the press counter or change the active pattern. From the default start of 100, a round bets
 * 2.00.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using OCW = OCWinner2012.OCWinner2012;

namespace OCWinner2012.Tests
{
    /// <summary>Recording rounds through the main form's own controls.</summary>
    public class JudgmentTests
    {
        /// <summary>
        /// Sets the hit counters before the balance and then presses the button, so each value
        /// passes through the control's own change handling as a typed entry would.
        /// NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's range.
        /// </summary>
        internal static void PlayRound(OCWinnerForm form, decimal balance, int bg = 0, int fg = 0, int great = 0)
        {
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_BG").Value = bg;
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_FG").Value = fg;
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_Great").Value = great;
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_Balance").Value = balance;
            TestSupport.Click(form, "button_JUDGMENT");
        }

        internal static string Shown(OCWinnerForm form, string textBox)
        {
            return TestSupport.Get<TextBox>(form, textBox).Text;
        }

        [Fact]
        public void ARoundIsRatedGradedAndPlotted()
        {
            TestSupport.PassedKey(1);
            OCWinnerForm form = TestSupport.NewMainForm();
            Assert.Equal("0.2", Shown(form, "textBox_TOTALBET"));

            // From 100 to 99.50 loses 0.50 of the 2.00 round bet, so 1.50 comes back: 1.50 / 2.00
            // = 75 percent, for this round and for the session.
            PlayRound(form, 99.50m);

            Assert.Equal("75", Shown(form, "textBox_PayoutRate_Curr"));
            Assert.Equal("75", Shown(form, "textBox_PayoutRate_Total"));
            Assert.Equal("10", Shown(form, "textBox_SpinTotal_Total"));
            // One round of 10 spins under the default pattern grades Poor with the insufficient
            // note; the second form below shows plain Poor once FirstNeedSpin is 0.
            string poor = OCW.GetSysMsg(OCW.MSGNUM_JUDGE_POOR) + " (" + OCW.GetSysMsg(OCW.MSGNUM_JUDGE_INSUFFICIENT) + ")";
            Assert.StartsWith(poor, Shown(form, "textBox_JDGComment"));
            Assert.Contains(OCW.GetSysMsg(OCW.MSGNUM_JUDGE_MSG_MANUAL_SPIN), Shown(form, "textBox_JDGComment"));
            Assert.True(TestSupport.Get<RadioButton>(form, "radioButton_Manual").Checked);

            Chart chart = TestSupport.Get<Chart>(form, "chart_PORates");
            // The auto series holds one point per round, placed at the spin count so far (10) with
            // that round's rate (75).
            DataPoint bar = chart.Series[OCW.GetSysMsg(OCW.MSGNUM_GRAPH_TTL_PORates_Auto)].Points.Single();
            Assert.Equal(10, bar.XValue);
            Assert.Equal(75, bar.YValues[0]);

            // This round gains 1.20, so 3.20 of 2.00 comes back, 160 percent; over 20 spins 4.00
            // was bet and 4.70 returned, 117.5 percent, and two bonus hits in 20 spins average one
            // per 10.
            PlayRound(form, 100.70m, bg: 2);
            Assert.Equal("160", Shown(form, "textBox_PayoutRate_Curr"));
            Assert.Equal("117.5", Shown(form, "textBox_PayoutRate_Total"));
            Assert.Equal("160", Shown(form, "textBox_PayoutRate_Best"));
            Assert.Equal("10", Shown(form, "textBox_AvgHit_Total"));
            Assert.Equal("0.6", Shown(form, "textBox_PrizeHit_Total"));
            form.Dispose();

            // A pattern that grades from the first spin grades the first round too.
            form = TestSupport.NewMainForm();
            // GVal_JudgData is the static pattern the form grades with, so changing it before any
            // round changes how the next round is graded.
            OCW.JudgmentDataClass pattern = TestSupport.GetStatic<OCW.JudgmentDataClass>(typeof(OCWinnerForm), "GVal_JudgData");
            pattern.FirstNeedSpin = 0;
            pattern.PORatesBorder = 50;
            PlayRound(form, 99.50m);
            Assert.Equal(OCW.GetSysMsg(OCW.MSGNUM_JUDGE_POOR), Shown(form, "textBox_JDGComment").Trim());
            form.Dispose();
        }

        [Fact]
        public void ALossLargerThanTheRoundsBetIsRejected()
        {
            TestSupport.PassedKey(1);
            OCWinnerForm form = TestSupport.NewMainForm();
            // A loss of 2.50 is more than the 2.00 bet, so the round is refused, the balance
            // control goes back to 100 and no rate is shown.
            var shown = TestSupport.Answer("OK", () => PlayRound(form, 97.50m));
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSGBOX_BETOVER) }, shown);
            Assert.Equal(100m, TestSupport.Get<NumericUpDown>(form, "numericUpDown_Balance").Value);
            Assert.Equal("", Shown(form, "textBox_PayoutRate_Curr"));

            // A loss of exactly the bet (20 x 0.01 x 10 = 2.00) is recorded, a cent more is not.
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_StartDoll").Value = 16.37m;
            Assert.Empty(TestSupport.Answer("OK", () => PlayRound(form, 14.37m)));
            Assert.Equal("0", Shown(form, "textBox_PayoutRate_Curr"));
            // After the refused 2.01 loss the balance returns to 14.37, the balance of the last
            // recorded round.
            shown = TestSupport.Answer("OK", () => PlayRound(form, 12.36m));
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSGBOX_BETOVER) }, shown);
            Assert.Equal(14.37m, TestSupport.Get<NumericUpDown>(form, "numericUpDown_Balance").Value);
            form.Dispose();
        }

        [Fact]
        public void TheTrialEditionStopsRecordingAfterAHundredPresses()
        {
            TestSupport.PassedKey(0);
            OCWinnerForm form = TestSupport.NewMainForm();
            // With the static press counter at 100 the trial edition refuses this press with the
            // limit message and records nothing.
            TestSupport.SetStatic(typeof(OCWinnerForm), "SVal_JudgementButtonCounter", 100);
            var shown = TestSupport.Answer("OK", () => PlayRound(form, 99.50m));
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSG_JUDGEMENT_LIMIT) }, shown);
            Assert.Equal("", Shown(form, "textBox_PayoutRate_Curr"));
            form.Dispose();
        }

        [Fact]
        public void BetHitsAndTheStartAmountFollowTheControls()
        {
            TestSupport.PassedKey(1);
            OCWinnerForm form = TestSupport.NewMainForm();
            // Total bet per spin is lines times bet, 25 x 0.02 = 0.5, and the hit total adds the
            // counters at once, 2 + 0 + 1 = 3.
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_LINE").Value = 25;
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_BET").Value = 0.02m;
            Assert.Equal("0.5", Shown(form, "textBox_TOTALBET"));

            TestSupport.Get<NumericUpDown>(form, "numericUpDown_BG").Value = 2;
            TestSupport.Get<NumericUpDown>(form, "numericUpDown_Great").Value = 1;
            Assert.Equal("3", Shown(form, "textBox_HIT_TOTAL"));

            NumericUpDown start = TestSupport.Get<NumericUpDown>(form, "numericUpDown_StartDoll");
            // The start amount reaches OCW.GVal_ENV_StartDollar as soon as the control changes;
            // once a round is recorded a new start is refused and the control keeps 120, while the
            // counters keep the round's values.
            start.Value = 120m;
            Assert.Equal(120m, OCW.GVal_ENV_StartDollar);
            PlayRound(form, 121m, bg: 2, great: 1);
            start.Value = 50m;
            Assert.Equal(120m, start.Value);
            Assert.Equal("3", Shown(form, "textBox_HIT_TOTAL"));
            form.Dispose();
        }

        [Fact]
        public void TheSplashShowsTheEditionLogoUntilTheMainFormIsBuilt()
        {
            TestSupport.PassedKey(2);
            FormLogo.ShowSplashWindow();
            FormLogo splash = Application.OpenForms.OfType<FormLogo>().Single();
            System.Drawing.Image loading = splash.BackgroundImage;
            FormLogo.ShowSplashChangeLogo();
            Assert.NotSame(loading, splash.BackgroundImage);
            OCWinnerForm form = TestSupport.NewMainForm();
            Assert.Empty(Application.OpenForms.OfType<FormLogo>());
            form.Dispose();
        }

        [Fact]
        public void AClickOnTheChartOpensThePayoutBoardFilledFromTheSession()
        {
            TestSupport.PassedKey(1);
            OCWinnerForm form = TestSupport.NewMainForm();
            PlayRound(form, 99.50m);
            PlayRound(form, 100.70m, bg: 2);

            Chart chart = TestSupport.Get<Chart>(form, "chart_PORates");
            // TestSupport.Raise calls the chart's OnClick, which opens the payout board;
            // Application.DoEvents runs pending window messages before the board's charts are
            // read.
            TestSupport.Raise(chart, "OnClick", System.EventArgs.Empty);
            Form_PORates_Boad board = Application.OpenForms.OfType<Form_PORates_Boad>().Single();
            Application.DoEvents();
            Chart rates = TestSupport.Get<Chart>(board, "chart_PORatesView");
            Chart balance = TestSupport.Get<Chart>(board, "chart_BalanceView");
            // Rates are per round; balance points are the balance against the start of 100 after
            // each round: 99.50 - 100 = -0.5 and 100.70 - 100 = 0.7.
            Assert.Equal(new double[] { 75, 160 }, rates.Series[OCW.GetSysMsg(OCW.MSGNUM_GRAPH_TTL_PORates_Auto)].Points.Select(p => p.YValues[0]));
            Assert.Equal(new double[] { -0.5, 0.7 }, balance.Series[OCW.GetSysMsg(OCW.MSGNUM_GRAPH_TTL_BView_BalanceTransition)].Points.Select(p => p.YValues[0]));
            board.Close();
            form.Dispose();
        }
    }
}
