/*
 * Drives a Windows Forms dialog that writes the results from a bank return text file back into a
 * spreadsheet source file for a batch of savings account openings. The user picks both files and
 * an account type. The write-back button validates the paths, asks for two confirmations, records
 * the type in mMode, locks the inputs and starts a BackgroundWorker. The worker passes the paths,
 * the decrypt checkbox, the error-code list and mMode to SavingBatchController.DoWriteBack, which
 * reports progress on a 0..10000 scale and may return a message. On completion the progress panel
 * is hidden, the controls are re-enabled and _isRunning is cleared; until then the flag blocks
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Obdevan.Telralin.BatchClient.SavingAccount.Data;
using Obdevan.Telralin.BatchClient.SavingAccount.Operations;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Obdevan.Telralin.BatchClient.Common.BeautyCtrl;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Forms
{
    public class SavingBatchReturnDealForm : Form
    {
        /// <summary>
        /// mMode是一个操作级别的变量
        /// 从进入批量开户回盘回写窗口开始，到回盘回写文件回写(自动回写或者手工回写)
        /// 为止，该变量有效
        /// </summary>
        private OpenAccountMode mMode;

        //错误码及错误描述
        SortedList _errorCodeList;
        //标识正在执行
        Boolean _isRunning;

        /// <summary>
        /// The list holds error codes and their descriptions. It is passed through unchanged to
        /// DoWriteBack.
        /// </summary>
        public SavingBatchReturnDealForm(SortedList list)
        {
            // Must run first, because every control touched below, including the progress bar and
            // panels, is created inside it.
            InitializeComponent();
            mMode = OpenAccountMode.Unknown;
            chkDecrypt.Checked = false;
            this._isRunning = false;
            this._errorCodeList = list;
            // The designer leaves Position at 100, so it is reset here to the start of the same
            // 0..10000 range that ProgressChanged expects.
            prgbWriteBack.Position = 0;
            prgbWriteBack.PositionMin = 0;
            prgbWriteBack.PositionMax = 10000;
            // The designer layout includes the progress panel. This single call collapses it at
            // start-up, so every later ShowProgress must be matched by exactly one HideProgress,
            // or the form and button panel drift by 50 pixels each time.
            HideProgress();
            CenterToParent();
        }

        private void btnSelectSrc_Click(object sender, EventArgs e)
        {
            // The filter's single entry covers exactly the three extensions that Check accepts, so
            // a file picked here passes the extension test.
            OpenFileDialog fd = new OpenFileDialog();
            fd.DefaultExt = "";
            fd.Filter = "EXCEL文件/WPS表格|*.xls;*.xlsx;*.et";
            fd.RestoreDirectory = true;
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                this.txtSrc.Text = fd.FileName;
            }
        }

        private void btnSelectReturn_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            // With DefaultExt "txt", a name typed without an extension gets ".txt" appended, which
            // keeps it in line with Check's rule. This dialog is shown without an owner, unlike
            // the source-file dialog.
            fd.DefaultExt = "txt";
            fd.Filter = "文本文档(*.txt)|*.txt";
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                this.txtReturn.Text = fd.FileName;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which is cancelled while _isRunning is true. This button
            // is also disabled during a run.
            this.Close();
        }

        /// <summary>
        /// The account type is taken from the radio buttons only here. mMode stays Unknown until
        /// the first write-back attempt. Cancelling either confirmation returns without starting,
        /// but mMode keeps the newly chosen value.
        /// </summary>
        private void btnWriteBack_Click(object sender, EventArgs e)
        {
            if (!Check())
            {
                return;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("温馨提示：");
            sb.AppendLine();
            // The three radio buttons share groupBox1, so at most one is checked, and the designer
            // checks rbtnCard. If none were checked, mMode would keep its previous value and the
            // prompt would carry no account type.
            if (rbtnCard.Checked)
            {
                mMode = OpenAccountMode.BatchOpenCard;
                sb.Append("请确认您选择的源文件是卡类账户的模板文件吗？");
            }
            else if (rbtnDeposit.Checked)
            {
                mMode = OpenAccountMode.BatchOpenDeposit;
                sb.Append("请确认您选择的源文件是存单类账户的模板文件吗？");
            }else if(rbtnPension.Checked){
                mMode = OpenAccountMode.BatchOpenPension;
                sb.Append("请确认您选择的源文件是个人养老金专用账户的模板文件吗？");
            }
            // This warning is appended directly after the question, with no line break between
            // them.
            sb.Append("在进行回盘回写前，请再次确认，如果选择有误，会直接影响回盘回写的信息。");
            sb.AppendLine();
            sb.Append("如果选择正确，请点击确定进行回写，否则重新选择。");

            // Two separate confirmations are needed: one that the template matches the chosen
            // account type, and one that the source file has been backed up.
            if (ClientMessageBox.Select(this, sb.ToString()) != DialogResult.OK)
            {
                return;
            }

            String message = "请先备份源文件，避免回盘回写失败导致源文件内容损坏。已备份源文件？";
            DialogResult _dr = ClientMessageBox.Select(this, message);
            if (_dr != DialogResult.OK)
            {
                return;
            }

            // The running flag and disabled controls must be set before the worker starts. DoWork
            // reads the text boxes and the checkbox, so they must not change mid-run, and the flag
            // blocks closing the window.
            _isRunning = true;
            SetCtrlState(false);
            ShowProgress();
            // RunWorkerAsync throws if the worker is already busy. Disabling btnWriteBack above is
            // what prevents a second start while a run is active.
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Validates in order: not blank, allowed extension, file exists. The source is checked
        /// before the return file, and focus goes to the first failing box.
        /// </summary>
        private Boolean Check()
        {
            // Surrounding spaces are trimmed here, and DoWork trims the same way, so validation
            // and processing see the same path.
            string srcFileName = this.txtSrc.Text.Trim();
            if (srcFileName.Length == 0)
            {
                ClientMessageBox.Info("请选择源文件。");
                this.txtSrc.Focus();
                return false;
            }
            //2018-11-15 按照担保方要求,源文件仅去掉只支持.xls的限制,可以支持office2007及WPS表格的.xlsx和.et文件
            String extName = System.IO.Path.GetExtension(srcFileName).ToLower();
            String[] arrExtName = { ".xls", ".xlsx", ".et" };
            // The extension is lower-cased first, so ".XLSX" passes. A path with no extension
            // yields an empty string and is rejected.
            if (System.Array.IndexOf<String>(arrExtName, extName) < 0)
            {
                ClientMessageBox.Info("源文件必须为excel文件或WPS表格，请确认。");
                this.txtSrc.Focus();
                return false;
            }
            // File.Exists also returns false for a directory path, so selecting a folder fails
            // here.
            if (!System.IO.File.Exists(srcFileName))
            {
                ClientMessageBox.Warn("源文件不存在，请重新选择。");
                this.txtSrc.Focus();
                return false;
            }
            string returnFileName = this.txtReturn.Text.Trim();
            if (returnFileName.Length == 0)
            {
                ClientMessageBox.Info("请选择银行返传文件。");
                this.txtReturn.Focus();
                return false;
            }
            extName = System.IO.Path.GetExtension(returnFileName).ToLower();
            // Only ".txt" passes, after lower-casing, so ".TXT" is accepted and ".text" or ".csv"
            // are rejected.
            if (extName.CompareTo(".txt") != 0)
            {
                ClientMessageBox.Info("银行返传文件必须为文本文件(txt)，请确认。");
                this.txtReturn.Focus();
                return false;
            }
            if (!System.IO.File.Exists(returnFileName))
            {
                ClientMessageBox.Warn("银行返传文件不存在，请重新选择。");
                this.txtReturn.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reverses ShowProgress. The button panel moves up and the form shrinks by the progress
        /// panel's height.
        /// </summary>
        private void HideProgress()
        {
            this.pnlProgress.Visible = false;
            // Resetting the bar here means the next ShowProgress starts from an empty bar even if
            // the last run ended at 100%.
            this.prgbWriteBack.Position = this.prgbWriteBack.PositionMin;

            // With the designer's 50-pixel progress panel and the buttons at top 192 during a run,
            // the button panel moves back to 142.
            this.pnlButton.Bounds = new System.Drawing.Rectangle(
                        pnlButton.Bounds.Left,
                        pnlButton.Bounds.Top - pnlProgress.Height,
                        pnlButton.Bounds.Width,
                        pnlButton.Bounds.Height);

            // The form's outer height shrinks by the same 50 pixels that ShowProgress added.
            this.Size = new System.Drawing.Size(
                        this.Size.Width,
                        this.Size.Height - pnlProgress.Size.Height);
        }

        /// <summary>
        /// Grows the form first, then puts the progress panel where the button panel was and pushes
        /// the buttons below it.
        /// </summary>
        private void ShowProgress()
        {
            // The form grows first so that the buttons pushed down in the next steps still fit
            // inside it.
            this.Size = new System.Drawing.Size(
                        this.Size.Width,
                        this.Size.Height + pnlProgress.Size.Height);

            // The progress panel takes the button panel's current top edge, so it sits where the
            // buttons were.
            pnlProgress.Bounds = new System.Drawing.Rectangle(
                        pnlButton.Bounds.Left,
                        pnlButton.Bounds.Top,
                        pnlProgress.Bounds.Width,
                        pnlProgress.Bounds.Height);

            // The button panel is pushed down by the progress panel's height. For example, a top
            // of 142 becomes 192.
            pnlButton.Bounds = new System.Drawing.Rectangle(
                        pnlButton.Bounds.Left,
                        pnlButton.Bounds.Top + pnlProgress.Height,
                        pnlButton.Bounds.Width,
                        pnlButton.Bounds.Height);

            this.prgbWriteBack.Position = this.prgbWriteBack.PositionMin;
            this.pnlProgress.Visible = true;
        }

        /// <summary>
        /// The radio buttons are not included, so they stay clickable during a run. mMode is
        /// already fixed by then.
        /// </summary>
        private void SetCtrlState(Boolean isEnabled)
        {
            // RunWorkerCompleted calls this with true on both paths, so the same seven controls
            // come back together.
            this.txtSrc.Enabled = isEnabled;
            this.txtReturn.Enabled = isEnabled;
            this.btnSelectSrc.Enabled = isEnabled;
            this.btnSelectReturn.Enabled = isEnabled;
            this.chkDecrypt.Enabled = isEnabled;
            this.btnWriteBack.Enabled = isEnabled;
            this.btnExit.Enabled = isEnabled;
        }

        /// <summary>
        /// This runs on a worker thread. It reads the text boxes and checkbox at the moment the run
        /// starts, and they are disabled for the rest of the run.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Exceptions from DoWriteBack are shown here, so RunWorkerCompleted then sees no
                // Error for them.
                SavingBatchController.Instance.DoWriteBack(
                    this.txtSrc.Text.Trim(),
                    this.txtReturn.Text.Trim(),
                    chkDecrypt.Checked,
                    _errorCodeList,
                    backgroundWorker,
                    e,
                    mMode);
            }
            catch (Exception ex)
            {
                ClientMessageBox.Warn(ex.Message);
            }
        }

        /// <summary>
        /// Progress runs on a 0..10000 scale to match PositionMax, so the label shows
        /// value*100/10000 with integer division. For example, 5678 shows as 56%.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value is used as-is, so DoWriteBack is expected to report within the bar's
            // 0..10000 range.
            this.prgbWriteBack.Position = e.ProgressPercentage;
            // Values up to 4000 (40%) count as the return-file parsing phase. Anything above is
            // the write-back into the source file.
            if (e.ProgressPercentage <= 4000)
            {
                this.prgbWriteBack.Text
                        = String.Format("正在解析回盘文件，当前进度：{0}%", e.ProgressPercentage * 100 / 10000);
            }
            else
            {
                this.prgbWriteBack.Text
                        = String.Format("正在回写源文件，当前进度：{0}%", e.ProgressPercentage * 100 / 10000);
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The bar is forced to 100% whether or not the work failed. Both branches restore the
            // layout and re-enable the controls.
            this.prgbWriteBack.Position = this.prgbWriteBack.PositionMax;
            this.prgbWriteBack.Text = "当前进度：100%";
            if (e.Error != null)
            {
                ClientMessageBox.Warn(e.Error.Message);
                HideProgress();
                this._isRunning = false;
                SetCtrlState(true);
            }
            else
            {
                // DoWriteBack is expected to leave e.Result as a string or null. Null or empty
                // shows no message.
                String msg = (String)e.Result;
                if (!String.IsNullOrEmpty(msg))
                {
                    ClientMessageBox.Info(msg);
                }
                // HideProgress runs after the message box, so the form stays locked with
                // _isRunning true until the user dismisses the message.
                HideProgress();
                this._isRunning = false;
                SetCtrlState(true);
            }
        }

        /// <summary>
        /// Blocks closing by any means while a write-back is in progress.
        /// </summary>
        private void StockpileOpenReturnDealForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._isRunning)
            {
                ClientMessageBox.Info("正在执行回盘回写，不能关闭窗口。");
                // Setting Cancel keeps the form open whatever triggered the close, including the
                // title-bar button and the Exit button.
                e.Cancel = true;
            }
        }

        private void StockpileOpenReturnDealForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (this._isRunning)
            {
                if (e.Alt && e.KeyCode == Keys.F4)
                {
                    ClientMessageBox.Info("正在执行回盘回写，不能关闭窗口。");
                }
                // Every key is swallowed while running, not only Alt+F4.
                e.Handled = true;
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds designer-created components that need disposal. It stays null when no such
        /// component is added.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base Form
        /// release its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. panel1 is docked at the top with 142 pixels, pnlProgress fills the
        /// middle with 50 pixels and pnlButton is docked at the bottom with 49 pixels, which adds
        /// up to the 241-pixel client height. The worker's three events and the form's FormClosing
        /// and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnPension = new System.Windows.Forms.RadioButton();
            this.rbtnDeposit = new System.Windows.Forms.RadioButton();
            this.rbtnCard = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.chkDecrypt = new System.Windows.Forms.CheckBox();
            this.txtSrc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectReturn = new System.Windows.Forms.Button();
            this.btnSelectSrc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReturn = new System.Windows.Forms.TextBox();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.prgbWriteBack = new Obdevan.Telralin.BatchClient.Common.BeautyCtrl.BeautyProgressBar();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnWriteBack = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 142);
            this.panel1.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnPension);
            this.groupBox1.Controls.Add(this.rbtnDeposit);
            this.groupBox1.Controls.Add(this.rbtnCard);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.chkDecrypt);
            this.groupBox1.Controls.Add(this.txtSrc);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnSelectReturn);
            this.groupBox1.Controls.Add(this.btnSelectSrc);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtReturn);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 129);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // rbtnPension
            // 
            this.rbtnPension.AutoSize = true;
            this.rbtnPension.Location = new System.Drawing.Point(306, 16);
            this.rbtnPension.Name = "rbtnPension";
            this.rbtnPension.Size = new System.Drawing.Size(95, 16);
            this.rbtnPension.TabIndex = 18;
            this.rbtnPension.TabStop = true;
            this.rbtnPension.Text = "个人养老金专用账户";
            this.rbtnPension.UseVisualStyleBackColor = true;
            // 
            // rbtnDeposit
            // 
            this.rbtnDeposit.AutoSize = true;
            this.rbtnDeposit.Location = new System.Drawing.Point(210, 16);
            this.rbtnDeposit.Name = "rbtnDeposit";
            this.rbtnDeposit.Size = new System.Drawing.Size(83, 16);
            this.rbtnDeposit.TabIndex = 18;
            this.rbtnDeposit.TabStop = true;
            this.rbtnDeposit.Text = "存单类账户";
            this.rbtnDeposit.UseVisualStyleBackColor = true;
            // 
            // rbtnCard
            // 
            this.rbtnCard.AutoSize = true;
            this.rbtnCard.Checked = true;
            this.rbtnCard.Location = new System.Drawing.Point(114, 16);
            this.rbtnCard.Name = "rbtnCard";
            this.rbtnCard.Size = new System.Drawing.Size(71, 16);
            this.rbtnCard.TabIndex = 17;
            this.rbtnCard.TabStop = true;
            this.rbtnCard.Text = "卡类账户";
            this.rbtnCard.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "批量开户类型：";
            // 
            // chkDecrypt
            // 
            this.chkDecrypt.AutoSize = true;
            this.chkDecrypt.Location = new System.Drawing.Point(111, 107);
            this.chkDecrypt.Name = "chkDecrypt";
            this.chkDecrypt.Size = new System.Drawing.Size(108, 16);
            this.chkDecrypt.TabIndex = 4;
            this.chkDecrypt.Text = "返传文件已解密";
            this.chkDecrypt.UseVisualStyleBackColor = true;
            // 
            // txtSrc
            // 
            this.txtSrc.Location = new System.Drawing.Point(111, 41);
            this.txtSrc.Name = "txtSrc";
            this.txtSrc.Size = new System.Drawing.Size(389, 21);
            this.txtSrc.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "源文件：";
            // 
            // btnSelectReturn
            // 
            this.btnSelectReturn.Location = new System.Drawing.Point(506, 77);
            this.btnSelectReturn.Name = "btnSelectReturn";
            this.btnSelectReturn.Size = new System.Drawing.Size(75, 23);
            this.btnSelectReturn.TabIndex = 3;
            this.btnSelectReturn.Text = "浏览...";
            this.btnSelectReturn.UseVisualStyleBackColor = true;
            this.btnSelectReturn.Click += new System.EventHandler(this.btnSelectReturn_Click);
            // 
            // btnSelectSrc
            // 
            this.btnSelectSrc.Location = new System.Drawing.Point(506, 39);
            this.btnSelectSrc.Name = "btnSelectSrc";
            this.btnSelectSrc.Size = new System.Drawing.Size(75, 23);
            this.btnSelectSrc.TabIndex = 1;
            this.btnSelectSrc.Text = "浏览...";
            this.btnSelectSrc.UseVisualStyleBackColor = true;
            this.btnSelectSrc.Click += new System.EventHandler(this.btnSelectSrc_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "银行返传文件：";
            // 
            // txtReturn
            // 
            this.txtReturn.Location = new System.Drawing.Point(111, 79);
            this.txtReturn.Name = "txtReturn";
            this.txtReturn.Size = new System.Drawing.Size(389, 21);
            this.txtReturn.TabIndex = 2;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // pnlProgress
            // 
            this.pnlProgress.Controls.Add(this.prgbWriteBack);
            this.pnlProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgress.Location = new System.Drawing.Point(0, 142);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(608, 50);
            this.pnlProgress.TabIndex = 14;
            // 
            // prgbWriteBack
            // 
            this.prgbWriteBack.BackGroundColor = System.Drawing.Color.White;
            this.prgbWriteBack.BarBorderColor = System.Drawing.Color.Lime;
            this.prgbWriteBack.BarCenterColor = System.Drawing.Color.Blue;
            this.prgbWriteBack.GradualStyle = Obdevan.Telralin.BatchClient.Common.BeautyCtrl.GradualType.Center;
            this.prgbWriteBack.Location = new System.Drawing.Point(31, 11);
            this.prgbWriteBack.Name = "prgbWriteBack";
            this.prgbWriteBack.Position = 100;
            this.prgbWriteBack.PositionMax = 10000;
            this.prgbWriteBack.PositionMin = 0;
            this.prgbWriteBack.Size = new System.Drawing.Size(546, 29);
            this.prgbWriteBack.StepDistance = 0;
            this.prgbWriteBack.TabIndex = 0;
            this.prgbWriteBack.TextColor = System.Drawing.Color.Red;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnExit);
            this.pnlButton.Controls.Add(this.btnWriteBack);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 192);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(608, 49);
            this.pnlButton.TabIndex = 13;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(514, 14);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出(&E)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnWriteBack
            // 
            this.btnWriteBack.Location = new System.Drawing.Point(397, 14);
            this.btnWriteBack.Name = "btnWriteBack";
            this.btnWriteBack.Size = new System.Drawing.Size(75, 23);
            this.btnWriteBack.TabIndex = 0;
            this.btnWriteBack.Text = "回写(&W)";
            this.btnWriteBack.UseVisualStyleBackColor = true;
            this.btnWriteBack.Click += new System.EventHandler(this.btnWriteBack_Click);
            // 
            // SavingBatchReturnDealForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 241);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "SavingBatchReturnDealForm";
            this.Text = "储蓄批量开户回盘回写";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockpileOpenReturnDealForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockpileOpenReturnDealForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer-owned control references, assigned in InitializeComponent and used by the
        /// handlers above.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkDecrypt;
        private System.Windows.Forms.TextBox txtSrc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSelectReturn;
        private System.Windows.Forms.Button btnSelectSrc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtReturn;
        /// <summary>
        /// Reports progress, but cancellation support is not enabled, so a run cannot be cancelled
        /// from this form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.RadioButton rbtnPension;
        private System.Windows.Forms.RadioButton rbtnDeposit;
        private System.Windows.Forms.RadioButton rbtnCard;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlProgress;
        /// <summary>
        /// A custom progress bar with Position, PositionMin, PositionMax and a Text overlay. The
        /// form drives it on the 0..10000 scale.
        /// </summary>
        private Obdevan.Telralin.BatchClient.Common.BeautyCtrl.BeautyProgressBar prgbWriteBack;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnWriteBack;
    }
}
