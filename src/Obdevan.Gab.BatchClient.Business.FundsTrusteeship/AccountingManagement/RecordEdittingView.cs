/*
 * A modal dialog that edits one accounting-management row for a funds-trusteeship business kind,
 * adding a new row or editing an existing one. The constructor stores the business kind, the row
 * and the add/edit flag, and Load relabels and reshapes the form for that kind before filling the
 * inputs from the row in edit mode. Both save buttons run the checker over the inputs in a fixed
 * order, copy the inputs into the same row object the caller passed in, and close the dialog with
 * OK or Retry. Several handlers are chained: setting a combo box's text or index inside this code
 * fires the handlers below, so the order of assignments decides the final state of dependent
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obdevan.Gab.Common;
using Obdevan.Gab.Common.Forms;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Checker;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement
{
    internal partial class RecordEdittingView : Form
    {

        /// <summary>
        /// Chooses the labels, the opposite-account kind list, whether the bank panel is shown, and
        /// whether the payment-only fields are copied to and from the row.
        /// </summary>
        private FundsTrusteeshipBusinessType _custodyFundKind;
        /// <summary>
        /// The row is written to in place by ReadFromInputToDataRow, so the caller sees the edits
        /// through its own reference once the dialog closes with OK or Retry.
        /// </summary>
        private FundsTrusteeshipDataSet.AccountingManagementRow dataRow;
        /// <summary>
        /// Built from the business kind, so each check's rules follow the kind fixed at
        /// construction.
        /// </summary>
        private AccountingManagementChecker checker;

        /// <summary>
        /// The constructor only stores state; the kind-specific layout is applied later in Load,
        /// after the designer has built the controls.
        /// </summary>
        public RecordEdittingView(FundsTrusteeshipBusinessType custodyFundKind,FundsTrusteeshipDataSet.AccountingManagementRow dataRow,Boolean isAdd)
        {
            InitializeComponent();
            _custodyFundKind = custodyFundKind;
            checker = new AccountingManagementChecker(_custodyFundKind);
            isAddOp = isAdd;
            this.dataRow = dataRow;
        }

        /// <summary>
        /// For gathering and withdrawal, the bank panel (67 pixels high in the designer) is hidden,
        /// and the group box, the form and the three buttons are each pulled up by that height, so
        /// the buttons move from Y 296 to 229. Any other kind keeps the designer's labels and list.
        /// </summary>
        private void InitByFundKind()
        {
            switch (_custodyFundKind)
            {
                case FundsTrusteeshipBusinessType.AccountingGathering:
                  {
                      this.Text = (isAddOp ? "新增" : "修改") + "安心账户托管资金批量账务处理转入信息";
                      lblOppoAccountKind.Text = "缴款账号类型";
                      lblOppoAccount.Text = "缴款账号";
                      lblOppoAccountName.Text = "缴款账号户名";
                      label7.Text = "缴款账号本它行标志";
                      label10.Text = "缴款账号开户行行号";
                      label21.Text = "缴款账号资金性质";

                      // Clearing the list leaves no selection, so setting index 0 afterwards fires
                      // cboOppoAccountKind_SelectedIndexChanged, which disables the fund-nature
                      // combo and resets it to its first item.
                      cboOppoAccountKind.Items.Clear();
                      cboOppoAccountKind.Items.AddRange(new string[]{
                                                                       "储蓄户",
                                                                       "理财金卡/工银借记卡",
                                                                       "往来户",
                                                                       "内部户"
                                                                    });
                      cboOppoAccountKind.SelectedIndex = 0;

                      // With the list style set to DropDownList, assigning Text selects the
                      // matching item; the panel's values stay at 本行 and 专项资金 even though the
                      // panel is then hidden.
                      SetRELOF("Enabled", false);
                      cbxRELOF.Text = "本行";
                      txbRBANKNO.Enabled = false;
                      SetRAMTTYPE("Enabled", false);
                      cbxRAMTTYPE.Text = "专项资金";
                      panel1.Visible = false;
                      // The panel's height is read after it is hidden, and is still 67, so the
                      // form and the buttons all shift by the same amount.
                      gbxInfo.Height = gbxInfo.Height - panel1.Height;
                      this.Height = this.Height - panel1.Height;
                      btnSaveContinue.Bounds = new Rectangle(new Point(btnSaveContinue.Location.X, btnSaveContinue.Location.Y - panel1.Height), new Size(btnSaveContinue.Width, btnSaveContinue.Height));
                      btnSaveExit.Bounds = new Rectangle(new Point(btnSaveExit.Location.X, btnSaveExit.Location.Y - panel1.Height), new Size(btnSaveExit.Width, btnSaveExit.Height));
                      btnCancel.Bounds = new Rectangle(new Point(btnCancel.Location.X, btnCancel.Location.Y - panel1.Height), new Size(btnCancel.Width, btnCancel.Height));
                  } break;
                case FundsTrusteeshipBusinessType.AccountingPayment:
                  {
                      this.Text = (isAddOp ? "新增" : "修改") + "安心账户托管资金批量账务处理转出信息";
                      lblOppoAccountKind.Text = "收款账号类型";
                      lblOppoAccount.Text = "收款账号";
                      lblOppoAccountName.Text = "收款账号户名";
                      label7.Text = "收款账号本它行标志";
                      label10.Text = "收款账号开户行行号";
                      label21.Text = "收款账号资金性质";

                      cboOppoAccountKind.Items.Clear();
                      cboOppoAccountKind.Items.AddRange(new string[] {
                                                                       "储蓄户",
                                                                       "理财金卡/工银借记卡",
                                                                       "往来户",
                                                                       "内部户",
                                                                       "贷记卡/准贷记卡",
                                                                       "托管子账户"
                                                                     });
                      cboOppoAccountKind.SelectedIndex = 0;
                      // Selecting index 0 fires cbxRELOF_SelectedIndexChanged, which for payment
                      // disables and clears the bank number until 他行 is chosen.
                      cbxRELOF.SelectedIndex = 0;
                  } break;
                case FundsTrusteeshipBusinessType.AccountingWithDraw:
                  {
                      this.Text = (isAddOp ? "新增" : "修改") + "安心账户托管资金批量账务处理退回信息";
                      lblOppoAccountKind.Text = "退回账号类型";
                      lblOppoAccount.Text = "退回账号";
                      lblOppoAccountName.Text = "退回账号户名";
                      label7.Text = "退回账号本它行标志";
                      label10.Text = "退回账号开户行行号";
                      label21.Text = "退回账号资金性质";

                      cboOppoAccountKind.Items.Clear();
                      cboOppoAccountKind.Items.AddRange(new string[] {
                                                                       "储蓄户",
                                                                       "理财金卡/工银借记卡",
                                                                       "往来户",
                                                                       "内部户",
                                                                       "贷记卡/准贷记卡"
                                                                     });
                      cboOppoAccountKind.SelectedIndex = 0;

                      SetRELOF("Enabled", false);
                      cbxRELOF.Text = "本行";
                      txbRBANKNO.Enabled = false;
                      SetRAMTTYPE("Enabled", false);
                      cbxRAMTTYPE.Text = "专项资金";
                      panel1.Visible = false;
                      gbxInfo.Height = gbxInfo.Height - panel1.Height;
                      this.Height = this.Height - panel1.Height;
                      btnSaveContinue.Bounds = new Rectangle(new Point(btnSaveContinue.Location.X, btnSaveContinue.Location.Y - panel1.Height), new Size(btnSaveContinue.Width, btnSaveContinue.Height));
                      btnSaveExit.Bounds = new Rectangle(new Point(btnSaveExit.Location.X, btnSaveExit.Location.Y - panel1.Height), new Size(btnSaveExit.Width, btnSaveExit.Height));
                      btnCancel.Bounds = new Rectangle(new Point(btnCancel.Location.X, btnCancel.Location.Y - panel1.Height), new Size(btnCancel.Width, btnCancel.Height));
                  } break;              
                default:
                    return;
            }
        }

        #region 界面事件处理

        /// <summary>
        /// Always overwritten by the constructor. False hides Save-and-continue and loads the row
        /// into the inputs on Load.
        /// </summary>
        private bool isAddOp = true;

        /// <summary>
        /// InitByFundKind must run first, because it rebuilds lists and fires handlers that the
        /// later defaults and the row values then override.
        /// </summary>
        private void HandleCustodyFundTransactForm_Load(object sender, EventArgs e)
        {
            InitByFundKind();
            cboDocType.SelectedIndex = 0;
            // Disabled until the trustee account's TextChanged handler recognises an account type;
            // in edit mode, loading the row can enable it again straight away.
            cboFundKind.Enabled = false;
            cbxRAMTTYPE.SelectedIndex = 0;
            if (isAddOp)
            {
                gbxInfo.Text = "信息录入";
            }
            else
            {
                gbxInfo.Text = "安心账户托管资金批量账务处理信息";
                btnSaveContinue.Visible = false;
                ReadFromDataRowToInput();
            }
            //本窗口在MDI中的居中
            CenterToParent();
            txtTrusteeAccount.Focus();
        }

        /// <summary>
        /// On a failed check the dialog stays open and the row is left unchanged. On success,
        /// setting DialogResult closes the modal dialog.
        /// </summary>
        private void btnSaveExit_Click(object sender, EventArgs e)
        {
            string message = IsInputOK();
            if (!string.IsNullOrEmpty(message))
            {
                SimpleMessageBox.Warn(message);
                return;
            }
            ReadFromInputToDataRow();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Same checks and copy as Save-and-exit, but returns Retry so the caller can tell this
        /// button from OK.
        /// </summary>
        private void btnSaveContinue_Click(object sender, EventArgs e)
        {
            string message = IsInputOK();
            if (!string.IsNullOrEmpty(message))
            {
                SimpleMessageBox.Warn(message);
                return;
            }
            ReadFromInputToDataRow();
            this.DialogResult = DialogResult.Retry;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Runs the checks in form order and stops at the first failure: that control gets focus
        /// and its message is returned. Null means every check passed. Fund kind, opposite-account
        /// kind and fund nature are not checked here.
        /// </summary>
        private string IsInputOK()
        {
            string message = null;

            message = checker.CheckTrusteeAccount(txtTrusteeAccount.Text.Trim());
            if (!string.IsNullOrEmpty(message))
            {
                this.txtTrusteeAccount.Focus();
                return message;
            }

            message = checker.CheckTrusteeAccountName(txtTrusteeAccountName.Text.Trim());
            if (!string.IsNullOrEmpty(message))
            {
                this.txtTrusteeAccountName.Focus();
                return message;
            }

            message = checker.CheckAmount(txtAmount.Text.Trim());
            if (!string.IsNullOrEmpty(message))
            {
                this.txtAmount.Focus();
                return message;
            }

            // The opposite account is checked together with the same-bank flag, so the rule
            // applied depends on 本行 or 他行; for gathering and withdrawal the flag is always 本行.
            message = checker.CheckOppoAccount(txtOppoAccount.Text.Trim(),cbxRELOF.Text);
            if (!string.IsNullOrEmpty(message))
            {
                this.txtOppoAccount.Focus();
                return message;
            }

            message = checker.CheckOppoAccountName(txtOppoAccountName.Text.Trim());
            if (!string.IsNullOrEmpty(message))
            {
                this.txtOppoAccountName.Focus();
                return message;
            }

            message = checker.CheckSummary(txtSummary.Text.Trim());
            if (!string.IsNullOrEmpty(message))
            {
                this.txtSummary.Focus();
                return message;
            }

            // The document number is checked against the document type, which defaults to 无 on
            // Load.
            message = checker.CheckDocNo(txtDocNo.Text.Trim(), cboDocType.Text);
            if (!string.IsNullOrEmpty(message))
            {
                this.txtDocNo.Focus();
                return message;
            }

            // The bank number is checked last, with the same-bank flag; a disabled bank box has
            // been cleared by the handlers, so its value is an empty string here.
            message = checker.CheckRBANKNO(cbxRELOF.Text.Trim(), txbRBANKNO.Text.Trim());
            if (!string.IsNullOrEmpty(message))
            {
                this.txbRBANKNO.Focus();
                return message;
            }

            return null;
        }

        //按业务类型，从界面到一行数据的转移
        private void ReadFromInputToDataRow()
        {
            // Text boxes are trimmed, while combo box text is copied as displayed; with
            // DropDownList it can only be one of the list's items or empty.
            dataRow.Amount = txtAmount.Text.Trim();
            dataRow.DocNo = txtDocNo.Text.Trim();
            dataRow.FundKind = cboFundKind.Text;
            dataRow.DocType = cboDocType.Text;
            dataRow.OppoAccount = txtOppoAccount.Text.Trim();
            dataRow.OppoAccountName = txtOppoAccountName.Text.Trim();
            dataRow.OppoAccountKind = cboOppoAccountKind.Text;
            dataRow.Summary = txtSummary.Text.Trim();
            dataRow.CustodyAccount = txtTrusteeAccount.Text.Trim();
            dataRow.CustodyAccountName = txtTrusteeAccountName.Text.Trim();

            // Only payment stores the same-bank flag, bank number and fund nature; for other kinds
            // those row fields are not written.
            switch (_custodyFundKind)
            {                
                case FundsTrusteeshipBusinessType.AccountingPayment:
                    
                    dataRow.RELOF = cbxRELOF.Text.Trim();
                    dataRow.RBANKNO = txbRBANKNO.Text.Trim();
                    dataRow.RAMTTYPE = cbxRAMTTYPE.Text.Trim();

                    break;
                default:
                    return;
            }

        }	
        
		//从数据表中读取数据填入界面输入项
        public void ReadFromDataRowToInput()
        {
            // Public, but it needs Load to have run InitByFundKind first, so the opposite-account
            // kind list matches the business kind before its text is selected.
            txtAmount.Text = dataRow.Amount;
            txtDocNo.Text = dataRow.DocNo;
            txtOppoAccount.Text = dataRow.OppoAccount;
            txtOppoAccountName.Text = dataRow.OppoAccountName;
            // Selecting the account kind fires its handler, which resets the fund-nature combo to
            // index 0, so the row's fund nature must be applied later, as the payment branch does.
            cboOppoAccountKind.Text = dataRow.OppoAccountKind;
            txtSummary.Text = dataRow.Summary;
            // Setting the account fires txtTrusteeAccount_TextChanged, which rebuilds the fund
            // kind list and selects its first entry, so the row's fund kind is chosen after it.
            txtTrusteeAccount.Text = dataRow.CustodyAccount;
            cboFundKind.Text = dataRow.FundKind;
            txtTrusteeAccountName.Text = dataRow.CustodyAccountName;
            cboDocType.Text = dataRow.DocType;

            switch (_custodyFundKind)
            {                
                case FundsTrusteeshipBusinessType.AccountingPayment:

                    // Setting the flag first matters: when 本行 is selected, its handler disables
                    // and clears the bank number, so the row's bank number is written afterwards;
                    // for a 本行 row it is left in the disabled box.
                    cbxRELOF.Text = dataRow.RELOF;
                    txbRBANKNO.Text = dataRow.RBANKNO;
                    cbxRAMTTYPE.Text = dataRow.RAMTTYPE;

                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Runs on every edit of the account text. The special-fund test comes first, so an account
        /// passing both tests gets only 专项资金. An account matching neither empties and disables the
        /// list, and ReadFromInputToDataRow then stores an empty fund kind.
        /// </summary>
        private void txtTrusteeAccount_TextChanged(object sender, EventArgs e)
        {
            if(checker.IsSpecialFundAccount(txtTrusteeAccount.Text.Trim()))
            {
                this.cboFundKind.Enabled = true;
                this.cboFundKind.Items.Clear();
                this.cboFundKind.Items.Add("专项资金");
                this.cboFundKind.SelectedIndex = 0;
            }
            else if(checker.IsTradeFundAccount(txtTrusteeAccount.Text.Trim()))
            {
                this.cboFundKind.Enabled = true;
                this.cboFundKind.Items.Clear();
                this.cboFundKind.Items.Add("客户自有资金");
                this.cboFundKind.Items.Add("非客户自有资金");
                this.cboFundKind.SelectedIndex = 0;
            }
            else
            {
                this.cboFundKind.Items.Clear();
                this.cboFundKind.Enabled = false;
                return;
            }   
        }

        private void cbxRELOF_TextChanged(object sender, EventArgs e)
        {
            if (cbxRELOF.Text.Equals("本行"))
            {
                if (cbxRELOF.Visible == false)
                {
                    SetRBANKNO("Visible", false);
                }
                else if (cbxRELOF.Visible == true)
                {
                    SetRBANKNO("Visible", true);
                    SetRBANKNO("Enabled", false);
                }              
            }
            else if (cbxRELOF.Text.Equals("他行"))
            {
                SetRBANKNO("Visible", true);
                SetRBANKNO("Enabled", true);
            }
        }

        private void SetRBANKNO(string property, object propertyValue)
        {
            txbRBANKNO.GetType().GetProperty(property).SetValue(txbRBANKNO, propertyValue, null);
            if (txbRBANKNO.Visible == false)
            {
                label10.GetType().GetProperty(property).SetValue(label10, propertyValue, null);
                label12.GetType().GetProperty(property).SetValue(label12, propertyValue, null);
            }
            if (txbRBANKNO.Enabled == false)
            {
                txbRBANKNO.Text = "";
            }
        }

        /// <summary>
        /// The fund-nature combo is always made visible, but it is enabled only for 托管子账户, an item
        /// that only the payment list has; in both cases its selection goes back to the first item,
        /// 专项资金.
        /// </summary>
        private void cboOppoAccountKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cboOppoAccountKind.Text.Equals("托管子账户"))
            {
                SetRAMTTYPE("Visible", true);
                SetRAMTTYPE("Enabled", false);
                cbxRAMTTYPE.SelectedIndex = 0;
            }
            else
            {
                SetRAMTTYPE("Visible", true);
                SetRAMTTYPE("Enabled", true);
            }
            cbxRAMTTYPE.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the named property on the fund-nature combo by reflection; the name must be a
        /// public property of both the combo box and its labels, or the reflection call fails. The
        /// two labels get the same value only when the combo reports Visible as false after the
        /// call.
        /// </summary>
        private void SetRAMTTYPE(string property, object propertyValue)
        {
            cbxRAMTTYPE.GetType().GetProperty(property).SetValue(cbxRAMTTYPE, propertyValue, null);
            if (cbxRAMTTYPE.Visible == false)
            {
                label21.GetType().GetProperty(property).SetValue(label21, propertyValue, null);
                label22.GetType().GetProperty(property).SetValue(label22, propertyValue, null);
            }
        }

        /// <summary>
        /// Same reflection pattern for the same-bank combo and its caption and asterisk labels; the
        /// labels follow only when the combo reports Visible as false after the property is set.
        /// </summary>
        private void SetRELOF(string property, object propertyValue)
        {
            cbxRELOF.GetType().GetProperty(property).SetValue(cbxRELOF, propertyValue, null);
            if (cbxRELOF.Visible == false)
            {
                label7.GetType().GetProperty(property).SetValue(label7, propertyValue, null);
                label5.GetType().GetProperty(property).SetValue(label5, propertyValue, null);
            }
        }

        /// <summary>
        /// Payment only. Index 0 (本行) disables the bank number box and clears it; index 1 (他行)
        /// enables it. Other kinds ignore the change and rely on InitByFundKind having disabled the
        /// box.
        /// </summary>
        private void cbxRELOF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._custodyFundKind == FundsTrusteeshipBusinessType.AccountingPayment)
            {
                if (cbxRELOF.SelectedIndex == 0)
                {
                    txbRBANKNO.Enabled = false;
                    txbRBANKNO.Text = string.Empty;
                }
                else
                {
                    txbRBANKNO.Enabled = true;
                }
            }
        }

        #endregion
    }
}
