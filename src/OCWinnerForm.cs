/*
 * Main window of a session tracker for a slot game. For each round the user enters lines, bet per
 * line, spin count, hit counts and the balance afterwards. Pressing the judgment button appends
 * one record to fifteen parallel static lists, works out the round and running payout rates, and
 * turns them into a judgment code from 0 to 6 through GetJudgmentInfo, using thresholds from the
 * loaded strategy pattern in GVal_JudgData. It then refreshes the result boxes, the five LEDs and
 * the chart. Undo, Reset, Save, Load and pattern selection all change those lists and then replay
 * the judgment and display steps, so every list must stay the same length and in round order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OCWinner2012
{
    /// <summary>
    /// Besides the designer layout, the class holds the session state: per-round lists keyed by the
    /// same index, running totals in GVal_ fields, and the current strategy pattern used by every
    /// judgment helper.
    /// </summary>
    public class OCWinnerForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// リソースをすべて解放します。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose; on the finalizer path
            // (disposing false) the base class is still called but the container is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OCWinnerForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.label_BI_LINE = new System.Windows.Forms.Label();
            this.numericUpDown_LINE = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BET = new System.Windows.Forms.NumericUpDown();
            this.label_BI_BET = new System.Windows.Forms.Label();
            this.label_BI_TOTAL = new System.Windows.Forms.Label();
            this.textBox_TOTALBET = new System.Windows.Forms.TextBox();
            this.button_JUDGMENT = new System.Windows.Forms.Button();
            this.label_BI_Start = new System.Windows.Forms.Label();
            this.label_HI_Balance = new System.Windows.Forms.Label();
            this.label_BI_SPIN = new System.Windows.Forms.Label();
            this.numericUpDown_SPIN = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BG = new System.Windows.Forms.NumericUpDown();
            this.label_HI_BG = new System.Windows.Forms.Label();
            this.numericUpDown_FG = new System.Windows.Forms.NumericUpDown();
            this.label_HI_FG = new System.Windows.Forms.Label();
            this.numericUpDown_Great = new System.Windows.Forms.NumericUpDown();
            this.groupBox_HitInfo = new System.Windows.Forms.GroupBox();
            this.textBox_HIT_TOTAL = new System.Windows.Forms.TextBox();
            this.numericUpDown_Balance = new System.Windows.Forms.NumericUpDown();
            this.label_HI_HIT_TOTAL = new System.Windows.Forms.Label();
            this.textBox_Great_TOTAL = new System.Windows.Forms.TextBox();
            this.label_HI_GREAT = new System.Windows.Forms.Label();
            this.textBox_BG_TOTAL = new System.Windows.Forms.TextBox();
            this.textBox_FG_TOTAL = new System.Windows.Forms.TextBox();
            this.label_HI_FG_TOTAL = new System.Windows.Forms.Label();
            this.label_HI_BG_TOTAL = new System.Windows.Forms.Label();
            this.label_HI_GREAT_TOTAL = new System.Windows.Forms.Label();
            this.groupBox_BasicInfo = new System.Windows.Forms.GroupBox();
            this.checkBox_NoChange = new System.Windows.Forms.CheckBox();
            this.button_RESET = new System.Windows.Forms.Button();
            this.numericUpDown_StartDoll = new System.Windows.Forms.NumericUpDown();
            this.button_LOAD = new System.Windows.Forms.Button();
            this.radioButton_Manual = new System.Windows.Forms.RadioButton();
            this.button_SAVE = new System.Windows.Forms.Button();
            this.radioButton_Auto = new System.Windows.Forms.RadioButton();
            this.button_UNDO = new System.Windows.Forms.Button();
            this.textBox_AvgHit_Best = new System.Windows.Forms.TextBox();
            this.textBox_AvgHit_Total = new System.Windows.Forms.TextBox();
            this.textBox_SpinTotal_Total = new System.Windows.Forms.TextBox();
            this.textBox_PayoutRate_Best = new System.Windows.Forms.TextBox();
            this.textBox_PayoutRate_Total = new System.Windows.Forms.TextBox();
            this.label_RSLT_HITAve = new System.Windows.Forms.Label();
            this.label_RSLT_SPIN = new System.Windows.Forms.Label();
            this.label_RSLT_BEST = new System.Windows.Forms.Label();
            this.label_RSLT_TOTAL = new System.Windows.Forms.Label();
            this.label_RSLT_PRESENT = new System.Windows.Forms.Label();
            this.label_RSLT_PORates = new System.Windows.Forms.Label();
            this.textBox_SpinTotal_Curr = new System.Windows.Forms.TextBox();
            this.textBox_PayoutRate_Curr = new System.Windows.Forms.TextBox();
            this.groupBox_ResultInfo = new System.Windows.Forms.GroupBox();
            this.textBox_HourlyWage = new System.Windows.Forms.TextBox();
            this.label_RSLT_HourlyWage = new System.Windows.Forms.Label();
            this.textBox_PlayTime = new System.Windows.Forms.TextBox();
            this.label_RSLT_PlayTime = new System.Windows.Forms.Label();
            this.pictureBox_JDGLED05 = new System.Windows.Forms.PictureBox();
            this.pictureBox_JDGLED04 = new System.Windows.Forms.PictureBox();
            this.pictureBox_JDGLED03 = new System.Windows.Forms.PictureBox();
            this.pictureBox_JDGLED02 = new System.Windows.Forms.PictureBox();
            this.textBox_PrizeHit_Best = new System.Windows.Forms.TextBox();
            this.textBox_PrizeHit_Total = new System.Windows.Forms.TextBox();
            this.label_RSLT_PrizeHit = new System.Windows.Forms.Label();
            this.pictureBox_JDGLED01 = new System.Windows.Forms.PictureBox();
            this.textBox_JDGComment = new System.Windows.Forms.TextBox();
            this.chart_PORates = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TT_Great = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox_StrategyInfo = new System.Windows.Forms.GroupBox();
            this.button_EditPattern = new System.Windows.Forms.Button();
            this.textBox_Priority = new System.Windows.Forms.TextBox();
            this.textBox_Pattern = new System.Windows.Forms.TextBox();
            this.button_SelectPattern = new System.Windows.Forms.Button();
            this.statusStrip_bar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_bar = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TT_BG = new System.Windows.Forms.ToolTip(this.components);
            this.TT_FG = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.TT_GraphBoad = new System.Windows.Forms.ToolTip(this.components);
            this.TT_SaveBtn = new System.Windows.Forms.ToolTip(this.components);
            this.TT_LoadBtn = new System.Windows.Forms.ToolTip(this.components);
            this.TT_JudgmentBtn = new System.Windows.Forms.ToolTip(this.components);
            this.TT_ResetBtn = new System.Windows.Forms.ToolTip(this.components);
            this.TT_UndoBtn = new System.Windows.Forms.ToolTip(this.components);
            this.TT_SelectBtn = new System.Windows.Forms.ToolTip(this.components);
            this.TT_SP = new System.Windows.Forms.ToolTip(this.components);
            this.timer_Blink = new System.Windows.Forms.Timer(this.components);
            this.TT_PA = new System.Windows.Forms.ToolTip(this.components);
            this.TT_EditBtn = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LINE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Great)).BeginInit();
            this.groupBox_HitInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Balance)).BeginInit();
            this.groupBox_BasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartDoll)).BeginInit();
            this.groupBox_ResultInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_PORates)).BeginInit();
            this.groupBox_StrategyInfo.SuspendLayout();
            this.statusStrip_bar.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_BI_LINE
            // 
            resources.ApplyResources(this.label_BI_LINE, "label_BI_LINE");
            this.label_BI_LINE.Name = "label_BI_LINE";
            // 
            // numericUpDown_LINE
            // 
            resources.ApplyResources(this.numericUpDown_LINE, "numericUpDown_LINE");
            this.numericUpDown_LINE.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_LINE.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_LINE.Name = "numericUpDown_LINE";
            this.numericUpDown_LINE.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_LINE.ValueChanged += new System.EventHandler(this.numericUpDown_LINE_ValueChanged);
            // 
            // numericUpDown_BET
            // 
            this.numericUpDown_BET.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDown_BET, "numericUpDown_BET");
            this.numericUpDown_BET.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_BET.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_BET.Name = "numericUpDown_BET";
            this.numericUpDown_BET.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_BET.ValueChanged += new System.EventHandler(this.numericUpDown_BET_ValueChanged);
            // 
            // label_BI_BET
            // 
            resources.ApplyResources(this.label_BI_BET, "label_BI_BET");
            this.label_BI_BET.Name = "label_BI_BET";
            // 
            // label_BI_TOTAL
            // 
            resources.ApplyResources(this.label_BI_TOTAL, "label_BI_TOTAL");
            this.label_BI_TOTAL.Name = "label_BI_TOTAL";
            // 
            // textBox_TOTALBET
            // 
            resources.ApplyResources(this.textBox_TOTALBET, "textBox_TOTALBET");
            this.textBox_TOTALBET.Name = "textBox_TOTALBET";
            this.textBox_TOTALBET.ReadOnly = true;
            this.textBox_TOTALBET.TabStop = false;
            // 
            // button_JUDGMENT
            // 
            this.button_JUDGMENT.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_JUDGMENT.BackgroundImage = global::OCWinner2012.Properties.Resources.JUDGMENT_BTN;
            resources.ApplyResources(this.button_JUDGMENT, "button_JUDGMENT");
            this.button_JUDGMENT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_JUDGMENT.ForeColor = System.Drawing.Color.Gainsboro;
            this.button_JUDGMENT.Name = "button_JUDGMENT";
            this.button_JUDGMENT.UseVisualStyleBackColor = false;
            this.button_JUDGMENT.Click += new System.EventHandler(this.button_JUDGMENT_Click);
            // 
            // label_BI_Start
            // 
            resources.ApplyResources(this.label_BI_Start, "label_BI_Start");
            this.label_BI_Start.Name = "label_BI_Start";
            // 
            // label_HI_Balance
            // 
            resources.ApplyResources(this.label_HI_Balance, "label_HI_Balance");
            this.label_HI_Balance.Name = "label_HI_Balance";
            // 
            // label_BI_SPIN
            // 
            resources.ApplyResources(this.label_BI_SPIN, "label_BI_SPIN");
            this.label_BI_SPIN.Name = "label_BI_SPIN";
            // 
            // numericUpDown_SPIN
            // 
            resources.ApplyResources(this.numericUpDown_SPIN, "numericUpDown_SPIN");
            this.numericUpDown_SPIN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_SPIN.Name = "numericUpDown_SPIN";
            this.numericUpDown_SPIN.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // numericUpDown_BG
            // 
            resources.ApplyResources(this.numericUpDown_BG, "numericUpDown_BG");
            this.numericUpDown_BG.Name = "numericUpDown_BG";
            this.numericUpDown_BG.ValueChanged += new System.EventHandler(this.numericUpDown_BG_ValueChanged);
            // 
            // label_HI_BG
            // 
            resources.ApplyResources(this.label_HI_BG, "label_HI_BG");
            this.label_HI_BG.Cursor = System.Windows.Forms.Cursors.Help;
            this.label_HI_BG.Name = "label_HI_BG";
            // 
            // numericUpDown_FG
            // 
            resources.ApplyResources(this.numericUpDown_FG, "numericUpDown_FG");
            this.numericUpDown_FG.Name = "numericUpDown_FG";
            this.numericUpDown_FG.ValueChanged += new System.EventHandler(this.numericUpDown_FG_ValueChanged);
            // 
            // label_HI_FG
            // 
            resources.ApplyResources(this.label_HI_FG, "label_HI_FG");
            this.label_HI_FG.Cursor = System.Windows.Forms.Cursors.Help;
            this.label_HI_FG.Name = "label_HI_FG";
            // 
            // numericUpDown_Great
            // 
            resources.ApplyResources(this.numericUpDown_Great, "numericUpDown_Great");
            this.numericUpDown_Great.Name = "numericUpDown_Great";
            this.numericUpDown_Great.ValueChanged += new System.EventHandler(this.numericUpDown_Great_ValueChanged);
            // 
            // groupBox_HitInfo
            // 
            this.groupBox_HitInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_HitInfo.Controls.Add(this.textBox_HIT_TOTAL);
            this.groupBox_HitInfo.Controls.Add(this.label_HI_BG);
            this.groupBox_HitInfo.Controls.Add(this.numericUpDown_Balance);
            this.groupBox_HitInfo.Controls.Add(this.numericUpDown_FG);
            this.groupBox_HitInfo.Controls.Add(this.label_HI_HIT_TOTAL);
            this.groupBox_HitInfo.Controls.Add(this.label_HI_FG);
            this.groupBox_HitInfo.Controls.Add(this.numericUpDown_BG);
            this.groupBox_HitInfo.Controls.Add(this.textBox_Great_TOTAL);
            this.groupBox_HitInfo.Controls.Add(this.numericUpDown_Great);
            this.groupBox_HitInfo.Controls.Add(this.label_HI_GREAT);
            this.groupBox_HitInfo.Controls.Add(this.textBox_BG_TOTAL);
            this.groupBox_HitInfo.Controls.Add(this.textBox_FG_TOTAL);
            this.groupBox_HitInfo.Controls.Add(this.label_HI_FG_TOTAL);
            this.groupBox_HitInfo.Controls.Add(this.label_HI_Balance);
            this.groupBox_HitInfo.Controls.Add(this.label_HI_BG_TOTAL);
            this.groupBox_HitInfo.Controls.Add(this.label_HI_GREAT_TOTAL);
            resources.ApplyResources(this.groupBox_HitInfo, "groupBox_HitInfo");
            this.groupBox_HitInfo.ForeColor = System.Drawing.Color.Blue;
            this.groupBox_HitInfo.Name = "groupBox_HitInfo";
            this.groupBox_HitInfo.TabStop = false;
            // 
            // textBox_HIT_TOTAL
            // 
            resources.ApplyResources(this.textBox_HIT_TOTAL, "textBox_HIT_TOTAL");
            this.textBox_HIT_TOTAL.Name = "textBox_HIT_TOTAL";
            this.textBox_HIT_TOTAL.ReadOnly = true;
            this.textBox_HIT_TOTAL.TabStop = false;
            // 
            // numericUpDown_Balance
            // 
            this.numericUpDown_Balance.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDown_Balance, "numericUpDown_Balance");
            this.numericUpDown_Balance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_Balance.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDown_Balance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_Balance.Name = "numericUpDown_Balance";
            this.numericUpDown_Balance.Value = new decimal(new int[] {
            10000,
            0,
            0,
            131072});
            // 
            // label_HI_HIT_TOTAL
            // 
            resources.ApplyResources(this.label_HI_HIT_TOTAL, "label_HI_HIT_TOTAL");
            this.label_HI_HIT_TOTAL.ForeColor = System.Drawing.Color.Purple;
            this.label_HI_HIT_TOTAL.Name = "label_HI_HIT_TOTAL";
            // 
            // textBox_Great_TOTAL
            // 
            resources.ApplyResources(this.textBox_Great_TOTAL, "textBox_Great_TOTAL");
            this.textBox_Great_TOTAL.Name = "textBox_Great_TOTAL";
            this.textBox_Great_TOTAL.ReadOnly = true;
            this.textBox_Great_TOTAL.TabStop = false;
            // 
            // label_HI_GREAT
            // 
            resources.ApplyResources(this.label_HI_GREAT, "label_HI_GREAT");
            this.label_HI_GREAT.Cursor = System.Windows.Forms.Cursors.Help;
            this.label_HI_GREAT.Name = "label_HI_GREAT";
            // 
            // textBox_BG_TOTAL
            // 
            resources.ApplyResources(this.textBox_BG_TOTAL, "textBox_BG_TOTAL");
            this.textBox_BG_TOTAL.Name = "textBox_BG_TOTAL";
            this.textBox_BG_TOTAL.ReadOnly = true;
            this.textBox_BG_TOTAL.TabStop = false;
            // 
            // textBox_FG_TOTAL
            // 
            resources.ApplyResources(this.textBox_FG_TOTAL, "textBox_FG_TOTAL");
            this.textBox_FG_TOTAL.Name = "textBox_FG_TOTAL";
            this.textBox_FG_TOTAL.ReadOnly = true;
            this.textBox_FG_TOTAL.TabStop = false;
            // 
            // label_HI_FG_TOTAL
            // 
            resources.ApplyResources(this.label_HI_FG_TOTAL, "label_HI_FG_TOTAL");
            this.label_HI_FG_TOTAL.ForeColor = System.Drawing.Color.Purple;
            this.label_HI_FG_TOTAL.Name = "label_HI_FG_TOTAL";
            // 
            // label_HI_BG_TOTAL
            // 
            resources.ApplyResources(this.label_HI_BG_TOTAL, "label_HI_BG_TOTAL");
            this.label_HI_BG_TOTAL.ForeColor = System.Drawing.Color.Purple;
            this.label_HI_BG_TOTAL.Name = "label_HI_BG_TOTAL";
            // 
            // label_HI_GREAT_TOTAL
            // 
            resources.ApplyResources(this.label_HI_GREAT_TOTAL, "label_HI_GREAT_TOTAL");
            this.label_HI_GREAT_TOTAL.ForeColor = System.Drawing.Color.Purple;
            this.label_HI_GREAT_TOTAL.Name = "label_HI_GREAT_TOTAL";
            // 
            // groupBox_BasicInfo
            // 
            this.groupBox_BasicInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_BasicInfo.Controls.Add(this.checkBox_NoChange);
            this.groupBox_BasicInfo.Controls.Add(this.button_RESET);
            this.groupBox_BasicInfo.Controls.Add(this.numericUpDown_StartDoll);
            this.groupBox_BasicInfo.Controls.Add(this.textBox_TOTALBET);
            this.groupBox_BasicInfo.Controls.Add(this.label_BI_TOTAL);
            this.groupBox_BasicInfo.Controls.Add(this.label_BI_SPIN);
            this.groupBox_BasicInfo.Controls.Add(this.button_LOAD);
            this.groupBox_BasicInfo.Controls.Add(this.numericUpDown_SPIN);
            this.groupBox_BasicInfo.Controls.Add(this.radioButton_Manual);
            this.groupBox_BasicInfo.Controls.Add(this.button_SAVE);
            this.groupBox_BasicInfo.Controls.Add(this.radioButton_Auto);
            this.groupBox_BasicInfo.Controls.Add(this.numericUpDown_BET);
            this.groupBox_BasicInfo.Controls.Add(this.label_BI_Start);
            this.groupBox_BasicInfo.Controls.Add(this.label_BI_LINE);
            this.groupBox_BasicInfo.Controls.Add(this.label_BI_BET);
            this.groupBox_BasicInfo.Controls.Add(this.numericUpDown_LINE);
            resources.ApplyResources(this.groupBox_BasicInfo, "groupBox_BasicInfo");
            this.groupBox_BasicInfo.ForeColor = System.Drawing.Color.Green;
            this.groupBox_BasicInfo.Name = "groupBox_BasicInfo";
            this.groupBox_BasicInfo.TabStop = false;
            // 
            // checkBox_NoChange
            // 
            resources.ApplyResources(this.checkBox_NoChange, "checkBox_NoChange");
            this.checkBox_NoChange.Name = "checkBox_NoChange";
            this.checkBox_NoChange.UseVisualStyleBackColor = true;
            // 
            // button_RESET
            // 
            this.button_RESET.BackColor = System.Drawing.Color.AntiqueWhite;
            this.button_RESET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_RESET, "button_RESET");
            this.button_RESET.Name = "button_RESET";
            this.button_RESET.UseVisualStyleBackColor = false;
            this.button_RESET.Click += new System.EventHandler(this.button_RESET_Click);
            // 
            // numericUpDown_StartDoll
            // 
            this.numericUpDown_StartDoll.DecimalPlaces = 2;
            resources.ApplyResources(this.numericUpDown_StartDoll, "numericUpDown_StartDoll");
            this.numericUpDown_StartDoll.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_StartDoll.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDown_StartDoll.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_StartDoll.Name = "numericUpDown_StartDoll";
            this.numericUpDown_StartDoll.Value = new decimal(new int[] {
            10000,
            0,
            0,
            131072});
            this.numericUpDown_StartDoll.ValueChanged += new System.EventHandler(this.numericUpDown_StartDoll_ValueChanged);
            // 
            // button_LOAD
            // 
            this.button_LOAD.BackColor = System.Drawing.Color.AntiqueWhite;
            this.button_LOAD.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_LOAD, "button_LOAD");
            this.button_LOAD.Name = "button_LOAD";
            this.button_LOAD.UseVisualStyleBackColor = false;
            this.button_LOAD.Click += new System.EventHandler(this.button_LOAD_Click);
            // 
            // radioButton_Manual
            // 
            resources.ApplyResources(this.radioButton_Manual, "radioButton_Manual");
            this.radioButton_Manual.Name = "radioButton_Manual";
            this.radioButton_Manual.UseVisualStyleBackColor = true;
            this.radioButton_Manual.Click += new System.EventHandler(this.radioButton_Manual_Click);
            // 
            // button_SAVE
            // 
            this.button_SAVE.BackColor = System.Drawing.Color.AntiqueWhite;
            this.button_SAVE.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_SAVE, "button_SAVE");
            this.button_SAVE.Name = "button_SAVE";
            this.button_SAVE.UseVisualStyleBackColor = false;
            this.button_SAVE.Click += new System.EventHandler(this.button_SAVE_Click);
            // 
            // radioButton_Auto
            // 
            resources.ApplyResources(this.radioButton_Auto, "radioButton_Auto");
            this.radioButton_Auto.Checked = true;
            this.radioButton_Auto.Name = "radioButton_Auto";
            this.radioButton_Auto.TabStop = true;
            this.radioButton_Auto.UseVisualStyleBackColor = true;
            this.radioButton_Auto.Click += new System.EventHandler(this.radioButton_Auto_Click);
            // 
            // button_UNDO
            // 
            this.button_UNDO.BackColor = System.Drawing.Color.AntiqueWhite;
            this.button_UNDO.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_UNDO, "button_UNDO");
            this.button_UNDO.Name = "button_UNDO";
            this.button_UNDO.UseVisualStyleBackColor = false;
            this.button_UNDO.Click += new System.EventHandler(this.button_UNDO_Click);
            // 
            // textBox_AvgHit_Best
            // 
            resources.ApplyResources(this.textBox_AvgHit_Best, "textBox_AvgHit_Best");
            this.textBox_AvgHit_Best.Name = "textBox_AvgHit_Best";
            this.textBox_AvgHit_Best.ReadOnly = true;
            this.textBox_AvgHit_Best.TabStop = false;
            // 
            // textBox_AvgHit_Total
            // 
            resources.ApplyResources(this.textBox_AvgHit_Total, "textBox_AvgHit_Total");
            this.textBox_AvgHit_Total.Name = "textBox_AvgHit_Total";
            this.textBox_AvgHit_Total.ReadOnly = true;
            this.textBox_AvgHit_Total.TabStop = false;
            // 
            // textBox_SpinTotal_Total
            // 
            resources.ApplyResources(this.textBox_SpinTotal_Total, "textBox_SpinTotal_Total");
            this.textBox_SpinTotal_Total.Name = "textBox_SpinTotal_Total";
            this.textBox_SpinTotal_Total.ReadOnly = true;
            this.textBox_SpinTotal_Total.TabStop = false;
            // 
            // textBox_PayoutRate_Best
            // 
            resources.ApplyResources(this.textBox_PayoutRate_Best, "textBox_PayoutRate_Best");
            this.textBox_PayoutRate_Best.Name = "textBox_PayoutRate_Best";
            this.textBox_PayoutRate_Best.ReadOnly = true;
            this.textBox_PayoutRate_Best.TabStop = false;
            // 
            // textBox_PayoutRate_Total
            // 
            resources.ApplyResources(this.textBox_PayoutRate_Total, "textBox_PayoutRate_Total");
            this.textBox_PayoutRate_Total.Name = "textBox_PayoutRate_Total";
            this.textBox_PayoutRate_Total.ReadOnly = true;
            this.textBox_PayoutRate_Total.TabStop = false;
            // 
            // label_RSLT_HITAve
            // 
            resources.ApplyResources(this.label_RSLT_HITAve, "label_RSLT_HITAve");
            this.label_RSLT_HITAve.ForeColor = System.Drawing.Color.Purple;
            this.label_RSLT_HITAve.Name = "label_RSLT_HITAve";
            // 
            // label_RSLT_SPIN
            // 
            resources.ApplyResources(this.label_RSLT_SPIN, "label_RSLT_SPIN");
            this.label_RSLT_SPIN.ForeColor = System.Drawing.Color.Purple;
            this.label_RSLT_SPIN.Name = "label_RSLT_SPIN";
            // 
            // label_RSLT_BEST
            // 
            resources.ApplyResources(this.label_RSLT_BEST, "label_RSLT_BEST");
            this.label_RSLT_BEST.ForeColor = System.Drawing.Color.Purple;
            this.label_RSLT_BEST.Name = "label_RSLT_BEST";
            // 
            // label_RSLT_TOTAL
            // 
            resources.ApplyResources(this.label_RSLT_TOTAL, "label_RSLT_TOTAL");
            this.label_RSLT_TOTAL.ForeColor = System.Drawing.Color.Purple;
            this.label_RSLT_TOTAL.Name = "label_RSLT_TOTAL";
            // 
            // label_RSLT_PRESENT
            // 
            resources.ApplyResources(this.label_RSLT_PRESENT, "label_RSLT_PRESENT");
            this.label_RSLT_PRESENT.ForeColor = System.Drawing.Color.Purple;
            this.label_RSLT_PRESENT.Name = "label_RSLT_PRESENT";
            // 
            // label_RSLT_PORates
            // 
            resources.ApplyResources(this.label_RSLT_PORates, "label_RSLT_PORates");
            this.label_RSLT_PORates.ForeColor = System.Drawing.Color.Purple;
            this.label_RSLT_PORates.Name = "label_RSLT_PORates";
            // 
            // textBox_SpinTotal_Curr
            // 
            resources.ApplyResources(this.textBox_SpinTotal_Curr, "textBox_SpinTotal_Curr");
            this.textBox_SpinTotal_Curr.Name = "textBox_SpinTotal_Curr";
            this.textBox_SpinTotal_Curr.ReadOnly = true;
            this.textBox_SpinTotal_Curr.TabStop = false;
            // 
            // textBox_PayoutRate_Curr
            // 
            resources.ApplyResources(this.textBox_PayoutRate_Curr, "textBox_PayoutRate_Curr");
            this.textBox_PayoutRate_Curr.Name = "textBox_PayoutRate_Curr";
            this.textBox_PayoutRate_Curr.ReadOnly = true;
            this.textBox_PayoutRate_Curr.TabStop = false;
            // 
            // groupBox_ResultInfo
            // 
            this.groupBox_ResultInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_ResultInfo.Controls.Add(this.textBox_HourlyWage);
            this.groupBox_ResultInfo.Controls.Add(this.label_RSLT_HourlyWage);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_PlayTime);
            this.groupBox_ResultInfo.Controls.Add(this.label_RSLT_PlayTime);
            this.groupBox_ResultInfo.Controls.Add(this.button_UNDO);
            this.groupBox_ResultInfo.Controls.Add(this.pictureBox_JDGLED05);
            this.groupBox_ResultInfo.Controls.Add(this.pictureBox_JDGLED04);
            this.groupBox_ResultInfo.Controls.Add(this.pictureBox_JDGLED03);
            this.groupBox_ResultInfo.Controls.Add(this.pictureBox_JDGLED02);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_PrizeHit_Best);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_PrizeHit_Total);
            this.groupBox_ResultInfo.Controls.Add(this.label_RSLT_PrizeHit);
            this.groupBox_ResultInfo.Controls.Add(this.pictureBox_JDGLED01);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_JDGComment);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_AvgHit_Best);
            this.groupBox_ResultInfo.Controls.Add(this.chart_PORates);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_AvgHit_Total);
            this.groupBox_ResultInfo.Controls.Add(this.label_RSLT_PORates);
            this.groupBox_ResultInfo.Controls.Add(this.label_RSLT_TOTAL);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_SpinTotal_Total);
            this.groupBox_ResultInfo.Controls.Add(this.label_RSLT_PRESENT);
            this.groupBox_ResultInfo.Controls.Add(this.label_RSLT_BEST);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_PayoutRate_Best);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_SpinTotal_Curr);
            this.groupBox_ResultInfo.Controls.Add(this.label_RSLT_SPIN);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_PayoutRate_Total);
            this.groupBox_ResultInfo.Controls.Add(this.textBox_PayoutRate_Curr);
            this.groupBox_ResultInfo.Controls.Add(this.label_RSLT_HITAve);
            resources.ApplyResources(this.groupBox_ResultInfo, "groupBox_ResultInfo");
            this.groupBox_ResultInfo.ForeColor = System.Drawing.Color.Purple;
            this.groupBox_ResultInfo.Name = "groupBox_ResultInfo";
            this.groupBox_ResultInfo.TabStop = false;
            // 
            // textBox_HourlyWage
            // 
            this.textBox_HourlyWage.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.textBox_HourlyWage, "textBox_HourlyWage");
            this.textBox_HourlyWage.ForeColor = System.Drawing.Color.Blue;
            this.textBox_HourlyWage.Name = "textBox_HourlyWage";
            this.textBox_HourlyWage.ReadOnly = true;
            this.textBox_HourlyWage.TabStop = false;
            // 
            // label_RSLT_HourlyWage
            // 
            resources.ApplyResources(this.label_RSLT_HourlyWage, "label_RSLT_HourlyWage");
            this.label_RSLT_HourlyWage.ForeColor = System.Drawing.Color.Blue;
            this.label_RSLT_HourlyWage.Name = "label_RSLT_HourlyWage";
            // 
            // textBox_PlayTime
            // 
            this.textBox_PlayTime.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.textBox_PlayTime, "textBox_PlayTime");
            this.textBox_PlayTime.ForeColor = System.Drawing.Color.Blue;
            this.textBox_PlayTime.Name = "textBox_PlayTime";
            this.textBox_PlayTime.ReadOnly = true;
            this.textBox_PlayTime.TabStop = false;
            // 
            // label_RSLT_PlayTime
            // 
            resources.ApplyResources(this.label_RSLT_PlayTime, "label_RSLT_PlayTime");
            this.label_RSLT_PlayTime.ForeColor = System.Drawing.Color.Blue;
            this.label_RSLT_PlayTime.Name = "label_RSLT_PlayTime";
            // 
            // pictureBox_JDGLED05
            // 
            this.pictureBox_JDGLED05.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_JDGLED05.BackgroundImage = global::OCWinner2012.Properties.Resources.LED_NML;
            resources.ApplyResources(this.pictureBox_JDGLED05, "pictureBox_JDGLED05");
            this.pictureBox_JDGLED05.InitialImage = global::OCWinner2012.Properties.Resources.LED_NML;
            this.pictureBox_JDGLED05.Name = "pictureBox_JDGLED05";
            this.pictureBox_JDGLED05.TabStop = false;
            // 
            // pictureBox_JDGLED04
            // 
            this.pictureBox_JDGLED04.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_JDGLED04.BackgroundImage = global::OCWinner2012.Properties.Resources.LED_NML;
            resources.ApplyResources(this.pictureBox_JDGLED04, "pictureBox_JDGLED04");
            this.pictureBox_JDGLED04.InitialImage = global::OCWinner2012.Properties.Resources.LED_NML;
            this.pictureBox_JDGLED04.Name = "pictureBox_JDGLED04";
            this.pictureBox_JDGLED04.TabStop = false;
            // 
            // pictureBox_JDGLED03
            // 
            this.pictureBox_JDGLED03.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_JDGLED03.BackgroundImage = global::OCWinner2012.Properties.Resources.LED_NML;
            resources.ApplyResources(this.pictureBox_JDGLED03, "pictureBox_JDGLED03");
            this.pictureBox_JDGLED03.InitialImage = global::OCWinner2012.Properties.Resources.LED_NML;
            this.pictureBox_JDGLED03.Name = "pictureBox_JDGLED03";
            this.pictureBox_JDGLED03.TabStop = false;
            // 
            // pictureBox_JDGLED02
            // 
            this.pictureBox_JDGLED02.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_JDGLED02.BackgroundImage = global::OCWinner2012.Properties.Resources.LED_NML;
            resources.ApplyResources(this.pictureBox_JDGLED02, "pictureBox_JDGLED02");
            this.pictureBox_JDGLED02.InitialImage = global::OCWinner2012.Properties.Resources.LED_NML;
            this.pictureBox_JDGLED02.Name = "pictureBox_JDGLED02";
            this.pictureBox_JDGLED02.TabStop = false;
            // 
            // textBox_PrizeHit_Best
            // 
            resources.ApplyResources(this.textBox_PrizeHit_Best, "textBox_PrizeHit_Best");
            this.textBox_PrizeHit_Best.Name = "textBox_PrizeHit_Best";
            this.textBox_PrizeHit_Best.ReadOnly = true;
            this.textBox_PrizeHit_Best.TabStop = false;
            // 
            // textBox_PrizeHit_Total
            // 
            resources.ApplyResources(this.textBox_PrizeHit_Total, "textBox_PrizeHit_Total");
            this.textBox_PrizeHit_Total.Name = "textBox_PrizeHit_Total";
            this.textBox_PrizeHit_Total.ReadOnly = true;
            this.textBox_PrizeHit_Total.TabStop = false;
            // 
            // label_RSLT_PrizeHit
            // 
            resources.ApplyResources(this.label_RSLT_PrizeHit, "label_RSLT_PrizeHit");
            this.label_RSLT_PrizeHit.ForeColor = System.Drawing.Color.Purple;
            this.label_RSLT_PrizeHit.Name = "label_RSLT_PrizeHit";
            // 
            // pictureBox_JDGLED01
            // 
            this.pictureBox_JDGLED01.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_JDGLED01.BackgroundImage = global::OCWinner2012.Properties.Resources.LED_NML;
            resources.ApplyResources(this.pictureBox_JDGLED01, "pictureBox_JDGLED01");
            this.pictureBox_JDGLED01.InitialImage = global::OCWinner2012.Properties.Resources.LED_NML;
            this.pictureBox_JDGLED01.Name = "pictureBox_JDGLED01";
            this.pictureBox_JDGLED01.TabStop = false;
            // 
            // textBox_JDGComment
            // 
            this.textBox_JDGComment.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.textBox_JDGComment, "textBox_JDGComment");
            this.textBox_JDGComment.Name = "textBox_JDGComment";
            this.textBox_JDGComment.ReadOnly = true;
            this.textBox_JDGComment.TabStop = false;
            // 
            // chart_PORates
            // 
            this.chart_PORates.BackColor = System.Drawing.Color.Thistle;
            this.chart_PORates.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.chart_PORates.BackImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.chart_PORates.BackSecondaryColor = System.Drawing.Color.White;
            this.chart_PORates.BorderlineColor = System.Drawing.Color.WhiteSmoke;
            this.chart_PORates.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea1.BackColor = System.Drawing.Color.AntiqueWhite;
            chartArea1.Name = "ChartArea1";
            this.chart_PORates.ChartAreas.Add(chartArea1);
            this.chart_PORates.Cursor = System.Windows.Forms.Cursors.Hand;
            legend1.Name = "Legend1";
            this.chart_PORates.Legends.Add(legend1);
            resources.ApplyResources(this.chart_PORates, "chart_PORates");
            this.chart_PORates.Name = "chart_PORates";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_PORates.Series.Add(series1);
            this.chart_PORates.Click += new System.EventHandler(this.chart_PayoutRate_Click);
            // 
            // TT_Great
            // 
            this.TT_Great.AutoPopDelay = 30000;
            this.TT_Great.InitialDelay = 500;
            this.TT_Great.IsBalloon = true;
            this.TT_Great.ReshowDelay = 100;
            this.TT_Great.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TT_Great.ToolTipTitle = "GREAT";
            // 
            // groupBox_StrategyInfo
            // 
            this.groupBox_StrategyInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox_StrategyInfo.Controls.Add(this.button_EditPattern);
            this.groupBox_StrategyInfo.Controls.Add(this.textBox_Priority);
            this.groupBox_StrategyInfo.Controls.Add(this.textBox_Pattern);
            this.groupBox_StrategyInfo.Controls.Add(this.button_SelectPattern);
            resources.ApplyResources(this.groupBox_StrategyInfo, "groupBox_StrategyInfo");
            this.groupBox_StrategyInfo.ForeColor = System.Drawing.Color.Black;
            this.groupBox_StrategyInfo.Name = "groupBox_StrategyInfo";
            this.groupBox_StrategyInfo.TabStop = false;
            // 
            // button_EditPattern
            // 
            this.button_EditPattern.BackColor = System.Drawing.Color.AntiqueWhite;
            this.button_EditPattern.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_EditPattern, "button_EditPattern");
            this.button_EditPattern.Name = "button_EditPattern";
            this.button_EditPattern.UseVisualStyleBackColor = false;
            this.button_EditPattern.Click += new System.EventHandler(this.button_EditPattern_Click);
            // 
            // textBox_Priority
            // 
            this.textBox_Priority.BackColor = System.Drawing.Color.Yellow;
            this.textBox_Priority.Cursor = System.Windows.Forms.Cursors.Help;
            resources.ApplyResources(this.textBox_Priority, "textBox_Priority");
            this.textBox_Priority.ForeColor = System.Drawing.Color.Black;
            this.textBox_Priority.Name = "textBox_Priority";
            this.textBox_Priority.ReadOnly = true;
            this.textBox_Priority.TabStop = false;
            // 
            // textBox_Pattern
            // 
            this.textBox_Pattern.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox_Pattern.Cursor = System.Windows.Forms.Cursors.Help;
            resources.ApplyResources(this.textBox_Pattern, "textBox_Pattern");
            this.textBox_Pattern.ForeColor = System.Drawing.Color.Purple;
            this.textBox_Pattern.Name = "textBox_Pattern";
            this.textBox_Pattern.ReadOnly = true;
            this.textBox_Pattern.TabStop = false;
            // 
            // button_SelectPattern
            // 
            this.button_SelectPattern.BackColor = System.Drawing.Color.AntiqueWhite;
            this.button_SelectPattern.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_SelectPattern, "button_SelectPattern");
            this.button_SelectPattern.Name = "button_SelectPattern";
            this.button_SelectPattern.UseVisualStyleBackColor = false;
            this.button_SelectPattern.Click += new System.EventHandler(this.button_SelectPattern_Click);
            // 
            // statusStrip_bar
            // 
            this.statusStrip_bar.BackColor = System.Drawing.Color.Transparent;
            this.statusStrip_bar.BackgroundImage = global::OCWinner2012.Properties.Resources.marble_png;
            resources.ApplyResources(this.statusStrip_bar, "statusStrip_bar");
            this.statusStrip_bar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_bar,
            this.toolStripStatusLabel1});
            this.statusStrip_bar.Name = "statusStrip_bar";
            // 
            // toolStripStatusLabel_bar
            // 
            this.toolStripStatusLabel_bar.BackgroundImage = global::OCWinner2012.Properties.Resources.marble_png;
            this.toolStripStatusLabel_bar.Name = "toolStripStatusLabel_bar";
            resources.ApplyResources(this.toolStripStatusLabel_bar, "toolStripStatusLabel_bar");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackgroundImage = global::OCWinner2012.Properties.Resources.marble_png;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // TT_BG
            // 
            this.TT_BG.AutoPopDelay = 30000;
            this.TT_BG.InitialDelay = 500;
            this.TT_BG.IsBalloon = true;
            this.TT_BG.ReshowDelay = 100;
            this.TT_BG.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TT_BG.ToolTipTitle = "BG";
            // 
            // TT_FG
            // 
            this.TT_FG.AutoPopDelay = 30000;
            this.TT_FG.InitialDelay = 500;
            this.TT_FG.IsBalloon = true;
            this.TT_FG.ReshowDelay = 100;
            this.TT_FG.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TT_FG.ToolTipTitle = "FG";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // TT_GraphBoad
            // 
            this.TT_GraphBoad.AutoPopDelay = 10000;
            this.TT_GraphBoad.BackColor = System.Drawing.Color.AntiqueWhite;
            this.TT_GraphBoad.ForeColor = System.Drawing.Color.Blue;
            this.TT_GraphBoad.InitialDelay = 500;
            this.TT_GraphBoad.ReshowDelay = 100;
            this.TT_GraphBoad.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // TT_SaveBtn
            // 
            this.TT_SaveBtn.AutoPopDelay = 10000;
            this.TT_SaveBtn.InitialDelay = 500;
            this.TT_SaveBtn.ReshowDelay = 100;
            this.TT_SaveBtn.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // TT_LoadBtn
            // 
            this.TT_LoadBtn.AutoPopDelay = 10000;
            this.TT_LoadBtn.InitialDelay = 500;
            this.TT_LoadBtn.ReshowDelay = 100;
            this.TT_LoadBtn.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // TT_JudgmentBtn
            // 
            this.TT_JudgmentBtn.AutoPopDelay = 10000;
            this.TT_JudgmentBtn.BackColor = System.Drawing.Color.AntiqueWhite;
            this.TT_JudgmentBtn.ForeColor = System.Drawing.Color.Red;
            this.TT_JudgmentBtn.InitialDelay = 500;
            this.TT_JudgmentBtn.ReshowDelay = 100;
            this.TT_JudgmentBtn.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // TT_ResetBtn
            // 
            this.TT_ResetBtn.AutoPopDelay = 10000;
            this.TT_ResetBtn.InitialDelay = 500;
            this.TT_ResetBtn.ReshowDelay = 100;
            this.TT_ResetBtn.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // TT_UndoBtn
            // 
            this.TT_UndoBtn.AutoPopDelay = 10000;
            this.TT_UndoBtn.InitialDelay = 500;
            this.TT_UndoBtn.ReshowDelay = 100;
            this.TT_UndoBtn.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // TT_SelectBtn
            // 
            this.TT_SelectBtn.AutoPopDelay = 10000;
            this.TT_SelectBtn.InitialDelay = 500;
            this.TT_SelectBtn.ReshowDelay = 100;
            this.TT_SelectBtn.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // TT_SP
            // 
            this.TT_SP.AutoPopDelay = 30000;
            this.TT_SP.InitialDelay = 500;
            this.TT_SP.IsBalloon = true;
            this.TT_SP.ReshowDelay = 100;
            this.TT_SP.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TT_SP.ToolTipTitle = "STRATEGY PATTERN";
            // 
            // timer_Blink
            // 
            this.timer_Blink.Interval = 400;
            this.timer_Blink.Tick += new System.EventHandler(this.timer_Blink_Tick);
            // 
            // TT_PA
            // 
            this.TT_PA.AutoPopDelay = 30000;
            this.TT_PA.InitialDelay = 500;
            this.TT_PA.IsBalloon = true;
            this.TT_PA.ReshowDelay = 100;
            this.TT_PA.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TT_PA.ToolTipTitle = "PRIORITY";
            // 
            // TT_EditBtn
            // 
            this.TT_EditBtn.AutoPopDelay = 10000;
            this.TT_EditBtn.InitialDelay = 500;
            this.TT_EditBtn.ReshowDelay = 100;
            this.TT_EditBtn.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // OCWinnerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.BackgroundImage = global::OCWinner2012.Properties.Resources.marble_png;
            this.Controls.Add(this.statusStrip_bar);
            this.Controls.Add(this.groupBox_StrategyInfo);
            this.Controls.Add(this.groupBox_ResultInfo);
            this.Controls.Add(this.groupBox_BasicInfo);
            this.Controls.Add(this.groupBox_HitInfo);
            this.Controls.Add(this.button_JUDGMENT);
            this.KeyPreview = true;
            this.Name = "OCWinnerForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OCWinnerForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OCWinnerForm_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OCWinnerForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LINE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SPIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Great)).EndInit();
            this.groupBox_HitInfo.ResumeLayout(false);
            this.groupBox_HitInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Balance)).EndInit();
            this.groupBox_BasicInfo.ResumeLayout(false);
            this.groupBox_BasicInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartDoll)).EndInit();
            this.groupBox_ResultInfo.ResumeLayout(false);
            this.groupBox_ResultInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_JDGLED01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_PORates)).EndInit();
            this.groupBox_StrategyInfo.ResumeLayout(false);
            this.groupBox_StrategyInfo.PerformLayout();
            this.statusStrip_bar.ResumeLayout(false);
            this.statusStrip_bar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label_BI_LINE;
        private System.Windows.Forms.NumericUpDown numericUpDown_LINE;
        private System.Windows.Forms.NumericUpDown numericUpDown_BET;
        private System.Windows.Forms.Label label_BI_BET;
        private System.Windows.Forms.Label label_BI_TOTAL;
        /// <summary>
        /// Read-only display of lines × bet per line; button_JUDGMENT_Click parses this text back
        /// as the per-spin bet, so its format feeds the rate arithmetic.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_TOTALBET;
        private System.Windows.Forms.Button button_JUDGMENT;
        private System.Windows.Forms.Label label_BI_Start;
        private System.Windows.Forms.Label label_HI_Balance;
        private System.Windows.Forms.Label label_BI_SPIN;
        /// <summary>
        /// Spins in the round being entered; its value becomes the round's entry in SpinCount_List
        /// and multiplies the per-spin bet when the loss check and payout rates are computed.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_SPIN;
        private System.Windows.Forms.NumericUpDown numericUpDown_BG;
        private System.Windows.Forms.Label label_HI_BG;
        private System.Windows.Forms.NumericUpDown numericUpDown_FG;
        private System.Windows.Forms.Label label_HI_FG;
        private System.Windows.Forms.NumericUpDown numericUpDown_Great;
        private System.Windows.Forms.GroupBox groupBox_HitInfo;
        private System.Windows.Forms.GroupBox groupBox_BasicInfo;
        private System.Windows.Forms.TextBox textBox_HIT_TOTAL;
        private System.Windows.Forms.Label label_HI_HIT_TOTAL;
        private System.Windows.Forms.TextBox textBox_Great_TOTAL;
        private System.Windows.Forms.TextBox textBox_FG_TOTAL;
        private System.Windows.Forms.Label label_HI_BG_TOTAL;
        private System.Windows.Forms.Label label_HI_GREAT_TOTAL;
        private System.Windows.Forms.Label label_HI_FG_TOTAL;
        private System.Windows.Forms.TextBox textBox_BG_TOTAL;
        private System.Windows.Forms.TextBox textBox_SpinTotal_Curr;
        private System.Windows.Forms.Label label_RSLT_PORates;
        private System.Windows.Forms.TextBox textBox_PayoutRate_Curr;
        /// <summary>
        /// Its Checked state is recorded per round as 1 (auto) or 0 (manual) via GetAutoModeNum and
        /// is also set by the judgment logic when it advises a mode switch.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Auto;
        private System.Windows.Forms.RadioButton radioButton_Manual;
        private System.Windows.Forms.Label label_HI_GREAT;
        private System.Windows.Forms.Button button_SAVE;
        private System.Windows.Forms.Button button_LOAD;
        private System.Windows.Forms.GroupBox groupBox_ResultInfo;
        private System.Windows.Forms.ToolTip TT_Great;
        private System.Windows.Forms.ToolTip TT_BG;
        private System.Windows.Forms.ToolTip TT_FG;
        private System.Windows.Forms.TextBox textBox_AvgHit_Best;
        private System.Windows.Forms.TextBox textBox_AvgHit_Total;
        private System.Windows.Forms.TextBox textBox_SpinTotal_Total;
        private System.Windows.Forms.TextBox textBox_PayoutRate_Best;
        private System.Windows.Forms.TextBox textBox_PayoutRate_Total;
        private System.Windows.Forms.Label label_RSLT_HITAve;
        private System.Windows.Forms.Label label_RSLT_SPIN;
        private System.Windows.Forms.Label label_RSLT_BEST;
        private System.Windows.Forms.Label label_RSLT_TOTAL;
        private System.Windows.Forms.Label label_RSLT_PRESENT;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_PORates;
        /// <summary>
        /// Starting balance for the session; it is made read-only after the first judgment, and its
        /// ValueChanged handler pushes any programmatic change back to the shared start value while
        /// locked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_StartDoll;
        /// <summary>
        /// Balance typed in after each round; it is compared with the previous balance to reject
        /// losses larger than the round's bet, and its value becomes the round's entry in
        /// Balance_List.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Balance;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textBox_JDGComment;
        private System.Windows.Forms.PictureBox pictureBox_JDGLED01;
        private System.Windows.Forms.Label label_RSLT_PrizeHit;
        private System.Windows.Forms.TextBox textBox_PrizeHit_Total;
        private System.Windows.Forms.TextBox textBox_PrizeHit_Best;
        private System.Windows.Forms.PictureBox pictureBox_JDGLED05;
        private System.Windows.Forms.PictureBox pictureBox_JDGLED04;
        private System.Windows.Forms.PictureBox pictureBox_JDGLED03;
        private System.Windows.Forms.PictureBox pictureBox_JDGLED02;
        private System.Windows.Forms.ToolTip TT_GraphBoad;
        private System.Windows.Forms.ToolTip TT_LoadBtn;
        private System.Windows.Forms.ToolTip TT_SaveBtn;
        private System.Windows.Forms.ToolTip TT_JudgmentBtn;
        private System.Windows.Forms.GroupBox groupBox_StrategyInfo;
        private System.Windows.Forms.TextBox textBox_Pattern;
        private System.Windows.Forms.Button button_SelectPattern;
        private System.Windows.Forms.Button button_UNDO;
        private System.Windows.Forms.Button button_RESET;
        private System.Windows.Forms.ToolTip TT_UndoBtn;
        private System.Windows.Forms.ToolTip TT_ResetBtn;
        private System.Windows.Forms.ToolTip TT_SelectBtn;
        private System.Windows.Forms.ToolTip TT_SP;
        /// <summary>
        /// Ticks every 400 ms while the LED for code 0 or code 6 is lit, toggling that LED and the
        /// comment box background.
        /// </summary>
        private System.Windows.Forms.Timer timer_Blink;
        private System.Windows.Forms.TextBox textBox_Priority;
        private System.Windows.Forms.ToolTip TT_PA;
        private System.Windows.Forms.StatusStrip statusStrip_bar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_bar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button button_EditPattern;
        private System.Windows.Forms.ToolTip TT_EditBtn;
        private System.Windows.Forms.TextBox textBox_HourlyWage;
        private System.Windows.Forms.Label label_RSLT_HourlyWage;
        private System.Windows.Forms.TextBox textBox_PlayTime;
        private System.Windows.Forms.Label label_RSLT_PlayTime;
        /// <summary>
        /// When checked, GetJudgmentInfo gives no auto/manual switch advice and never changes the
        /// spin mode.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_NoChange;

        /// <summary>
        /// Set after a judgment or an undo and cleared by save, load and reset; while set, load,
        /// reset and closing ask whether to save first.
        /// </summary>
        private bool GVal_SaveFlag;
        /// <summary>
        /// Balance after the latest judged round; zero means no round has been judged yet, and the
        /// judgment code then substitutes the starting balance.
        /// </summary>
        private decimal GVal_RestDollar_Curr;
        /// <summary>
        /// Balance before the latest round, used as the round's starting point when the current
        /// payout rate is computed.
        /// </summary>
        private decimal GVal_RestDollar_Prev;
        /// <summary>
        /// Cumulative spins including the round just judged; divided by the total hit count it
        /// gives the spins-per-hit average.
        /// </summary>
        private int GVal_SPIN_Total_All;
        /// <summary>
        /// Running sum of lines × bet × spins over every judged round; it is the denominator of the
        /// total payout rate.
        /// </summary>
        private decimal GVal_TotalBetDollar;
        /// <summary>
        /// Per-spin bet, i.e. lines × bet per line, as computed by Set_BaseInfo_TOTALBET and reread
        /// from the text box at judgment time.
        /// </summary>
        private double GVal_NowAllBetMoney;
        private int GVal_NowSpinCount;
        /// <summary>
        /// Spins per hit over the whole session, rounded to one decimal; zero while no hit has been
        /// entered.
        /// </summary>
        private double GVal_HIT_Average;
        /// <summary>
        /// Sum of the balance increases of rounds that had at least one hit entered; divided by the
        /// hit count it gives prize per hit.
        /// </summary>
        private double GVal_Prize_Total;

        /// <summary>
        /// Payout rates are percentages where 100 means the balance moved by exactly zero net of
        /// bets; they start at 100 so an empty session shows break-even.
        /// </summary>
        decimal GVal_Payout_Rate_Curr = 100;
        decimal GVal_Payout_Rate_Total = 100;
        decimal GVal_Payout_Rate_Best = 100;
        /// <summary>
        /// Message written as a side effect by GetJudgmentInfo and its helpers; callers read it
        /// right after the call and pass it to PutJudgmentString, so it must not be read before a
        /// judgment runs.
        /// </summary>
        string PVal_JudgMessage = "";

        /// <summary>
        /// File name shown in the title bar and offered as the default in the load dialog; it is
        /// updated after a successful save or load.
        /// </summary>
        public static string SVal_DataLoadedFileName = "default.csv";
        /// <summary>
        /// Strategy pattern shared by every judgment step; it is set once at startup from a file or
        /// built-in defaults and replaced when the user selects another pattern file.
        /// </summary>
        private static OCWinner2012.JudgmentDataClass GVal_JudgData = null;
        /// <summary>
        /// The fifteen static lists from here to JudgCode_List form one table: index i is the i-th
        /// judged round still kept, and every add, remove and trim must touch all of them together
        /// or later lookups by index go out of step.
        /// </summary>
        private static List<DateTime> PayoutRatesDateTime_List = new List<DateTime>();
        private static List<int> BetLine_List = new List<int>();
        private static List<double> BetMoney_List = new List<double>();
        private static List<int> SpinCount_List = new List<int>();
        private static List<int> AutoMode_List = new List<int>();
        private static List<int> Hit_BG_List = new List<int>();
        private static List<int> Hit_FG_List = new List<int>();
        private static List<int> Hit_Great_List = new List<int>();
        private static List<double> Balance_List = new List<double>();
        private static List<double> PayoutRatesCurr_List = new List<double>();
        private static List<double> PayoutRatesTotal_List = new List<double>();
        private static List<double> HITAverage_List = new List<double>();
        private static List<double> Prize_List = new List<double>();
        private static List<double> PrizePerHIT_List = new List<double>();
        private static List<int> JudgCode_List = new List<int>();
        /// <summary>
        /// Background image for the highest edition, loaded from the assembly once and reused
        /// because the field is static.
        /// </summary>
        private static Bitmap SVal_PremiumBackImage = null;
        /// <summary>
        /// Cycles 0 → 1 → 2 on successive reset presses to choose which key field, if any, the
        /// status bar shows.
        /// </summary>
        private static int SVal_PutProductAndPasswordFlag = 0;
        /// <summary>
        /// Counts judgment button presses for the life of the process, including presses that are
        /// then rejected; it drives the trial limit and the periodic activation check.
        /// </summary>
        private static int SVal_JudgementButtonCounter = 0;
        /// <summary>
        /// Last code passed to SetJudgeLED, read by the blink timer to know which LED to toggle.
        /// </summary>
        private static int SVal_LastSetLED_JudgeCode = -1;
        /// <summary>
        /// LED bitmaps are loaded together on the first SetJudgeLED call and kept for the life of
        /// the process; the blink timer compares image references against these same objects.
        /// </summary>
        private static Bitmap SVal_LEDImage_NML = null;
        private static Bitmap SVal_LEDImage_GRN = null;
        private static Bitmap SVal_LEDImage_BLU = null;
        private static Bitmap SVal_LEDImage_YEL = null;
        private static Bitmap SVal_LEDImage_PNK = null;
        private static Bitmap SVal_LEDImage_RED = null;

        /// <summary>
        /// Builds the controls, styles the window by edition, then initialises in a fixed order:
        /// captions, strategy pattern (SetInitValues needs GVal_JudgData for line and bet), empty
        /// session values, the per-spin bet, colours and an empty chart.
        /// </summary>
        public OCWinnerForm()
        {
            try
            {
                InitializeComponent();
                // Edition 1 gets a plain coloured background, edition 2 a bundled image, and 0 or
                // any other value drops all background images.
                switch (OCWinner2012.GVal_AppKeyData.UseEdition)
                {
                    case 1:
                        this.BackColor = Color.PaleGoldenrod;
                        statusStrip_bar.BackColor = Color.PaleGoldenrod;
                        toolStripStatusLabel1.BackColor = Color.PaleGoldenrod;
                        break;
                    case 2:
                        this.BackColor = Color.Thistle;
                        // The bitmap is created only once per process and shared by later
                        // instances of this window.
                        if (SVal_PremiumBackImage == null)
                        {
                            Assembly asm = Assembly.GetExecutingAssembly();
                            SVal_PremiumBackImage = new Bitmap(asm.GetManifestResourceStream("OCWinner2012.img.marble_prm.png"));
                        }
                        this.BackgroundImage = SVal_PremiumBackImage;
                        statusStrip_bar.BackgroundImage = SVal_PremiumBackImage;
                        toolStripStatusLabel1.BackgroundImage = SVal_PremiumBackImage;
                        break;
                    case 0:
                    default:
                        this.BackColor = Color.Gainsboro;
                        this.BackgroundImage = null;
                        statusStrip_bar.BackgroundImage = null;
                        toolStripStatusLabel1.BackgroundImage = null;
                        // An empty BackImage name leaves the chart without a background image.
                        chart_PORates.BackImage = "";
                        break;
                }
                this.Text = GetVersionString();
                this.MaximizeBox = false;
                // The shared starting balance seeds both the start field and the current balance
                // field so the first round is measured from it.
                numericUpDown_StartDoll.Value = OCWinner2012.GVal_ENV_StartDollar;
                numericUpDown_Balance.Value = OCWinner2012.GVal_ENV_StartDollar;
                SetObjectsTitle();
                InitStrategyPatternInfo();
                SetInitValues();
                Set_BaseInfo_TOTALBET();
                SetTestCollorByRate(textBox_PayoutRate_Curr);
                SetTestCollorByRate(textBox_PayoutRate_Total);
                SetTestCollorByRate(textBox_PayoutRate_Best);
                SetHitAverageCollor(textBox_AvgHit_Total);
                SetHitAverageCollor(textBox_AvgHit_Best);
                // With the lists just cleared this only creates the four series, with no points.
                SetPORatesViewChartData(chart_PORates.Series);
                FormLogo.CloseSplashWindow();
            }
            catch (Exception ex)
            {
                // Any failure is only logged, so the window can still appear with part of this
                // setup missing.
                WriteLog(string.Format("OCWinnerForm():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Static so the static chart-building methods can also look up localized captions.
        /// </summary>
        private static string GetSysMsg(int msgcode)
        {
            return OCWinner2012.GetSysMsg(msgcode);
        }

        /// <summary>
        /// Builds the window title from the edition and version info; edition 0 or an unknown value
        /// is labelled Trial. Returns an empty string if formatting fails, since the exception is
        /// only logged.
        /// </summary>
        private string GetVersionString()
        {
            string title = "";
            try
            {
                string edition = "";
                switch (OCWinner2012.GVal_AppKeyData.UseEdition)
                {
                    case 1:
                        edition = "Standard Edition";
                        break;
                    case 2:
                        edition = "Premium Edition";
                        break;
                    case 0:
                    default:
                        edition = "Trial Edition";
                        break;
                }
                title = "OCWinner2012" + string.Format(" Ver {0} <{1}>", OCWinner2012.GVal_VersionInfo, edition);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetVersionString():{0}", ex.Message));
            }
            return title;
        }

        /// <summary>
        /// Loads the pattern from "OCWinner.sp"; when the reader returns null, a built-in pattern
        /// is made instead. With its defaults a total payout rate below 55 starts as code 5, below
        /// 80 code 4, below 95 code 3, below 120 code 2, and anything higher code 1; advice needs
        /// 40 cumulative spins first.
        /// </summary>
        private void InitStrategyPatternInfo()
        {
            try
            {
                string readPassword = "";
                string editPassword = "";
                GVal_JudgData = OCWinner2012.ReadStrategyPatternFile("OCWinner.sp");
                if (GVal_JudgData == null)
                {
                    GVal_JudgData = new OCWinner2012.JudgmentDataClass("<SP_MAGIC_KEY>", readPassword);
                    GVal_JudgData.DataVersion = OCWinner2012.GVal_VersionInfo;
                    GVal_JudgData.CreatorType = "SYSTEM";
                    GVal_JudgData.SPSpinPriority = 0;
                    GVal_JudgData.SPTitle = "STANDARD-RA.(1.01)";
                    GVal_JudgData.SPComment = "This is a strategy pattern of system standards.\r\n";
                    GVal_JudgData.SPComment += "It is an algorithm which gives priority to risk reduction.";
                    GVal_JudgData.Line = 20;
                    GVal_JudgData.Bet = 0.01;
                    GVal_JudgData.Spin = 10;
                    GVal_JudgData.AutoSpinChange = 1;
                    GVal_JudgData.BonusGame = 1;
                    GVal_JudgData.BGToolTip = "";
                    GVal_JudgData.FreeGame = 1;
                    GVal_JudgData.FGToolTip = "";
                    GVal_JudgData.GreatPrizeGame = 1;
                    GVal_JudgData.GreatPrizeToolTip = "";
                    GVal_JudgData.PORatesBorder = 80;
                    GVal_JudgData.FirstPORatesLevel5 = 55;
                    GVal_JudgData.FirstPORatesLevel4 = 80;
                    GVal_JudgData.FirstPORatesLevel3 = 95;
                    GVal_JudgData.FirstPORatesLevel2 = 120;
                    GVal_JudgData.FirstNeedSpin = 40;
                    GVal_JudgData.ChangeAutoManPORates = 80;
                    GVal_JudgData.DownNumForOverPrize = 1;
                    GVal_JudgData.ShortAveCntForOverBorder = 2;
                    GVal_JudgData.MiddleAveCntForOverBorder = 5;
                    GVal_JudgData.LongAveCntForOverBorder = 8;
                    GVal_JudgData.PersecOfBestPORates = 33;
                    GVal_JudgData.GoseUPContinuously = 2;
                    GVal_JudgData.FallsContinuously = 3;
                    GVal_JudgData.HitAverageLimit = 0;
                    GVal_JudgData.StopMsgCounter = 3;
                    GVal_JudgData.QuitWhileAheadRank = 4;
                    GVal_JudgData.QuitWhileAheadPrize = 40;
                    GVal_JudgData.ReadPassword = readPassword;
                    GVal_JudgData.EditPassword = editPassword;
                }
                // Pushes the pattern's line, bet, spin and hit-field settings to the controls,
                // whichever branch produced the pattern.
                UpdateJudgeData();
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("OCWinnerForm():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Fills every caption and tooltip from the message table, so the visible language follows
        /// whatever GetSysMsg returns for each code.
        /// </summary>
        private void SetObjectsTitle()
        {
            try
            {
                groupBox_StrategyInfo.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_STRATEGY);
                groupBox_BasicInfo.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_BETINFO);
                label_BI_Start.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_BI_Start);
                label_BI_TOTAL.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_BI_TOTAL);
                groupBox_HitInfo.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_HITINFO);
                label_HI_Balance.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_HI_Balance);
                groupBox_ResultInfo.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RESULTINFO);
                label_RSLT_PORates.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RSLT_PORates);
                label_RSLT_SPIN.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RSLT_SPIN);
                label_RSLT_HITAve.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RSLT_HITAve);
                label_RSLT_PrizeHit.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RSLT_PrizeHit);
                label_RSLT_PRESENT.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RSLT_PRESENT);
                label_RSLT_TOTAL.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RSLT_TOTAL);
                label_RSLT_BEST.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RSLT_BEST);
                label_RSLT_PlayTime.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RSLT_PlayTime);
                label_RSLT_HourlyWage.Text = GetSysMsg(OCWinner2012.MSGNUM_GRPBOX_TTL_RSLT_HourlyWage);
                button_SelectPattern.Text = GetSysMsg(OCWinner2012.MSGNUM_BTN_TTL_SELECT);
                button_EditPattern.Text = GetSysMsg(OCWinner2012.MSGNUM_BTN_TTL_EDIT);
                button_SAVE.Text = GetSysMsg(OCWinner2012.MSGNUM_BTN_TTL_SAVE);
                button_LOAD.Text = GetSysMsg(OCWinner2012.MSGNUM_BTN_TTL_LOAD);
                button_RESET.Text = GetSysMsg(OCWinner2012.MSGNUM_BTN_TTL_RESET);
                button_UNDO.Text = GetSysMsg(OCWinner2012.MSGNUM_BTN_TTL_UNDO);
                TT_SelectBtn.SetToolTip(button_SelectPattern, GetSysMsg(OCWinner2012.MSGNUM_TT_SelectBtn));
                TT_EditBtn.SetToolTip(button_EditPattern, GetSysMsg(OCWinner2012.MSGNUM_TT_EditBtn));
                TT_SaveBtn.SetToolTip(button_SAVE, GetSysMsg(OCWinner2012.MSGNUM_TT_SaveBtn));
                TT_LoadBtn.SetToolTip(button_LOAD, GetSysMsg(OCWinner2012.MSGNUM_TT_LoadBtn));
                TT_ResetBtn.SetToolTip(button_RESET, GetSysMsg(OCWinner2012.MSGNUM_TT_ResetBtn));
                TT_UndoBtn.SetToolTip(button_UNDO, GetSysMsg(OCWinner2012.MSGNUM_TT_UndoBtn));
                TT_BG.SetToolTip(label_HI_BG, GetSysMsg(OCWinner2012.MSGNUM_TT_BG));
                TT_FG.SetToolTip(label_HI_FG, GetSysMsg(OCWinner2012.MSGNUM_TT_FG));
                TT_Great.SetToolTip(label_HI_GREAT, GetSysMsg(OCWinner2012.MSGNUM_TT_Great));
                TT_JudgmentBtn.SetToolTip(button_JUDGMENT, GetSysMsg(OCWinner2012.MSGNUM_TT_JudgmentBtn));
                TT_GraphBoad.SetToolTip(chart_PORates, GetSysMsg(OCWinner2012.MSGNUM_TT_GraphBoad));
                // The priority tooltip joins three messages on separate lines, matching the three
                // labels GetSpinRangeTitle can show.
                string priorityTip = GetSysMsg(OCWinner2012.MSGNUM_TT_Priority_RA) + "\r\n";
                priorityTip = priorityTip + GetSysMsg(OCWinner2012.MSGNUM_TT_Priority_MA) + "\r\n";
                priorityTip += GetSysMsg(OCWinner2012.MSGNUM_TT_Priority_PA);
                TT_PA.SetToolTip(textBox_Priority, priorityTip);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("SetObjectsTitle():{0}", ex.Message));
            }
        }

        /// <summary>
        /// The conversion helpers below forward to the shared static implementations so form code
        /// can call them unqualified.
        /// </summary>
        private int AtoI(string snum)
        {
            return OCWinner2012.AtoI(snum);
        }

        private double AtoD(string snum)
        {
            return OCWinner2012.AtoD(snum);
        }

        private decimal AtoDecimal(string snum)
        {
            return OCWinner2012.AtoDecimal(snum);
        }

        private DateTime AtoDateTime(string snum)
        {
            return OCWinner2012.AtoDateTime(snum);
        }

        private double DivD(double d1, double d2)
        {
            return OCWinner2012.DivD(d1, d2);
        }

        /// <summary>
        /// Returns the session to an empty state: line and bet from the pattern, hit inputs zeroed,
        /// balance back to the start value, all fifteen lists cleared and every running total
        /// reset.
        /// </summary>
        private void SetInitValues()
        {
            try
            {
                numericUpDown_LINE.Value = GVal_JudgData.Line;
                numericUpDown_BET.Value = (decimal)Math.Round(GVal_JudgData.Bet, 2);
                // Zeroing a non-zero input raises its ValueChanged handler, which refreshes the
                // totals; when all three are already zero no event fires, so the totals are
                // refreshed directly.
                if (numericUpDown_BG.Value + numericUpDown_FG.Value + numericUpDown_Great.Value == 0m)
                {
                    SetTotalCounter(0, 0, 0);
                }
                else
                {
                    numericUpDown_BG.Value = 0m;
                    numericUpDown_FG.Value = 0m;
                    numericUpDown_Great.Value = 0m;
                }
                // The current balance restarts at the starting balance, which is what the first
                // judgment compares against.
                numericUpDown_Balance.Value = numericUpDown_StartDoll.Value;
                PayoutRatesDateTime_List.Clear();
                BetLine_List.Clear();
                BetMoney_List.Clear();
                SpinCount_List.Clear();
                AutoMode_List.Clear();
                Hit_BG_List.Clear();
                Hit_FG_List.Clear();
                Hit_Great_List.Clear();
                Balance_List.Clear();
                PayoutRatesCurr_List.Clear();
                PayoutRatesTotal_List.Clear();
                HITAverage_List.Clear();
                Prize_List.Clear();
                PrizePerHIT_List.Clear();
                JudgCode_List.Clear();
                GVal_RestDollar_Curr = 0m;
                GVal_RestDollar_Prev = 0m;
                GVal_SPIN_Total_All = 0;
                GVal_TotalBetDollar = 0m;
                GVal_Payout_Rate_Curr = 100m;
                GVal_Payout_Rate_Total = 100m;
                GVal_Payout_Rate_Best = 100m;
                GVal_NowAllBetMoney = 0d;
                GVal_NowSpinCount = 0;
                GVal_HIT_Average = 0d;
                GVal_Prize_Total = 0d;
                // Code -1 leaves the comment box empty and switches every LED to the normal image.
                PutJudgmentString(0, -1, "");
                // With the lists now empty, index 0 is out of range, so this clears the result
                // boxes and recomputes the hit totals against the emptied lists.
                JUDGMENT_UpdateDisplayByIndex(0);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("SetInitValues():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Shows each hit total as the sum over all recorded rounds plus the values typed for the
        /// round in progress. Example: BG list [1, 0, 2] with 1 typed now shows 4, and the overall
        /// total adds the FG and Great sums in the same way.
        /// </summary>
        private void SetTotalCounter(int BG_now, int FG_now, int AW_now)
        {
            try
            {
                int bgSum = Hit_BG_List.Sum();
                int fgSum = Hit_FG_List.Sum();
                int greatSum = Hit_Great_List.Sum();
                textBox_BG_TOTAL.Text = (BG_now + bgSum).ToString();
                textBox_FG_TOTAL.Text = (FG_now + fgSum).ToString();
                textBox_Great_TOTAL.Text = (AW_now + greatSum).ToString();
                textBox_HIT_TOTAL.Text = (BG_now + bgSum + FG_now + fgSum + AW_now + greatSum).ToString();
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("SetTotalCounter():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Per-spin bet = lines × bet per line; 20 lines at 0.01 give 0.2. The value is kept in
        /// GVal_NowAllBetMoney and written to the text box, which the judgment code parses again.
        /// </summary>
        private void Set_BaseInfo_TOTALBET()
        {
            try
            {
                double line = (double)numericUpDown_LINE.Value;
                double bet = (double)numericUpDown_BET.Value;
                GVal_NowAllBetMoney = line * bet;
                textBox_TOTALBET.Text = GVal_NowAllBetMoney.ToString();
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("Set_BaseInfo_TOTALBET():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Line and bet changes both recompute the displayed per-spin bet at once.
        /// </summary>
        private void numericUpDown_LINE_ValueChanged(object sender, EventArgs e)
        {
            Set_BaseInfo_TOTALBET();
        }

        private void numericUpDown_BET_ValueChanged(object sender, EventArgs e)
        {
            Set_BaseInfo_TOTALBET();
        }

        /// <summary>
        /// The three hit inputs share one refresh so any single change redraws all four totals from
        /// the current values.
        /// </summary>
        private void numericUpDown_BG_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SetTotalCounter((int)numericUpDown_BG.Value, (int)numericUpDown_FG.Value, (int)numericUpDown_Great.Value);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("numericUpDown_BG_ValueChanged():{0}", ex.Message));
            }
        }

        private void numericUpDown_FG_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SetTotalCounter((int)numericUpDown_BG.Value, (int)numericUpDown_FG.Value, (int)numericUpDown_Great.Value);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("numericUpDown_FG_ValueChanged():{0}", ex.Message));
            }
        }

        private void numericUpDown_Great_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                SetTotalCounter((int)numericUpDown_BG.Value, (int)numericUpDown_FG.Value, (int)numericUpDown_Great.Value);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("numericUpDown_Great_ValueChanged():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Sets both radio buttons explicitly and highlights the chosen one in yellow, because the
        /// judgment logic calls this to switch modes, not only the user.
        /// </summary>
        private void SetSpinMode(bool AutoMode)
        {
            try
            {
                if (AutoMode)
                {
                    radioButton_Auto.Checked = true;
                    radioButton_Auto.BackColor = Color.Yellow;
                    radioButton_Manual.Checked = false;
                    radioButton_Manual.BackColor = Color.WhiteSmoke;
                }
                else
                {
                    radioButton_Manual.Checked = true;
                    radioButton_Manual.BackColor = Color.Yellow;
                    radioButton_Auto.Checked = false;
                    radioButton_Auto.BackColor = Color.WhiteSmoke;
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("SetSpinMode():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Bound to Click, which user clicks raise; the programmatic Checked changes made by
        /// SetSpinMode do not raise it, so there is no feedback loop.
        /// </summary>
        private void radioButton_Auto_Click(object sender, EventArgs e)
        {
            try
            {
                SetSpinMode(true);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("radioButton_Auto_Click():{0}", ex.Message));
            }
        }

        private void radioButton_Manual_Click(object sender, EventArgs e)
        {
            try
            {
                SetSpinMode(false);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("radioButton_Manual_Click():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Inclusive prefix sum of list[0..index]; index -1 gives 0. Example: [10, 10, 20] with
        /// index 1 gives 20. An index past the end throws inside the loop, and the catch returns 0
        /// rather than the partial sum.
        /// </summary>
        private static int GetIntSumFromList(List<int> list, int index)
        {
            int sum = 0;
            try
            {
                for (int i = 0; i <= index; i++)
                {
                    sum += list[i];
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(string.Format("GetIntSumFromList():{0}", ex.Message));
                sum = 0;
            }
            return sum;
        }

        /// <summary>
        /// Same inclusive prefix sum for doubles, with the same 0 on a negative index and 0 on an
        /// out-of-range index.
        /// </summary>
        private double GetDoubleSumFromList(List<double> list, int index)
        {
            double sum = 0d;
            try
            {
                for (int i = 0; i <= index; i++)
                {
                    sum += list[i];
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(string.Format("GetDoubleSumFromList():{0}", ex.Message));
                sum = 0d;
            }
            return sum;
        }

        /// <summary>
        /// Rebuilds the payout chart from scratch for the series collection passed in, with one X
        /// position per kept round at its cumulative spin count. Each round gets a column for its
        /// own rate, a marker on the total-rate line shaped by its judgment code, and a point on
        /// the border line.
        /// </summary>
        public static void SetPORatesViewChartData(SeriesCollection Series)
        {
            try
            {
                Series.Clear();
                string autoName = GetSysMsg(OCWinner2012.MSGNUM_GRAPH_TTL_PORates_Auto);
                string manualName = GetSysMsg(OCWinner2012.MSGNUM_GRAPH_TTL_PORates_Manual);
                string averageName = GetSysMsg(OCWinner2012.MSGNUM_GRAPH_TTL_PORates_Average);
                // The border series name includes the pattern's border value, so the legend states
                // the threshold in use.
                string borderName = string.Format("BORDER({0} %)", GVal_JudgData.PORatesBorder);
                Series.Add(autoName);
                Series.Add(manualName);
                Series.Add(averageName);
                Series.Add(borderName);
                Series[autoName].ChartType = SeriesChartType.Column;
                Series[autoName].LegendText = autoName;
                Series[autoName].Color = Color.Blue;
                Series[autoName]["DrawingStyle"] = "Cylinder";
                Series[manualName].ChartType = SeriesChartType.Column;
                Series[manualName].LegendText = manualName;
                Series[manualName].Color = Color.SkyBlue;
                Series[manualName]["DrawingStyle"] = "Cylinder";
                Series[averageName].ChartType = SeriesChartType.Line;
                Series[averageName].BorderWidth = 3;
                Series[averageName].LegendText = averageName;
                Series[averageName].Color = Color.Green;
                Series[borderName].ChartType = SeriesChartType.Line;
                Series[borderName].BorderWidth = 3;
                Series[borderName].LegendText = borderName;
                Series[borderName].Color = Color.Red;

                // Reads AutoMode_List and JudgCode_List at the same index as the rate list, so all
                // three must have equal length.
                for (int i = 0; i < PayoutRatesCurr_List.Count; i++)
                {
                    DataPoint point = new DataPoint();
                    // X is the cumulative spins through this round, so rounds with more spins sit
                    // further apart; for spins [10, 10, 20] the X values are 10, 20, 40.
                    point.SetValueXY(GetIntSumFromList(SpinCount_List, i), PayoutRatesCurr_List[i]);
                    // Rates at or above the border get a value label, framed red while still below
                    // 100 and blue from 100 up; rates under the border stay unlabeled.
                    if (PayoutRatesCurr_List[i] >= GVal_JudgData.PORatesBorder)
                    {
                        point.IsValueShownAsLabel = true;
                        point.LabelForeColor = Color.Black;
                        if (PayoutRatesCurr_List[i] < 100d)
                        {
                            point.LabelBorderColor = Color.Red;
                        }
                        else
                        {
                            point.LabelBorderColor = Color.Blue;
                        }
                    }
                    else
                    {
                        point.IsValueShownAsLabel = false;
                    }
                    // Columns of both modes go into the auto series and differ only by point
                    // colour; the manual series is never given points, so it only supplies a
                    // legend entry.
                    if (AutoMode_List[i] == 1)
                    {
                        point.Color = Color.Blue;
                    }
                    else
                    {
                        point.Color = Color.SkyBlue;
                    }
                    Series[autoName].Points.Add(point);

                    point = new DataPoint();
                    point.SetValueXY(GetIntSumFromList(SpinCount_List, i), PayoutRatesTotal_List[i]);
                    point.IsValueShownAsLabel = false;
                    point.MarkerSize = 15;
                    // Marker shape and colour come from the stored judgment code; any code outside
                    // 0–6 falls to a grey circle.
                    switch (JudgCode_List[i])
                    {
                        case 0:
                            point.MarkerStyle = MarkerStyle.Star6;
                            point.MarkerColor = Color.Red;
                            break;
                        case 1:
                            point.MarkerStyle = MarkerStyle.Star5;
                            point.MarkerColor = Color.Lime;
                            break;
                        case 2:
                            point.MarkerStyle = MarkerStyle.Diamond;
                            point.MarkerColor = Color.Cyan;
                            break;
                        case 3:
                            point.MarkerStyle = MarkerStyle.Triangle;
                            point.MarkerColor = Color.Yellow;
                            break;
                        case 4:
                            point.MarkerStyle = MarkerStyle.Triangle;
                            point.MarkerColor = Color.Pink;
                            break;
                        case 5:
                            point.MarkerStyle = MarkerStyle.Cross;
                            point.MarkerColor = Color.Purple;
                            break;
                        case 6:
                            point.MarkerStyle = MarkerStyle.Cross;
                            point.MarkerColor = Color.Red;
                            break;
                        default:
                            point.MarkerStyle = MarkerStyle.Circle;
                            point.MarkerColor = Color.Gray;
                            break;
                    }
                    Series[averageName].Points.Add(point);

                    point = new DataPoint();
                    point.SetValueXY(GetIntSumFromList(SpinCount_List, i), GVal_JudgData.PORatesBorder);
                    point.IsValueShownAsLabel = false;
                    Series[borderName].Points.Add(point);
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(string.Format("SetPORatesViewChartData():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Builds the balance view for the given series collection: prize columns, a prize-per-hit
        /// line, a line for the bet spent between hits, and profit against the shared starting
        /// balance, all placed at each round's cumulative spin count.
        /// </summary>
        public static void SetBalanceViewChartData(SeriesCollection Series)
        {
            try
            {
                Series.Clear();
                DataPoint point;
                string prizeName = GetSysMsg(OCWinner2012.MSGNUM_GRAPH_TTL_BView_Prize);
                string prizeAverageName = GetSysMsg(OCWinner2012.MSGNUM_GRAPH_TTL_PrizeAverage);
                string balanceName = GetSysMsg(OCWinner2012.MSGNUM_GRAPH_TTL_BView_BalanceTransition);
                string hitAverageName = GetSysMsg(OCWinner2012.MSGNUM_GRAPH_TTL_HitAverageBet);
                Series.Add(prizeName);
                Series.Add(prizeAverageName);
                Series.Add(hitAverageName);
                Series.Add(balanceName);
                Series[prizeName].ChartType = SeriesChartType.Column;
                Series[prizeName].BorderWidth = 10;
                Series[prizeName].LegendText = prizeName;
                Series[prizeName].Color = Color.LightGreen;
                Series[prizeName]["DrawingStyle"] = "Cylinder";
                Series[prizeAverageName].ChartType = SeriesChartType.Line;
                Series[prizeAverageName].BorderWidth = 5;
                Series[prizeAverageName].LegendText = prizeAverageName;
                Series[prizeAverageName].Color = Color.Green;
                Series[hitAverageName].ChartType = SeriesChartType.Line;
                Series[hitAverageName].BorderWidth = 5;
                Series[hitAverageName].LegendText = hitAverageName;
                Series[hitAverageName].Color = Color.Red;
                Series[balanceName].ChartType = SeriesChartType.Line;
                Series[balanceName].BorderWidth = 3;
                Series[balanceName].LegendText = balanceName;
                Series[balanceName].Color = Color.Blue;
                for (int i = 0; i < SpinCount_List.Count; i++)
                {
                    point = new DataPoint();
                    point.SetValueXY(GetIntSumFromList(SpinCount_List, i), Prize_List[i]);
                    // A column is added only for rounds with a positive prize, so rounds without a
                    // win leave gaps instead of zero-height bars.
                    if (Prize_List[i] > 0d)
                    {
                        point.IsValueShownAsLabel = true;
                        point.LabelForeColor = Color.Black;
                        point.LabelBorderColor = Color.Green;
                        Series[prizeName].Points.Add(point);
                    }

                    point = new DataPoint();
                    point.SetValueXY(GetIntSumFromList(SpinCount_List, i), PrizePerHIT_List[i]);
                    // Labels the first point, the last point and each point where prize per hit
                    // changed from the previous round; the i == 0 test comes first, so i - 1 is
                    // never read at the start.
                    if (i == 0 || i + 1 == SpinCount_List.Count || PrizePerHIT_List[i - 1] != PrizePerHIT_List[i])
                    {
                        point.Color = Color.Green;
                        point.IsValueShownAsLabel = true;
                        point.MarkerSize = 5;
                        point.LabelBackColor = Color.Green;
                        point.LabelBorderColor = Color.Green;
                        point.LabelForeColor = Color.White;
                    }
                    Series[prizeAverageName].Points.Add(point);

                    point = new DataPoint();
                    // Bet spent between hits = lines × bet per line × spins per hit; 20 × 0.01 ×
                    // 12.5 gives 2.5. Rounds with no hits yet give 0 and are left out of this
                    // line.
                    double hitAverageBet = BetLine_List[i] * BetMoney_List[i] * HITAverage_List[i];
                    if (hitAverageBet > 0d)
                    {
                        point.SetValueXY(GetIntSumFromList(SpinCount_List, i), hitAverageBet);
                        point.Color = Color.Red;
                        point.IsValueShownAsLabel = false;
                        Series[hitAverageName].Points.Add(point);
                        // The point was already added, but DataPoint is a reference type, so these
                        // label settings still apply to the last plotted point.
                        if (i + 1 == SpinCount_List.Count)
                        {
                            point.IsValueShownAsLabel = true;
                            point.LabelBackColor = Color.Red;
                            point.LabelBorderColor = Color.Red;
                            point.LabelForeColor = Color.White;
                        }
                    }

                    point = new DataPoint();
                    // Profit is measured from the shared starting balance, not the previous round;
                    // a balance of 103.25 from a start of 100 plots 3.25 as a blue circle.
                    double profit = Math.Round(Balance_List[i] - (double)OCWinner2012.GVal_ENV_StartDollar, 2);
                    point.SetValueXY(GetIntSumFromList(SpinCount_List, i), profit);
                    point.IsValueShownAsLabel = false;
                    // Labels go on the last round and on rounds holding the highest or lowest
                    // balance kept, so ties at either extreme are all labelled.
                    if (i + 1 == SpinCount_List.Count || Balance_List[i] == Balance_List.Max() || Balance_List[i] == Balance_List.Min())
                    {
                        point.IsValueShownAsLabel = true;
                        if (profit < 0d)
                        {
                            point.LabelBackColor = Color.Pink;
                            point.LabelBorderColor = Color.Red;
                            point.LabelForeColor = Color.Red;
                        }
                        else
                        {
                            point.LabelBackColor = Color.Cyan;
                            point.LabelBorderColor = Color.Blue;
                            point.LabelForeColor = Color.Blue;
                        }
                    }
                    point.MarkerSize = 10;
                    if (profit < 0d)
                    {
                        point.MarkerStyle = MarkerStyle.Triangle;
                        point.MarkerColor = Color.Red;
                    }
                    else
                    {
                        point.MarkerStyle = MarkerStyle.Circle;
                        point.MarkerColor = Color.Blue;
                    }
                    Series[balanceName].Points.Add(point);
                }
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(string.Format("SetBalanceViewChartData():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Both branches reduce to 1 + (ResultDollar − StartDollar) / TotalBet, shown as a
        /// percentage rounded to one decimal. Start 100, result 99, bet 2 gives 50.0; result 103
        /// gives 250.0. A bet of zero or less reports 100, and an exception returns 0.
        /// </summary>
        private decimal CalcPayoutRates(decimal StartDollar, decimal ResultDollar, decimal TotalBet)
        {
            decimal rate = 0m;
            try
            {
                if (ResultDollar <= StartDollar)
                {
                    if (TotalBet <= 0m)
                    {
                        rate = 1m;
                    }
                    else
                    {
                        rate = 1m - (StartDollar - ResultDollar) / TotalBet;
                    }
                }
                else if (TotalBet <= 0m)
                {
                    rate = 1m;
                }
                else
                {
                    rate = (ResultDollar - StartDollar) / TotalBet + 1m;
                }
                // Rounding goes through double, so the stored decimal carries at most one decimal
                // place.
                rate = (decimal)Math.Round((double)(rate * 100m), 1);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("CalcPayoutRates():{0}", ex.Message));
                rate = 0m;
            }
            return rate;
        }

        /// <summary>
        /// Colours against the latest recorded round.
        /// </summary>
        private void SetHitAverageCollor(TextBox tbox)
        {
            SetHitAverageCollor(tbox, HITAverage_List.Count - 1);
        }

        /// <summary>
        /// Red when spins per hit × per-spin bet at that round exceeds the prize per hit, i.e.
        /// reaching a hit costs more on average than a hit returns. Example: 15 spins per hit × 0.2
        /// = 3.0 against 2.5 prize per hit is red. Indices outside the list leave the colour
        /// unchanged.
        /// </summary>
        private void SetHitAverageCollor(TextBox tbox, int targetIndex)
        {
            try
            {
                if (targetIndex < 0 || targetIndex >= HITAverage_List.Count)
                {
                    return;
                }
                double value = AtoD(tbox.Text);
                if (value * (BetLine_List[targetIndex] * BetMoney_List[targetIndex]) > PrizePerHIT_List[targetIndex])
                {
                    tbox.ForeColor = Color.Red;
                }
                else
                {
                    tbox.ForeColor = Color.Black;
                }
                // Reassigning BackColor marks it as explicitly set; a read-only WinForms TextBox
                // only shows a custom ForeColor once BackColor has been set.
                Color back = tbox.BackColor;
                tbox.BackColor = back;
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("SetHitAverageCollor():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Red below the pattern's border, black from the border up to just under 100, blue at 100
        /// or more; with the default border of 80, 79.9 is red, 95 is black and 100 is blue.
        /// </summary>
        private void SetTestCollorByRate(TextBox tbox)
        {
            try
            {
                double value = AtoD(tbox.Text);
                if (value < GVal_JudgData.PORatesBorder)
                {
                    tbox.ForeColor = Color.Red;
                }
                else if (value < 100d)
                {
                    tbox.ForeColor = Color.Black;
                }
                else
                {
                    tbox.ForeColor = Color.Blue;
                }
                Color back = tbox.BackColor;
                tbox.BackColor = back;
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("SetTestCollorByRate():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns 1 for auto and 0 for manual; this is the encoding stored in AutoMode_List and in
        /// the saved file.
        /// </summary>
        private int GetAutoModeNum()
        {
            int mode = 0;
            try
            {
                if (radioButton_Auto.Checked)
                {
                    mode = 1;
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetAutoModeNum():{0}", ex.Message));
            }
            return mode;
        }

        /// <summary>
        /// Shows one recorded round's figures; an index at or past the end clears the result boxes
        /// instead. "Best" means the highest current rate and the lowest positive spins-per-hit up
        /// to that index, and play time runs from the first kept round to this one.
        /// </summary>
        private void JUDGMENT_UpdateDisplayByIndex(int JudgIndex)
        {
            try
            {
                if (JudgIndex >= PayoutRatesDateTime_List.Count)
                {
                    textBox_SpinTotal_Curr.Text = "";
                    textBox_SpinTotal_Total.Text = "";
                    textBox_PayoutRate_Curr.Text = "";
                    textBox_PayoutRate_Total.Text = "";
                    textBox_PayoutRate_Best.Text = "";
                    textBox_AvgHit_Total.Text = "";
                    textBox_AvgHit_Best.Text = "";
                    textBox_PrizeHit_Total.Text = "";
                    textBox_PrizeHit_Best.Text = "";
                    // Zeroing the hit inputs refreshes the totals through their handlers; if they
                    // are already zero, the totals are refreshed directly.
                    if (numericUpDown_BG.Value + numericUpDown_FG.Value + numericUpDown_Great.Value == 0m)
                    {
                        SetTotalCounter(0, 0, 0);
                    }
                    else
                    {
                        numericUpDown_BG.Value = 0m;
                        numericUpDown_FG.Value = 0m;
                        numericUpDown_Great.Value = 0m;
                    }
                    textBox_PlayTime.Text = new TimeSpan(0, 0, 0).ToString();
                    textBox_HourlyWage.Text = "0";
                    return;
                }
                textBox_SpinTotal_Curr.Text = SpinCount_List[JudgIndex].ToString();
                textBox_SpinTotal_Total.Text = GetIntSumFromList(SpinCount_List, JudgIndex).ToString();
                textBox_PayoutRate_Curr.Text = Math.Round(PayoutRatesCurr_List[JudgIndex], 1).ToString();
                SetTestCollorByRate(textBox_PayoutRate_Curr);
                textBox_PayoutRate_Total.Text = Math.Round(PayoutRatesTotal_List[JudgIndex], 1).ToString();
                SetTestCollorByRate(textBox_PayoutRate_Total);
                // The highest current rate recorded up to this index, which can differ from
                // GVal_Payout_Rate_Best because that field starts at 100.
                textBox_PayoutRate_Best.Text = Math.Round(GetDoubleListMax(PayoutRatesCurr_List, JudgIndex), 1).ToString();
                SetTestCollorByRate(textBox_PayoutRate_Best);

                int hitCount = GetIntSumFromList(Hit_BG_List, JudgIndex);
                hitCount += GetIntSumFromList(Hit_FG_List, JudgIndex);
                hitCount += GetIntSumFromList(Hit_Great_List, JudgIndex);
                // With no hits yet, spins per hit and prize per hit have no meaning, so their
                // boxes stay blank.
                if (hitCount > 0)
                {
                    double average = Math.Round(HITAverage_List[JudgIndex], 1);
                    textBox_AvgHit_Total.Text = average.ToString();
                    SetHitAverageCollor(textBox_AvgHit_Total, JudgIndex);
                    // Lowest positive spins-per-hit seen so far is shown as best, since fewer
                    // spins per hit is better.
                    average = Math.Round(GetDoubleListMinGTZero(HITAverage_List, JudgIndex), 1);
                    textBox_AvgHit_Best.Text = average.ToString();
                    SetHitAverageCollor(textBox_AvgHit_Best, JudgIndex);
                }
                else
                {
                    textBox_AvgHit_Total.Text = "";
                    textBox_AvgHit_Best.Text = "";
                }
                if (hitCount > 0)
                {
                    textBox_PrizeHit_Total.Text = PrizePerHIT_List[JudgIndex].ToString();
                    textBox_PrizeHit_Best.Text = Math.Round(GetDoubleListMax(PrizePerHIT_List, JudgIndex), 1).ToString();
                }
                else
                {
                    textBox_PrizeHit_Total.Text = "";
                    textBox_PrizeHit_Best.Text = "";
                }
                if (numericUpDown_BG.Value + numericUpDown_FG.Value + numericUpDown_Great.Value == 0m)
                {
                    SetTotalCounter(0, 0, 0);
                }
                else
                {
                    numericUpDown_BG.Value = 0m;
                    numericUpDown_FG.Value = 0m;
                    numericUpDown_Great.Value = 0m;
                }
                // Index 0 is the earliest round still kept, so after the history is trimmed the
                // play time counts from there.
                DateTime startTime = PayoutRatesDateTime_List[0];
                DateTime currentTime = PayoutRatesDateTime_List[JudgIndex];
                TimeSpan elapsed = currentTime.Subtract(startTime);
                // Only the Hours, Minutes and Seconds components of the span are copied into the
                // displayed time.
                TimeSpan playTime = new TimeSpan(elapsed.Hours, elapsed.Minutes, elapsed.Seconds);
                textBox_PlayTime.Text = playTime.ToString();
                double minutes = elapsed.TotalMinutes;
                // Elapsed time is floored at one minute so a fast first round does not divide by
                // nearly zero; a profit of 6 over 30 minutes gives 12.00 per hour.
                if (minutes < 1d)
                {
                    minutes = 1d;
                }
                double profit = Balance_List[JudgIndex] - (double)OCWinner2012.GVal_ENV_StartDollar;
                if (profit > 0d)
                {
                    double hourly = profit / minutes * 60d;
                    textBox_HourlyWage.Text = Math.Round(hourly, 2).ToString();
                }
                else
                {
                    textBox_HourlyWage.Text = "0";
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("JUDGMENT_UpdateDisplayByIndex():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Keeps at most GVal_ENV_GraphHist rounds by removing the oldest from all fifteen lists
        /// together; a limit below 1 disables trimming. Example: limit 50 with 51 rounds removes
        /// one. Returns whether anything was removed.
        /// </summary>
        private bool RemoveListUntilGraphHist()
        {
            bool removed = false;
            try
            {
                if (OCWinner2012.GVal_ENV_GraphHist < 1)
                {
                    return false;
                }
                while (PayoutRatesDateTime_List.Count > OCWinner2012.GVal_ENV_GraphHist)
                {
                    PayoutRatesDateTime_List.RemoveAt(0);
                    BetLine_List.RemoveAt(0);
                    BetMoney_List.RemoveAt(0);
                    SpinCount_List.RemoveAt(0);
                    AutoMode_List.RemoveAt(0);
                    Hit_BG_List.RemoveAt(0);
                    Hit_FG_List.RemoveAt(0);
                    Hit_Great_List.RemoveAt(0);
                    Balance_List.RemoveAt(0);
                    PayoutRatesCurr_List.RemoveAt(0);
                    PayoutRatesTotal_List.RemoveAt(0);
                    HITAverage_List.RemoveAt(0);
                    Prize_List.RemoveAt(0);
                    PrizePerHIT_List.RemoveAt(0);
                    JudgCode_List.RemoveAt(0);
                    removed = true;
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("RemoveListTop():{0}", ex.Message));
                removed = false;
            }
            return removed;
        }

        /// <summary>
        /// Records one round: checks the edition and plausibility, updates the running totals and
        /// rates, appends the round to the lists, judges it, trims history, and refreshes display,
        /// comment, LEDs and chart, in that order.
        /// </summary>
        private void button_JUDGMENT_Click(object sender, EventArgs e)
        {
            try
            {
                string msg;
                // The count rises before any check, so rejected presses also count towards both
                // limits below.
                SVal_JudgementButtonCounter++;
                // Editions below 1 stop accepting judgments after 100 presses in this process run.
                if (SVal_JudgementButtonCounter > 100 && OCWinner2012.GVal_AppKeyData.UseEdition < 1)
                {
                    msg = GetSysMsg(OCWinner2012.MSGNUM_MSG_JUDGEMENT_LIMIT);
                    MessageBox.Show(msg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // For this key language on paid editions, every 29th press checks activation; a
                // failed check shows a message and disposes the window.
                if (OCWinner2012.GVal_AppKeyData.KeyLanguage == "English" && OCWinner2012.GVal_AppKeyData.UseEdition > 0)
                {
                    int checkCycle = SVal_JudgementButtonCounter % 29;
                    if (checkCycle == 0 && !OCWinner2012.ChkActivate())
                    {
                        msg = GetSysMsg(OCWinner2012.MSGNUM_MSG_AID_RETURNED);
                        MessageBox.Show(msg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        base.Dispose();
                        return;
                    }
                }
                // The per-spin bet is taken from the displayed text, not recomputed from the line
                // and bet fields.
                GVal_NowAllBetMoney = AtoD(textBox_TOTALBET.Text);
                GVal_NowSpinCount = (int)numericUpDown_SPIN.Value;
                double prevBalance = (double)GVal_RestDollar_Curr;
                double newBalance = (double)numericUpDown_Balance.Value;
                // A previous balance of zero means no round has been judged yet, so the starting
                // balance is used.
                if (prevBalance == 0d)
                {
                    prevBalance = (double)numericUpDown_StartDoll.Value;
                }
                // A round cannot lose more than it bet (lines × bet × spins). Example: 20 × 0.01 ×
                // 10 = 2.00, so a drop from 100.00 to 97.50 is rejected and the balance field is
                // reset to 100.00. Both sides are compared to the cent.
                if (Math.Round(prevBalance - newBalance, 2) > Math.Round(GVal_NowAllBetMoney * GVal_NowSpinCount, 2))
                {
                    msg = GetSysMsg(OCWinner2012.MSGNUM_MSGBOX_BETOVER);
                    MessageBox.Show(msg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    numericUpDown_Balance.Value = (decimal)prevBalance;
                    return;
                }
                // From the first accepted judgment the starting balance is locked; its handler
                // then restores the shared value if code tries to change it.
                GVal_SaveFlag = true;
                numericUpDown_StartDoll.ReadOnly = true;
                numericUpDown_StartDoll.InterceptArrowKeys = false;
                OCWinner2012.GVal_ENV_StartDollar = numericUpDown_StartDoll.Value;
                GVal_RestDollar_Prev = GVal_RestDollar_Curr;
                GVal_RestDollar_Curr = numericUpDown_Balance.Value;
                // The first round measures its rate from the starting balance instead of the zero
                // placeholder.
                if (GVal_RestDollar_Prev == 0m)
                {
                    GVal_RestDollar_Prev = numericUpDown_StartDoll.Value;
                }
                // Spins of all kept rounds plus this one; after trimming this covers only the kept
                // rounds.
                GVal_SPIN_Total_All = SpinCount_List.Sum() + GVal_NowSpinCount;
                GVal_NowAllBetMoney = AtoD(textBox_TOTALBET.Text);
                double roundBet = GVal_NowAllBetMoney * GVal_NowSpinCount;
                GVal_TotalBetDollar += (decimal)roundBet;
                // The round rate runs from the previous balance over this round's bet, the total
                // rate from the start over all bets. Start 100, a 2.00 round ending at 99 gives
                // 50.0 and 50.0; a second 2.00 round ending at 103 gives 300.0 and 175.0.
                GVal_Payout_Rate_Curr = CalcPayoutRates(GVal_RestDollar_Prev, GVal_RestDollar_Curr, (decimal)roundBet);
                GVal_Payout_Rate_Total = CalcPayoutRates(numericUpDown_StartDoll.Value, GVal_RestDollar_Curr, GVal_TotalBetDollar);
                // Best only moves up, and it starts at 100, so this field never drops below 100.
                if (GVal_Payout_Rate_Best < GVal_Payout_Rate_Curr)
                {
                    GVal_Payout_Rate_Best = GVal_Payout_Rate_Curr;
                }
                double prize = 0d;
                // A balance rise counts as prize only if at least one hit was entered for the
                // round; a rise without a hit is not added.
                if (numericUpDown_BG.Value + numericUpDown_FG.Value + numericUpDown_Great.Value > 0m && GVal_RestDollar_Curr > GVal_RestDollar_Prev)
                {
                    prize = (double)(GVal_RestDollar_Curr - GVal_RestDollar_Prev);
                    GVal_Prize_Total += prize;
                }
                // The hit total box already includes this round's hits, because SetTotalCounter
                // adds the current inputs; 50 spins with 4 hits gives 12.5 spins per hit.
                int hitTotal = AtoI(textBox_HIT_TOTAL.Text);
                if (hitTotal > 0)
                {
                    double average = (double)GVal_SPIN_Total_All / hitTotal;
                    GVal_HIT_Average = Math.Round(average, 1);
                }
                else
                {
                    GVal_HIT_Average = 0d;
                }
                double prizePerHit = 0d;
                if (hitTotal > 0)
                {
                    prizePerHit = Math.Round(GVal_Prize_Total / hitTotal, 2);
                }
                // Fourteen lists get this round's entry now; JudgCode_List gets its entry only
                // after GetJudgmentInfo returns, so during judgment it holds earlier rounds only.
                PayoutRatesDateTime_List.Add(DateTime.Now);
                BetLine_List.Add((int)numericUpDown_LINE.Value);
                BetMoney_List.Add((double)numericUpDown_BET.Value);
                SpinCount_List.Add(GVal_NowSpinCount);
                AutoMode_List.Add(GetAutoModeNum());
                Hit_BG_List.Add((int)numericUpDown_BG.Value);
                Hit_FG_List.Add((int)numericUpDown_FG.Value);
                Hit_Great_List.Add((int)numericUpDown_Great.Value);
                Balance_List.Add((double)GVal_RestDollar_Curr);
                PayoutRatesCurr_List.Add(Math.Round((double)GVal_Payout_Rate_Curr, 1));
                PayoutRatesTotal_List.Add(Math.Round((double)GVal_Payout_Rate_Total, 1));
                HITAverage_List.Add(Math.Round(GVal_HIT_Average, 2));
                Prize_List.Add(Math.Round(prize, 2));
                PrizePerHIT_List.Add(Math.Round(prizePerHit, 2));
                // Judges the new last index, which also sets PVal_JudgMessage and may switch the
                // spin mode.
                int judgCode = GetJudgmentInfo(PayoutRatesDateTime_List.Count - 1);
                if (judgCode != -1)
                {
                    JudgCode_List.Add(judgCode);
                    // Trimming before the display update means the Count − 1 indices below still
                    // point at the round just added.
                    RemoveListUntilGraphHist();
                    JUDGMENT_UpdateDisplayByIndex(PayoutRatesDateTime_List.Count - 1);
                    PutJudgmentString(PayoutRatesDateTime_List.Count - 1, judgCode, PVal_JudgMessage);
                    SetPORatesViewChartData(chart_PORates.Series);
                }
                // Focus returns to the balance field with its text selected so the next balance
                // can be typed over it.
                numericUpDown_Balance.Focus();
                numericUpDown_Balance.Select(0, 100);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("button_JUDGMENT_Click():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Average of the last NeedChkCnt values ending at LastIndex, shortened when the list or
        /// the index range is smaller. Example: [90, 70, 60], LastIndex 2, count 2 gives (60 + 70)
        /// / 2 = 65. An empty list gives 0; a count of 0 makes 0/0, which is NaN, and every &lt;
        /// comparison with NaN is false.
        /// </summary>
        private double GetDoubleListAveRage(List<double> dlist, int LastIndex, int NeedChkCnt)
        {
            double average = 0d;
            try
            {
                if (dlist.Count < NeedChkCnt)
                {
                    if (dlist.Count < 1)
                    {
                        return 0d;
                    }
                    NeedChkCnt = dlist.Count;
                }
                if (NeedChkCnt > LastIndex + 1)
                {
                    NeedChkCnt = LastIndex + 1;
                }
                double sum = 0d;
                for (int i = 0; i < NeedChkCnt; i++)
                {
                    sum += dlist[LastIndex - i];
                }
                average = sum / NeedChkCnt;
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetDoubleListAveRage():{0}", ex.Message));
            }
            return average;
        }

        /// <summary>
        /// Sums, not averages, the rates of rounds 0..LastIndex recorded in the requested mode;
        /// GetJudgmentInfo compares the auto and manual sums to choose which mode to advise.
        /// </summary>
        private double GetPORatesTotalInList(List<double> por_list, int LastIndex, bool AutoMode)
        {
            double total = 0d;
            try
            {
                for (int i = 0; i <= LastIndex; i++)
                {
                    if (AutoMode_List[i] == 1)
                    {
                        if (AutoMode)
                        {
                            total += por_list[i];
                        }
                    }
                    else if (!AutoMode)
                    {
                        total += por_list[i];
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetPORatesTotalInList():{0}", ex.Message));
            }
            return total;
        }

        /// <summary>
        /// Largest value in list[0..LastIndex] starting from 0, so lists of only negative values
        /// give 0; an index that is negative or past the end also gives 0.
        /// </summary>
        private double GetDoubleListMax(List<double> dlist, int LastIndex)
        {
            double max = 0d;
            try
            {
                if (LastIndex < 0 || LastIndex + 1 > dlist.Count)
                {
                    return 0d;
                }
                for (int i = 0; i <= LastIndex; i++)
                {
                    if (dlist[i] > max)
                    {
                        max = dlist[i];
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetDoubleListMax():{0}", ex.Message));
                max = 0d;
            }
            return max;
        }

        /// <summary>
        /// Smallest positive value in list[0..LastIndex]: min takes each value while it is still 0,
        /// then only smaller positive values replace it. Example: [0, 15, 12.5, 0] gives 12.5; a
        /// list of only zeros gives 0.
        /// </summary>
        private double GetDoubleListMinGTZero(List<double> dlist, int LastIndex)
        {
            double min = 0d;
            try
            {
                for (int i = 0; i <= LastIndex; i++)
                {
                    if (min == 0d)
                    {
                        min = dlist[i];
                    }
                    else if (dlist[i] > 0d && dlist[i] < min)
                    {
                        min = dlist[i];
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetDoubleListMin():{0}", ex.Message));
                min = 0d;
            }
            return min;
        }

        /// <summary>
        /// Largest value in list[0..LastIndex] starting from 0; an index past the end is caught and
        /// gives 0.
        /// </summary>
        private int GetIntListMax(List<int> ilist, int LastIndex)
        {
            int max = 0;
            try
            {
                for (int i = 0; i <= LastIndex; i++)
                {
                    if (ilist[i] > max)
                    {
                        max = ilist[i];
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetIntListMax():{0}", ex.Message));
                max = 0;
            }
            return max;
        }

        /// <summary>
        /// Returns persentVal percent of srcVal; 33 percent of 250 is 82.5, and a zero percentage
        /// gives 0.
        /// </summary>
        private double GetIntPersentVal(double srcVal, double persentVal)
        {
            double result = 0d;
            try
            {
                if (persentVal == 0d)
                {
                    return 0d;
                }
                result = srcVal * persentVal / 100d;
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetPersentCalc():{0}", ex.Message));
                result = 0d;
            }
            return result;
        }

        /// <summary>
        /// Compares the NeedChkCnt steps ending at StartIndex: returns 1 if every step rose, 2 if
        /// every step fell, 0 for mixed or equal steps or too little history. Example: [80, 90,
        /// 100], StartIndex 2, count 2 gives 1. A count of 0 passes both guards and returns 1,
        /// since zero rises meet a zero requirement.
        /// </summary>
        private int GetUpDownPatternFromList(List<double> dlist, int StartIndex, int NeedChkCnt)
        {
            int pattern = 0;
            try
            {
                if (dlist.Count < NeedChkCnt + 1)
                {
                    return 0;
                }
                // At least NeedChkCnt earlier entries must exist before StartIndex, so the step
                // count can never reach a negative index.
                if (NeedChkCnt > StartIndex)
                {
                    return 0;
                }
                int upCount = 0;
                int downCount = 0;
                for (int i = 0; i < NeedChkCnt; i++)
                {
                    if (dlist[StartIndex - i - 1] < dlist[StartIndex - i])
                    {
                        upCount++;
                    }
                    else if (dlist[StartIndex - i - 1] > dlist[StartIndex - i])
                    {
                        downCount++;
                    }
                }
                if (upCount >= NeedChkCnt)
                {
                    return 1;
                }
                if (downCount >= NeedChkCnt)
                {
                    return 2;
                }
                return 0;
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetDoubleListAveRage():{0}", ex.Message));
                pattern = -1;
            }
            return pattern;
        }

        /// <summary>
        /// Linear search of list[0..LastIndex]; it returns at the first match, so entries after a
        /// match are never read.
        /// </summary>
        private bool FindValueInList(List<int> list, int fval, int LastIndex)
        {
            bool found = false;
            try
            {
                for (int i = 0; i <= LastIndex; i++)
                {
                    if (list[i] == fval)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("FindValueInList():{0}", ex.Message));
                found = false;
            }
            return found;
        }

        /// <summary>
        /// Clamps a code into 1..5 after the plus-one and minus-one adjustments; 7 becomes 5 and −1
        /// becomes 1, so codes 0 and 6 arise only from later steps.
        /// </summary>
        private int ChkJudgCodeOverFlow(int chkVal)
        {
            try
            {
                if (chkVal < 1)
                {
                    chkVal = 1;
                }
                else if (chkVal > 5)
                {
                    chkVal = 5;
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("ChkJudgCodeOverFlow():{0}", ex.Message));
                chkVal = 5;
            }
            return chkVal;
        }

        /// <summary>
        /// Returns the rank-th largest value in list[0..LastIndex] by repeatedly picking the
        /// current maximum and marking it −1; [3, 7, 5] with rank 2 gives 5. Negative values are
        /// never picked, and a rank beyond the picked count throws and returns 0.
        /// </summary>
        private double GetDoubleListRanking(List<double> dlist, int LastIndex, int rank)
        {
            double result = 0d;
            List<double> work = null;
            List<double> sorted = null;
            try
            {
                if (rank < 1 || dlist.Count < rank)
                {
                    return 0d;
                }
                work = new List<double>();
                sorted = new List<double>();
                for (int i = 0; i <= LastIndex; i++)
                {
                    work.Add(dlist[i]);
                }
                for (int n = 0; n < work.Count; n++)
                {
                    double max = 0d;
                    int maxIndex = -1;
                    for (int j = 0; j < work.Count; j++)
                    {
                        if (work[j] >= max)
                        {
                            max = work[j];
                            maxIndex = j;
                        }
                    }
                    if (maxIndex != -1)
                    {
                        sorted.Add(max);
                        work[maxIndex] = -1d;
                    }
                }
                return sorted[rank - 1];
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetDoubleListMax():{0}", ex.Message));
                result = 0d;
            }
            finally
            {
                work = null;
                sorted = null;
            }
            return result;
        }

        /// <summary>
        /// Raises the code to 6 with the stop message when the last StopMsgCounter stored codes up
        /// to LastIndex are all 5 or more. Example: counter 3 and codes ending 5, 6, 5 give 6. A
        /// counter below 1, a negative index or an index past the stored codes leaves the code as
        /// given.
        /// </summary>
        private int GetStopJudgment(int baseJugeCode, int LastIndex)
        {
            try
            {
                if (GVal_JudgData.StopMsgCounter < 1 || LastIndex < 0)
                {
                    return baseJugeCode;
                }
                if (LastIndex >= JudgCode_List.Count)
                {
                    return baseJugeCode;
                }
                if (LastIndex + 1 >= GVal_JudgData.StopMsgCounter)
                {
                    int badCount = 0;
                    for (int i = 0; i < GVal_JudgData.StopMsgCounter; i++)
                    {
                        if (JudgCode_List[LastIndex - i] >= 5)
                        {
                            badCount++;
                        }
                    }
                    if (badCount >= GVal_JudgData.StopMsgCounter)
                    {
                        PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_STOP_PLAY);
                        baseJugeCode = 6;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetStopJudgment():{0}", ex.Message));
            }
            return baseJugeCode;
        }

        /// <summary>
        /// Only while the balance is above the start, it may turn a code of 1–4 into 0 with the
        /// quit-ahead message, or keep codes 1–2 and swap in a message when a new balance high
        /// follows an earlier stop.
        /// </summary>
        private int GetQuitAheadJudgment(int JudgIndex, int baseJugeCode)
        {
            try
            {
                double profit = Math.Round(Balance_List[JudgIndex] - (double)OCWinner2012.GVal_ENV_StartDollar, 2);
                if (profit > 0d)
                {
                    // Needs more rounds than QuitWhileAheadRank, a drop in the current rate after
                    // a round that paid a prize, and an unbroken rise over the QuitWhileAheadRank
                    // − 1 steps ending at the previous round.
                    if (GVal_JudgData.QuitWhileAheadRank > 0 && JudgIndex + 1 > GVal_JudgData.QuitWhileAheadRank && PayoutRatesCurr_List[JudgIndex] < PayoutRatesCurr_List[JudgIndex - 1] && Prize_List[JudgIndex - 1] > 0d)
                    {
                        int pattern = GetUpDownPatternFromList(PayoutRatesCurr_List, JudgIndex - 1, GVal_JudgData.QuitWhileAheadRank - 1);
                        if (pattern == 1)
                        {
                            double gain = Balance_List[JudgIndex] - (double)OCWinner2012.GVal_ENV_StartDollar;
                            double hitAverageBet = BetLine_List[JudgIndex] * BetMoney_List[JudgIndex] * HITAverage_List[JudgIndex];
                            // Gain must exceed the bet spent between hits, which itself must
                            // exceed prize per hit.
                            if (gain > hitAverageBet && hitAverageBet > PrizePerHIT_List[JudgIndex])
                            {
                                PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_QUIT_AHEAD);
                                baseJugeCode = 0;
                            }
                        }
                    }
                    if (GVal_JudgData.QuitWhileAheadPrize > 0)
                    {
                        double totalBet = BetLine_List[JudgIndex] * BetMoney_List[JudgIndex];
                        // A single round's prize of at least QuitWhileAheadPrize per-spin bets
                        // ends play ahead; 0.20 × 40 means a prize of 8.00 or more.
                        if (Prize_List[JudgIndex] >= totalBet * GVal_JudgData.QuitWhileAheadPrize)
                        {
                            PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_QUIT_AHEAD);
                            baseJugeCode = 0;
                        }
                    }
                    if (baseJugeCode > 0 && baseJugeCode <= 2)
                    {
                        // With JudgIndex 0 the index −1 makes the previous maximum 0.
                        double prevMax = GetDoubleListMax(Balance_List, JudgIndex - 1);
                        if (Balance_List[JudgIndex] > prevMax && FindValueInList(JudgCode_List, 6, JudgIndex))
                        {
                            PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_YOUR_GREAT);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetQuitAheadJudgment():{0}", ex.Message));
            }
            return baseJugeCode;
        }

        /// <summary>
        /// Turns one recorded round into a code from 0 to 6, or −1 on error, and leaves advice in
        /// PVal_JudgMessage. The code starts from total-rate bands. Before FirstNeedSpin cumulative
        /// spins only mode advice is given, and the round crossing that mark picks a mode. Later
        /// rounds adjust the code by trends, hit cost and short, middle and long averages, then
        /// clamp it and apply the stop or quit-ahead rules.
        /// </summary>
        private int GetJudgmentInfo(int JudgIndex)
        {
            int judgCode = 0;
            double average = 0d;
            PVal_JudgMessage = "";
            try
            {
                if (JudgIndex < 0)
                {
                    return -1;
                }
                // With the default pattern a total rate of 87 is below 95 but not below 80, so the
                // code starts at 3.
                if (PayoutRatesTotal_List[JudgIndex] < GVal_JudgData.FirstPORatesLevel5)
                {
                    judgCode = 5;
                }
                else if (PayoutRatesTotal_List[JudgIndex] < GVal_JudgData.FirstPORatesLevel4)
                {
                    judgCode = 4;
                }
                else if (PayoutRatesTotal_List[JudgIndex] < GVal_JudgData.FirstPORatesLevel3)
                {
                    judgCode = 3;
                }
                else if (PayoutRatesTotal_List[JudgIndex] < GVal_JudgData.FirstPORatesLevel2)
                {
                    judgCode = 2;
                }
                else
                {
                    judgCode = 1;
                }
                bool canChangeMode = true;
                // AutoSpinChange values of 2 or more, or the checkbox, stop this method from
                // advising or making a mode switch.
                if (GVal_JudgData.AutoSpinChange >= 2)
                {
                    canChangeMode = false;
                }
                if (checkBox_NoChange.Checked)
                {
                    canChangeMode = false;
                }
                int spinTotal = GetIntSumFromList(SpinCount_List, JudgIndex);
                // Too few spins yet: the code keeps its band value, and the only advice is to
                // continue or to try the other mode.
                if (spinTotal < GVal_JudgData.FirstNeedSpin)
                {
                    if (!canChangeMode)
                    {
                        PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_PLAYCONTINUE);
                    }
                    else if (PayoutRatesCurr_List[JudgIndex] >= GVal_JudgData.ChangeAutoManPORates)
                    {
                        PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_PLAYCONTINUE);
                    }
                    else if (AutoMode_List[JudgIndex] == 1)
                    {
                        PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_MANUAL_SPIN);
                        SetSpinMode(false);
                    }
                    else
                    {
                        PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_AUTO_SPIN);
                        SetSpinMode(true);
                    }
                    return judgCode;
                }
                // With JudgIndex 0 this sum covers no rounds and is 0.
                int prevSpinTotal = GetIntSumFromList(SpinCount_List, JudgIndex - 1);
                // This is the round that first reaches FirstNeedSpin; the mode whose rounds' rates
                // add up higher is chosen, and a tie goes to auto.
                if (prevSpinTotal < GVal_JudgData.FirstNeedSpin)
                {
                    if (!canChangeMode)
                    {
                        PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_PLAYCONTINUE);
                    }
                    else
                    {
                        int useAuto = 0;
                        double autoTotal = GetPORatesTotalInList(PayoutRatesCurr_List, JudgIndex, true);
                        double manualTotal = GetPORatesTotalInList(PayoutRatesCurr_List, JudgIndex, false);
                        if (autoTotal >= manualTotal)
                        {
                            useAuto = 1;
                        }
                        else
                        {
                            useAuto = 0;
                        }
                        if (useAuto == 1)
                        {
                            PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_AUTO_SPIN);
                            SetSpinMode(true);
                        }
                        else
                        {
                            PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_MANUAL_SPIN);
                            SetSpinMode(false);
                        }
                    }
                    return judgCode;
                }
                // An unbroken rise over GoseUPContinuously steps improves the code by one, and an
                // unbroken fall over FallsContinuously steps worsens it by one.
                int pattern = GetUpDownPatternFromList(PayoutRatesCurr_List, JudgIndex, GVal_JudgData.GoseUPContinuously);
                if (pattern == 1)
                {
                    judgCode--;
                }
                pattern = GetUpDownPatternFromList(PayoutRatesCurr_List, JudgIndex, GVal_JudgData.FallsContinuously);
                if (pattern == 2)
                {
                    judgCode++;
                }
                int hitCount = GetIntSumFromList(Hit_BG_List, JudgIndex);
                hitCount += GetIntSumFromList(Hit_FG_List, JudgIndex);
                hitCount += GetIntSumFromList(Hit_Great_List, JudgIndex);
                double hitAverage = DivD(spinTotal, hitCount);
                // Spins per hit above HitAverageLimit worsens the code; a limit of 0 turns this
                // rule off.
                if (GVal_JudgData.HitAverageLimit > 0 && hitCount > 0 && hitAverage > GVal_JudgData.HitAverageLimit)
                {
                    judgCode++;
                }
                double prizeSum = GetDoubleSumFromList(Prize_List, JudgIndex);
                if (hitCount > 0)
                {
                    double prizePerHit = prizeSum / hitCount;
                    // Cost per hit = spins per hit × lines × bet per line; 15 × 20 × 0.01 = 3.0
                    // against 2.5 prize per hit takes this path.
                    if (hitAverage * (BetLine_List[JudgIndex] * BetMoney_List[JudgIndex]) > prizePerHit)
                    {
                        PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_OVER_PRIZE);
                        if (GVal_JudgData.DownNumForOverPrize == 1 && PayoutRatesTotal_List[JudgIndex] < GVal_JudgData.PORatesBorder)
                        {
                            judgCode++;
                        }
                        average = GetDoubleListAveRage(PayoutRatesCurr_List, JudgIndex, GVal_JudgData.ShortAveCntForOverBorder);
                        if (average < GVal_JudgData.PORatesBorder)
                        {
                            judgCode++;
                        }
                        // The middle average is checked only after more rounds than the short
                        // window and the long one after more than the middle window; the long
                        // average can also improve the code by one.
                        if (JudgIndex + 1 > GVal_JudgData.ShortAveCntForOverBorder)
                        {
                            average = GetDoubleListAveRage(PayoutRatesCurr_List, JudgIndex, GVal_JudgData.MiddleAveCntForOverBorder);
                            if (average < GVal_JudgData.PORatesBorder)
                            {
                                judgCode++;
                            }
                        }
                        if (JudgIndex + 1 > GVal_JudgData.MiddleAveCntForOverBorder)
                        {
                            average = GetDoubleListAveRage(PayoutRatesCurr_List, JudgIndex, GVal_JudgData.LongAveCntForOverBorder);
                            if (average < GVal_JudgData.PORatesBorder)
                            {
                                judgCode++;
                            }
                            else
                            {
                                judgCode--;
                            }
                        }
                        judgCode = ChkJudgCodeOverFlow(judgCode);
                        if (judgCode >= 5)
                        {
                            // Stop checks look at the codes of earlier rounds, since this round's
                            // code is not stored yet.
                            judgCode = GetStopJudgment(judgCode, JudgIndex - 1);
                        }
                        else
                        {
                            judgCode = GetQuitAheadJudgment(JudgIndex, judgCode);
                        }
                        return judgCode;
                    }
                }
                // Total rate at or above the border: the same average rules apply, plus a rule
                // that worsens the code when the total rate has fallen to PersecOfBestPORates
                // percent of the best round rate or lower.
                if (PayoutRatesTotal_List[JudgIndex] >= GVal_JudgData.PORatesBorder)
                {
                    double bestRate = GetDoubleListMax(PayoutRatesCurr_List, JudgIndex);
                    double bestLimit = GetIntPersentVal(bestRate, GVal_JudgData.PersecOfBestPORates);
                    // A best round rate of 250 at 33 percent gives 82.5, so a total rate of 82
                    // adds one.
                    if (PayoutRatesTotal_List[JudgIndex] <= bestLimit)
                    {
                        judgCode++;
                    }
                    average = GetDoubleListAveRage(PayoutRatesCurr_List, JudgIndex, GVal_JudgData.ShortAveCntForOverBorder);
                    if (average < GVal_JudgData.PORatesBorder)
                    {
                        judgCode++;
                    }
                    if (JudgIndex + 1 > GVal_JudgData.ShortAveCntForOverBorder)
                    {
                        average = GetDoubleListAveRage(PayoutRatesCurr_List, JudgIndex, GVal_JudgData.MiddleAveCntForOverBorder);
                        if (average < GVal_JudgData.PORatesBorder)
                        {
                            judgCode++;
                        }
                    }
                    if (JudgIndex + 1 > GVal_JudgData.MiddleAveCntForOverBorder)
                    {
                        average = GetDoubleListAveRage(PayoutRatesCurr_List, JudgIndex, GVal_JudgData.LongAveCntForOverBorder);
                        if (average < GVal_JudgData.PORatesBorder)
                        {
                            judgCode++;
                        }
                        else
                        {
                            judgCode--;
                        }
                    }
                    judgCode = ChkJudgCodeOverFlow(judgCode);
                    if (judgCode >= 5)
                    {
                        judgCode = GetStopJudgment(judgCode, JudgIndex - 1);
                    }
                    else if (judgCode >= 4)
                    {
                        // This reads the previous round's code. A pattern with FirstNeedSpin 0
                        // reaches here on the first round, which has no previous code.
                        if (JudgIndex > 0 && JudgCode_List[JudgIndex - 1] >= 4)
                        {
                            PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_MAYNEED_STOP);
                        }
                    }
                    else
                    {
                        judgCode = GetQuitAheadJudgment(JudgIndex, judgCode);
                    }
                    return judgCode;
                }
                // Total rate below the border: no averages are used; a clamped code of 4 or 5
                // becomes 6 at once, and a 3 following a 3 or worse adds the possible-stop
                // message.
                if (PayoutRatesTotal_List[JudgIndex] < GVal_JudgData.PORatesBorder)
                {
                    judgCode = ChkJudgCodeOverFlow(judgCode);
                    if (judgCode >= 4)
                    {
                        PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_STOP_PLAY);
                        judgCode = 6;
                    }
                    else if (judgCode >= 3 && JudgIndex > 0 && JudgCode_List[JudgIndex - 1] >= 3)
                    {
                        PVal_JudgMessage = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_MSG_MAYNEED_STOP);
                    }
                    return judgCode;
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetJudgmentInfo():{0}", ex.Message));
                judgCode = -1;
            }
            return judgCode;
        }

        /// <summary>
        /// Writes the verdict text and colours for a code and lights the matching LED. Codes 0 and
        /// 1 share one text, as do 5 and 6. Code −1 or any unknown code leaves the box empty with
        /// black text.
        /// </summary>
        private void PutJudgmentString(int JudgIndex, int JudgCode, string JudgMsg)
        {
            try
            {
                string text = "";
                Color foreColor = Color.Black;
                Color backColor = Color.WhiteSmoke;
                // LEDs are updated before the text, so even an empty verdict resets them.
                SetJudgeLED(JudgCode);
                switch (JudgCode)
                {
                    case 0:
                    case 1:
                        text = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_EXCELLENT);
                        foreColor = Color.Green;
                        break;
                    case 2:
                        text = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_GOOD);
                        foreColor = Color.Blue;
                        break;
                    case 3:
                        text = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_CAUTION);
                        foreColor = Color.Black;
                        backColor = Color.Yellow;
                        break;
                    case 4:
                        text = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_POOR);
                        foreColor = Color.Black;
                        backColor = Color.Pink;
                        break;
                    case 5:
                    case 6:
                        text = GetSysMsg(OCWinner2012.MSGNUM_JUDGE_VERYPOOR);
                        foreColor = Color.Red;
                        break;
                    default:
                        text = "";
                        foreColor = Color.Black;
                        break;
                }
                if (!string.IsNullOrEmpty(text))
                {
                    int spinTotal = GetIntSumFromList(SpinCount_List, JudgIndex);
                    // While the cumulative spins through this round are under FirstNeedSpin, the
                    // verdict is marked as based on too little data.
                    if (spinTotal < GVal_JudgData.FirstNeedSpin)
                    {
                        text += string.Format(" ({0})", GetSysMsg(OCWinner2012.MSGNUM_JUDGE_INSUFFICIENT));
                    }
                    text = text + "\r\n" + JudgMsg;
                }
                textBox_JDGComment.ForeColor = foreColor;
                textBox_JDGComment.BackColor = backColor;
                textBox_JDGComment.Text = text;
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("PutJudgmentString():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Resets all five LEDs to the normal image and lights one: code 0 or 1 the first, 2 to 4
        /// their own, 5 or 6 the fifth. Codes 0 and 6 also start the blink timer, and any other
        /// value, including −1, leaves it stopped.
        /// </summary>
        private void SetJudgeLED(int judgeCode)
        {
            try
            {
                if (SVal_LEDImage_NML == null)
                {
                    Assembly asm = Assembly.GetExecutingAssembly();
                    SVal_LEDImage_NML = new Bitmap(asm.GetManifestResourceStream("OCWinner2012.img.LED_NML.png"));
                    SVal_LEDImage_GRN = new Bitmap(asm.GetManifestResourceStream("OCWinner2012.img.LED_GRN.png"));
                    SVal_LEDImage_BLU = new Bitmap(asm.GetManifestResourceStream("OCWinner2012.img.LED_BLU.png"));
                    SVal_LEDImage_YEL = new Bitmap(asm.GetManifestResourceStream("OCWinner2012.img.LED_YEL.png"));
                    SVal_LEDImage_PNK = new Bitmap(asm.GetManifestResourceStream("OCWinner2012.img.LED_PNK.png"));
                    SVal_LEDImage_RED = new Bitmap(asm.GetManifestResourceStream("OCWinner2012.img.LED_RED.png"));
                }
                timer_Blink.Stop();
                pictureBox_JDGLED01.BackgroundImage = SVal_LEDImage_NML;
                pictureBox_JDGLED02.BackgroundImage = SVal_LEDImage_NML;
                pictureBox_JDGLED03.BackgroundImage = SVal_LEDImage_NML;
                pictureBox_JDGLED04.BackgroundImage = SVal_LEDImage_NML;
                pictureBox_JDGLED05.BackgroundImage = SVal_LEDImage_NML;
                switch (judgeCode)
                {
                    case 0:
                        pictureBox_JDGLED01.BackgroundImage = SVal_LEDImage_GRN;
                        timer_Blink.Start();
                        break;
                    case 1:
                        pictureBox_JDGLED01.BackgroundImage = SVal_LEDImage_GRN;
                        break;
                    case 2:
                        pictureBox_JDGLED02.BackgroundImage = SVal_LEDImage_BLU;
                        break;
                    case 3:
                        pictureBox_JDGLED03.BackgroundImage = SVal_LEDImage_YEL;
                        break;
                    case 4:
                        pictureBox_JDGLED04.BackgroundImage = SVal_LEDImage_PNK;
                        break;
                    case 5:
                        pictureBox_JDGLED05.BackgroundImage = SVal_LEDImage_RED;
                        break;
                    case 6:
                        pictureBox_JDGLED05.BackgroundImage = SVal_LEDImage_RED;
                        timer_Blink.Start();
                        break;
                }
                SVal_LastSetLED_JudgeCode = judgeCode;
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("SetJudgeLED():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Toggles by comparing the image reference with the cached bitmaps, so it only works while
        /// the LEDs use those same bitmap objects.
        /// </summary>
        private void timer_Blink_Tick(object sender, EventArgs e)
        {
            try
            {
                if (SVal_LastSetLED_JudgeCode == 0)
                {
                    if (pictureBox_JDGLED01.BackgroundImage == SVal_LEDImage_GRN)
                    {
                        pictureBox_JDGLED01.BackgroundImage = SVal_LEDImage_NML;
                        textBox_JDGComment.BackColor = Color.AntiqueWhite;
                    }
                    else
                    {
                        pictureBox_JDGLED01.BackgroundImage = SVal_LEDImage_GRN;
                        textBox_JDGComment.BackColor = Color.White;
                    }
                }
                if (SVal_LastSetLED_JudgeCode == 6)
                {
                    if (pictureBox_JDGLED05.BackgroundImage == SVal_LEDImage_RED)
                    {
                        pictureBox_JDGLED05.BackgroundImage = SVal_LEDImage_NML;
                        textBox_JDGComment.BackColor = Color.AntiqueWhite;
                    }
                    else
                    {
                        pictureBox_JDGLED05.BackgroundImage = SVal_LEDImage_RED;
                        textBox_JDGComment.BackColor = Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("timer_Blink_Tick():{0}", ex.Message));
            }
        }

        private bool SaveDataFile(string SaveFileName)
        {
            bool ret = true;
            FileStream stream = null;
            StreamWriter writer = null;
            try
            {
                stream = new FileStream(SaveFileName, FileMode.Create, FileAccess.Write);
                writer = new StreamWriter(stream, Encoding.GetEncoding("utf-16"));
                writer.Write(OCWinner2012.GVal_VersionInfo);
                writer.WriteLine("");
                writer.Write(numericUpDown_LINE.Value.ToString() + ",");
                writer.Write(numericUpDown_BET.Value.ToString() + ",");
                writer.Write(numericUpDown_SPIN.Value.ToString() + ",");
                int autoMode = radioButton_Auto.Checked ? 1 : 0;
                writer.Write(autoMode.ToString() + ",");
                writer.Write(numericUpDown_StartDoll.Value.ToString() + ",");
                writer.Write(numericUpDown_BG.Value.ToString() + ",");
                writer.Write(numericUpDown_FG.Value.ToString() + ",");
                writer.Write(numericUpDown_Great.Value.ToString() + ",");
                writer.Write(numericUpDown_Balance.Value.ToString() + ",");
                writer.Write(textBox_BG_TOTAL.Text + ",");
                writer.Write(textBox_FG_TOTAL.Text + ",");
                writer.Write(textBox_Great_TOTAL.Text + ",");
                writer.Write(textBox_PayoutRate_Curr.Text + ",");
                writer.Write(textBox_PayoutRate_Total.Text + ",");
                writer.Write(textBox_PayoutRate_Best.Text + ",");
                writer.Write(textBox_SpinTotal_Curr.Text + ",");
                writer.Write(textBox_SpinTotal_Total.Text + ",");
                writer.Write(textBox_AvgHit_Total.Text + ",");
                writer.Write(textBox_AvgHit_Best.Text + ",");
                writer.Write(textBox_PrizeHit_Total.Text + ",");
                writer.Write(textBox_PrizeHit_Best.Text);
                writer.WriteLine("");
                writer.Write(GVal_RestDollar_Curr.ToString() + ",");
                writer.Write(GVal_RestDollar_Prev.ToString() + ",");
                writer.Write(GVal_SPIN_Total_All.ToString() + ",");
                writer.Write(GVal_TotalBetDollar.ToString() + ",");
                writer.Write(Math.Round(GVal_Payout_Rate_Curr, 1).ToString() + ",");
                writer.Write(Math.Round(GVal_Payout_Rate_Total, 1).ToString() + ",");
                writer.Write(Math.Round(GVal_Payout_Rate_Best, 1).ToString() + ",");
                writer.Write(GVal_HIT_Average.ToString() + ",");
                writer.Write(GVal_Prize_Total.ToString() + ",");
                writer.WriteLine("");
                for (int i = 0; i < PayoutRatesCurr_List.Count; i++)
                {
                    // The date uses the default DateTime-to-string conversion, and AtoDateTime
                    // parses it back on load.
                    writer.Write(PayoutRatesDateTime_List[i] + ",");
                    writer.Write(BetLine_List[i] + ",");
                    writer.Write(Math.Round(BetMoney_List[i], 2) + ",");
                    writer.Write(SpinCount_List[i] + ",");
                    writer.Write(AutoMode_List[i] + ",");
                    writer.Write(Hit_BG_List[i] + ",");
                    writer.Write(Hit_FG_List[i] + ",");
                    writer.Write(Hit_Great_List[i] + ",");
                    writer.Write(Balance_List[i] + ",");
                    writer.Write(Math.Round(PayoutRatesCurr_List[i], 3) + ",");
                    writer.Write(Math.Round(PayoutRatesTotal_List[i], 3) + ",");
                    writer.Write(Math.Round(HITAverage_List[i], 2) + ",");
                    writer.Write(Prize_List[i] + ",");
                    writer.Write(Math.Round(PrizePerHIT_List[i], 2) + ",");
                    writer.Write(JudgCode_List[i]);
                    writer.WriteLine("");
                }
            }
            catch (Exception ex)
            {
                ret = false;
                WriteLog(string.Format("SaveDataFile():{0}", ex.Message));
            }
            finally
            {
                // Closing the writer flushes its buffer into the stream before the stream is
                // closed.
                if (writer != null)
                {
                    writer.Close();
                    writer = null;
                }
                if (stream != null)
                {
                    stream.Close();
                    stream = null;
                }
            }
            return ret;
        }

        private bool LoadDataFile(string sDataFileName)
        {
            bool versionOk = true;
            StreamReader reader = null;
            try
            {
                if (!File.Exists(sDataFileName))
                {
                    WriteLog(string.Format("{0} not found !", sDataFileName));
                    return false;
                }
                // The session is cleared before parsing, so a file that fails partway leaves an
                // empty or partial session, not the previous one.
                SetInitValues();
                numericUpDown_StartDoll.ReadOnly = false;
                numericUpDown_StartDoll.InterceptArrowKeys = true;
                // Encoding.Default is only the fallback; this StreamReader constructor detects the
                // UTF-16 byte-order mark that the writer puts at the start.
                reader = new StreamReader(sDataFileName, Encoding.Default);
                int lineNo = 1;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    string[] fields = line.Split(',');
                    int idx = 0;
                    if (lineNo == 1)
                    {
                        if (fields.Length >= 1)
                        {
                            versionOk = OCWinner2012.ChkVersion(OCWinner2012.GVal_VersionInfo, fields[0]);
                            if (!versionOk)
                            {
                                // A version mismatch stops reading at once; the message and false
                                // return follow after the loop.
                                break;
                            }
                        }
                    }
                    else if (lineNo == 2)
                    {
                        if (fields.Length >= 21)
                        {
                            numericUpDown_LINE.Value = AtoDecimal(fields[idx++]);
                            numericUpDown_BET.Value = AtoDecimal(fields[idx++]);
                            numericUpDown_SPIN.Value = AtoDecimal(fields[idx++]);
                            if (AtoI(fields[idx++]) == 1)
                            {
                                SetSpinMode(true);
                            }
                            else
                            {
                                SetSpinMode(false);
                            }
                            numericUpDown_StartDoll.Value = AtoDecimal(fields[idx++]);
                            OCWinner2012.GVal_ENV_StartDollar = numericUpDown_StartDoll.Value;
                            // Setting the hit inputs fires their handlers, which overwrite the
                            // totals from the still-empty lists; the stored totals read next
                            // replace them.
                            numericUpDown_BG.Value = AtoDecimal(fields[idx++]);
                            numericUpDown_FG.Value = AtoDecimal(fields[idx++]);
                            numericUpDown_Great.Value = AtoDecimal(fields[idx++]);
                            numericUpDown_Balance.Value = AtoDecimal(fields[idx++]);
                            textBox_BG_TOTAL.Text = fields[idx++];
                            textBox_FG_TOTAL.Text = fields[idx++];
                            textBox_Great_TOTAL.Text = fields[idx++];
                            // The overall hit total is not stored in the file and is rebuilt from
                            // the three totals.
                            textBox_HIT_TOTAL.Text = (AtoI(textBox_BG_TOTAL.Text) + AtoI(textBox_FG_TOTAL.Text) + AtoI(textBox_Great_TOTAL.Text)).ToString();
                            textBox_PayoutRate_Curr.Text = fields[idx++];
                            textBox_PayoutRate_Total.Text = fields[idx++];
                            textBox_PayoutRate_Best.Text = fields[idx++];
                            textBox_SpinTotal_Curr.Text = fields[idx++];
                            textBox_SpinTotal_Total.Text = fields[idx++];
                            textBox_AvgHit_Total.Text = fields[idx++];
                            textBox_AvgHit_Best.Text = fields[idx++];
                            textBox_PrizeHit_Total.Text = fields[idx++];
                            textBox_PrizeHit_Best.Text = fields[idx++];
                        }
                    }
                    else if (lineNo == 3)
                    {
                        if (fields.Length >= 9)
                        {
                            GVal_RestDollar_Curr = AtoDecimal(fields[idx++]);
                            GVal_RestDollar_Prev = AtoDecimal(fields[idx++]);
                            GVal_SPIN_Total_All = AtoI(fields[idx++]);
                            GVal_TotalBetDollar = AtoDecimal(fields[idx++]);
                            GVal_Payout_Rate_Curr = AtoDecimal(fields[idx++]);
                            GVal_Payout_Rate_Total = AtoDecimal(fields[idx++]);
                            GVal_Payout_Rate_Best = AtoDecimal(fields[idx++]);
                            GVal_HIT_Average = AtoD(fields[idx++]);
                            GVal_Prize_Total = AtoD(fields[idx++]);
                        }
                    }
                    else if (fields.Length >= 15)
                    {
                        PayoutRatesDateTime_List.Add(AtoDateTime(fields[idx++]));
                        BetLine_List.Add(AtoI(fields[idx++]));
                        BetMoney_List.Add(AtoD(fields[idx++]));
                        SpinCount_List.Add(AtoI(fields[idx++]));
                        AutoMode_List.Add(AtoI(fields[idx++]));
                        Hit_BG_List.Add(AtoI(fields[idx++]));
                        Hit_FG_List.Add(AtoI(fields[idx++]));
                        Hit_Great_List.Add(AtoI(fields[idx++]));
                        Balance_List.Add(AtoD(fields[idx++]));
                        // Rates are saved with three decimals but rounded to one here, matching
                        // what a live judgment stores.
                        PayoutRatesCurr_List.Add(Math.Round(AtoD(fields[idx++]), 1));
                        PayoutRatesTotal_List.Add(Math.Round(AtoD(fields[idx++]), 1));
                        HITAverage_List.Add(Math.Round(AtoD(fields[idx++]), 2));
                        Prize_List.Add(AtoD(fields[idx++]));
                        PrizePerHIT_List.Add(Math.Round(AtoD(fields[idx++]), 2));
                        JudgCode_List.Add(AtoI(fields[idx++]));
                    }
                    lineNo++;
                }
                if (!versionOk)
                {
                    MessageBox.Show("This version cannot be supported.", "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // A file longer than the history limit is trimmed to its newest rounds before the
                // display is rebuilt.
                RemoveListUntilGraphHist();
                Set_BaseInfo_TOTALBET();
                SetTestCollorByRate(textBox_PayoutRate_Curr);
                SetTestCollorByRate(textBox_PayoutRate_Total);
                SetTestCollorByRate(textBox_PayoutRate_Best);
                SetHitAverageCollor(textBox_AvgHit_Total);
                SetHitAverageCollor(textBox_AvgHit_Best);
                SetPORatesViewChartData(chart_PORates.Series);
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("LoadDataFile():{0}", ex.Message));
                return false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the user confirms the dialog and the file is written; only then
        /// are the title, the unsaved flag and the remembered folder, which gets a trailing
        /// backslash, updated.
        /// </summary>
        private bool button_SAVE_Execute()
        {
            bool ret = false;
            SaveFileDialog dialog = null;
            try
            {
                dialog = new SaveFileDialog();
                dialog.FileName = "default.csv";
                dialog.InitialDirectory = OCWinner2012.GVal_ENV_SaveFolder;
                dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                dialog.FilterIndex = 1;
                dialog.Title = GetSysMsg(OCWinner2012.MSGNUM_SAVEDLG_TITLE);
                dialog.RestoreDirectory = true;
                dialog.OverwritePrompt = true;
                dialog.CheckPathExists = true;
                if (dialog.ShowDialog() == DialogResult.OK && SaveDataFile(dialog.FileName))
                {
                    SVal_DataLoadedFileName = Path.GetFileName(dialog.FileName);
                    this.Text = GetVersionString() + string.Format(" [{0}]", SVal_DataLoadedFileName);
                    GVal_SaveFlag = false;
                    OCWinner2012.GVal_ENV_SaveFolder = Path.GetDirectoryName(dialog.FileName) + "\\";
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("button_SAVE_Execute():{0}", ex.Message));
                ret = false;
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                }
            }
            return ret;
        }

        private void button_SAVE_Click(object sender, EventArgs e)
        {
            try
            {
                button_SAVE_Execute();
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("button_SAVE_Click():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Offers to save unsaved work, then loads the chosen file. On success it judges every
        /// round again in order with the current pattern, so each round reads the previous round's
        /// new code and the stored codes are replaced.
        /// </summary>
        private void button_LOAD_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = null;
            try
            {
                if (GVal_SaveFlag)
                {
                    DialogResult answer = MessageBox.Show(GetSysMsg(OCWinner2012.MSGNUM_MSGBOX_ISSAVE), "OCWinner 2012", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        button_SAVE_Execute();
                    }
                }
                dialog = new OpenFileDialog();
                dialog.FileName = SVal_DataLoadedFileName;
                dialog.InitialDirectory = OCWinner2012.GVal_ENV_LoadFolder;
                dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                dialog.FilterIndex = 1;
                dialog.Title = GetSysMsg(OCWinner2012.MSGNUM_LOADDLG_TITLE);
                dialog.RestoreDirectory = true;
                dialog.CheckFileExists = true;
                dialog.CheckPathExists = true;
                if (dialog.ShowDialog() == DialogResult.OK && LoadDataFile(dialog.FileName))
                {
                    SVal_DataLoadedFileName = Path.GetFileName(dialog.FileName);
                    this.Text = GetVersionString() + string.Format(" [{0}]", SVal_DataLoadedFileName);
                    Set_BaseInfo_TOTALBET();
                    numericUpDown_StartDoll.ReadOnly = false;
                    numericUpDown_StartDoll.InterceptArrowKeys = true;
                    for (int i = 0; i < PayoutRatesDateTime_List.Count; i++)
                    {
                        int judgCode = GetJudgmentInfo(i);
                        if (judgCode != -1)
                        {
                            JudgCode_List[i] = judgCode;
                        }
                        // The display, comment and chart are refreshed for the last round on every
                        // pass, so what stays shown comes from the final pass.
                        JUDGMENT_UpdateDisplayByIndex(PayoutRatesDateTime_List.Count - 1);
                        PutJudgmentString(PayoutRatesDateTime_List.Count - 1, judgCode, PVal_JudgMessage);
                        SetPORatesViewChartData(chart_PORates.Series);
                    }
                    OCWinner2012.GVal_ENV_LoadFolder = Path.GetDirectoryName(dialog.FileName) + "\\";
                    GVal_SaveFlag = false;
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("button_LOAD_Click():{0}", ex.Message));
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Clears the session and display, unlocks the starting balance and clears the unsaved flag
        /// without asking; callers handle any save prompt.
        /// </summary>
        private void ResetData()
        {
            try
            {
                SetInitValues();
                Set_BaseInfo_TOTALBET();
                SetTestCollorByRate(textBox_PayoutRate_Curr);
                SetTestCollorByRate(textBox_PayoutRate_Total);
                SetTestCollorByRate(textBox_PayoutRate_Best);
                SetHitAverageCollor(textBox_AvgHit_Total);
                SetHitAverageCollor(textBox_AvgHit_Best);
                SetPORatesViewChartData(chart_PORates.Series);
                this.Text = GetVersionString();
                numericUpDown_StartDoll.ReadOnly = false;
                numericUpDown_StartDoll.InterceptArrowKeys = true;
                GVal_SaveFlag = false;
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("ResetData():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Blocked below edition 1. Otherwise it offers to save, clears the session, and makes the
        /// current balance the new starting balance; 112.40 becomes the new start and all rates
        /// return to 100. The first two presses also show key data in the status bar.
        /// </summary>
        private void button_RESET_Click(object sender, EventArgs e)
        {
            string msg = "";
            try
            {
                if (OCWinner2012.GVal_AppKeyData.UseEdition < 1)
                {
                    msg = GetSysMsg(OCWinner2012.MSGNUM_MSG_TRIAL_RESTRICTED);
                    MessageBox.Show(msg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (SVal_PutProductAndPasswordFlag == 0)
                {
                    toolStripStatusLabel1.Text = "Product ID : " + OCWinner2012.GVal_AppKeyData.AuthenticationID;
                    SVal_PutProductAndPasswordFlag = 1;
                }
                else if (SVal_PutProductAndPasswordFlag == 1)
                {
                    toolStripStatusLabel1.Text = "Password : " + OCWinner2012.GVal_AppKeyData.MACAddress;
                    SVal_PutProductAndPasswordFlag = 2;
                }
                else
                {
                    toolStripStatusLabel1.Text = "";
                }
                if (GVal_SaveFlag)
                {
                    DialogResult answer = MessageBox.Show(GetSysMsg(OCWinner2012.MSGNUM_MSGBOX_ISSAVE), "OCWinner 2012", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        button_SAVE_Execute();
                    }
                }
                // The balance is read before ResetData, which would put the field back to the old
                // starting value.
                decimal balance = numericUpDown_Balance.Value;
                ResetData();
                numericUpDown_StartDoll.Value = balance;
                numericUpDown_Balance.Value = balance;
                OCWinner2012.GVal_ENV_StartDollar = balance;
                GVal_RestDollar_Curr = 0m;
                GVal_RestDollar_Prev = 0m;
                // AutoSpinChange values 1 and 3 start a fresh session in auto mode; all other
                // values start in manual.
                if (GVal_JudgData.AutoSpinChange == 1 || GVal_JudgData.AutoSpinChange == 3)
                {
                    SetSpinMode(true);
                }
                else
                {
                    SetSpinMode(false);
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("button_RESET_Click():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Blocked below edition 1. It removes the last round from all fifteen lists, restores the
        /// inputs from the new last round, rebuilds the running totals from the lists and judges
        /// that round again. With a single round it resets instead but keeps line and bet.
        /// </summary>
        private void button_UNDO_Click(object sender, EventArgs e)
        {
            string msg = "";
            try
            {
                if (OCWinner2012.GVal_AppKeyData.UseEdition < 1)
                {
                    msg = GetSysMsg(OCWinner2012.MSGNUM_MSG_TRIAL_RESTRICTED);
                    MessageBox.Show(msg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (PayoutRatesDateTime_List.Count < 1)
                {
                    return;
                }
                if (PayoutRatesDateTime_List.Count == 1)
                {
                    decimal line = numericUpDown_LINE.Value;
                    decimal bet = numericUpDown_BET.Value;
                    ResetData();
                    numericUpDown_LINE.Value = line;
                    numericUpDown_BET.Value = bet;
                    Set_BaseInfo_TOTALBET();
                    if (GVal_JudgData.AutoSpinChange == 1 || GVal_JudgData.AutoSpinChange == 3)
                    {
                        SetSpinMode(true);
                    }
                    else
                    {
                        SetSpinMode(false);
                    }
                    return;
                }
                int last = PayoutRatesDateTime_List.Count - 1;
                PayoutRatesDateTime_List.RemoveAt(last);
                BetLine_List.RemoveAt(last);
                BetMoney_List.RemoveAt(last);
                SpinCount_List.RemoveAt(last);
                AutoMode_List.RemoveAt(last);
                Hit_BG_List.RemoveAt(last);
                Hit_FG_List.RemoveAt(last);
                Hit_Great_List.RemoveAt(last);
                Balance_List.RemoveAt(last);
                PayoutRatesCurr_List.RemoveAt(last);
                PayoutRatesTotal_List.RemoveAt(last);
                HITAverage_List.RemoveAt(last);
                Prize_List.RemoveAt(last);
                PrizePerHIT_List.RemoveAt(last);
                JudgCode_List.RemoveAt(last);
                last--;
                numericUpDown_LINE.Value = BetLine_List[last];
                numericUpDown_BET.Value = (decimal)Math.Round(BetMoney_List[last], 2);
                Set_BaseInfo_TOTALBET();
                SetSpinMode(AutoMode_List[last] == 1);
                OCWinner2012.GVal_ENV_StartDollar = numericUpDown_StartDoll.Value;
                GVal_RestDollar_Curr = (decimal)Balance_List[last];
                // With one round left, the prior balance is the starting balance, as in the first
                // judgment.
                if (last == 0)
                {
                    GVal_RestDollar_Prev = OCWinner2012.GVal_ENV_StartDollar;
                }
                else
                {
                    GVal_RestDollar_Prev = (decimal)Balance_List[last - 1];
                }
                GVal_SPIN_Total_All = SpinCount_List.Sum();
                GVal_NowSpinCount = SpinCount_List[last];
                GVal_TotalBetDollar = 0m;
                // Total bet is rebuilt from the kept rounds; (20, 0.01, 10) and (20, 0.02, 10)
                // give 2 + 4 = 6.
                for (int i = 0; i <= last; i++)
                {
                    GVal_TotalBetDollar += (decimal)(BetLine_List[i] * BetMoney_List[i] * SpinCount_List[i]);
                }
                GVal_Payout_Rate_Curr = (decimal)PayoutRatesCurr_List[last];
                GVal_Payout_Rate_Total = (decimal)PayoutRatesTotal_List[last];
                // Best is rebuilt as the highest kept round rate, which, unlike a live judgment,
                // can be below 100.
                GVal_Payout_Rate_Best = (decimal)PayoutRatesCurr_List.Max();
                GVal_HIT_Average = HITAverage_List[last];
                GVal_Prize_Total = Prize_List.Sum();
                numericUpDown_Balance.Value = (decimal)Balance_List[last];
                this.Text = GetVersionString();
                GVal_SaveFlag = true;
                if (PayoutRatesDateTime_List.Count > 0)
                {
                    int judgCode = GetJudgmentInfo(last);
                    if (judgCode != -1)
                    {
                        JudgCode_List[last] = judgCode;
                        JUDGMENT_UpdateDisplayByIndex(last);
                        PutJudgmentString(last, judgCode, PVal_JudgMessage);
                        SetPORatesViewChartData(chart_PORates.Series);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("button_UNDO_Click():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Maps the pattern's priority number 0, 1 or 2 to its short label; any other value shows
        /// "[--]".
        /// </summary>
        private string GetSpinRangeTitle(int rangeNum)
        {
            string title = "";
            try
            {
                switch (rangeNum)
                {
                    case 0:
                        title = "[RA]";
                        break;
                    case 1:
                        title = "[MA]";
                        break;
                    case 2:
                        title = "[PA]";
                        break;
                    default:
                        title = "[--]";
                        break;
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("GetSpinRangeTitle():{0}", ex.Message));
            }
            return title;
        }

        /// <summary>
        /// Applies the current pattern to the controls: priority label, creator tag and title,
        /// tooltip, and which hit inputs are shown. Line, bet, spin count and mode are taken from
        /// the pattern only while no round is recorded, so switching patterns mid-session keeps the
        /// entered values.
        /// </summary>
        private void UpdateJudgeData()
        {
            try
            {
                textBox_Priority.Text = GetSpinRangeTitle(GVal_JudgData.SPSpinPriority);
                string creator = "SYSTEM";
                // Any creator type other than the exact string "SYSTEM" is shown as a user
                // pattern.
                if (GVal_JudgData.CreatorType != "SYSTEM")
                {
                    creator = "USER";
                }
                textBox_Pattern.Text = string.Format("<{0}>", creator) + GVal_JudgData.SPTitle;
                if (string.IsNullOrEmpty(GVal_JudgData.SPComment))
                {
                    TT_SP.RemoveAll();
                }
                else
                {
                    TT_SP.SetToolTip(textBox_Pattern, GVal_JudgData.SPComment);
                }
                if (PayoutRatesDateTime_List.Count == 0)
                {
                    numericUpDown_LINE.Value = GVal_JudgData.Line;
                    numericUpDown_BET.Value = (decimal)Math.Round(GVal_JudgData.Bet, 2);
                    numericUpDown_SPIN.Value = GVal_JudgData.Spin;
                    if (GVal_JudgData.AutoSpinChange == 1 || GVal_JudgData.AutoSpinChange == 3)
                    {
                        SetSpinMode(true);
                    }
                    else
                    {
                        SetSpinMode(false);
                    }
                }
                // Hit inputs are zeroed before they are shown or hidden, so a hidden input cannot
                // carry a count into the totals.
                numericUpDown_BG.Value = 0m;
                // A tooltip is replaced only when the pattern supplies text, so otherwise the
                // earlier tooltip stays.
                if (!string.IsNullOrEmpty(GVal_JudgData.BGToolTip))
                {
                    TT_BG.SetToolTip(label_HI_BG, GVal_JudgData.BGToolTip);
                }
                if (GVal_JudgData.BonusGame == 1)
                {
                    numericUpDown_BG.Show();
                }
                else
                {
                    numericUpDown_BG.Hide();
                }
                numericUpDown_FG.Value = 0m;
                if (!string.IsNullOrEmpty(GVal_JudgData.FGToolTip))
                {
                    TT_FG.SetToolTip(label_HI_FG, GVal_JudgData.FGToolTip);
                }
                if (GVal_JudgData.FreeGame == 1)
                {
                    numericUpDown_FG.Show();
                }
                else
                {
                    numericUpDown_FG.Hide();
                }
                numericUpDown_Great.Value = 0m;
                if (!string.IsNullOrEmpty(GVal_JudgData.GreatPrizeToolTip))
                {
                    TT_Great.SetToolTip(label_HI_GREAT, GVal_JudgData.GreatPrizeToolTip);
                }
                if (GVal_JudgData.GreatPrizeGame == 1)
                {
                    numericUpDown_Great.Show();
                }
                else
                {
                    numericUpDown_Great.Hide();
                }
                Set_BaseInfo_TOTALBET();
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("UpdateJudgeData():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Loads a pattern file; when the reader returns null the current pattern stays in force.
        /// On success every recorded round is judged again with the new thresholds, and the stored
        /// codes are replaced in order.
        /// </summary>
        private void button_SelectPattern_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = null;
            OCWinner2012.JudgmentDataClass judgData = null;
            try
            {
                dialog = new OpenFileDialog();
                dialog.FileName = "default.sp";
                dialog.InitialDirectory = OCWinner2012.GVal_ENV_LoadFolder;
                dialog.Filter = "SP files (*.sp)|*.sp|All files (*.*)|*.*";
                dialog.FilterIndex = 1;
                dialog.Title = GetSysMsg(OCWinner2012.MSGNUM_SELECTDLG_TITLE);
                dialog.RestoreDirectory = true;
                dialog.CheckFileExists = true;
                dialog.CheckPathExists = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    judgData = OCWinner2012.ReadStrategyPatternFile(dialog.FileName);
                    if (judgData != null)
                    {
                        GVal_JudgData = judgData;
                        UpdateJudgeData();
                        numericUpDown_StartDoll.ReadOnly = false;
                        numericUpDown_StartDoll.InterceptArrowKeys = true;
                        for (int i = 0; i < PayoutRatesDateTime_List.Count; i++)
                        {
                            int judgCode = GetJudgmentInfo(i);
                            if (judgCode != -1)
                            {
                                JudgCode_List[i] = judgCode;
                            }
                            JUDGMENT_UpdateDisplayByIndex(PayoutRatesDateTime_List.Count - 1);
                            PutJudgmentString(PayoutRatesDateTime_List.Count - 1, judgCode, PVal_JudgMessage);
                            SetPORatesViewChartData(chart_PORates.Series);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("button_SelectPattern_Click():{0}", ex.Message));
            }
            finally
            {
                if (dialog != null)
                {
                    dialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens the pattern editor as a separate, non-modal window. Below edition 2 it opens
        /// nothing but still returns true; it returns false only when creating or showing the
        /// editor throws.
        /// </summary>
        public bool PutSPEditor()
        {
            bool ret = false;
            FormSPEditor editor = null;
            try
            {
                if (OCWinner2012.GVal_AppKeyData.UseEdition < 2)
                {
                    return true;
                }
                editor = new FormSPEditor();
                editor.Text = OCWinner2012.GetSysMsg(OCWinner2012.MSGNUM_WT_TTL_SPEDITOR);
                editor.Show();
                ret = true;
            }
            catch (Exception ex)
            {
                OCWinner2012.WriteLog(string.Format("PutSPEditor():{0}", ex.Message));
            }
            return ret;
        }

        /// <summary>
        /// Editions below 2 get a message; the edition check in PutSPEditor is a second guard.
        /// </summary>
        private void button_EditPattern_Click(object sender, EventArgs e)
        {
            try
            {
                if (OCWinner2012.GVal_AppKeyData.UseEdition < 2)
                {
                    string msg = GetSysMsg(OCWinner2012.MSGNUM_MSG_PREMIUM_ONLY);
                    MessageBox.Show(msg, "OCWinner 2012", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                PutSPEditor();
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("button_EditPattern_Click():{0}", ex.Message));
            }
        }

        /// <summary>
        /// With unsaved work the user must confirm; Cancel sets e.Cancel and the window stays open.
        /// </summary>
        private void OCWinnerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (GVal_SaveFlag)
                {
                    DialogResult answer = MessageBox.Show(GetSysMsg(OCWinner2012.MSGNUM_MSGBOX_ISCLOSE), "OCWinner 2012", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (answer == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("OCWinnerForm_FormClosing():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Saves environment settings with the current balance first, then offers to save session
        /// data, so the settings are stored even if the user declines.
        /// </summary>
        private void OCWinnerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                OCWinner2012.SaveEnvFile(numericUpDown_Balance.Value);
                if (GVal_SaveFlag)
                {
                    DialogResult answer = MessageBox.Show(GetSysMsg(OCWinner2012.MSGNUM_MSGBOX_ISSAVE), "OCWinner 2012", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        button_SAVE_Execute();
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("OCWinnerForm_FormClosed():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Each click opens a new instance of the larger payout-rate window.
        /// </summary>
        private void chart_PayoutRate_Click(object sender, EventArgs e)
        {
            try
            {
                Form_PORates_Boad board = new Form_PORates_Boad();
                board.Show();
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("chart_PayoutRate_Click():{0}", ex.Message));
            }
        }

        /// <summary>
        /// ReadOnly only blocks user edits; while locked, any programmatic change is put back to
        /// the shared starting balance, otherwise a change updates that shared value.
        /// </summary>
        private void numericUpDown_StartDoll_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (numericUpDown_StartDoll.ReadOnly)
                {
                    numericUpDown_StartDoll.Value = OCWinner2012.GVal_ENV_StartDollar;
                }
                else
                {
                    OCWinner2012.GVal_ENV_StartDollar = numericUpDown_StartDoll.Value;
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("numericUpDown_StartDoll_ValueChanged():{0}", ex.Message));
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so F1 opens help whichever control has focus.
        /// </summary>
        private void OCWinnerForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.F1)
                {
                    OCWinner2012.DisplayHelpFile();
                }
            }
            catch (Exception ex)
            {
                WriteLog(string.Format("OCWinnerForm_KeyDown():{0}", ex.Message));
            }
        }

        /// <summary>
        /// Forwards to the shared logger; every catch block in this class reports through it.
        /// </summary>
        public void WriteLog(string msg)
        {
            OCWinner2012.WriteLog(msg);
        }
    }
}
