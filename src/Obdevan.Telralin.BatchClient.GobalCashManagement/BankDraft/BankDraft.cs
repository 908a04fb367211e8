/*
 * Collects bank draft records into one typed DataTable bound to the grid, then turns all of them
 * into a single file to send to the bank. Records come in two ways. One is by hand, through the
 * input controls: each entry is checked against rules loaded from Checker.xml and then added,
 * changed or removed. The other is from a spreadsheet, read by an ImportSystem while an
 * ImportProgress dialog calls back into GetSheetLines and RunImport, which share the importReader
 * and importSys fields. GenerateSendBankFile writes the rows to a text file through
 * GeneratePlainSystem and passes that file to a presser chosen by the send mode. Everywhere, a
 * grid row index is treated as the same index in bankDraftDataTable, the DSZLNO numbers are kept
 * as 1, 2, 3… in row order, and the table holds at most 50000 rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obdevan.Gab.Common.Excel.Cells;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft.Operations;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl;
using NLog;
using Obdevan.Gab.Common.Excel;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.Presser;
using ImportProgress = Stockpile.Common.Import.ImportProgress;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft
{
    /// <summary>
    /// “批量数据录入格式转换 -> 现金管理应用”里面的“银行汇票”选项。
    /// 对用户输入的银行汇票信息进行验证后生成一个送银行文件,再签名或压缩
    /// </summary>
    public partial class BankDraft : Form
    {
        /// <summary>
        /// 日志实例
        /// </summary>
        private Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 汇票DataTable，在DataGridView中显示，对它操作后会同时更新显示界面
        /// </summary>
        private BankDraftDataSet.BankDraftDataTable bankDraftDataTable;

        /// <summary>
        /// 规则检查器读取类
        /// </summary>
        private CheckerReader checkerReader;

        /// <summary>
        /// 用来存放要检查的数据的控件列表
        /// </summary>
        private List<Control> ctrlList = new List<Control>();

        /// <summary>
        /// Excel表格数据读取类
        /// </summary>
        private ImportReader importReader;
        /// <summary>
        /// 数据导入工作类
        /// </summary>
        private ImportSystem importSys;

        /// <summary>
        /// 类BankDraft的构造函数
        /// </summary>
        public BankDraft()
        {
            // InitializeComponent must run first, because InitAllCtrl fills the combo boxes it
            // creates and builds the bankDraftDataTable that the FormClosing handler and every row
            // operation read.
            InitializeComponent();
            InitAllCtrl();       //初始化所有控件
        }
        /// <summary>
        /// DataGridView控件的MouseClick事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关参数</param>
        private void dgBankDraftInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgBankDraftInfo.CurrentRow != null)
            {
                // With MultiSelect off and FullRowSelect on, marking the current row as selected
                // keeps the clicked row highlighted as a whole row.
                dgBankDraftInfo.CurrentRow.Selected = true;      //将选中的行置为选中状态
            }
        }
        /// <summary>
        /// DataGridView控件的MouseDown事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void dgBankDraftInfo_MouseDown(object sender, MouseEventArgs e)
        {
            // Only clicks on a cell or a row header go on to load a record. Clicks on column
            // headers or on the empty grid area return here and leave the inputs and buttons as
            // they are.
            DataGridView.HitTestInfo myHit = dgBankDraftInfo.HitTest(e.X, e.Y);      //弄清楚点击的地方是Cell还是Column或是Row(Column的Header和Row的Header)
            switch (myHit.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    break;
                default:
                    return;
            }
            int myRowIndex = myHit.RowIndex;      //获取当前鼠标点击的Cell的行号
            // A hit of type Cell or RowHeader carries a row index of 0 or more, so the only check
            // left is the upper bound against the grid's row count.
            if (dgBankDraftInfo.Rows.Count <= myRowIndex)   //如果无效就直接退出
            {
                return;
            }
            // Indexing the table with the grid's row index works because the grid is bound
            // directly to this table and every column is set to NotSortable, so the two row orders
            // never differ.
            BankDraftDataSet.BankDraftRow myBankDraftRow = (BankDraftDataSet.BankDraftRow)bankDraftDataTable.Rows[myRowIndex];   //根据行号获取当前点击的行(也就是记录的记录)
            ReadBankDraftSelRowInfo(myBankDraftRow);      //将当前点击的行数据显示在其它控件上 以方便用户进行操作
            btnBankDraftDelete.Enabled = true;      //使修改和删除按钮可用
            btnBankDraftModify.Enabled = true;
        }
        /// <summary>
        /// 当选中的行改变的时候会引发的事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void dgBankDraftInfo_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged also fires when code changes the selection, as in
            // QueryBankDraftInfo and DeleteBankDraftRow. This is the path that copies a located
            // row into the input area.
            if (dgBankDraftInfo.SelectedRows != null && dgBankDraftInfo.SelectedRows.Count > 0)
            {
                // MultiSelect is off, so SelectedRows holds at most one row and element 0 is the
                // row the user is on.
                int myRowIndex = dgBankDraftInfo.SelectedRows[0].Index;      //获取当前鼠标点击的Cell的行号
                if (dgBankDraftInfo.Rows.Count <= myRowIndex)   //如果无效就直接退出
                {
                    return;
                }
                BankDraftDataSet.BankDraftRow myBankDraftRow = (BankDraftDataSet.BankDraftRow)bankDraftDataTable.Rows[myRowIndex];
                ReadBankDraftSelRowInfo(myBankDraftRow);        //将当前点击的行数据显示在其它控件上 以方便用户进行操作
                btnBankDraftDelete.Enabled = true;      //使修改和删除按钮可用
                btnBankDraftModify.Enabled = true;
            }
        }
        /// <summary>
        /// 查询按钮的Click事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void btnBankDraftQuery_Click(object sender, EventArgs e)
        {
            QueryBankDraftInfo();     //根据编号从表格中查询，将查询到的汇票显示在表格中同时将汇票的具体信息显示在输入区
        }
        /// <summary>
        /// 添加按钮的Click事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void btnBankDraftAdd_Click(object sender, EventArgs e)
        {
            AddBankDraftInfo();       //新增一条汇票到表格中
        }
        /// <summary>
        /// 修改按钮的Click事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void btnBankDraftModify_Click(object sender, EventArgs e)
        {
            ModifyBankDraftRow();     //修改表格中的某一行记录
        }
        /// <summary>
        /// 删除按钮的Click事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void btnBankDraftDelete_Click(object sender, EventArgs e)
        {
            DeleteBankDraftRow();     //删除表格中的某一行记录
        }
        /// <summary>
        /// 取消按钮的Click事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void btnBankDraftCancel_Click(object sender, EventArgs e)
        {
            ResetBankDraftInput();      //重置所有输入控件
        }
        /// <summary>
        /// 批量格式下载按钮的Click事件，它的作用是让用户将模板文件下载到本地，以便进行导入
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void btnBankDraftDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog myDialog = new SaveFileDialog();
            myDialog.Filter = "EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            myDialog.FileName = "银行汇票批量导入模板";
            if (myDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // File.Copy without the overwrite flag fails if the target already exists, so
                    // an existing file the user chose to replace is deleted first.
                    if (System.IO.File.Exists(myDialog.FileName))
                    {
                        System.IO.File.Delete(myDialog.FileName);
                    }
                    // The template is read from the Template folder under the program's start-up
                    // path. A missing template, or a target that cannot be deleted or written,
                    // ends in the catch below and shows its message.
                    System.IO.File.Copy(Application.StartupPath + @"\Template\银行汇票批量导入模板.xls", myDialog.FileName);
                    ConstantInfo.ShowTipsInfo("保存成功。");     //将文件下载到指定位置   
                }
                catch (Exception err)
                {
                    ConstantInfo.ShowErrorInfo(err.Message);
                }
            }
        }
        /// <summary>
        /// 批量导入按钮的Click事件，调用它后会引发一个进度条显示窗口
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void btnBankDraftImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from opening or reading the chosen spreadsheet pass up through
                // BatchImportBankDraftInfo. The more specific CellsException is caught before the
                // general one.
                BatchImportBankDraftInfo();
            }
            catch (CellsException cellsErr)		//捕捉打开Excel文件的异常
            {
                // A file that cannot be opened gets a plain hint to pick another file, while other codes show their
                // own message. Both cases are logged as warnings.
                if (cellsErr.Code == ExceptionType.FileNotOpen)		//选择错误的文件时会打开错误
                {
                    ConstantInfo.ShowErrorInfo("打开文件错误，请选择正确的文件");
                }
                else
                {
                    ConstantInfo.ShowErrorInfo(cellsErr.Message);
                }
                log.Warn(cellsErr);
            }
            catch (Exception err)
            {
                ConstantInfo.ShowErrorInfo(err.Message);
                log.Warn(err);     //记录错误日志
            }
        }
        /// <summary>
        /// 生成送银行文件按钮Click事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void btnBankDraftGenAmtFile_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateSendBankFile();
            }
            catch (Exception err)
            {
                ConstantInfo.ShowErrorInfo(err.Message);
                log.Warn(err);     //记录错误日志
            }
        }
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void BankDraft_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The records live only in bankDraftDataTable in memory. The user is asked to confirm
            // only when at least one row exists, and answering No cancels the close.
            if (bankDraftDataTable.Rows.Count > 0)      //弹出提示框
            {
                if (MessageBox.Show(this, "关闭后信息将丢失，请确保已经生成送银行文件。" + "\r\n" + "您确定要退出？", "退出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    e.Cancel = true;     //中断事件
                }
            }
        }
        /// <summary>
        /// 将焦点从编辑框移开的时候被调用,它的作用是将显示在编辑框内的数字格式化
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">和事件相关的参数</param>
        private void txtMoney_Leave(object sender, EventArgs e)
        {
            // This runs on Leave, so the amount is already reformatted in the box before Add or
            // Modify reads txtMoney.Text.
            RuleCheck.RoutineCheck.CheckSetAmount(txtMoney, "金额", 1000000000);		//将显示在txtMoney内的数字格式化，并且设置小数点后为2位
        }
        /// <summary>
        /// 初始化本窗体中的所有控件，它主要用来初始化控件的选项
        /// </summary>
        private void InitAllCtrl()
        {
            cboSendBankMode.Items.Clear();
            // The position of these two items matters. GenerateSendBankFile treats SelectedIndex 0
            // as the signature mode (.sgn filter) and passes the index to PressBuilder, so
            // reordering them changes which presser is built.
            cboSendBankMode.Items.Add("数字签名");
            cboSendBankMode.Items.Add("加密压缩");
            cboSendBankMode.SelectedIndex = 0;      //将送银行方式默认设置为数字签名

            // ResetBankDraftInput sets SelectedIndex to 0 on this box and on the currency and
            // cash/transfer boxes, so each of them needs at least one item.
            cboDraftType.Items.Clear();
            cboDraftType.Items.Add("全国汇票");
            cboDraftType.Items.Add("华东三省一市汇票");
            cboDraftType.SelectedIndex = 0;      //将汇票种类默认值全国汇票

            cboCurrencyType.Items.Clear();
            cboCurrencyType.Items.Add("人民币");
            cboCurrencyType.SelectedIndex = 0;      //将币种默认值为人民币

            cboCashTransferFlag.Items.Clear();
            cboCashTransferFlag.Items.Add("转账");
            cboCashTransferFlag.SelectedIndex = 0;      //将现金/转账标志默认值为转账

            // This display format matches the "yyyy-MM-dd" strings stored in SDATE. That lets
            // ReadBankDraftSelRowInfo put a stored date back through dtpSignTime.Text.
            dtpSignTime.Format = DateTimePickerFormat.Custom;
            dtpSignTime.CustomFormat = "yyyy-MM-dd";

            InitBankDraftInfoView();             //将录入的汇票信息显示在表格表中，进行初始化
            CenterToParent();
        }
        /// <summary>
        /// 将录入的汇票信息显示在表格表中，进行初始化
        /// </summary>
        private void InitBankDraftInfoView()
        {
            // Binding the new table as DataSource makes the grid create one column per table
            // column. The setup loop below relies on those columns existing.
            bankDraftDataTable = new BankDraftDataSet.BankDraftDataTable();   //新建一个汇票DataTable,当需要更新的时候同步DataGridView会自动更新显示
            dgBankDraftInfo.DataSource = bankDraftDataTable;      //将数据集表数据源和显示表绑定
            // Both arrays have 19 entries in table column order, from DSZLNO to ADDR. The loop
            // indexes them by the table's column count, so a table with more columns would run
            // past the end of the arrays.
            string[] header = {   "编号","集团编号","签发日期","发起人户名",
                "出票人名称","出票人账号","汇票种类","出票人开户行行名","出票人开户行行号",
                "签发行行号",	"收款人名称",	"收款人账号",	"兑付行行号",	"币种",	"现金/转账标志",	
                "金额",		"用途","附言","邮寄地址"};      //各列的标题
            int[] columnsWidth = {50,140,140,150,
                150,100,150,120,120,
                120,150,120,120,110,100,
                120,150,150,150 };   //各列的宽度
            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
            dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            for (uint dataTableIndex = 0; dataTableIndex < bankDraftDataTable.Columns.Count; dataTableIndex++)   //对各个列进行初始化
            {
                dgBankDraftInfo.Columns[(int)dataTableIndex].HeaderText = header[dataTableIndex];   //设置列的标题
                dgBankDraftInfo.Columns[(int)dataTableIndex].Width = columnsWidth[dataTableIndex];      //设置列的宽度
                // Stopping the user from sorting keeps grid rows in table order. The index lookups
                // in the mouse, selection, modify and delete handlers depend on that.
                dgBankDraftInfo.Columns[(int)dataTableIndex].SortMode = DataGridViewColumnSortMode.NotSortable;     //使其不允许按列排序
                dgBankDraftInfo.Columns[(int)dataTableIndex].DefaultCellStyle = dgvCellStyle;      //设置该列的所有单元格的Cell的样式
                dgBankDraftInfo.Columns[(int)dataTableIndex].ReadOnly = true;   //使其为只读
                // Index 9 is the issuing-bank number column (SCBRA) and index 12 is the
                // paying-bank number column (PAIDCBRA). Both are hidden from view.
                if (dataTableIndex == 9 ||
                    dataTableIndex == 12)// 这两个没有使用到 先隐藏
                    dgBankDraftInfo.Columns[(int)dataTableIndex].Visible = false;
            }
        }
        /// <summary>
        /// 将UI里的一张汇票信息添加一行到列表的DataTable里
        /// </summary>
        /// <param name="bdi">BankDraftInfo类的汇票信息</param>
        private void AddOneRowToBankDraftTable(BankDraftInfo bdi)
        {
            BankDraftDataSet.BankDraftRow bankDraftRow = bankDraftDataTable.NewBankDraftRow();
            // The new number is one more than the current row count: with 3 rows the new record
            // gets 4. This holds only because DeleteBankDraftRow renumbers the rows after a
            // removal.
            bankDraftRow.DSZLNO = (uint)(dgBankDraftInfo.Rows.Count + 1);	//编号
            bankDraftRow.CORPNO = bdi.GroupClientNum;	//集团编号
            bankDraftRow.SDATE = bdi.SignTime;	//签发日期
            bankDraftRow.SNAME = bdi.InitiatorAccountName;	//发起人户名
            bankDraftRow.ONAME = bdi.RemitterName;	//出票人名称
            bankDraftRow.OACCOUNT = bdi.RemitterAccount;	//出票人账号
            bankDraftRow.DRKIND = bdi.DraftType;	//汇票种类
            bankDraftRow.OCOBNAME = bdi.RemitterBankName;	//出票人开户行行名
            bankDraftRow.OCBRA = bdi.RemitterBankNum;	//出票人开户行行号
            bankDraftRow.SCBRA = bdi.SignBankNum;	//签发行行号
            bankDraftRow.RNAME = bdi.PayeeName;	//收款人名称
            bankDraftRow.RACCOUNT = bdi.PayeeAccount;	//收款人账号
            bankDraftRow.PAIDCBRA = bdi.CashBankNum;	//兑付行行号
            bankDraftRow.CURRTYPE = bdi.CurrencyType;	//币种
            bankDraftRow.PFLAG = bdi.CashTransferFlag;	//现金/转账标志
            bankDraftRow.AMOUNT = bdi.Money;	//金额
            bankDraftRow.USE = bdi.Purpose;	        //用途
            bankDraftRow.NOTES = bdi.Postscript;	    //附言
            bankDraftRow.ADDR = bdi.MailingAddress;	//邮寄地址
            bankDraftDataTable.Rows.Add(bankDraftRow);
            // Adding the row to the bound table shows it in the grid right away. Resetting
            // afterwards clears the inputs and disables Modify and Delete until a row is selected
            // again.
            ResetBankDraftInput();      //重置所有输入控件
        }
        /// <summary>
        /// 新增汇票记录，把输入区的汇票信息添加到显示表格里，并检查各项
        /// </summary>
        private void AddBankDraftInfo()
        {
            // The 50000-record limit is checked before validation, so the user gets the limit
            // message without being asked to fix fields first.
            if ((ulong)dgBankDraftInfo.Rows.Count >= 50000)
            {
                ConstantInfo.ShowTipsInfo("已经达到单个文件的最大笔数5万笔，不能再添加新的笔数了。");
                return;
            }
            if (CheckBankDraftInfo() == false)   //检查各项的有效性和必录性
            {
                return;
            }
            string multipleClientNum = txtGroupClientNum.Text.Trim();	//集团编号
            string signTime = dtpSignTime.Value.ToString("yyyy-MM-dd");	//签发日期
            string initiatorAccountName = txtInitiatorAccountName.Text.Trim();	//发起人户名
            string remitterName = txtRemitterName.Text.Trim();	//出票人名称
            string remitterAccount = txtRemitterAccount.Text.Trim();	//出票人账号
            string draftType = cboDraftType.Text.Trim();	//汇票类型
            string remitterBankName = txtRemitterBankName.Text.Trim();	//出票人开户行行名
            string remitterBankNum = txtRemitterBankNum.Text.Trim();	//出票人开户行行号
            // The issuing-bank number is always stored empty. The hidden txtSignBankNum box is not
            // read here, and ModifyBankDraftRow clears SCBRA the same way.
            string signBankNum = "";	//签发行行号
            string payeeName = txtPayeeName.Text.Trim();	//收款人名称
            string payeeAccount = txtPayeeAccount.Text.Trim();	//收款人账号
            // txtCashBankNum is hidden and disabled. Resetting empties it, and selecting a row
            // refills it from PAIDCBRA, so what gets stored here is whatever that last left in it.
            string cashBankNum = txtCashBankNum.Text.Trim();	//兑付行行号
            string currencyType = cboCurrencyType.Text.Trim();	//币种
            string cashTranserFlag = cboCashTransferFlag.Text.Trim();	//现金/转账标志
            string money = txtMoney.Text.Trim();	//金额
            string purpose = txtPurpose.Text.Trim();	//用途
            string postscript = txtPostscript.Text.Trim();	//附言
            string mailingAddress = txtMailingAddress.Text.Trim();	//邮寄地址
            // The arguments are passed by position, so their order must follow the BankDraftInfo
            // constructor's parameter order.
            BankDraftInfo bdi = new BankDraftInfo(multipleClientNum, signTime, initiatorAccountName,
                remitterName, remitterAccount, draftType, remitterBankName, remitterBankNum, signBankNum,
                payeeName, payeeAccount, cashBankNum, currencyType, cashTranserFlag, money,
                purpose, postscript, mailingAddress);     //使用输入的各项来初始化汇票信息
            AddOneRowToBankDraftTable(bdi);
        }
        /// <summary>
        /// 检查各项的有效性和必录性
        /// </summary>
        /// <returns>检查是否成功</returns>
        private bool CheckBankDraftInfo()
        {
            // The control list is built on the first check and reused after that. The hidden
            // sign-bank and cash-bank boxes are not in it.
            if (ctrlList.Count == 0)     //如果为空，就将所有输入控件加入进去
            {
                Control[] ctrl = new Control[] {
                    txtGroupClientNum,  dtpSignTime,    txtInitiatorAccountName,    txtRemitterName,
                    txtRemitterAccount,     cboDraftType,   txtRemitterBankName,    txtRemitterBankNum,
                    txtPayeeName,    txtPayeeAccount,     cboCurrencyType,    cboCashTransferFlag,
                    txtMoney,   txtPurpose, txtPostscript,txtMailingAddress};
                ctrlList.AddRange(ctrl);
            }
            if (checkerReader == null)   //如果为空则初始化它
            {
                // The rule set is loaded from Checker.xml only once, on the first check, and then
                // kept in checkerReader for later checks.
                checkerReader = new CheckerReader();
                checkerReader.LoadFromXml(typeof(BankDraft), "Checker.xml");     //读取检查器xml配置文件
            }
            // If this returns false, both AddBankDraftInfo and ModifyBankDraftRow stop without
            // touching the table.
            return RuleCheck.RoutineCheck.BatchCheck(checkerReader.FieldsRuleList, ctrlList);     //开始检查
        }
        /// <summary>
        /// 重置所有输入控件
        /// </summary>
        private void ResetBankDraftInput()
        {
            txtMoneyID.Text = string.Empty;		//编号
            txtGroupClientNum.Text = string.Empty;	//集团编号
            // Each reset sets the issue date back to the current day, not to the date of the last
            // record entered.
            dtpSignTime.Value = DateTime.Now;	//签发日期默认为今天
            txtInitiatorAccountName.Text = string.Empty;	//发起人户名
            txtRemitterName.Text = string.Empty;	//出票人名称
            txtRemitterAccount.Text = string.Empty;	//出票人账号
            cboDraftType.SelectedIndex = 0;		//汇票类型默认值为"全国汇票"
            txtRemitterBankName.Text = string.Empty;	//出票人开户行行名
            txtRemitterBankNum.Text = string.Empty;	//出票人开户行行号
            txtSignBankNum.Text = string.Empty;	//签发行行号
            txtPayeeName.Text = string.Empty;	//收款人名称
            txtPayeeAccount.Text = string.Empty;	//收款人账号
            txtCashBankNum.Text = string.Empty;	//兑付行行号
            cboCurrencyType.SelectedIndex = 0;	//币种
            cboCashTransferFlag.SelectedIndex = 0;	//现金/转账标志
            txtMoney.Text = string.Empty;		    //金额
            txtPurpose.Text = string.Empty;	//用途
            txtPostscript.Text = string.Empty;	//附言
            txtMailingAddress.Text = string.Empty;	//邮寄地址
            // Modify and Delete stay disabled until a grid click or a selection change loads a row
            // and enables them again.
            btnBankDraftModify.Enabled = false;
            btnBankDraftDelete.Enabled = false;
        }
        /// <summary>
        /// 当鼠标单击或选择内容发现变化的时候将选中的行数据显示在其它控件上 以方便用户进行操作
        /// </summary>
        /// <param name="bdr">位于选中行的Cell所处行的BankDraftRow</param>
        private void ReadBankDraftSelRowInfo(BankDraftDataSet.BankDraftRow bdr)
        {
            // Every field of the row is copied into its control, including the hidden sign-bank
            // and cash-bank boxes. A later Add or Modify then works from these values.
            txtMoneyID.Text = bdr.DSZLNO.ToString();		//编号
            txtGroupClientNum.Text = bdr.CORPNO;	//集团编号
            // Assigning Text makes the picker parse the stored "yyyy-MM-dd" string back into a
            // date.
            dtpSignTime.Text = bdr.SDATE;	//签发日期
            txtInitiatorAccountName.Text = bdr.SNAME;	//发起人户名
            txtRemitterName.Text = bdr.ONAME;	//出票人名称
            txtRemitterAccount.Text = bdr.OACCOUNT;	//出票人账号
            cboDraftType.Text = bdr.DRKIND;		//汇票类型
            txtRemitterBankName.Text = bdr.OCOBNAME;	//出票人开户行行名
            txtRemitterBankNum.Text = bdr.OCBRA;	    //出票人开户行行号
            txtSignBankNum.Text = bdr.SCBRA;	    //签发行行号
            txtPayeeName.Text = bdr.RNAME;	//收款人名称
            txtPayeeAccount.Text = bdr.RACCOUNT;	//收款人账号
            txtCashBankNum.Text = bdr.PAIDCBRA;	//兑付行行号
            cboCurrencyType.Text = bdr.CURRTYPE;	//币种
            cboCashTransferFlag.Text = bdr.PFLAG;	//现金/转账标志
            txtMoney.Text = bdr.AMOUNT;	    //金额
            txtPurpose.Text = bdr.USE;	//用途
            txtPostscript.Text = bdr.NOTES;	//附言
            txtMailingAddress.Text = bdr.ADDR;	//邮寄地址
        }
        /// <summary>
        /// 根据编号从表格中查询，将查询到的汇票显示在表格中同时将汇票的具体信息显示在输入区
        /// </summary>
        private void QueryBankDraftInfo()
        {
            string txtMoneyIDstring = txtMoneyID.Text.Trim();       //编号
            // The pattern rejects empty or non-digit input. The box itself is limited to 5
            // characters, so the conversion below sees at most 99999.
            if (System.Text.RegularExpressions.Regex.IsMatch(txtMoneyID.Text.Trim(), @"^\d{1,35}$") == false)
            {
                ConstantInfo.ShowTipsInfo("编号为1至5位的数字。");
                txtMoneyID.Focus();     //使焦点定位在该处
                return;
            }
            ulong idNumber = Convert.ToUInt64(txtMoneyIDstring);      //把编号转化成 ulong类型
            // A 5-digit number above the limit, such as 60000, is stopped here before the
            // row-count check.
            if (idNumber > 50000)
            {
                ConstantInfo.ShowTipsInfo("编号最大只能为50000。");
                txtMoneyID.Focus();     //使焦点定位在该处
                return;
            }
            // Numbers are 1-based. With 3 rows, 0 and 4 are both reported as not existing, while 3
            // maps to grid row index 2.
            if (idNumber == 0 || idNumber > (uint)dgBankDraftInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("不存在编号" + txtMoneyIDstring + "。");
                txtMoneyID.Focus();     //使焦点定位在该处
                return;
            }
            // Clearing the selection first means the next line always changes it. That makes
            // SelectionChanged fire and refill the inputs even when this row was already selected.
            dgBankDraftInfo.Rows[(int)idNumber - 1].Selected = false;       //先取消该行的选择,为下面的作准备
            dgBankDraftInfo.Rows[(int)idNumber - 1].Selected = true;        //将指定行的设置选中状态以定位到该行
            // Making the row's first cell current moves the grid's current row there and scrolls
            // it into view, which is what Modify and Delete later read.
            dgBankDraftInfo.CurrentCell = dgBankDraftInfo.Rows[(int)idNumber - 1].Cells[0];     //将该行第一个列设置为当前选中列
        }
        /// <summary>
        /// 修改某一行DataTable的值，同步根DataGridView会自动显示
        /// </summary>
        private void ModifyBankDraftRow()
        {
            // Modify acts on CurrentRow, not on the number in the search box. It needs a current
            // row before it validates or asks for confirmation.
            if (dgBankDraftInfo.CurrentRow == null)      //检查是否有行被选中
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的纪录。");
                return;
            }
            int selectBankDraftInfo = dgBankDraftInfo.CurrentRow.Index;
            if (selectBankDraftInfo < 0 || selectBankDraftInfo > dgBankDraftInfo.Rows.Count)      //检查选中的行号是否在数据中
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的纪录。");     //选中的行需要判断是否存在
                return;
            }
            // Validation runs before the confirmation box, so a record with bad input is never
            // offered for saving.
            if (!CheckBankDraftInfo())
            {
                return;
            }
            if (MessageBox.Show(this, "您确认要修改该条记录吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // The bound row is changed in place, so the grid shows the new values right away.
            // DSZLNO is not touched, so the record keeps its number.
            BankDraftDataSet.BankDraftRow bdr = (BankDraftDataSet.BankDraftRow)bankDraftDataTable.Rows[selectBankDraftInfo];       //根据指定行获取DataTable里的值
            bdr.CORPNO = txtGroupClientNum.Text.Trim();	//集团编号
            bdr.SDATE = dtpSignTime.Value.ToString("yyyy-MM-dd");	//签发日期
            bdr.SNAME = txtInitiatorAccountName.Text.Trim();	//发起人户名
            bdr.ONAME = txtRemitterName.Text.Trim();	//出票人名称
            bdr.OACCOUNT = txtRemitterAccount.Text.Trim();	//出票人账号
            bdr.DRKIND = cboDraftType.Text.Trim();	//汇票种类
            bdr.OCOBNAME = txtRemitterBankName.Text.Trim();	//出票人开户行行名
            bdr.OCBRA = txtRemitterBankNum.Text.Trim();	//出票人开户行行号
            // As in AddBankDraftInfo, the issuing-bank number is cleared, whatever the hidden box
            // holds.
            bdr.SCBRA = "";	//签发行行号
            bdr.RNAME = txtPayeeName.Text.Trim();	//收款人名称
            bdr.RACCOUNT = txtPayeeAccount.Text.Trim();	//收款人账号
            bdr.PAIDCBRA = txtCashBankNum.Text.Trim();	//兑付行行号
            bdr.CURRTYPE = cboCurrencyType.Text.Trim();	//币种
            bdr.PFLAG = cboCashTransferFlag.Text.Trim();	//现金/转账标志
            bdr.AMOUNT = txtMoney.Text.Trim();	//金额
            bdr.USE = txtPurpose.Text.Trim();	//用途
            bdr.NOTES = txtPostscript.Text.Trim();	//附言
            bdr.ADDR = txtMailingAddress.Text.Trim();	//邮寄地址
        }
        /// <summary>
        /// 删除某一行DataTable的值，同步根DataGridView会自动显示
        /// </summary>
        private void DeleteBankDraftRow()
        {
            if (dgBankDraftInfo.CurrentRow == null)      //检查是否有行被选中
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的纪录。");
                return;
            }
            // The index is read before any selection change. The next-row selection below would
            // otherwise change which row CurrentRow points to.
            int selectBankDraftInfo = dgBankDraftInfo.CurrentRow.Index;
            if (selectBankDraftInfo < 0 || selectBankDraftInfo > dgBankDraftInfo.Rows.Count)      //检查选中的行号是否在数据中
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的纪录。");     //选中的行需要判断是否存在
                return;
            }
            if (MessageBox.Show(this, "您确认要删除该条记录吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // The row object is taken before the current cell moves, so the record the user
            // confirmed is the one removed.
            BankDraftDataSet.BankDraftRow bankDraftRow = (BankDraftDataSet.BankDraftRow)bankDraftDataTable.Rows[selectBankDraftInfo];     //根据指定行获取DataTable里的值
            //删除后将下一条设置为活动状态，但不选中状态
            if (selectBankDraftInfo < dgBankDraftInfo.Rows.Count - 1)
            {
                //注意以下两行顺序不能搞错了，如果先设置选中就会引起事件的执行，从而导致删除前的准备工作全部无效
                dgBankDraftInfo.Rows[selectBankDraftInfo + 1].Selected = true;
                // Making the next row current before the removal leaves the current position at
                // the same index afterwards, because the rows below shift up by one.
                dgBankDraftInfo.CurrentCell = dgBankDraftInfo.Rows[selectBankDraftInfo + 1].Cells[0];
            }
            // Removing the row from the bound table also removes it from the grid, so the grid's
            // row count below already excludes it.
            bankDraftDataTable.Rows.Remove(bankDraftRow);     //删除行，在改变数据集的同时会自动更新表格
            // Only rows from the removed index on are renumbered. With numbers 1 to 5, deleting
            // number 2 (index 1) gives indexes 1 to 3 the numbers 2 to 4.
            for (int index = selectBankDraftInfo; index < dgBankDraftInfo.Rows.Count; index++)    //重新设置位于选中行的下面的行的编号，使它们的编号连续
            {
                ((BankDraftDataSet.BankDraftRow)bankDraftDataTable.Rows[index]).DSZLNO = (uint)(index + 1);     //设置编号
            }
            // The reset clears the inputs that the selection changes may have filled during the
            // deletion, and disables both buttons.
            ResetBankDraftInput();      //重置所有输入控件
            if (bankDraftDataTable.Rows.Count == 0)      //当表格为空的时候要将按钮置为不可用状态
            {
                btnBankDraftDelete.Enabled = false;
                btnBankDraftModify.Enabled = false;
            }
        }
        /// <summary>
        /// 从"xls"或"xlsx"或"et"文件读取数据,并将读取到的数据插入到"录入列表"里.
        /// </summary>
        /// <returns>成功则返回true，否则返回false</returns>
        private bool BatchImportBankDraftInfo()
        {
            //--*--初始化选择文件对话框--*--//
            OpenFileDialog myOFDialog = new OpenFileDialog();
            myOFDialog.FileName = string.Empty;
            myOFDialog.Filter = "EXCEL文件/WPS表格(*.xls,*.xlsx;*.et)|*.et;*.xls;*.xlsx";
            myOFDialog.RestoreDirectory = true;

            if (myOFDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = myOFDialog.FileName;
                //检查文件是否存在
                if (!System.IO.File.Exists(fileName))
                {
                    // The dialog can return a path that no longer exists, so this is checked again
                    // before the reader opens it.
                    MessageBox.Show("要导入的文件不存在，请重新选择。", "提示信息",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                //打开文件
                importReader = new ImportReader(fileName);
                // The workbook is opened only to get its sheet names and then closed. Line counts
                // are read later through TotalLines.
                importReader.Begin();
                string[] allSheetsName = importReader.excelReader.GetSheetsName();
                importReader.Close();     //将Excel关闭
                uint totlalLines;
                // Only single-sheet files are checked for content here: one line or none counts as
                // nothing to import. Files with several sheets skip this, and the progress dialog
                // gets each sheet's count through GetSheetLines.
                if (allSheetsName.Length == 1)
                {
                    totlalLines = Convert.ToUInt32(importReader.TotalLines);
                    if (totlalLines <= 1)
                    {
                        ConstantInfo.ShowTipsInfo("选择的文件中没有记录可供导入。");
                        return false;
                    }
                }

                //*--初始化导入进度窗口--*/
                ImportProgress importProgress = new ImportProgress(allSheetsName);
                // The progress dialog runs the import itself by calling RunImport through this
                // delegate, so importSys must be set before ShowDialog.
                importProgress.batchImport += new ImportProgress.BatchImport(RunImport);
                // The ImportSystem receives the shared reader and the number of rows already in
                // the table.
                importSys = new ImportSystem(importReader, (ulong)bankDraftDataTable.Rows.Count);
                // Each ReadingRecord event from the import updates the progress dialog.
                importSys.ReadingRecord += new EventHandler<RecordEventArgs>(importProgress.ShowImportProgress);
                importProgress.getExcelLines += new ImportProgress.GetExcelLines(GetSheetLines);
                //*--初始化导入进度窗口完毕--*/

                //*--显示导入进度窗口--*/
                DialogResult dr = importProgress.ShowDialog();
                // Activate brings this form back to the front after the modal progress dialog
                // closes.
                Activate();
                if (dr != DialogResult.OK)
                {
                    // Any result other than OK, such as a cancel, returns without merging
                    // anything. It still returns true.
                    return true;
                }

                //--*--显示导入进度窗口完毕--*--//

                if (importSys.ErrorTable.Count > 0)
                {
                    //弹出文件出错显示提示框
                    ResultForm resultForm = new ResultForm();
                    // The error count is the rows read minus the valid rows: for example, 10 read
                    // with 7 valid reports 3 with errors.
                    resultForm.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，有错误的记录将不能成功导入，具体错误原因请查看明细。",
                        importSys.ReadRowCount, importSys.Records.Count, importSys.ReadRowCount - importSys.Records.Count);
                    resultForm.ResultDetail = importSys.ErrorTable;
                    // The suggested error-file name is the source name without its extension plus
                    // "error.txt": "drafts.xls" becomes "draftserror.txt".
                    resultForm.OutFileName = System.IO.Path.GetFileNameWithoutExtension(fileName) + "error.txt";
                    resultForm.ShowDialog(this);
                    resultForm.Dispose();
                    resultForm = null;
                }
                // This tip appears whenever no valid record came out of the import, whether or not
                // an error summary was shown first.
                if (importSys.Records.Count <= 0 && importSys.ErrorTable.Count >= 0)  //如果没有成功导入的记录
                {
                    ConstantInfo.ShowTipsInfo("选择的文件中没有有效的记录可供导入。");
                }
                //将导入数据转换后添加到主界面
                if (importSys.Records.Count > 0)
                {
                    //判断已经导入的记录数加上原来的记录数后应该不超过最大允许的笔数值
                    if ((ulong)importSys.Records.Count + (ulong)dgBankDraftInfo.Rows.Count <= 50000)
                    {
                        // When the total stays within 50000, all valid records are merged into the
                        // bound table and appear in the grid.
                        bankDraftDataTable.Merge(importSys.Records);
                        // The success count is shown only when nothing failed. When something
                        // failed, the result form above has already reported the counts.
                        if (importSys.Records.Count > 0 && importSys.ErrorTable.Count <= 0)
                        {
                            ConstantInfo.ShowTipsInfo("共成功导入" + importSys.Records.Count + "条记录。");
                        }
                    }
                    else     //如果超过了5万笔的最大限制，则只需导入剩下笔数有效记录
                    {
                        //新建一个拷贝数据集，拷贝后再合并到模板的数据集
                        BankDraftDataSet.BankDraftDataTable copyBankDraftDataTable = new BankDraftDataSet.BankDraftDataTable();
                        ulong sourceBankDraftCount = (ulong)dgBankDraftInfo.Rows.Count;    //要合并数据集的原值的笔数
                        //要拷贝数据的笔数
                        int copyBankDraftCount = (int)((50000 - sourceBankDraftCount));
                        // Only the first 50000 minus the existing count of valid records are
                        // copied. With 49990 existing rows and 25 valid ones, 10 are copied and
                        // the message reports 15 dropped.
                        for (int i = 0; i < copyBankDraftCount; i++)
                        {
                            copyBankDraftDataTable.ImportRow(importSys.Records[i]);      //先拷贝要合并的数据集里的数据到拷贝数据集中
                        }
                        bankDraftDataTable.Merge(copyBankDraftDataTable);            //再合并数据到原来的数据集中
                        //只导入了一部分数据就提示有错误信息
                        ConstantInfo.ShowTipsInfo(string.Format("批量导入的有效笔数为{0}笔，加上列表原先的笔数{1}笔，" +
                            "超过5万笔的最大限制，剩下的{2}笔有效记录将不被导入。" + "\r\n" + "此次共导入{3}笔有效数据。",
                            importSys.Records.Count, sourceBankDraftCount,
                            (ulong)importSys.Records.Count + sourceBankDraftCount - 50000,
                            50000 - sourceBankDraftCount));
                    }
                }
                //--*--将导入数据转换后添加到主界面完毕--*--//
            }
            // True is returned whether records were merged or not. A false return comes only from
            // the missing-file and empty-sheet checks.
            return true;
        }
        /// <summary>
        /// 生成送银行文件，用户可选择以"数字签名"或"压缩"形式发送.
        /// </summary>
        private void GenerateSendBankFile()
        {
            #region 检查录入列表
            if (dgBankDraftInfo.Rows.Count == 0)    //检查是否有录入信息
            {
                ConstantInfo.ShowTipsInfo("无录入信息，不能生成送银行文件。");
                return;
            }
            if (txtProxyOperaNum.Text.Trim().Length == 0)
            {
                ConstantInfo.ShowTipsInfo("代理业务编号不能为空。");
                txtProxyOperaNum.Focus();
                return;
            }
            // The box is a NumericTextBox limited to 9 characters, so this check only rejects
            // shorter input.
            if (txtProxyOperaNum.Text.Trim().Length != 9)
            {
                ConstantInfo.ShowTipsInfo("代理业务编号必须是9位数字。");
                txtProxyOperaNum.Focus();
                return;
            }
            #endregion
            //将界面的数据列表读取到一个数据集中
            Data.GlobalCashAgent globalCashAgent = new Data.GlobalCashAgent(
                txtProxyOperaNum.Text.Trim(), txtProxyOperaType.Text.Trim());
            // The reader wraps the bound table itself, so the rows written are exactly the rows
            // shown in the grid.
            Obdevan.Gab.Common.RecordUtilities.DataTableReader dataTableReader = new Obdevan.Gab.Common.RecordUtilities.DataTableReader();
            dataTableReader.DataTable = bankDraftDataTable;
            GeneratePlainSystem generatePlainSystem = new GeneratePlainSystem(dataTableReader, globalCashAgent);
            // Reading and summarizing happen before the save dialog. They still run if the user
            // then cancels the save.
            generatePlainSystem.Read();     //读取流程
            generatePlainSystem.Summarize();        //汇总流程

            #region 将聚集数据生成文本文件
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The suggested file name comes from GetSendID given the 9-digit agency business
            // number.
            saveFileDialog.FileName = Obdevan.Telralin.BatchClient.Common.AppEnvironment.GetSendID(txtProxyOperaNum.Text.Trim());
            saveFileDialog.Filter = cboSendBankMode.SelectedIndex == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The plain text file is placed beside the chosen path, with the same name and a .txt
            // extension: for example, D:\out\X.sgn becomes D:\out\X.txt.
            generatePlainSystem.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(saveFileDialog.FileName),
                System.IO.Path.GetFileNameWithoutExtension(saveFileDialog.FileName) + ".txt");
            generatePlainSystem.RecordXml = System.IO.Path.Combine(ConstantPaths.SendProfileStructurePath, "BankDraft.xml");
            // Pressing is attempted only when Write reports more than zero. Otherwise no message
            // is shown and nothing is deleted.
            if (generatePlainSystem.Write() > 0)
            {
                // The presser is picked by the send-mode index, so it follows the item order set
                // in InitAllCtrl.
                IPresser presser = new PressBuilder().BuildPresser(cboSendBankMode.SelectedIndex);
                PressResult result = presser.Press(generatePlainSystem.FileName);
                // Cancel shows neither the error text nor the success count.
                if (result.Error != PressError.None &&
                    result.Error != PressError.Cancel)      //此处调用IPresser接口的实现类的方法成功后会生成压缩包
                {
                    ConstantInfo.ShowTipsInfo(result.Message);
                }
                else if (result.Error == PressError.None)
                {
                    // One row of generatePlainSystem.Records is left out of the count: 101 rows
                    // are reported as 100 records.
                    ConstantInfo.ShowTipsInfo("共成功生成" + (generatePlainSystem.Records.Rows.Count - 1) + "笔记录。");
                }
                // The intermediate text file is deleted after success, failure or cancel alike, if
                // it still exists.
                if (System.IO.File.Exists(generatePlainSystem.FileName))
                {
                    //删除生成的文本文件
                    System.IO.File.Delete(generatePlainSystem.FileName);
                }
            }
            #endregion

        }
        #region 以下是辅助函数，为调用异步函数服务
        /// <summary>
        /// 当检查excel中有几个Sheets时候调用此方法
        /// </summary>
        /// <param name="strSheetName">Sheet名</param>
        /// <returns>相应Sheet名中的记录总数</returns>
        private uint GetSheetLines(string strSheetName)
        {
            // The progress dialog calls this once per sheet. It points the shared importReader at
            // that sheet before reading TotalLines, so that sheet's count is the one returned.
            importReader.sheetName = strSheetName;
            uint totlalLines = Convert.ToUInt32(importReader.TotalLines);
            return totlalLines;
        }
        /// <summary>
        /// 开始执行导入功能
        /// </summary>
        private void RunImport()
        {
            // The progress dialog calls this through its batchImport delegate. It uses the
            // importSys built in BatchImportBankDraftInfo, whose ReadingRecord events drive the
            // progress display.
            importSys.Read();
        }
        #endregion
    }
}
