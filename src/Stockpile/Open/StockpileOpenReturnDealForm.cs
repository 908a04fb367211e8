using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using System.IO;
using Obdevan.Telralin.BatchClient.Common.BeautyCtrl;


namespace Stockpile.Open
{
    /// <summary>
    /// 积存金批量开户回盘回写
    /// </summary>
    public class StockpileOpenReturnDealForm : Form
    {
        private System.ComponentModel.IContainer components;

        private Label label1;
        private Button btnSelectSrc;
        private TextBox txtSrc;
        private Label label2;
        private Button btnSelectReturn;
        private TextBox txtReturn;
        private Button btnWriteBack;
        private Button btnExit;
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        private Panel panel1;
        private Panel pnlButton;
        private Panel pnlProgress;
        private BeautyProgressBar prgbWriteBack;

        private SortedList _errorCodeList;
        private bool _isRunning;
        private GroupBox groupBox1;




        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectSrc = new System.Windows.Forms.Button();
            this.txtSrc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelectReturn = new System.Windows.Forms.Button();
            this.txtReturn = new System.Windows.Forms.TextBox();
            this.btnWriteBack = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.prgbWriteBack = new Obdevan.Telralin.BatchClient.Common.BeautyCtrl.BeautyProgressBar();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "源文件：";
            // 
            // btnSelectSrc
            // 
            this.btnSelectSrc.Location = new System.Drawing.Point(506, 19);
            this.btnSelectSrc.Name = "btnSelectSrc";
            this.btnSelectSrc.Size = new System.Drawing.Size(75, 23);
            this.btnSelectSrc.TabIndex = 1;
            this.btnSelectSrc.Text = "浏览...";
            this.btnSelectSrc.UseVisualStyleBackColor = true;
            this.btnSelectSrc.Click += new System.EventHandler(this.btnSelectSrc_Click);
            // 
            // txtSrc
            // 
            this.txtSrc.Location = new System.Drawing.Point(111, 21);
            this.txtSrc.Name = "txtSrc";
            this.txtSrc.Size = new System.Drawing.Size(389, 21);
            this.txtSrc.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "银行返传文件：";
            // 
            // btnSelectReturn
            // 
            this.btnSelectReturn.Location = new System.Drawing.Point(506, 57);
            this.btnSelectReturn.Name = "btnSelectReturn";
            this.btnSelectReturn.Size = new System.Drawing.Size(75, 23);
            this.btnSelectReturn.TabIndex = 3;
            this.btnSelectReturn.Text = "浏览...";
            this.btnSelectReturn.UseVisualStyleBackColor = true;
            this.btnSelectReturn.Click += new System.EventHandler(this.btnSelectReturn_Click);
            // 
            // txtReturn
            // 
            this.txtReturn.Location = new System.Drawing.Point(111, 59);
            this.txtReturn.Name = "txtReturn";
            this.txtReturn.Size = new System.Drawing.Size(389, 21);
            this.txtReturn.TabIndex = 2;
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
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 141);
            this.panel1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSrc);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnSelectReturn);
            this.groupBox1.Controls.Add(this.btnSelectSrc);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtReturn);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 128);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnExit);
            this.pnlButton.Controls.Add(this.btnWriteBack);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 190);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(608, 49);
            this.pnlButton.TabIndex = 6;
            // 
            // pnlProgress
            // 
            this.pnlProgress.Controls.Add(this.prgbWriteBack);
            this.pnlProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgress.Location = new System.Drawing.Point(0, 141);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(608, 49);
            this.pnlProgress.TabIndex = 7;
            // 
            // prgbWriteBack
            // 
            this.prgbWriteBack.BackGroundColor = System.Drawing.Color.White;
            this.prgbWriteBack.BarBorderColor = System.Drawing.Color.Lime;
            this.prgbWriteBack.BarCenterColor = System.Drawing.Color.Blue;
            this.prgbWriteBack.GradualStyle = Obdevan.Telralin.BatchClient.Common.BeautyCtrl.GradualType.Middle;
            this.prgbWriteBack.Location = new System.Drawing.Point(31, 9);
            this.prgbWriteBack.Name = "prgbWriteBack";
            this.prgbWriteBack.Position = 100;
            this.prgbWriteBack.PositionMax = 10000;
            this.prgbWriteBack.PositionMin = 0;
            this.prgbWriteBack.Size = new System.Drawing.Size(546, 29);
            this.prgbWriteBack.StepDistance = ((byte)(0));
            this.prgbWriteBack.TabIndex = 0;
            this.prgbWriteBack.TextColor = System.Drawing.Color.Red;
            // 
            // StockpileOpenReturnDealForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 239);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "StockpileOpenReturnDealForm";
            this.Text = "积存金批量开户回盘回写";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockpileOpenReturnDealForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockpileOpenReturnDealForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.pnlProgress.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        #region Event
        /// <summary>
        /// 向窗体传递自主银行专用错误码。用来显示各异常行原因
        /// </summary>
        /// <param name="list">包括key：错误码；value：错误原因</param>
        public StockpileOpenReturnDealForm(SortedList list)
        {
            this.InitializeComponent();

            this._isRunning = false;
            this._errorCodeList = list;
            // InitializeComponent sets Position to 100. Reset it so the bar starts empty on the
            // same 0 to 10000 scale.
            this.prgbWriteBack.Position = 0;
            this.prgbWriteBack.PositionMin = 0;
            this.prgbWriteBack.PositionMax = 10000;
            // The form starts with the progress row collapsed. From here on, each ShowProgress
            // must be paired with one HideProgress.
            this.HideProgress();

            //居中
            this.CenterToParent();
        }

        private void btnSelectSrc_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = "";
            fileDialog.Filter = "EXCEL文件/WPS表格|*.xls;*.xlsx;*.et";
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtSrc.Text = fileDialog.FileName;
            }
        }

        private void btnSelectReturn_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = "txt";
            fileDialog.Filter = "文本文档(*.txt)|*.txt";
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                txtReturn.Text = fileDialog.FileName;
            }
        }

        private void btnWriteBack_Click(object sender, EventArgs e)
        {
            //检查输入合法性
            if (!this.Check())
                return;

            //确认已备份源文件
            if (ClientMessageBox.Select(this, "请先备份源文件，避免回盘回写失败导致源文件内容损坏。已备份源文件？") != DialogResult.OK)
                return;

            // Set this before starting the worker so that FormClosing and KeyDown already refuse
            // to close while it runs.
            this._isRunning = true;

            // Disabling the write-back button keeps a second RunWorkerAsync from starting while
            // the worker is busy. BackgroundWorker throws in that case.
            this.SetCtrlState(false);
            this.ShowProgress();

            this.backgroundWorker.RunWorkerAsync();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Each path is checked in order: empty, then extension, then existence. The first failure
        /// focuses the offending box and stops the check.
        /// </summary>
        private Boolean Check()
        {
            string source = this.txtSrc.Text.Trim();
            if (source.Length == 0)
            {
                ClientMessageBox.Info("请选择源文件。");
                this.txtSrc.Focus();
                return false;
            }
            // The extension is lower-cased first, so ".XLSX" matches the list.
            string sourceExtension = Path.GetExtension(source).ToLower();
            string[] excelExtension = new string[] { ".xls", ".xlsx", ".et" };
            if (Array.IndexOf(excelExtension, sourceExtension) < 0)
            {
                ClientMessageBox.Info("源文件必须为excel文件或WPS表格，请确认。");
                this.txtSrc.Focus();
                return false;
            }
            if (!File.Exists(source))
            {
                ClientMessageBox.Warn("源文件不存在，请重新选择。");
                this.txtSrc.Focus();
                return false;
            }

            string bankReturn = this.txtReturn.Text.Trim();
            if (bankReturn.Length == 0)
            {
                ClientMessageBox.Info("请选择银行返传文件。");
                this.txtReturn.Focus();
                return false;
            }
            string bankReturnExtension = Path.GetExtension(bankReturn).ToLower();
            if (bankReturnExtension.CompareTo(".txt") != 0)
            {
                ClientMessageBox.Info("银行返传文件必须为文本文件(txt)，请确认。");
                this.txtReturn.Focus();
                return false;
            }
            if (!File.Exists(bankReturn))
            {
                ClientMessageBox.Warn("银行返传文件不存在，请重新选择。");
                this.txtReturn.Focus();
                return false;
            }

            return true;
        }


        private void HideProgress()
        {
            this.pnlProgress.Visible = false;
            this.prgbWriteBack.Position = this.prgbWriteBack.PositionMin;
            // HideProgress and ShowProgress shift the buttons and resize the form by the progress
            // panel's height. They must be called alternately, or the form shrinks or grows by
            // that height again.
            this.pnlButton.Bounds = new Rectangle(this.pnlButton.Bounds.Left, this.pnlButton.Bounds.Top - this.pnlProgress.Height, this.pnlButton.Bounds.Width, this.pnlButton.Bounds.Height);
            this.Size = new Size(this.Size.Width, this.Size.Height - this.pnlProgress.Size.Height);
        }

        private void ShowProgress()
        {
            // Grow the form first, put the progress panel where the buttons were, then move the
            // buttons down by the same height.
            this.Size = new Size(this.Size.Width, this.Size.Height + this.pnlProgress.Size.Height);
            this.pnlProgress.Bounds = new Rectangle(this.pnlButton.Bounds.Left, this.pnlButton.Bounds.Top, this.pnlProgress.Bounds.Width, this.pnlProgress.Bounds.Height);
            this.pnlButton.Bounds = new Rectangle(this.pnlButton.Bounds.Left, this.pnlButton.Bounds.Top + this.pnlProgress.Height, this.pnlButton.Bounds.Width, this.pnlButton.Bounds.Height);
            this.prgbWriteBack.Position = this.prgbWriteBack.PositionMin;
            this.pnlProgress.Visible = true;
        }

        private void SetCtrlState(Boolean isEnabled)
        {
            this.txtSrc.Enabled = isEnabled;
            this.txtReturn.Enabled = isEnabled;
            this.btnSelectSrc.Enabled = isEnabled;
            this.btnSelectReturn.Enabled = isEnabled;
            this.btnWriteBack.Enabled = isEnabled;
            this.btnExit.Enabled = isEnabled;
        }


        #endregion

        #region Background worker

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The controller receives the worker and the event args so it can report progress
                // on the 0 to 10000 scale and set the result string.
                StockpileOpenController.Instance.DoWriteBack(txtSrc.Text.Trim(), txtReturn.Text.Trim(),
                    this._errorCodeList, this.backgroundWorker, e);
            }
            catch (Exception ex)
            {
                ClientMessageBox.Warn(ex.Message);
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress runs on a 0 to 10000 scale, not 0 to 100, matching PositionMax. Up to 4000
            // (40%) the text reads as parsing the return file; above that it reads as writing
            // back. For example, 5500 shows "55%" in the write-back text.
            this.prgbWriteBack.Position = e.ProgressPercentage;
            if (e.ProgressPercentage <= 4000)
            {
                this.prgbWriteBack.Text = string.Format("正在解析回盘文件，当前进度：{0}%", e.ProgressPercentage * 100 / 10000);
            }
            else
            {
                this.prgbWriteBack.Text = string.Format("正在回写源文件，当前进度：{0}%", e.ProgressPercentage * 100 / 10000);
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //无论成功或取消或异常，都100%
            this.prgbWriteBack.Position = 10000;
            this.prgbWriteBack.Text = "当前进度：100%";


            //异常处理，隐去进度条，允许操作
            if (e.Error != null)
            {
                ClientMessageBox.Warn(e.Error.Message);
                this.HideProgress();
                this._isRunning = false;
                this.SetCtrlState(true);
                return;
            }

            // A null or empty result means the user cancelled, so no message is shown.
            string result = (string)e.Result;
            //对于用户取消作业（返回空）
            if (!string.IsNullOrEmpty(result))
            {
                ClientMessageBox.Info(result);
            }

            //隐去进度条，允许操作
            this.HideProgress();
            this._isRunning = false;
            this.SetCtrlState(true);
        }

        private void StockpileOpenReturnDealForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This covers every close path, including the title bar button, since the exit button
            // is already disabled while running.
            if (this._isRunning)
            {
                ClientMessageBox.Info("正在执行回盘回写，不能关闭窗口。");
                e.Cancel = true;
            }
        }

        private void StockpileOpenReturnDealForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (this._isRunning)
            {
                if (e.Alt && e.KeyCode == Keys.F4)
                    ClientMessageBox.Info("正在执行回盘回写，不能关闭窗口。");
                // While running, every key is marked handled. Only Alt+F4 gets an explanation.
                e.Handled = true;
            }
        }

        #endregion
    }
}
