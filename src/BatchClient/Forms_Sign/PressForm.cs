/*
 * Builds a list of files in a bound data table, lets the user tick rows, and encrypts and
 * compresses each ticked file into a zip beside it on a background thread while the grid shows
 * each row's outcome. The file and folder buttons append rows to tblPress, which the grid displays
 * through the binding source, and the select buttons change each row's CheckState. The OK button
 * resets the ticked rows, disables the controls and starts Press through the doPress delegate's
 * BeginInvoke. Press walks the table, hands each file to an IPresser and posts results through
 * ShowPressInfoTable, ShowRunInfo and ReportResult, which move to the UI thread when needed.
 * ThreadOver runs when Press returns and re-enables the controls, and iAsyncResult lets
 * FormClosing refuse to close while a run is unfinished.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using Obdevan.Telralin.BatchClient.Common.Presser;
using BatchClient.FileWriter;
using Obdevan.Gab.Common.Forms;
using NLog;
#endregion

namespace BatchClient.Forms_Sign
{
    public partial class PressForm : Form
    {
        private Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Binds tblPress to the designer's data set table, ticks the overwrite option by default
        /// and points each delegate field at its method; btnOK_Click only starts a run when doPress
        /// is set.
        /// </summary>
        public PressForm()
        {
            InitializeComponent();
            tblPress = pressDataSet.PressInfo;
            chkCover.Checked = true;
            iAsyncResult = null;
            this.doPress += new DoPress(Press);
            this.setRunInfo += new SetRunInfo(ShowRunInfo);
            this.setPressInfoTable += new SetPressInfoTable(ShowPressInfoTable);
            this.report += new Report(ReportResult);
        }

        /// <summary>
        /// Rows shown in the grid through pressInfoBindingSource; the click handlers and Press read
        /// and write it directly.
        /// </summary>
        PressDataSet.PressInfoDataTable tblPress;       //加密压缩文件列表
        /// <summary>
        /// Created the first time a file reaches the pressing step, then kept for later runs of
        /// this form.
        /// </summary>
        IPresser presser;
        /// <summary>
        /// Handle of the current background run; it is null before any run or after btnOK_Click
        /// stops at a check, and either case lets the form close.
        /// </summary>
        IAsyncResult iAsyncResult;
        delegate void DoPress();
        DoPress doPress;
        delegate void SetRunInfo(string info, bool isVisible);
        SetRunInfo setRunInfo;
        delegate void SetPressInfoTable(DataGridViewRow row,
            string result, string destiny, System.Drawing.Color color);
        SetPressInfoTable setPressInfoTable;
        delegate void Report(int total, int succCount, int coverCount);
        Report report;

        /// <summary>
        /// 打开查找源文件对话框
        /// </summary>
        private void btnChooseSrcFile_Click(object sender, EventArgs e)
        {
            // Puts the process's current directory back after the dialog closes, so picking files
            // does not change it.
            dlgOpenFile.RestoreDirectory = true;
            if (dlgOpenFile.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                PressDataSet.PressInfoRow pressInfoRow;
                foreach (string file in dlgOpenFile.FileNames)
                {
                    pressInfoRow = tblPress.NewPressInfoRow();
                    pressInfoRow.CheckState = true;
                    // Ids follow the table's row count, which rises with each Add: with three rows
                    // listed, the picked files get 4, 5 and so on.
                    pressInfoRow.Id = tblPress.Rows.Count + 1;
                    pressInfoRow.Source = file;
                    pressInfoRow.Destiny = string.Empty;
                    pressInfoRow.Result = "未处理";
                    tblPress.Rows.Add(pressInfoRow);
                }
            }
        }

        /// <summary>
        /// 打开查找文件夹对话框
        /// </summary>
        private void btnChooseSrcDir_Click(object sender, EventArgs e)
        {
            if (dlgSelectFolder.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string dir = dlgSelectFolder.SelectedPath;
                // Takes every file in the folder and all its subfolders with no filter; files
                // already listed are added again as new rows.
                string[] files = Directory.GetFiles(dir, @"*", SearchOption.AllDirectories);
                // An empty folder tree adds nothing and only shows a message.
                if (files.Length == 0)
                {
                    MessageBox.Show(this, "该文件夹没有任何文件。", "提示");
                    return;
                }

                PressDataSet.PressInfoRow pressInfoRow;
                foreach (string file in files)
                {
                    pressInfoRow = tblPress.NewPressInfoRow();
                    pressInfoRow.CheckState = true;
                    pressInfoRow.Id = tblPress.Rows.Count + 1;
                    pressInfoRow.Source = file;
                    pressInfoRow.Destiny = string.Empty;
                    pressInfoRow.Result = "未处理";
                    tblPress.Rows.Add(pressInfoRow);
                }
            }
        }

        /// <summary>
        /// Select takes 1 to tick all, 2 to invert and 3 to untick all; any other value changes
        /// nothing.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            Select(1);
        }

        private void btnReverseSelect_Click(object sender, EventArgs e)
        {
            Select(2);
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            Select(3);
        }

        /// <summary>
        /// 执行压缩操作
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cleared first so that, if a check below stops the run, FormClosing treats the form
            // as idle.
            iAsyncResult = null;
            if (dgvPressInfo.Rows.Count == 0)
            {
                SimpleMessageBox.Info("请先选择要加密压缩的文件。");
                return;
            }

            //加入待压缩的行
            List<PressDataSet.PressInfoRow> presRows = new List<PressDataSet.PressInfoRow>();
            PressDataSet.PressInfoRow presRow;
            // Each ticked row is reset to the unprocessed text with a blank archive path and a
            // black result colour, so results from an earlier run don't linger; unticked rows keep
            // theirs.
            foreach (DataGridViewRow row in dgvPressInfo.Rows)
            {
                // Each grid row's bound item is a DataRowView over a typed PressInfoRow, and the
                // casts reach that row.
                presRow = (row.DataBoundItem as DataRowView).Row as PressDataSet.PressInfoRow;
                if (presRow.CheckState)
                {
                    presRow.Destiny = string.Empty;
                    presRow.Result = "未处理";
                    row.Cells["dealResult"].Style.ForeColor = System.Drawing.Color.Black;
                    presRows.Add(presRow);
                }
            }
            if (presRows.Count == 0)
            {
                MessageBox.Show(this, "请在列表中勾选要加密压缩的文件。", "提示");
                return;
            }

            //启动加密压缩操作
            if (doPress != null)
            {
                try
                {
                    // Controls are disabled before the run starts and only re-enabled by
                    // ThreadOver, so the list can't be edited and no second run can start
                    // meanwhile.
                    SetCtrlState(false);
                    // Runs Press on a thread pool thread and calls ThreadOver there when it
                    // returns; the catch below covers only a failure to start, not errors inside
                    // Press.
                    iAsyncResult = doPress.BeginInvoke(new AsyncCallback(ThreadOver), null);
                }
                catch (Exception d)
                {
                    log.Error(d.Message);
                    SimpleMessageBox.Error(d.Message);  //有可线程异常
                }
            }
        }

        /// <summary>
        /// 设置列表中各行的勾选状态
        /// </summary>
        private void Select(int type)
        {
            PressDataSet.PressInfoRow presRow;
            foreach (DataGridViewRow row in dgvPressInfo.Rows)
            {
                presRow = (row.DataBoundItem as DataRowView).Row as PressDataSet.PressInfoRow;   //数据行对象
                switch (type)
                {
                    case 1:    //全选
                        {
                            if (!presRow.CheckState)
                            {
                                presRow.CheckState = true;
                            }
                            break;
                        }
                    case 2:    //反选
                        {
                            // Inverting flips every row: ticked, unticked, ticked becomes
                            // unticked, ticked, unticked.
                            presRow.CheckState = !presRow.CheckState;
                            break;
                        }
                    case 3:    //全不选
                        {
                            if (presRow.CheckState)
                            {
                                presRow.CheckState = false;
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        //设置控件的状态
        delegate void SetState(bool state);
        private void SetCtrlState(bool state)
        {
            // Called from both threads: off the UI thread it queues itself with BeginInvoke and
            // returns at once, so the change is applied later on the UI thread.
            if (this.InvokeRequired)
            {
                SetState setState = new SetState(SetCtrlState);
                this.BeginInvoke(setState, state);
            }
            else
            {
                btnChooseSrcDir.Enabled = state;
                btnChooseSrcFile.Enabled = state;
                btnOK.Enabled = state;
                btnSelectAll.Enabled = state;
                btnReverseSelect.Enabled = state;
                btnSelectNone.Enabled = state;
                chkCover.Enabled = state;
                // Locks the tick column during a run, so ticks can't change while Press is reading
                // them.
                checkBox.ReadOnly = !state;
            }
        }

        //设置操作的提示信息
        private void ShowRunInfo(string info, bool isVisible)
        {
            // Same hand-off to the UI thread as SetCtrlState; the label shows which ticked file is
            // being pressed.
            if (this.InvokeRequired)
            {
                SetRunInfo setRunInfo = new SetRunInfo(ShowRunInfo);
                this.BeginInvoke(setRunInfo, info, isVisible);
            }
            else
            {
                lblPressInfo.Visible = isVisible;
                lblPressInfo.Text = info;
            }
        }

        //设置DataGridView表格的单元格的值和颜色
        private void ShowPressInfoTable(DataGridViewRow row,
            string result, string destiny, System.Drawing.Color color)
        {
            if (this.InvokeRequired)
            {
                SetPressInfoTable setPressInfo = new SetPressInfoTable(ShowPressInfoTable);
                this.BeginInvoke(setPressInfo, row, result, destiny, color);
            }
            else
            {
                // Writes to the data row rather than the cell, so the bound grid shows the new
                // result and archive path; only the colour is set on the cell style.
                PressDataSet.PressInfoRow presRow = (row.DataBoundItem as DataRowView).Row as PressDataSet.PressInfoRow;
                presRow.Result = result;
                presRow.Destiny = destiny;
                row.Cells["dealResult"].Style.ForeColor = color;
            }
        }

        //线程结束执行的操作
        private void ThreadOver(IAsyncResult iar)
        {
            // The started delegate is recovered from the remoting AsyncResult so EndInvoke can be
            // called on it, which completes the call and rethrows any exception Press let escape.
            AsyncResult ar = (System.Runtime.Remoting.Messaging.AsyncResult)iar;
            DoPress thread = (DoPress)ar.AsyncDelegate;
            thread.EndInvoke(iar);

            //隐藏控件上的提示信息
            ShowRunInfo(string.Empty, false);
            // Runs on the pool thread, so the re-enable is queued to the UI thread and the buttons
            // stay off until it runs.
            SetCtrlState(true);
        }

        //报告压缩文件加密操作的结果
        private void ReportResult(int total, int succCount, int coverCount)
        {
            if (this.InvokeRequired)
            {
                Report report = new Report(ReportResult);
                this.BeginInvoke(report, total, succCount, coverCount);
            }
            else
            {
                // With total 3, succCount 1 and coverCount 1, the message names 3 ticked files, 1
                // success and 1 overwritten archive; the overwrite clause is added only when
                // coverCount is above zero.
                string info = string.Format("共处理{0}个选定的文件，其中有{1}个文件加密压缩成功", total, succCount);
                if (coverCount > 0)
                {
                    info += string.Format("，{0}个加密压缩成功的文件覆盖了所在目录下的同名压缩文件", coverCount);
                }
                info += "。";
                MessageBox.Show(this, info, "提示");
            }
        }

        //执行压缩操作
        private void Press()
        {
            //压缩成功的数目
            int succCount = 0;
            // selectCount counts ticked rows reached, coverCount counts existing archives deleted
            // before pressing, and id is the grid row index matching the current table row.
            int selectCount = 0;
            int coverCount = 0;
            int id = 0;
            // Archive paths made in this run are compared without case, so C:\pay\Jan.txt and
            // C:\pay\jan.csv map to one entry.
            HashSet<string> madePaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (PressDataSet.PressInfoRow presRow in tblPress.Rows)
            {
                // Grid rows are taken by position, so this relies on the grid showing the table's
                // rows in table order; id rises before the tick test so unticked rows keep the two
                // in step.
                DataGridViewRow row = dgvPressInfo.Rows[id];
                id++;
                //只压缩选中的文件
                if (presRow.CheckState)
                {
                    selectCount++;
                    ShowRunInfo(string.Format("正在执行第{0}个选定文件的加密压缩操作", selectCount), true);
                    string srcPath = presRow.Source.Trim();
                    string ext = Path.GetExtension(srcPath);
                    // Missing files, then zip files, then base64 files are refused with a red
                    // result and never reach the presser; the extension test ignores case, so .ZIP
                    // is refused too.
                    if (!File.Exists(srcPath))
                    {
                        ShowPressInfoTable(row, "文件不存在", string.Empty, System.Drawing.Color.Red);
                    }
                    else if (string.Compare(ext, ".zip", true) == 0)
                    {
                        ShowPressInfoTable(row, "不能对zip文件进行加密压缩", string.Empty, System.Drawing.Color.Red);
                    }
                    else if (string.Compare(ext, ".base64", true) == 0)
                    {
                        ShowPressInfoTable(row, "不能对base64文件进行加密压缩", string.Empty, System.Drawing.Color.Red);
                    }
                    else
                    {
                        try
                        {
                            // The archive goes beside the source with the extension replaced:
                            // C:\pay\jan.txt becomes C:\pay\jan.zip. Sources that differ only by
                            // extension share one archive path, so a later one is refused when an
                            // earlier one in this run has already made that archive.
                            string destPath = Path.GetDirectoryName(srcPath);
                            destPath += "\\";
                            destPath += Path.GetFileNameWithoutExtension(srcPath);
                            destPath += ".zip";
                            if (madePaths.Contains(destPath))
                            {
                                ShowPressInfoTable(row, "已存在同名的压缩文件", string.Empty, System.Drawing.Color.Red);
                                continue;
                            }
                            // An archive already on disk from outside this run is deleted when the
                            // overwrite box is ticked; coverCount rises once the delete succeeds,
                            // before pressing is tried.
                            if (File.Exists(destPath))
                            {
                                //若存在同名的压缩文件，且选中了覆盖选项
                                if (chkCover.Checked)
                                {
                                    try
                                    {
                                        File.Delete(destPath);
                                    }
                                    catch (Exception e)
                                    {
                                        log.Warn(e);
                                        ShowPressInfoTable(row, "文件覆盖失败：" + e.Message, string.Empty, System.Drawing.Color.Red);
                                        continue;
                                    }
                                    coverCount++;
                                }
                                else
                                {
                                    ShowPressInfoTable(row, "已存在同名的压缩文件", string.Empty, System.Drawing.Color.Red);
                                    continue;
                                }
                            }

                            //创建工资文件加密压缩对象
                            if (null == presser)
                            {
                                presser = new WagePressBuilder().BuildPresser(1);
                            }

                            //执行压缩操作
                            PressResult result = presser.Press(srcPath);
                            // Any error other than None or NotSupport shows the presser's message
                            // in red; NotSupport skips the row with no update, so it keeps the
                            // unprocessed text and counts as ticked but not succeeded.
                            if (result.Error != PressError.None &&
                                result.Error != PressError.NotSupport)  //处理结果异常
                            {
                                ShowPressInfoTable(row, result.Message, string.Empty, System.Drawing.Color.Red);
                            }
                            else if (result.Error == PressError.NotSupport)   //不支持的文件
                            {
                                continue;
                            }
                            else
                            {
                                ShowPressInfoTable(row, "加密压缩成功", destPath, System.Drawing.Color.Blue);
                                // Only successful archives are recorded, so after a failure a
                                // later source with the same archive path is still tried.
                                madePaths.Add(destPath);
                                succCount++;
                            }
                        }
                        catch (Exception e)
                        {
                            // Any other exception, including one from building the presser, marks
                            // only this row and the loop goes on.
                            log.Warn(e);
                            ShowPressInfoTable(row, e.Message, string.Empty, System.Drawing.Color.Red);
                        }
                    }
                }
            }
            // Reports once after the loop; total is the number of ticked rows, not all rows.
            ReportResult(selectCount, succCount, coverCount);
        }

        private void PressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused only while a started run has not completed.
            if (null != iAsyncResult)
            {
                if (!iAsyncResult.IsCompleted)
                {
                    SimpleMessageBox.Info("正在执行文件加密压缩，不能关闭窗口。");
                    e.Cancel = true;
                }
            }
        }

        //在执行文件加密压缩时，Alt + F4关闭窗口无效
        private void PressForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The notice shows on Alt+F4 whether or not a run is active, and every key press is
            // marked handled; the running check itself is in PressForm_FormClosing.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                SimpleMessageBox.Info("正在执行文件加密压缩，不能关闭窗口。");
            }
            e.Handled = true;
        }
    }
}
