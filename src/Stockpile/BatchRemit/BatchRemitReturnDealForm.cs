/*
 * A dialog that collects a source workbook, a bank return file and an already-decrypted flag, then
 * runs BatchRemitController.DoWriteBack on a BackgroundWorker. Before starting, the click handler
 * validates both paths and asks the user to confirm a backup. While the worker runs, _isRunning
 * blocks closing and the input controls are disabled. The progress bar uses the controller's
 * 0–10000 scale. The completion handler shows the result message and restores the layout and
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using Stockpile.Common;
using Stockpile.Common.Import;
using Obdevan.Gab.Common.Utility;
using Obdevan.Gab.Common.Excel;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Stockpile.Common.Generate;

namespace Stockpile.BatchRemit
{
    public partial class BatchRemitReturnDealForm : Form
    {
        /// <summary>
        /// Passed to DoWriteBack, where numeric status codes from the return file are looked up for
        /// their descriptions.
        /// </summary>
        private SortedList _errorCodeList; //错误码表
        /// <summary>
        /// Set before the worker starts and cleared only in RunWorkerCompleted; the closing and key
        /// handlers read it.
        /// </summary>
        private bool _isRunning;  //当前是否在执行处理
        
        public BatchRemitReturnDealForm(SortedList list)
        {
            InitializeComponent();
            chkDecrypt.Checked = false;
            _isRunning = false;

            _errorCodeList = list;
            prgbWriteBack.Position = 0;
            prgbWriteBack.PositionMin = 0;
            // The 0–10000 range matches the values DoWriteBack reports.
            prgbWriteBack.PositionMax = 10000;
            // The designer layout includes the progress panel, so this call shrinks the form by
            // its height to start in the idle layout.
            HideProgress();
            CenterToParent();
        }


        private void btnSelectSrc_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileOpen = new OpenFileDialog();
            fileOpen.DefaultExt = "";
            fileOpen.Filter = "EXCEL文件/WPS表格|*.xls;*.xlsx;*.et";
            fileOpen.RestoreDirectory = true;
            if (fileOpen.ShowDialog(this) == DialogResult.OK)
            {
                txtSrc.Text = fileOpen.FileName;
            }
        }

        private void btnSelectReturn_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileOpen = new OpenFileDialog();
            fileOpen.DefaultExt = "txt";
            fileOpen.Filter = "文本文档(*.txt)|*.txt";
            fileOpen.RestoreDirectory = true;
            if (fileOpen.ShowDialog() == DialogResult.OK)
            {
                txtReturn.Text = fileOpen.FileName;
            }
        }

   
        /// <summary>
        /// Order: validate, confirm the backup, then lock the UI before RunWorkerAsync, so no input
        /// can change while the worker reads the text boxes.
        /// </summary>
        private void btnWriteBack_Click(object sender, EventArgs e)
        {
            if (!Check())
            {
                return;
            }
            if (ClientMessageBox.Select(this, "请先备份源文件，避免回盘回写失败导致源文件内容损坏。已备份源文件？") != DialogResult.OK)
            {
                return;
            }
            _isRunning = true;
            SetCtrlState(false);
            ShowProgress();
            backgroundWorker.RunWorkerAsync();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 校验

        /// <summary>
        /// Each failed check shows a message, focuses the offending box and returns false. For each
        /// path it checks, in order: empty, wrong extension, missing file. Extensions are
        /// lowercased first, so ".XLSX" is accepted.
        /// </summary>
        private bool Check()
        {
            string srcFile = txtSrc.Text.Trim();
            if (srcFile.Length == 0)
            {
                ClientMessageBox.Info("请选择源文件。");
                txtSrc.Focus();
                return false;
            }

            string ext = Path.GetExtension(srcFile).ToLower();
            string[] excelExtension = new string[] { ".xls", ".xlsx", ".et" };
            if (Array.IndexOf(excelExtension, ext) < 0)
            {
                ClientMessageBox.Info("源文件必须为excel文件或WPS表格，请确认。");
                txtSrc.Focus();
                return false;
            }
            if (!File.Exists(srcFile))
            {
                ClientMessageBox.Warn("源文件不存在，请重新选择。");
                txtSrc.Focus();
                return false;
            }

            string returnFile = txtReturn.Text.Trim();
            if (returnFile.Length == 0)
            {
                ClientMessageBox.Info("请选择银行返传文件。");
                txtReturn.Focus();
                return false;
            }
            ext = Path.GetExtension(returnFile).ToLower();
            if (ext.CompareTo(".txt") != 0)
            {
                ClientMessageBox.Info("银行返传文件必须为文本文件(txt)，请确认。");
                txtReturn.Focus();
                return false;
            }
            if (!File.Exists(returnFile))
            {
                ClientMessageBox.Warn("银行返传文件不存在，请重新选择。");
                txtReturn.Focus();
                return false;
            }

            return true;
        }

        #endregion

        #region 其他函数
        /// <summary>
        /// Each call moves the button panel up and shrinks the form by the progress panel's height
        /// from their current values. Calls must therefore alternate with ShowProgress, or the
        /// layout drifts by that height each time.
        /// </summary>
        private void HideProgress()
        {
            pnlProgress.Visible = false;
            prgbWriteBack.Position = prgbWriteBack.PositionMin;
            pnlButton.Bounds = new Rectangle(pnlButton.Bounds.Left, pnlButton.Bounds.Top - pnlProgress.Height, pnlButton.Bounds.Width, pnlButton.Bounds.Height);
            Size = new Size(Size.Width, Size.Height - pnlProgress.Size.Height);
        }

        /// <summary>
        /// This reverses HideProgress: the form grows, the progress panel takes the button panel's
        /// old place and the button panel moves down by the panel's height.
        /// </summary>
        private void ShowProgress()
        {
            Size = new Size(Size.Width, Size.Height + pnlProgress.Size.Height);
            pnlProgress.Bounds = new Rectangle(pnlButton.Bounds.Left, pnlButton.Bounds.Top, pnlProgress.Bounds.Width, pnlProgress.Bounds.Height);
            pnlButton.Bounds = new Rectangle(pnlButton.Bounds.Left, pnlButton.Bounds.Top + pnlProgress.Height, pnlButton.Bounds.Width, pnlButton.Bounds.Height);
            prgbWriteBack.Position = prgbWriteBack.PositionMin;
            pnlProgress.Visible = true;
        }

        private void SetCtrlState(Boolean isEnabled)
        {
            txtSrc.Enabled = isEnabled;
            txtReturn.Enabled = isEnabled;
            btnSelectSrc.Enabled = isEnabled;
            btnSelectReturn.Enabled = isEnabled;
            chkDecrypt.Enabled = isEnabled;
            btnWriteBack.Enabled = isEnabled;
            btnExit.Enabled = isEnabled;
        }
        #endregion


        #region 后台线程处理
        /// <summary>
        /// DoWriteBack reports problems through e.Result. An exception is caught and shown here
        /// instead of reaching e.Error, so completion then sees a null Result and shows no second
        /// message.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BatchRemitController.Instance.DoWriteBack(txtSrc.Text.Trim(), txtReturn.Text.Trim(), chkDecrypt.Checked, _errorCodeList, backgroundWorker, e);
            }
            catch (Exception ex)
            {
                ClientMessageBox.Warn(ex.Message);
            }
        }

        /// <summary>
        /// Values are on the 0–10000 scale and shown as percentages. For example, 4000 gives 40%
        /// with the parsing text, and 7000 gives 70% with the writing text.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            prgbWriteBack.Position = e.ProgressPercentage;
            if (e.ProgressPercentage <= 4000)
            {
                prgbWriteBack.Text = string.Format("正在解析回盘文件，当前进度：{0}%", e.ProgressPercentage * 100 / 10000);
            }
            else
            {
                prgbWriteBack.Text = string.Format("正在回写源文件，当前进度：{0}%", e.ProgressPercentage * 100 / 10000);
            }
        }

        /// <summary>
        /// The bar is set to full before any outcome check. Both paths restore the layout, clear
        /// _isRunning and re-enable the controls.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            prgbWriteBack.Position = 10000;
            prgbWriteBack.Text = "当前进度：100%";
            if (e.Error != null)
            {
                ClientMessageBox.Warn(e.Error.Message);
                HideProgress();
                _isRunning = false;
                SetCtrlState(true);
                return;

            }
            string message = (string)e.Result;
            if (!string.IsNullOrEmpty(message))
            {
                ClientMessageBox.Info(message);
            }

            HideProgress();
            _isRunning = false;
            SetCtrlState(true);
        }
        #endregion

        #region 禁止取消操作
        /// <summary>
        /// Cancels any close attempt while the write-back runs, including the title-bar button.
        /// </summary>
        private void StockpileOpenReturnDealForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isRunning)
            {
                ClientMessageBox.Info("正在执行回盘回写，不能关闭窗口。");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// While running, every key event is marked handled; Alt+F4 additionally shows the reason.
        /// </summary>
        private void StockpileOpenReturnDealForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (_isRunning)
            {
                if (e.Alt && e.KeyCode == Keys.F4)
                {
                    ClientMessageBox.Info("正在执行回盘回写，不能关闭窗口。");                
                }
                e.Handled = true;
            }
            
        }
        #endregion
    }
}
