// Helpers shared by the tests: a working folder of their own, the state a passed licence check
// leaves, the stand-in servers, private members of the forms, and answers to the dialogs.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OCW = OCWinner2012.OCWinner2012;

namespace OCWinner2012.Tests
{
    static class TestSupport
    {
        /// <summary>
        /// Lookups with these flags also find private and static members, which is how the tests
        /// reach the forms' private fields, methods and static counters.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// URL of the shared server over the default folder; it stays null until the first
        /// StubServer() call without a folder.
        /// </summary>
        static string stubBaseUrl;

        public static string RepoRoot
        {
            get
            {
                // Climbs from the base directory one folder at a time until it finds a folder
                // holding stubs/server.py.
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs", "server.py")))
                {
                    // BaseDirectory ends with a separator, and GetDirectoryName of "C:\a\b\" gives
                    // "C:\a\b", so without the trim the first step would not go up.
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                }
                return dir;
            }
        }

        /// <summary>The program reads and writes beside its working folder, so each test gets a new one.</summary>
        public static string NewWorkFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ocw-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Changes the current directory for the whole process, so relative paths used by the
            // program resolve inside this new folder.
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Puts into GVal_AppKeyData what ReadAppKeyFile() leaves after accepting a key, sets that
        /// language's messages and points every server at the stand-in.
        /// </summary>
        public static OCW.AppKeyDataClass PassedKey(int edition, string language = "English")
        {
            NewWorkFolder();
            // Message codes are initialised before a language table fills them in; only the exact
            // string "Japanease" selects the Japanese messages, and any other value gets English.
            OCW.InitSysMsgCodeVal();
            if (language == "Japanease")
            {
                OCW.SetSystemMessage_JAP();
            }
            else
            {
                OCW.SetSystemMessage_ENG();
            }
            OCW.AppKeyDataClass key = new OCW.AppKeyDataClass(OCW.CNST_MAGIC_KEY);
            key.KeyID = "TEST-KEY";
            key.AppKeyPassword = "";
            key.KeyLanguage = language;
            // MaxValue keeps the term of validity from running out during any test.
            key.TermOfValidity = DateTime.MaxValue;
            key.UseEdition = edition;
            key.MACAddress = OCW.GetMACAddress();
            key.RegistrationDate = DateTime.Now;
            key.AuthenticationID = "AID-TEST";
            OCW.GVal_AppKeyData = key;
            OCW.GVal_ENV_Language = language;
            OCW.GVal_ENV_StartDollar = 100m;
            OCW.GVal_ENV_GraphHist = 100;
            // Calling StubServer() with no folder reuses the shared server once it has been
            // started.
            PointServersAt(StubServer());
            return key;
        }

        public static void PointServersAt(string baseUrl)
        {
            OCW.GVal_ENV_URL_Activate = baseUrl + "/php/activate.php";
            OCW.GVal_ENV_URL_Update = baseUrl + "/update/";
            OCW.GVal_ENV_URL_AdvertExist = baseUrl + "/adver/exist.txt";
            OCW.GVal_ENV_URL_AdvertFwdPage = baseUrl + "/adver/index.php";
        }

        /// <summary>Starts stubs/server.py on a free port of 127.0.0.1 over a folder, once for stubs/www.</summary>
        public static string StubServer(string folder = null)
        {
            // Only the default-folder server is cached; each call that passes a folder starts
            // another process.
            if (folder == null && stubBaseUrl != null)
            {
                return stubBaseUrl;
            }
            // Port 0 makes the OS pick a free port; the listener is stopped again so the Python
            // server can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // For example this builds "<root>/stubs/server.py" 5123, followed by the quoted folder
            // when one is given.
            string args = string.Format("\"{0}\" {1}", Path.Combine(RepoRoot, "stubs", "server.py"), port);
            if (folder != null)
            {
                args += " \"" + folder + "\"";
            }
            ProcessStartInfo psi = new ProcessStartInfo("python3", args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            Process server = Process.Start(psi);
            // The empty handlers plus the BeginRead calls keep draining the redirected output, so
            // the server does not stall on a full pipe.
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            // Kills the server when the domain unloads or the process exits; exceptions, such as
            // the one from a process that has already exited, are ignored.
            EventHandler stop = (s, e) => { try { server.Kill(); } catch (Exception) { } };
            AppDomain.CurrentDomain.DomainUnload += stop;
            AppDomain.CurrentDomain.ProcessExit += stop;
            // Polls up to 100 times at 100 ms, about 10 seconds, until a connection succeeds;
            // after the last failure the URL is returned anyway.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient("127.0.0.1", port))
                    {
                        break;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            string url = "http://127.0.0.1:" + port;
            if (folder == null)
            {
                stubBaseUrl = url;
            }
            return url;
        }

        /// <summary>Builds and shows the main form as Main() does, with the judgment press counter at 0.</summary>
        public static OCWinnerForm NewMainForm()
        {
            // These statics outlive any single form, so they are reset before each form is built.
            SetStatic(typeof(OCWinnerForm), "SVal_JudgementButtonCounter", 0);
            SetStatic(typeof(OCWinnerForm), "SVal_PutProductAndPasswordFlag", 0);
            OCWinnerForm form = new OCWinnerForm();
            form.Show();
            // Lets the messages queued by Show, such as Load and Shown, be handled before the test
            // continues.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object target, string name)
        {
            // A wrong name makes GetField return null, and the call then fails with
            // NullReferenceException.
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        public static T GetStatic<T>(Type type, string name)
        {
            return (T)type.GetField(name, All).GetValue(null);
        }

        public static void SetStatic(Type type, string name, object value)
        {
            type.GetField(name, All).SetValue(null, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // GetMethod by name alone throws AmbiguousMatchException when the method is
            // overloaded.
            return target.GetType().GetMethod(name, All).Invoke(target, args);
        }

        /// <summary>Raises a control's event as Windows does, through its protected OnXxx method.</summary>
        public static void Raise(Control control, string onMethod, EventArgs args)
        {
            // The method is looked up on Control but invoked on the given control, so overrides of
            // OnXxx in subclasses still run.
            typeof(Control).GetMethod(onMethod, All).Invoke(control, new object[] { args });
        }

        public static void Click(object form, string buttonName)
        {
            Get<Button>(form, buttonName).PerformClick();
            // Handles the messages the click produced before the test checks the result.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs act and answers every dialog it opens: a message box with the button named (or the
        /// first of "OK|No" that it has), a
        /// password dialog with the password given, a file dialog with the file name given.
        /// Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Answer(string button, Action act, string password = "", string fileName = null)
        {
            List<string> seen = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it only answers dialogs while act
            // pumps messages, for example inside a modal ShowDialog or MessageBox loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                // Takes a snapshot because the clicks below close forms and so change OpenForms.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open is FormPassword)
                    {
                        Get<TextBox>(open, "textBox_Password").Text = password;
                        Get<Button>(open, "button_password_OK").PerformClick();
                    }
                    else if (open.GetType().Name == "DialogForm" && fileName != null)
                    {
                        // Finds the file-name box as the combo box whose vertical span overlaps
                        // the "File name:" label.
                        Label caption = AllControls(open).OfType<Label>().First(l => l.Text == "File name:");
                        AllControls(open).OfType<ComboBox>().First(c => c.Top <= caption.Bottom && c.Bottom >= caption.Top).Text = fileName;
                        AllControls(open).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                    }
                    else if (open.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", All);
                        // Records the msgbox_text field when the form has one, and otherwise the
                        // window caption.
                        seen.Add(text != null ? (string)text.GetValue(open) : open.Text);
                        // Picks the first button, in control order, whose text without "&" equals
                        // any of the listed names; for "OK|No", "&No" matches, and a box with
                        // neither makes First throw.
                        Button pick = AllControls(open).OfType<Button>().First(b => button.Split('|').Contains(b.Text.Replace("&", "")));
                        pick.PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
                Application.DoEvents();
            }
            finally
            {
                // Runs even when act throws, so no timer is left answering dialogs in later tests.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            // Depth-first, parent before children: a panel holding a button yields the panel, then
            // the button, then the panel's next sibling.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in AllControls(child))
                {
                    yield return inner;
                }
            }
        }
    }
}
