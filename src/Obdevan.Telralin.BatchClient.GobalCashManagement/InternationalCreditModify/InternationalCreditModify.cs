/*
 * Keeps an in-memory list of international letter-of-credit modification applications, lets the
 * user edit it, and turns it into a bank file. The list is a typed DataTable bound to the grid,
 * and the index-based code relies on grid order and table order staying the same. Rows come either
 * from the input controls, checked against rules loaded from Checker.xml, or from an Excel import
 * that ImportReader, ImportSystem and an ImportProgress dialog carry out. Selecting a grid row
 * copies it back into the inputs and enables Modify and Delete, and a reset disables them again.
 * GenerateSendBankFile writes the table to a text file, hands it to a presser chosen by the send
 * mode, and then deletes the text file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditModify.Operations;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Gab.Common.Excel;
using Obdevan.Gab.Common.Excel.Cells;
using NLog;
using ImportProgress = Stockpile.Common.Import.ImportProgress;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditModify
{
    public partial class InternationalCreditModify : Form
    {
        /// <summary>
        /// Created in InitInputInfoView. Add, modify, delete, import merge and bank-file generation
        /// all read or write this table, and grid row i is always table row i.
        /// </summary>
        private InternationalCreditModifyDataSet.InternationalCreditModifyDataTable internationalCreditModifyDataTable;
        /// <summary>
        /// Created and loaded from Checker.xml on the first validation, then reused for every later
        /// check.
        /// </summary>
        private CheckerReader checkerReader;
        /// <summary>
        /// Replaced on each import. GetSheetLines moves it to the sheet the progress dialog asks
        /// for, and ImportSystem reads through it.
        /// </summary>
        private ImportReader importReader;
        /// <summary>
        /// Replaced on each import and filled by RunImport, which leaves the valid rows in Records
        /// and the failures in ErrorTable for BatchImportInternationalCreditModifyInfo to merge or
        /// report.
        /// </summary>
        private ImportSystem importSys;
        private Logger log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The controls handed to RoutineCheck.BatchCheck together with the rule list. It is filled
        /// once, on the first check, in a fixed order.
        /// </summary>
        private List<Control> ctrlList = new List<Control>();

        #region 主程序

        public InternationalCreditModify()
        {
            // InitAllCtrl fills combos and binds the grid to controls that InitializeComponent
            // creates, so InitializeComponent must run first.
            InitializeComponent();
            InitAllCtrl();
        }

        #endregion 主程序

        #region 控件事件

        /// <summary>
        /// Re-selects the current row after a click so the full row stays highlighted.
        /// </summary>
        private void dgInputInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgInputInfo.CurrentRow != null)
            {
                dgInputInfo.CurrentRow.Selected = true;
            }
        }

        /// <summary>
        /// Loads the row under the pointer into the inputs as soon as the mouse goes down. Clicks
        /// on column headers or empty grid space fail the hit-test type check and do nothing.
        /// </summary>
        private void dgInputInfo_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo infoHt = dgInputInfo.HitTest(e.X, e.Y);

            if (infoHt.Type != DataGridViewHitTestType.Cell
                && infoHt.Type != DataGridViewHitTestType.RowHeader)
                return;

            int intIndex = infoHt.RowIndex;
            // Stops a hit index past the last row from reaching the table lookup.
            if (dgInputInfo.Rows.Count <= intIndex) { return; }
            
            // The grid index is used directly as the table index. This holds because the grid is
            // bound straight to the table and its columns are made unsortable.
            InternationalCreditModifyDataSet.InternationalCreditModifyRow row =
                (InternationalCreditModifyDataSet.InternationalCreditModifyRow) (internationalCreditModifyDataTable.Rows[intIndex]);

            ReadInternationalCreditModifySelRowInfo(row);

            btnDelete.Enabled = true;
            btnModify.Enabled = true;
        }

        /// <summary>
        /// Also fires when QueryInternationalCreditModifyInfo or DeleteInternationalCreditModifyRow
        /// sets Selected or CurrentCell, so locating a row by number fills the inputs too.
        /// </summary>
        private void dgInputInfo_SelectionChanged(object sender, EventArgs e)
        {
            if (dgInputInfo.SelectedRows != null && dgInputInfo.SelectedRows.Count > 0)
            {
                int intIndex = dgInputInfo.SelectedRows[0].Index;
                if (dgInputInfo.Rows.Count <= intIndex)
                    return;
                InternationalCreditModifyDataSet.InternationalCreditModifyRow row =
                    (InternationalCreditModifyDataSet.InternationalCreditModifyRow)
                    (internationalCreditModifyDataTable.Rows[intIndex]);
                ReadInternationalCreditModifySelRowInfo(row);

                btnDelete.Enabled = true;
                btnModify.Enabled = true;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryInternationalCreditModifyInfo();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddInternationalCreditModifyInfo();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            ModifyInternationalCreditModifyRow();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteInternationalCreditModifyRow();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ResetInternationalCreditModifyInput();
        }

        /// <summary>
        /// Copies the bundled template from the Template folder under the startup path to the
        /// chosen location. An existing file there is deleted first because File.Copy without
        /// overwrite throws when the target exists.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            sfd.FileName = "国际信用证修改申请批量导入模板";
            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    if (File.Exists(sfd.FileName))
                    {
                        File.Delete(sfd.FileName);
                    }
                    File.Copy(Application.StartupPath + @"\Template\国际信用证修改申请批量导入模板.xls",
                                  sfd.FileName);
                    ConstantInfo.ShowTipsInfo("保存成功。");
                }
                catch (Exception ex)
                {
                    ConstantInfo.ShowErrorInfo(ex.Message);
                }
            }
        }

        /// <summary>
        /// Import errors are caught here so that a bad file shows a message and is logged instead
        /// of ending the form.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                BatchImportInternationalCreditModifyInfo();
            }
            catch (CellsException ex)
            {
                // A file that cannot be opened is reported as a wrong file choice. Other cell errors
                // show their own message.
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
        /// Errors from validation, writing or pressing are shown to the user and logged as
        /// warnings.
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

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // Checks the amount when focus leaves the box, passing the field label and an upper
            // limit of 1e9 to RoutineCheck.CheckSetAmount.
            RoutineCheck.CheckSetAmount(txtAmount, "金额", 1e9);
        }

        private void txtAmountModified_Leave(object sender, EventArgs e)
        {
            RoutineCheck.CheckSetAmount(txtAmountModified, "修改后金额", 1e9);
        }

        /// <summary>
        /// Asks for confirmation only when the list has rows; answering No cancels the close. An
        /// empty list closes without a prompt.
        /// </summary>
        private void InternationalCreditModify_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((internationalCreditModifyDataTable.Rows.Count > 0) &&
                (MessageBox.Show(this,
                     "关闭后信息将丢失，请确保已经生成送银行文件。\r\n您确定要退出？",
                     "退出提示",
                     MessageBoxButtons.YesNo,
                     MessageBoxIcon.Asterisk) == DialogResult.No))
            {
                e.Cancel = true;
            }
        }

        #endregion 控件事件

        #region 私有方法

        #region 初始化

        /// <summary>
        /// 初始化所有控件
        /// </summary>
        private void InitAllCtrl()
        {
            // Index 0 is digital signature and index 1 is encrypted compression.
            // GenerateSendBankFile uses SelectedIndex both for the file filter and to build the
            // presser, so the order of these items matters.
            cboSendBankMode.Items.Clear();
            cboSendBankMode.Items.Add("数字签名");
            cboSendBankMode.Items.Add("加密压缩");
            cboSendBankMode.SelectedIndex = 0;
            cboCurrencyType.Items.Clear();
            cboCurrencyType.Items.AddRange(ConstantInfo.currencyCode);
            cboCurrencyType.SelectedIndex = 0;
            cboCurrencyTypeModified.Items.Clear();
            // A blank first item lets the modified currency stay empty. Reset and initialization
            // both select index 0, which is this blank.
            cboCurrencyTypeModified.Items.Add("");
            cboCurrencyTypeModified.Items.AddRange(ConstantInfo.currencyCode);
            cboCurrencyTypeModified.SelectedIndex = 0;

            dtpOpenDate.Format = DateTimePickerFormat.Custom;
            dtpOpenDate.CustomFormat = "yyyy-MM-dd";
            dtpShippingDateModified.MaxDate = DateTimePicker.MaximumDateTime;
            dtpValidDateModified.MaxDate = DateTimePicker.MaximumDateTime;
            dtpShippingDateModified.Format = DateTimePickerFormat.Custom;
            dtpShippingDateModified.CustomFormat = "yyyy-MM-dd";
            // Both modified-date boxes start empty. In the designer, DtpBindDate links each one to
            // the picker placed at the same location.
            txtShippingDateModified.Text = "";
            txtShippingDateModified.LoadDateValueChangedEvent();
            dtpValidDateModified.Format = DateTimePickerFormat.Custom;
            dtpValidDateModified.CustomFormat = "yyyy-MM-dd";
            txtValidDateModified.Text = "";
            txtValidDateModified.LoadDateValueChangedEvent();

            InitInputInfoView();

            CenterToParent();
        }

        /// <summary>
        /// 输入信息视图初始化
        /// </summary>
        private void InitInputInfoView()
        {
            // The grid generates its columns from this table, so the header and width loop below
            // can index grid columns by table column position.
            internationalCreditModifyDataTable = new InternationalCreditModifyDataSet.InternationalCreditModifyDataTable();
            dgInputInfo.DataSource = internationalCreditModifyDataTable;
            // Headers and widths are matched to columns by position. Each array must hold at least
            // as many entries as the table has columns, and each has 15.
            string[] listColumnName = {"编号", "集团编号","开立时间", "原信用证编号", "申请人", "签发行", "受益人账号", "受益人", "币种", "金额",
                                                         "修改后币种", "修改后金额", "修改后装运期", "修改后有效期", "描述"};
            int[] listColumnWidth = { 50, 120, 120, 120, 150, 150, 120, 150, 150, 150, 150, 150, 120, 120, 350 };

            DataGridViewCellStyle columnStyle = new DataGridViewCellStyle();
            columnStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            for (int i = 0; i < internationalCreditModifyDataTable.Columns.Count; i++)
            {
                dgInputInfo.Columns[i].HeaderText = listColumnName[i];
                dgInputInfo.Columns[i].Width = listColumnWidth[i];
                // Sorting is off so a user can never reorder the grid away from table order.
                dgInputInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgInputInfo.Columns[i].DefaultCellStyle = columnStyle;
                dgInputInfo.Columns[i].ReadOnly = true;
            }
        }

        #endregion 初始化

        #region 增删改查

        /// <summary>
        /// 添加一行到国际信用证修改申请内存列表中
        /// </summary>
        /// <param name="internationalCreditModifyInfo">添加的内容</param>
        private void AddOneRowToInternationalCreditModifyTable(InternationalCreditModifyInfo internationalCreditModifyInfo)
        {
            InternationalCreditModifyDataSet.InternationalCreditModifyRow internationalCreditModifyRow =
                internationalCreditModifyDataTable.NewInternationalCreditModifyRow();
            // The new number is the current row count plus one; with 3 rows the new row gets "4".
            // Delete renumbers the remaining rows, so the numbers stay contiguous.
            internationalCreditModifyRow.DSZLNO = Convert.ToString(dgInputInfo.Rows.Count + 1);
            internationalCreditModifyRow.CORPNO = internationalCreditModifyInfo.GroupClientNum;
            internationalCreditModifyRow.EDATE = internationalCreditModifyInfo.OpenDate;
            internationalCreditModifyRow.CREDITNO = internationalCreditModifyInfo.OriginCreditNum;
            internationalCreditModifyRow.ANAME = internationalCreditModifyInfo.ApplicantName;
            internationalCreditModifyRow.SCBRA = internationalCreditModifyInfo.SignBankName;
            internationalCreditModifyRow.BACCOUNT = internationalCreditModifyInfo.BeneficiaryAccount;
            internationalCreditModifyRow.BNAME = internationalCreditModifyInfo.Beneficiary;
            internationalCreditModifyRow.CURCODE = internationalCreditModifyInfo.CurrencyType;
            internationalCreditModifyRow.AMOUNT = internationalCreditModifyInfo.Amount;
            internationalCreditModifyRow.CCURCODE = internationalCreditModifyInfo.CurrencyTypeModified;
            internationalCreditModifyRow.CAMOUNT = internationalCreditModifyInfo.AmountModified;
            internationalCreditModifyRow.CLDATE = internationalCreditModifyInfo.ShippingDateModified;
            internationalCreditModifyRow.CMDATE = internationalCreditModifyInfo.ValidDateModified;
            internationalCreditModifyRow.DESC = internationalCreditModifyInfo.Description;

            internationalCreditModifyDataTable.Rows.Add(internationalCreditModifyRow);

            // Clears the inputs after each added row, which also disables Modify and Delete.
            ResetInternationalCreditModifyInput();
        }

        /// <summary>
        /// 添加国际信用证修改申请信息
        /// </summary>
        private void AddInternationalCreditModifyInfo()
        {
            // Refuses to add once the grid holds more than 50000 rows.
            if (((UInt64)dgInputInfo.Rows.Count) > 50000)
            {
                ConstantInfo.ShowTipsInfo("已经达到单个文件的最大笔数5万笔，不能再添加新的笔数了。");
                return;
            }

            // Nothing is added unless every field passes the rule check.
            if (!CheckInternationalCreditModifyInfo())
            {
                return;
            }

            // Every text is trimmed and the open date is formatted yyyy-MM-dd. Modify stores the
            // same shapes, so rows from both paths look alike.
            InternationalCreditModifyInfo icmi = new InternationalCreditModifyInfo
                (txtGroupClientNum.Text.Trim(),
                  dtpOpenDate.Value.ToString("yyyy-MM-dd"),
                  txtOriginCreditNum.Text.Trim(),
                  txtApplicantName.Text.Trim(),
                  txtSignBankName.Text.Trim(),
                  txtBeneficiaryAccount.Text.Trim(),
                  txtBeneficiary.Text.Trim(),
                  cboCurrencyType.Text.Trim(),
                  txtAmount.Text.Trim(),
                  cboCurrencyTypeModified.Text.Trim(),
                  txtAmountModified.Text.Trim(),
                  txtShippingDateModified.Text.Trim(),
                  txtValidDateModified.Text.Trim(),
                  txtDescription.Text.Trim());

            AddOneRowToInternationalCreditModifyTable(icmi);
        }

        /// <summary>
        /// 批量检查国际信用证修改申请信息
        /// </summary>
        private System.Boolean CheckInternationalCreditModifyInfo()
        {
            if (ctrlList.Count == 0)
            {
                // The control order is fixed here and passed, together with the rule list, to
                // BatchCheck.
                ctrlList.AddRange(new System.Windows.Forms.Control[]{txtGroupClientNum, dtpOpenDate, 
                                                                                                                        txtOriginCreditNum, txtApplicantName, 
                                                                                                                        txtSignBankName, txtBeneficiaryAccount, 
                                                                                                                        txtBeneficiary, cboCurrencyType, 
                                                                                                                        txtAmount, cboCurrencyTypeModified, 
                                                                                                                        txtAmountModified, txtShippingDateModified,
                                                                                                                        txtValidDateModified, txtDescription});
            }

            if (checkerReader == null)
            {
                checkerReader = new CheckerReader();
                // The rules come from Checker.xml, resolved against this form's type.
                checkerReader.LoadFromXml(typeof(InternationalCreditModify), "Checker.xml");
            }
            // Returns false when any rule fails, so callers stop before touching the table.
            return RoutineCheck.BatchCheck(checkerReader.FieldsRuleList, ctrlList);
        }

        /// <summary>
        /// 清空信息
        /// </summary>
        private void ResetInternationalCreditModifyInput()
        {
            // Also clears the locate box and disables Modify and Delete until a row is selected
            // again.
            txtID.Text = string.Empty;
            txtGroupClientNum.Text = string.Empty;
            dtpOpenDate.Value = DateTime.Now;
            txtOriginCreditNum.Text = string.Empty;
            txtApplicantName.Text = string.Empty;
            txtSignBankName.Text = string.Empty;
            txtBeneficiaryAccount.Text = string.Empty;
            txtBeneficiary.Text = string.Empty;
            cboCurrencyType.SelectedIndex = 0;
            txtAmount.Text = string.Empty;
            cboCurrencyTypeModified.SelectedIndex = 0;
            txtAmountModified.Text = string.Empty;
            txtShippingDateModified.Text = string.Empty;
            txtValidDateModified .Text = string.Empty;
            txtDescription.Text = string.Empty;
            btnModify.Enabled = false;
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// 在输入框中显示国际信用证修改申请信息
        /// </summary>
        /// <param name="icmr">国际信用证修改申请DataRow</param>
        private void ReadInternationalCreditModifySelRowInfo(InternationalCreditModifyDataSet.InternationalCreditModifyRow icmr)
        {
            txtID.Text = icmr.DSZLNO;
            txtGroupClientNum.Text = icmr.CORPNO;
            // The stored yyyy-MM-dd string is put back into the picker through its Text property.
            dtpOpenDate.Text = icmr.EDATE;
            txtOriginCreditNum.Text = icmr.CREDITNO;
            txtApplicantName.Text = icmr.ANAME;
            txtSignBankName.Text = icmr.SCBRA;
            txtBeneficiaryAccount.Text = icmr.BACCOUNT;
            txtBeneficiary.Text = icmr.BNAME;
            cboCurrencyType.Text = icmr.CURCODE;
            txtAmount.Text = icmr.AMOUNT;
            cboCurrencyTypeModified.Text = icmr.CCURCODE;
            txtAmountModified.Text = icmr.CAMOUNT;
            txtShippingDateModified.Text = icmr.CLDATE;
            txtValidDateModified.Text = icmr.CMDATE;
            txtDescription.Text = icmr.DESC;
        }

        /// <summary>
        /// 根据行号查询国际信用证修改申请
        /// </summary>
        private void QueryInternationalCreditModifyInfo()
        {
            string idNum = txtID.Text.Trim();
            // Accepts one to five digits, matching the box's MaxLength of 5. For example, "00012"
            // passes and becomes 12.
            if (!Regex.IsMatch(txtID.Text.Trim(), @"^\d{1,5}$"))
            {
                ConstantInfo.ShowTipsInfo("编号为" +                                          
                                                          1 + "至" +
                                                          txtID.MaxLength + "位的数字。");
                txtID.Focus();
                return;
            }

            UInt64 id = Convert.ToUInt64(idNum);

            // Five-digit values such as 99999 pass the pattern but are refused here.
            if (id > 50000)
            {
                ConstantInfo.ShowTipsInfo("编号最大只能为" + 50000 + "。");
                txtID.Focus();
                return;
            }

            // Rejects 0 and any number above the row count. With 3 rows, entering 4 reports that
            // the number does not exist.
            if (id <= 0 || id > (UInt32)dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("不存在编号" + idNum + "。");
                txtID.Focus();
                return;
            }

            // Clearing and then setting Selected, followed by CurrentCell, raises
            // SelectionChanged, which loads row id-1 into the inputs.
            dgInputInfo.Rows[(Int32)(id - 1)].Selected = false;
            dgInputInfo.Rows[(Int32)(id - 1)].Selected = true;
            this.dgInputInfo.CurrentCell = dgInputInfo.Rows[(Int32)(id - 1)].Cells[0];
        }

        /// <summary>
        /// 修改国际信用证修改申请归集信息
        /// </summary>
        private void ModifyInternationalCreditModifyRow()
        {
            if (dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }
            // The current row index is also the table index, because grid and table order match.
            int intIndex = dgInputInfo.CurrentRow.Index;
            if (intIndex < 0 || intIndex > dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }
            // The edited values must pass the same rules as a new row before the user is asked to
            // confirm.
            if (!CheckInternationalCreditModifyInfo())
            {
                return;
            }
            if (MessageBox.Show(this, "您确认要修改该条记录吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;
            // The existing row is updated in place, so its number DSZLNO stays the same.
            InternationalCreditModifyDataSet.InternationalCreditModifyRow internationalCreditModifyRow =
                (InternationalCreditModifyDataSet.InternationalCreditModifyRow)(internationalCreditModifyDataTable.Rows[intIndex]);

            internationalCreditModifyRow.CORPNO = txtGroupClientNum.Text.Trim();
            internationalCreditModifyRow.EDATE = dtpOpenDate.Value.ToString("yyyy-MM-dd");
            internationalCreditModifyRow.CREDITNO = txtOriginCreditNum.Text.Trim();
            internationalCreditModifyRow.ANAME = txtApplicantName.Text.Trim();
            internationalCreditModifyRow.SCBRA = txtSignBankName.Text.Trim();
            internationalCreditModifyRow.BACCOUNT = txtBeneficiaryAccount.Text.Trim();
            internationalCreditModifyRow.BNAME = txtBeneficiary.Text.Trim();
            internationalCreditModifyRow.CURCODE = cboCurrencyType.Text.Trim();
            internationalCreditModifyRow.AMOUNT = txtAmount.Text.Trim();
            internationalCreditModifyRow.CCURCODE = cboCurrencyTypeModified.Text.Trim();
            internationalCreditModifyRow.CAMOUNT = txtAmountModified.Text.Trim();
            internationalCreditModifyRow.CLDATE = txtShippingDateModified.Text.Trim();
            internationalCreditModifyRow.CMDATE = txtValidDateModified.Text.Trim();
            internationalCreditModifyRow.DESC = txtDescription.Text.Trim();
        }

        /// <summary>
        /// 删除国际信用证修改申请归集信息
        /// </summary>
        private void DeleteInternationalCreditModifyRow()
        {
            if (dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的记录。");
                return;
            }

            int intIndex = dgInputInfo.CurrentRow.Index;
            if (intIndex < 0 || intIndex > dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的记录。");
                return;
            }
            if (MessageBox.Show(this, "您确认要删除该条记录吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            InternationalCreditModifyDataSet.InternationalCreditModifyRow internationalCreditModifyRow =
                (InternationalCreditModifyDataSet.InternationalCreditModifyRow)
                (internationalCreditModifyDataTable.Rows[intIndex]);
            // Before removing the row, moves the selection to the next row when one exists, so
            // that the current row lands on a row that remains.
            if (intIndex < dgInputInfo.Rows.Count - 1)
            {
                dgInputInfo.Rows[intIndex + 1].Selected = true;
                this.dgInputInfo.CurrentCell = this.dgInputInfo.Rows[intIndex + 1].Cells[0];
            }
            // Removing the row from the table also removes it from the bound grid.
            internationalCreditModifyDataTable.Rows.Remove(internationalCreditModifyRow);

            // Renumbers from the removed position onward. For example, deleting number 2 of 5
            // gives the former numbers 3, 4 and 5 (now at indexes 1 to 3) the numbers 2, 3 and 4.
            for (int i = intIndex; i < dgInputInfo.Rows.Count; i++)
            {
                ((InternationalCreditModifyDataSet.InternationalCreditModifyRow)
                    (internationalCreditModifyDataTable.Rows[i])).DSZLNO = Convert.ToString(i + 1);
            }

            // Clears whatever the selection change above loaded, leaving the inputs empty and
            // Modify and Delete disabled.
            ResetInternationalCreditModifyInput();

            if (internationalCreditModifyDataTable.Rows.Count == 0)
            {
                btnDelete.Enabled = false;
                btnModify.Enabled = false;
            }
        }

        #endregion 增删改查

        #region 批量导入

        /// <summary>
        /// 批量导入的委托
        /// </summary>
        /// <param name="importSys">导入系统</param>
        private delegate void ImportThread(ImportSystem importSys);

        /// <summary>
        /// 批量导入国际信用证修改申请信息
        /// </summary>
        private bool BatchImportInternationalCreditModifyInfo()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.FileName = string.Empty;
            openFileDialog.Filter = "EXCEL文件/WPS表格(*.xls,*.xlsx;*.et)|*.et;*.xls;*.xlsx";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strFileName = openFileDialog.FileName;
                if (!File.Exists(strFileName))
                {
                    MessageBox.Show("要导入的文件不存在，请重新选择。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                // The reader is opened only long enough to get the sheet names, then closed. The
                // same reader object is later handed to ImportSystem and to GetSheetLines.
                importReader = new ImportReader(strFileName);
                importReader.Begin();
                string[] sheetNames = importReader.excelReader.GetSheetsName();

                importReader.Close();

                // A file with a single sheet is checked up front: a total of one line or none
                // means there is nothing to import.
                if (sheetNames.Length == 1)
                {
                    UInt32 lineMax = Convert.ToUInt32(importReader.TotalLines);
                    if (lineMax <= 1)
                    {
                        ConstantInfo.ShowTipsInfo("选择的文件中没有记录可供导入。");
                        return false;
                    }
                }

                // The dialog receives the sheet names. It calls GetSheetLines for the sheet being
                // read and RunImport to read it, and ReadingRecord events from ImportSystem drive
                // its progress display.
                ImportProgress dlg = new ImportProgress(sheetNames);
                dlg.batchImport += new ImportProgress.BatchImport(
                    this.RunImport);

                // ImportSystem is given the number of rows the list already holds.
                importSys = new ImportSystem(importReader, (UInt64)this.internationalCreditModifyDataTable.Rows.Count);

                importSys.ReadingRecord += dlg.ShowImportProgress;
                dlg.getExcelLines += new ImportProgress.GetExcelLines(this.GetSheetLines);

                DialogResult dr = dlg.ShowDialog();
                // Takes focus back from the progress dialog.
                this.Activate();
                // If the dialog does not end with OK, nothing is merged or reported.
                if (dr != DialogResult.OK)
                {
                    return true;
                }

                // Reports the counts before any merge. For example, 10 rows read with 7 valid
                // gives "7 correct, 3 with errors". The details can be saved under the source file
                // name followed by "error.txt".
                if (importSys.ErrorTable.Count > 0)
                {
                    ResultForm frmResult = new ResultForm();

                    frmResult.Context = "检查结束。共有" + importSys.ReadRowCount +
                                            "条记录，其中" + importSys.Records.Count +
                                            "条记录正确，" + (importSys.ReadRowCount - importSys.Records.Count) +
                                            "条有错误，有错误的记录将不能成功导入，具体错误原因请查看明细。";
                    frmResult.ResultDetail = importSys.ErrorTable;
                    frmResult.OutFileName = Path.GetFileNameWithoutExtension(strFileName) + "error.txt";
                    frmResult.ShowDialog(this);
                    frmResult.Dispose();
                    frmResult = null;
                }

                if (importSys.Records.Count <= 0 && importSys.ErrorTable.Count >= 0)
                {
                    ConstantInfo.ShowTipsInfo("选择的文件中没有有效的记录可供导入。");
                }

                if (importSys.Records.Count > 0)
                {
                    // When existing plus valid rows stay within 50000, every valid row is merged.
                    if ((UInt64)(importSys.Records.Count + this.dgInputInfo.Rows.Count) <= 50000)
                    {
                        this.internationalCreditModifyDataTable.Merge(importSys.Records);
                        if (importSys.Records.Count > 0 && importSys.ErrorTable.Count <= 0)
                        {
                            ConstantInfo.ShowTipsInfo("共成功导入" + importSys.Records.Count + "条记录。");
                        }
                    }
                    else
                    {
                        // Otherwise only the first 50000 minus the current count are merged. For
                        // example, 49990 existing rows and 30 valid rows merge the first 10, and
                        // the message reports the 20 left out.
                        InternationalCreditModifyDataSet.InternationalCreditModifyDataTable tmp =
                            new InternationalCreditModifyDataSet.InternationalCreditModifyDataTable();

                        UInt64 rowCount = (UInt64)this.dgInputInfo.Rows.Count;
                        for (int i = 0, j = (Int32)(50000 - rowCount); i < j; i++)
                        {
                            tmp.ImportRow(importSys.Records[i]);
                        }
                        this.internationalCreditModifyDataTable.Merge(tmp);

                        ConstantInfo.ShowTipsInfo(string.Format("批量导入的有效笔数为{0}笔，加上列表原先的笔数{1}笔，"
                                                          + "超过5万笔的最大限制，剩下的{2}笔有效记录将不被导入。\r\n此次共导入{3}笔有效数据。",
                                                          importSys.Records.Count, rowCount,
                                                          (UInt64)importSys.Records.Count + rowCount - 50000,
                                                          50000 - rowCount));
                    }
                }
            }
            return true;
        }

        #endregion 批量导入

        #region 送银行文件

        /// <summary>
        /// 生成送银行文件
        /// </summary>
        private void GenerateSendBankFile()
        {
            // An empty list produces no file.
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

            // The proxy business number must be exactly 9 digits, which matches the box's
            // MaxLength of 9.
            if (txtProxyOperaNum.Text.Trim().Length != 9
                || !ConstantInfo.IsNumeric(txtProxyOperaNum.Text.Trim()))
            {
                ConstantInfo.ShowTipsInfo("代理业务编号必须是" + 9 + "位数字。");
                txtProxyOperaNum.Focus();
                return;
            }

            // The agent takes the proxy business number and the type text from the disabled box,
            // whose value is set in the designer.
            GlobalCashAgent gca = new GlobalCashAgent(txtProxyOperaNum.Text.Trim(), txtProxyOperaType.Text.Trim());
            Gab.Common.RecordUtilities.DataTableReader dtReader = new Gab.Common.RecordUtilities.DataTableReader();
            dtReader.DataTable = this.internationalCreditModifyDataTable;

            // Reading and summarizing the table happen before the save dialog opens, so cancelling
            // the dialog discards that work.
            GeneratePlainSystem generatePlainSystem = new GeneratePlainSystem(dtReader, gca);
            generatePlainSystem.Read();
            generatePlainSystem.Summarize();

            SaveFileDialog sfd = new SaveFileDialog();
            // The default name comes from AppEnvironment.GetSendID. The filter follows the send
            // mode: index 0 offers .sgn, any other index offers .zip.
            sfd.FileName = AppEnvironment.GetSendID(txtProxyOperaNum.Text.Trim());
            sfd.Filter = cboSendBankMode.SelectedIndex == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";
            
            if (sfd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // The plain text file is written next to the chosen file with a .txt extension; for
            // example, D:\out\abc.sgn becomes D:\out\abc.txt. The record layout comes from
            // InternationalCreditModify.xml under the send profile path.
            generatePlainSystem.FileName = Path.Combine(Path.GetDirectoryName(sfd.FileName), Path.GetFileNameWithoutExtension(sfd.FileName) + ".txt");
            generatePlainSystem.RecordXml =
                Path.Combine(
                    ConstantPaths.SendProfileStructurePath,
                    "InternationalCreditModify.xml");

            // Pressing runs only when Write returns more than zero. The presser is built from the
            // same send-mode index that chose the file filter.
            if (generatePlainSystem.Write() > 0)
            {
                Common.Presser.IPresser presser = new Common.Presser.PressBuilder().BuildPresser(cboSendBankMode.SelectedIndex);
                // The presser's result decides the message: any error other than Cancel shows its
                // message, None shows the record count, and Cancel shows nothing.
                Common.Presser.PressResult result = presser.Press(generatePlainSystem.FileName);
                // Cancel shows neither a failure message nor the success count.
                if (result.Error != 0 && result.Error != Common.Presser.PressError.Cancel)
                {
                    ConstantInfo.ShowTipsInfo(result.Message);
                }
                else if (result.Error == Common.Presser.PressError.None)
                {
                    ConstantInfo.ShowTipsInfo(string.Format("共成功生成{0}笔记录。",generatePlainSystem.Records.Rows.Count - 1));
                }
                // The intermediate text file is deleted after pressing, whatever the result.
                if (File.Exists(generatePlainSystem.FileName))
                {
                    File.Delete(generatePlainSystem.FileName);
                }
            }
        }

        #endregion 送银行文件

        #endregion 私有方法

        #region ImportProgress 的扩充代码

        /// <summary>
        /// 获得对excel表中指定页，进行读取后的一些参数。
        /// </summary>
        /// <param name="strSheetName">表名称</param>
        /// <returns>返回读取的参数，目前是返回总行数</returns>
        private UInt32 GetSheetLines(string strSheetName)
        {
            // Points the shared reader at the named sheet before reading that sheet's total line
            // count.
            importReader.sheetName = strSheetName;
            UInt32 lineMax = Convert.ToUInt32(importReader.TotalLines);
            return lineMax;
        }

        /// <summary>
        /// 执行批量导入。
        /// </summary>
        private void RunImport()
        {
            // Called back by the progress dialog. It reads the selected sheet into
            // importSys.Records and importSys.ErrorTable.
            importSys.Read();
        }

        #endregion ImportProgress 的扩充代码
    }
}
