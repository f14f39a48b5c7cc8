/*
 * Drives the licence key file, server registration, the refund and activation checks, the update
 * download and the advert window, reading results from return values, message box texts and files
 * in the current directory. Key files here hold text that is no key at all. One test serves an
 * update folder through TestSupport.StubServer and directs the program to it with PointServersAt.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using OCW = OCWinner2012.OCWinner2012;

namespace OCWinner2012.Tests
{
    /// <summary>The licence check, the re-checks, update and advert, against the stand-in servers.</summary>
    public class ServerTests
    {
        [Fact]
        public void LicenceCheckRefusesAMissingOrForeignKeyAndTheServerRefusesRegistration()
        {
            TestSupport.PassedKey(1);
            bool accepted = true;
            // With no key file the check returns false and shows the not-found message; unreadable
            // content also returns false.
            var shown = TestSupport.Answer("OK", () => accepted = OCW.ReadAppKeyFile());
            Assert.False(accepted);
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_ERR_NOTFOUND_KEY) }, shown);

            File.WriteAllText(OCW.CNST_FILE_KEY, "this is no key");
            Assert.False(OCW.ReadAppKeyFile());

            OCW.AppKeyDataClass fresh = new OCW.AppKeyDataClass(OCW.CNST_MAGIC_KEY);
            fresh.KeyID = "NEW-KEY";
            fresh.MACAddress = "001122334455";
            fresh.AuthenticationID = "";
            // Registration returns an empty string and leaves the cancelled-key message in the
            // private static SVal_RegSVRMessage, read by reflection.
            Assert.Equal("", OCW.RegisterServer(fresh));
            Assert.Equal(OCW.GetSysMsg(OCW.MSGNUM_ERR_CANCELED_KEY), TestSupport.GetStatic<string>(typeof(OCW), "SVal_RegSVRMessage"));
        }

        [Fact]
        public void ARefundedKeyIsDeletedAndStopsAPaidEnglishEdition()
        {
            TestSupport.PassedKey(1);
            File.WriteAllText(OCW.CNST_FILE_KEY, "this is no key");
            // Activation fails on an unreadable key and deletes the key file; the refund check
            // then returns 1 with the returned message.
            Assert.False(OCW.ChkActivate());
            Assert.False(File.Exists(OCW.CNST_FILE_KEY));

            int result = 0;
            var shown = TestSupport.Answer("OK", () => result = OCW.ChkRefund());
            Assert.Equal(1, result);
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSG_AID_RETURNED) }, shown);
        }

        [Fact]
        public void EveryTwentyNinthJudgmentOfAPaidEnglishKeyAsksTheServerAgain()
        {
            TestSupport.PassedKey(1);
            File.WriteAllText(OCW.CNST_FILE_KEY, "this is no key");
            OCWinnerForm form = TestSupport.NewMainForm();
            // With the press counter at 28 the next judgment is the 29th, which checks the key
            // again; on a returned key the main form is disposed and the key file deleted.
            TestSupport.SetStatic(typeof(OCWinnerForm), "SVal_JudgementButtonCounter", 28);
            var shown = TestSupport.Answer("OK", () => JudgmentTests.PlayRound(form, 99.50m));
            Assert.Equal(new[] { OCW.GetSysMsg(OCW.MSGNUM_MSG_AID_RETURNED) }, shown);
            Assert.True(form.IsDisposed);
            Assert.False(File.Exists(OCW.CNST_FILE_KEY));
        }

        [Fact]
        public void UpdateIsOfferedOnlyForANewerVersionAndDownloadsTheServedUpdater()
        {
            TestSupport.PassedKey(1);
            // Before the served folder exists no newer version is found and 0 is returned.
            Assert.Equal(0, OCW.ChkUpdate());

            string www = Path.Combine(Directory.GetCurrentDirectory(), "www");
            Directory.CreateDirectory(Path.Combine(www, "update"));
            // The served version 9.99 is newer, so the program asks to download: No returns 0 and
            // writes nothing, Yes returns 1 and saves updater.exe byte for byte; the 5000 bytes
            // cycle through every byte value.
            File.WriteAllText(Path.Combine(www, "update", "ver.txt"), "9.99\n");
            byte[] updater = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(Path.Combine(www, "update", "updater.exe"), updater);
            TestSupport.PointServersAt(TestSupport.StubServer(www));

            int result = -1;
            var shown = TestSupport.Answer("No", () => result = OCW.ChkUpdate());
            Assert.Equal(0, result);
            Assert.Equal(new[] { string.Format(OCW.GetSysMsg(OCW.MSGNUM_MSG_WANT_DOWNLOAD), "9.99") }, shown);
            Assert.False(File.Exists("updater.exe"));

            TestSupport.Answer("Yes", () => result = OCW.ChkUpdate());
            Assert.Equal(1, result);
            Assert.Equal(updater, File.ReadAllBytes("updater.exe"));
        }

        [Fact]
        public void TheUpdaterSwapsTheProgramAndLeavesItsFinishMark()
        {
            // In a test run the running exe is the test runner, not OCWinner2012.exe, so
            // UpdateOCWinnerEXE() acts as the updater does.
            TestSupport.PassedKey(1);
            File.WriteAllText("OCWinner2012.exe", "old program");
            File.WriteAllText("updater.exe", "new program");

            // A return of 1 means the swap ran: the old program is kept as OCWinner2012.old, the
            // updater's bytes replace OCWinner2012.exe and updater.fin marks the finish.
            Assert.Equal(1, OCW.UpdateOCWinnerEXE());
            Assert.Equal("old program", File.ReadAllText("OCWinner2012.old"));
            Assert.Equal("new program", File.ReadAllText("OCWinner2012.exe"));
            Assert.True(File.Exists("updater.fin"));
        }

        [Fact]
        public void TheTrialEditionShowsTheServedAdvertAndPaidEditionsNone()
        {
            TestSupport.PassedKey(0);
            // In edition 0, argument 0 opens the advert window with its title and 480 x 360 size
            // and sets SVal_AdWin_Exist to 30; argument 1 returns true and opens no window.
            Assert.True(OCW.PutAdvertisement(0));
            FormADV advert = Application.OpenForms.OfType<FormADV>().Single();
            Assert.Equal("OCWinner2012 Trial", advert.Text);
            Assert.Equal(new System.Drawing.Size(480, 360), advert.Size);
            Assert.Equal(30, OCW.SVal_AdWin_Exist);
            advert.Close();

            Assert.True(OCW.PutAdvertisement(1));
            Assert.Empty(Application.OpenForms.OfType<FormADV>());
        }
    }
}
