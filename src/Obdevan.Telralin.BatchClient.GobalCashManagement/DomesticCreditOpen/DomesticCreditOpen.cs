/*
 * Collects domestic letter-of-credit opening applications into an in-memory typed table shown in
 * the grid, and turns that table into a file for the bank. Rows arrive one at a time from the
 * input boxes, after the rule check, or in bulk from a spreadsheet through the import dialog and
 * ImportSystem. Either way the table is capped at 50000 rows. Selecting a grid row copies it back
 * into the input boxes so it can be modified or deleted. Row numbers in the first column are
 * 1-based positions, and the query box, add and delete all keep them equal to the row's index plus
 * one. Generating the send file writes a plain text file from the table, passes it to a presser
 * for the chosen send mode, and then deletes the plain file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using Obdevan.Gab.Common.Excel.Cells;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.Presser;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen.Operations;
using NLog;
using ImportProgress = Stockpile.Common.Import.ImportProgress;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen
{
    public partial class DomesticCreditOpen : Form
    {
        /// <summary>
        /// NLog logger; the import and send-file handlers log caught exceptions here as warnings
        /// after showing them to the user.
        /// </summary>
        private Logger log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// 部件列表
        /// </summary>
        private List<Control> ctrlList = new List<Control>();

        /// <summary>
        /// 界面内容检查这对象
        /// </summary>
        private CheckerReader checkerReader;
        /// <summary>
        /// Created anew by each batch import. It is shared with GetSheetLines, which the import
        /// progress dialog calls back while this reader is still the current one.
        /// </summary>
        private ImportReader importReader;
        /// <summary>
        /// 批量导入读取文件的线程处理方法声明
        /// </summary>
        /// <param name="importSys"></param>
        private delegate void ImportThread(ImportSystem importSys);
        /// <summary>
        /// Created per batch import with the reader and the current row count. RunImport fills it
        /// on the progress dialog's behalf, and its Records and ErrorTable are read once the dialog
        /// returns.
        /// </summary>
        private ImportSystem importSys;

        /// <summary>
        /// InitializeComponent must run first, because InitAllCtrl fills the designer-created combo
        /// boxes and binds the grid. The closing handler also relies on the table that InitAllCtrl
        /// creates.
        /// </summary>
        public DomesticCreditOpen()
        {
            InitializeComponent();

            InitAllCtrl();
        }

        #region 事件处理

        /// <summary>
        /// 响应鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgInputInfo_MouseClick(object sender, MouseEventArgs e)
        {
            // CurrentRow is null when the grid is empty. In that case the click is ignored instead
            // of throwing.
            if (dgInputInfo.CurrentRow != null)
            {
                dgInputInfo.CurrentRow.Selected = true;
            }
        }
        /// <summary>
        /// 鼠标按钮按下时就响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgInputInfo_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest maps the mouse point to a grid part. Only cells and row headers load a
            // record; column headers and empty space do nothing.
            DataGridView.HitTestInfo hitTestInfo = dgInputInfo.HitTest(e.X, e.Y);
            switch (hitTestInfo.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    int rowIndex = hitTestInfo.RowIndex;
                    // Guards against an index beyond the rows the grid holds. For Cell and
                    // RowHeader hits the index is not negative.
                    if (dgInputInfo.Rows.Count <= rowIndex)
                    {
                        break;
                    }

                    // The grid row index is used directly as the data table index. This holds
                    // because every column is NotSortable, so grid order always matches table
                    // order.
                    DomesticCreditOpenDataSet.DomesticCreditOpenRow dcor = (DomesticCreditOpenDataSet.DomesticCreditOpenRow)domesticCreditOpenDataTable.Rows[rowIndex];
                    ReadDomesticCreditOpenSelRowInfo(dcor);
                    // Selecting a row is what enables modify and delete.
                    // ResetDomesticCreditOpenInput disables both again.
                    btnDelete.Enabled = true;
                    btnModify.Enabled = true;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    break;
            }
        }
        /// <summary>
        /// 响应选择行单发生变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgInputInfo_SelectionChanged(object sender, EventArgs e)
        {
            if (dgInputInfo.SelectedRows != null && dgInputInfo.SelectedRows.Count > 0)
            {
                // MultiSelect is off and selection is by full row, so at most one row is selected.
                // Index 0 is therefore the only selection.
                int rowIndex = dgInputInfo.SelectedRows[0].Index;
                if (dgInputInfo.Rows.Count <= rowIndex)
                {
                    return;
                }

                // Same index-to-table mapping as the mouse-down handler. A keyboard move through
                // the rows reloads the inputs the same way a click does.
                DomesticCreditOpenDataSet.DomesticCreditOpenRow dcor = (DomesticCreditOpenDataSet.DomesticCreditOpenRow)domesticCreditOpenDataTable.Rows[rowIndex];
                ReadDomesticCreditOpenSelRowInfo(dcor);
                btnDelete.Enabled = true;
                btnModify.Enabled = true;
            }
        }
        /// <summary>
        /// 查询对应编号的行并选定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Validates the typed number and selects the matching grid row.
            QueryDomesticCreditOpenInfo();
        }
        /// <summary>
        /// 增加一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adding goes through the row limit and the rule check before anything reaches the
            // table.
            AddDomesticCreditOpenInfo();
        }
        /// <summary>
        /// 修改选定的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Overwrites the grid's current row with the input values after a check and a
            // confirmation.
            ModifyDomesticCreditOpenRow();
        }
        /// <summary>
        /// 删除选定的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Removes the current row after confirmation and renumbers the rows after it.
            DeleteDomesticCreditOpenRow();
        }
        /// <summary>
        /// 取消输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears every input and disables modify and delete. No table row is touched.
            ResetDomesticCreditOpenInput();
        }
        /// <summary>
        /// 下载批量导入的标准格式文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Picks where to save a copy of the import template shipped in the Template folder
            // under the application's startup directory.
            SaveFileDialog ofd = new SaveFileDialog();
            ofd.Filter = "EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            ofd.FileName = "国内信用证开立申请批量导入模板";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // File.Copy without the overwrite flag throws if the target exists, so an
                    // existing file the user chose to replace is deleted first.
                    if (File.Exists(ofd.FileName))
                    {
                        File.Delete(ofd.FileName);
                    }
                    File.Copy(Application.StartupPath + "\\Template\\国内信用证开立申请批量导入模板.xls", ofd.FileName);
                    ConstantInfo.ShowTipsInfo("保存成功。");
                }
                catch (Exception ex)
                {
                    // Any failure, such as a missing template or a locked target, is shown with
                    // its own message and not logged.
                    ConstantInfo.ShowErrorInfo(ex.Message);
                }
            }
        }
        /// <summary>
        /// 批量导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Spreadsheet errors come out of BatchImportDomesticCreditOpenInfo as exceptions, and
            // this handler turns them into messages.
            try
            {
                //选择要导入的文件
                BatchImportDomesticCreditOpenInfo();
            }
            catch (CellsException ex)
            {
                // A missing or unopenable workbook gets a plain message, and other Cells errors show their own
                // text. Both are logged as warnings.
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
                // Any other failure during import is shown with its own text and logged the same
                // way.
                ConstantInfo.ShowErrorInfo(ex.Message);
                log.Warn(ex);
            }
        }
        /// <summary>
        /// 生成送银行文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenAmtFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation failures inside GenerateSendBankFile show tips and return. Exceptions
                // from writing or pressing the file end up in this catch.
                GenerateSendBankFile();

            }
            catch (Exception ex)
            {
                ConstantInfo.ShowErrorInfo(ex.Message);
                log.Warn(ex);
            }
        }

        private void txtOpenCertificateAmount_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the amount box, passing the box, its field label and a
            // ceiling of 99999999999.99. That is 11 integer digits plus 2 decimals, which fits the
            // box's MaxLength of 17.
            RoutineCheck.CheckSetAmount(txtOpenCertificateAmount, "开证金额", 99999999999.99);
        }

        /// <summary>
        /// 关闭窗体提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DomesticCreditOpen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rows exist only in memory, so closing with any rows asks for confirmation. An empty
            // table closes without a prompt.
            if (domesticCreditOpenDataTable.Rows.Count > 0)
            { 
                if (System.Windows.Forms.MessageBox.Show(this, "关闭后信息将丢失，请确保已经生成送银行文件。\r\n您确定要退出？", "退出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    // Setting Cancel keeps the form open with its rows intact.
                    e.Cancel = true;
                    return;
                }
            }

        }
        #endregion

        #region 方法
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitAllCtrl()
        {
            // Each combo box gets fixed items and starts at index 0. ResetDomesticCreditOpenInput
            // returns them to index 0, so the first item of each list is its default.
            cboSendBankMode.Items.Clear();
            cboSendBankMode.Items.Add("数字签名");
            cboSendBankMode.Items.Add("加密压缩");
            cboSendBankMode.SelectedIndex = 0;

            cboCreditType.Items.Clear();
            cboCreditType.Items.Add("信开");
            cboCreditType.Items.Add("电开");
            cboCreditType.SelectedIndex = 0;

            cboPaymentType.Items.Clear();
            cboPaymentType.Items.Add("即期");
            cboPaymentType.Items.Add("延期");
            cboPaymentType.Items.Add("议付");
            cboPaymentType.SelectedIndex = 0;

            cboBatchShipping.Items.Clear();
            cboBatchShipping.Items.Add("允许分批");
            cboBatchShipping.Items.Add("不允许");
            cboBatchShipping.SelectedIndex = 0;

            cboTransportFlag.Items.Clear();
            cboTransportFlag.Items.Add("允许转运");
            cboTransportFlag.Items.Add("不允许");
            cboTransportFlag.SelectedIndex = 0;

            // All three pickers show yyyy-MM-dd, the same pattern used when dates are written into
            // table rows. ReadDomesticCreditOpenSelRowInfo later assigns those stored strings back
            // through Text.
            dtpValidDate.Format = DateTimePickerFormat.Custom;
            dtpValidDate.CustomFormat = "yyyy-MM-dd";
            dtpLastestTransportDate.Format = DateTimePickerFormat.Custom;
            dtpLastestTransportDate.CustomFormat = "yyyy-MM-dd";
            dtpHandBillDate.Format = DateTimePickerFormat.Custom;
            dtpHandBillDate.CustomFormat = "yyyy-MM-dd";
            
            // Binds the grid to a fresh table before the form is shown, so the grid's generated
            // columns exist when headers are set.
            InitInputInfoView();

            CenterToParent();
            // The form is centred relative to its parent and then maximized.
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// 初始化录入表格格式
        /// </summary>
        private void InitInputInfoView()
        {
            domesticCreditOpenDataTable = new DomesticCreditOpenDataSet.DomesticCreditOpenDataTable();
            // Assigning DataSource makes the grid generate one column per table column. The loop
            // below depends on those columns already existing.
            dgInputInfo.DataSource = domesticCreditOpenDataTable;
            // Headers are in table column order, 34 entries, matching the 34 widths below. The
            // loop indexes both arrays by column index, so a table with more columns would overrun
            // them.
            string[] headerText = { 
                                      "编号", "集团编号", "发起人户名","发起人帐号", "申请人户名", "申请人帐号", "开户行行名", "开户行行号",
                                      "受益人名称", "受益人账号", "受益人开户行行名", "受益人开户行行号", "受益人电话",
                                      "受益人地址", "受益人传真", "受益邮政编码", "开证金额", "贸易合同号", "溢短装比",
                                      "有效日期", "信用证类型", "付款方式", "议付行行号", "议付行行名", "运输方式", 
                                      "分批装运", "转运标志", "有效地点", "货物运输起地", "货物运输止地", "最迟装运日期",
                                      "交单日期", "受益人应提交单据", "货物描述"
                                  };
            int[] headerWidth = { 
                                    50, 120, 150, 120, 150, 120, 150, 120, 120, 120, 150, 120,
                                    120, 150, 120, 100, 150, 150, 100, 120,
                                    100, 120, 120, 150, 150, 100, 100, 150,
                                    150, 150, 120, 120, 250, 250
                                };
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Every column is made read-only and not sortable. Keeping sorting off is what lets
            // row indexes be used as table indexes elsewhere in the form.
            for (int i = 0; i < domesticCreditOpenDataTable.Columns.Count; i++)
            {
                dgInputInfo.Columns[i].HeaderText = headerText[i];
                dgInputInfo.Columns[i].Width = headerWidth[i];
                dgInputInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgInputInfo.Columns[i].DefaultCellStyle = cellStyle;
                dgInputInfo.Columns[i].ReadOnly = true;
            }
        }
        /// <summary>
        /// 添加新记录到表格
        /// </summary>
        /// <param name="dcoi"></param>
        private void AddOneRowToDomesticCreditOpenTable(DomesticCreditOpenInfo dcoi)
        {
            DomesticCreditOpenDataSet.DomesticCreditOpenRow dcor = domesticCreditOpenDataTable.NewDomesticCreditOpenRow();
            // The number is the 1-based position the new row will take. For example, with 3 rows
            // already present the new row gets "4", which is the value QueryDomesticCreditOpenInfo
            // maps back to index 3.
            dcor.DSZLNO = Convert.ToString(dgInputInfo.Rows.Count + 1);
            dcor.CORPNO = dcoi.GroupClientNum;
            dcor.SNAME = dcoi.InitiatorAccountName;
            dcor.SACCOUNT = dcoi.InitiatorAccount;
            dcor.ANAME = dcoi.ProposerAccountName;
            dcor.AACCOUNT = dcoi.ProposerAccount;
            dcor.COBNAME = dcoi.OpenAccountBankName;
            dcor.CBRA = dcoi.OpenAccountBankNum;
            dcor.BNAME = dcoi.BeneficiaryName;
            dcor.BACCOUNT = dcoi.BeneficiaryAccount;
            dcor.BCOBNAME = dcoi.BeneficiaryBankName;
            dcor.BCBRA = dcoi.BeneficiaryBankNum;
            dcor.BPHONE = dcoi.BeneficiaryPhone;
            dcor.BADDR = dcoi.BeneficiaryAddr;
            dcor.BFAX = dcoi.BeneficiaryFax;
            dcor.BPOST = dcoi.BeneficiaryPostalcode;
            dcor.OAMOUNT = dcoi.OpenCertificateAmount;
            dcor.AGREENO = dcoi.TradeBargainNum;
            dcor.OVERRATE = dcoi.OverflowBriefRatio;
            dcor.MDATE = dcoi.ValidDate;
            dcor.CTYPE = dcoi.CreditType;
            dcor.PTYPE = dcoi.PaymentType;
            dcor.PCRBA = dcoi.DiscussPayBankNum;
            dcor.PNAME = dcoi.DiscussPayBankName;
            dcor.TRANMODE = dcoi.TransportType;
            dcor.PTRANS = dcoi.BatchShipping;
            dcor.TFLAG = dcoi.TransportFlag;
            dcor.AADDR = dcoi.AvaliablePlace;
            dcor.SADDR = dcoi.GoodsStartPlace;
            dcor.EADDR = dcoi.GoodsEndPlace;
            dcor.DLDATE = dcoi.LastestTransportDate;
            dcor.PDATE = dcoi.HandBillDate;
            dcor.BPAYMENT = dcoi.BeneficiaryHandBill;
            dcor.CARGODES = dcoi.GoodsDescription;
            // Adding to the bound table makes the row appear in the grid.
            domesticCreditOpenDataTable.Rows.Add(dcor);

            // Clears the inputs after a successful add so the next record starts empty.
            ResetDomesticCreditOpenInput();
        }
        /// <summary>
        /// 添加一条国内信用证开立信息
        /// </summary>
        private void AddDomesticCreditOpenInfo()
        {
            // 50000 is the per-file row limit. The batch import enforces the same cap when it
            // merges rows.
            if ((ulong)dgInputInfo.Rows.Count >= 50000)
            {
                ConstantInfo.ShowTipsInfo("已经达到单个文件的最大笔数5万笔，不能再添加新的笔数了。");
                return;
            }
            //检查界面输入项是否合法
            if (!CheckDomesticCreditOpenInfo())
            {
                // The rule check reports its own messages, so a failed check just stops here with
                // nothing added.
                return;
            }
            //界面转换为结构信息
            DomesticCreditOpenInfo dcoi = new DomesticCreditOpenInfo(
                txtGroupClientNum.Text.Trim(), txtInitiatorAccountName.Text.Trim(), txtInitiatorAccount.Text.Trim(),
                txtProposerAccountName.Text.Trim(), txtProposerAccount.Text.Trim(), txtOpenAccountBankName.Text.Trim(),
                txtOpenAccountBankNum.Text.Trim(), txtBeneficiaryName.Text.Trim(), txtBeneficiaryAccount.Text.Trim(),
                txtBeneficiaryBankName.Text.Trim(), txtBeneficiaryBankNum.Text.Trim(), txtBeneficiaryPhone.Text.Trim(),
                txtBeneficiaryAddr.Text.Trim(), txtBeneficiaryFax.Text.Trim(), txtBeneficiaryPostalcode.Text.Trim(),
                txtOpenCertificateAmount.Text.Trim(), txtTradeBargainNum.Text.Trim(), txtOverflowBriefRatio.Text.Trim(),
                dtpValidDate.Value.ToString("yyyy-MM-dd"), cboCreditType.Text.Trim(), cboPaymentType.Text.Trim(),
                txtDiscussPayBankNum.Text.Trim(), txtDiscussPayBankName.Text.Trim(), txtTransportType.Text.Trim(),
                cboBatchShipping.Text.Trim(), cboTransportFlag.Text.Trim(), txtAvaliablePlace.Text.Trim(),
                txtGoodsStartPlace.Text.Trim(), txtGoodsEndPlace.Text.Trim(), dtpLastestTransportDate.Value.ToString("yyyy-MM-dd"),
                dtpHandBillDate.Value.ToString("yyyy-MM-dd"), txtBeneficiaryHandBill.Text.Trim(), txtGoodsDescription.Text.Trim()
             );

            // Values passed in were trimmed, and dates were formatted as yyyy-MM-dd strings.
            AddOneRowToDomesticCreditOpenTable(dcoi);
        }
        /// <summary>
        /// 检查国内信用证开立信息
        /// </summary>
        /// <returns></returns>
        private bool CheckDomesticCreditOpenInfo()
        {
            // The control list is built once, on the first check, and reused afterwards. Its order
            // follows the same field order used when building a DomesticCreditOpenInfo.
            if (ctrlList.Count == 0)
            {
                ctrlList.AddRange(new Control[] 
                { 
                    txtGroupClientNum, txtInitiatorAccountName,txtInitiatorAccount,
                    txtProposerAccountName,txtProposerAccount,txtOpenAccountBankName,
                    txtOpenAccountBankNum,txtBeneficiaryName,txtBeneficiaryAccount,
                    txtBeneficiaryBankName,txtBeneficiaryBankNum,txtBeneficiaryPhone,
                    txtBeneficiaryAddr,txtBeneficiaryFax,txtBeneficiaryPostalcode,
                    txtOpenCertificateAmount,txtTradeBargainNum, txtOverflowBriefRatio,
                    dtpValidDate,cboCreditType,cboPaymentType,
                    txtDiscussPayBankNum,txtDiscussPayBankName,txtTransportType,
                    cboBatchShipping,cboTransportFlag,txtAvaliablePlace,
                    txtGoodsStartPlace,txtGoodsEndPlace,dtpLastestTransportDate,
                    dtpHandBillDate,txtBeneficiaryHandBill,txtGoodsDescription                   
                    
                });
            }

            // Rules are loaded lazily from Checker.xml, resolved relative to this form's type, and
            // kept for later checks.
            if (checkerReader == null)
            {
                checkerReader = new CheckerReader();
                checkerReader.LoadFromXml(typeof(DomesticCreditOpen), "Checker.xml");
            }

            // The loaded rules and the control list go to BatchCheck together. Its boolean result
            // is what add and modify use to decide whether to continue.
            return RoutineCheck.BatchCheck(checkerReader.FieldsRuleList, ctrlList);
        }
        /// <summary>
        /// 重置国内信用证开立输入信息
        /// </summary>
        private void ResetDomesticCreditOpenInput()
        {
            // The query number box is cleared too, so after a reset no row number is shown.
            txtID.Text = string.Empty;
            txtGroupClientNum.Text = string.Empty;
            txtInitiatorAccountName.Text = string.Empty;
            txtInitiatorAccount.Text = string.Empty;
            txtProposerAccountName.Text = string.Empty;
            txtProposerAccount.Text = string.Empty;
            txtOpenAccountBankName.Text = string.Empty;
            txtOpenAccountBankNum.Text = string.Empty;
            txtBeneficiaryName.Text = string.Empty;
            txtBeneficiaryAccount.Text = string.Empty;
            txtBeneficiaryBankName.Text = string.Empty;
            txtBeneficiaryBankNum.Text = string.Empty;
            txtBeneficiaryPhone.Text = string.Empty;
            txtBeneficiaryAddr.Text = string.Empty;
            txtBeneficiaryFax.Text = string.Empty;
            txtBeneficiaryPostalcode.Text = string.Empty;
            txtOpenCertificateAmount.Text = string.Empty;
            txtTradeBargainNum.Text = string.Empty;
            txtOverflowBriefRatio.Text = string.Empty;
            // The date pickers return to the current date and the combo boxes to their first item,
            // the same defaults set at start-up.
            dtpValidDate.Value = System.DateTime.Now;
            cboCreditType.SelectedIndex = 0;
            cboPaymentType.SelectedIndex = 0;
            txtDiscussPayBankNum.Text = string.Empty;
            txtDiscussPayBankName.Text = string.Empty;
            txtTransportType.Text = string.Empty;
            cboBatchShipping.SelectedIndex = 0;
            cboTransportFlag.SelectedIndex = 0;
            txtAvaliablePlace.Text = string.Empty;
            txtGoodsStartPlace.Text = string.Empty;
            txtGoodsEndPlace.Text = string.Empty;
            dtpLastestTransportDate.Value = System.DateTime.Now;
            dtpHandBillDate.Value = System.DateTime.Now;
            txtBeneficiaryHandBill.Text = string.Empty;
            txtGoodsDescription.Text = string.Empty;
            // With the inputs cleared there is no loaded row to act on, so modify and delete are
            // disabled until a row is selected again.
            btnModify.Enabled = false;
            btnDelete.Enabled = false;
        }
        /// <summary>
        /// 读取表格选定行信息到界面上
        /// </summary>
        /// <param name="dcor"></param>
        private void ReadDomesticCreditOpenSelRowInfo(DomesticCreditOpenDataSet.DomesticCreditOpenRow dcor)
        {
            // The row number goes into the query box, so after a selection the box shows which row
            // is loaded.
            this.txtID.Text = dcor.DSZLNO;//编号
            this.txtGroupClientNum.Text = dcor.CORPNO;//集团编号
            this.txtInitiatorAccountName.Text = dcor.SNAME;//发起人户名
            this.txtInitiatorAccount.Text = dcor.SACCOUNT;//发起人帐号
            this.txtProposerAccountName.Text = dcor.ANAME;//申请人户名
            this.txtProposerAccount.Text = dcor.AACCOUNT;//申请人帐号
            this.txtOpenAccountBankName.Text = dcor.COBNAME;//开户行行名
            this.txtOpenAccountBankNum.Text = dcor.CBRA;//开户行行号
            this.txtBeneficiaryName.Text = dcor.BNAME;//受益人名称
            this.txtBeneficiaryAccount.Text = dcor.BACCOUNT;//受益人账号
            this.txtBeneficiaryBankName.Text = dcor.BCOBNAME;//受益人开户行行名
            this.txtBeneficiaryBankNum.Text = dcor.BCBRA;//受益人开户行行号
            this.txtBeneficiaryPhone.Text = dcor.BPHONE;//受益人电话
            this.txtBeneficiaryAddr.Text = dcor.BADDR;//受益人地址
            this.txtBeneficiaryFax.Text = dcor.BFAX;//受益人传真
            this.txtBeneficiaryPostalcode.Text = dcor.BPOST;//受益邮政编码
            this.txtOpenCertificateAmount.Text = dcor.OAMOUNT;//开证金额
            this.txtTradeBargainNum.Text = dcor.AGREENO;//贸易合同号
            this.txtOverflowBriefRatio.Text = dcor.OVERRATE;//溢短装比
            // Date pickers and combo boxes are set through Text from the stored strings. The dates
            // were stored as yyyy-MM-dd, the pickers' own display format.
            this.dtpValidDate.Text = dcor.MDATE;//有效日期
            this.cboCreditType.Text = dcor.CTYPE;//信用证类型
            this.cboPaymentType.Text = dcor.PTYPE;//付款方式
            this.txtDiscussPayBankNum.Text = dcor.PCRBA;//议付行行号
            this.txtDiscussPayBankName.Text = dcor.PNAME;//议付行行名
            this.txtTransportType.Text = dcor.TRANMODE;//运输方式
            this.cboBatchShipping.Text = dcor.PTRANS;//分批装运
            this.cboTransportFlag.Text = dcor.TFLAG;//转运标志
            this.txtAvaliablePlace.Text = dcor.AADDR;//有效地点
            this.txtGoodsStartPlace.Text = dcor.SADDR;//货物运输起地
            this.txtGoodsEndPlace.Text = dcor.EADDR;//货物运输止地
            this.dtpLastestTransportDate.Text = dcor.DLDATE;//最迟装运日期
            this.dtpHandBillDate.Text = dcor.PDATE;//交单日期
            this.txtBeneficiaryHandBill.Text = dcor.BPAYMENT;//受益人应提交单据
            this.txtGoodsDescription.Text = dcor.CARGODES;//货物描述
        }
        /// <summary>
        /// 根据编号快速定位到行
        /// </summary>
        private void QueryDomesticCreditOpenInfo()
        {
            string id = txtID.Text.Trim();
            // The number must be 1 to 5 digits. Anything else, including an empty box, shows a tip
            // and returns focus to the box.
            if (!Regex.IsMatch(txtID.Text.Trim(), @"^\d{1,5}$"))
            {
                ConstantInfo.ShowTipsInfo(string.Format("编号为1至{0}位的数字。", 5));
                txtID.Focus();
                return;
            }
            // Five digits can reach 99999, which parses safely as ulong. The next check narrows it
            // to the 50000 row limit.
            ulong iId = Convert.ToUInt64(id);
            if (iId > 50000)
            {
                ConstantInfo.ShowTipsInfo(string.Format("编号最大只能为{0}。", 50000));
                txtID.Focus();
                return;
            }
            // Zero and numbers beyond the current row count do not exist. For example, with 12
            // rows, "13" is rejected and "12" selects index 11.
            if (iId <= 0 || (ulong)dgInputInfo.Rows.Count < iId)
            {
                ConstantInfo.ShowTipsInfo(string.Format("不存在编号{0}。", id));
                txtID.Focus();
                return;
            }

            // The row is cleared and then selected again, and the current cell moves to its first
            // cell. That makes the numbered row both selected and current.
            dgInputInfo.Rows[(int)(iId - 1)].Selected = false;
            dgInputInfo.Rows[(int)(iId - 1)].Selected = true;
            dgInputInfo.CurrentCell = dgInputInfo.Rows[(int)(iId - 1)].Cells[0];
        }
        /// <summary>
        /// 修改国内信用证开立
        /// </summary>
        private void ModifyDomesticCreditOpenRow()
        {
            if (dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }
            // The current row's index is also the data table index, since the grid is never
            // sorted.
            int currentIndex = dgInputInfo.CurrentRow.Index;
            if (currentIndex < 0 || currentIndex > dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }
            //检查
            if (!CheckDomesticCreditOpenInfo())
            {
                // The check runs before the confirmation, so the user is only asked about input
                // that passed the rules.
                return;
            }
            //提示用户确认
            if (MessageBox.Show(this, "您确认要修改该条记录吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            //保存数据
            DomesticCreditOpenDataSet.DomesticCreditOpenRow dcor = (DomesticCreditOpenDataSet.DomesticCreditOpenRow)domesticCreditOpenDataTable.Rows[currentIndex];
            // Fields are written back from the boxes' Text as typed, without Trim. The row number
            // is left unchanged, so numbering stays intact.
            dcor.CORPNO = txtGroupClientNum.Text;
            dcor.SNAME = txtInitiatorAccountName.Text;
            dcor.SACCOUNT = txtInitiatorAccount.Text;
            dcor.ANAME = txtProposerAccountName.Text;
            dcor.AACCOUNT = txtProposerAccount.Text;
            dcor.COBNAME = txtOpenAccountBankName.Text;
            dcor.CBRA = txtOpenAccountBankNum.Text;
            dcor.BNAME = txtBeneficiaryName.Text;
            dcor.BACCOUNT = txtBeneficiaryAccount.Text;
            dcor.BCOBNAME = txtBeneficiaryBankName.Text;
            dcor.BCBRA = txtBeneficiaryBankNum.Text;
            dcor.BPHONE = txtBeneficiaryPhone.Text;
            dcor.BADDR = txtBeneficiaryAddr.Text;
            dcor.BFAX = txtBeneficiaryFax.Text;
            dcor.BPOST = txtBeneficiaryPostalcode.Text;
            dcor.OAMOUNT = txtOpenCertificateAmount.Text;
            dcor.AGREENO = txtTradeBargainNum.Text;
            dcor.OVERRATE = txtOverflowBriefRatio.Text;
            // Dates are stored in the same yyyy-MM-dd form that AddDomesticCreditOpenInfo uses.
            dcor.MDATE = dtpValidDate.Value.ToString("yyyy-MM-dd");
            dcor.CTYPE = cboCreditType.Text;
            dcor.PTYPE = cboPaymentType.Text;
            dcor.PCRBA = txtDiscussPayBankNum.Text;
            dcor.PNAME = txtDiscussPayBankName.Text;
            dcor.TRANMODE = txtTransportType.Text;
            dcor.PTRANS = cboBatchShipping.Text;
            dcor.TFLAG = cboTransportFlag.Text;
            dcor.AADDR = txtAvaliablePlace.Text;
            dcor.SADDR = txtGoodsStartPlace.Text;
            dcor.EADDR = txtGoodsEndPlace.Text;
            dcor.DLDATE = dtpLastestTransportDate.Value.ToString("yyyy-MM-dd");
            dcor.PDATE = dtpHandBillDate.Value.ToString("yyyy-MM-dd");
            dcor.BPAYMENT = txtBeneficiaryHandBill.Text;
            dcor.CARGODES = txtGoodsDescription.Text;
        }
        /// <summary>
        /// 删除国内信用证开立
        /// </summary>
        private void DeleteDomesticCreditOpenRow()
        {
            if (dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的记录。");
                return;
            }
            int currentIndex = dgInputInfo.CurrentRow.Index;
            if (currentIndex < 0 || currentIndex > dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的记录。");
                return;
            }
            //提示用户删除
            if (MessageBox.Show(this, "您确认要删除该条记录吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The row is taken from the table before anything moves, so the right row is removed
            // even after the selection changes below.
            DomesticCreditOpenDataSet.DomesticCreditOpenRow dcor = (DomesticCreditOpenDataSet.DomesticCreditOpenRow)domesticCreditOpenDataTable.Rows[currentIndex];
            // When the deleted row is not the last one, the next row is selected and made current
            // first. After the removal it shifts into the deleted row's index.
            if (currentIndex < dgInputInfo.Rows.Count - 1)
            {
                dgInputInfo.Rows[currentIndex + 1].Selected = true;
                dgInputInfo.CurrentCell = dgInputInfo.Rows[currentIndex + 1].Cells[0];
            }
            // Removing from the bound table also removes the grid row, shifting later rows up by
            // one.
            domesticCreditOpenDataTable.Rows.Remove(dcor);

            // Rows from the deleted index onward get their 1-based numbers again. For example,
            // deleting row 3 of 5 moves the old rows 4 and 5 to indexes 2 and 3, which become "3"
            // and "4".
            for (int i = currentIndex; i < dgInputInfo.Rows.Count; i++)
            {
                ((DomesticCreditOpenDataSet.DomesticCreditOpenRow)domesticCreditOpenDataTable.Rows[i]).DSZLNO = Convert.ToString(i + 1);
            }

            // The inputs are cleared because the loaded record is gone.
            ResetDomesticCreditOpenInput();
            if (domesticCreditOpenDataTable.Rows.Count == 0)
            {
                btnDelete.Enabled = false;
                btnModify.Enabled = false;
            }

        }
        /// <summary>
        /// 批量导入信用证开立信息
        /// </summary>
        /// <returns></returns>
        private bool BatchImportDomesticCreditOpenInfo()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = string.Empty;
            ofd.Filter = "EXCEL文件/WPS表格(*.xls,*.xlsx;*.et)|*.et;*.xls;*.xlsx";
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string fileName = ofd.FileName; //excelFilePath

                // A path typed into the dialog may not exist, so it is checked before any reader
                // opens it.
                if (!File.Exists(fileName))
                {
                    System.Windows.Forms.MessageBox.Show("要导入的文件不存在，请重新选择。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                // The reader is opened only long enough to list the sheet names. The progress
                // dialog later reads sheets through the same reader by way of GetSheetLines.
                importReader = new ImportReader(fileName);
                importReader.Begin();
                string[] sheetsName = importReader.excelReader.GetSheetsName();
                importReader.Close();
                // With a single sheet, one line or fewer counts as no records, so the import stops
                // here. With several sheets this check is not done here.
                if (sheetsName.Length == 1)
                {
                    uint nTotalLines = Convert.ToUInt32(importReader.TotalLines);
                    if (nTotalLines <= 1)
                    {
                        ConstantInfo.ShowTipsInfo("选择的文件中没有记录可供导入。");
                        return false;
                    }
                }
                // The progress dialog gets the sheet names and two callbacks. RunImport does the
                // actual reading, and GetSheetLines reports a sheet's line count.
                ImportProgress ip = new ImportProgress(sheetsName);
                ip.batchImport += RunImport;
                // The import system gets the current row count along with the reader.
                importSys = new ImportSystem(importReader, (ulong)domesticCreditOpenDataTable.Rows.Count);
                importSys.ReadingRecord += ip.ShowImportProgress; //添加处理进度事件
                ip.getExcelLines += GetSheetLines;
                DialogResult dr = ip.ShowDialog();
                // Brings this form back to the front after the modal progress dialog closes.
                this.Activate();
                if (dr == DialogResult.OK)
                {
                    // When rows failed the checks, a summary and the per-row errors are shown
                    // first. The error detail file name is the source file's name plus
                    // "error.txt".
                    if (importSys.ErrorTable.Count > 0)
                    {

                        ResultForm resultForm = new ResultForm();
                        resultForm.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，有错误的记录将不能成功导入，具体错误原因请查看明细。",
                            importSys.ReadRowCount, importSys.Records.Count, importSys.ReadRowCount - importSys.Records.Count);
                        resultForm.ResultDetail = importSys.ErrorTable;
                        resultForm.OutFileName = Path.GetFileNameWithoutExtension(fileName) + "error.txt";
                        resultForm.ShowDialog(this);
                        resultForm.Dispose();
                        resultForm = null;
                    }
                    if (importSys.Records.Count <= 0 && importSys.ErrorTable.Count >= 0)
                    {
                        ConstantInfo.ShowTipsInfo("选择的文件中没有有效的记录可供导入。");
                    }
                    // Valid records are merged only after the error report, and only those that
                    // fit under the 50000 row cap.
                    if (importSys.Records.Count > 0)
                    {
                        if ((ulong)(importSys.Records.Count + dgInputInfo.Rows.Count) <= 50000)
                        {
                            // Everything fits, so all valid records are merged. The success count
                            // is shown only when no row had errors.
                            domesticCreditOpenDataTable.Merge(importSys.Records);
                            if (importSys.Records.Count > 0 && importSys.ErrorTable.Count <= 0)
                            {
                                ConstantInfo.ShowTipsInfo(string.Format("共成功导入{0}条记录。", importSys.Records.Count));
                            }
                        }
                        else
                        {
                            // Only the first 50000 minus the existing count are copied into a
                            // fresh table and merged. For example, 49990 existing rows and 12
                            // valid records import 10 and drop 2, and the message reports both
                            // numbers.
                            DomesticCreditOpenDataSet.DomesticCreditOpenDataTable dcodt = new DomesticCreditOpenDataSet.DomesticCreditOpenDataTable();
                            ulong old = (ulong)dgInputInfo.Rows.Count;
                            for (int i = 0, len = (int)(50000 - old); i < len; i++)
                            {
                                dcodt.ImportRow(importSys.Records[i]);
                            }
                            domesticCreditOpenDataTable.Merge(dcodt);
                            ConstantInfo.ShowTipsInfo(
                                string.Format("批量导入的有效笔数为{0}笔，加上列表原先的笔数{1}笔，超过5万笔的最大限制，剩下的{2}笔有效记录将不被导入。\r\n此次共导入{3}笔有效数据。",
                                importSys.Records.Count, old, (ulong)importSys.Records.Count + old - 50000, 50000 - old));
                        }
                    }
                }
            }
            // Reached whether the dialogs were confirmed or cancelled. False is returned only for
            // a missing file or an empty single sheet.
            return true;
        }
        /// <summary>
        /// 生成送银行文件
        /// </summary>
        private void GenerateSendBankFile()
        {
            // An empty table and a proxy business number that is not exactly 9 digits are each
            // refused with a tip, before any file work starts.
            if (dgInputInfo.Rows.Count == 0)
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
            if (txtProxyOperaNum.Text.Trim().Length != 9 || !ConstantInfo.IsNumeric(txtProxyOperaNum.Text.Trim()))
            {
                ConstantInfo.ShowTipsInfo(string.Format("代理业务编号必须是{0}位数字。", 9));
                txtProxyOperaNum.Focus();
                return;
            }

            // The agent carries the proxy business number and the fixed type text from the
            // disabled box.
            GlobalCashAgent ga = new GlobalCashAgent(txtProxyOperaNum.Text.Trim(), txtProxyOperaType.Text.Trim());
            DataTableReader dataTableReader = new DataTableReader();
            dataTableReader.DataTable = domesticCreditOpenDataTable;
            GeneratePlainSystem generatePlainSys = new GeneratePlainSystem(dataTableReader, ga);
            // The table is read and summarized before the save dialog opens, so a cancelled dialog
            // leaves no file behind.
            generatePlainSys.Read();
            generatePlainSys.Summarize();
            SaveFileDialog sfd = new SaveFileDialog();
            // The suggested file name comes from AppEnvironment.GetSendID for the proxy number.
            // The filter follows the send mode: index 0 is signed, otherwise compressed.
            sfd.FileName = AppEnvironment.GetSendID(txtProxyOperaNum.Text.Trim());
            sfd.Filter = (cboSendBankMode.SelectedIndex == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip");
            if (sfd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The plain text file is written beside the chosen path, with the same base name and a
            // .txt extension. The presser then works from that file.
            generatePlainSys.FileName = Path.Combine(Path.GetDirectoryName(sfd.FileName), Path.GetFileNameWithoutExtension(sfd.FileName) + ".txt");

            //转输文件，参看记录资料结构文件
            generatePlainSys.RecordXml = Path.Combine(ConstantPaths.SendProfileStructurePath, "DomesticCreditOpen.xml");
            // Layout of the plain records comes from DomesticCreditOpen.xml under the send profile
            // structure path. Pressing happens only when Write reports more than zero.
            if (generatePlainSys.Write() > 0)
            {
                // The presser is chosen by the send mode's combo index, the same index that chose
                // the save filter.
                IPresser presser = (new PressBuilder()).BuildPresser(cboSendBankMode.SelectedIndex);
                PressResult result = presser.Press(generatePlainSys.FileName);
                // Cancel shows no message at all. Any other error shows the presser's
                // message, and only None reports the count.
                if (result.Error != PressError.None && result.Error != PressError.Cancel)
                {
                    ConstantInfo.ShowTipsInfo(result.Message);
                }
                else if (result.Error == PressError.None)
                {
                    // The reported count is the Records row count minus one. For example, 6 rows
                    // in Records report 5.
                    ConstantInfo.ShowTipsInfo(string.Format("共成功生成{0}笔记录。", generatePlainSys.Records.Rows.Count - 1));
                }
                //删除平面文件
                if (File.Exists(generatePlainSys.FileName))
                {
                    // The plain text file is deleted after pressing, whatever the press result.
                    File.Delete(generatePlainSys.FileName);
                }
            }
        }

        private uint GetSheetLines(string strSheetName)
        {
            // The sheet name must be set before TotalLines is read, so the count belongs to the
            // sheet the progress dialog asked about.
            importReader.sheetName = strSheetName;
            uint nSheetLines = Convert.ToUInt32(importReader.TotalLines);
            return nSheetLines;
        }
        private void RunImport()
        {
            // Called by the progress dialog through its batchImport event. Read fills
            // importSys.Records and ErrorTable, which BatchImportDomesticCreditOpenInfo uses after
            // the dialog closes.
            importSys.Read();
        }
        #endregion
    }
}
