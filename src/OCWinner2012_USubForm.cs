/*
 * Three WinForms dialogs: a topmost progress dialog that callers drive through UpdateBar, a chart
 * dialog that fills two charts on load and saves user settings when it closes, and a topmost
 * dialog that opens FirstURL in an embedded browser. Each builds its controls in
 * InitializeComponent, taking layout from its resource file. Load and update handlers catch
 * exceptions and send them to OCWinner2012.WriteLog instead of rethrowing, so a failure leaves the
 * dialog open but partly filled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OCWinner2012
{
    //-------------------------------------------------------------------------------------
    // クラス：プログレスバー　ダイアログ
    //-------------------------------------------------------------------------------------

    public class Form_ProgressBar : Form
    {
        private IContainer components;
        private ProgressBar progressBar;
        private Label label_PBarPersent;
        private Label label_PBarComment;

        public Form_ProgressBar()
        {
            InitializeComponent();

            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.TopLevel = true;
        }

        /// <summary>
        /// Called repeatedly by the owner while its work runs. Outside 0..100, setting Value throws
        /// and is logged, so neither label changes; for example, UpdateBar(150, "x") updates
        /// nothing.
        /// </summary>
        public void UpdateBar(int nowVal, string msg)
        {
            try
            {
                progressBar.Value = nowVal;

                label_PBarPersent.Text = string.Format("{0} %", nowVal);

                // A null or empty msg keeps the previous comment, so callers can update only the
                // percentage.
                if ( ! string.IsNullOrEmpty(msg) )
                {
                    label_PBarComment.Text = msg;
                }

                // Update repaints now, and DoEvents pumps queued messages so the dialog redraws
                // while the caller keeps the UI thread busy; other queued handlers may run during
                // this call.
                this.Update();

                Application.DoEvents();
            }
            catch ( Exception ex )
            {
                OCWinner2012.WriteLog(string.Format("UpdateBar():{0}", ex.Message));
            }
        }

        private void Form_ProgressBar_Load(object sender, EventArgs e)
        {
            try
            {
                // A disabled form takes no input, so the user cannot close or click the dialog
                // while it is shown.
                this.Enabled = false;

                this.TopMost = true;
                this.TopLevel = true;

                // プログレスバーの変数設定
                progressBar.Maximum = 100;
                // With a 0..100 range, nowVal is both the bar position and the percentage shown in
                // the label.
                progressBar.Minimum = 0;
                progressBar.Step = 1;

                // 最初は０クリアの表示
                UpdateBar(0, "");
            }
            catch ( Exception ex )
            {
                OCWinner2012.WriteLog(string.Format("Form_ProgressBar_Load():{0}", ex.Message));
            }

        }

        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_ProgressBar));
            this.progressBar = new ProgressBar();
            this.label_PBarPersent = new Label();
            this.label_PBarComment = new Label();
            this.SuspendLayout();
            //
            // progressBar
            //
            this.progressBar.BackColor = Color.White;
            this.progressBar.Cursor = Cursors.AppStarting;
            this.progressBar.ForeColor = Color.Lime;
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Step = 1;
            this.progressBar.Value = 100;
            //
            // label_PBarPersent
            //
            resources.ApplyResources(this.label_PBarPersent, "label_PBarPersent");
            this.label_PBarPersent.BackColor = Color.Transparent;
            this.label_PBarPersent.ForeColor = Color.Green;
            this.label_PBarPersent.Name = "label_PBarPersent";
            //
            // label_PBarComment
            //
            resources.ApplyResources(this.label_PBarComment, "label_PBarComment");
            this.label_PBarComment.BackColor = Color.Transparent;
            this.label_PBarComment.ForeColor = Color.Green;
            this.label_PBarComment.Name = "label_PBarComment";
            //
            // Form_ProgressBar
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AntiqueWhite;
            this.Controls.Add(this.label_PBarComment);
            this.Controls.Add(this.label_PBarPersent);
            this.Controls.Add(this.progressBar);
            this.Cursor = Cursors.AppStarting;
            this.Name = "Form_ProgressBar";
            this.Load += new EventHandler(this.Form_ProgressBar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    //-------------------------------------------------------------------------------------
    // クラス：PO達成率、残高推移チャート表示　ダイアログ
    //-------------------------------------------------------------------------------------
    public class Form_PORates_Boad : System.Windows.Forms.Form
    {
        private IContainer components;
        private Chart chart_PORatesView;
        private Chart chart_BalanceView;

        //----------------------------------------------------------
        //初期化

        public Form_PORates_Boad()
        {
            InitializeComponent();
        }

        private void Form_POR_Boad_Load(object sender, EventArgs e)
        {
            try
            {
                // The title comes from the system message table, with the loaded file name added
                // in brackets when one is set, e.g. "Title [data.csv]".
                this.Text = GetSysMsg(OCWinner2012.MSGNUM_GRAPH_TTL_PORatesChartTitle);
                if ( !string.IsNullOrEmpty(OCWinnerForm.SVal_DataLoadedFileName) )
                {
                    this.Text += string.Format(" [{0}]", OCWinnerForm.SVal_DataLoadedFileName);
                }

                // Each chart starts with the single series "Series1" from InitializeComponent;
                // OCWinnerForm fills the passed Series collection from its own data.
                OCWinnerForm.SetPORatesViewChartData(chart_PORatesView.Series);
                OCWinnerForm.SetBalanceViewChartData(chart_BalanceView.Series);
            }
            catch ( Exception ex )
            {
                OCWinner2012.WriteLog(string.Format("Form_POR_Boad_Load():{0}", ex.Message));
            }
        }

        private void Form_POR_Boad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs in FormClosing, before the form closes, so settings are saved every time
            // the dialog is closed.
            global::OCWinner2012.Properties.Settings.Default.Save();       // フォームの終了時に保存
        }

        //----------------------------------------------------------
        //このフォームだけが使用　抜粋関数
        //----------------------------------------------------------
        private string GetSysMsg(int msgcode)
        {
            return OCWinner2012.GetSysMsg(msgcode);
        }

        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_PORates_Boad));
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series2 = new Series();
            this.chart_PORatesView = new Chart();
            this.chart_BalanceView = new Chart();
            ((ISupportInitialize)(this.chart_PORatesView)).BeginInit();
            ((ISupportInitialize)(this.chart_BalanceView)).BeginInit();
            this.SuspendLayout();
            //
            // chart_PORatesView
            //
            resources.ApplyResources(this.chart_PORatesView, "chart_PORatesView");
            this.chart_PORatesView.BackColor = Color.Thistle;
            this.chart_PORatesView.BackGradientStyle = GradientStyle.TopBottom;
            this.chart_PORatesView.BackImageAlignment = ChartImageAlignmentStyle.Top;
            this.chart_PORatesView.BackSecondaryColor = Color.White;
            this.chart_PORatesView.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.All;
            chartArea1.BackColor = Color.AntiqueWhite;
            chartArea1.BackImageAlignment = ChartImageAlignmentStyle.Left;
            chartArea1.BackImageWrapMode = ChartImageWrapMode.Unscaled;
            chartArea1.Name = "ChartArea1";
            this.chart_PORatesView.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_PORatesView.Legends.Add(legend1);
            this.chart_PORatesView.Name = "chart_PORatesView";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_PORatesView.Series.Add(series1);
            //
            // chart_BalanceView
            //
            resources.ApplyResources(this.chart_BalanceView, "chart_BalanceView");
            this.chart_BalanceView.BackColor = Color.Thistle;
            this.chart_BalanceView.BackGradientStyle = GradientStyle.TopBottom;
            this.chart_BalanceView.BackImageAlignment = ChartImageAlignmentStyle.Bottom;
            this.chart_BalanceView.BackSecondaryColor = Color.White;
            this.chart_BalanceView.BorderSkin.SkinStyle = BorderSkinStyle.Emboss;
            chartArea2.AlignmentOrientation = AreaAlignmentOrientations.All;
            chartArea2.BackColor = Color.AntiqueWhite;
            chartArea2.BackImageAlignment = ChartImageAlignmentStyle.Left;
            chartArea2.BackImageWrapMode = ChartImageWrapMode.Unscaled;
            chartArea2.Name = "ChartArea1";
            this.chart_BalanceView.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart_BalanceView.Legends.Add(legend2);
            this.chart_BalanceView.Name = "chart_BalanceView";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chart_BalanceView.Series.Add(series2);
            //
            // Form_PORates_Boad
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.BackgroundImage = global::OCWinner2012.Properties.Resources.marble_png;
            this.Controls.Add(this.chart_BalanceView);
            this.Controls.Add(this.chart_PORatesView);
            this.Name = "Form_PORates_Boad";
            this.FormClosing += new FormClosingEventHandler(this.Form_POR_Boad_FormClosing);
            this.Load += new EventHandler(this.Form_POR_Boad_Load);
            ((ISupportInitialize)(this.chart_PORatesView)).EndInit();
            ((ISupportInitialize)(this.chart_BalanceView)).EndInit();
            this.ResumeLayout(false);
        }
    }


    //-------------------------------------------------------------------------------------
    // クラス：広告表示　ダイアログ
    //-------------------------------------------------------------------------------------

    public class FormADV : Form
    {
        private IContainer components;
        private WebBrowser webBrowser_adver;

        /// <summary>
        /// Must hold an absolute URL before the form loads. The empty default makes new Uri throw;
        /// the error is logged and the browser stays blank.
        /// </summary>
        public string FirstURL = "";

        public FormADV()
        {
            try
            {
                InitializeComponent();
            }
            catch ( Exception ex )
            {
                OCWinner2012.WriteLog(string.Format("FormADV():{0}", ex.Message));
            }
        }

        private void FormADV_Load(object sender, EventArgs e)
        {
            try
            {
                webBrowser_adver.Url = new Uri(FirstURL);

                // Applied after navigation starts, so a bad URL skips these settings. TopMost is
                // also set in InitializeComponent.
                this.TopMost = true;
                this.TopLevel = true;
            }
            catch ( Exception ex )
            {
                OCWinner2012.WriteLog(string.Format("FormADV_Load():{0}", ex.Message));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormADV));
            this.webBrowser_adver = new WebBrowser();
            this.SuspendLayout();
            //
            // webBrowser_adver
            //
            resources.ApplyResources(this.webBrowser_adver, "webBrowser_adver");
            this.webBrowser_adver.MinimumSize = new Size(23, 25);
            this.webBrowser_adver.Name = "webBrowser_adver";
            //
            // FormADV
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser_adver);
            this.Name = "FormADV";
            this.TopMost = true;
            this.Load += new EventHandler(this.FormADV_Load);
            this.ResumeLayout(false);
        }
    }
}
