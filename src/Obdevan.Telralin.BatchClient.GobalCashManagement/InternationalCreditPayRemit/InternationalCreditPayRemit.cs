/*
 * Collects international letter-of-credit payment records in an in-memory typed DataTable that is
 * the data source of the grid, either typed in one at a time and checked against rules loaded from
 * Checker.xml, or imported in bulk from a spreadsheet through ImportReader and ImportSystem. The
 * list is capped at 50000 rows, and each row carries a 1-based number that is kept consecutive
 * when rows are added or deleted. Clicking or selecting a grid row copies it into the entry fields
 * for modify or delete, and the code assumes the grid row index equals the table row index.
 * GenerateSendBankFile turns the table into a text file laid out by an XML structure file, then
 * has a presser sign or compress it according to the chosen send mode and deletes the text file.
 * The rows exist only in memory, so closing a non-empty form asks for confirmation first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Collections.Generic;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit.Operations;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.Presser;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.Excel.Cells;
using NLog;
using ImportProgress = Stockpile.Common.Import.ImportProgress;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit
{
    /// <summary>
    /// 国际信用证付汇。
    /// </summary>
    public partial class InternationalCreditPayRemit : Form
    {
        /// <summary>
        /// InitializeComponent has to run first, because InitAllCtrl fills the combo boxes, sets up
        /// the date pickers and creates the data table the grid binds to.
        /// </summary>
        public InternationalCreditPayRemit()
        {
            InitializeComponent();
            InitAllCtrl();
        }

        /// <summary>
        /// NLog logger for this class, used to record failures from batch import and send-file
        /// generation after the user has seen the message.
        /// </summary>
        private Logger log = LogManager.GetCurrentClassLogger();

        #region 2.Event

        /// <summary>
        /// Marks the current row as selected after a click, so the row the user clicked stays
        /// highlighted as a full row.
        /// </summary>
        private void dgInputInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgInputInfo.CurrentRow != null)
            {
                dgInputInfo.CurrentRow.Selected = true;
            }
        }

        /// <summary>
        /// DataGridView_选定行改变事件处理程序。
        /// </summary>
        private void dgInputInfo_MouseDown(object sender, MouseEventArgs e)
        {
            // Only hits on a cell or a row header go on to load a row, so clicks on column headers
            // or the empty grid area leave the input area untouched.
            DataGridView.HitTestInfo theHit = this.dgInputInfo.HitTest(e.X, e.Y);
            switch (theHit.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    break;
                default:
                    return;
            }

            // The grid index is used directly as the table index; columns are made not sortable in
            // InitInputInfoView, so the grid order cannot drift from the table order.
            int index = theHit.RowIndex;
            if (this.dgInputInfo.Rows.Count <= index)
            {
                return;
            }

            InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow icppr =
                (InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow)
                this.internationalCreditPayRemitDataTable.Rows[index];
            ReadInternationalCreditPayRemitSelRowInfo(icppr);
            this.btnDelete.Enabled = true;
            this.btnModify.Enabled = true;
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected and the first selected row is the one
        /// the user picked; an empty selection changes nothing.
        /// </summary>
        private void dgInputInfo_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgInputInfo.SelectedRows != null && this.dgInputInfo.SelectedRows.Count > 0)
            {
                // Selection changes made from code, such as those in
                // QueryInternationalCreditPayRemitInfo and DeleteInternationalCreditPayRemitRow,
                // also pass through here and reload the input area.
                int index = this.dgInputInfo.SelectedRows[0].Index;
                if (this.dgInputInfo.Rows.Count <= index)
                {
                    return;
                }

                InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow icppr =
                    (InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow)
                    this.internationalCreditPayRemitDataTable.Rows[index];
                ReadInternationalCreditPayRemitSelRowInfo(icppr);
                this.btnDelete.Enabled = true;
                this.btnModify.Enabled = true;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryInternationalCreditPayRemitInfo();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddInternationalCreditPayRemitInfo();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            ModifyInternationalCreditPayRemitRow();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteInternationalCreditPayRemitRow();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ResetInternationalCreditPayRemitInput();
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Offers a copy of the bundled import template kept in the Template folder next to the
            // executable.
            SaveFileDialog idlg = new SaveFileDialog();
            idlg.Filter = "EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            idlg.FileName = "国际信用证付汇批量导入模板";
            if (idlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // File.Copy without the overwrite flag throws when the target exists, so an
                    // existing file the user chose to replace is deleted first.
                    if (File.Exists(idlg.FileName))
                    {
                        File.Delete(idlg.FileName);
                    }
                    File.Copy(Application.StartupPath + "\\Template\\国际信用证付汇批量导入模板.xls", idlg.FileName);
                    ConstantInfo.ShowTipsInfo("保存成功。");
                }
                catch (Exception ex)
                {
                    ConstantInfo.ShowErrorInfo(ex.Message);
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The returned success flag is not used here; messages for the normal outcomes are
                // shown inside the method itself.
                BatchImportInternationalCreditPayRemitInfo();
            }
            catch (CellsException cex)
            {
                // A file that cannot be opened gets a plain message to choose another file. Other Cells errors
                // show their own message. Both are logged.
                if (cex.Code == ExceptionType.FileNotOpen)
                {
                    ConstantInfo.ShowErrorInfo("打开文件错误，请选择正确的文件");
                }
                else
                {
                    ConstantInfo.ShowErrorInfo(cex.Message);
                }
                log.Warn(cex);
            }
            catch (Exception ex)
            {
                ConstantInfo.ShowErrorInfo(ex.Message);
                log.Warn(ex);
            }
        }

        private void btnGenAmtFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure during reading, writing or pressing is shown to the user and logged
                // instead of ending the form.
                GenerateSendBankFile();
            }
            catch (Exception ex)
            {
                ConstantInfo.ShowErrorInfo(ex.Message);
                log.Warn(ex);
            }
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // Runs the shared amount check when the amount box loses focus, passing the caption
            // used in messages and 1000000000 as the limit.
            RoutineCheck.CheckSetAmount(txtAmount, "付汇金额", 1000000000);
        }

        private void InternationalCreditPayRemit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty list closes without asking; otherwise answering No cancels the close and
            // keeps the rows, since they exist nowhere but in this table.
            if (this.internationalCreditPayRemitDataTable.Rows.Count > 0)
            {
                if (MessageBox.Show(this, "关闭后信息将丢失，请确保已经生成送银行文件。\r\n您确定要退出？",
                        "退出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)
                    == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 3.Method

        /// <summary>
        /// 初始化信用证信息录入组件。
        /// </summary>
        private void InitAllCtrl()
        {
            // 送银行方式控件。
            this.cboSendBankMode.Items.Clear();
            // The order of these two items matters: GenerateSendBankFile uses index 0 for a .sgn
            // signed file and any other index for a .zip file, and passes the same index to
            // PressBuilder.
            this.cboSendBankMode.Items.Add("数字签名");
            this.cboSendBankMode.Items.Add("加密压缩");
            this.cboSendBankMode.SelectedIndex = 0;

            // 币种控件。
            this.cboCurrencyType.Items.Clear();
            // Setting SelectedIndex to 0 needs at least one currency code in the list;
            // ResetInternationalCreditPayRemitInput also falls back to this first item.
            this.cboCurrencyType.Items.AddRange(ConstantInfo.currencyCode);
            this.cboCurrencyType.SelectedIndex = 0;

            // The text boxes are tied to these pickers through DtpBindDate in the designer; the
            // pickers get the yyyy-MM-dd format, and both text boxes start empty before
            // LoadDateValueChangedEvent is called on them.
            this.dtpBillComeDate.MaxDate = DateTimePicker.MaximumDateTime;
            this.dtpPayRemitDate.MaxDate = DateTimePicker.MaximumDateTime;
            this.dtpBillComeDate.Format = DateTimePickerFormat.Custom;
            this.dtpBillComeDate.CustomFormat = "yyyy-MM-dd";
            this.txtBillComeDate.Text = "";
            this.txtBillComeDate.LoadDateValueChangedEvent();
            this.dtpPayRemitDate.Format = DateTimePickerFormat.Custom;
            this.dtpPayRemitDate.CustomFormat = "yyyy-MM-dd";
            this.txtPayRemitDate.Text = "";
            this.txtPayRemitDate.LoadDateValueChangedEvent();

            // Creates and binds the data table, which the add, modify, delete and import paths all
            // rely on.
            this.InitInputInfoView();

            this.CenterToParent();
        }

        /// <summary>
        /// 初始化信息录入显示。
        /// </summary>
        private void InitInputInfoView()
        {
            // The grid builds its columns from the bound table, so after this line column i of the
            // grid matches column i of the table.
            this.internationalCreditPayRemitDataTable = new InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataTable();
            this.dgInputInfo.DataSource = this.internationalCreditPayRemitDataTable;

            // Captions and widths are indexed by table column position, so both arrays must have
            // at least as many entries as the table has columns, 11 each here, in the same order
            // as the row fields DSZLNO through BACKUP.
            string[] sCaption =
                {
                    "编号", "集团编号", "信用证业务编号", "合同号", "交单行编号",
                    "来单日期", "币种", "付汇金额", "账号", "付汇日期", "备注"
                };
            int[] iWidth = { 50, 120, 120, 150, 120, 120, 120, 150, 150, 120, 150 };
            DataGridViewCellStyle aligment = new DataGridViewCellStyle();
            aligment.Alignment = DataGridViewContentAlignment.MiddleCenter;
            for (int i = 0; i < this.internationalCreditPayRemitDataTable.Columns.Count; i++)
            {
                this.dgInputInfo.Columns[i].HeaderText = sCaption[i];
                this.dgInputInfo.Columns[i].Width = iWidth[i];
                // Turning off sorting keeps the grid row order identical to the table row order,
                // which every handler that indexes the table by grid row depends on.
                this.dgInputInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgInputInfo.Columns[i].DefaultCellStyle = aligment;
                this.dgInputInfo.Columns[i].ReadOnly = true;
            }
        }

        /// <summary>
        /// 添加一行到国际信用证付汇信息表。
        /// </summary>
        private void AddOneRowToInternationalCreditPayRemitTable(InternationalCreditPayRemitInfo icppi)
        {
            InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow icppr =
                this.internationalCreditPayRemitDataTable.NewInternationalCreditPayRemitRow();
            // The grid has no placeholder row for new entries, so its row count before the add is
            // the current number of rows; with 3 rows the new row gets number "4".
            icppr.DSZLNO = System.Convert.ToString(this.dgInputInfo.Rows.Count + 1);
            icppr.CORPNO = icppi.GroupClientNum;
            icppr.CREDITNO = icppi.CreditOperaNum;
            icppr.AGREENO = icppi.BargainNum;
            icppr.BILLNO = icppi.HandBillBankNum;
            icppr.BILLDATE = icppi.BillComeDate;
            icppr.CURRENCY = icppi.CurrencyType;
            icppr.AMOUNT = icppi.Amount;
            icppr.ACCOUNT = icppi.Account;
            icppr.PAYDATE = icppi.PayRemitDate;
            icppr.BACKUP = icppi.Remark;
            this.internationalCreditPayRemitDataTable.Rows.Add(icppr);
            // Clearing the inputs afterwards also disables Modify and Delete until a row is picked
            // again.
            ResetInternationalCreditPayRemitInput();
        }

        /// <summary>
        /// 添加国际信用证付汇信息。
        /// </summary>
        private void AddInternationalCreditPayRemitInfo()
        {
            // The same 50000 limit is applied by the query and by batch import; once it is
            // reached, nothing is validated or added.
            if ((ulong)this.dgInputInfo.Rows.Count >= 50000)
            {
                ConstantInfo.ShowTipsInfo("已经达到单个文件的最大笔数5万笔，不能再添加新的笔数了。");
                return;
            }

            if (!CheckInternationalCreditPayRemitInfo())
            {
                return;
            }

            // All values are trimmed before they are stored, the same way
            // ModifyInternationalCreditPayRemitRow stores them.
            InternationalCreditPayRemitInfo icppi = new InternationalCreditPayRemitInfo(
                    this.txtGroupClientNum.Text.Trim(), this.txtCreditOperaNum.Text.Trim(),
                    this.txtBargainNum.Text.Trim(), this.txtHandBillBankNum.Text.Trim(),
                    this.txtBillComeDate.Text.Trim(), this.cboCurrencyType.Text.Trim(),
                    this.txtAmount.Text.Trim(), this.txtAccount.Text.Trim(),
                    this.txtPayRemitDate.Text.Trim(), this.txtRemark.Text.Trim());
            AddOneRowToInternationalCreditPayRemitTable(icppi);
        }

        /// <summary>
        /// 检查国际信用证付汇信息是否有效。
        /// </summary>
        private bool CheckInternationalCreditPayRemitInfo()
        {
            // The control list and checker rules are built on first use and then reused for every
            // later add or modify, so both paths validate the same set of fields in this order.
            if (this.ctrlList.Count == 0)
            {
                Control[] ctrlArray =
                    {
                        this.txtGroupClientNum, this.txtCreditOperaNum, this.txtBargainNum,
                        this.txtHandBillBankNum, this.txtBillComeDate, this.cboCurrencyType,
                        this.txtAmount, this.txtAccount, this.txtPayRemitDate, this.txtRemark
                    };
                ctrlList.AddRange(ctrlArray);
            }
            if (this.checkerReader == null)
            {
                this.checkerReader = new CheckerReader();
                // The rules are read once from Checker.xml, located by this form's type, and kept
                // in checkerReader for the life of the form.
                this.checkerReader.LoadFromXml(typeof(InternationalCreditPayRemit), "Checker.xml");
            }

            // The result decides whether the add or modify goes ahead; a false result leaves the
            // table untouched.
            return RoutineCheck.BatchCheck(this.checkerReader.FieldsRuleList, this.ctrlList);
        }

        /// <summary>
        /// 重置国际信用证付汇录入区。
        /// </summary>
        private void ResetInternationalCreditPayRemitInput()
        {
            // The lookup box is cleared as well, and Modify and Delete are disabled, so acting on
            // a row again needs a fresh selection.
            this.txtID.Text = string.Empty;
            this.txtGroupClientNum.Text = string.Empty;
            this.txtCreditOperaNum.Text = string.Empty;
            this.txtBargainNum.Text = string.Empty;
            this.txtHandBillBankNum.Text = string.Empty;
            this.txtBillComeDate.Text = string.Empty;
            this.cboCurrencyType.SelectedIndex = 0;
            this.txtAmount.Text = string.Empty;
            this.txtAccount.Text = string.Empty;
            this.txtPayRemitDate.Text = string.Empty;
            this.txtRemark.Text = string.Empty;
            this.btnModify.Enabled = false;
            this.btnDelete.Enabled = false;
        }

        /// <summary>
        /// 加载国际信用证付汇选定行到信息录入。
        /// </summary>
        private void ReadInternationalCreditPayRemitSelRowInfo(InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow icppr)
        {
            this.txtID.Text = icppr.DSZLNO;
            this.txtGroupClientNum.Text = icppr.CORPNO;
            this.txtCreditOperaNum.Text = icppr.CREDITNO;
            this.txtBargainNum.Text = icppr.AGREENO;
            this.txtHandBillBankNum.Text = icppr.BILLNO;
            this.txtBillComeDate.Text = icppr.BILLDATE;
            // With a drop-down-list combo, setting Text picks the item whose text matches the
            // stored currency.
            this.cboCurrencyType.Text = icppr.CURRENCY;
            this.txtAmount.Text = icppr.AMOUNT;
            this.txtAccount.Text = icppr.ACCOUNT;
            this.txtPayRemitDate.Text = icppr.PAYDATE;
            this.txtRemark.Text = icppr.BACKUP;
        }

        /// <summary>
        /// 查询国际信用证付汇信息。
        /// </summary>
        private void QueryInternationalCreditPayRemitInfo()
        {
            string strIndex = this.txtID.Text.Trim();
            // Accepts one to five digits only, so "00007" passes and becomes 7, while "-1", "abc"
            // or "123456" are rejected before any conversion.
            if (!Regex.IsMatch(this.txtID.Text.Trim(), @"^\d{1,5}$"))
            {
                ConstantInfo.ShowTipsInfo(string.Format("编号为1至{0}位的数字。", 5));
                this.txtID.Focus();
                return;
            }

            ulong index = System.Convert.ToUInt64(strIndex);
            if (index > 50000)
            {
                ConstantInfo.ShowTipsInfo(string.Format("编号最大只能为{0}。", 50000));
                this.txtID.Focus();
                return;
            }

            // Number 0 and numbers beyond the current row count are reported as not existing; with
            // 12 rows, 13 is rejected.
            if (index <= 0 || index > (ulong)this.dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo(string.Format("不存在编号{0}。", strIndex));
                this.txtID.Focus();
                return;
            }

            // Numbers are 1-based, so number 7 is grid row 6; making it selected and current runs
            // dgInputInfo_SelectionChanged, which loads that row into the input area.
            this.dgInputInfo.Rows[(int)(index - 1)].Selected = false;
            this.dgInputInfo.Rows[(int)(index - 1)].Selected = true;
            this.dgInputInfo.CurrentCell = dgInputInfo.Rows[(int)(index - 1)].Cells[0];
        }

        /// <summary>
        /// 修改国际信用证付汇信息。
        /// </summary>
        private void ModifyInternationalCreditPayRemitRow()
        {
            if (this.dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }

            int index = this.dgInputInfo.CurrentRow.Index;
            if (index < 0 || index > this.dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }

            // The edited fields go through the same rule check as a new entry before the user is
            // asked to confirm.
            if (!CheckInternationalCreditPayRemitInfo())
            {
                return;
            }

            if (MessageBox.Show(this, "您确认要修改该条记录吗?", "提示信息",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // Every field except DSZLNO is overwritten, so the row keeps its number, and the bound
            // grid shows the new values.
            InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow icppr =
                (InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow)
                this.internationalCreditPayRemitDataTable.Rows[index];
            icppr.CORPNO = this.txtGroupClientNum.Text.Trim();
            icppr.CREDITNO = this.txtCreditOperaNum.Text.Trim();
            icppr.AGREENO = this.txtBargainNum.Text.Trim();
            icppr.BILLNO = this.txtHandBillBankNum.Text.Trim();
            icppr.BILLDATE = this.txtBillComeDate.Text.Trim();
            icppr.CURRENCY = this.cboCurrencyType.Text.Trim();
            icppr.AMOUNT = this.txtAmount.Text.Trim();
            icppr.ACCOUNT = this.txtAccount.Text.Trim();
            icppr.PAYDATE = this.txtPayRemitDate.Text.Trim();
            icppr.BACKUP = this.txtRemark.Text.Trim();
        }

        /// <summary>
        /// 删除国际信用证付汇信息。
        /// </summary>
        private void DeleteInternationalCreditPayRemitRow()
        {
            if (this.dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的记录。");
                return;
            }

            int index = this.dgInputInfo.CurrentRow.Index;
            if (index < 0 || index > this.dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的记录。");
                return;
            }

            if (MessageBox.Show(this, "您确认要删除该条记录吗？", "提示信息",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow icppr =
                (InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow)
                this.internationalCreditPayRemitDataTable.Rows[index];

            // When the deleted row is not the last, the following row is made current before
            // removal.
            if (index < this.dgInputInfo.Rows.Count - 1)
            {
                this.dgInputInfo.Rows[index + 1].Selected = true;
                this.dgInputInfo.CurrentCell = this.dgInputInfo.Rows[index + 1].Cells[0];
            }

            // After Remove, the later rows shift up one place, so their numbers are one too high
            // until the loop below runs.
            this.internationalCreditPayRemitDataTable.Rows.Remove(icppr);

            // Renumbers from the removed position onward: deleting number 3 out of 5 rows leaves
            // the old numbers 4 and 5 at indexes 2 and 3, which become 3 and 4.
            for (int i = index; i < this.dgInputInfo.Rows.Count; i++)
            {
                ((InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow)
                    this.internationalCreditPayRemitDataTable.Rows[i]).DSZLNO = System.Convert.ToString(i + 1);
            }

            ResetInternationalCreditPayRemitInput();
            if (this.internationalCreditPayRemitDataTable.Rows.Count == 0)
            {
                this.btnDelete.Enabled = false;
                this.btnModify.Enabled = false;
            }
        }

        /// <summary>
        /// 国际信用证付汇信息批量导入相关操作。
        /// </summary>
        private bool BatchImportInternationalCreditPayRemitInfo()
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.FileName = string.Empty;
            openDialog.Filter = "EXCEL文件/WPS表格(*.xls,*.xlsx;*.et)|*.et;*.xls;*.xlsx";
            openDialog.RestoreDirectory = true;
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                // Returns false when the file is missing or holds no data rows, and true in every
                // other case, including when the user cancels the progress dialog.
                string strFileName = openDialog.FileName;
                if (!File.Exists(strFileName))
                {
                    MessageBox.Show("要导入的文件不存在，请重新选择。", "提示信息",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                // 验证Excel格式的文件的表的个数。
                importReader = new ImportReader(strFileName);
                // The reader is opened only to list the sheet names and is closed again;
                // ImportSystem gets the same reader for the real read.
                importReader.Begin();
                string[] strSheetsName = importReader.excelReader.GetSheetsName();
                importReader.Close();
                uint ulTotalLine;
                // Line counts include the header row, so for a single-sheet file 1 or fewer lines
                // means there is nothing to import; files with several sheets skip this check and
                // leave the choice to the progress dialog.
                if (strSheetsName.Length == 1)
                {
                    ulTotalLine = System.Convert.ToUInt32(importReader.TotalLines);
                    if (ulTotalLine <= 1)
                    {
                        ConstantInfo.ShowTipsInfo("选择的文件中没有记录可供导入。");
                        return false;
                    }
                }

                // The progress dialog asks for each sheet's line count through GetSheetLines,
                // starts the read through RunImport, and shows progress through the ReadingRecord
                // event of ImportSystem.
                ImportProgress display = new ImportProgress(strSheetsName);
                display.batchImport += new ImportProgress.BatchImport(this.RunImport);
                // ImportSystem is given the number of rows already in the list along with the
                // reader.
                this.importSys = new ImportSystem(importReader, (ulong)this.internationalCreditPayRemitDataTable.Rows.Count);
                this.importSys.ReadingRecord += new EventHandler<RecordEventArgs>(display.ShowImportProgress);
                display.getExcelLines += new ImportProgress.GetExcelLines(this.GetSheetLines);
                DialogResult dr = display.ShowDialog();
                this.Activate();
                // Anything other than OK from the progress dialog stops here, and nothing is
                // merged into the list.
                if (dr != DialogResult.OK)
                    return true;

                if (this.importSys.ErrorTable.Count > 0)
                {
                    ResultForm dlg = new ResultForm();
                    // For example, 30 rows read with 27 valid reports 27 correct and 3 with
                    // errors; the detail can be saved under the source name plus "error.txt", so
                    // "data.xls" gives "dataerror.txt".
                    dlg.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，有错误的记录将不能成功导入，具体错误原因请查看明细。",
                        importSys.ReadRowCount, importSys.Records.Count, importSys.ReadRowCount - importSys.Records.Count);
                    dlg.ResultDetail = importSys.ErrorTable;
                    dlg.OutFileName = Path.GetFileNameWithoutExtension(strFileName) + "error.txt";
                    dlg.ShowDialog(this);
                    dlg.Dispose();
                    dlg = null;
                }

                if (importSys.Records.Count <= 0 && importSys.ErrorTable.Count >= 0)
                {
                    ConstantInfo.ShowTipsInfo("选择的文件中没有有效的记录可供导入。");
                }

                if (importSys.Records.Count > 0)
                {
                    // The list may hold at most 50000 rows, so valid records are merged in full
                    // only when existing plus new rows stay within that limit.
                    if ((ulong)importSys.Records.Count + (ulong)this.dgInputInfo.Rows.Count <= 50000)
                    {
                        this.internationalCreditPayRemitDataTable.Merge(importSys.Records);
                        // The success count is shown only when there were no errors; otherwise the
                        // result form above has already reported the counts.
                        if (importSys.Records.Count > 0 && importSys.ErrorTable.Count <= 0)
                        {
                            ConstantInfo.ShowTipsInfo(string.Format("共成功导入{0}条记录。", importSys.Records.Count));
                        }
                    }
                    else
                    {
                        InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataTable icppr_temp =
                            new InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataTable();
                        ulong ulCount = (ulong)dgInputInfo.Rows.Count;
                        // Only the room left is taken, in file order: with 49990 rows already
                        // listed and 25 valid records, the first 10 are merged and the message
                        // reports 15 left out.
                        int iCount = (int)(50000 - ulCount);
                        for (int i = 0; i < iCount; i++)
                        {
                            icppr_temp.ImportRow(importSys.Records[i]);
                        }
                        this.internationalCreditPayRemitDataTable.Merge(icppr_temp);
                        ConstantInfo.ShowTipsInfo(string.Format("批量导入的有效笔数为{0}笔，加上列表原先的笔数{1}笔，超过5万笔的最大限制，" +
                            "剩下的{2}笔有效记录将不被导入。\r\n此次共导入{3}笔有效数据。", 
                            importSys.Records.Count, ulCount, (ulong)importSys.Records.Count + ulCount - 50000, 50000 - ulCount));
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 生成送银行文件。
        /// </summary>
        private void GenerateSendBankFile()
        {
            // Three checks run in order before anything is written: the list must not be empty,
            // and the agency number must be present and exactly 9 digits.
            if (this.dgInputInfo.Rows.Count == 0)
            {
                ConstantInfo.ShowTipsInfo("无录入信息，不能生成送银行文件。");
                return;
            }

            if (this.txtProxyOperaNum.Text.Trim().Length == 0)
            {
                ConstantInfo.ShowTipsInfo("代理业务编号不能为空。");
                this.txtProxyOperaNum.Focus();
                return;
            }

            if (this.txtProxyOperaNum.Text.Trim().Length != 9 ||
                    !ConstantInfo.IsNumeric(this.txtProxyOperaNum.Text.Trim()))
            {
                ConstantInfo.ShowTipsInfo(string.Format("代理业务编号必须是{0}位数字。", 9));
                this.txtProxyOperaNum.Focus();
                return;
            }

            // The agency type comes from the disabled text box, which the user cannot edit and
            // which holds its designer value.
            GlobalCashAgent ga = new GlobalCashAgent(this.txtProxyOperaNum.Text.Trim(), this.txtProxyOperaType.Text.Trim());
            Obdevan.Gab.Common.RecordUtilities.DataTableReader dtr = new Obdevan.Gab.Common.RecordUtilities.DataTableReader();
            dtr.DataTable = this.internationalCreditPayRemitDataTable;
            // The table is read and summarized before the save dialog opens, so this work is
            // already done even if the user cancels the dialog.
            GeneratePlainSystem system = new GeneratePlainSystem(dtr, ga);
            system.Read();
            system.Summarize();

            SaveFileDialog saveDialog = new SaveFileDialog();
            // The suggested file name is derived from the agency number, and the filter follows
            // the send mode chosen in the combo box.
            saveDialog.FileName = AppEnvironment.GetSendID(this.txtProxyOperaNum.Text.Trim());
            saveDialog.Filter = (this.cboSendBankMode.SelectedIndex == 0) ? "签名文件|*.sgn" : "压缩文件|*.zip";

            if (saveDialog.ShowDialog(this) != DialogResult.OK)
                return;

            // The plain text goes next to the chosen file with a .txt extension, for example
            // "D:\out\ABC.sgn" gives "D:\out\ABC.txt", and the presser works from that text file.
            system.FileName = Path.Combine(Path.GetDirectoryName(saveDialog.FileName), Path.GetFileNameWithoutExtension(saveDialog.FileName) + ".txt");
            // The field layout of the text file is taken from InternationalCreditPayRemit.xml in
            // the send-profile structure folder.
            system.RecordXml = Path.Combine(ConstantPaths.SendProfileStructurePath, "InternationalCreditPayRemit.xml");

            // When Write reports no records, the presser never runs and no message is shown.
            if (system.Write() > 0)
            {
                //press
                IPresser pr = new PressBuilder().BuildPresser(this.cboSendBankMode.SelectedIndex);
                PressResult result = pr.Press(system.FileName);

                // Cancel shows no message here, and only success shows the count. The
                // text file is deleted whatever the result.
                if (result.Error != PressError.None && result.Error != PressError.Cancel)
                    ConstantInfo.ShowTipsInfo(result.Message);
                else if(result.Error == PressError.None)
                    ConstantInfo.ShowTipsInfo(string.Format("共成功生成{0}笔记录。", system.Records.Rows.Count-1));

                if (File.Exists(system.FileName))
                    File.Delete(system.FileName);
            }
        }

        /// <summary>
        /// 获取Excel某个sheet总行数（包括表头）。
        /// </summary>
        private uint GetSheetLines(string strSheetName)
        {
            // Switches the shared import reader to the named sheet before reading its line count,
            // so each call changes which sheet the reader points at.
            importReader.sheetName = strSheetName;
            uint iLines = System.Convert.ToUInt32(importReader.TotalLines);
            return iLines;
        }

        private delegate void ImportThread(ImportSystem importSys);

        private void RunImport()
        {
            // Fills importSys.Records with the valid rows and importSys.ErrorTable with the errors
            // that BatchImportInternationalCreditPayRemitInfo reads once the progress dialog
            // closes.
            this.importSys.Read();
        }
        #endregion

        #region 4.Attribute

        /// <summary>
        /// Created on the first validation and kept for later checks, so Checker.xml is loaded at
        /// most once per form.
        /// </summary>
        private CheckerReader checkerReader = null;
        /// <summary>
        /// Filled in CheckInternationalCreditPayRemitInfo the first time it runs, in the order the
        /// rules are checked against.
        /// </summary>
        private List<Control> ctrlList = new List<Control>();
        /// <summary>
        /// Created in InitInputInfoView and used as the grid's data source; every row operation
        /// indexes it by grid row.
        /// </summary>
        private InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataTable internationalCreditPayRemitDataTable;

        /// <summary>
        /// Replaced by each batch import; the same reader is then used by GetSheetLines and by
        /// ImportSystem.
        /// </summary>
        private ImportReader importReader = null;
        /// <summary>
        /// Holds the latest import run; RunImport reads into it, and the results are read back
        /// after the progress dialog closes.
        /// </summary>
        private ImportSystem importSys = null;
        #endregion
    }
}
