/*
 * Validates, reads and stores the employee/customer entries of the business number shown in
 * lblProxyNumber, keeping the dgCustom grid and the Program.AppDBC store in step. UpdateCustomer
 * is the main path, with flag 0 for add and 1 for modify. It runs CheckCustomerInfo, then the
 * duplicate checks against the grid rows, then ReadCustomer to build a CustomerInfo. It may unify
 * the business type of existing customers, writes to the store, and then updates the grid and
 * clears the inputs. DeleteCumstomer removes checked rows from both places, and ImportCustomers
 * reloads the grid after a successful import dialog. Throughout, cobBankF index 1 marks a
 * cross-bank account.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ZenveRex;
using BatchClient.Constant;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.Common.Forms;
using Microsoft.Win32;
using NLog;

namespace BatchClient
{
	public partial class MainForm : ImeForm
	{
		#region 自定义函数
		/// <summary>
		/// 判断账号列表是否可编辑
		/// </summary>
		/// <returns></returns>
		private bool CheckCustomerInfo()
		{
			// Checks stop at the first failure, show a message and focus the offending box, so the
			// user fixes one field at a time; the business number label comes first because every
			// stored customer is keyed by it.
			if(lblProxyNumber.Text == "")
			{
				MessageBox.Show("代理业务编号为空,不能添加员工/客户信息！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			if(this.txtEmpName.Text == "")
			{
                SimpleMessageBox.Info("员工姓名不能为空！");
				this.txtEmpName.Focus();
				return false;
			}
			if(this.txtEmpNum.Text == "")
			{
                SimpleMessageBox.Info("员工编号不能为空！");
				txtEmpNum.Focus();
				return false;
			}
			if (!Judger.CheckCustomerIDNum(txtEmpNum.Text.Trim()))
			{
				MessageBox.Show("编号为10位以内的数字！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.txtEmpNum.Focus();
				return false;
			}
			// The limit counts bytes in AppConstant.AppEncoding, not characters, so a multi-byte
			// character counts more than once; with two bytes per Chinese character, 31 characters
			// give 62 bytes and fail.
			int EmpNameLen = AppConstant.AppEncoding.GetByteCount(txtEmpName.Text.Trim());
			if (EmpNameLen > 60)
			{
                SimpleMessageBox.Info("姓名不能大于60个字节");
				txtEmpName.Focus();
				return false;
			}

			// The account box is rewritten through ByteTool.toPartChars before it is checked, so
			// the duplicate check and ReadCustomer later see the converted text.
			this.txtEmpAcc.Text = ByteTool.toPartChars(this.txtEmpAcc.Text);
			// Any index other than 1, including -1 when nothing is selected, counts as an inner
			// account.
			bool isInner = cobBankF.SelectedIndex != 1;
			// An empty account skips the validity check, so the account is optional.
			if (this.txtEmpAcc.Text.Length > 0)
			{
                if (!CheckAccountValid(this.txtEmpAcc.Text, isInner))
                {
                    txtEmpAcc.Focus();
                    return false;
                }
			}

            // Only cross-bank accounts need a bank number, a business type, an address limit and
            // the agreement number rules below.
            if (isInner == false)
            {	
                if (this.txtBankNum.Text.Trim().Length == 0)
                {
                    MessageBox.Show("跨行账户，行号必须输入", "", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtBankNum.Focus();
                    return false;
                }
                if ( !Judger.CheckBankNumber(this.txtBankNum.Text.Trim()))
                {
                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Warn("跨行行号应为12位的数字！");
                    this.txtBankNum.Focus();
                    return false;
                }
                if (this.txtBusinessTp.Text.Trim().Length == 0)
                {
                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("跨行账户，业务种类必须选择");
                    this.txtBusinessTp.Focus();
                    return false;
                }
                // Numeric business type text must be 5 to 12 characters long, so "1234" is
                // rejected and "12345" passes; non-numeric text must be found by ExistBusinessType
                // in the current business type list.
                if (this.txtBusinessTp.Text.Trim().Length > 0 && Judger.IsNumeric(this.txtBusinessTp.Text.Trim()))
                {
                    if (this.txtBusinessTp.Text.Trim().Length < 5 || txtBusinessTp.Text.Trim().Length > 12)
                    {
                        MessageBox.Show("业务种类应为5-12位数字，请重新填写", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtBusinessTp.Focus();
                        return false;
                    }
                }
                if (this.txtBusinessTp.Text.Trim().Length > 0 && !Judger.IsNumeric(this.txtBusinessTp.Text.Trim()))
                {
                    if (Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).ExistBusinessType(this.txtBusinessTp.Text.Trim()) == false)
                    {
                        MessageBox.Show("业务种类无效，请重新选择", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtBusinessTp.Focus();
                        return false;
                    }
                }

                if (AppConstant.AppEncoding.GetByteCount(this.txtAccAddr.Text.Trim()) > 60)
                {
                    SimpleMessageBox.Info("账户地址不能大于60个字节");
                    this.txtAccAddr.Focus();
                    return false;
                }

                // The unit is looked up by the trimmed business number to get its ProxyFlag.
                UnitInfo unitInfo = Program.AppDBC.FindUnitBaseInfo(this.lblProxyNumber.Text.Trim());
                // Agreement number rules depend on the unit's ProxyFlag. LEND (credit) requires a
                // non-empty number with no Chinese or invisible characters that passes
                // CheckProtocolNum. DEBIT requires it to be empty. Any other flag skips these
                // checks.
                if (unitInfo.ProxyFlag == DRCRF.LEND)
                {
                    if (this.txtProtocol.Text.Trim().Length == 0)
                    {
                        Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("跨行的个人借记账户，协议书号必须输入");
                        this.txtProtocol.Focus();
                        return false;
                    }
                    if (this.txtProtocol.Text.Trim().Length > 0 && !Judger.IsNGB2312Saw(this.txtProtocol.Text.Trim()))
                    {
                        Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("跨行的个人借记账户，协议书号不能有汉字，或不可见字符。");
                        this.txtProtocol.Focus();
                        return false;
                    }
                    if (this.txtProtocol.Text.Trim().Length > 0 && !Judger.CheckProtocolNum(this.txtProtocol.Text.Trim()))
                    {
                        Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("跨行的个人借记账户，协议书号不能超60个字节。");
                        this.txtProtocol.Focus();
                        return false;
                    }
                }
			    else if (unitInfo.ProxyFlag == DRCRF.DEBIT)
                {
                    if (txtProtocol.Text.Trim().Length != 0)
                    {
                        MessageBox.Show("跨行的个人贷记账户，协议书号应为空", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtProtocol.Focus();
                        return false;
                    }
                }
            }
		    // Inner accounts reach here after only the name, number and account checks.
		    return true;
		}

		/// <summary>
		/// 读取员工信息
		/// </summary>
		/// <returns></returns>
		private CustomerInfo ReadCustomer()
		{
			string	custNum;
			string	custAcc;
			string	custName;
			string	bnkNum;
            string  burTrpNum;
            string  custAddr;
            string custBusinessType;
			// For inner accounts the cross-bank fields keep their empty defaults, so such a
			// CustomerInfo carries no bank number, business type, agreement number or address.
			bool isInner = !(cobBankF.SelectedIndex == 1);
			bnkNum = "";
            burTrpNum = "";
            custAddr = "";
            custBusinessType = "";

            custNum = this.txtEmpNum.Text.Trim();
			custAcc = this.txtEmpAcc.Text.Trim();
			custName = this.txtEmpName.Text.Trim();
            if (isInner == false)
            {
                string busiTypeEx = this.cobBusinessTp.Text.Trim();

                // Numeric text is stored as typed; otherwise the combo's SelectedValue is stored
                // rather than its display text.
                if (Judger.IsNumeric(this.txtBusinessTp.Text.Trim()))
                {
                    burTrpNum = this.txtBusinessTp.Text.Trim();
                }
                else
                {
                    burTrpNum = (string)cobBusinessTp.SelectedValue;
                }
                bnkNum = this.txtBankNum.Text.Trim();
                custBusinessType = this.txtProtocol.Text.Trim();
                custAddr = this.txtAccAddr.Text.Trim();
            }
			// Argument order is number, name, account, inner flag, then bank number, business
			// type, agreement number and address.
			return  new CustomerInfo(
					custNum, 
					custName, 
					custAcc,  
					isInner, 
					bnkNum,
					burTrpNum,
					custBusinessType,
                    custAddr);
		}

		/// <summary>
		/// 检查员工编号重复。
		/// </summary>
		/// <param name="selectedRow">控件选定的行，如果无一行被选中则为-1</param>
		private bool IsRepeatedCustomerID(int selectedRow)
		{
			// Every grid row except selectedRow is compared by its CustNum cell; passing -1 checks
			// all rows when adding, and passing the edited row's index lets that row keep its own
			// number. The first match shows a message and returns true.
			string	custNum = this.txtEmpNum.Text.Trim();
			for (int rowIndex = 0; (rowIndex < dgCustom.Rows.Count); rowIndex++)
			{
				if (rowIndex != selectedRow)
				{
					DataGridViewRow dataRow = this.dgCustom.Rows[rowIndex];
					if (dataRow.Cells["CustNum"].Value.ToString() == custNum)
					{
						MessageBox.Show("该编号已经存在于账号列表中,请重新输入！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
						txtEmpNum.Focus();
						return	true;
					}
				}
			}
			return	false;

		}

		private bool IsRepeatedCustomerAccount(int selectedRow)
		{
			string	custAcc = this.txtEmpAcc.Text.Trim();
			// An empty account never counts as a duplicate, so many rows may have no account.
			if(custAcc.Length == 0)
				return false;
			for (int rowIndex = 0; (rowIndex < dgCustom.Rows.Count); rowIndex++)
			{
				if (rowIndex != selectedRow)
				{
					DataGridViewRow dataRow = this.dgCustom.Rows[rowIndex];
					if (dataRow.Cells["CustAcc"].Value.ToString() == custAcc)
					{
						MessageBox.Show("该账号已经存在于账号列表中,请重新输入！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
						txtEmpAcc.Focus();
						return	true;
					}
				}				
			}
			return	false;
		}
	
		/// <summary>
		/// 在添加员工/客户信息列表中添加一个信息
		/// </summary>
		/// <param name="flag"></param>
		private void UpdateCustomer(int flag)
		{
			// Modifying needs isSelectCusRow, which is set outside this method.
			if(flag == 1 && !isSelectCusRow)
			{
				MessageBox.Show("请先选择一行！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if(CheckCustomerInfo() == false)
				return;

            DataGridViewRow dgRow = this.dgCustom.CurrentRow;
			if(flag == 1)
			{
                string curEmpNum = dgRow.Cells["CustNum"].Value.ToString();
				CustomerInfo	customer = Program.AppDBC.FindCustomer(this.lblProxyNumber.Text, curEmpNum);
				// Clearing an account that the store already holds asks for confirmation;
				// declining aborts before anything is saved.
				if(customer.Account.Length != 0 && this.txtEmpAcc.Text.Trim().Length == 0)
				{
					if(!Obdevan.Gab.Common.Forms.SimpleMessageBox.Goon(FormMessage.MainFormMessage5))
						return;
				}
			}

            // When row 3 is modified, 3 is passed so its own number and account do not clash; an
            // add passes -1.
            int rowIndex = flag == 0 ? -1 : dgCustom.Rows.IndexOf(dgRow);
            if(IsRepeatedCustomerID(rowIndex))
			{
				return;
			}
            if(IsRepeatedCustomerAccount(rowIndex))
        	{		
				return;
			}
			CustomerInfo cust = ReadCustomer();
            // With IsTwoOtherFlag set, a cross-bank business type that is no longer in the current
            // list blocks the save until the user picks one again.
            if (AppSetting.IsTwoOtherFlag)
            {
                if ((this.cobBankF.SelectedIndex == 1) && (!Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).ExistBusinessType(cust.BusinessType)))
                {
                    MessageBox.Show("业务种类已升级，请重新设置该员工/客户的业务种类，否则无法生成送银行文件", "", MessageBoxButtons.OK,MessageBoxIcon.Information);
                    this.txtBusinessTp.Focus();
                    return;
                }
            }
			bool updateReady = false;
			string existBusiTp = Program.AppDBC.GetExistedBusinessType(this.lblProxyNumber.Text.Trim());
			// Declining the confirmation aborts the whole save. A DBDestroyedException raised
			// while changing the stored customers is warned and logged, yet updateReady is still
			// set, so the grid column is rewritten later.
			bool existsOtherCus = Program.AppDBC.ExistsOtherCustomer(this.lblProxyNumber.Text);
			//如果已经存在客户，统一客户的业务类型，并修改上传结果
            if (existsOtherCus && !cust.IsObdevan && existBusiTp != cust.BusinessType)				
			{
                if (!SimpleMessageBox.Goon(businessTypeChangedTips))
                    return;

				try
				{
					Program.AppDBC.ChangeExistedCustomers(this.lblProxyNumber.Text.Trim(), cust.BusinessType);
				}
				catch(DBDestroyedException ddEx)
				{
					SimpleMessageBox.Warn(AppDBDD.DBDestroyedOrOldMessage);
					log.WarnException(updateBusinessTypeErrMsg, ddEx);
				}

				updateReady = true;
			}

			// A DBDestroyedException here returns before the grid is touched, so the grid changes
			// only after the store write completes.
			try
			{
				if(flag == 0)
				{
					Program.AppDBC.AddCustomer(this.lblProxyNumber.Text.Trim(), cust);
				}
				else
				{
                    string curNum = dgRow.Cells["CustNum"].Value.ToString();
					Program.AppDBC.ModifyCustomer(this.lblProxyNumber.Text.Trim(), curNum, cust);
				}
			}
			catch(DBDestroyedException)
			{
                SimpleMessageBox.Info(AppDBDD.DBDestroyedOrOldMessage);
				return;
			}

            //先从数据库里把数据修改了，再更新tablerows
			if(updateReady)
			{
				// This rewrites the business type shown in grid rows to match the unified value.
				UpdateBusnessTp(cust.BusinessType);
			}

			if(flag == 0)   //增加
			{
				this.AddCustomerTableRow(cust);
			}
			else
			{
                UpdateCustomerTableRow(dgRow);
			}

			// The inputs are cleared only after a successful save; every earlier return keeps them
			// for correction.
			ResetCustomerInput();
		}

		/// <summary>
		/// 删除添加员工/客户信息列表中选中的员工/客户信息
		/// </summary>
		private void DeleteCumstomer()
		{
			// Checked rows are collected first, so the removal loop does not enumerate the
			// collection it changes.
			ArrayList selectedRowList = new ArrayList();
            foreach (DataGridViewRow curDgRow in dgCustom.Rows)
			{
                // A cell whose value is not a bool, such as null on an untouched row, counts as
                // unchecked.
                if (curDgRow.Cells[0].Value is bool && (bool)curDgRow.Cells[0].Value)
                {
                    selectedRowList.Add(curDgRow);
                }
			}
            if (selectedRowList.Count == 0)
            {
                SimpleMessageBox.Info(FormMessage.MainFormMessage2);
                return;
            }
			if(!Obdevan.Gab.Common.Forms.SimpleMessageBox.Goon(FormMessage.MainFormMessage3))
				return;

            DataGridViewRow selRow;
			string custNum;
			foreach(DataGridViewRow	td in selectedRowList)
			{
                selRow = td;
                custNum = selRow.Cells["CustNum"].Value.ToString(); 
                // Each row leaves the grid and is then deleted from the store by its number, one
                // row at a time.
                dgCustom.Rows.Remove(selRow);
                Program.AppDBC.DeleteCustomer(this.lblProxyNumber.Text.Trim(), custNum);
			}
			selectedRowList.Clear();
			ResetCustomerInput();
		}

		/// <summary>
		/// 导入客户信息。
		/// </summary>
		private void ImportCustomers()
		{
			string proNum = String.Empty;
			//如果没有可用的单位

			if(!this.lblProxyNumber.Visible || 0 == this.lblProxyNumber.Text.Trim().Length)
			{
				MessageBox.Show("对不起，您没有可用的代理业务编号，请先在\"单位管理\"功能添加。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			else
			{
				proNum = this.lblProxyNumber.Text.Trim();
			}

            Forms_Sign.ImportCustomerForm impCustForm = new Forms_Sign.ImportCustomerForm(proNum);
            // Only DialogResult.Yes refreshes the store and rebuilds the grid through
            // InitCustomerTable; the dialog is disposed whatever it returns.
            if (impCustForm.ShowDialog(this) == DialogResult.Yes)
            {
                Program.AppDBC.Refresh();
                this.dgCustom.Rows.Clear();
                InitCustomerTable(proNum);
            }
            impCustForm.Dispose();
            impCustForm = null;
		}

		/// <summary>
		/// 更新客户账户列表中所有员工信息的业务种类
		/// </summary>
		private void UpdateBusnessTp(string tp)
		{
			if(dgCustom.Rows.Count == 0)
				return;
            // If the code has a name, the name is shown; an unknown code gives an empty name and
            // is shown as the raw code.
            string bizNameHint = Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).GetBusinessTypeName(tp);	//取业务种类对应的名称
            if (bizNameHint.Length > 0)
            {
                tp = Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).GetBusinessTypeName(tp);
            }
            foreach (DataGridViewRow dgRow in this.dgCustom.Rows)
            {
                // Only rows whose CustBankF cell text is "1" are changed; rows with a null or
                // other value keep their business type.
                if (dgRow.Cells["CustBankF"].Value != null && dgRow.Cells["CustBankF"].Value.ToString().Trim() == "1")
                {
                    dgRow.Cells["CustBusiTp"].Value = tp;
                }
            }
		}


		#endregion

		/// <summary>
		/// The designer components are released only when disposing is true; the base form is
		/// disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}
	}
}
