/*
 * Shows a borderless, topmost, centered logo window during startup through static methods that
 * share one cached instance. ShowSplashWindow creates the instance if none exists and shows it,
 * ShowSplashChangeLogo swaps its background image by edition value, and CloseSplashWindow closes
 * it and clears the cache. Each method catches any exception and logs its message with WriteLog
 * instead of passing it on.
 */
using System;
using System.Windows.Forms;


namespace OCWinner2012
{
    public partial class FormLogo : Form
    {
        /// <summary>
        /// Null means no splash is open; set by ShowSplashWindow and cleared by CloseSplashWindow.
        /// </summary>
        static FormLogo splashForm;

        #region Constructor(생성자)
        public FormLogo()
        {
            InitializeComponent();

            // Border and taskbar settings repeat the designer's; centering and the topmost flag
            // are added here.
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;

            this.TopMost = true;  //항상위
            this.TopLevel = true; //현재윈도가 앱의테스크바 위치
        }
        #endregion


        #region ShowSplashWindow() : 로고이미지를 화면에 보여준다. (메인폼의 Show () 보다 먼저 실행해주어야 한다.)
        public static void ShowSplashWindow()
        {
            try
            {
                if (splashForm == null)
                {
                    splashForm = new FormLogo();
                }

                splashForm.Show();
                // Pumps pending messages so the splash paints before the caller continues with
                // blocking startup work.
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception e)
            {
                OCWinner2012.WriteLog(string.Format("ShowSplashWindow():{0}", e.Message));
            }
        }
        #endregion


        #region ShowSplashChangeLogo() : 시뮬 버전에 따라 로고이미지를 바꾼다.
        public static void ShowSplashChangeLogo()
        {
            try
            {
                // Does nothing if no splash is open.
                if (splashForm != null)
                {
                    // Only values 0, 1 and 2 pick a logo; any other value keeps the loading image
                    // set by the designer.
                    if (OCWinner2012.GVal_AppKeyData.UseEdition == 0)
                    {
                        splashForm.BackgroundImage = global::OCWinner2012.Properties.Resources.OCW2012_Logo_TE;
                    }
                    else if (OCWinner2012.GVal_AppKeyData.UseEdition == 1)
                    {
                        splashForm.BackgroundImage = global::OCWinner2012.Properties.Resources.OCW2012_Logo_SE;
                    }
                    else if (OCWinner2012.GVal_AppKeyData.UseEdition == 2)
                    {
                        splashForm.BackgroundImage = global::OCWinner2012.Properties.Resources.OCW2012_Logo_PE;
                    }
                    // Lets the window repaint with the new image right away.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception e)
            {
                OCWinner2012.WriteLog(string.Format("ShowSplashChangeLogo():{0}", e.Message));
            }
        }
        #endregion


        #region CloseSplashWindow() : 로고이미지를 화면에서 지워준다. (메인폼의 Show () 보든 뒤에 실행해주어야 한다.)
        public static void CloseSplashWindow()
        {
            try
            {
                if (splashForm != null)
                {
                    splashForm.Close();
                    // A closed form cannot be shown again, so clearing this makes the next
                    // ShowSplashWindow build a fresh one.
                    splashForm = null;
                }
            }
            catch (Exception e)
            {
                OCWinner2012.WriteLog(string.Format("CloseSplashWindow():{0}", e.Message));
            }
        }
        #endregion

    }
}
