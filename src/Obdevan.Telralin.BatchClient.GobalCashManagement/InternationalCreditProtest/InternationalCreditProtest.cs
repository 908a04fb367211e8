/*
 * Collects international letter-of-credit protest records in a grid bound to an in-memory typed
 * table, either typed in one by one or merged in from a spreadsheet import, and turns them into a
 * send-to-bank file. Typed entries pass the rules loaded from Checker.xml before they are added or
 * written back over the current row. Imports run through ImportReader and ImportSystem, driven by
 * an ImportProgress dialog that calls back into GetSheetLines and RunImport. Grid row i is always
 * table row i, and the DSZLNO column holds the 1-based position; locate, modify and delete all
 * depend on that. Generating the file feeds the table to GeneratePlainSystem, which writes a plain
 * .txt that a presser then signs or compresses before the .txt is removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.Presser;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Gab.Common.Excel.Cells;
using Obdevan.Gab.Common.RecordUtilities;
using NLog;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest.Operations;
using ImportProgress = Stockpile.Common.Import.ImportProgress;
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest
{
    /// <summary>
    /// The entered rows exist only in internationalCreditProtestDataTable and are never saved by
    /// this form. The importReader and importSys fields are replaced on every import and shared
    /// with the progress dialog callbacks.
    /// </summary>
    public class InternationalCreditProtest : Form
    {
        #region 控件
        private IContainer components = null;
        private Button btnGenAmtFile;
        private Button btnImport;
        private Label label41;
        private Button btnDownload;
        private Button btnCancel;
        private Button btnDelete;
        private Button btnModify;
        private DataGridView dgInputInfo;
        private Panel panel2;
        private Button btnAdd;
        /// <summary>
        /// The picker is handed to txtBillComeDate through DtpBindDate in InitializeComponent and
        /// sits at the same location. Reset and row loading keep the two in step.
        /// </summary>
        private DateTimePicker dtpBillComeDate;
        private Label label40;
        private Label label39;
        private Label label12;
        private Label label9;
        private GroupBox groupBox3;
        private Button btnQuery;
        private Label label37;
        private GroupBox groupBox2;
        private Label label8;
        private Label label7;
        private Label label6;
        /// <summary>
        /// Disabled and preset to "062". Its trimmed text is passed to GlobalCashAgent as the agent
        /// business type when the send-to-bank file is generated.
        /// </summary>
        private TextBox txtProxyOperaType;
        private Label label35;
        /// <summary>
        /// Its selected index does two jobs in GenerateSendBankFile: it picks the save filter, and
        /// it is passed to PressBuilder.BuildPresser.
        /// </summary>
        private ComboBox cboSendBankMode;
        private Label label11;
        private Panel pnlBody;
        private GroupBox groupBox1;
        private TextBox txtCreditOperaNum;
        private TextBox txtProtestReason;
        private TextBox txtBargainNum;
        /// <summary>
        /// Used in two ways: it takes the number to locate, and it shows the DSZLNO of the row
        /// loaded into the input area. Its MaxLength of 5 matches the locate check.
        /// </summary>
        private NumericTextBox txtID;
        private Label label26;
        /// <summary>
        /// GenerateSendBankFile needs exactly 9 digits here. The same text names the default output
        /// file through AppEnvironment.GetSendID.
        /// </summary>
        private NumericTextBox txtProxyOperaNum;
        private Label label29;
        private Label label30;
        private NumericTextBox txtGroupClientNum;
        private Label label10;
        private Label label13;
        private TextBox txtHandBillBankNum;
        /// <summary>
        /// The date is kept as text, and that text is what goes into the BILLDATE column on add and
        /// modify.
        /// </summary>
        private DateTextBox txtBillComeDate;
        #endregion

        #region 私有字段
        /// <summary>
        /// 录入信息数据表
        /// </summary>
        private InternationalCreditProtestDataSet.InternationalCreditProtestDataTable internationalCreditProtestDataTable;
        /// <summary>
        /// 校验规则读取对象
        /// </summary>
        private CheckerReader checkerReader;
        /// <summary>
        /// 批量导入读取对象
        /// </summary>
        private ImportReader importReader;
        /// <summary>
        /// 批量导入处理对象
        /// </summary>
        private ImportSystem importSys;
        /// <summary>
        /// 日志对象
        /// </summary>
        private Logger log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// 需要校验的控件列表
        /// </summary>
        private List<Control> ctrlList = new List<Control>();
        #endregion

        /// <summary>
        /// InitializeComponent must run before InitAllCtrl, because InitAllCtrl fills the combo
        /// box, configures the picker and binds the grid to a newly created table.
        /// </summary>
        public InternationalCreditProtest()
        {
            InitializeComponent();
            InitAllCtrl();
        }

        #region 公有事件处理程序[导入界面]
        /// <summary>
        /// 数据网格控件.鼠标单击事件响应
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件参数</param>
        private void dgInputInfo_MouseClick(object sender, MouseEventArgs e)
        {
            // This keeps the clicked row highlighted as the current row.
            if (dgInputInfo.CurrentRow != null)
            {
                dgInputInfo.CurrentRow.Selected = true;
            }
        }


        /// <summary>
        /// 数据网格控件.鼠标按下事件响应
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件触发参数</param>
        private void dgInputInfo_MouseDown(object sender, MouseEventArgs e)
        {//指示控件的哪一部分在特定位置上
            // Only clicks on a cell or a row header load a row. Column headers and empty grid area
            // are ignored.
            DataGridView.HitTestInfo info = dgInputInfo.HitTest(e.X, e.Y);

            switch (info.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    break;
                default:
                    return;
            }

            int row = info.RowIndex;
            // HitTest can report a row index at or beyond the row count; such clicks are ignored.
            if (dgInputInfo.Rows.Count <= row)
            {
                return;
            }

            // The hit-test row index is used directly as a table index. This holds because the
            // grid is bound to this table and column sorting is turned off.
            InternationalCreditProtestDataSet.InternationalCreditProtestRow dataRow = (InternationalCreditProtestDataSet.InternationalCreditProtestRow)internationalCreditProtestDataTable.Rows[row];
            //读取选中的信息
            ReadInternationalCreditProtestSelRowInfo(dataRow);
            // These buttons stay enabled until ResetInternationalCreditProtestInput turns them off
            // again, so modify and delete are only offered after a row has been loaded.
            btnDelete.Enabled = true;
            btnModify.Enabled = true;
        }

        /// <summary>
        /// 数据网格控件.选中事件响应
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发事件参数</param>
        private void dgInputInfo_SelectionChanged(object sender, EventArgs e)
        {
            // This also fires when the selection is changed in code, for example by locating or
            // deleting, so those paths also copy the row into the input area.
            if (dgInputInfo.SelectedRows != null && dgInputInfo.SelectedRows.Count > 0)
            {
                // MultiSelect is false, so at most one row can be selected and the first entry is
                // the only one.
                int row = dgInputInfo.SelectedRows[0].Index;
                if (dgInputInfo.Rows.Count <= row)
                {
                    return;
                }

                InternationalCreditProtestDataSet.InternationalCreditProtestRow dataRow = (InternationalCreditProtestDataSet.InternationalCreditProtestRow)internationalCreditProtestDataTable.Rows[row];
                //读取选中的信息
                ReadInternationalCreditProtestSelRowInfo(dataRow);
                btnDelete.Enabled = true;
                btnModify.Enabled = true;
            }
        }

        /// <summary>
        /// 按钮[定位]单击事件的响应
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发事件的参数</param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Locating only selects the row. The selection-changed handler then loads the row's
            // values into the inputs.
            QueryInternationalCreditProtestInfo();
        }

        /// <summary>
        /// 按钮[新增]单击事件的响应
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发事件的参数</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddInternationalCreditProtestInfo();
        }

        /// <summary>
        /// 按钮[修改]单击事件的响应
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发事件的参数</param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            ModifyInternationalCreditProtestRow();
        }

        /// <summary>
        /// 按钮[删除]单击事件的响应
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发事件的参数</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteInternationalCreditProtestRow();
        }

        /// <summary>
        /// 按钮[取消]单击事件的响应
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发事件的参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ResetInternationalCreditProtestInput();
        }

        /// <summary>
        /// 按钮[批量格式下载]单击事件的响应
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发事件的参数</param>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The template bytes are copied unchanged, whichever extension is picked in the
            // filter.
            sfd.Filter = "EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            sfd.FileName = "国际信用证拒付批量导入模板";
            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // File.Copy without overwrite throws if the target exists, so any chosen
                    // existing file is removed first.
                    if (File.Exists(sfd.FileName))
                    {
                        File.Delete(sfd.FileName);
                    }
                    // The template must exist under the Template folder beside the executable. A
                    // missing file surfaces as the exception message.
                    File.Copy(Application.StartupPath + @"\Template\国际信用证拒付批量导入模板.xls", sfd.FileName);
                    ConstantInfo.ShowTipsInfo("保存成功。");
                }
                catch (Exception ex)
                {
                    ConstantInfo.ShowErrorInfo(ex.Message);
                }
            }
        }

        /// <summary>
        /// 按钮[批量导入]单击事件的响应
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发事件的参数</param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Every step of an import runs inside this call, from picking the file through merging
            // the rows. Any exception is stopped here, so the form stays open.
            try
            {
                BatchImportInternationalCreditProtestInfo();
            }
            catch (CellsException ex)
            {
                // A file that cannot be opened gets a plain message. Every other failure shows the
                // exception text, and both are logged.
                if (ex.Code == ExceptionType.FileNotOpen)
                {
                    ConstantInfo.ShowErrorInfo("打开文件错误，请选择正确的文件");
                }
                else
                {
                    ConstantInfo.ShowErrorInfo(ex.Message);
                }
                log.Warn(ex);
            }
            catch (Exception ex)
            {
                ConstantInfo.ShowErrorInfo(ex.Message);
                log.Warn(ex);
            }
        }

        /// <summary>
        /// Runs GenerateSendBankFile. Any exception from reading, writing or pressing is shown to
        /// the user and logged as a warning instead of propagating.
        /// </summary>
        private void btnGenAmtFile_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateSendBankFile();
            }
            catch (Exception ex)
            {
                ConstantInfo.ShowErrorInfo(ex.Message);
                log.Warn(ex);
            }
        }

        /// <summary>
        /// 关闭界面做确认是否退出提示
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件触发参数</param>
        private void InternationalCreditProtest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rows are held only in memory, so closing with rows present asks for confirmation
            // first.
            if (internationalCreditProtestDataTable.Rows.Count > 0)
            {
                // Answering Yes lets the close go ahead and discards every row. No cancels the
                // close.
                if (MessageBox.Show(this, "关闭后信息将丢失，请确保已经生成送银行文件。\r\n您确定要退出？", "退出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 界面布局

        /// <summary>
        /// 释放所使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here. The controls are released by the base Form
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面控件布局
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.btnGenAmtFile = new Button();
            this.btnImport = new Button();
            this.label41 = new Label();
            this.btnDownload = new Button();
            this.btnCancel = new Button();
            this.btnDelete = new Button();
            this.btnModify = new Button();
            this.dgInputInfo = new DataGridView();
            this.panel2 = new Panel();
            this.btnAdd = new Button();
            this.dtpBillComeDate = new DateTimePicker();
            this.label40 = new Label();
            this.label39 = new Label();
            this.label12 = new Label();
            this.label9 = new Label();
            this.groupBox3 = new GroupBox();
            this.txtID = new NumericTextBox();
            this.btnQuery = new Button();
            this.label37 = new Label();
            this.groupBox2 = new GroupBox();
            this.label26 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.txtProxyOperaNum = new NumericTextBox();
            this.label6 = new Label();
            this.txtProxyOperaType = new TextBox();
            this.label35 = new Label();
            this.cboSendBankMode = new ComboBox();
            this.label11 = new Label();
            this.pnlBody = new Panel();
            this.groupBox1 = new GroupBox();
            this.txtBillComeDate = new DateTextBox();
            this.label10 = new Label();
            this.txtGroupClientNum = new NumericTextBox();
            this.label29 = new Label();
            this.label30 = new Label();
            this.txtCreditOperaNum = new TextBox();
            this.txtProtestReason = new TextBox();
            this.txtBargainNum = new TextBox();
            this.label13 = new Label();
            this.txtHandBillBankNum = new TextBox();
            ((ISupportInitialize)(this.dgInputInfo)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGenAmtFile
            // 
            this.btnGenAmtFile.Location = new Point(288, 40);
            this.btnGenAmtFile.Name = "btnGenAmtFile";
            this.btnGenAmtFile.Size = new Size(121, 27);
            this.btnGenAmtFile.TabIndex = 3;
            this.btnGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnGenAmtFile.UseVisualStyleBackColor = true;
            this.btnGenAmtFile.Click += new EventHandler(this.btnGenAmtFile_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new Point(373, 263);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(106, 27);
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "批量导入(&I)";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(73, 97);
            this.label41.Name = "label41";
            this.label41.Size = new Size(41, 12);
            this.label41.TabIndex = 4;
            this.label41.Text = "合同号";
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new Point(217, 263);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(106, 27);
            this.btnDownload.TabIndex = 10;
            this.btnDownload.Text = "批量格式下载(&D)";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(506, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(84, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new Point(373, 220);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(84, 27);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除(&R)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.Enabled = false;
            this.btnModify.Location = new Point(239, 220);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(84, 27);
            this.btnModify.TabIndex = 7;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // dgInputInfo
            // 
            this.dgInputInfo.AllowUserToAddRows = false;
            this.dgInputInfo.AllowUserToDeleteRows = false;
            this.dgInputInfo.AllowUserToResizeRows = false;
            this.dgInputInfo.BackgroundColor = SystemColors.Window;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgInputInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgInputInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInputInfo.GridColor = SystemColors.ControlText;
            this.dgInputInfo.Location = new Point(1, 16);
            this.dgInputInfo.MultiSelect = false;
            this.dgInputInfo.Name = "dgInputInfo";
            this.dgInputInfo.ReadOnly = true;
            this.dgInputInfo.RowHeadersVisible = false;
            this.dgInputInfo.RowTemplate.Height = 23;
            this.dgInputInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgInputInfo.Size = new Size(676, 152);
            this.dgInputInfo.TabIndex = 0;
            this.dgInputInfo.MouseDown += new MouseEventHandler(this.dgInputInfo_MouseDown);
            this.dgInputInfo.MouseClick += new MouseEventHandler(this.dgInputInfo_MouseClick);
            this.dgInputInfo.SelectionChanged += new EventHandler(this.dgInputInfo_SelectionChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgInputInfo);
            this.panel2.Location = new Point(5, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(677, 167);
            this.panel2.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(102, 220);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(84, 27);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // dtpBillComeDate
            // 
            this.dtpBillComeDate.Location = new Point(128, 171);
            this.dtpBillComeDate.Name = "dtpBillComeDate";
            this.dtpBillComeDate.Size = new Size(186, 21);
            this.dtpBillComeDate.TabIndex = 4;
            this.dtpBillComeDate.TabStop = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(371, 24);
            this.label40.Name = "label40";
            this.label40.Size = new Size(53, 12);
            this.label40.TabIndex = 7;
            this.label40.Text = "拒付原因";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(61, 174);
            this.label39.Name = "label39";
            this.label39.Size = new Size(53, 12);
            this.label39.TabIndex = 3;
            this.label39.Text = "来单日期";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(25, 60);
            this.label12.Name = "label12";
            this.label12.Size = new Size(89, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "信用证业务编号";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point(111, 77);
            this.label9.Name = "label9";
            this.label9.Size = new Size(11, 12);
            this.label9.TabIndex = 42;
            this.label9.Text = "*";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtID);
            this.groupBox3.Controls.Add(this.btnQuery);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Location = new Point(436, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(247, 75);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "查询";
            // 
            // txtID
            // 
            this.txtID.Location = new Point(41, 30);
            this.txtID.MaxLength = 5;
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(96, 21);
            this.txtID.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(143, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(84, 27);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "定位(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(9, 33);
            this.label37.Name = "label37";
            this.label37.Size = new Size(29, 12);
            this.label37.TabIndex = 2;
            this.label37.Text = "编号";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnGenAmtFile);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtProxyOperaNum);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtProxyOperaType);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.cboSendBankMode);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new Point(6, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(424, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送银行文件信息";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(168, 47);
            this.label26.Name = "label26";
            this.label26.Size = new Size(113, 12);
            this.label26.TabIndex = 43;
            this.label26.Text = "（国际信用证拒付）";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Red;
            this.label8.Location = new Point(111, 47);
            this.label8.Name = "label8";
            this.label8.Size = new Size(11, 12);
            this.label8.TabIndex = 41;
            this.label8.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.Red;
            this.label7.Location = new Point(111, 17);
            this.label7.Name = "label7";
            this.label7.Size = new Size(11, 12);
            this.label7.TabIndex = 41;
            this.label7.Text = "*";
            // 
            // txtProxyOperaNum
            // 
            this.txtProxyOperaNum.Location = new Point(128, 14);
            this.txtProxyOperaNum.MaxLength = 9;
            this.txtProxyOperaNum.Name = "txtProxyOperaNum";
            this.txtProxyOperaNum.Size = new Size(138, 21);
            this.txtProxyOperaNum.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(38, 18);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "代理业务编号";
            // 
            // txtProxyOperaType
            // 
            this.txtProxyOperaType.Enabled = false;
            this.txtProxyOperaType.Location = new Point(128, 44);
            this.txtProxyOperaType.MaxLength = 10;
            this.txtProxyOperaType.Name = "txtProxyOperaType";
            this.txtProxyOperaType.Size = new Size(35, 21);
            this.txtProxyOperaType.TabIndex = 1;
            this.txtProxyOperaType.Text = "062";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(37, 47);
            this.label35.Name = "label35";
            this.label35.Size = new Size(77, 12);
            this.label35.TabIndex = 1;
            this.label35.Text = "代理业务种类";
            // 
            // cboSendBankMode
            // 
            this.cboSendBankMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSendBankMode.FormattingEnabled = true;
            this.cboSendBankMode.Location = new Point(128, 74);
            this.cboSendBankMode.MaxLength = 8;
            this.cboSendBankMode.Name = "cboSendBankMode";
            this.cboSendBankMode.Size = new Size(138, 20);
            this.cboSendBankMode.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(49, 77);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "送银行方式";
            // 
            // pnlBody
            // 
            this.pnlBody.Anchor = AnchorStyles.Top;
            this.pnlBody.AutoScroll = true;
            this.pnlBody.AutoSize = true;
            this.pnlBody.Controls.Add(this.groupBox3);
            this.pnlBody.Controls.Add(this.groupBox2);
            this.pnlBody.Controls.Add(this.groupBox1);
            this.pnlBody.Controls.Add(this.panel2);
            this.pnlBody.Location = new Point(2, 2);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new Size(692, 583);
            this.pnlBody.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtBillComeDate);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btnImport);
            this.groupBox1.Controls.Add(this.btnDownload);
            this.groupBox1.Controls.Add(this.txtGroupClientNum);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.btnModify);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.txtCreditOperaNum);
            this.groupBox1.Controls.Add(this.txtProtestReason);
            this.groupBox1.Controls.Add(this.txtBargainNum);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.dtpBillComeDate);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtHandBillBankNum);
            this.groupBox1.Location = new Point(6, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(677, 300);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "信息录入";
            // 
            // txtBillComeDate
            // 
            this.txtBillComeDate.DtpBindDate = this.dtpBillComeDate;
            this.txtBillComeDate.Location = new Point(128, 171);
            this.txtBillComeDate.Name = "txtBillComeDate";
            this.txtBillComeDate.Size = new Size(166, 21);
            this.txtBillComeDate.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.Red;
            this.label10.Location = new Point(111, 60);
            this.label10.Name = "label10";
            this.label10.Size = new Size(11, 12);
            this.label10.TabIndex = 59;
            this.label10.Text = "*";
            // 
            // txtGroupClientNum
            // 
            this.txtGroupClientNum.Location = new Point(128, 21);
            this.txtGroupClientNum.MaxLength = 15;
            this.txtGroupClientNum.Name = "txtGroupClientNum";
            this.txtGroupClientNum.Size = new Size(186, 21);
            this.txtGroupClientNum.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = Color.Red;
            this.label29.Location = new Point(111, 24);
            this.label29.Name = "label29";
            this.label29.Size = new Size(11, 12);
            this.label29.TabIndex = 55;
            this.label29.Text = "*";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(61, 24);
            this.label30.Name = "label30";
            this.label30.Size = new Size(53, 12);
            this.label30.TabIndex = 54;
            this.label30.Text = "集团编号";
            // 
            // txtCreditOperaNum
            // 
            this.txtCreditOperaNum.Location = new Point(128, 57);
            this.txtCreditOperaNum.MaxLength = 14;
            this.txtCreditOperaNum.Name = "txtCreditOperaNum";
            this.txtCreditOperaNum.Size = new Size(186, 21);
            this.txtCreditOperaNum.TabIndex = 1;
            // 
            // txtProtestReason
            // 
            this.txtProtestReason.Location = new Point(430, 21);
            this.txtProtestReason.MaxLength = 3500;
            this.txtProtestReason.Multiline = true;
            this.txtProtestReason.Name = "txtProtestReason";
            this.txtProtestReason.ScrollBars = ScrollBars.Both;
            this.txtProtestReason.Size = new Size(227, 171);
            this.txtProtestReason.TabIndex = 5;
            // 
            // txtBargainNum
            // 
            this.txtBargainNum.Location = new Point(128, 94);
            this.txtBargainNum.MaxLength = 30;
            this.txtBargainNum.Name = "txtBargainNum";
            this.txtBargainNum.Size = new Size(186, 21);
            this.txtBargainNum.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(49, 134);
            this.label13.Name = "label13";
            this.label13.Size = new Size(65, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "交单行编号";
            // 
            // txtHandBillBankNum
            // 
            this.txtHandBillBankNum.Location = new Point(128, 131);
            this.txtHandBillBankNum.MaxLength = 16;
            this.txtHandBillBankNum.Name = "txtHandBillBankNum";
            this.txtHandBillBankNum.Size = new Size(186, 21);
            this.txtHandBillBankNum.TabIndex = 3;
            // 
            // InternationalCreditProtest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(697, 591);
            this.Controls.Add(this.pnlBody);
            this.Name = "InternationalCreditProtest";
            this.Text = "国际信用证拒付";
            this.FormClosing += new FormClosingEventHandler(this.InternationalCreditProtest_FormClosing);
            ((ISupportInitialize)(this.dgInputInfo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 初始化全部控件
        /// </summary>
        private void InitAllCtrl()
        {
            //送银行方式的下拉选项框的选项
            cboSendBankMode.Items.Clear();
            // Digital signature is added first and selected by default, so a new form produces
            // .sgn output unless the user changes it.
            cboSendBankMode.Items.Add("数字签名");
            cboSendBankMode.Items.Add("加密压缩");
            cboSendBankMode.SelectedIndex = 0;
            // Lifting the upper limit lets any future date be picked.
            dtpBillComeDate.MaxDate = DateTimePicker.MaximumDateTime;
            dtpBillComeDate.Format = DateTimePickerFormat.Custom;
            // This is the display format the picker uses for the date text.
            dtpBillComeDate.CustomFormat = "yyyy-MM-dd";
            // The date text is cleared before the change handler is attached.
            txtBillComeDate.Text = "";
            txtBillComeDate.LoadDateValueChangedEvent();
            //信息录入数据网格的初始化
            InitInputInfoView();
            // Centering happens last, after the grid columns are set up.
            CenterToParent();
        }

        /// <summary>
        /// 初始化录入信息表格
        /// </summary>
        private void InitInputInfoView()
        {
            // The grid creates its columns from this table, which is why the loop below can reach
            // grid columns by the table's column positions.
            internationalCreditProtestDataTable = new InternationalCreditProtestDataSet.InternationalCreditProtestDataTable();
            dgInputInfo.DataSource = internationalCreditProtestDataTable;
            // Titles and widths are applied by position. The first column, headed with the number
            // title, carries the row's DSZLNO.
            string[] columnsTitle ={ "编号", "集团编号", "信用证业务编号", "合同号", "交单行编号", "来单日期","拒付原因"};
            int[] columnsWidth ={ 50, 120, 120, 150, 120, 120,350};
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The title and width arrays have 7 entries and must match the table's column count.
            for (int i = 0; i < internationalCreditProtestDataTable.Columns.Count; i++)
            {
                dgInputInfo.Columns[i].HeaderText = columnsTitle[i];
                dgInputInfo.Columns[i].Width = columnsWidth[i];
                // Sorting is disabled so grid row i always shows table row i. The mouse,
                // selection, modify and delete handlers all index the table with the grid index.
                dgInputInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgInputInfo.Columns[i].DefaultCellStyle = style;
                dgInputInfo.Columns[i].ReadOnly = true;      //设置各列为只读属性
            }
        }

        /// <summary>
        /// 将一条记录加入到结果网格中
        /// </summary>
        /// <param name="icpi">InternationalCreditProtestInfo对象</param>
        private void AddOneRowToInternationalCreditProtestTable(InternationalCreditProtestInfo icpi)
        {
            // A new row is built from the typed table and filled before it is added. Until
            // Rows.Add runs it does not appear in the grid.
            InternationalCreditProtestDataSet.InternationalCreditProtestRow row = internationalCreditProtestDataTable.NewInternationalCreditProtestRow();
            // Each row's number is its 1-based position. Deleting a row renumbers the rows after
            // it, and locating by number relies on number minus one being the row index.
            row.DSZLNO = Convert.ToString(dgInputInfo.Rows.Count + 1);
            row.CORPNO = icpi.GroupClientNum;
            row.CREDITNO = icpi.CreditOperaNum;
            row.AGREENO = icpi.BargainNum;
            row.BILLNO = icpi.HandBillBankNum;
            row.BILLDATE = icpi.BillComeDate;
            row.REASON = icpi.ProtestReason;
            // The grid is bound to the table, so it shows the row as soon as it is added.
            internationalCreditProtestDataTable.Rows.Add(row);
            // Clearing the inputs and disabling modify and delete makes the user start the next
            // entry from blank fields.
            ResetInternationalCreditProtestInput();
        }

        /// <summary>
        /// 新增录入的信息
        /// </summary>
        private void AddInternationalCreditProtestInfo()
        {
            // 50,000 rows is the limit for one file. The import cap and the largest locatable
            // number use the same value.
            if (dgInputInfo.Rows.Count >= 50000)
            {
                ConstantInfo.ShowTipsInfo("已经达到单个文件的最大笔数5万笔，不能再添加新的笔数了。");
                return;
            }
            // The 50,000 cap is checked before validation, so a full list never runs the rules.
            if (!CheckInternationalCreditProtestInfo())
            {
                return;
            }
            // Each field is trimmed before it is stored. The date is taken from the text box, not
            // from the picker.
            InternationalCreditProtestInfo icpi = new InternationalCreditProtestInfo(txtGroupClientNum.Text.Trim(), txtCreditOperaNum.Text.Trim(), txtBargainNum.Text.Trim(), txtHandBillBankNum.Text.Trim(), txtBillComeDate.Text.Trim(), txtProtestReason.Text.Trim());
            AddOneRowToInternationalCreditProtestTable(icpi);
        }

        /// <summary>
        /// 录入的信息批量格式验证
        /// </summary>
        /// <returns>返回信息批量格式验证结果</returns>
        private bool CheckInternationalCreditProtestInfo()
        {
            // The control list and the rules from Checker.xml are built on first validation and
            // reused afterwards.
            if (ctrlList.Count == 0)
            {
                // The same six controls are checked for both add and modify. The locate box and
                // the send-to-bank fields are not part of this list.
                Control[] arry ={ txtGroupClientNum, txtCreditOperaNum, txtBargainNum, txtHandBillBankNum, txtBillComeDate, txtProtestReason};
                ctrlList.AddRange(arry);
            }
            if (checkerReader == null)
            {
                checkerReader = new CheckerReader();
                // The loaded rules are kept in the field, so Checker.xml is read at most once for
                // each form instance.
                checkerReader.LoadFromXml(typeof(InternationalCreditProtest), "Checker.xml");
            }
            // Validation failure returns here without adding or modifying anything.
            return RoutineCheck.BatchCheck(checkerReader.FieldsRuleList, ctrlList);
        }

        /// <summary>
        /// 重置信息录入区中数据 
        /// </summary>
        private void ResetInternationalCreditProtestInput()
        {
            // The locate box is cleared too, so a number shown from an earlier selection does not
            // stay behind.
            txtID.Text = string.Empty;
            txtGroupClientNum.Text = string.Empty;
            txtCreditOperaNum.Text = string.Empty;
            txtBargainNum.Text = string.Empty;
            txtHandBillBankNum.Text = string.Empty;
            // The picker goes back to today while the text box is emptied, so the form starts with
            // no date entered.
            dtpBillComeDate.Value = DateTime.Today;
            txtBillComeDate.Text = string.Empty;
            txtProtestReason.Text = string.Empty;
            // After a reset a row must be clicked or located again before modify or delete can be
            // used.
            btnModify.Enabled = false;
            btnDelete.Enabled = false;
        }
        /// <summary>
        /// 读取选中的信息到录入区
        /// </summary>
        /// <param name="icpr">选中行的对象</param>
        private void ReadInternationalCreditProtestSelRowInfo(InternationalCreditProtestDataSet.InternationalCreditProtestRow icpr)
        {
            // The grid values are copied into the inputs as they are, so editing the inputs does
            // not touch the row until Modify writes them back.
            txtID.Text = icpr.DSZLNO;
            txtGroupClientNum.Text = icpr.CORPNO;
            txtCreditOperaNum.Text = icpr.CREDITNO;
            txtBargainNum.Text = icpr.AGREENO;
            txtHandBillBankNum.Text = icpr.BILLNO;
            // The picker and the bound text box are both set so they show the same date.
            dtpBillComeDate.Text = icpr.BILLDATE;
            txtBillComeDate.Text = icpr.BILLDATE;
            txtProtestReason.Text = icpr.REASON;
        }

        /// <summary>
        /// 查询数据，并定位
        /// </summary>
        private void QueryInternationalCreditProtestInfo()
        {
            // The trimmed text is kept so that the message for a missing number can echo exactly
            // what was typed.
            string strQuery = txtID.Text.Trim();
            // The number must be 1 to 5 digits, matching txtID's MaxLength of 5. This check also
            // ensures the conversion below cannot fail.
            if (!Regex.IsMatch(txtID.Text.Trim(), @"^\d{1,5}$"))
            {
                ConstantInfo.ShowTipsInfo(string.Format("编号为1至{0}位的数字。", 5));
                txtID.Focus();
                return;
            }

            // After the regex check, the text holds one to five digits and is no larger than
            // 99999, so this conversion cannot overflow.
            ulong dszl = Convert.ToUInt64(strQuery);
            // For example, "60000" passes the digit check but is turned down here.
            if (dszl > 50000)
            {
                ConstantInfo.ShowTipsInfo(string.Format("编号最大只能为{0}。", 50000));
                txtID.Focus();
                return;
            }

            // Zero is rejected here, and so is any number above the rows currently listed. For
            // example, with 3 rows, "4" reports that the number does not exist.
            if (dszl <= 0 || dszl > Convert.ToUInt32(dgInputInfo.Rows.Count))
            {
                ConstantInfo.ShowTipsInfo(string.Format("不存在编号{0}。", strQuery));
                txtID.Focus();
                return;
            }

            //选中
            dgInputInfo.Rows[(int)(dszl - 1)].Selected = false;
            dgInputInfo.Rows[(int)(dszl - 1)].Selected = true;
            // Setting the current cell makes this the row that modify and delete act on, and
            // scrolls it into view.
            dgInputInfo.CurrentCell = dgInputInfo.Rows[(int)(dszl - 1)].Cells[0];

        }

        /// <summary>
        /// 修改选中记录
        /// </summary>
        private void ModifyInternationalCreditProtestRow()
        {
            // The current row is the target, not whatever the inputs were last loaded from. Both
            // usually match because loading a row also makes it current.
            if (dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }
            // The check uses greater-than rather than at-or-beyond the count, so it only rules out
            // negative indexes from CurrentRow.
            int i = dgInputInfo.CurrentRow.Index;
            // The index is checked before the confirmation prompt, so a cancelled edit leaves the
            // row untouched.
            if (i < 0 || i > dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }
            // Validation runs before the confirmation prompt, so invalid input never reaches the
            // question.
            if (!CheckInternationalCreditProtestInfo())
            {
                return;
            }
            if (MessageBox.Show(this, "您确认要修改该条记录吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            //修改当前选中行信息
            InternationalCreditProtestDataSet.InternationalCreditProtestRow dataRow = (InternationalCreditProtestDataSet.InternationalCreditProtestRow)internationalCreditProtestDataTable.Rows[i];

            // The row number is not edited, so numbering stays in step with position.
            dataRow.CORPNO = txtGroupClientNum.Text.Trim();
            // Writing the typed row updates the bound grid at once. No rows are added or removed.
            dataRow.CREDITNO = txtCreditOperaNum.Text.Trim();
            dataRow.AGREENO = txtBargainNum.Text.Trim();
            dataRow.BILLNO = txtHandBillBankNum.Text.Trim();
            dataRow.BILLDATE = txtBillComeDate.Text.Trim();
            dataRow.REASON = txtProtestReason.Text.Trim();
        }

        /// <summary>
        /// 删除选中记录
        /// </summary>
        private void DeleteInternationalCreditProtestRow()
        {
            // Like modify, delete acts on the current row, not on the row shown in the input area.
            if (dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的记录。");
                return;
            }

            int i = dgInputInfo.CurrentRow.Index;
            if (i < 0 || i > dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的记录。");
                return;
            }

            // Cancelling the prompt leaves both the row and the input area as they were.
            if (MessageBox.Show(this, "您确认要删除该条记录吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            //删除选中的信息
            InternationalCreditProtestDataSet.InternationalCreditProtestRow dataRow = (InternationalCreditProtestDataSet.InternationalCreditProtestRow)internationalCreditProtestDataTable.Rows[i];

            // Moving the selection to the following row before removing keeps a current row after
            // the removal. When the last row is deleted no row is selected here.
            if (i < dgInputInfo.Rows.Count - 1)
            {
                //定位到下一行数据
                dgInputInfo.Rows[i + 1].Selected = true;
                dgInputInfo.CurrentCell = dgInputInfo.Rows[i + 1].Cells[0];
            }

            // After removal, the loop gives every later row its new 1-based position. For example,
            // removing index 1 of 4 rows turns the old numbers 3 and 4 into "2" and "3". The loop
            // bound reads the grid count, which matches the table because they are bound.
            internationalCreditProtestDataTable.Rows.Remove(dataRow);
            //将删除行后的DSZLNO列值重新减1
            for (int k = i; k < dgInputInfo.Rows.Count; k++)
            {
                ((InternationalCreditProtestDataSet.InternationalCreditProtestRow)internationalCreditProtestDataTable.Rows[k]).DSZLNO = Convert.ToString(k + 1);
            }

            // The inputs are cleared last, so they end up empty whichever row the selection moved
            // to.
            ResetInternationalCreditProtestInput();
            // The buttons are disabled again once the list is empty.
            if (internationalCreditProtestDataTable.Rows.Count == 0)
            {
                btnDelete.Enabled = false;
                btnModify.Enabled = false;
            }
        }

        /// <summary>
        /// 批量导入文件
        /// </summary>
        /// <returns>true.成功导入，false.未成功导入</returns>
        private bool BatchImportInternationalCreditProtestInfo()
        {
            // The dialog opens as soon as the user clicks Import. Choosing Cancel skips everything
            // below and still returns true.
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.FileName = string.Empty;
            fdlg.Filter = "EXCEL文件/WPS表格(*.xls,*.xlsx;*.et)|*.et;*.xls;*.xlsx";
            fdlg.RestoreDirectory = true;

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                string fileName = fdlg.FileName;
                // The existence check runs before any reader is created, so a missing file never
                // reaches the Excel layer.
                if (!File.Exists(fileName))
                {
                    MessageBox.Show("要导入的文件不存在，请重新选择。",
                        "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                // The reader is opened only long enough to list the sheet names. The sheet is
                // chosen and read later through GetSheetLines and RunImport.
                importReader = new ImportReader(fileName);
                importReader.Begin();
                string[] sheetsName = importReader.excelReader.GetSheetsName();
                importReader.Close();
                // A single-sheet file with at most one line is treated as empty, so only the
                // header line is present. Multi-sheet files are checked per sheet through
                // GetSheetLines.
                if (sheetsName.Length == 1)
                {
                    // TotalLines counts the header line too, so a value of 1 means the sheet has
                    // no data rows.
                    uint sheelLines = Convert.ToUInt32(importReader.TotalLines);
                    if (sheelLines <= 1)
                    {
                        ConstantInfo.ShowTipsInfo("选择的文件中没有记录可供导入。");
                        return false;
                    }
                }
                // The progress dialog receives the sheet names. It reaches back into this form
                // through two events: batchImport runs RunImport, and getExcelLines runs
                // GetSheetLines.
                ImportProgress impPro = new ImportProgress(sheetsName);
                impPro.batchImport += new ImportProgress.BatchImport(RunImport);
                // The import system receives how many rows are already listed.
                importSys = new ImportSystem(importReader, (ulong)(internationalCreditProtestDataTable.Rows.Count));
                //添加事件处理程序
                importSys.ReadingRecord += new EventHandler<RecordEventArgs>(impPro.ShowImportProgress);
                // importSys is assigned just before the dialog opens, because RunImport reads that
                // field when the dialog raises batchImport.
                impPro.getExcelLines += new ImportProgress.GetExcelLines(GetSheetLines);
                // The sheet choice and the reading itself happen while this modal dialog is open.
                // Its result decides whether anything is merged.
                DialogResult dr = impPro.ShowDialog();
                // This brings the form back to the front after the modal progress dialog.
                Activate();
                //取消当前线程查询
                if (dr != DialogResult.OK)
                {
                    // Cancelling the progress dialog merges nothing and still reports success to
                    // the caller.
                    return true;
                }

                // The error report is shown before any rows are merged, so the user sees the
                // counts before the valid records are added.
                if (importSys.ErrorTable.Count > 0)
                {
                    ResultForm resultForm = new ResultForm();
                    // For example, 12 rows read with 9 valid reports 3 rows with errors.
                    resultForm.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，有错误的记录将不能成功导入，具体错误原因请查看明细。", importSys.ReadRowCount, importSys.Records.Count, importSys.ReadRowCount - importSys.Records.Count);
                    resultForm.ResultDetail = importSys.ErrorTable;
                    // For example, "data.xls" gives "dataerror.txt".
                    resultForm.OutFileName = Path.GetFileNameWithoutExtension(fileName) + "error.txt";
                    resultForm.ShowDialog(this);
                    resultForm.Dispose();
                    resultForm = null;
                }
                //无有效记录
                if (importSys.Records.Count <= 0 && importSys.ErrorTable.Count >= 0)
                {
                    // This message appears whenever no valid record was produced, including right
                    // after the error report.
                    ConstantInfo.ShowTipsInfo("选择的文件中没有有效的记录可供导入。");
                }
                //导入有效的记录
                if (importSys.Records.Count > 0)
                {
                    //新增的笔数，加上列表原先的笔数之和不超过5万
                    if (importSys.Records.Count + dgInputInfo.Rows.Count <= 50000)
                    {
                        // The records are merged into the bound table, so they show in the grid
                        // without further steps.
                        internationalCreditProtestDataTable.Merge(importSys.Records);

                        // The success count is shown only when there were no errors, because the
                        // error report already gave the counts.
                        if (importSys.Records.Count > 0 && importSys.ErrorTable.Count <= 0)
                        {
                            ConstantInfo.ShowTipsInfo(string.Format("共成功导入{0}条记录。", importSys.Records.Count));
                        }
                    }
                    else
                    {
                        //新增的笔数，加上列表原先的笔数之和超过5万
                        InternationalCreditProtestDataSet.InternationalCreditProtestDataTable dtTemp = new InternationalCreditProtestDataSet.InternationalCreditProtestDataTable();

                        // When the import would push the list past 50,000 rows, only the first
                        // rows up to the cap are copied. For example, with 49,990 rows listed and
                        // 30 valid records, 10 are merged and the message reports 20 dropped.
                        ulong dszlNo = (ulong)dgInputInfo.Rows.Count;//列表记录的条数
                        // Records is read from index 0, so this copies the first 50,000 minus the
                        // listed count of records in file order. The rest are skipped.
                        for (int i = 0; i < (int)(50000 - dszlNo); i++)
                        {
                            // ImportRow copies each record into the temporary table, which has the
                            // same typed schema and is then merged as one batch.
                            dtTemp.ImportRow(importSys.Records[i]);
                        }
                        internationalCreditProtestDataTable.Merge(dtTemp);

                        ConstantInfo.ShowTipsInfo(
                            string.Format("批量导入的有效笔数为{0}笔，加上列表原先的笔数{1}笔，超过5万笔的最大限制，剩下的{2}笔有效记录将不被导入。\r\n此次共导入{3}笔有效数据。",
                            importSys.Records.Count, dszlNo,
                            (ulong)importSys.Records.Count + dszlNo - 50000,
                            50000 - dszlNo));
                    }
                }

            }
            // Every path that gets past the file dialog ends here with true, whether or not any
            // row was merged.
            return true;
        }

        /// <summary>
        /// 生成送银行文件
        /// </summary>
        private void GenerateSendBankFile()
        {
            // An empty list produces no file.
            if (dgInputInfo.Rows.Count == 0)
            {
                // The order of checks matters: an empty list is reported before the agent business
                // number is looked at.
                ConstantInfo.ShowTipsInfo("无录入信息，不能生成送银行文件。");
                return;
            }
            // An empty number gets its own message before the 9-digit rule is applied.
            if (txtProxyOperaNum.Text.Trim().Length == 0)
            {
                ConstantInfo.ShowTipsInfo("代理业务编号不能为空。");
                txtProxyOperaNum.Focus();
                return;
            }
            // The proxy business number must be exactly 9 digits, matching the text box's
            // MaxLength.
            if (txtProxyOperaNum.Text.Trim().Length != 9 || !ConstantInfo.IsNumeric(txtProxyOperaNum.Text.Trim()))
            {
                ConstantInfo.ShowTipsInfo(string.Format("代理业务编号必须是{0}位数字。", 9));
                txtProxyOperaNum.Focus();
                return;
            }

            //保存数据到transferSys对象中

            GlobalCashAgent gca = new GlobalCashAgent(txtProxyOperaNum.Text.Trim(), txtProxyOperaType.Text.Trim());
            //数据源
            Obdevan.Gab.Common.RecordUtilities.DataTableReader trr = new Obdevan.Gab.Common.RecordUtilities.DataTableReader();
            // The whole bound table is the data source, so every row in the grid goes into the
            // file in grid order.
            trr.DataTable = internationalCreditProtestDataTable;
            //读和写操作对象
            GeneratePlainSystem transferSys = new GeneratePlainSystem(trr, gca);
            //读记录
            transferSys.Read();
            //统计信息
            transferSys.Summarize();

            //选择要保存的签名文件路径
            SaveFileDialog sfd = new SaveFileDialog();
            // Read and Summarize have already run by now. Cancelling the save dialog below returns
            // without writing any file.
            sfd.FileName = AppEnvironment.GetSendID(txtProxyOperaNum.Text.Trim());
            // Index 0 (digital signature) gives a .sgn name and index 1 (encrypted compression)
            // gives .zip. The same index picks the presser below, so the item order set in
            // InitAllCtrl must not change.
            sfd.Filter = cboSendBankMode.SelectedIndex == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";
            // Cancel here ends generation with no plain file written and nothing pressed.
            if (sfd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // The plain text is written beside the chosen file with a .txt extension. It is passed
            // to the presser and then deleted once pressing has run, whatever the result.
            transferSys.FileName = Path.Combine(Path.GetDirectoryName(sfd.FileName), Path.GetFileNameWithoutExtension(sfd.FileName) + ".txt");
            //要输出记录到记录对象xml结构定义文件
            transferSys.RecordXml = Path.Combine(ConstantPaths.SendProfileStructurePath, "InternationalCreditProtest.xml");
            // Nothing is pressed or deleted unless Write reports more than zero.
            if (transferSys.Write() > 0)
            {
                //压缩或数字签名文件
                IPresser cprsr = new PressBuilder().BuildPresser(cboSendBankMode.SelectedIndex);
                // The presser is chosen from the same combo index as the filter, and it works on
                // the plain .txt path just written.
                PressResult pr = cprsr.Press(transferSys.FileName);
                // Cancel shows neither the message nor a count. Any other code
                // shows the presser's message.
                if (pr.Error != PressError.None && pr.Error != PressError.Cancel)
                {
                    // Any failure other than Cancel shows the presser's own message text.
                    ConstantInfo.ShowTipsInfo(pr.Message);
                }
                else if (pr.Error == PressError.None)
                {
                    // The reported count is one less than the rows in Records.
                    ConstantInfo.ShowTipsInfo(string.Format("共成功生成{0}笔记录。", transferSys.Records.Rows.Count - 1));
                }
                //删除临时文件
                if (File.Exists(transferSys.FileName))
                {
                    // The plain file is removed after pressing whether pressing worked, failed or
                    // was cancelled. Only the pressed output remains.
                    File.Delete(transferSys.FileName);
                }
            }

        }

        /// <summary>
        /// 获取Excel中指定SHEET记录条数
        /// </summary>
        /// <param name="strSheetName">SHEET名称</param>
        /// <returns>返回SHEET记录条数</returns>
        private uint GetSheetLines(string strSheetName)
        {
            // This changes the sheet of the shared reader that RunImport later reads.
            importReader.sheetName = strSheetName;
            // TotalLines is read after the sheet is switched, so it counts the lines of the named
            // sheet, header included.
            uint sheelLines = Convert.ToUInt32(importReader.TotalLines);
            return sheelLines;
        }
        private delegate void ImportThread(ImportSystem importSys);
        /// <summary>
        /// Called by the progress dialog through its batchImport event. It reads into the importSys
        /// built in BatchImportInternationalCreditProtestInfo, whose ReadingRecord event keeps the
        /// dialog's progress display updated.
        /// </summary>
        private void RunImport()
        {
            importSys.Read();
        }
        #endregion
    }
}
