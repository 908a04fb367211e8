/*
 * Runs the write-back of a bank return file into its source file. btnWrite_Click checks the return
 * path, derives the send ID from the file name, gets the source through GetSourceFile, decrypts
 * the return file, picks a format in GetUnitInfo and passes everything to ReturnConsole.WriteBack.
 * The mode radios set returnMode through ModeRatioClick, and returnMode decides whether the source
 * and configuration come from the backup folder or from the user. GetBackUpInformation and
 * GetBackUpFileName fill the shared fields templateCode, errorLines, writeFileName and
 * excelSheetName as side effects, so they must run before GetUnitInfo and WriteBack read them. In
 * the two modes that work on the backup, the write goes to a temporary copy, which the user may
 * save elsewhere and which is then deleted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ZenveRex;
using Obdevan.Gab.Common;
using Obdevan.Gab.Common.Utility;
using Obdevan.Gab.Common.Forms;
using System.Text.RegularExpressions;
using BatchClient.Controller;
using BatchClient.FormConsole;
using BatchClient.Constant;
using BatchClient.FileWriter;

namespace BatchClient.Forms
{
    /// <summary>
    /// Dialog that writes a bank's returned result file back into the source file it came from. The
    /// source file and its format come from the local backup or from the user, depending on the
    /// selected write-back mode.
    /// </summary>
    public class ReturnDeal : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox combProxyNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ProgressBar prcBar;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Button btnSelect1;
        private System.Windows.Forms.Button btnSelectSourceFile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.TextBox txtReturn;
        private System.Windows.Forms.TextBox txtWrite;
        private System.Windows.Forms.TextBox txtCorporName;

        /// <summary>
        /// Unit number passed to FindUnitAllInfo in GetUnitInfo. The constructor sets it to the
        /// first unit, and selecting a combo entry replaces it. Clearing the selection leaves it
        /// unchanged.
        /// </summary>
        private string proxyNum;
        /// <summary>
        /// Sheet name read from the backup, set only when the backed-up source file exists. It is
        /// passed to WriteBack, and cleared again in the custom-format modes.
        /// </summary>
        private string excelSheetName = string.Empty;
        /// <summary>
        /// Created anew on each write-back from the chosen unit and the progress bar.
        /// </summary>
        private ReturnConsole returnConsole;
        /// <summary>
        /// Error line numbers recorded in the backup for the send ID. It stays null when no backup
        /// entry exists and is passed to WriteBack as it is.
        /// </summary>
        private List<int> errorLines = null;

        /// <summary>
        /// Reset to "0" at each write-back and replaced from the backup entry. GetUnitInfo builds a
        /// template format only for the values "1" to "6".
        /// </summary>
        private string templateCode = "0";          // 比如：业务类型是由用模板多合一而成，格式记录里记录“业务类型”对应101模板，则设置该变量为"1"
        /// <summary>
        /// Source file name recorded in the backup entry. It forms part of the backup path in
        /// GetBackUpFileName and is the name offered in the save dialog. It is set only when a
        /// backup entry is found.
        /// </summary>
        private string writeFileName = string.Empty;  // 回写文件名

        private OpenFileDialog dlgOpen;
        private System.Windows.Forms.Button btnChooseConfig;
        private System.Windows.Forms.TextBox txtConfigFile;
        private System.Windows.Forms.Label lblConfigFile;
        private System.Windows.Forms.CheckBox chkNoNeedConfig;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnManualFileAndFormat;
        private System.Windows.Forms.RadioButton rbtnManualFile;
        private System.Windows.Forms.RadioButton rbtnAuto;
        /// <summary>
        /// Changed only by ModeRatioClick. btnWrite_Click, GetSourceFile, GetUnitInfo and
        /// SetTipsMessage all branch on it.
        /// </summary>
        private ReturnWriteMode returnMode;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox rtxtTips;
        private System.Windows.Forms.RadioButton rbtnManualFormat;
        private System.Windows.Forms.CheckBox chkUseConfig;
        private SaveFileDialog dlgSave;

        /// <summary>
        /// Shown by IsFormatOK whenever the format is missing or a fixed-length field has no
        /// length.
        /// </summary>
        private static readonly string dataFormatNotComplete = "该单位的文件格式信息不完整，无法进行回盘处理。请先通过文件格式管理功能维护格式信息，或选择正确的配置文件。";
        /// <summary>
        /// Shown by GetSourceFile when the backup-based modes find no backed-up source file.
        /// </summary>
        private static readonly string findNoBackUpFile = "无法取得备份的源文件，可能是备份信息已丢失，或者源文件不是经过新客户端(版本1.0.7.0以上)转换，请手动选择源文件！";
        /// <summary>
        /// Shown by GetUnitInfo when the backed-up configuration in Auto or ManualFile mode cannot
        /// be read into a format.
        /// </summary>
        private static readonly string findNoBackUpSettingFile = "无法取得备份的配置文件，可能是备份信息已丢失，或者源文件不是经过新客户端(版本1.0.7.0以上)转换，请手动选择配置文件！";
        /// <summary>
        /// Takes a number and an item, e.g. index 2 and item X gives "2. X；" followed by a line
        /// break.
        /// </summary>
        private static readonly string requirTips = "{0}. {1}；\n";

        /// <summary>
        /// Each item of pproxyList must be a UnitInfo, or the foreach cast throws. Only the AgentNo
        /// values go into the combo.
        /// </summary>
        public ReturnDeal(ArrayList pproxyList)
        {
            InitializeComponent();
            foreach (UnitInfo unitInfo in pproxyList)
            {
                this.combProxyNum.Items.Add(unitInfo.AgentNo);
            }
            // Setting Checked in code does not raise Click, so ModeRatioClick does not run and
            // returnMode keeps its field default.
            this.rbtnAuto.Checked = true;//进入该界面自动勾选自动回写方式
            // Sets enablement from the radio states, so with Auto checked the source and
            // configuration controls start out disabled.
            InitializeForm();
            SetTipsMessage();

            // Starts with no unit selected, so the unit name box stays empty until the user picks
            // one.
            this.combProxyNum.SelectedIndex = -1;
            // Falls back to the first unit so GetUnitInfo has a unit number even when no entry is
            // selected. An empty list throws here. This runs after SelectedIndex = -1, whose
            // handler returns early and leaves proxyNum alone.
            this.proxyNum = (pproxyList[0] as UnitInfo).AgentNo;
        }

        /// <summary>
        /// Releases the designer component container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout. All four mode radios share ModeRatioClick, and the source file button
        /// is wired to btnSelect2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.combProxyNum = new System.Windows.Forms.ComboBox();
            this.txtReturn = new System.Windows.Forms.TextBox();
            this.txtWrite = new System.Windows.Forms.TextBox();
            this.txtCorporName = new System.Windows.Forms.TextBox();
            this.prcBar = new System.Windows.Forms.ProgressBar();
            this.btnSelect1 = new System.Windows.Forms.Button();
            this.btnSelectSourceFile = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkUseConfig = new System.Windows.Forms.CheckBox();
            this.chkNoNeedConfig = new System.Windows.Forms.CheckBox();
            this.btnChooseConfig = new System.Windows.Forms.Button();
            this.txtConfigFile = new System.Windows.Forms.TextBox();
            this.lblConfigFile = new System.Windows.Forms.Label();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnManualFormat = new System.Windows.Forms.RadioButton();
            this.rbtnManualFileAndFormat = new System.Windows.Forms.RadioButton();
            this.rbtnManualFile = new System.Windows.Forms.RadioButton();
            this.rbtnAuto = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rtxtTips = new System.Windows.Forms.RichTextBox();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(23, 243);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "代理业务编号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 31);
            this.label2.TabIndex = 0;
            this.label2.Text = "未解密的银行返传文件：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(57, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "源文件：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(23, 276);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "单位名称：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(92, 384);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(78, 25);
            this.btnWrite.TabIndex = 0;
            this.btnWrite.Text = "回写";
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(333, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // combProxyNum
            // 
            this.combProxyNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combProxyNum.Location = new System.Drawing.Point(146, 243);
            this.combProxyNum.Name = "combProxyNum";
            this.combProxyNum.Size = new System.Drawing.Size(226, 20);
            this.combProxyNum.TabIndex = 3;
            this.combProxyNum.SelectedIndexChanged += new System.EventHandler(this.combProxyNum_SelectedIndexChanged);
            // 
            // txtReturn
            // 
            this.txtReturn.Location = new System.Drawing.Point(146, 34);
            this.txtReturn.Name = "txtReturn";
            this.txtReturn.Size = new System.Drawing.Size(275, 21);
            this.txtReturn.TabIndex = 14;
            // 
            // txtWrite
            // 
            this.txtWrite.Location = new System.Drawing.Point(146, 89);
            this.txtWrite.Name = "txtWrite";
            this.txtWrite.Size = new System.Drawing.Size(275, 21);
            this.txtWrite.TabIndex = 15;
            // 
            // txtCorporName
            // 
            this.txtCorporName.Location = new System.Drawing.Point(146, 278);
            this.txtCorporName.Name = "txtCorporName";
            this.txtCorporName.ReadOnly = true;
            this.txtCorporName.Size = new System.Drawing.Size(226, 21);
            this.txtCorporName.TabIndex = 7;
            // 
            // prcBar
            // 
            this.prcBar.Location = new System.Drawing.Point(7, 341);
            this.prcBar.Name = "prcBar";
            this.prcBar.Size = new System.Drawing.Size(489, 23);
            this.prcBar.TabIndex = 11;
            // 
            // btnSelect1
            // 
            this.btnSelect1.Location = new System.Drawing.Point(427, 32);
            this.btnSelect1.Name = "btnSelect1";
            this.btnSelect1.Size = new System.Drawing.Size(56, 23);
            this.btnSelect1.TabIndex = 12;
            this.btnSelect1.Text = "选择";
            this.btnSelect1.Click += new System.EventHandler(this.btnSelect1_Click);
            // 
            // btnSelectSourceFile
            // 
            this.btnSelectSourceFile.Location = new System.Drawing.Point(427, 86);
            this.btnSelectSourceFile.Name = "btnSelectSourceFile";
            this.btnSelectSourceFile.Size = new System.Drawing.Size(56, 23);
            this.btnSelectSourceFile.TabIndex = 13;
            this.btnSelectSourceFile.Text = "选择";
            this.btnSelectSourceFile.Click += new System.EventHandler(this.btnSelect2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkUseConfig);
            this.groupBox1.Controls.Add(this.chkNoNeedConfig);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnChooseConfig);
            this.groupBox1.Controls.Add(this.btnWrite);
            this.groupBox1.Controls.Add(this.txtConfigFile);
            this.groupBox1.Controls.Add(this.lblConfigFile);
            this.groupBox1.Controls.Add(this.prcBar);
            this.groupBox1.Controls.Add(this.txtCorporName);
            this.groupBox1.Controls.Add(this.btnSelectSourceFile);
            this.groupBox1.Controls.Add(this.combProxyNum);
            this.groupBox1.Controls.Add(this.txtReturn);
            this.groupBox1.Controls.Add(this.txtWrite);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnSelect1);
            this.groupBox1.Location = new System.Drawing.Point(206, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(502, 425);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // chkUseConfig
            // 
            this.chkUseConfig.AutoSize = true;
            this.chkUseConfig.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseConfig.Checked = true;
            this.chkUseConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseConfig.Location = new System.Drawing.Point(59, 142);
            this.chkUseConfig.Name = "chkUseConfig";
            this.chkUseConfig.Size = new System.Drawing.Size(120, 16);
            this.chkUseConfig.TabIndex = 23;
            this.chkUseConfig.Text = "使用配置文件：\u3000";
            this.chkUseConfig.UseVisualStyleBackColor = true;
            this.chkUseConfig.CheckedChanged += new System.EventHandler(this.chkUseConfig_CheckedChanged);
            // 
            // chkNoNeedConfig
            // 
            this.chkNoNeedConfig.AutoSize = true;
            this.chkNoNeedConfig.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNoNeedConfig.Checked = true;
            this.chkNoNeedConfig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoNeedConfig.Location = new System.Drawing.Point(35, 197);
            this.chkNoNeedConfig.Name = "chkNoNeedConfig";
            this.chkNoNeedConfig.Size = new System.Drawing.Size(144, 16);
            this.chkNoNeedConfig.TabIndex = 22;
            this.chkNoNeedConfig.Text = "不再需要配置文件：\u3000";
            this.chkNoNeedConfig.UseVisualStyleBackColor = true;
            // 
            // btnChooseConfig
            // 
            this.btnChooseConfig.Location = new System.Drawing.Point(428, 170);
            this.btnChooseConfig.Name = "btnChooseConfig";
            this.btnChooseConfig.Size = new System.Drawing.Size(56, 23);
            this.btnChooseConfig.TabIndex = 19;
            this.btnChooseConfig.Text = "选择";
            this.btnChooseConfig.Click += new System.EventHandler(this.btnChooseConfig_Click);
            // 
            // txtConfigFile
            // 
            this.txtConfigFile.Location = new System.Drawing.Point(147, 170);
            this.txtConfigFile.Name = "txtConfigFile";
            this.txtConfigFile.Size = new System.Drawing.Size(275, 21);
            this.txtConfigFile.TabIndex = 18;
            // 
            // lblConfigFile
            // 
            this.lblConfigFile.Location = new System.Drawing.Point(27, 168);
            this.lblConfigFile.Name = "lblConfigFile";
            this.lblConfigFile.Size = new System.Drawing.Size(120, 23);
            this.lblConfigFile.TabIndex = 17;
            this.lblConfigFile.Text = "源文件配置文件：";
            this.lblConfigFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnManualFormat);
            this.groupBox2.Controls.Add(this.rbtnManualFileAndFormat);
            this.groupBox2.Controls.Add(this.rbtnManualFile);
            this.groupBox2.Controls.Add(this.rbtnAuto);
            this.groupBox2.Location = new System.Drawing.Point(12, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(186, 119);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "回写模式";
            // 
            // rbtnManualFormat
            // 
            this.rbtnManualFormat.AutoSize = true;
            this.rbtnManualFormat.Location = new System.Drawing.Point(20, 69);
            this.rbtnManualFormat.Name = "rbtnManualFormat";
            this.rbtnManualFormat.Size = new System.Drawing.Size(107, 16);
            this.rbtnManualFormat.TabIndex = 3;
            this.rbtnManualFormat.TabStop = true;
            this.rbtnManualFormat.Text = "自定义文件格式";
            this.rbtnManualFormat.UseVisualStyleBackColor = true;
            this.rbtnManualFormat.Click += new System.EventHandler(this.ModeRatioClick);
            // 
            // rbtnManualFileAndFormat
            // 
            this.rbtnManualFileAndFormat.AutoSize = true;
            this.rbtnManualFileAndFormat.Location = new System.Drawing.Point(20, 94);
            this.rbtnManualFileAndFormat.Name = "rbtnManualFileAndFormat";
            this.rbtnManualFileAndFormat.Size = new System.Drawing.Size(155, 16);
            this.rbtnManualFileAndFormat.TabIndex = 2;
            this.rbtnManualFileAndFormat.TabStop = true;
            this.rbtnManualFileAndFormat.Text = "自定义源文件及文件格式";
            this.rbtnManualFileAndFormat.UseVisualStyleBackColor = true;
            this.rbtnManualFileAndFormat.Click += new System.EventHandler(this.ModeRatioClick);
            // 
            // rbtnManualFile
            // 
            this.rbtnManualFile.AutoSize = true;
            this.rbtnManualFile.Location = new System.Drawing.Point(20, 47);
            this.rbtnManualFile.Name = "rbtnManualFile";
            this.rbtnManualFile.Size = new System.Drawing.Size(95, 16);
            this.rbtnManualFile.TabIndex = 1;
            this.rbtnManualFile.TabStop = true;
            this.rbtnManualFile.Text = "自定义源文件";
            this.rbtnManualFile.UseVisualStyleBackColor = true;
            this.rbtnManualFile.Click += new System.EventHandler(this.ModeRatioClick);
            // 
            // rbtnAuto
            // 
            this.rbtnAuto.AutoSize = true;
            this.rbtnAuto.Location = new System.Drawing.Point(20, 21);
            this.rbtnAuto.Name = "rbtnAuto";
            this.rbtnAuto.Size = new System.Drawing.Size(71, 16);
            this.rbtnAuto.TabIndex = 0;
            this.rbtnAuto.TabStop = true;
            this.rbtnAuto.Text = "自动回写";
            this.rbtnAuto.UseVisualStyleBackColor = true;
            this.rbtnAuto.Click += new System.EventHandler(this.ModeRatioClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rtxtTips);
            this.groupBox3.Location = new System.Drawing.Point(12, 131);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(186, 300);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "提示信息";
            this.groupBox3.UseCompatibleTextRendering = true;
            // 
            // rtxtTips
            // 
            this.rtxtTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtTips.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxtTips.ForeColor = System.Drawing.Color.RoyalBlue;
            this.rtxtTips.Location = new System.Drawing.Point(3, 17);
            this.rtxtTips.Name = "rtxtTips";
            this.rtxtTips.ReadOnly = true;
            this.rtxtTips.Size = new System.Drawing.Size(180, 280);
            this.rtxtTips.TabIndex = 0;
            this.rtxtTips.Text = "";
            // 
            // ReturnDeal
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(714, 443);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ReturnDeal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "回盘处理：该功能用以将银行返传文件处理结果写入源文件(仅支持代收付费)";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void combProxyNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index comes from clearing the selection in code, and only the name box is
            // emptied.
            if (combProxyNum.SelectedIndex < 0)
            {
                txtCorporName.Text = string.Empty;
                return;
            }
            proxyNum = combProxyNum.SelectedItem.ToString();//获取选中代理编号(客户端生成文件)
            // When no unit is found, the name box keeps its previous text while proxyNum already
            // holds the new number.
            UnitInfo unit = Program.AppDBC.FindUnitBaseInfo(proxyNum);
            if (unit != null)
            {
                txtCorporName.Text = unit.UnitName;
            }
        }

        /// <summary>
        /// Picks the return file. The .txt filter matches the extension that the path check in
        /// btnWrite_Click requires.
        /// </summary>
        private void btnSelect1_Click(object sender, EventArgs e)
        {
            this.dlgOpen = new OpenFileDialog();
            this.dlgOpen.DefaultExt = "txt";
            this.dlgOpen.Filter = "文本文档(*.txt)|*.txt";
            this.dlgOpen.RestoreDirectory = true;
            if (this.dlgOpen.ShowDialog() == DialogResult.OK)
            {
                this.txtReturn.Text = this.dlgOpen.FileName;
            }
        }

        /// <summary>
        /// Picks the user's own source file. Only the two manual source modes read it, through
        /// GetSourceFile.
        /// </summary>
        private void btnSelect2_Click(object sender, EventArgs e)
        {
            this.dlgOpen = new OpenFileDialog();
            this.dlgOpen.DefaultExt = "txt";
            this.dlgOpen.Filter = "EXCEL文件/WPS表格|*.xls;*.xlsx;*.et;*.JJDFX|文本文档(*.txt)|*.txt|DBF文件件(*.dbf)|*.dbf";
            this.dlgOpen.RestoreDirectory = true;
            if (this.dlgOpen.ShowDialog(this) == DialogResult.OK)
            {
                this.txtWrite.Text = this.dlgOpen.FileName;
            }
        }

        /// <summary>
        /// Runs the whole write-back. Every failing step returns before WriteBack is reached.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // These fields are filled as side effects of GetBackUpInformation and
            // GetBackUpFileName. Resetting them stops values from a previous run leaking into this
            // one when no backup entry is found.
            templateCode = "0";
            errorLines = null;
            excelSheetName = string.Empty;
            string wFile = string.Empty;       // 写文件(文件管理原文件)
            string readFile = string.Empty;    // 读取返回文件
            UnitInfo unitInfo = null;

            // Requires an absolute path (drive letter, or "/" under Mono) ending in .txt or .TXT.
            // The check runs on the untrimmed text, so leading spaces fail it.
            Regex regex = new Regex(@"^(([a-zA-Z]:)\\|/)(.+\\)*.+(\.txt|\.TXT)$");
            // 验证上传本地文件文件路径
            if (!regex.IsMatch(this.txtReturn.Text))
            {
                SimpleMessageBox.Info("返传文件路径不正确。");
                this.txtReturn.Focus();
                return;
            }

            readFile = this.txtReturn.Text.Trim();
            //检查银行返传文件的命名规则是否正确(应该是和送银行文件的名字一致)
            string sendID = FileController.ParseFileNameNoExtension(readFile);
            // Cuts "_OBank" and everything after it, e.g. "P001_OBank02" becomes "P001". A name
            // that starts with "_OBank" is left unchanged, because the index must be greater than
            // 0.
            string fileNameNoExt = Path.GetFileNameWithoutExtension(sendID);
            if (fileNameNoExt.IndexOf("_OBank") > 0)
            {
                fileNameNoExt = fileNameNoExt.Substring(0, fileNameNoExt.IndexOf("_OBank"));
            }
            // Must run before GetUnitInfo, because it loads errorLines and templateCode from the
            // backup. An empty result ends the click. In the manual source modes that includes an
            // empty source box, with no message.
            wFile = GetSourceFile(fileNameNoExt);
            if (wFile.Length == 0)
            {
                return;
            }

            // Only these modes write into the user's own file. The other modes work on a temporary
            // copy of the backup.
            if (returnMode == ReturnWriteMode.ManualFile || returnMode == ReturnWriteMode.ManualFileAndFormat)
            {
                // Cancel ends the click before the return file is decrypted or anything is
                // written.
                if (MessageBox.Show("请先备份回写文件，避免回盘处理失败导致回写文件内容损坏。已备份回写文件？"
                    , string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Returns the original path when decryption fails, so a plain-text return file still
            // goes through.
            readFile = decodeFile(readFile);

            // Reads only the first line of the decrypted file, to choose between the simplified
            // and the normal template.
            StreamReader sr = null;
            bool isSimple = false;
            try
            {
                sr = new StreamReader(readFile, AppConstant.AppEncoding);
                string buffer = sr.ReadLine();
                byte[] data = AppConstant.AppEncoding.GetBytes(buffer);
                // A first line of exactly 1918 bytes in AppEncoding selects the simplified
                // template. An empty file makes ReadLine return null, and GetBytes then throws;
                // the catch leaves isSimple false.
                if (data.Length == 1918)
                {
                    isSimple = true;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }

            // The send ID selects the backed-up configuration file, while the unit itself comes
            // from proxyNum.
            if ((unitInfo = GetUnitInfo(fileNameNoExt, isSimple)) == null)
            {
                return;
            }

            // Created only once a format has passed IsFormatOK.
            returnConsole = new ReturnConsole(unitInfo, prcBar);
            if (returnMode == ReturnWriteMode.ManualFormat || returnMode == ReturnWriteMode.ManualFileAndFormat)
            {
                // In the custom-format modes the sheet name read from the backup is dropped, and
                // WriteBack gets an empty name.
                excelSheetName = string.Empty;
            }
            // WriteBack reads the decrypted return file and writes into wFile. Its result alone
            // decides whether the save, copy and configuration-delete steps below run.
            bool writeBackSucess = returnConsole.WriteBack(readFile, wFile, excelSheetName, errorLines);
            if (writeBackSucess)
            {
                SimpleMessageBox.Info("回盘处理成功。");
                // These modes wrote into the temporary copy, so the result reaches the user only
                // through the save dialog.
                if (returnMode == ReturnWriteMode.Auto || returnMode == ReturnWriteMode.ManualFormat)
                {
                    this.dlgSave = new SaveFileDialog();
                    // The written file is also kept in the backup folder under its JJDFX name. The
                    // name offered in the save dialog is switched to xls.
                    if (writeFileName.EndsWith("JJDFX"))
                    {
                        //增加保存原文件(JJDFX)
                        string file = AppConstant.BACKUP_FULLPATH + fileNameNoExt + writeFileName;
                        FileController.Copy(wFile, file);
                        writeFileName = writeFileName.Replace("JJDFX", "xls");
                    }
                    // A recorded name that does not end in JJDFX is offered unchanged.
                    this.dlgSave.FileName = writeFileName;
                    this.dlgSave.RestoreDirectory = true;
                    // If the user cancels, the result survives only as the JJDFX copy in the
                    // backup folder, if one was made, because the temporary file is deleted below.
                    if (this.dlgSave.ShowDialog(this) == DialogResult.OK)
                    {
                        // Removes any existing file at the chosen path before copying the result
                        // there.
                        FileController.DeleteFile(this.dlgSave.FileName);
                        FileController.Copy(wFile, this.dlgSave.FileName);
                        SimpleMessageBox.Info("保存成功。");
                    }
                }
                else if (wFile.EndsWith("JJDFX"))
                {
                    // Replace touches every "JJDFX" in the path, e.g. "D:\out\pay.JJDFX" becomes
                    // "D:\out\pay.xls". The JJDFX file stays in place next to the xls copy.
                    FileController.Copy(wFile, wFile.Replace("JJDFX", "xls"));
                    wFile = wFile.Replace("JJDFX", "xls");
                }

                // Deletes the user-chosen configuration file, and only after a successful
                // write-back.
                if (chkNoNeedConfig.Enabled && chkNoNeedConfig.Checked)
                {
                    // 该选项在自动模式及自定义源文件中不可用
                    FileController.DeleteFile(this.txtConfigFile.Text.Trim());
                }
            }

            // Here wFile is the temporary copy made from the backup. It is removed whether the
            // write-back succeeded or not.
            if (returnMode == ReturnWriteMode.Auto || returnMode == ReturnWriteMode.ManualFormat)
            {
                FileController.DeleteFile(wFile);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The first click clears both paths. The dialog closes only when both are already
            // empty.
            if (this.txtReturn.Text.Trim().Length == 0 && this.txtWrite.Text.Trim().Length == 0)
            {
                this.Close();
                return;
            }
            this.txtReturn.Text = string.Empty;
            this.txtWrite.Text = string.Empty;
        }

        #region 自定义文件格式
        /// <summary>
        /// Fills the configuration path that GetUnitInfo reads when chkUseConfig is checked. The
        /// dialog offers only .xml, but a typed .txt path also passes the check there.
        /// </summary>
        private void btnChooseConfig_Click(object sender, EventArgs e)
        {
            this.dlgOpen = new OpenFileDialog();
            this.dlgOpen.DefaultExt = "xml";
            this.dlgOpen.Filter = "配置文件(*.xml)|*.xml";
            this.dlgOpen.RestoreDirectory = true;
            if (this.dlgOpen.ShowDialog() == DialogResult.OK)
            {
                this.txtConfigFile.Text = this.dlgOpen.FileName;
            }
        }
 
        /// <summary>
        /// 检查文件格式信息是否完整
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        private bool IsFormatOK(FileFormat format)
        {
            if (format == null || format.DataFormat == null)
            {
                SimpleMessageBox.Warn(dataFormatNotComplete);
                return false;
            }
            else
            {
                // 验证文件格式为定长格式时，定长文件需经初始化取得银行返回文件格式
                DataFormat df = format.DataFormat;
                // In a FixedTXT format, a field starting at 5 with length 0 fails, but one
                // starting at 0 with length 0 passes, because the start must be above 0. Other
                // file types pass once both objects exist.
                for (int i = 0; i < df.Count; i++)
                {
                    string id = df.GetIDByIndex(i);
                    // In a fixed-length format, a field with a start position but zero length
                    // counts as incomplete.
                    if (format.FileType == FileFormatType.FixedTXT && df.GetStartPos(id) > 0 && df.GetLength(id) == 0)
                    {
                        SimpleMessageBox.Warn(dataFormatNotComplete);
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region 窗口控制方法
        /// <summary>
        /// All four radios share this handler, so it reads which radio is checked rather than the
        /// sender. It then refreshes the controls and tips for the new mode.
        /// </summary>
        private void ModeRatioClick(object sender, EventArgs e)
        {
            if (this.rbtnAuto.Checked)
            {
                this.returnMode = ReturnWriteMode.Auto;
                // Index -1 makes the handler return early, so proxyNum keeps the last selected or
                // the default unit.
                this.combProxyNum.SelectedIndex = -1;
            }
            else if (this.rbtnManualFile.Checked)
            {
                this.returnMode = ReturnWriteMode.ManualFile;
                this.combProxyNum.SelectedIndex = -1;
            }
            else if (this.rbtnManualFormat.Checked)
            {
                // Selecting index 0 raises SelectedIndexChanged, which sets proxyNum and the unit
                // name. It throws if the list is empty.
                this.combProxyNum.SelectedIndex = 0;
                this.returnMode = ReturnWriteMode.ManualFormat;
            }
            else if (this.rbtnManualFileAndFormat.Checked)
            {
                this.combProxyNum.SelectedIndex = 0;
                this.returnMode = ReturnWriteMode.ManualFileAndFormat;
            }

            this.InitializeForm();
            SetTipsMessage();
        }

        private void InitializeForm()
        {
            // The source file box is usable only in the modes where GetSourceFile reads it.
            this.txtWrite.Enabled = (this.rbtnManualFile.Checked || this.rbtnManualFileAndFormat.Checked);
            this.btnSelectSourceFile.Enabled = this.txtWrite.Enabled;
            bool isConfig = false;
            // The configuration option is offered only in the two custom-format modes.
            this.chkUseConfig.Enabled = (this.rbtnManualFormat.Checked || this.rbtnManualFileAndFormat.Checked);
            // Every mode change unchecks the configuration option. If it was checked, this raises
            // chkUseConfig_CheckedChanged.
            this.chkUseConfig.Checked = isConfig;
            // chkUseConfig has just been unchecked, so this is always false here. The
            // configuration controls stay disabled until the checkbox is ticked again.
            this.txtConfigFile.Enabled = this.chkNoNeedConfig.Enabled = this.btnChooseConfig.Enabled = this.chkUseConfig.Enabled && this.chkUseConfig.Checked;

            // The unit combo is therefore enabled exactly in the two custom-format modes, since no
            // configuration file is in use yet.
            this.combProxyNum.Enabled = (this.rbtnManualFormat.Checked || this.rbtnManualFileAndFormat.Checked) && !this.chkUseConfig.Checked;
        }

        /// <summary>
        /// Within the custom-format modes, keeps the unit combo and the configuration controls
        /// opposite each other. With a configuration file the unit choice is locked, and without
        /// one the file controls are locked.
        /// </summary>
        private void chkUseConfig_CheckedChanged(object sender, EventArgs e)
        {
            this.combProxyNum.Enabled = (this.rbtnManualFormat.Checked || this.rbtnManualFileAndFormat.Checked) && !this.chkUseConfig.Checked;
            this.txtConfigFile.Enabled = this.btnChooseConfig.Enabled = this.chkNoNeedConfig.Enabled = (this.rbtnManualFormat.Checked || this.rbtnManualFileAndFormat.Checked) && this.chkUseConfig.Checked;
            // The last tip item depends on this checkbox, so the tip text is rebuilt.
            SetTipsMessage();
        }
        #endregion

        #region 内部函数
        /// <summary>
        /// Returns an empty string when the backup has no entry for sendID or the recorded file is
        /// missing. Otherwise it returns the path of a fresh copy. writeFileName is set whenever an
        /// entry exists, and excelSheetName only when the file is also found.
        /// </summary>
        private string GetBackUpFileName(string sendID)
        {
            TransferBackUp tbu = new TransferBackUp(AppConstant.BACKUP_FILE_FULLPATH);
            string wFile = string.Empty;
            if (tbu.IsKeyDetailExisted(sendID))
            {
                // 获取备份文件名/Sheet名
                this.writeFileName = tbu.GetBackUpDetailFileName(sendID);

                // Path is the backup folder plus sendID plus the recorded file name, e.g. "P001"
                // with "pay.xls" gives BACKUP_FULLPATH + "P001pay.xls".
                wFile = AppConstant.BACKUP_FULLPATH + sendID + writeFileName;
                if (FileController.IsFileExisted(wFile))
                {
                    // 避免修改原备份文件，因此稍作变动
                    string name = FileController.ParseFileNameNoExtension(wFile);
                    string path = FileController.ParseFileFullPath(wFile);
                    string ext = FileController.ParseExtension(wFile, true);

                    // The copy sits next to the backup file, with "tmp" placed between the name
                    // and the extension.
                    string file = path + name + "tmp" + ext;
                    // Removes any copy left from an earlier run before copying again.
                    FileController.DeleteFile(file);
                    FileController.Copy(wFile, file);
                    wFile = file;

                    // 获取备份文件Sheet名
                    excelSheetName = tbu.GetBackUpDetailSheetName(sendID);
                }
            }
            tbu = null;
            return wFile;
        }
        
        /// <summary>
        /// Returns an empty string when the auto modes find no backup. The manual source modes
        /// return the text box unchecked.
        /// </summary>
        private string GetSourceFile(string sendID)
        {
            // Runs in every mode, so the manual source modes also take errorLines and templateCode
            // from the backup whenever an entry for sendID exists.
            GetBackUpInformation(sendID);
            if (returnMode == ReturnWriteMode.Auto || returnMode == ReturnWriteMode.ManualFormat)
            {
                string file = GetBackUpFileName(sendID);
                if (file.Length == 0)
                {
                    SimpleMessageBox.Warn(findNoBackUpFile);
                }
                return file;
            }
            else
            {
                return this.txtWrite.Text.Trim();
            }
        }

        /// <summary>
        /// Returns null, after showing a message, when the format cannot be obtained or is
        /// incomplete.
        /// </summary>
        private UnitInfo GetUnitInfo(string sendID, bool isSimple)
        {
            bool readFromFile = true;   // 使用本地文件
            string cfgFile = string.Empty;
            // Auto and ManualFile read the backed-up configuration, e.g. send ID "P001" gives
            // BACKUP_FULLPATH + "P001.xml".
            if (returnMode == ReturnWriteMode.Auto || returnMode == ReturnWriteMode.ManualFile)
            {
                cfgFile = AppConstant.BACKUP_FULLPATH + sendID + ".xml";
            }
            else if (chkUseConfig.Checked)
            {
                // The path is validated before the template check, so a malformed path stops the
                // run even when a built-in template would be used.
                Regex regex = new Regex(@"^(([a-zA-Z]:)\\|/)(.+\\)*.+(\.xml|\.XML|\.txt|\.TXT)$");//扩展名支持“.xml”、“.txt”
                // The check runs on the untrimmed text, but the trimmed text is what gets read.
                if (!regex.IsMatch(this.txtConfigFile.Text))
                {
                    SimpleMessageBox.Info("配置路径不正确。");
                    return null;
                }
                cfgFile = this.txtConfigFile.Text.Trim();
            }
            else
            {
                // Without a configuration file, the unit's stored formats from FindUnitAllInfo are
                // used.
                readFromFile = false;
            }

            // 获取单位信息
            UnitInfo unitInfo = Program.AppDBC.FindUnitAllInfo(proxyNum);

            // Template codes 1 to 6 build the format from the template and skip any configuration
            // file, including the backed-up one.
            if (templateCode == "1" || templateCode == "2" || templateCode == "3" || templateCode == "4"
                || templateCode == "5" || templateCode == "6")
            {
                FileFormat format = new FileFormat();
                // isSimple comes from the first-line length check in btnWrite_Click.
                if (isSimple)
                {
                    // 根据送银行文件名确定是否是简化模板
                    format.SelectedTemplateName = "批量代发业务简化模板";
                }
                format.SetTemplate(templateCode, AppSetting.IsTwoOtherFlag);
                unitInfo.Formats = format;
            }
            else if (readFromFile)
            {
                // When Read returns null, the message depends on whether the file came from the
                // backup or from the user.
                FormatSaver fs = new FormatSaver(cfgFile);
                FileFormat format = fs.Read();
                if (format == null)
                {
                    if (returnMode == ReturnWriteMode.Auto || returnMode == ReturnWriteMode.ManualFile)
                    {
                        SimpleMessageBox.Warn(findNoBackUpSettingFile);
                    }
                    else
                    {
                        SimpleMessageBox.Warn("请选择正确的配置文件。");
                    }
                    return null;
                }
                unitInfo.Formats = format;
            }
            // 验证配置文件的格式信息，如果错误，致命级提示并退出回写功能
            if (!IsFormatOK(unitInfo.Formats))
            {
                return null;
            }

            return unitInfo;
        }

        /// <summary>
        /// 根据模式设置回盘处理提示信息
        /// </summary>
        private void SetTipsMessage()
        {
            // Numbering carries across the blocks. For ManualFileAndFormat the configuration item
            // is therefore numbered 1.
            int i = 1;
            // Auto, ManualFile and ManualFormat list the same three backup requirements under
            // different headings. ManualFileAndFormat gets only its heading.
            if (returnMode == ReturnWriteMode.Auto)
            {
                this.rtxtTips.Text = "自动回模式\n要求：\n"; // 自动模式要求
                this.rtxtTips.Text+=string.Format(requirTips, i++, "使用新客户端工具(版本1.0.7.0以上)生成送银行文件");
                this.rtxtTips.Text+=string.Format(requirTips, i++, "生成送银行文件时，使用了默认的文件名");
                this.rtxtTips.Text += string.Format(requirTips, i++, "没有手动修改或删除备份目录(TransferBackUp)和备份信息文件(BackUp.xml)");   
            }
            else if (returnMode == ReturnWriteMode.ManualFile)
            {
                this.rtxtTips.Text = "自定义数据源文件模式\n要求：\n";
                this.rtxtTips.Text += string.Format(requirTips, i++, "使用新客户端工具(版本1.0.7.0以上)生成送银行文件");
                this.rtxtTips.Text += string.Format(requirTips, i++, "生成送银行文件时，使用了默认的文件名");
                this.rtxtTips.Text += string.Format(requirTips, i++, "没有手动修改或删除备份目录(TransferBackUp)和备份信息文件(BackUp.xml)");
            }
            // These are separate if statements, but each returnMode value matches at most one of
            // the blocks.
            if (returnMode == ReturnWriteMode.ManualFormat)
            {
                this.rtxtTips.Text = "自定义文件格式模式\n要求：\n";
                this.rtxtTips.Text += string.Format(requirTips, i++, "使用新客户端工具(版本1.0.7.0以上)生成送银行文件");
                this.rtxtTips.Text += string.Format(requirTips, i++, "生成送银行文件时，使用了默认的文件名");
                this.rtxtTips.Text += string.Format(requirTips, i++, "没有手动修改或删除备份目录(TransferBackUp)和备份信息文件(BackUp.xml)");
            }
            if (returnMode == ReturnWriteMode.ManualFileAndFormat)
            {
                this.rtxtTips.Text = "自定义数据源文件和文件格式模式\n要求：\n";
            }
            // Enabled only in the two custom-format modes.
            if (chkUseConfig.Enabled)
            {
                if (chkUseConfig.Checked)
                {
                    this.rtxtTips.Text += string.Format(requirTips, i++, "选择正确的配置文件");
                }
                else
                {
                    this.rtxtTips.Text += string.Format(requirTips, i++, "“文件管理”中的配置信息必须和送银行时的配置信息保持一致");
                }
            }
            // Appended in every mode, after the numbered items.
            this.rtxtTips.Text += "\n否则将导致回写失败或错误！";
        }

        /// <summary>
        /// Reads the backup registry at BACKUP_FILE_FULLPATH for sendID. GetSourceFile calls it on
        /// every write-back, before the format is chosen.
        /// </summary>
        private void GetBackUpInformation(string sendID)
        {
            // 获取备份文件中的错误记录行号
            TransferBackUp tbu = new TransferBackUp(AppConstant.BACKUP_FILE_FULLPATH);
            // Without a backup entry, errorLines and templateCode keep their reset values of null
            // and "0".
            if (tbu.IsKeyDetailExisted(sendID))
            {
                this.errorLines = tbu.GetBackUpErrorLines(sendID);
                templateCode = tbu.GetTemplateCode(sendID);
            }
            tbu = null;
        }
        /// <summary>
        /// 解密文件，如果解密失败，返回原文件
        /// </summary>
        /// <param name="file">原文件</param>
        /// <returns></returns>
        private string decodeFile(string file)
        {
            // Output goes in the same folder, e.g. "ret.txt" becomes "ret__(已解密的明文文件).txt". A
            // failed decryption removes the partial output.
            string outfile = file;
            string fileName = System.IO.Path.GetFileNameWithoutExtension(file);
            string filePath = System.IO.Path.GetDirectoryName(file);
            // 新文件
            string newfile = System.IO.Path.Combine(filePath, fileName + "__(已解密的明文文件).txt");

            try
            {
                // The decrypted path replaces the original only when Decrypt returns without
                // throwing.
                Base64.Decrypt(file, newfile);
                outfile = newfile;
            }
            catch (Exception)
            {
                System.IO.File.Delete(newfile);
            }
            return outfile;
        }
        #endregion
    }
}
