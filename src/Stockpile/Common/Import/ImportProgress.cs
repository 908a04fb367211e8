/*
 * Shows a dialog that lists sheet names, lets the user pick one, and then runs a batch import on a
 * thread-pool thread while a progress bar advances. OK asks getExcelLines for the sheet's line
 * count, rejects counts of 1 or less, and starts batchImport through delegate BeginInvoke with
 * ThreadOver as the completion callback. The import code is expected to raise ShowImportProgress
 * once per processed record. That handler marshals to the UI thread and moves the bar. The window
 * closes itself on success (DialogResult.OK) or on an exception, and FormClosing refuses to close
 * while the import is still running. Both delegates must be set before OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Obdevan.Gab.Common.Forms;

namespace Stockpile.Common.Import
{
    public class ImportProgress : Form
    {
        //批量转换执行函数委托
        public delegate void BatchImport();
        /// <summary>
        /// Invoked asynchronously from btnOK_Click; when it is null, OK shows an error and nothing
        /// starts.
        /// </summary>
        public BatchImport batchImport;

        //获取Excel记录行数函数委托
        public delegate uint GetExcelLines(string strSheetName);
        /// <summary>
        /// Receives the trimmed sheet name; the returned count is stored in nExcelTotalLines, and
        /// progress divides by that count minus one.
        /// </summary>
        public GetExcelLines getExcelLines;

        //批量转换属性
        #region 批量转换属性

        public uint nExcelTotalLines;
        //批量转换总行数
        public uint TotalLines
        {
            // Shares nExcelTotalLines with the public field; btnOK_Click overwrites it with
            // getExcelLines' result.
            get
            {
                return nExcelTotalLines;
            }
            set
            {
                nExcelTotalLines = value;
            }
        }

        #endregion

        //已完成转换的Excel记录行数
        private uint nCurrentLines;

        /// <summary>
        /// {0} is the processed count, {1} the whole-number percentage.
        /// </summary>
        private string strProgressText = "已处理{0}笔，完成百分比：{1}%";

        //批量转换IAsyncResult
        private IAsyncResult iAsyncResult;

        //批量转换计时器对象
        private System.Timers.Timer timer;

        //批量转换计时器事件委托
        public delegate void TimerEvent();

        private IContainer components;
        private Label label1;
        private Label lblTipsInfo;
        private AdProgressBar prgbBeautyImport;
        private Panel pnlImportProgress;
        private Panel panel2;
        private Label label2;
        private ListBox lstSheetName;
        private Button btnOK;
        private Button btnCancel;
        private PictureBox pictureBox1;

        /// <summary>
        /// 批量转换高级进度条构造函数
        /// </summary>
        public ImportProgress(IList<string> al)
        {
            //控件初始化
            InitializeComponent();

            //初始化进度条参数
            prgbBeautyImport.PositionMax = 10000;
            // The 0–10000 range set just above replaces the designer's 0–100 range and initial
            // position 80, so the bar moves in steps finer than one percent.
            prgbBeautyImport.PositionMin = 0;
            prgbBeautyImport.Position = prgbBeautyImport.PositionMin;
            ((Control)prgbBeautyImport).Text = string.Format(strProgressText, 0, 0);

            //更新当前进度
            nCurrentLines = 0;

            //初始化批量转换计时器事件变量
            iAsyncResult = null;

            //隐藏进度信息区域
            HideProgressZone();

            //使显示进度条位于父窗口的正中心
            CenterToParent();

            for (int i = 0; i < al.Count; i++)
            {
                lstSheetName.Items.Add(al[i]);
            }

            // al must hold at least one name, because setting SelectedIndex 0 on an empty ListBox
            // throws ArgumentOutOfRangeException.
            lstSheetName.SelectedIndex = 0;
        }

        #region 批量转换进度条更新处理

        /// <summary>
        /// 批量转换进度条更新处理
        /// </summary>
        public void ShowImportProgress(object sender, EventArgs e)
        {
            //检查是否需要进行线程封送
            if (this.prgbBeautyImport.InvokeRequired)
            {
                //使用委托调用，进行线程封送
                EventHandler cb = new EventHandler(ShowImportProgress);
                // Invoke blocks the worker until the UI thread has run this handler, so
                // nCurrentLines changes only on the UI thread. With 101 lines, the 50th call sets
                // Position to 50*10000/100 = 5000 and the text to 50%.
                this.Invoke(cb, new object[] { sender, e });
                return;
            }

            //更新已处理Excel行数
            nCurrentLines++;

            //更新进度条进度
            prgbBeautyImport.Position = (int)(nCurrentLines * (long)prgbBeautyImport.PositionMax / (nExcelTotalLines - 1));

            //更新进度条显示信息
            ((Control)prgbBeautyImport).Text = string.Format(strProgressText, nCurrentLines, nCurrentLines * 100 / (nExcelTotalLines - 1));
        }

        #endregion

        #region 批量转换进度条计时处理

        /// <summary>
        /// 批量转换进度条计时处理
        /// </summary>
        public void StartTimer(IAsyncResult iar)
        {
            // Stored so that DealWithTimerEvent and FormClosing can test IsCompleted.
            iAsyncResult = iar;

            //创建计时器对象
            timer = new System.Timers.Timer(1200);
            // Elapsed fires every 1200 ms on a thread-pool thread, so DealWithTimerEvent can run
            // off the UI thread.
            timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);

            //启动计时器
            timer.Enabled = true;
        }

        /// <summary>
        /// 处理计时器事件的方法。
        /// </summary>
        /// <param name="source">生成事件的对象</param>
        /// <param name="e">指示是否引发 Elapsed 事件的 ElapsedEventArgs 对象</param>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            //处理计时器事件
            DealWithTimerEvent();
        }

        /// <summary>
        /// 处理计时器事件的方法
        /// </summary>
        public void DealWithTimerEvent()
        {
            // Requires StartTimer to have run first, otherwise iAsyncResult is null. While the
            // import is running, each tick does nothing.
            if (iAsyncResult.IsCompleted)
            {
                if (this.InvokeRequired)
                {
                    TimerEvent eventHandle = new TimerEvent(DealWithTimerEvent);
                    // BeginInvoke queues the call without blocking the timer thread; on the UI
                    // thread IsCompleted is checked again.
                    this.BeginInvoke(eventHandle, null);

                    return;
                }

                ((Control)prgbBeautyImport).Text = string.Format(strProgressText, nCurrentLines, 100);
                // Blocks the UI thread for 300 ms while the 100% text is shown, then closes.
                Thread.Sleep(300);

                // The timer is stopped and released before Close, so no further Elapsed events
                // reach a disposed form.
                timer.Close();
                timer.Dispose();
                timer = null;

                //关闭批量转换进度窗口
                Close();
                Dispose();
            }
        }

        #endregion

        #region 批量转换进度条关闭处理

        /// <summary>
        /// 批量转换进度条关闭处理
        /// </summary>
        private void ImportProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A null iAsyncResult means no import was started, so the close is allowed. A finished
            // import is also allowed through.
            if (iAsyncResult != null && !iAsyncResult.IsCompleted)
            {
                //提示批量转换正在执行时，不能关闭窗口
                MessageBox.Show(string.Format("正在执行批量转换，不能关闭批量转换进度窗口。"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                //关闭被取消
                e.Cancel = true;

                return;
            }
        }

        #endregion

        #region 批量转换进度条子类处理键事件

        /// <summary>
        /// 批量转换进度条子类处理键事件
        /// </summary>
        private void ImportProgress_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 only shows the notice. Setting Handled below marks every key as handled.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                //提示批量转换正在执行时，不能关闭窗口
                MessageBox.Show(string.Format("正在执行批量转换，不能关闭批量转换进度窗口。"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            e.Handled = true;
        }

        #endregion

        #region 批量转换主执行函数

        private void btnOK_Click(object sender, EventArgs e)
        {
            // -1 means no sheet is selected.
            if (lstSheetName.SelectedIndex == -1)
            {
                MessageBox.Show(this, "请选择要批量转换的Excel/WPS表格的sheet。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            nExcelTotalLines = getExcelLines(lstSheetName.Text.Trim());

            // A count of 0 or 1 means no records. Stopping here also keeps ShowImportProgress from
            // dividing by zero (1 - 1) or by the wrapped value uint 0 - 1.
            if (nExcelTotalLines <= 1)
            {
                MessageBox.Show(this, lstSheetName.Text.Trim() + "中没有记录可供转换。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //批量转换执行函数对象不为空时，开始执行批量转换动作
            if (batchImport != null)
            {
                //禁用"确定"按钮
                btnOK.Enabled = false;

                //禁用"取消"按钮
                btnCancel.Enabled = false;

                // The list, OK and Cancel stay disabled until the window closes, so the sheet
                // cannot change mid-import.
                lstSheetName.Enabled = false;

                //显示批量转换进度条
                ShowProgressZone();

                //开始批量转换
                iAsyncResult = batchImport.BeginInvoke(new AsyncCallback(ThreadOver), null);
            }
            else
            {
                //对象为空时提示错误
                MessageBox.Show("批量转换执行函数委托为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the worker thread once batchImport returns or throws.
        /// </summary>
        private void ThreadOver(IAsyncResult iar)
        {
            //得到异步处理对象
            AsyncResult ar = (AsyncResult)iar;

            //获得异步处理器
            BatchImport bi = (BatchImport)ar.AsyncDelegate;
            // If batchImport threw, EndInvoke rethrows it here on the callback thread and
            // ThreadClose is not reached; the error is shown and the dialog closes without OK.
            try
            {
                bi.EndInvoke(iar);
            }
            catch (Exception ex)
            {
                // IsCompleted is already true at this point, so FormClosing lets this Close
                // through, and DialogResult stays unset.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    Dispose();
                });
                return;
            }

            ThreadClose();
        }

        private void ThreadClose()
        {
            //检查是否需要进行线程封送
            if (this.InvokeRequired)
            {
                //使用委托调用，进行线程封送
                TimerEvent eventHandle = new TimerEvent(ThreadClose);
                // Re-enters ThreadClose on the UI thread; the worker thread returns at once.
                this.BeginInvoke(eventHandle, null);

                return;
            }

            ((Control)prgbBeautyImport).Text = string.Format(strProgressText, nCurrentLines, 100);
            Thread.Sleep(300);

            // Set before Close, so a caller using ShowDialog can tell a finished import from
            // Cancel or failure.
            DialogResult = DialogResult.OK;

            //关闭批量转换进度窗口
            Close();
            Dispose();
        }

        #endregion

        #region 批量转换进度条子类取消按钮点击事件

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel is reachable only before an import starts, while iAsyncResult is null, so
            // FormClosing does not block it.
            Close();
            Dispose();
        }

        #endregion

        //隐藏进度指示区域"
        private void HideProgressZone()
        {
            //隐藏进度指示区域
            pnlImportProgress.Visible = false;

            //缩小主窗体高度
            this.Size = new Size(Size.Width, Size.Height - pnlImportProgress.Size.Height);
        }

        //显示进度指示区域
        private void ShowProgressZone()
        {
            //放大主窗体高度
            this.Size = new Size(Size.Width, Size.Height + pnlImportProgress.Size.Height);

            //显示进度指示区域
            pnlImportProgress.Visible = true;
        }

        private void ImportProgress_Load(object sender, EventArgs e)
        {
            if (lstSheetName.Items.Count == 1)
            {
                lstSheetName.SelectedIndex = 0;
                // With exactly one sheet, the import starts during Load without a click and goes
                // through the same checks as OK. Those checks can show a message and leave the
                // dialog open.
                this.btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Disposes the designer container if one exists, then the base form's controls.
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
        /// pnlImportProgress is 119 pixels tall. The constructor hides it and subtracts that
        /// height, and ShowProgressZone adds it back.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.lblTipsInfo = new Label();
            this.pnlImportProgress = new Panel();
            this.pictureBox1 = new PictureBox();
            this.prgbBeautyImport = new AdProgressBar();
            this.panel2 = new Panel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.label2 = new Label();
            this.lstSheetName = new ListBox();
            this.pnlImportProgress.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(22, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(113, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "当前批量转换进度：";
            // 
            // lblTipsInfo
            // 
            this.lblTipsInfo.AutoSize = true;
            this.lblTipsInfo.BackColor = Color.Transparent;
            this.lblTipsInfo.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTipsInfo.ForeColor = Color.Red;
            this.lblTipsInfo.Location = new Point(146, 13);
            this.lblTipsInfo.Name = "lblTipsInfo";
            this.lblTipsInfo.Size = new Size(248, 16);
            this.lblTipsInfo.TabIndex = 2;
            this.lblTipsInfo.Text = "正在执行批量转换，请稍候......";
            // 
            // pnlImportProgress
            // 
            this.pnlImportProgress.BackColor = Color.Transparent;
            this.pnlImportProgress.Controls.Add(this.pictureBox1);
            this.pnlImportProgress.Controls.Add(this.prgbBeautyImport);
            this.pnlImportProgress.Controls.Add(this.label1);
            this.pnlImportProgress.Controls.Add(this.lblTipsInfo);
            this.pnlImportProgress.Location = new Point(4, 165);
            this.pnlImportProgress.Name = "pnlImportProgress";
            this.pnlImportProgress.Size = new Size(470, 119);
            this.pnlImportProgress.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Black;
            this.pictureBox1.Location = new Point(8, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(454, 2);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // prgbBeautyImport
            // 
            this.prgbBeautyImport.BackGroundColor = Color.White;
            this.prgbBeautyImport.BarBorderColor = Color.Lime;
            this.prgbBeautyImport.BarCenterColor = Color.Blue;
            ((Control)this.prgbBeautyImport).Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.prgbBeautyImport.GradualStyle = GradualType.Center;
            ((Control)this.prgbBeautyImport).Location = new Point(22, 66);
            ((Control)this.prgbBeautyImport).Name = "prgbBeautyImport";
            this.prgbBeautyImport.Position = 80;
            this.prgbBeautyImport.PositionMax = 100;
            this.prgbBeautyImport.PositionMin = 0;
            ((Control)this.prgbBeautyImport).Size = new Size(426, 38);
            this.prgbBeautyImport.StepDistance = ((byte)(0));
            ((Control)this.prgbBeautyImport).TabIndex = 3;
            this.prgbBeautyImport.TextColor = Color.Red;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lstSheetName);
            this.panel2.Location = new Point(4, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(470, 162);
            this.panel2.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(373, 103);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(373, 47);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(20, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(233, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "选择要批量转换的Excel/WPS表格的sheet：";
            // 
            // lstSheetName
            // 
            this.lstSheetName.BackColor = Color.MintCream;
            this.lstSheetName.FormattingEnabled = true;
            this.lstSheetName.ItemHeight = 12;
            this.lstSheetName.Location = new Point(22, 28);
            this.lstSheetName.Name = "lstSheetName";
            this.lstSheetName.Size = new Size(320, 124);
            this.lstSheetName.TabIndex = 0;
            // 
            // ImportProgress
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::Stockpile.Properties.Resources.dispback;
            this.ClientSize = new Size(477, 292);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlImportProgress);
            this.MaximizeBox = false;
            this.Name = "ImportProgress";
            this.Text = "批量转换";
            this.FormClosing += new FormClosingEventHandler(this.ImportProgress_FormClosing);
            this.KeyDown += new KeyEventHandler(this.ImportProgress_KeyDown);
            this.Load += new EventHandler(this.ImportProgress_Load);
            this.pnlImportProgress.ResumeLayout(false);
            this.pnlImportProgress.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
