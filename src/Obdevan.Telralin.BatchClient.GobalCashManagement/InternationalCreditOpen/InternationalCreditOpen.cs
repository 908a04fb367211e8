using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obdevan.Gab.Common.Excel.Cells;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen.Operations;
using NLog;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.Presser;
using ImportProgress = Stockpile.Common.Import.ImportProgress;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen
{
    /// <summary>
    /// “批量数据录入格式转换 -> 现金管理应用”里面的“国际信用证开立申请”选项。
    /// 对用户输入的国际信用证开立申请信息进行验证后生成一个送银行文件,再签名或压缩
    /// </summary>
    public partial class InternationalCreditOpen : Form
    {
        /// <summary>
        /// 日志实例
        /// </summary>
        private Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 录入列表的DataTable，在DataGridView中显示，对它操作后会同时更新显示界面
        /// </summary>
        private InternationalCreditOpenDataSet.InternationalCreditOpenDataTable internationalCreditOpenDataTable;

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

        public InternationalCreditOpen()
        {
            InitializeComponent();
            InitAllCtrl();       //初始化所有控件
        }
        /// <summary>
        /// DataGridView控件的MouseClick事件
        /// </summary>
        private void dgInternationalCreditOpenInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgInternationalCreditOpenInfo.CurrentRow != null)
            {
                dgInternationalCreditOpenInfo.CurrentRow.Selected = true;      //将选中的行置为选中状态
            }
        }
        /// <summary>
        /// DataGridView控件的MouseDown事件
        /// </summary>
        private void dgInternationalCreditOpenInfo_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo myHit = dgInternationalCreditOpenInfo.HitTest(e.X, e.Y);
            switch (myHit.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    break;
                default:
                    return;
            }
            int myRowIndex = myHit.RowIndex;      //获取当前鼠标点击的Cell的行号
            if (dgInternationalCreditOpenInfo.Rows.Count <= myRowIndex)   //如果无效就直接退出
            {
                return;
            }
            ReadInternationalCreditOpenSelRowInfo((InternationalCreditOpenDataSet.InternationalCreditOpenRow)internationalCreditOpenDataTable.Rows[myRowIndex]);      //将当前点击的行数据显示在其它控件上
            btnInternationalCreditOpenDelete.Enabled = true;      //使修改和删除按钮可用
            btnInternationalCreditOpenModify.Enabled = true;
        }
        /// <summary>
        /// 当选中的行改变的时候会引发的事件
        /// </summary>
        private void dgInternationalCreditOpenInfo_SelectionChanged(object sender, EventArgs e)
        {
            if (dgInternationalCreditOpenInfo.SelectedRows != null && dgInternationalCreditOpenInfo.SelectedRows.Count > 0)
            {
                int myRowIndex = dgInternationalCreditOpenInfo.SelectedRows[0].Index;
                if (dgInternationalCreditOpenInfo.Rows.Count <= myRowIndex)   //如果无效就直接退出
                {
                    return;
                }
                ReadInternationalCreditOpenSelRowInfo((InternationalCreditOpenDataSet.InternationalCreditOpenRow)internationalCreditOpenDataTable.Rows[myRowIndex]);
                btnInternationalCreditOpenDelete.Enabled = true;      //使修改和删除按钮可用
                btnInternationalCreditOpenModify.Enabled = true;
            }
        }
        private void btnInternationalCreditOpenQuery_Click(object sender, EventArgs e)
        {
            QueryInternationalCreditOpenInfo();     //根据编号从表格中查询
        }
        private void btnInternationalCreditOpenAdd_Click(object sender, EventArgs e)
        {
            AddInternationalCreditOpenInfo();       //新增一条记录到表格中
        }
        private void btnInternationalCreditOpenModify_Click(object sender, EventArgs e)
        {
            ModifyInternationalCreditOpenRow();     //修改表格中的某一行记录
        }
        private void btnInternationalCreditOpenDelete_Click(object sender, EventArgs e)
        {
            DeleteInternationalCreditOpenRow();     //删除表格中的某一行记录
        }
        private void btnInternationalCreditOpenCancel_Click(object sender, EventArgs e)
        {
            ResetInternationalCreditOpenInput();      //重置所有输入控件
        }
        /// <summary>
        /// 批量格式下载按钮的Click事件，它的作用是让用户将模板文件下载到本地，以便进行导入
        /// </summary>
        private void btnInternationalCreditOpenDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog myDialog = new SaveFileDialog();
            myDialog.Filter = "EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            myDialog.FileName = "国际信用证开立申请批量导入模板";
            if (myDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    if (System.IO.File.Exists(myDialog.FileName))
                    {
                        System.IO.File.Delete(myDialog.FileName);
                    }
                    System.IO.File.Copy(Application.StartupPath + @"\Template\国际信用证开立申请批量导入模板.xls", myDialog.FileName);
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
        private void btnInternationalCreditOpenImport_Click(object sender, EventArgs e)
        {
            try
            {
                BatchImportInternationalCreditOpenInfo();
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
        private void btnInternationalCreditOpenGenAmtFile_Click(object sender, EventArgs e)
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
        private void InternationalCreditOpen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (internationalCreditOpenDataTable.Rows.Count > 0)      //弹出提示框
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
            RuleCheck.RoutineCheck.CheckSetAmount(txtAmount, "Amount", 1000000000);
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
            cboCreditType.Items.Clear();
            cboCreditType.Items.Add("IRREVOCABLE");
            cboCreditType.Items.Add("IRREVOCABLE TRANSFERABLE");
            cboCreditType.SelectedIndex = 0;
            dtpExpiryDate.Format = DateTimePickerFormat.Custom;
            dtpExpiryDate.CustomFormat = "yyyy-MM-dd";
            dtpApplyDate.Format = DateTimePickerFormat.Custom;
            dtpApplyDate.CustomFormat = "yyyy-MM-dd";
            cboCurrencyType.Items.Clear();
            cboCurrencyType.Items.AddRange(ConstantInfo.currencyCode);
            cboCurrencyType.SelectedIndex = 0;
            cboAvailableWith.Items.Clear();
            cboAvailableWith.Items.Add("ANY BANK");
            cboAvailableWith.Items.Add("ISSUING BANK");
            cboAvailableWith.Items.Add("ADVISING BANK");
            cboAvailableWith.SelectedIndex = 0;
            cboAvailableBy.Items.Clear();
            cboAvailableBy.Items.Add("BY PAYMENT");
            cboAvailableBy.Items.Add("BY ACCEPTANCE");
            cboAvailableBy.Items.Add("BY NEGOTIATION");
            cboAvailableBy.Items.Add("BY DEF PAYMENT");
            cboAvailableBy.Items.Add("BY MIXED PYMT");
            cboAvailableBy.SelectedIndex = 0;
            cboDrawOnFlag.Items.Clear();
            cboDrawOnFlag.Items.Add("A");
            cboDrawOnFlag.Items.Add("D");
            cboDrawOnFlag.SelectedIndex = 0;
            cboPartialShipments.Items.Clear();
            cboPartialShipments.Items.Add("ALLOWED");
            cboPartialShipments.Items.Add("NOT ALLOWED");
            cboPartialShipments.SelectedIndex = 0;
            cboTranshipment.Items.Clear();
            cboTranshipment.Items.Add("ALLOWED");
            cboTranshipment.Items.Add("NOT ALLOWED");
            cboTranshipment.SelectedIndex = 0;
            dtpLatestShipmentDate.Format = DateTimePickerFormat.Custom;
            dtpLatestShipmentDate.CustomFormat = "yyyy-MM-dd";
            InitInternationalCreditOpenInfoView();             //将录入的信息显示在表格表中，进行初始化
            CenterToParent();
        }
        /// <summary>
        /// 将录入的信息显示在表格表中，进行初始化
        /// </summary>
        private void InitInternationalCreditOpenInfoView()
        {
            internationalCreditOpenDataTable = new InternationalCreditOpenDataSet.InternationalCreditOpenDataTable();
            dgInternationalCreditOpenInfo.DataSource = internationalCreditOpenDataTable;      //将数据集表数据源和显示表绑定
            string[] header = { "编号", "集团编号", "Form of documentary credit", "Expiry Date", "Date of application", "Place of expiry", "Applicant account", "Advising bank BIC", "Applicant name and address", "Beneficiary account", "Beneficiary name and address", "Currency code", "Amount", "Quantity and Credit amount tolerance", "Available with", "Available by", "Drafts at", "Draw on flag", "Payment details", "Draw on BIC", "Draw on address", "Partial shipments", "Transhipment", "Place of taking in charge", "Place of final destination", "Port of loading", "Port of discharge", "Applicable rules", "Rules narrative", "Latest shipment date", "Description of goods", "Documents required" };      //各列的标题
            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
            dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            for (int i = 0; i < internationalCreditOpenDataTable.Columns.Count; i++)   //对各个列进行初始化
            {
                dgInternationalCreditOpenInfo.Columns[i].HeaderText = header[i];   //设置列的标题
                dgInternationalCreditOpenInfo.Columns[i].Width = 120;      //设置列的宽度
                dgInternationalCreditOpenInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;     //使其不允许按列排序
                dgInternationalCreditOpenInfo.Columns[i].DefaultCellStyle = dgvCellStyle;
                dgInternationalCreditOpenInfo.Columns[i].ReadOnly = true;   //使其为只读
            }
        }
        /// <summary>
        /// 将UI里的一条信息添加一行到列表的DataTable里
        /// </summary>
        private void AddOneRowToInternationalCreditOpenTable(InternationalCreditOpenInfo info)
        {
            InternationalCreditOpenDataSet.InternationalCreditOpenRow row = internationalCreditOpenDataTable.NewInternationalCreditOpenRow();
            row.DSZLNO = Convert.ToString(dgInternationalCreditOpenInfo.Rows.Count + 1);	//编号
            row.CORPNO = info.GroupClientNum;	//集团编号
            row.CTYPE = info.CreditType;	//Form of documentary credit
            row.EDATE = info.ExpiryDate;	//Expiry Date
            row.ADATE = info.ApplyDate;	//Date of application
            row.AADDR = info.ExpiryPlace;	//Place of expiry
            row.SACCOUNT = info.ApplicantAccount;	//Applicant account
            row.SBIC = info.AdvisingBankBIC;	//Advising bank BIC
            row.ANAMEADR = info.Applicant;	//Applicant name and address
            row.BACCOUNT = info.BeneficiaryAccount;	//Beneficiary account
            row.BNAMEADR = info.Beneficiary;	//Beneficiary name and address
            row.CURCODE = info.CurrencyCode;	//Currency code
            row.AMOUNT = info.Amount;	//Amount
            row.TOFQANDC = info.Tolerance;	//Quantity and Credit amount tolerance
            row.USECRE = info.AvailableWith;	//Available with
            row.CREBY = info.AvailableBy;	//Available by
            row.DRAFTAT = info.DraftsAt;	//Drafts at
            row.DRAWFLAG = info.DrawOnFlag;	//Draw on flag
            row.DWAYFLAG = info.PaymentDetails;	//Payment details
            row.DRAWBIC = info.DrawOnBIC;	//Draw on BIC
            row.DRAWADR = info.DrawOnAddress;	//Draw on address
            row.PARTSHIP = info.PartialShipments;	//Partial shipments
            row.TRANSHIP = info.Transhipment;	//Transhipment
            row.SPLACE = info.TakingInChargePlace;	//Place of taking in charge
            row.AIMADDR = info.FinalDestination;	//Place of final destination
            row.EPLACE = info.LoadingPort;	//Port of loading
            row.FEPLACE = info.DischargePort;	//Port of discharge
            row.RULE = info.ApplicableRules;	//Applicable rules
            row.DESRULE = info.RulesNarrative;	//Rules narrative
            row.LDATE = info.LatestShipmentDate;	//Latest shipment date
            row.DESGOOD = info.GoodsDescription;	//Description of goods
            row.DOCUMENT = info.Documents;	//Documents required
            internationalCreditOpenDataTable.Rows.Add(row);
            ResetInternationalCreditOpenInput();      //重置所有输入控件
        }
        /// <summary>
        /// 新增记录，把输入区的信息添加到显示表格里，并检查各项
        /// </summary>
        private void AddInternationalCreditOpenInfo()
        {
            if ((ulong)dgInternationalCreditOpenInfo.Rows.Count >= ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                ConstantInfo.ShowTipsInfo("已经达到单个文件的最大笔数5万笔，不能再添加新的笔数了。");
                return;
            }
            if (CheckInternationalCreditOpenInfo() == false)   //检查各项的有效性和必录性
            {
                return;
            }
            InternationalCreditOpenInfo info = new InternationalCreditOpenInfo();
            info.GroupClientNum = txtGroupClientNum.Text.Trim();	//集团编号
            info.CreditType = cboCreditType.Text.Trim();	//Form of documentary credit
            info.ExpiryDate = dtpExpiryDate.Value.ToString("yyyy-MM-dd");	//Expiry Date
            info.ApplyDate = dtpApplyDate.Value.ToString("yyyy-MM-dd");	//Date of application
            info.ExpiryPlace = txtExpiryPlace.Text.Trim();	//Place of expiry
            info.ApplicantAccount = txtApplicantAccount.Text.Trim();	//Applicant account
            info.AdvisingBankBIC = txtAdvisingBankBIC.Text.Trim();	//Advising bank BIC
            info.Applicant = txtApplicant.Text.Trim();	//Applicant name and address
            info.BeneficiaryAccount = txtBeneficiaryAccount.Text.Trim();	//Beneficiary account
            info.Beneficiary = txtBeneficiary.Text.Trim();	//Beneficiary name and address
            info.CurrencyCode = cboCurrencyType.Text.Trim();	//Currency code
            info.Amount = txtAmount.Text.Trim();	//Amount
            info.Tolerance = txtTolerance.Text.Trim();	//Quantity and Credit amount tolerance
            info.AvailableWith = cboAvailableWith.Text.Trim();	//Available with
            info.AvailableBy = cboAvailableBy.Text.Trim();	//Available by
            info.DraftsAt = txtDraftsAt.Text.Trim();	//Drafts at
            info.DrawOnFlag = cboDrawOnFlag.Text.Trim();	//Draw on flag
            info.PaymentDetails = txtPaymentDetails.Text.Trim();	//Payment details
            info.DrawOnBIC = txtDrawOnBIC.Text.Trim();	//Draw on BIC
            info.DrawOnAddress = txtDrawOnAddress.Text.Trim();	//Draw on address
            info.PartialShipments = cboPartialShipments.Text.Trim();	//Partial shipments
            info.Transhipment = cboTranshipment.Text.Trim();	//Transhipment
            info.TakingInChargePlace = txtTakingInChargePlace.Text.Trim();	//Place of taking in charge
            info.FinalDestination = txtFinalDestination.Text.Trim();	//Place of final destination
            info.LoadingPort = txtLoadingPort.Text.Trim();	//Port of loading
            info.DischargePort = txtDischargePort.Text.Trim();	//Port of discharge
            info.ApplicableRules = txtApplicableRules.Text.Trim();	//Applicable rules
            info.RulesNarrative = txtRulesNarrative.Text.Trim();	//Rules narrative
            info.LatestShipmentDate = dtpLatestShipmentDate.Value.ToString("yyyy-MM-dd");	//Latest shipment date
            info.GoodsDescription = txtGoodsDescription.Text.Trim();	//Description of goods
            info.Documents = txtDocuments.Text.Trim();	//Documents required
            AddOneRowToInternationalCreditOpenTable(info);
        }
        /// <summary>
        /// 检查各项的有效性和必录性
        /// </summary>
        private bool CheckInternationalCreditOpenInfo()
        {
            if (ctrlList.Count == 0)     //如果为空，就将所有输入控件加入进去
            {
                ctrlList.AddRange(new Control[] { txtGroupClientNum, cboCreditType, dtpExpiryDate, dtpApplyDate, txtExpiryPlace, txtApplicantAccount, txtAdvisingBankBIC, txtApplicant, txtBeneficiaryAccount, txtBeneficiary, cboCurrencyType, txtAmount, txtTolerance, cboAvailableWith, cboAvailableBy, txtDraftsAt, cboDrawOnFlag, txtPaymentDetails, txtDrawOnBIC, txtDrawOnAddress, cboPartialShipments, cboTranshipment, txtTakingInChargePlace, txtFinalDestination, txtLoadingPort, txtDischargePort, txtApplicableRules, txtRulesNarrative, dtpLatestShipmentDate, txtGoodsDescription, txtDocuments });
            }
            if (checkerReader == null)   //如果为空则初始化它
            {
                checkerReader = new CheckerReader();
                checkerReader.LoadFromXml(typeof(InternationalCreditOpen), "Checker.xml");     //读取检查器xml配置文件
            }
            return RuleCheck.RoutineCheck.BatchCheck(checkerReader.FieldsRuleList, ctrlList);     //开始检查
        }
        /// <summary>
        /// 重置所有输入控件
        /// </summary>
        private void ResetInternationalCreditOpenInput()
        {
            txtInternationalCreditOpenID.Text = string.Empty;		//编号
            txtGroupClientNum.Text = string.Empty;
            cboCreditType.SelectedIndex = 0;
            dtpExpiryDate.Value = DateTime.Now;
            dtpApplyDate.Value = DateTime.Now;
            txtExpiryPlace.Text = string.Empty;
            txtApplicantAccount.Text = string.Empty;
            txtAdvisingBankBIC.Text = string.Empty;
            txtApplicant.Text = string.Empty;
            txtBeneficiaryAccount.Text = string.Empty;
            txtBeneficiary.Text = string.Empty;
            cboCurrencyType.SelectedIndex = 0;
            txtAmount.Text = string.Empty;
            txtTolerance.Text = string.Empty;
            cboAvailableWith.SelectedIndex = 0;
            cboAvailableBy.SelectedIndex = 0;
            txtDraftsAt.Text = string.Empty;
            cboDrawOnFlag.SelectedIndex = 0;
            txtPaymentDetails.Text = string.Empty;
            txtDrawOnBIC.Text = string.Empty;
            txtDrawOnAddress.Text = string.Empty;
            cboPartialShipments.SelectedIndex = 0;
            cboTranshipment.SelectedIndex = 0;
            txtTakingInChargePlace.Text = string.Empty;
            txtFinalDestination.Text = string.Empty;
            txtLoadingPort.Text = string.Empty;
            txtDischargePort.Text = string.Empty;
            txtApplicableRules.Text = string.Empty;
            txtRulesNarrative.Text = string.Empty;
            dtpLatestShipmentDate.Value = DateTime.Now;
            txtGoodsDescription.Text = string.Empty;
            txtDocuments.Text = string.Empty;
            btnInternationalCreditOpenModify.Enabled = false;
            btnInternationalCreditOpenDelete.Enabled = false;
        }
        /// <summary>
        /// 将选中的行数据显示在其它控件上 以方便用户进行操作
        /// </summary>
        private void ReadInternationalCreditOpenSelRowInfo(InternationalCreditOpenDataSet.InternationalCreditOpenRow row)
        {
            txtInternationalCreditOpenID.Text = row.DSZLNO.ToString();		//编号
            txtGroupClientNum.Text = row.CORPNO;	//集团编号
            cboCreditType.Text = row.CTYPE;	//Form of documentary credit
            dtpExpiryDate.Text = row.EDATE;	//Expiry Date
            dtpApplyDate.Text = row.ADATE;	//Date of application
            txtExpiryPlace.Text = row.AADDR;	//Place of expiry
            txtApplicantAccount.Text = row.SACCOUNT;	//Applicant account
            txtAdvisingBankBIC.Text = row.SBIC;	//Advising bank BIC
            txtApplicant.Text = row.ANAMEADR;	//Applicant name and address
            txtBeneficiaryAccount.Text = row.BACCOUNT;	//Beneficiary account
            txtBeneficiary.Text = row.BNAMEADR;	//Beneficiary name and address
            cboCurrencyType.Text = row.CURCODE;	//Currency code
            txtAmount.Text = row.AMOUNT;	//Amount
            txtTolerance.Text = row.TOFQANDC;	//Quantity and Credit amount tolerance
            cboAvailableWith.Text = row.USECRE;	//Available with
            cboAvailableBy.Text = row.CREBY;	//Available by
            txtDraftsAt.Text = row.DRAFTAT;	//Drafts at
            cboDrawOnFlag.Text = row.DRAWFLAG;	//Draw on flag
            txtPaymentDetails.Text = row.DWAYFLAG;	//Payment details
            txtDrawOnBIC.Text = row.DRAWBIC;	//Draw on BIC
            txtDrawOnAddress.Text = row.DRAWADR;	//Draw on address
            cboPartialShipments.Text = row.PARTSHIP;	//Partial shipments
            cboTranshipment.Text = row.TRANSHIP;	//Transhipment
            txtTakingInChargePlace.Text = row.SPLACE;	//Place of taking in charge
            txtFinalDestination.Text = row.AIMADDR;	//Place of final destination
            txtLoadingPort.Text = row.EPLACE;	//Port of loading
            txtDischargePort.Text = row.FEPLACE;	//Port of discharge
            txtApplicableRules.Text = row.RULE;	//Applicable rules
            txtRulesNarrative.Text = row.DESRULE;	//Rules narrative
            dtpLatestShipmentDate.Text = row.LDATE;	//Latest shipment date
            txtGoodsDescription.Text = row.DESGOOD;	//Description of goods
            txtDocuments.Text = row.DOCUMENT;	//Documents required
        }
        /// <summary>
        /// 根据编号从表格中查询，将查询到的记录显示在表格中同时将具体信息显示在输入区
        /// </summary>
        private void QueryInternationalCreditOpenInfo()
        {
            string idText = txtInternationalCreditOpenID.Text.Trim();       //编号
            if (System.Text.RegularExpressions.Regex.IsMatch(idText, @"^\d{1,5}$") == false)
            {
                ConstantInfo.ShowTipsInfo(String.Format("编号为1至{0}位的数字。", ConstantInfo.MAX_ITEM_NUMBER_IN_FILE_Len));
                txtInternationalCreditOpenID.Focus();     //使焦点定位在该处
                return;
            }
            ulong idNumber = Convert.ToUInt64(idText);
            if (idNumber > ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                ConstantInfo.ShowTipsInfo(String.Format("编号最大只能为{0}。", ConstantInfo.MAX_ITEM_NUMBER_IN_FILE));
                txtInternationalCreditOpenID.Focus();
                return;
            }
            if (idNumber == 0 || idNumber > (ulong)dgInternationalCreditOpenInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("不存在编号" + idText + "。");
                txtInternationalCreditOpenID.Focus();
                return;
            }
            dgInternationalCreditOpenInfo.Rows[(int)idNumber - 1].Selected = false;       //先取消该行的选择,为下面的作准备
            dgInternationalCreditOpenInfo.Rows[(int)idNumber - 1].Selected = true;        //将指定行的设置选中状态以定位到该行
            dgInternationalCreditOpenInfo.CurrentCell = dgInternationalCreditOpenInfo.Rows[(int)idNumber - 1].Cells[0];
        }
        /// <summary>
        /// 修改某一行DataTable的值，同步根DataGridView会自动显示
        /// </summary>
        private void ModifyInternationalCreditOpenRow()
        {
            if (dgInternationalCreditOpenInfo.CurrentRow == null)      //检查是否有行被选中
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的纪录。");
                return;
            }
            int selectIndex = dgInternationalCreditOpenInfo.CurrentRow.Index;
            if (!CheckInternationalCreditOpenInfo())
            {
                return;
            }
            if (MessageBox.Show(this, "您确认要修改该条记录吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            InternationalCreditOpenDataSet.InternationalCreditOpenRow row = (InternationalCreditOpenDataSet.InternationalCreditOpenRow)internationalCreditOpenDataTable.Rows[selectIndex];
            row.CORPNO = txtGroupClientNum.Text.Trim();	//集团编号
            row.CTYPE = cboCreditType.Text.Trim();	//Form of documentary credit
            row.EDATE = dtpExpiryDate.Value.ToString("yyyy-MM-dd");	//Expiry Date
            row.ADATE = dtpApplyDate.Value.ToString("yyyy-MM-dd");	//Date of application
            row.AADDR = txtExpiryPlace.Text.Trim();	//Place of expiry
            row.SACCOUNT = txtApplicantAccount.Text.Trim();	//Applicant account
            row.SBIC = txtAdvisingBankBIC.Text.Trim();	//Advising bank BIC
            row.ANAMEADR = txtApplicant.Text.Trim();	//Applicant name and address
            row.BACCOUNT = txtBeneficiaryAccount.Text.Trim();	//Beneficiary account
            row.BNAMEADR = txtBeneficiary.Text.Trim();	//Beneficiary name and address
            row.CURCODE = cboCurrencyType.Text.Trim();	//Currency code
            row.AMOUNT = txtAmount.Text.Trim();	//Amount
            row.TOFQANDC = txtTolerance.Text.Trim();	//Quantity and Credit amount tolerance
            row.USECRE = cboAvailableWith.Text.Trim();	//Available with
            row.CREBY = cboAvailableBy.Text.Trim();	//Available by
            row.DRAFTAT = txtDraftsAt.Text.Trim();	//Drafts at
            row.DRAWFLAG = cboDrawOnFlag.Text.Trim();	//Draw on flag
            row.DWAYFLAG = txtPaymentDetails.Text.Trim();	//Payment details
            row.DRAWBIC = txtDrawOnBIC.Text.Trim();	//Draw on BIC
            row.DRAWADR = txtDrawOnAddress.Text.Trim();	//Draw on address
            row.PARTSHIP = cboPartialShipments.Text.Trim();	//Partial shipments
            row.TRANSHIP = cboTranshipment.Text.Trim();	//Transhipment
            row.SPLACE = txtTakingInChargePlace.Text.Trim();	//Place of taking in charge
            row.AIMADDR = txtFinalDestination.Text.Trim();	//Place of final destination
            row.EPLACE = txtLoadingPort.Text.Trim();	//Port of loading
            row.FEPLACE = txtDischargePort.Text.Trim();	//Port of discharge
            row.RULE = txtApplicableRules.Text.Trim();	//Applicable rules
            row.DESRULE = txtRulesNarrative.Text.Trim();	//Rules narrative
            row.LDATE = dtpLatestShipmentDate.Value.ToString("yyyy-MM-dd");	//Latest shipment date
            row.DESGOOD = txtGoodsDescription.Text.Trim();	//Description of goods
            row.DOCUMENT = txtDocuments.Text.Trim();	//Documents required
        }
        /// <summary>
        /// 删除某一行DataTable的值，同步根DataGridView会自动显示
        /// </summary>
        private void DeleteInternationalCreditOpenRow()
        {
            if (dgInternationalCreditOpenInfo.CurrentRow == null)      //检查是否有行被选中
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的纪录。");
                return;
            }
            int selectIndex = dgInternationalCreditOpenInfo.CurrentRow.Index;
            if (MessageBox.Show(this, "您确认要删除该条记录吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            InternationalCreditOpenDataSet.InternationalCreditOpenRow deleteRow = (InternationalCreditOpenDataSet.InternationalCreditOpenRow)internationalCreditOpenDataTable.Rows[selectIndex];
            //删除后将下一条设置为活动状态，但不选中状态
            if (selectIndex < dgInternationalCreditOpenInfo.Rows.Count - 1)
            {
                dgInternationalCreditOpenInfo.Rows[selectIndex + 1].Selected = true;
                dgInternationalCreditOpenInfo.CurrentCell = dgInternationalCreditOpenInfo.Rows[selectIndex + 1].Cells[0];
            }
            internationalCreditOpenDataTable.Rows.Remove(deleteRow);     //删除行，在改变数据集的同时会自动更新表格
            for (int index = selectIndex; index < dgInternationalCreditOpenInfo.Rows.Count; index++)    //重新设置下面的行的编号，使它们的编号连续
            {
                ((InternationalCreditOpenDataSet.InternationalCreditOpenRow)internationalCreditOpenDataTable.Rows[index]).DSZLNO = Convert.ToString(index + 1);
            }
            ResetInternationalCreditOpenInput();      //重置所有输入控件
        }
        /// <summary>
        /// 从"xls"或"xlsx"或"et"文件读取数据,并将读取到的数据插入到"录入列表"里.
        /// </summary>
        private bool BatchImportInternationalCreditOpenInfo()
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
            importSys = new ImportSystem(importReader, (ulong)internationalCreditOpenDataTable.Rows.Count);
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
            ulong current = (ulong)dgInternationalCreditOpenInfo.Rows.Count;
            if ((ulong)importSys.Records.Count + current <= ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                internationalCreditOpenDataTable.Merge(importSys.Records);
                if (importSys.ErrorTable.Count <= 0)
                {
                    ConstantInfo.ShowTipsInfo("共成功导入" + importSys.Records.Count + "条记录。");
                }
            }
            else     //如果超过了5万笔的最大限制，则只需导入剩下笔数有效记录
            {
                InternationalCreditOpenDataSet.InternationalCreditOpenDataTable copyTable = new InternationalCreditOpenDataSet.InternationalCreditOpenDataTable();
                for (int i = 0; i < (int)(ConstantInfo.MAX_ITEM_NUMBER_IN_FILE - current); i++)
                {
                    copyTable.ImportRow(importSys.Records[i]);
                }
                internationalCreditOpenDataTable.Merge(copyTable);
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
            if (dgInternationalCreditOpenInfo.Rows.Count == 0)    //检查是否有录入信息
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
            dataTableReader.DataTable = internationalCreditOpenDataTable;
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
            generatePlainSystem.RecordXml = System.IO.Path.Combine(ConstantPaths.SendProfileStructurePath, "InternationalCreditOpen.xml");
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
