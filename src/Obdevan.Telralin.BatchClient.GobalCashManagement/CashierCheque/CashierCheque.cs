using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obdevan.Gab.Common.Excel.Cells;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement.CashierCheque.Operations;
using NLog;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.Presser;
using ImportProgress = Stockpile.Common.Import.ImportProgress;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.CashierCheque
{
    /// <summary>
    /// “批量数据录入格式转换 -> 现金管理应用”里面的“银行本票”选项。
    /// 对用户输入的银行本票信息进行验证后生成一个送银行文件,再签名或压缩
    /// </summary>
    public partial class CashierCheque : Form
    {
        /// <summary>
        /// 日志实例
        /// </summary>
        private Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 录入列表的DataTable，在DataGridView中显示，对它操作后会同时更新显示界面
        /// </summary>
        private CashierChequeDataSet.CashierChequeDataTable cashierChequeDataTable;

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

        public CashierCheque()
        {
            InitializeComponent();
            InitAllCtrl();       //初始化所有控件
        }
        /// <summary>
        /// DataGridView控件的MouseClick事件
        /// </summary>
        private void dgCashierChequeInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgCashierChequeInfo.CurrentRow != null)
            {
                dgCashierChequeInfo.CurrentRow.Selected = true;      //将选中的行置为选中状态
            }
        }
        /// <summary>
        /// DataGridView控件的MouseDown事件
        /// </summary>
        private void dgCashierChequeInfo_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo myHit = dgCashierChequeInfo.HitTest(e.X, e.Y);
            switch (myHit.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    break;
                default:
                    return;
            }
            int myRowIndex = myHit.RowIndex;      //获取当前鼠标点击的Cell的行号
            if (dgCashierChequeInfo.Rows.Count <= myRowIndex)   //如果无效就直接退出
            {
                return;
            }
            ReadCashierChequeSelRowInfo((CashierChequeDataSet.CashierChequeRow)cashierChequeDataTable.Rows[myRowIndex]);      //将当前点击的行数据显示在其它控件上
            btnCashierChequeDelete.Enabled = true;      //使修改和删除按钮可用
            btnCashierChequeModify.Enabled = true;
        }
        /// <summary>
        /// 当选中的行改变的时候会引发的事件
        /// </summary>
        private void dgCashierChequeInfo_SelectionChanged(object sender, EventArgs e)
        {
            if (dgCashierChequeInfo.SelectedRows != null && dgCashierChequeInfo.SelectedRows.Count > 0)
            {
                int myRowIndex = dgCashierChequeInfo.SelectedRows[0].Index;
                if (dgCashierChequeInfo.Rows.Count <= myRowIndex)   //如果无效就直接退出
                {
                    return;
                }
                ReadCashierChequeSelRowInfo((CashierChequeDataSet.CashierChequeRow)cashierChequeDataTable.Rows[myRowIndex]);
                btnCashierChequeDelete.Enabled = true;      //使修改和删除按钮可用
                btnCashierChequeModify.Enabled = true;
            }
        }
        private void btnCashierChequeQuery_Click(object sender, EventArgs e)
        {
            QueryCashierChequeInfo();     //根据编号从表格中查询
        }
        private void btnCashierChequeAdd_Click(object sender, EventArgs e)
        {
            AddCashierChequeInfo();       //新增一条记录到表格中
        }
        private void btnCashierChequeModify_Click(object sender, EventArgs e)
        {
            ModifyCashierChequeRow();     //修改表格中的某一行记录
        }
        private void btnCashierChequeDelete_Click(object sender, EventArgs e)
        {
            DeleteCashierChequeRow();     //删除表格中的某一行记录
        }
        private void btnCashierChequeCancel_Click(object sender, EventArgs e)
        {
            ResetCashierChequeInput();      //重置所有输入控件
        }
        /// <summary>
        /// 批量格式下载按钮的Click事件，它的作用是让用户将模板文件下载到本地，以便进行导入
        /// </summary>
        private void btnCashierChequeDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog myDialog = new SaveFileDialog();
            myDialog.Filter = "EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            myDialog.FileName = "银行本票批量导入模板";
            if (myDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    if (System.IO.File.Exists(myDialog.FileName))
                    {
                        System.IO.File.Delete(myDialog.FileName);
                    }
                    System.IO.File.Copy(Application.StartupPath + @"\Template\银行本票批量导入模板.xls", myDialog.FileName);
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
        private void btnCashierChequeImport_Click(object sender, EventArgs e)
        {
            try
            {
                BatchImportCashierChequeInfo();
            }
            catch (CellsException cellsErr)		//捕捉打开Excel文件的异常
            {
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
        private void btnCashierChequeGenAmtFile_Click(object sender, EventArgs e)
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
        private void CashierCheque_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cashierChequeDataTable.Rows.Count > 0)      //弹出提示框
            {
                if (MessageBox.Show(this, "关闭后信息将丢失，请确保已经生成送银行文件。" + "\r\n" + "您确定要退出？", "退出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    e.Cancel = true;     //中断事件
                }
            }
        }
        /// <summary>
        /// 将焦点从编辑框移开的时候被调用,它的作用是将显示在编辑框内的金额格式化
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            RuleCheck.RoutineCheck.CheckSetAmount(txtAmount, "金额", 1000000000);
        }
        /// <summary>
        /// 初始化本窗体中的所有控件，它主要用来初始化控件的选项
        /// </summary>
        private void InitAllCtrl()
        {
            cboSendBankMode.Items.Clear();
            cboSendBankMode.Items.Add("数字签名");
            cboSendBankMode.Items.Add("加密压缩");
            cboSendBankMode.SelectedIndex = 0;      //将送银行方式默认设置为数字签名
            dtpSignDate.Format = DateTimePickerFormat.Custom;
            dtpSignDate.CustomFormat = "yyyy-MM-dd";
            cboCurrencyType.Items.Clear();
            cboCurrencyType.Items.Add("人民币");
            cboCurrencyType.SelectedIndex = 0;
            cboCashTransferFlag.Items.Clear();
            cboCashTransferFlag.Items.Add("转账");
            cboCashTransferFlag.SelectedIndex = 0;
            dtpRemitDate.Format = DateTimePickerFormat.Custom;
            dtpRemitDate.CustomFormat = "yyyy-MM-dd";
            InitCashierChequeInfoView();             //将录入的信息显示在表格表中，进行初始化
            CenterToParent();
        }
        /// <summary>
        /// 将录入的信息显示在表格表中，进行初始化
        /// </summary>
        private void InitCashierChequeInfoView()
        {
            cashierChequeDataTable = new CashierChequeDataSet.CashierChequeDataTable();
            dgCashierChequeInfo.DataSource = cashierChequeDataTable;      //将数据集表数据源和显示表绑定
            string[] header = { "编号", "集团编号", "签发日期", "发起人户名", "出票人名称", "出票人账号", "出票人开户行行名", "出票人开户行行号", "收款人名称", "收款人账号", "兑付行行号", "币种", "现金/转账标志", "金额", "付款日期", "用途", "附言", "邮寄地址" };      //各列的标题
            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
            dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            for (int i = 0; i < cashierChequeDataTable.Columns.Count; i++)   //对各个列进行初始化
            {
                dgCashierChequeInfo.Columns[i].HeaderText = header[i];   //设置列的标题
                dgCashierChequeInfo.Columns[i].Width = 120;      //设置列的宽度
                dgCashierChequeInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;     //使其不允许按列排序
                dgCashierChequeInfo.Columns[i].DefaultCellStyle = dgvCellStyle;
                dgCashierChequeInfo.Columns[i].ReadOnly = true;   //使其为只读
            }
        }
        /// <summary>
        /// 将UI里的一条信息添加一行到列表的DataTable里
        /// </summary>
        private void AddOneRowToCashierChequeTable(CashierChequeInfo info)
        {
            CashierChequeDataSet.CashierChequeRow row = cashierChequeDataTable.NewCashierChequeRow();
            row.DSZLNO = Convert.ToString(dgCashierChequeInfo.Rows.Count + 1);	//编号
            row.CORPNO = info.GroupClientNum;	//集团编号
            row.SDATE = info.SignDate;	//签发日期
            row.SNAME = info.InitiatorAccountName;	//发起人户名
            row.ONAME = info.RemitterName;	//出票人名称
            row.OACCOUNT = info.RemitterAccount;	//出票人账号
            row.OCOBNAME = info.RemitterBankName;	//出票人开户行行名
            row.OCBRA = info.RemitterBankNum;	//出票人开户行行号
            row.RNAME = info.PayeeName;	//收款人名称
            row.RACCOUNT = info.PayeeAccount;	//收款人账号
            row.CURRTYPE = info.CurrencyType;	//币种
            row.PFLAG = info.CashTransferFlag;	//现金/转账标志
            row.AMOUNT = info.Amount;	//金额
            row.PAYDATE = info.RemitDate;	//付款日期
            row.USE = info.Purpose;	//用途
            row.NOTES = info.Postscript;	//附言
            row.ADDR = info.MailingAddress;	//邮寄地址
            row.PAIDCBRA = string.Empty;
            cashierChequeDataTable.Rows.Add(row);
            ResetCashierChequeInput();      //重置所有输入控件
        }
        /// <summary>
        /// 新增记录，把输入区的信息添加到显示表格里，并检查各项
        /// </summary>
        private void AddCashierChequeInfo()
        {
            if ((ulong)dgCashierChequeInfo.Rows.Count >= ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                ConstantInfo.ShowTipsInfo("已经达到单个文件的最大笔数5万笔，不能再添加新的笔数了。");
                return;
            }
            if (CheckCashierChequeInfo() == false)   //检查各项的有效性和必录性
            {
                return;
            }
            CashierChequeInfo info = new CashierChequeInfo();
            info.GroupClientNum = txtGroupClientNum.Text.Trim();	//集团编号
            info.SignDate = dtpSignDate.Value.ToString("yyyy-MM-dd");	//签发日期
            info.InitiatorAccountName = txtInitiatorAccountName.Text.Trim();	//发起人户名
            info.RemitterName = txtRemitterName.Text.Trim();	//出票人名称
            info.RemitterAccount = txtRemitterAccount.Text.Trim();	//出票人账号
            info.RemitterBankName = txtRemitterBankName.Text.Trim();	//出票人开户行行名
            info.RemitterBankNum = txtRemitterBankNum.Text.Trim();	//出票人开户行行号
            info.PayeeName = txtPayeeName.Text.Trim();	//收款人名称
            info.PayeeAccount = txtPayeeAccount.Text.Trim();	//收款人账号
            info.CurrencyType = cboCurrencyType.Text.Trim();	//币种
            info.CashTransferFlag = cboCashTransferFlag.Text.Trim();	//现金/转账标志
            info.Amount = txtAmount.Text.Trim();	//金额
            info.RemitDate = dtpRemitDate.Value.ToString("yyyy-MM-dd");	//付款日期
            info.Purpose = txtPurpose.Text.Trim();	//用途
            info.Postscript = txtPostscript.Text.Trim();	//附言
            info.MailingAddress = txtMailingAddress.Text.Trim();	//邮寄地址
            AddOneRowToCashierChequeTable(info);
        }
        /// <summary>
        /// 检查各项的有效性和必录性
        /// </summary>
        private bool CheckCashierChequeInfo()
        {
            if (ctrlList.Count == 0)     //如果为空，就将所有输入控件加入进去
            {
                ctrlList.AddRange(new Control[] { txtGroupClientNum, dtpSignDate, txtInitiatorAccountName, txtRemitterName, txtRemitterAccount, txtRemitterBankName, txtRemitterBankNum, txtPayeeName, txtPayeeAccount, cboCurrencyType, cboCashTransferFlag, txtAmount, dtpRemitDate, txtPurpose, txtPostscript, txtMailingAddress });
            }
            if (checkerReader == null)   //如果为空则初始化它
            {
                checkerReader = new CheckerReader();
                checkerReader.LoadFromXml(typeof(CashierCheque), "Checker.xml");     //读取检查器xml配置文件
            }
            return RuleCheck.RoutineCheck.BatchCheck(checkerReader.FieldsRuleList, ctrlList);     //开始检查
        }
        /// <summary>
        /// 重置所有输入控件
        /// </summary>
        private void ResetCashierChequeInput()
        {
            txtCashierChequeID.Text = string.Empty;		//编号
            txtGroupClientNum.Text = string.Empty;
            dtpSignDate.Value = DateTime.Now;
            txtInitiatorAccountName.Text = string.Empty;
            txtRemitterName.Text = string.Empty;
            txtRemitterAccount.Text = string.Empty;
            txtRemitterBankName.Text = string.Empty;
            txtRemitterBankNum.Text = string.Empty;
            txtPayeeName.Text = string.Empty;
            txtPayeeAccount.Text = string.Empty;
            cboCurrencyType.SelectedIndex = 0;
            cboCashTransferFlag.SelectedIndex = 0;
            txtAmount.Text = string.Empty;
            dtpRemitDate.Value = DateTime.Now;
            txtPurpose.Text = string.Empty;
            txtPostscript.Text = string.Empty;
            txtMailingAddress.Text = string.Empty;
            btnCashierChequeModify.Enabled = false;
            btnCashierChequeDelete.Enabled = false;
        }
        /// <summary>
        /// 将选中的行数据显示在其它控件上 以方便用户进行操作
        /// </summary>
        private void ReadCashierChequeSelRowInfo(CashierChequeDataSet.CashierChequeRow row)
        {
            txtCashierChequeID.Text = row.DSZLNO.ToString();		//编号
            txtGroupClientNum.Text = row.CORPNO;	//集团编号
            dtpSignDate.Text = row.SDATE;	//签发日期
            txtInitiatorAccountName.Text = row.SNAME;	//发起人户名
            txtRemitterName.Text = row.ONAME;	//出票人名称
            txtRemitterAccount.Text = row.OACCOUNT;	//出票人账号
            txtRemitterBankName.Text = row.OCOBNAME;	//出票人开户行行名
            txtRemitterBankNum.Text = row.OCBRA;	//出票人开户行行号
            txtPayeeName.Text = row.RNAME;	//收款人名称
            txtPayeeAccount.Text = row.RACCOUNT;	//收款人账号
            cboCurrencyType.Text = row.CURRTYPE;	//币种
            cboCashTransferFlag.Text = row.PFLAG;	//现金/转账标志
            txtAmount.Text = row.AMOUNT;	//金额
            dtpRemitDate.Text = row.PAYDATE;	//付款日期
            txtPurpose.Text = row.USE;	//用途
            txtPostscript.Text = row.NOTES;	//附言
            txtMailingAddress.Text = row.ADDR;	//邮寄地址
        }
        /// <summary>
        /// 根据编号从表格中查询，将查询到的记录显示在表格中同时将具体信息显示在输入区
        /// </summary>
        private void QueryCashierChequeInfo()
        {
            string idText = txtCashierChequeID.Text.Trim();       //编号
            if (System.Text.RegularExpressions.Regex.IsMatch(idText, @"^\d{1,5}$") == false)
            {
                ConstantInfo.ShowTipsInfo(String.Format("编号为1至{0}位的数字。", ConstantInfo.MAX_ITEM_NUMBER_IN_FILE_Len));
                txtCashierChequeID.Focus();     //使焦点定位在该处
                return;
            }
            ulong idNumber = Convert.ToUInt64(idText);
            if (idNumber > ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                ConstantInfo.ShowTipsInfo(String.Format("编号最大只能为{0}。", ConstantInfo.MAX_ITEM_NUMBER_IN_FILE));
                txtCashierChequeID.Focus();
                return;
            }
            if (idNumber == 0 || idNumber > (ulong)dgCashierChequeInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("不存在编号" + idText + "。");
                txtCashierChequeID.Focus();
                return;
            }
            dgCashierChequeInfo.Rows[(int)idNumber - 1].Selected = false;       //先取消该行的选择,为下面的作准备
            dgCashierChequeInfo.Rows[(int)idNumber - 1].Selected = true;        //将指定行的设置选中状态以定位到该行
            dgCashierChequeInfo.CurrentCell = dgCashierChequeInfo.Rows[(int)idNumber - 1].Cells[0];
        }
        /// <summary>
        /// 修改某一行DataTable的值，同步根DataGridView会自动显示
        /// </summary>
        private void ModifyCashierChequeRow()
        {
            if (dgCashierChequeInfo.CurrentRow == null)      //检查是否有行被选中
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的纪录。");
                return;
            }
            int selectIndex = dgCashierChequeInfo.CurrentRow.Index;
            if (!CheckCashierChequeInfo())
            {
                return;
            }
            if (MessageBox.Show(this, "您确认要修改该条记录吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            CashierChequeDataSet.CashierChequeRow row = (CashierChequeDataSet.CashierChequeRow)cashierChequeDataTable.Rows[selectIndex];
            row.CORPNO = txtGroupClientNum.Text.Trim();	//集团编号
            row.SDATE = dtpSignDate.Value.ToString("yyyy-MM-dd");	//签发日期
            row.SNAME = txtInitiatorAccountName.Text.Trim();	//发起人户名
            row.ONAME = txtRemitterName.Text.Trim();	//出票人名称
            row.OACCOUNT = txtRemitterAccount.Text.Trim();	//出票人账号
            row.OCOBNAME = txtRemitterBankName.Text.Trim();	//出票人开户行行名
            row.OCBRA = txtRemitterBankNum.Text.Trim();	//出票人开户行行号
            row.RNAME = txtPayeeName.Text.Trim();	//收款人名称
            row.RACCOUNT = txtPayeeAccount.Text.Trim();	//收款人账号
            row.CURRTYPE = cboCurrencyType.Text.Trim();	//币种
            row.PFLAG = cboCashTransferFlag.Text.Trim();	//现金/转账标志
            row.AMOUNT = txtAmount.Text.Trim();	//金额
            row.PAYDATE = dtpRemitDate.Value.ToString("yyyy-MM-dd");	//付款日期
            row.USE = txtPurpose.Text.Trim();	//用途
            row.NOTES = txtPostscript.Text.Trim();	//附言
            row.ADDR = txtMailingAddress.Text.Trim();	//邮寄地址
        }
        /// <summary>
        /// 删除某一行DataTable的值，同步根DataGridView会自动显示
        /// </summary>
        private void DeleteCashierChequeRow()
        {
            if (dgCashierChequeInfo.CurrentRow == null)      //检查是否有行被选中
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的纪录。");
                return;
            }
            int selectIndex = dgCashierChequeInfo.CurrentRow.Index;
            if (MessageBox.Show(this, "您确认要删除该条记录吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            CashierChequeDataSet.CashierChequeRow deleteRow = (CashierChequeDataSet.CashierChequeRow)cashierChequeDataTable.Rows[selectIndex];
            //删除后将下一条设置为活动状态，但不选中状态
            if (selectIndex < dgCashierChequeInfo.Rows.Count - 1)
            {
                dgCashierChequeInfo.Rows[selectIndex + 1].Selected = true;
                dgCashierChequeInfo.CurrentCell = dgCashierChequeInfo.Rows[selectIndex + 1].Cells[0];
            }
            cashierChequeDataTable.Rows.Remove(deleteRow);     //删除行，在改变数据集的同时会自动更新表格
            for (int index = selectIndex; index < dgCashierChequeInfo.Rows.Count; index++)    //重新设置下面的行的编号，使它们的编号连续
            {
                ((CashierChequeDataSet.CashierChequeRow)cashierChequeDataTable.Rows[index]).DSZLNO = Convert.ToString(index + 1);
            }
            ResetCashierChequeInput();      //重置所有输入控件
        }
        /// <summary>
        /// 从"xls"或"xlsx"或"et"文件读取数据,并将读取到的数据插入到"录入列表"里.
        /// </summary>
        private bool BatchImportCashierChequeInfo()
        {
            OpenFileDialog myOFDialog = new OpenFileDialog();
            myOFDialog.FileName = string.Empty;
            myOFDialog.Filter = "EXCEL文件/WPS表格(*.xls,*.xlsx;*.et)|*.et;*.xls;*.xlsx";
            myOFDialog.RestoreDirectory = true;
            if (myOFDialog.ShowDialog() != DialogResult.OK)
            {
                return true;
            }
            string fileName = myOFDialog.FileName;
            if (!System.IO.File.Exists(fileName))
            {
                MessageBox.Show("要导入的文件不存在，请重新选择。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            importReader = new ImportReader(fileName);
            importReader.Begin();
            string[] allSheetsName = importReader.excelReader.GetSheetsName();
            importReader.Close();     //将Excel关闭
            if (allSheetsName.Length == 1 && importReader.TotalLines <= 1)
            {
                ConstantInfo.ShowTipsInfo("选择的文件中没有记录可供导入。");
                return false;
            }
            //*--初始化导入进度窗口--*/
            ImportProgress importProgress = new ImportProgress(allSheetsName);
            importProgress.batchImport += new ImportProgress.BatchImport(RunImport);
            importSys = new ImportSystem(importReader, (ulong)cashierChequeDataTable.Rows.Count);
            importSys.ReadingRecord += new EventHandler<RecordEventArgs>(importProgress.ShowImportProgress);
            importProgress.getExcelLines += new ImportProgress.GetExcelLines(GetSheetLines);
            DialogResult dr = importProgress.ShowDialog();
            Activate();
            if (dr != DialogResult.OK)
            {
                return true;
            }
            if (importSys.ErrorTable.Count > 0)
            {
                //弹出文件出错显示提示框
                ResultForm resultForm = new ResultForm();
                resultForm.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，有错误的记录将不能成功导入，具体错误原因请查看明细。",
                    importSys.ReadRowCount, importSys.Records.Count, importSys.ReadRowCount - importSys.Records.Count);
                resultForm.ResultDetail = importSys.ErrorTable;
                resultForm.OutFileName = System.IO.Path.GetFileNameWithoutExtension(fileName) + "error.txt";
                resultForm.ShowDialog(this);
                resultForm.Dispose();
            }
            if (importSys.Records.Count <= 0)  //如果没有成功导入的记录
            {
                ConstantInfo.ShowTipsInfo("选择的文件中没有有效的记录可供导入。");
                return true;
            }
            //判断已经导入的记录数加上原来的记录数后应该不超过最大允许的笔数值
            ulong current = (ulong)dgCashierChequeInfo.Rows.Count;
            if ((ulong)importSys.Records.Count + current <= ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                cashierChequeDataTable.Merge(importSys.Records);
                if (importSys.ErrorTable.Count <= 0)
                {
                    ConstantInfo.ShowTipsInfo("共成功导入" + importSys.Records.Count + "条记录。");
                }
            }
            else     //如果超过了5万笔的最大限制，则只需导入剩下笔数有效记录
            {
                CashierChequeDataSet.CashierChequeDataTable copyTable = new CashierChequeDataSet.CashierChequeDataTable();
                for (int i = 0; i < (int)(ConstantInfo.MAX_ITEM_NUMBER_IN_FILE - current); i++)
                {
                    copyTable.ImportRow(importSys.Records[i]);
                }
                cashierChequeDataTable.Merge(copyTable);
                ConstantInfo.ShowTipsInfo(string.Format("批量导入的有效笔数为{0}笔，加上列表原先的笔数{1}笔，" +
                    "超过5万笔的最大限制，剩下的{2}笔有效记录将不被导入。" + "\r\n" + "此次共导入{3}笔有效数据。",
                    importSys.Records.Count, current, (ulong)importSys.Records.Count + current - ConstantInfo.MAX_ITEM_NUMBER_IN_FILE,
                    ConstantInfo.MAX_ITEM_NUMBER_IN_FILE - current));
            }
            return true;
        }
        /// <summary>
        /// 生成送银行文件，用户可选择以"数字签名"或"压缩"形式发送.
        /// </summary>
        private void GenerateSendBankFile()
        {
            if (dgCashierChequeInfo.Rows.Count == 0)    //检查是否有录入信息
            {
                ConstantInfo.ShowTipsInfo("无录入信息，不能生成送银行文件。");
                return;
            }
            if (txtProxyOperaNum.Text.Trim().Length != 9)
            {
                ConstantInfo.ShowTipsInfo("代理业务编号必须是9位数字。");
                txtProxyOperaNum.Focus();
                return;
            }
            //将界面的数据列表读取到一个数据集中
            Data.GlobalCashAgent globalCashAgent = new Data.GlobalCashAgent(txtProxyOperaNum.Text.Trim(), txtProxyOperaType.Text.Trim());
            Obdevan.Gab.Common.RecordUtilities.DataTableReader dataTableReader = new Obdevan.Gab.Common.RecordUtilities.DataTableReader();
            dataTableReader.DataTable = cashierChequeDataTable;
            GeneratePlainSystem generatePlainSystem = new GeneratePlainSystem(dataTableReader, globalCashAgent);
            generatePlainSystem.Read();     //读取流程
            generatePlainSystem.Summarize();        //汇总流程

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = AppEnvironment.GetSendID(txtProxyOperaNum.Text.Trim());
            saveFileDialog.Filter = cboSendBankMode.SelectedIndex == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            generatePlainSystem.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(saveFileDialog.FileName),
                System.IO.Path.GetFileNameWithoutExtension(saveFileDialog.FileName) + ".txt");
            generatePlainSystem.RecordXml = System.IO.Path.Combine(ConstantPaths.SendProfileStructurePath, "CashierCheque.xml");
            if (generatePlainSystem.Write() > 0)
            {
                IPresser presser = new PressBuilder().BuildPresser(cboSendBankMode.SelectedIndex);
                PressResult result = presser.Press(generatePlainSystem.FileName);
                if (result.Error != PressError.None && result.Error != PressError.Cancel)
                {
                    ConstantInfo.ShowTipsInfo(result.Message);
                }
                else if (result.Error == PressError.None)
                {
                    ConstantInfo.ShowTipsInfo("共成功生成" + (generatePlainSystem.Records.Rows.Count - 1) + "笔记录。");
                }
                if (System.IO.File.Exists(generatePlainSystem.FileName))
                {
                    //删除生成的文本文件
                    System.IO.File.Delete(generatePlainSystem.FileName);
                }
            }
        }
        #region 以下是辅助函数，为调用异步函数服务
        /// <summary>
        /// 当检查excel中有几个Sheets时候调用此方法
        /// </summary>
        private uint GetSheetLines(string strSheetName)
        {
            importReader.sheetName = strSheetName;
            return Convert.ToUInt32(importReader.TotalLines);
        }
        /// <summary>
        /// 开始执行导入功能
        /// </summary>
        private void RunImport()
        {
            importSys.Read();
        }
        #endregion
    }
}
