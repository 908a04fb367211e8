/*
 * Manages the customer grid dgCustom for one unit and the input boxes beside it, as part of the
 * main batch client form. InitCustomerTable looks up the unit through Program.AppDBC, refills the
 * grid row by row through AddCustomerTableRow, and warns about business types the current type
 * list no longer knows. Choosing a row, either directly or by key through SelectCustomerByKey,
 * goes through SelectCustomerRow and ReadCustomerTable, which copy the row's cells into the
 * inputs; UpdateCustomerTableRow writes the inputs back into a row. The grid cells and the input
 * controls are the shared state. The isUsingBusTpCob flag marks the stretches where the combo
 * boxes are changed by code rather than by the user.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Report;
using Obdevan.Gab.Common;
using Obdevan.Gab.Common.Forms;
using BatchClient.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement;

namespace BatchClient
{
	public partial class MainForm : ImeForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem file_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sign_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem transfer_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem maintain_toolStripMenuItem;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpageUnit;
		private System.Windows.Forms.TabPage tpageCustom;
		private System.Windows.Forms.TabPage tpageAmt;
		private System.Windows.Forms.TabPage tpagePrint;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridView dgCorporInfo;
		private System.Windows.Forms.Button btnUnitModify;
		private System.Windows.Forms.Button btnUnitAdd;
		private System.Windows.Forms.Button btnUnitCancel;
		private System.Windows.Forms.Button btnUnitDelete;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private NumericTextBox txtUnitID;
		private NumericTextBox txtAgentTp;
		private NumericTextBox txtAgentNo;
		private System.Windows.Forms.TextBox txtUnitName;
		private System.Windows.Forms.ComboBox cobProxyFlag;
		private System.Windows.Forms.Button unit_btnCusPos;
		private System.Windows.Forms.Button unit_btnProxyPos;
		private System.Windows.Forms.Button unit_btnAccPos;
		private System.Windows.Forms.Label lblProxyNumber;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblUnitName;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.DataGridView dgCustom;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnCusAdd;
		private System.Windows.Forms.Button btnCusCancel;
		private System.Windows.Forms.Button btnCusDel;
		private System.Windows.Forms.Button btnCusModify;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button cus_btnAccPos;
		private System.Windows.Forms.Button cus_btnSerialPos;
		private System.Windows.Forms.TextBox txtEmpAcc;
		private System.Windows.Forms.TextBox txtEmpName;
		private NumericTextBox txtEmpNum;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblAmountAgentTp;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lblAmountAgentNo;
		private System.Windows.Forms.DataGridView dgAmtInput;
		private System.Windows.Forms.Button btnGenAmtFile;
		private System.Windows.Forms.ToolStripMenuItem fmtMng_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fmtTrans_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dataSign_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem filePress_toolStripMenuItem;
		private System.Windows.Forms.SaveFileDialog amtSaveFileDlg;
		private System.Windows.Forms.OpenFileDialog pnt_openFileDlg;
		private System.Windows.Forms.PrintDialog pnt_printDlg;
		private System.Windows.Forms.PrintPreviewDialog pnt_printPreDlg;
		private System.Windows.Forms.ToolStripMenuItem new_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem open_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem save_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAs_toolStripMenuItem;
		private System.Windows.Forms.Panel amtUpPanel;
		private System.Windows.Forms.Panel amtDownPanel;
		private System.Windows.Forms.ToolStripMenuItem help_toolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem mu_exit;
		private System.Windows.Forms.ToolStripMenuItem about_ToolStripMenuItem;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem mu_addMoney;
		private System.Windows.Forms.ToolStripMenuItem retfile_toolStripMenuItem;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Button btnCusImport;
		private System.Windows.Forms.Panel unit_downPanel;
		private System.Windows.Forms.SplitContainer unit_splitContainer;
		private System.Windows.Forms.Panel unit_centerPanel;
		private System.Windows.Forms.Panel cus_upPanel;
		private System.Windows.Forms.Panel cus_sumPanel;
		private System.Windows.Forms.Panel cus_downPanel;
		private System.Windows.Forms.Panel cus_centerPanel;
		private System.Windows.Forms.SplitContainer cus_splitContainer;
		private System.Windows.Forms.Panel amtSumPanel;
		private System.Windows.Forms.Panel amtCenterPan;
		private System.Windows.Forms.ComboBox cobBankF;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtProtocol;
		private NumericTextBox txtBankNum;
		private System.Windows.Forms.Label label19;
		private InputTextBox txtAccAddr;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ToolStripMenuItem 回写回盘文件QToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.Label lblBankf;
		private System.Windows.Forms.ToolStripMenuItem decryptToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mu_DeleteMoney;
		private System.Windows.Forms.Label label20;
		private NumericTextBox txtObdevanBankNumber;
		private System.Windows.Forms.Label label21;
		private InputTextBox txtBusinessTp;
		private System.Windows.Forms.ComboBox cobBusinessTp;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtAgentAccountName;
		private System.Windows.Forms.ComboBox combCheckName;
		private System.Windows.Forms.ComboBox combSendMethod;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox cobCurrency;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Button btnSelectAllCustomer;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripMenuItem 储蓄批量开户ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem btnSavingTranser;
		private System.Windows.Forms.SaveFileDialog dlgSave;
		private System.Windows.Forms.ToolStripMenuItem 格式文件模版ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem btnDownOBDEVANTemplate;
		private System.Windows.Forms.ToolStripMenuItem btnDownIOTemplate;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitNum;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitProxyAccount;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitProxyNum;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitProxyType;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitProxyFlag;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitProxyAccountName;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitBankNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn UnitAccountCurrency;
		private System.Windows.Forms.GroupBox gpOBDEVAN;
		private System.Windows.Forms.ComboBox cboStipend;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem mnuSpecialItemTrustee;
		private PrinterView printerView1;
		private System.Windows.Forms.ToolStripMenuItem btnDownAmyIOTemplate;
		private System.Windows.Forms.ToolStripMenuItem btnBankTemplateDownload;
		private System.Windows.Forms.ToolStripMenuItem btnPensionDownload;
		private System.Windows.Forms.ToolStripMenuItem btnCardDownload;
		private System.Windows.Forms.ToolStripMenuItem btnDepositDownload;
		private System.Windows.Forms.ToolStripMenuItem mnuDownloadStockpileOpenTemplate;
		private System.Windows.Forms.ToolStripMenuItem mnuStockpileOpenTransfer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mnuStockpileOpenInput;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem mnuStockpileOpenWriteBack;
		private System.Windows.Forms.ToolStripMenuItem mnuDownloadStockpileBatchTemplate;
		private System.Windows.Forms.ToolStripMenuItem mnuStockpileBatchTransfer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem mnuStockpileBatchInput;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem mnuStockpileBatchWriteBack;
		private System.Windows.Forms.ToolStripMenuItem btnDownloadNewIOTemplate;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RichTextBox richTextBox2;
		private System.Windows.Forms.ToolStripMenuItem 批量圈存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 批量开汇款套餐ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 军保卡销卡ToolStripMenuItem;
		/// <summary>
		/// These columns are the names used to address dgCustom cells, while AddCustomerTableRow
		/// fills rows by position, so the grid's column order must match the nine-value array built
		/// there (checkbox, ID, name, account, bank flag, bank number, business type, protocol,
		/// address).
		/// </summary>
		private System.Windows.Forms.DataGridViewCheckBoxColumn SelectBox;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustNum;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustName;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustAcc;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustBankF;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustBankNum;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustBusiTp;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustPrtcl;
		private System.Windows.Forms.DataGridViewTextBoxColumn CustAccAddr;
		private System.Windows.Forms.DataGridViewTextBoxColumn custID;
		private System.Windows.Forms.DataGridViewTextBoxColumn custNameA;
		private System.Windows.Forms.DataGridViewTextBoxColumn custAccount;
		private System.Windows.Forms.DataGridViewTextBoxColumn bankFlag;
		private System.Windows.Forms.DataGridViewTextBoxColumn AmtMoeny;
		private System.Windows.Forms.DataGridViewTextBoxColumn AmtNotes;
		private System.Windows.Forms.DataGridViewTextBoxColumn AmtBackMark;
		private System.Windows.Forms.ToolStripMenuItem mnuDownloadCircleDepositTemplate;
		private System.Windows.Forms.ToolStripMenuItem mnuCircleDepositTransfer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem mnuCircleDepositWriteBack;
		private System.Windows.Forms.ToolStripMenuItem mnuDownloadBatchRemitTemplate;
		private System.Windows.Forms.ToolStripMenuItem mnuBatchRemitTransfer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem mnuBatchRemitWriteBack;
		private System.Windows.Forms.ToolStripMenuItem mnuDownloadCancelCardTemplate;
		private System.Windows.Forms.ToolStripMenuItem mnuCancelCardTransfer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem mnuCancelCardWriteBack;
		private System.Windows.Forms.ToolStripMenuItem 批量录入toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 下载批量补录批量转换模板ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 批量转换ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 返传文件回写ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DGSFFR_ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmDownloadDGSFFRTemplate;
		private System.Windows.Forms.ToolStripMenuItem tsmDGSFFRBatchTransfer;
		private System.Windows.Forms.ToolStripMenuItem tsmUpdateDGSFFRStatus;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem tsmiSavingBatchWriteBack;
		private System.Windows.Forms.ToolStripSeparator BatchInputSeparator;
		private System.Windows.Forms.ToolStripMenuItem btnDownloadIOForAmyOnlyTemplate;
		private System.Windows.Forms.ToolStripMenuItem btnPersonalInfoTemplate;
		private System.Windows.Forms.ToolStripMenuItem btnDownSimpIOTemplate;
		private System.Windows.Forms.ToolStripMenuItem btnAgentCollectionTemplate;
		private System.Windows.Forms.RichTextBox rtxTips;
		private System.Windows.Forms.ToolStripMenuItem CurrentOpen;
		private System.Windows.Forms.ToolStripMenuItem tsm_co_Dnld;
		private System.Windows.Forms.ToolStripMenuItem tsm_co_Transfer;
		private System.Windows.Forms.ToolStripSeparator tssCurOpen;
		private System.Windows.Forms.ToolStripMenuItem tsm_co_WrBk;
		private System.Windows.Forms.ToolStripMenuItem mnuFundTransact_in;
		private System.Windows.Forms.ToolStripMenuItem inDwldTmpl;
		private System.Windows.Forms.ToolStripMenuItem inTransfer;
		private System.Windows.Forms.ToolStripMenuItem mnuFundTransact_out;
		private System.Windows.Forms.ToolStripMenuItem outDwldTmpl;
		private System.Windows.Forms.ToolStripMenuItem outTransfer;
		private System.Windows.Forms.ToolStripMenuItem mnuFundTransact_withdraw;
		private System.Windows.Forms.ToolStripMenuItem wdDnldTmpl;
		private System.Windows.Forms.ToolStripMenuItem wdTransfer;
		private System.Windows.Forms.ToolStripMenuItem sDnldTmpl;
		private System.Windows.Forms.ToolStripMenuItem sTransfer;
		private System.Windows.Forms.ToolStripMenuItem axPrint;
		private System.Windows.Forms.TextBox txtUnitAccount2;
		private System.Windows.Forms.GroupBox gbOAmtTips;
		private System.Windows.Forms.RichTextBox rtbAmtOTips;
		private System.Windows.Forms.Label labelIntSummary;
		private InputTextBox txtIntSummary;
		private System.Windows.Forms.ToolStripMenuItem SSJM_ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmDownloadSSJMTemplate;
		private System.Windows.Forms.ToolStripMenuItem tsmSSJMBatchTransfer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem tsmUpdateSSJMStatus;
		private System.Windows.Forms.ToolStripMenuItem QYKJHH_ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmDownloadQYKJHHTemplate;
		private System.Windows.Forms.ToolStripMenuItem tsmQYKJHHBatchTransfer;
		private System.Windows.Forms.ToolStripMenuItem SZRMB_ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tsmDownloadPWTemplate;
		private System.Windows.Forms.ToolStripMenuItem tsmSZRMBTransfer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem tsmUpdateSZRMBStatus;
		private System.Windows.Forms.ToolStripMenuItem mnuStockpileOpen;
		private System.Windows.Forms.ToolStripMenuItem mnuStockpileBatch;
		private System.Windows.Forms.ToolStripMenuItem mnuCustodyGathering;
		private System.Windows.Forms.ToolStripMenuItem mnuCustodyPayment;
		private System.Windows.Forms.ToolStripMenuItem mnuCustodyWithDraw;
		private System.Windows.Forms.ToolStripMenuItem mnuSpecialFundOpening;
		private System.Windows.Forms.ToolStripMenuItem mnuACIFundBathMaintain;
		private System.Windows.Forms.ToolStripMenuItem aciDwldTmpl;
		private System.Windows.Forms.ToolStripMenuItem aciTransfer;
		private System.Windows.Forms.ToolStripMenuItem mnuAXZHZZHPLXH_Dwld;
		private System.Windows.Forms.ToolStripMenuItem mnuGobalCash;
		private System.Windows.Forms.ToolStripMenuItem mnuBankDraft;
		private System.Windows.Forms.ToolStripMenuItem mnuCashierCheque;
		private System.Windows.Forms.ToolStripMenuItem mnuSignCheck;
		private System.Windows.Forms.ToolStripMenuItem mnuForeignBillOpen;
		private System.Windows.Forms.ToolStripMenuItem mnuForeignBillStopPayment;
		private System.Windows.Forms.ToolStripMenuItem mnuDomesticCreditOpen;
		private System.Windows.Forms.ToolStripMenuItem mnuDomesticModify;
		private System.Windows.Forms.ToolStripMenuItem mnuInterCreditOpen;
		private System.Windows.Forms.ToolStripMenuItem mnuInterCreditModify;
		private System.Windows.Forms.ToolStripMenuItem mnuInterCreditPayRemit;
		private System.Windows.Forms.ToolStripMenuItem mnuInterCreditProtest;

		private bool isSelectUnitCust;
		/// <summary>
		/// Set true by SelectCustomerRow once a grid row has been copied into the input boxes.
		/// </summary>
		private bool isSelectCusRow;
		/// <summary>
		/// Raised only around code that sets cobBankF and cobBusinessTp itself, then lowered again.
		/// Anything that reads it during those changes can tell them apart from user edits.
		/// </summary>
		private bool isUsingBusTpCob;

		//此参数保存了复制出的所有数据
		private CopyValue copyValue;

		//是否使用双模版
		private bool isUseTwoOther;

		private bool isSimple=false;

		private bool verifyNameFlag;

		ArrayList tmpDataList = new ArrayList();

		/// <summary>
		/// Adds one row to dgCustom with every cell left empty.
		/// </summary>
		private void InitializeCustomerView()
		{
			dgCustom.Rows.Add();
		}

		/// <summary>
		/// 初始化“对象表”内容
		/// </summary>
		/// <param name="proxyNumber"></param>
		private void InitCustomerTable(string proxyNumber)
		{
			// The labels are cleared before the lookup so that, when no unit matches proxyNumber,
			// no stale name or number stays on screen. The grid is left as it is in that case.
			lblUnitName.Text = string.Empty;
			lblProxyNumber.Text = string.Empty;

			// Clears the sort arrows on columns 1 and 4, which in the AddCustomerTableRow layout
			// hold the ID and the bank flag. The rows below are reloaded in the order the list
			// returns them, so an old arrow would no longer describe the grid.
			dgCustom.Columns[1].HeaderCell.SortGlyphDirection = SortOrder.None;
			dgCustom.Columns[4].HeaderCell.SortGlyphDirection = SortOrder.None;

			// A null result means no unit is stored for this proxyNumber. The method then returns
			// before any label is made visible or any grid row is touched.
			ZenveRex.UnitInfo unitInfo = Program.AppDBC.FindUnitBaseInfo(proxyNumber);

			//无单位信息
			if (unitInfo == null)
			{
				return;
			}
			lblProxyNumber.Visible = true;
			lblUnitName.Visible = true;
			lblBankf.Visible = true;

			// The label shows the AgentNo stored with the unit rather than the proxyNumber
			// argument, and that same AgentNo is the key for loading customers.
			lblProxyNumber.Text = unitInfo.AgentNo;
			if (unitInfo != null)
			{
				lblUnitName.Text = unitInfo.UnitName.Trim();

				//读取员工信息    单位编号不为空
				dgCustom.Rows.Clear();
				ArrayList customList = Program.AppDBC.GetAllCustomersInfo(unitInfo.AgentNo);

				if (customList.Count > 0)
				{
					foreach (ZenveRex.CustomerInfo o in customList)
					{
						AddCustomerTableRow(o);
					}
					// In two-template mode each customer that is not OBDEVAN must have a business
					// type the current type list still contains. Only the first failing customer
					// is named, and the loop then breaks, so at most one dialog appears however
					// many are outdated. OBDEVAN customers are skipped, in line with
					// UpdateCustomerTableRow, which stores an empty business type for them.
					if (AppSetting.IsTwoOtherFlag)
					{
						foreach (ZenveRex.CustomerInfo o in customList)
						{
							if (!o.IsObdevan && !Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).ExistBusinessType(o.BusinessType))
							{
								MessageBox.Show(string.Format("业务种类已升级，请重新设置员工/客户(编号{0})的业务种类，否则无法生成送银行文件", o.ID), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								break;
							}
						}
					}
					// The grid rows keep their own cell values, so emptying the list here does not
					// change what is displayed.
					customList.Clear();
				}
			}
		}

		/// <summary>
		/// 加载员工信息
		/// </summary>
		/// <param name="cinfo"></param>
		private void AddCustomerTableRow(ZenveRex.CustomerInfo cinfo)
		{
			// Slots 4 and 6 start empty and are filled below. For example, a customer with ID 7
			// becomes a row that starts with an unticked checkbox, then 7, then the name and
			// account.
			object[] objs =
				new object[]
				{
					false, cinfo.ID, cinfo.Name, cinfo.Account, "", cinfo.BankNumber,
					"", cinfo.Protocol, cinfo.AccountAddress
				};

			// IsObdevan chooses between the two stored bank flag constants. ReadCustomerTable
			// later maps the same constants back to their display texts.
			if (!cinfo.IsObdevan)
			{
				objs[4] = AppConstant.BankFlag.Other;
			}
			else
			{
				objs[4] = AppConstant.BankFlag.OBDEVAN;
			}
			// When the type list has a name for the code, the row shows that name; when the lookup
			// returns an empty string, the raw code is shown instead. The CustBusiTp cell can
			// therefore hold either form, which ReadCustomerTable has to match against
			// cobBusinessTp.
			string businessTypeName = Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).GetBusinessTypeName(cinfo.BusinessType);

			if (businessTypeName.Length > 0)
			{
				objs[6] = Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).GetBusinessTypeName(cinfo.BusinessType);
			}
			else
			{
				objs[6] = cinfo.BusinessType;
			}

			dgCustom.Rows.Add(objs);
		}

		/// <summary>
		/// Copies the trimmed input boxes into an existing row; the caller decides which row. The
		/// bank-specific fields are kept only for the Other bank.
		/// </summary>
		private void UpdateCustomerTableRow(DataGridViewRow dr)
		{
			dr.Cells["CustNum"].Value = txtEmpNum.Text.Trim();
			dr.Cells["CustName"].Value = txtEmpName.Text.Trim();
			dr.Cells["CustAcc"].Value = txtEmpAcc.Text.Trim();
			// Index 1 of cobBankF stands for the Other bank; every other index, including -1, is
			// stored as OBDEVAN.
			dr.Cells["CustBankF"].Value =
				(cobBankF.SelectedIndex == 1 ? AppConstant.BankFlag.Other : AppConstant.BankFlag.OBDEVAN);

			if (cobBankF.SelectedIndex == 1)
			{
				dr.Cells["CustBusiTp"].Value = txtBusinessTp.Text.Trim();
				dr.Cells["CustBankNum"].Value = txtBankNum.Text.Trim();
				dr.Cells["CustPrtcl"].Value = txtProtocol.Text.Trim();
				dr.Cells["CustAccAddr"].Value = txtAccAddr.Text.Trim();
			}
			else
			{
				// For OBDEVAN customers the four fields that belong only to other banks are
				// blanked, so nothing left over from an earlier Other entry stays in the row.
				dr.Cells["CustBusiTp"].Value = dr.Cells["CustBankNum"].Value =
				dr.Cells["CustPrtcl"].Value = dr.Cells["CustAccAddr"].Value = string.Empty;
			}
		}

		/// <summary>
		/// Finds and selects the first row whose number or account equals the matching input box.
		/// Any key other than CustNum or CustAcc returns at once without a message.
		/// </summary>
		private void SelectCustomerByKey(string key)
		{
			string a = string.Empty;
			string b = string.Empty;

			switch (key)
			{
				case "CustNum":
					a = "编号";
					b = txtEmpNum.Text.Trim();
					break;
				case "CustAcc":
					a = "银行账号/卡号";
					b = txtEmpAcc.Text.Trim();
					break;
				default:
					return;
			}

			// An empty search value shows a message and searches nothing, using the label held in
			// a, such as "编号".
			if (string.IsNullOrEmpty(b))
			{
				SimpleMessageBox.Info(a + "不能为空！");
			}
			else
			{
				bool flag = false;
				// Scans the rows in grid order and compares the cell text exactly, case included,
				// against the trimmed input. The first match wins and stops the loop; with no
				// match, a message names both the field and the value searched for.
				for (int i1 = 0; i1 < dgCustom.Rows.Count; i1++)
				{
					DataGridViewRow dr = dgCustom.Rows[i1];
					// Every row scanned needs a non-null value in the key column, because
					// Value.ToString is called on it directly.
					if (dr.Cells[key].Value.ToString() == b)
					{
						SelectCustomerRow(i1);
						flag = true;
						break;
					}
				}

				if (!flag)
				{
					SimpleMessageBox.Info("没有找到" + a + "为" + b + "的记录！");
				}
			}
		}

		/// <summary>
		/// Makes the given row current and loads it into the inputs. The caller must pass a valid
		/// row index.
		/// </summary>
		private void SelectCustomerRow(int row)
		{
			DataGridViewRow custRow = dgCustom.Rows[row];

			// Setting CurrentCell moves the grid's current row to this row and scrolls it into
			// view.
			dgCustom.CurrentCell = custRow.Cells[0];

			dgCustom.Rows[row].Selected = true;
			// ReadCustomerTable starts with ResetCustomerInput, which turns btnCusModify off. That
			// is why the flag and both buttons are set only after this call.
			ReadCustomerTable(custRow);

			isSelectCusRow = true;
			btnCusModify.Enabled = true;
			btnCusDel.Enabled = true;
		}

		/// <summary>
		/// Empties the whole grid but clears only the number, name and account boxes. The bank and
		/// business type inputs keep their values.
		/// </summary>
		private void ResetCustomerTab()
		{
			dgCustom.Rows.Clear();
			txtEmpAcc.Text = string.Empty;
			txtEmpName.Text = string.Empty;
			txtEmpNum.Text = string.Empty;
		}

		/// <summary>
		/// Puts every input back to its blank state. The combo box changes are wrapped in
		/// isUsingBusTpCob so they count as changes made by code.
		/// </summary>
		private void ResetCustomerInput()
		{
			isUsingBusTpCob = true;
			txtEmpNum.Text = string.Empty;
			txtEmpName.Text = string.Empty;
			txtEmpAcc.Text = string.Empty;
			// Index 0 is the choice UpdateCustomerTableRow stores as OBDEVAN, so a reset form
			// describes an OBDEVAN customer.
			cobBankF.SelectedIndex = 0;
			txtAccAddr.Text = string.Empty;
			txtBankNum.Text = string.Empty;
			txtBusinessTp.Text = string.Empty;
			// -1 leaves the business type combo with no item selected.
			cobBusinessTp.SelectedIndex = -1;
			txtProtocol.Text = string.Empty;
			isUsingBusTpCob = false;

			// Only the modify button is turned off; the delete button keeps its current state.
			btnCusModify.Enabled = false;

			// CurrentRow is null when the grid has no current row, for example right after it has
			// been emptied.
			if (dgCustom.CurrentRow != null)
			{
				dgCustom.CurrentRow.Selected = false;
			}
		}

		/// <summary>
		/// Loads a grid row into the inputs after clearing them. Every cell read here must hold a
		/// non-null value, since ToString is called on each one directly.
		/// </summary>
		private void ReadCustomerTable(DataGridViewRow custRow)
		{
			ResetCustomerInput();

			txtEmpNum.Text = custRow.Cells["CustNum"].Value.ToString();
			txtEmpName.Text = custRow.Cells["CustName"].Value.ToString();
			txtEmpAcc.Text = custRow.Cells["CustAcc"].Value.ToString();

			// A stored flag equal to OBDEVAN maps to the OBDEVAN display text; any other value
			// maps to the Other display text. FindString then returns the index of the first item
			// that starts with that text, ignoring case, or -1 when none does.
			string bankFlag =
				custRow.Cells["CustBankF"].Value.ToString() == AppConstant.BankFlag.OBDEVAN ?
				AppConstant.BankFlag.OBDEVAN_CHS : AppConstant.BankFlag.Other_CHS;

			// ResetCustomerInput has already lowered the flag, so it is raised again for the combo
			// box changes that follow.
			isUsingBusTpCob = true;
			cobBankF.SelectedIndex = cobBankF.FindString(bankFlag);

			// The bank-specific fields are read only when the row resolves to the Other bank at
			// index 1. For OBDEVAN rows they stay blank after the reset.
			if (cobBankF.SelectedIndex == 1)
			{
				txtAccAddr.Text = custRow.Cells["CustAccAddr"].Value.ToString();
				txtBankNum.Text = custRow.Cells["CustBankNum"].Value.ToString();
				txtProtocol.Text = custRow.Cells["CustPrtcl"].Value.ToString();
				txtBusinessTp.Text = custRow.Cells["CustBusiTp"].Value.ToString();
				// An empty business type leaves the combo unselected. Otherwise FindString picks
				// the first item starting with the cell text, which holds either a type name or a
				// raw code depending on AddCustomerTableRow; when nothing starts with it, the
				// index is -1 and the combo stays unselected.
				if (txtBusinessTp.Text.Length == 0)
				{
					cobBusinessTp.SelectedIndex = -1;
				}
				else
				{
					cobBusinessTp.SelectedIndex = cobBusinessTp.FindString(txtBusinessTp.Text);
				}
			}
			isUsingBusTpCob = false;
		}
	}
}
