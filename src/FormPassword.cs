/*
 * Dialog that collects a password: the OK button copies the text box into InputedPasswordText and
 * closes, and the caller reads that field afterwards.
 */
using System.Windows.Forms;


namespace OCWinner2012
{
    /// <summary>
    /// 마스터 비밀번호 다이얼로그
    /// </summary>
    public partial class FormPassword : Form
    {
        /// <summary>
        /// Stays empty if the window is closed without pressing OK.
        /// </summary>
        public string InputedPasswordText = "";

        public FormPassword(string sTitle)
        {
            InitializeComponent();

            // A null or empty title keeps the designer's caption.
            if (!string.IsNullOrEmpty(sTitle))
            {
                this.Text = sTitle;
            }
        }

        private void button_password_OK_Click(object sender, System.EventArgs e)
        {
            try
            {
                InputedPasswordText = textBox_Password.Text;
                this.Close();
            }
            catch (System.Exception clsE)
            {
                OCWinner2012.WriteLog(string.Format("button_password_OK_Click():{0}", clsE.Message));
            }
        }
    }
}
