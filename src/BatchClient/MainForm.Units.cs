/*
 * Maintains the unit customer list shown in dgCorporInfo and keeps it in step with the database
 * behind Program.AppDBC. Before AddUnit or ModifyUnit write a UnitInfo to both the grid and the
 * database, CheckUnitInfo validates the input boxes; DeleteUnit removes the current row and the
 * record keyed by its agent number. The three SelectUnitBy methods find the first grid row
 * matching one input box and copy it into the inputs through ReadUnitTableRow. They also set
 * isSelectUnitCust and enable the Modify and Delete buttons, and ResetUnitInput clears all of this
 * again. InitializeUnitTable rebuilds the grid from the database records.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenveRex;
using BatchClient.Constant;
using Obdevan.Gab.Common;
using Obdevan.Gab.Common.Excel;
using System.Collections;
using System.Data;
using System.Text;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
#pragma warning disable 1591

namespace BatchClient
{
    public partial class MainForm : ImeForm
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, which shows a warning,
        /// usually focuses the offending box and returns false. It returns true only when all
        /// checks pass, and the 080 advice near the end never blocks. It also writes the trimmed
        /// agent number back into txtAgentNo.
        /// </summary>
        private bool CheckUnitInfo()
        {
            // 检查单位编号：1至15位数字
            if (!Judger.CheckNumberOfUnitID(txtUnitID.Text.Trim()))
            {
                ClientMessageBox.Warn(this, "编号为1至15位的数字！");
                txtUnitID.Focus();
                return false;
            }
            // 检查是否编号已经存在
            foreach (DataGridViewRow dr in dgCorporInfo.Rows)
            {
                // The current row is skipped so that modifying a record does not clash with its
                // own number. When adding, the current row is skipped here as well, which is why
                // AddUnit also calls IsRepeatedUnitID(-1) to check every row.
                if (dr != dgCorporInfo.CurrentRow)
                {
                    // This is an exact string comparison against the stored cell text, which
                    // AddUnit and UpdateUnitTableRow always store trimmed.
                    if (dr.Cells["UnitNum"].Value.ToString() == txtUnitID.Text.Trim())
                    {
                        string msg = string.Format(unitIDRepeatedMsg, txtUnitID.Text.Trim());
                        ClientMessageBox.Warn(this
                            , msg);
                        txtUnitID.Focus();
                        return false;
                    }
                }
            }
            if (txtUnitName.Text.Trim().Length == 0)
            {
                ClientMessageBox.Warn("单位名称不能为空！");
                txtUnitName.Focus();
                return false;
            }
            // The limit counts encoded bytes under AppConstant.AppEncoding, not characters, so a
            // character that encodes to several bytes uses up more than one of the 140.
            int iLength = AppConstant.AppEncoding.GetByteCount(txtUnitName.Text.Trim());
            if (iLength > 140)
            {
                ClientMessageBox.Warn("单位名称不能大于140个字节！");
                txtUnitName.Focus();
                return false;
            }
            // 检查代理业务账户账号：19位数字
            string account19 = txtUnitAccount2.Text.Trim();
            // An empty account fails without moving focus, unlike most other checks.
            if (string.IsNullOrEmpty(account19))
            {
                ClientMessageBox.Warn(this, "代理业务帐户账号不能为空！");
                return false;
            }

            // The account length picks the rule: exactly 19 characters gets the full account
            // checks, fewer than 19 only needs to be numeric, and more than 19 must match the
            // account-with-suffix pattern.
            if (account19.Length == 19)
            {
                // The value must first pass CheckNumberOfProxyAccount. After that, an account
                // accepted by CheckAccount14 needs nothing more; otherwise it must either pass
                // CheckAccount19 and not be a personal card, or pass CheckAccount2121New.
                if (!Judger.CheckNumberOfProxyAccount(txtUnitAccount2.Text.Trim()))
                {
                    ClientMessageBox.Warn(this, "代理业务帐户账号为19位数字！");
                    txtUnitAccount2.Focus();
                    return false;
                }
                else
                {
                    if (!Judger.CheckAccount14(txtUnitAccount2.Text.Trim()))
                    {
                        if (Judger.CheckAccount19(txtUnitAccount2.Text.Trim()))
                        {
                            // A new CardDealer reads the card bin data on every validation of a
                            // 19-character account that fails CheckAccount14 but passes
                            // CheckAccount19.
                            CardDealer cd = new CardDealer();
                            if (!cd.readCardBin())
                            {
                                // A failed card bin read only warns and does not return, so the
                                // personal-account check is skipped and the account passes this
                                // step.
                                ClientMessageBox.Warn(this, "读取卡bin文件错误！");
                            }
                            else
                            {
                                if (cd.checkPersonalAcct(txtUnitAccount2.Text.Trim()))
                                {
                                    ClientMessageBox.Warn(this, "您输入的可能是个人账号，这里只支持对公19位新帐号！");
                                    txtUnitAccount2.Focus();
                                    return false;
                                }
                            }
                        }
                        else if (!Judger.CheckAccount2121New(txtUnitAccount2.Text.Trim()))
                        {
                            ClientMessageBox.Warn(this, "您输入的代理业务帐户账号不是19位对公新账号，也不是智富通卡号或者对公单位专用卡！");
                            txtUnitAccount2.Focus();
                            return false;
                        }
                    }
                }
            }
            else if (account19.Length < 19)
            {
                // Below 19 characters there is no minimum length beyond non-empty; any value
                // IsNumeric accepts passes.
                if (!Judger.IsNumeric(account19))
                {
                    ClientMessageBox.Warn(this, "您输入的代理业务帐户账号不合法！");
                    return false;
                }
            }
            else if (account19.Length > 19)
            {
                string proxyTp = txtAgentTp.Text.Trim();
                bool flag = false;
                // Accepts exactly 19 digits, a hyphen and 9 digits, so 29 characters in all. A
                // plain 20-digit value fails, as does a value with letters in the suffix.
                if (System.Text.RegularExpressions.Regex.IsMatch(
                    account19, @"^[0-9]{19}-[0-9]{9}$"))
                {
                    flag = true;
                }
                if (!flag)
                {
                    MessageBox.Show("您输入的代理业务账户账号格式不合法！", string.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else
            {
                ClientMessageBox.Warn(this, "您输入的代理业务账户账号不合法！");
                return false;
            }

            // Trimmed here so that the later checks, the duplicate lookups and the saved record
            // all see the value without spaces.
            string agenNo = txtAgentNo.Text.Trim();
            if (agenNo.Length == 0)
            {
                ClientMessageBox.Warn("代理业务编号不能为空！");
                txtAgentNo.Focus();
                return false;
            }
            else
            {
                //去掉多余的空格
                txtAgentNo.Text = agenNo;
            }
            // The warning text says 9 digits, but the length rule actually applied is whatever
            // CheckNumberOfProxyNumber accepts.
            if (!Judger.CheckNumberOfProxyNumber(txtAgentNo.Text.Trim()))
            {
                ClientMessageBox.Warn("代理业务编号应为9位数字！");
                txtAgentNo.Focus();
                return false;
            }
            // The agent type is mandatory only when the agent number is not 9 characters long.
            // That can only happen if CheckNumberOfProxyNumber has accepted another length.
            if (txtAgentNo.Text.Trim().Length != 9)
            {
                if (txtAgentTp.Text.Trim().Length == 0)
                {
                    ClientMessageBox.Warn(this, "代理业务种类不能为空！");
                    txtAgentTp.Focus();
                    return false;
                }
            }
            // In every other case the agent type may be blank, but a non-blank value must still
            // pass CheckNumberOfProxyType.
            if (txtAgentTp.Text.Trim().Length > 0)
            {
                if (!Judger.CheckNumberOfProxyType(txtAgentTp.Text.Trim()))
                {
                    ClientMessageBox.Warn(this, "代理业务种类应为3位数字！");
                    txtAgentTp.Focus();
                    return false;
                }
            }
            // The raw Text, not the trimmed value, is tested and passed on, so surrounding spaces
            // reach CheckBankNumber. AddUnit and ModifyUnit still store the trimmed value.
            if (txtObdevanBankNumber.Text.Length > 0)
            {
                // 检查是否工行联行行号
                if (!Judger.CheckBankNumber(txtObdevanBankNumber.Text))
                {
                    ClientMessageBox.Warn(this, "本行行号应为12位数字！");
                    txtObdevanBankNumber.Focus();
                    return false;
                }
            }
            // 检查代理业务账号名称
            iLength = AppEnvironment.TextEncoding.GetByteCount(txtAgentAccountName.Text.Trim());
            // The agent account name is measured with AppEnvironment.TextEncoding, while the unit
            // name is measured with AppConstant.AppEncoding.
            if (iLength > 140)
            {
                ClientMessageBox.Warn("代理业务账号名称不能大于140个字节！");
                txtAgentAccountName.Focus();
                return false;
            }
            string unitName = txtUnitName.Text.Trim();
            string unitAcctName = txtAgentAccountName.Text.Trim();
            // For agent type 080, differing unit and agent account names only trigger an advisory
            // box. Validation still returns true.
            if ("080".Equals(txtAgentTp.Text.Trim()))
            {
                if (!(string.IsNullOrEmpty(txtUnitName.Text.Trim()) && string.IsNullOrEmpty(txtAgentAccountName.Text.Trim())))
                {
                    if (!unitName.Equals(unitAcctName))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("对于代理业务种类为080的建议提示：");
                        sb.AppendLine();
                        sb.AppendLine("建议单位名称与代理业务账户名称输入相同的实际付款的军队单位名称");
                        MessageBox.Show(this, sb.ToString(), "提示信息");
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks run in this order: field validation, then a duplicate unit ID against every grid
        /// row (-1 excludes none), then a duplicate agent number against the database through
        /// HasUnit. Any failure returns without saving.
        /// </summary>
        private void AddUnit()
        {
            // 检查单位信息
            if (!CheckUnitInfo())
            {
                return;
            }
            // 检查重复编号
            if (IsRepeatedUnitID(-1))
            {
                return;
            }
            // 检查是否代理业务编号已经存在
            if (Program.AppDBC.HasUnit(txtAgentNo.Text.Trim()))
            {
                ClientMessageBox.Warn(this, "您添加的代理业务编号已经存在于列表中,请重新输入！");
                txtAgentNo.Focus();
                return;
            }
            string tmpUnitNumber = txtUnitID.Text.Trim();
            string tmpUnitName = txtUnitName.Text.Trim();
            string tmpUnitAccount = txtUnitAccount2.Text.Trim();
            string tmpAgentNo = txtAgentNo.Text.Trim();
            string tmpAgentTp = txtAgentTp.Text.Trim();
            string tmpBankNumber = txtObdevanBankNumber.Text.Trim();
            string tmpProxyAccountName = txtAgentAccountName.Text.Trim();
            string currency = this.cobCurrency.Text.Trim();
            // The debit/credit flag goes to UnitInfo as the combo's SelectedValue string, not as
            // display text.
            string tmpProxyFlag = (string)cobProxyFlag.SelectedValue;

            // 将该记录添加到数据库中
            ZenveRex.UnitInfo uinfo = new UnitInfo(tmpAgentNo, tmpAgentTp,
                tmpProxyFlag, tmpUnitNumber, tmpUnitName, tmpUnitAccount, tmpBankNumber, tmpProxyAccountName,currency);
            // 将该记录添加到列出表
            AddUnitTableRow(uinfo);
            // The grid row is added before the database write, and both use the same UnitInfo.
            Program.AppDBC.AddUnit(uinfo);
            // 重置输入框
            ResetUnitInput();
        }

        /// <summary>
        /// Works on dgCorporInfo.CurrentRow, which a search method sets. Values are validated and
        /// then confirmed by the user. The grid row is updated first, and then the database record
        /// found by the row's old agent number.
        /// </summary>
        private void ModifyUnit()
        {
            // 获取当前选中行
            if (dgCorporInfo.CurrentRow == null)
            {
                ClientMessageBox.Info("请先选择要修改的记录！");
                return;
            }
            // 检查单位信息
            if (!CheckUnitInfo())
            {
                return;
            }
            //检查是否重复编号
            int selectedRow = dgCorporInfo.CurrentRow.Index;
            if (IsRepeatedUnitID(selectedRow))
            {
                return;
            }

            //修改记录
            if (ClientMessageBox.Select(this, "您确认要修改该条单位客户信息记录吗？") == DialogResult.OK)
            {
                // 完成数据库记录修改
                DataGridViewRow dr = dgCorporInfo.CurrentRow;
                // Old values are read before UpdateUnitTableRow overwrites the row. oldAgentNo is
                // the key used for the database lookup and update.
                string oldNumber = dr.Cells["UnitNum"].Value.ToString();
                string oldAccount = dr.Cells["UnitProxyAccount"].Value.ToString();
                string oldAgentNo = dr.Cells["UnitProxyNum"].Value.ToString();
                string newUnitNumber = txtUnitID.Text.Trim();
                string newUnitName = txtUnitName.Text.Trim();
                string newUnitAccount = txtUnitAccount2.Text.Trim();
                string newAgentNo = txtAgentNo.Text.Trim();
                string newAgentTp = txtAgentTp.Text.Trim();
                string newBankNumber = txtObdevanBankNumber.Text.Trim();
                string newProxyAccountName = txtAgentAccountName.Text.Trim();
                string currency = this.cobCurrency.Text.Trim();
                //先检查是否代理业务编号已经存在
                for (int rowIndex = 0; rowIndex < dgCorporInfo.Rows.Count; rowIndex++)
                {
                    DataGridViewRow row = dgCorporInfo.Rows[rowIndex];
                    // This rejects only when the agent number has changed. For example, changing
                    // it to 987654321 while another row already holds 987654321 fails; an
                    // unchanged number never fails, even though its own row matches.
                    if (row.Cells["UnitProxyNum"].Value.ToString() == txtAgentNo.Text.Trim() && newAgentNo != oldAgentNo)
                    {

                        ClientMessageBox.Warn(this, "代理业务编号已经存在于列表中,请重新输入！");
                        txtAgentNo.Focus();
                        return;
                    }
                }
                // 检查业务类型更新
                ZenveRex.UnitInfo dbObj = Program.AppDBC.FindUnitBaseInfo(oldAgentNo);
                // 检查借贷标志更新
                string tmpProxyFlag = (string)cobProxyFlag.SelectedValue;
                // The stored flag is formatted with "D" and compared with the combo's
                // SelectedValue string, so the combo values must use that same string form for an
                // unchanged flag to compare equal.
                if (dbObj.ProxyFlag.ToString("D") != tmpProxyFlag)
                {
                    //此单位编号下是否已经存在其他跨行的代理业务客户
                    if (!DCChanged(oldAgentNo))
                    {
                        // When the user declines, the combo is put back to the stored flag and
                        // nothing is saved.
                        cobProxyFlag.SelectedValue = dbObj.ProxyFlag.ToString("D");
                        return;
                    }

                }
                //更新单位信息
                UpdateUnitTableRow(dr);
                UnitInfo uinfo = new UnitInfo(newAgentNo, newAgentTp,
                    tmpProxyFlag, newUnitNumber, newUnitName, newUnitAccount, newBankNumber, newProxyAccountName,currency);
                try
                {

                    // Keyed by the old agent number, so a changed agent number replaces the
                    // existing record rather than adding a new one.
                    Program.AppDBC.ModifyUnit(oldAgentNo, uinfo);
                }
                catch (DBDestroyedException)
                {
                    // On DBDestroyedException only a warning is shown; the grid row keeps the
                    // values already written to it.
                    ClientMessageBox.Warn(this, AppDBDD.DBDestroyedOrOldMessage);
                }
            }
        }

        /// <summary>
        /// isSelectUnitCust is set by the search methods and cleared by ResetUnitInput, so deletion
        /// is refused until a search has selected a row.
        /// </summary>
        private void DeleteUnit()
        {
            // 获得当前选择行
            if (!isSelectUnitCust)
            {
                ClientMessageBox.Info(this, "请先选择要删除的记录！");
                return;
            }
            // 取当前被选中的行
            if (ClientMessageBox.Select(this, "您确认要删除该条单位客户信息记录吗？") == DialogResult.OK)
            {
                DataGridViewRow dr = dgCorporInfo.CurrentRow;
                // 完成数据库记录的删除
                string tmpProxyAccount = dr.Cells["UnitProxyNum"].Value.ToString();
                dgCorporInfo.Rows.Remove(dr);
                Program.AppDBC.DeleteUnit(tmpProxyAccount);
                // 重置输入框
                ResetUnitInput();
            }
        }
        /// <summary>
        /// 更新单位列表中的记录
        /// </summary>
        /// <param name="dr">要更新的记录</param>
        private void UpdateUnitTableRow(DataGridViewRow dr)
        {
            //编号
            dr.Cells["UnitNum"].Value = txtUnitID.Text.Trim();
            //单位名称
            dr.Cells["UnitName"].Value = txtUnitName.Text.Trim();
            //代理业务账户账号
            dr.Cells["UnitProxyAccount"].Value = txtUnitAccount2.Text.Trim();
            //代理业务编号
            dr.Cells["UnitProxyNum"].Value = txtAgentNo.Text.Trim();
            //代理业务种类
            dr.Cells["UnitProxyType"].Value = txtAgentTp.Text.Trim();
            //借贷标志
            dr.Cells["UnitProxyFlag"].Value = cobProxyFlag.SelectedValue.Equals(AppConstant.DRCRF.DEBIT) ? AppConstant.DRCRF.DEBIT_CHS : AppConstant.DRCRF.LEND_CHS;
            //本行行号
            dr.Cells["UnitBankNumber"].Value = txtObdevanBankNumber.Text.Trim();
            //代理业务账户名称
            dr.Cells["UnitProxyAccountName"].Value = txtAgentAccountName.Text.Trim();
            // The currency is stored as the combo's display text, the same text AddUnit passes to
            // UnitInfo.
            dr.Cells["UnitAccountCurrency"].Value = cobCurrency.Text.Trim();
        }

        /// <summary>
        /// 输入框内容重置
        /// </summary>
        private void ResetUnitInput()
        {
            // Clearing the flag together with the two buttons means a new search is needed before
            // another modify or delete.
            isSelectUnitCust = false;
            txtUnitID.Text = string.Empty;
            txtUnitName.Text = string.Empty;
            txtUnitAccount2.Text = string.Empty;
            txtAgentNo.Text = string.Empty;
            txtAgentTp.Text = string.Empty;
            txtObdevanBankNumber.Text = string.Empty;
            txtAgentAccountName.Text = string.Empty;
            // The debit/credit flag defaults to DEBIT and the currency to the first combo item.
            cobProxyFlag.SelectedValue = AppConstant.DRCRF.DEBIT;
            cobCurrency.SelectedIndex = 0;
            btnUnitModify.Enabled = false;
            btnUnitDelete.Enabled = false;
        }

        /// <summary>
        /// 向单位列表中添加自己记录
        /// </summary>
        /// <param name="uinfo">ZenveRex.UnitInfo的实例</param>
        private void AddUnitTableRow(ZenveRex.UnitInfo uinfo)
        {

            // The array order must match the grid's column order. The agent account name comes
            // before the bank number, and the debit/credit flag is turned into its display text:
            // DEBIT gives DEBIT_CHS, and any other value gives LEND_CHS.
            string[] rowTokens = new string[]
					{
						uinfo.ID,//单位编号
						uinfo.UnitName,//单位名称
						uinfo.UnitAccount,//代理业务账户账号
						uinfo.AgentNo,//代理业务编号
						uinfo.AgentTp,//代理业务类型
                        (uinfo.ProxyFlag == ZenveRex.DRCRF.DEBIT) ? AppConstant.DRCRF.DEBIT_CHS : AppConstant.DRCRF.LEND_CHS,
                        uinfo.ProxyAccountName,//代理业务账户名称
                        uinfo.BankNumber,//本行行号
						uinfo.AccountCurrency
					};

            // The grid is filled positionally from the array.
            dgCorporInfo.Rows.Add(rowTokens);
        }

        /// <summary>
        /// 从单位列表的行中读取记录放入输入框
        /// </summary>
        /// <param name="dr">记录行</param>
        private void ReadUnitTableRow(DataGridViewRow dr)
        {
            // 编号
            txtUnitID.Text = dr.Cells["UnitNum"].Value.ToString();
            // 单位名称
            txtUnitName.Text = dr.Cells["UnitName"].Value.ToString();
            // 代理业务账号账户
            txtUnitAccount2.Text = dr.Cells["UnitProxyAccount"].Value.ToString();
            //代理业务编号
            txtAgentNo.Text = dr.Cells["UnitProxyNum"].Value.ToString();
            // 代理业务种类
            txtAgentTp.Text = dr.Cells["UnitProxyType"].Value.ToString();
            // 借贷标志
            cobProxyFlag.SelectedValue = dr.Cells["UnitProxyFlag"].Value.ToString().Equals(AppConstant.DRCRF.DEBIT_CHS) ? AppConstant.DRCRF.DEBIT : AppConstant.DRCRF.LEND;
            // 本行行号
            txtObdevanBankNumber.Text = dr.Cells["UnitBankNumber"].Value.ToString();
            // 代理业务账号名称
            txtAgentAccountName.Text = dr.Cells["UnitProxyAccountName"].Value.ToString();
            //代理业务账户使用币种
            string cur = dr.Cells["UnitAccountCurrency"].Value.ToString();
            // Two short currency names are rewritten to their longer forms, 人民币 to 人民币元 and 港币 to
            // 香港元. Any other text is put into the combo unchanged.
            if (cur == "人民币")
            {
                cobCurrency.Text = "人民币元";
            }
            else if (cur == "港币")
            {
                cobCurrency.Text = "香港元";
            }
            else
            {
                cobCurrency.Text = cur;
            }
        }

        /// <summary>
        /// 根据代理业务账户账号捜索客户
        /// </summary>
        private void SelectUnitByUnitAccount()
        {
            // Looks for an exact match on the trimmed input and stops at the first matching row. A
            // miss shows a message but leaves the inputs, isSelectUnitCust and the buttons as they
            // were.
            string unitAccount = txtUnitAccount2.Text.Trim();
            if (unitAccount.Length == 0)
            {
                MessageBox.Show("代理业务账户账号不能为空！", string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtUnitAccount2.Focus();
                return;
            }
            // 捜索记录
            bool isMatch = false;
            for (int i = 0; i < dgCorporInfo.Rows.Count; i++)
            {
                DataGridViewRow dr = dgCorporInfo.Rows[i];
                if (dr.Cells["UnitProxyAccount"].Value.ToString() == unitAccount)
                {

                    // Setting CurrentCell makes this row the CurrentRow that ModifyUnit and
                    // DeleteUnit act on.
                    dgCorporInfo.CurrentCell = dgCorporInfo.Rows[i].Cells[0];
                    dgCorporInfo.Rows[i].Selected = true;
                    ReadUnitTableRow(dr);
                    isSelectUnitCust = true;
                    isMatch = true;
                    btnUnitDelete.Enabled = true;
                    btnUnitModify.Enabled = true;
                    break;
                }
            }
            if (!isMatch)
            {
                MessageBox.Show("没有找到代理业务帐户账号为" + unitAccount + "的记录", string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Follows the same search pattern as SelectUnitByUnitAccount, but matches the unit number
        /// column and refocuses the ID box on a miss.
        /// </summary>
        private void SelectUnitByUnitNum()
        {
            string unitNum = txtUnitID.Text.Trim();
            if (unitNum.Length == 0)
            {
                MessageBox.Show("编号不能为空！", string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtUnitID.Focus();
                return;
            }
            // 捜索记录
            bool isMatch = false;
            for (int i = 0; i < dgCorporInfo.Rows.Count; i++)
            {
                DataGridViewRow dr = dgCorporInfo.Rows[i];
                if (dr.Cells["UnitNum"].Value.ToString() == unitNum)
                {

                    dgCorporInfo.CurrentCell = dgCorporInfo.Rows[i].Cells[0];
                    dgCorporInfo.Rows[i].Selected = true;
                    ReadUnitTableRow(dr);
                    isSelectUnitCust = true;
                    isMatch = true;
                    btnUnitDelete.Enabled = true;
                    btnUnitModify.Enabled = true;
                    break;
                }
            }
            if (!isMatch)
            {
                MessageBox.Show("没有找到编号为" + unitNum + "的记录", string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtUnitID.Focus();
            }
        }
        /// <summary>
        /// 根据代理业务编号捜索客户
        /// </summary>
        private void SelectUnitByProxyNum()
        {
            // Follows the same search pattern, matching the agent number column.
            string agentNo = txtAgentNo.Text.Trim();
            if (agentNo.Length == 0)
            {
                MessageBox.Show("代理业务编号不能为空！", string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtAgentNo.Focus();
                return;
            }
            // 捜索记录
            bool isMatch = false;
            for (int i = 0; i < dgCorporInfo.Rows.Count; i++)
            {
                DataGridViewRow dr = dgCorporInfo.Rows[i];
                if (dr.Cells["UnitProxyNum"].Value.ToString() == agentNo)
                {

                    dgCorporInfo.CurrentCell = dgCorporInfo.Rows[i].Cells[0];
                    dgCorporInfo.Rows[i].Selected = true;
                    ReadUnitTableRow(dr);
                    isSelectUnitCust = true;
                    isMatch = true;
                    btnUnitDelete.Enabled = true;
                    btnUnitModify.Enabled = true;
                    break;
                }
            }
            if (!isMatch)
            {
                MessageBox.Show("没有找到代理业务编号为" + agentNo + "的记录", string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtAgentNo.Focus();
            }
        }

        /// <summary>
        /// 检查代理单位编号是否重复
        /// </summary>
        /// <param name="selectedRow">当前是修改,需要排除自己</param>
        /// <returns></returns>
        private bool IsRepeatedUnitID(int selectedRow)
        {
            // selectedRow is a grid index to leave out of the check; -1 leaves out none. A
            // duplicate shows unitIDRepeatedMsg through SimpleMessageBox and returns true.
            string unitID = txtUnitID.Text.Trim();
            //检查是不是重复
            for (int i = 0; i < dgCorporInfo.Rows.Count; i++)
            {
                if (i != selectedRow)
                {
                    DataGridViewRow dr = dgCorporInfo.Rows[i];
                    if (dr.Cells["UnitNum"].Value.ToString() == unitID)
                    {
                        string strMessage = string.Format(unitIDRepeatedMsg, unitID);
                        SimpleMessageBox.Info(strMessage);
                        txtUnitID.Focus();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 检查此代理业务编号下
        ///是否存在其他跨行账号的客户
        /// </summary>
        /// <param name="proxyNumber">代理业务编号</param>
        /// <returns></returns>
        private bool IsOtherCustomersInUnit(string proxyNumber)
        {
            // Loads every customer under the agent number and returns true at the first one whose
            // IsObdevan is false. An empty list gives false.
            ArrayList list = Program.AppDBC.GetAllCustomersInfo(proxyNumber);
            foreach (CustomerInfo cinfo in list)
            {
                if (!cinfo.IsObdevan)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 检查此此代理业务编号下
        /// 是否存在其他跨行账号的客户
        /// </summary>
        /// <param name="proxyNumber">代理业务编号</param>
        /// <returns></returns>
        private bool DCChanged(string proxyNumber)
        {
            // Returns true, meaning the change may go ahead, when no such customer exists or the
            // user agrees in the Goon prompt. It returns false only when such customers exist and
            // the user declines.
            if (IsOtherCustomersInUnit(proxyNumber)&&!SimpleMessageBox.Goon(unitHasOtherCustomerTip))
            {
                return false;
            }
            return true;
        }

        private void InitializeUnitView()
        {
            //初始化单位客户信息表
            InitializeUnitTable();
        }

        private void InitializeUnitTable()
        {
            // The grid is cleared first, so a reload never duplicates rows. A null list leaves it
            // empty.
            dgCorporInfo.Rows.Clear();
            ArrayList list = Program.AppDBC.FindAllUnitBaseInfo();
            if (list == null || list.Capacity <= 0) return;
            foreach (UnitInfo uinfo in list)
            {
                AddUnitTableRow(uinfo);
            }
        }

        /// <summary>
        /// Joins the IDs of the unit's customers whose Account is empty, separated by commas. For
        /// example, IDs 3 and 7 build "3,7,", and ToString(0, Length - 1) trims that to "3,7". No
        /// matches give an empty string.
        /// </summary>
        private String GetComustersWithEmptyAccount(ZenveRex.UnitInfo uinfo)
        {
            StringBuilder sb = new StringBuilder();
            ArrayList list = Program.AppDBC.GetAllCustomersInfo(uinfo.AgentNo);
            for (int index = 0; index < list.Count; index++)
            {
                if (((ZenveRex.CustomerInfo)(list[index])).Account.Length == 0)
                {
                    sb.Append(((ZenveRex.CustomerInfo)(list[index])).ID);
                    sb.Append(",");
                }
            }

            return sb.Length > 0 ? sb.ToString(0, sb.Length - 1) : String.Empty;
        }

        private static readonly string businessTypeChangedTips = "确认修改业务种类？此将影响所有跨行的账号";
        public static readonly string updateBusinessTypeErrMsg = "更新业务类型时发生错误";
        private static readonly string AgentNoIsNotExist = "数据库中无代理业务编号为{0}的信息，请先添加，否则将不能生成送银行文件！";
        /// <summary>
        /// {0} receives the trimmed unit ID in CheckUnitInfo and IsRepeatedUnitID.
        /// </summary>
        private static readonly string unitIDRepeatedMsg = "单位编号{0}已存在";
        /// <summary>
        /// Shown by DCChanged through SimpleMessageBox.Goon before a debit/credit flag change.
        /// </summary>
        private static readonly string unitHasOtherCustomerTip = "当前单位存在跨行账号的客户，修改后必须更新相关客户的协议书号信息。确认修改？";
    }
}
#pragma warning restore
