/*
 * Handles the main form's UI events for its data-entry tabs: the unit grid, the customer grid with
 * its business-type picker, and the amount grid that feeds file generation. Tab switches drive the
 * flow. Entering the customer or amount tab asks for an agent number through AgentForm and then
 * loads that unit's rows. The Selecting handler can stop a switch away from the amount tab while
 * isAmtFileSaved is false. The flag isUsingBusTpCob is shared by several handlers so the
 * business-type text box and combo box can mirror each other without each change setting off the
 * other, and copyValue holds one checked cell between Ctrl+C and Ctrl+V in the amount grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using Obdevan.Telralin.BatchClient.Common;

using Obdevan.Gab.Common.Forms;

using BatchClient.Forms_Sign;
using BatchClient.Constant;
using BatchClient.Forms;
using BatchClient.Properties;
using Obdevan.Gab.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement;

namespace BatchClient
{
    partial class MainForm
    {
        /// <summary>
        /// Any mouse button landing on a data cell or a row header loads that unit row into the
        /// input fields; clicks on column headers or empty space return at once. After the row is
        /// read, isSelectUnitCust is set and the delete and modify buttons are enabled.
        /// </summary>
        private void dgCorporInfo_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo info = dgCorporInfo.HitTest(e.X, e.Y);
            switch(info.Type)
            {
                case DataGridViewHitTestType.Cell:
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    return;
                case DataGridViewHitTestType.RowHeader:
                    break;
                default:
                    return;
            }

            int rowIndex = info.RowIndex;
            // Bound check before Rows[rowIndex], so an index at or past the row count returns
            // instead of throwing.
            if (dgCorporInfo.Rows.Count <= rowIndex)
            {
                return;
            }

            DataGridViewRow row = dgCorporInfo.Rows[rowIndex];
            ReadUnitTableRow(row);
            isSelectUnitCust = true;
            btnUnitDelete.Enabled = true;
            btnUnitModify.Enabled = true;

        }

        private void unit_btnCusPos_Click(object sender, EventArgs e)
        {
            SelectUnitByUnitNum();
        }

        private void unit_btnAccPos_Click(object sender, EventArgs e)
        {
            SelectUnitByUnitAccount();
        }

        private void unit_btnProxyPos_Click(object sender, EventArgs e)
        {
            SelectUnitByProxyNum();
        }

        private void btnCusAdd_Click(object sender, EventArgs e)
        {
            UpdateCustomer(UpdateCustomerType.Add);
        }

        private void btnCusModify_Click(object sender, EventArgs e)
        {            
            UpdateCustomer(UpdateCustomerType.Modify);
        }

        private void btnCusDel_Click(object sender, EventArgs e)
        {
            this.DeleteCumstomer();
        }
        
        /// <summary>
        /// Clears the customer input fields and unchecks the column 0 check box on every customer
        /// row, which undoes btnSelectAllCustomer_Click.
        /// </summary>
        private void btnCusCancel_Click(object sender, EventArgs e)
        {
            ResetCustomerInput();

            foreach (DataGridViewRow row in dgCustom.Rows)
            {
                row.Cells[0].Value = false;
            }
        }

        /// <summary>
        /// Unlike the unit grid, only the left button selects a customer row here, so a right-click
        /// leaves the current selection as it is.
        /// </summary>
        private void dgCustom_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                DataGridView.HitTestInfo info = dgCustom.HitTest(e.X, e.Y);
                switch (info.Type)
                {
                    case DataGridViewHitTestType.Cell:
                        break;
                    case DataGridViewHitTestType.ColumnHeader:
                        return;
                    case DataGridViewHitTestType.RowHeader:
                        break;
                    default:
                        return;
                }

                int rowIndex = info.RowIndex;
                if (dgCustom.Rows.Count <= rowIndex)
                {
                    return;
                }

                SelectCustomerRow(rowIndex);
            }
        }

        private void cus_btnSerialPos_Click(object sender, EventArgs e)
        {
            SelectCustomerByKey("CustNum");
        }

        private void cus_btnAccPos_Click(object sender, EventArgs e)
        {
            SelectCustomerByKey("CustAcc");
        }

        private void btnCusImport_Click(object sender, EventArgs e)
        {
            ImportCustomers();
        }

        private void btnGenAmtFile_Click(object sender, EventArgs e)
        {
            GenerateFile();
            // Gives focus back to the main form once GenerateFile returns.
            this.Focus();
        }

        private void dgAmtInput_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The validation writes the cell back; Mono raises CellValueChanged again for that
            // write even when the value is the same, so the nested call is skipped.
            if (isAmountCellChangedByCode)
            {
                return;
            }
            isAmountCellChangedByCode = true;
            // The flag is cleared in finally, so an exception from validation cannot leave every
            // later cell change unvalidated.
            try
            {
                ValidAmountTableCells(e);
            }
            finally
            {
                isAmountCellChangedByCode = false;
            }
            // RefreshEdit reloads the active editing control from the cell, so the value written
            // back by validation is what the user sees while still editing.
            dgAmtInput.RefreshEdit();
        }

        /// <summary>
        /// True only while ValidAmountTableCells runs from dgAmtInput_CellValueChanged; it makes
        /// the nested CellValueChanged raised by validation's own write-back return at once.
        /// </summary>
        private bool isAmountCellChangedByCode;

        //直接左右鍵切换代付/主动签约tabpage和账户信息tabpage时做必要的操作。

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {     
            //如果点击的是待传输金额信息，则替换菜单栏
            if (tabControl1.SelectedTab.Name == "tpageAmt")
            {
                // The new, open, save and save-as entries apply to the amount file, so they are
                // shown on the amount tab and hidden, with the window title reset, on any other
                // tab.
                new_toolStripMenuItem.Visible = true;
                open_toolStripMenuItem.Visible = true;
                save_toolStripMenuItem.Visible = true;
                saveAs_toolStripMenuItem.Visible = true;
            }
            else//否则恢复默认菜单栏
            {
                this.Text = "ICBC批量代理业务数据传输系统客户端";

                new_toolStripMenuItem.Visible = false;
                open_toolStripMenuItem.Visible = false;
                save_toolStripMenuItem.Visible = false;
                saveAs_toolStripMenuItem.Visible = false;
            }

            // currentTabName records the tab now shown; tabControl1_Selecting reads it before the
            // next switch, when it still names the tab being left.
            if(tabControl1.SelectedTab.Name == "tpageUnit")
            {
                currentTabName = "tpageUnit";
            }
            else if (tabControl1.SelectedTab.Name == "tpageCustom")    //客户资料信息
            {
                currentTabName = "tpageCustom";

                // The agent labels stay hidden until an agent number is picked below, so a
                // cancelled picker leaves no agent number on display.
                lblProxyNumber.Visible = false;
                lblUnitName.Visible = false;
                lblBankf.Visible = false;

                ResetCustomerTab();
                ResetCustomerInput();

                // tmpDataList is tested right after this call, so the unit list is refreshed
                // first.
                UpdateList(Program.AppDBC.FindAllUnitBaseInfo());
                if (tmpDataList.Count == 0)
                {
                    MessageBox.Show("对不起，您没有可用的代理业务编号，请先在\"单位管理\"功能添加！",
                        String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // With no units there is nothing to pick, and this return also skips loading
                    // the business-type list below.
                    return;
                }
                else
                {
                    string agentNoParam = string.Empty;
                    AgentForm frmAgent = new AgentForm(tmpDataList);
                    // Only an OK from the picker shows the labels and loads a customer table; on
                    // cancel the table stays as ResetCustomerTab left it.
                    if (frmAgent.ShowDialog(this) == DialogResult.OK)
                    {
                        agentNoParam = frmAgent.AgentNo;
                        frmAgent.Dispose();
                        lblProxyNumber.Visible = true;
                        lblUnitName.Visible = true;
                        lblBankf.Visible = true;

                        lblProxyNumber.Text = agentNoParam;

                        InitCustomerTable(agentNoParam);
                    }
                }

                // Binds the business-type combo to the list for the current IsTwoOtherFlag
                // setting. Setting SelectedIndex to -1 clears the first item that data binding
                // selects, so no type is chosen until the user picks one.
                if(Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).Count > 0)
                {
                    cobBusinessTp.DataSource = Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).BusinessTypeSource;
                    cobBusinessTp.DisplayMember = "Name";
                    cobBusinessTp.ValueMember = "Value";

                    cobBusinessTp.SelectedIndex = -1;
                }
            }
            else if (tabControl1.SelectedTab.Name == "tpageAmt")   //待传输金额信息
            {
                currentTabName = "tpageAmt";

                // Unlike the customer tab, the amount tab's inputs are reset before the empty-list
                // check, so they are cleared even when no unit exists.
                UpdateList(Program.AppDBC.FindAllUnitBaseInfo());

                combCheckName.SelectedIndex = 0;
                combSendMethod.SelectedIndex = 0;
                cboStipend.SelectedIndex = 0;
                txtIntSummary.Clear();
                this.txtIntSummary.Enabled = false;
                this.labelIntSummary.Enabled = false;

                ResetAmountTab();
                if (tmpDataList.Count == 0)
                {
                    MessageBox.Show("对不起，您没有可用的代理业务编号，请先在\"单位管理\"功能添加！",
                        String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    string agentNoParam = String.Empty;
                    AgentForm frmAgent = new AgentForm(tmpDataList);
                    if (frmAgent.ShowDialog(this) == DialogResult.OK)
                    {
                        // A newly picked agent starts a new amount file, so the remembered file
                        // name is cleared before the table is rebuilt.
                        curAmtFileName = string.Empty;
                        agentNoParam = frmAgent.AgentNo;
                        frmAgent.Dispose();
                        ZenveRex.UnitInfo unitInfo = Program.AppDBC.FindUnitBaseInfo(agentNoParam);
                        lblAmountAgentNo.Text = agentNoParam;
                        // When FindUnitBaseInfo returns null only the agent label is set and the
                        // amount table is not rebuilt.
                        if (unitInfo != null)
                        {
                            string erorrCustomers = GetComustersWithEmptyAccount(unitInfo);

                            // A non-empty string lists customers with an empty account. The user
                            // may go on, or decline and have the customer tab selected, which runs
                            // this handler again for that tab; InitAmountTable below still runs in
                            // both cases.
                            if (erorrCustomers.Length > 0)
                            {
                                string logMsg = string.Format(FormMessage.MainFormMessage4, unitInfo.AgentNo, erorrCustomers);
                                if (!SimpleMessageBox.Goon(logMsg))
                                {
                                    tabControl1.SelectedTab = (TabPage)tabControl1.Controls["tpageCustom"];
                                }
                            }

                            InitAmountTable(unitInfo);
                        }
                        // An agent number of exactly 24 characters disables cboStipend; any other
                        // length, such as 20, enables it.
                        cboStipend.Enabled = (agentNoParam.Length != 24);

                    }
                }

                // The copy-row and delete-row menu items act on the current row, so they are
                // enabled only while the amount grid has rows; this runs even when the picker was
                // cancelled.
                if (dgAmtInput.Rows.Count == 0)
                {
                    mu_addMoney.Enabled = false;
                    mu_DeleteMoney.Enabled = false;
                }
                else
                {
                    mu_addMoney.Enabled = true;
                    mu_DeleteMoney.Enabled = true;
                }     

            }
            else if(tabControl1.SelectedTab.Name == "tpagePrint")
            {
                currentTabName = "tpagePrint";

            }
        }

        /// <summary>
        /// Enter moves focus along the unit form, here from the customer number to the unit name.
        /// </summary>
        private void txtUnitCustNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtUnitName.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the agent account name.
        /// </summary>
        private void txtUnitName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtAgentAccountName.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the agent number.
        /// </summary>
        private void txtUnitAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtAgentNo.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the agent type field.
        /// </summary>
        private void txtProxyNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtAgentTp.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the proxy flag combo.
        /// </summary>
        private void txtProxyType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cobProxyFlag.Focus();
            }
        }

        /// <summary>
        /// Enter moves through the customer form, here to the name field.
        /// </summary>
        private void txtEmpNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEmpName.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the account field.
        /// </summary>
        private void txtEmpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEmpAcc.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the business-type text box.
        /// </summary>
        private void txtEmpAcc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtBusinessTp.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the bank number field.
        /// </summary>
        private void cobProxyFlag_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtObdevanBankNumber.Focus();
            }
        }

        /// <summary>
        /// Duplicates the current amount row below itself: columns 0 to 3 are copied as strings,
        /// the later columns are left empty for new input, and the current cell moves to the new
        /// row's AmtMoeny column. Nothing happens on other tabs or on an empty grid.
        /// </summary>
        private void mu_addMoney_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "tpageAmt")
            {
                if (dgAmtInput.Rows.Count == 0)
                {
                    return;
                }

                // Any exception in the copy is logged as a warning and not shown; a row already
                // inserted before the failure stays in the grid.
                try
                {
                    DataGridViewRow srcRow = dgAmtInput.CurrentRow;
                    int curIndex = dgAmtInput.Rows.IndexOf(srcRow);
                    DataGridViewRow newRow = new DataGridViewRow();
                    dgAmtInput.Rows.Insert(curIndex + 1, newRow);
                    // The row is read back from the grid by index so the cells written are those
                    // of the row the grid holds.
                    newRow = dgAmtInput.Rows[curIndex + 1];
                    for (int i = 0; i < 4; i++)
                    {
                        newRow.Cells[i].Value = srcRow.Cells[i].Value.ToString();
                    }

                    dgAmtInput.Refresh();
                    // Inserting below the current row leaves CurrentRow on the source row, so
                    // curIndex + 1 again names the new row.
                    curIndex = dgAmtInput.CurrentRow.Index;
                    dgAmtInput.CurrentCell = dgAmtInput["AmtMoeny", curIndex + 1];                    
                }
                catch (Exception ex)
                {
                    log.Warn(ex);
                }
            }
        }

        /// <summary>
        /// Index 0 of cobBankF, the own-bank choice, disables every cross-bank field. Index 1
        /// enables them and fills the business type from the one already stored for the unit whose
        /// number is in lblProxyNumber.
        /// </summary>
        private void cobBankF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // isUsingBusTpCob is held true while the fields are filled, so
            // txtBusinessTp_TextChanged does not search the combo for the text written here.
            // Setting SelectedValue raises cobBusinessTp_SelectedIndexChanged when the selection
            // changes, which copies the combo's text back and clears the flag.
            isUsingBusTpCob = true;
            //工行
            if (cobBankF.SelectedIndex == 0)
            {
                cobBusinessTp.Enabled = false;
                txtBankNum.Enabled = false;
                txtProtocol.Enabled = false;
                txtBusinessTp.Enabled = false;
                txtAccAddr.Enabled = false;
            }
            else if (cobBankF.SelectedIndex == 1)//跨行
            {
                cobBusinessTp.Enabled = true;
                txtBankNum.Enabled = true;
                txtProtocol.Enabled = true;
                txtBusinessTp.Enabled = true;
                txtAccAddr.Enabled = true;               
                string unitAgentNo = Program.AppDBC.GetExistedBusinessType(this.lblProxyNumber.Text.Trim());
                    
                txtBusinessTp.Text = Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).GetBusinessTypeName(unitAgentNo);                
                cobBusinessTp.SelectedValue = unitAgentNo;
            }
            isUsingBusTpCob = false;
        }

        /// <summary>
        /// Type-ahead from the text box: FindString returns the first combo item whose text starts
        /// with the typed text, and that item is selected with the list dropped down. For example,
        /// typing "12" selects the first item starting with "12". No match or an empty box clears
        /// the selection. Skipped while isUsingBusTpCob is set, so text written by the combo
        /// handlers is not searched again.
        /// </summary>
        private void txtBusinessTp_TextChanged(object sender, EventArgs e)
        {
            if (!isUsingBusTpCob)
            {
                string rightValue = txtBusinessTp.Text.Trim();
                if (rightValue.Length > 0)
                {
                    string txtString = rightValue;
                    if (Judger.IsNumeric(rightValue) && txtString.Length == 0)
                    {
                        cobBusinessTp.DroppedDown = false;
                        cobBusinessTp.SelectedIndex = -1;
                        return;
                    }

                    //查找选中的选项  
                    int pos = cobBusinessTp.FindString(txtString);
                    if (pos < 0)
                    {
                        cobBusinessTp.DroppedDown = false;
                        cobBusinessTp.SelectedIndex = -1;
                        return;
                    }

                    cobBusinessTp.DroppedDown = true;
                    // The flag is false here, so cobBusinessTp_SelectedIndexChanged does not
                    // overwrite what the user is typing.
                    cobBusinessTp.SelectedIndex = pos;
                }
                else
                {
                    cobBusinessTp.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// A mouse click on the combo sets the flag so the pick that follows is copied into
        /// txtBusinessTp by the SelectedIndexChanged handler.
        /// </summary>
        private void cobBusinessTp_Click(object sender, EventArgs e)
        {
            isUsingBusTpCob = true;
        }

        /// <summary>
        /// Copies the combo's text only for selections made under the flag; selections made by
        /// type-ahead leave the user's typed text alone. Clearing the flag here ends the pick begun
        /// in cobBusinessTp_Click.
        /// </summary>
        private void cobBusinessTp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isUsingBusTpCob)
            {
                txtBusinessTp.Text = cobBusinessTp.Text;
                isUsingBusTpCob = false;
            }
        }

        /// <summary>
        /// Up and Down step the combo selection while focus stays in the text box, with the flag
        /// set so the copied text is not searched again. Down stops at the last item; Up from index
        /// 0 moves to -1, clearing the selection, and from -1 does nothing.
        /// </summary>
        private void txtBusinessTp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                if (cobBusinessTp.SelectedIndex < 0) return;
                else
                {
                    isUsingBusTpCob = true;
                    cobBusinessTp.SelectedIndex -= 1;
                    txtBusinessTp.Text = cobBusinessTp.Text;
                    isUsingBusTpCob = false;

                }
            }
            else if (e.KeyData == Keys.Down)
            {
                if (cobBusinessTp.SelectedIndex >= cobBusinessTp.Items.Count - 1) return;
                else
                {
                    isUsingBusTpCob = true;
                    cobBusinessTp.SelectedIndex += 1;
                    txtBusinessTp.Text = cobBusinessTp.Text;
                    isUsingBusTpCob = false;
                }
            }
        }

        /// <summary>
        /// On Enter, numeric text is read as a business-type code and must be 5 to 12 digits:
        /// "1234" is refused and focus stays in the box. A code with a known name selects the item
        /// found by that name. Non-numeric text is replaced by the combo's current item. Focus then
        /// moves to txtBankNum.
        /// </summary>
        private void txtBusinessTp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                isUsingBusTpCob = true;

                if (Judger.IsNumeric(txtBusinessTp.Text.Trim()))
                {
                    if (txtBusinessTp.Text.Trim().Length < 5 || txtBusinessTp.Text.Trim().Length > 12)
                    {
                        SimpleMessageBox.Info("请输入5-12位数字！");
                        return;
                    }
                    string name = Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag).GetBusinessTypeName(txtBusinessTp.Text.Trim());
                    if (name.Length > 0)
                    {
                        cobBusinessTp.SelectedIndex = cobBusinessTp.FindString(name);
                    }
                }
                else
                {
                    txtBusinessTp.Text = cobBusinessTp.Text;
                    // The index is saved before the drop-down is closed and written back after, so
                    // the selection in place when Enter was pressed is the one kept.
                    int index = this.cobBusinessTp.SelectedIndex;
                    this.cobBusinessTp.DroppedDown = false;
                    this.cobBusinessTp.SelectedIndex = index;
                }

                isUsingBusTpCob = false;

                this.txtBankNum.Focus();
            }
        }

        private void txtBankNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtProtocol.Focus();
            }
        }

        private void txtPrtclNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtAccAddr.Focus();
            }
        }

        /// <summary>
        /// After the database update dialog closes, Program.AppDBC is refreshed and the unit grid
        /// rebuilt so the grid shows what the dialog changed.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (UpdateDBForm frm = new UpdateDBForm())
            {
                frm.ShowDialog(this);
            }

            Program.AppDBC.Refresh();
            InitializeUnitTable();
        }

        /// <summary>
        /// Runs before the switch, while currentTabName still names the tab being left. Leaving the
        /// amount tab with isAmtFileSaved false asks for confirmation and cancels the switch if the
        /// user declines; this also applies to switches made in code.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {             
            if (currentTabName == "tpageAmt" && !isAmtFileSaved && !SimpleMessageBox.Goon("文件没保存，是否确定离开？"))
            {                
                e.Cancel = true;                         
            }                    
        }

        /// <summary>
        /// Draws a 1-based row number in the row header, so row index 0 shows 1; the text area is 4
        /// pixels narrower than the header and left-aligned.
        /// </summary>
        private void dgAmtInput_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
                dgAmtInput.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgAmtInput.RowHeadersDefaultCellStyle.Font,
            rect, dgAmtInput.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// KeyPress runs before the typed character reaches the combo, so cobBusinessTp_KeyUp
        /// copies the text again once it has changed. Enter also clears the flag and moves on to
        /// txtBankNum.
        /// </summary>
        private void cobBusinessTp_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.txtBusinessTp.Text = this.cobBusinessTp.Text;

            if (e.KeyChar == '\r')
            {
                isUsingBusTpCob = false;
                this.txtBankNum.Focus();
            }
        }

        /// <summary>
        /// Removes the current amount row; an empty grid is left as it is.
        /// </summary>
        private void mu_DeleteMoney_Click(object sender, EventArgs e)
        {
            if (dgAmtInput.Rows.Count > 0)
            {
                DataGridViewRow srcRow = dgAmtInput.CurrentRow; ;
                dgAmtInput.Rows.Remove(srcRow);
            }
        }

        private void cobBusinessTp_KeyUp(object sender, KeyEventArgs e)
        {
            this.txtBusinessTp.Text = this.cobBusinessTp.Text;
        }

        private void cobBusinessTp_Leave(object sender, EventArgs e)
        {
            this.txtBusinessTp.Text = this.cobBusinessTp.Text;
        }

        private void txtProxyAccountName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtUnitAccount2.Focus();
            }
        }

        /// <summary>
        /// Highlights the whole current row after a click, so the row picked in MouseDown shows as
        /// selected.
        /// </summary>
        private void dgCorporInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgCorporInfo.CurrentRow != null)
            {
                dgCorporInfo.CurrentRow.Selected = true;
            }
        }

        private void dgCustom_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgCustom.CurrentRow != null)
            {
                dgCustom.CurrentRow.Selected = true;
            }
        }

        /// <summary>
        /// Checks column 0 of every customer row and enables the delete button; with no rows the
        /// button is left as it was.
        /// </summary>
        private void btnSelectAllCustomer_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgCustom.Rows)
            {
                row.Cells[0].Value = true;
                if (btnCusDel.Enabled == false)
                {
                    btnCusDel.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Delete clears only selected cells in column 4 and beyond; columns 0 to 3 are the ones
        /// mu_addMoney copies from the source row and are kept.
        /// </summary>
        private void dgAmtInput_KeyDown(object sender, KeyEventArgs e)
        {            
            if (e.KeyCode == Keys.Delete)
            {
                foreach (DataGridViewCell cell in dgAmtInput.SelectedCells)
                {
                    if (cell.ColumnIndex >= 4)
                    {
                        cell.Value = string.Empty;
                    }
                }

                dgAmtInput.RefreshEdit();
            }
        }

        /// <summary>
        /// Checks the first selected cell and stores it in copyValue for a later paste. Returns
        /// true only when the copy is refused (empty cell, bad or too large amount, over-long
        /// text), after a message saying why. Columns 0 to 3 and columns past 6 return false
        /// without storing anything. A stored copy also returns false, after a message naming the
        /// field and value.
        /// </summary>
        private bool CopyFromAmountContext()
        {
            if (dgAmtInput.SelectedCells.Count > 0)
            {
                DataGridViewCell cell = dgAmtInput.SelectedCells[0];
                if (cell.ColumnIndex > 3)
                {
                    string cellValue = cell.Value == null ? string.Empty : cell.Value.ToString().Trim();
                    if (cellValue.Length == 0)
                    {
                        SimpleMessageBox.Info(FormMessage.MainFormParamMessage4);
                        return true;
                    }
                    else
                        if (cell.ColumnIndex == 4)//金额
                        {
                            decimal decimalValue;
                            long moneyTotalFen;

                            // The amount is parsed as decimal and turned into a whole-number
                            // string by MoneyFormatTool.ParseMoneyInFen; a result at or above
                            // 10000000000 is refused, and text that fails either parse is reported
                            // as not a number.
                            if (decimal.TryParse(cellValue, out decimalValue) &&
                                long.TryParse(MoneyFormatTool.ParseMoneyInFen(decimalValue), out moneyTotalFen))  //先转成分后比较更精确
                            {
                                if (moneyTotalFen >= 10000000000L)
                                {
                                    SimpleMessageBox.Info("单元格的金额大于1亿，不能复制。");
                                    return true;
                                }
                            }
                            else
                            {
                                SimpleMessageBox.Info("单元格内容不是数字，不能复制。");
                                return true;
                            }
                        }
                        else if (cell.ColumnIndex == 5)//备注
                        {
                            // The remark limit depends on the row's bankFlag: "1" allows 60 bytes,
                            // any other value 12, and with isUseTwoOther set it is 120 whatever
                            // the flag. Bytes are counted in AppConstant.AppEncoding, so a remark
                            // of 13 one-byte characters on a row with bankFlag "0" is refused.
                            string bankFlag = dgAmtInput["bankFlag", cell.RowIndex].Value.ToString().Trim();
                            long maxByteLen = bankFlag == "1" ? 30 * 2 : 6 * 2;
                            string bankName = bankFlag == "1" ? "跨行账号" : "工行账号";

                            if (isUseTwoOther)
                            {
                                maxByteLen = 40 * 3;
                                bankName = "跨行结构";
                            }

                            if (AppConstant.AppEncoding.GetByteCount(cellValue) > maxByteLen)
                            {
                                string msg = "您第{0}行输入的{1}备注超过了{2}个字节，不能复制。";
                                Obdevan.Telralin.BatchClient.Common.FormUtility.ClientMessageBox.Info(string.Format(msg, cell.RowIndex + 1, bankName, maxByteLen));
                                return true;
                            }
                        }
                        else if (cell.ColumnIndex == 6)//补充附言
                        {
                            // The supplementary note column allows 120 bytes in
                            // AppConstant.AppEncoding, whatever the row's bankFlag.
                            if (AppConstant.AppEncoding.GetByteCount(cellValue) > 40 * 3)
                            {
                                string msg = "您第{0}行输入的补充附言超过了{1}个字节，不能复制。";
                                Obdevan.Telralin.BatchClient.Common.FormUtility.ClientMessageBox.Info(string.Format(msg, cell.RowIndex + 1, 40 * 3));
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }

                    copyValue = new CopyValue(cell.ColumnIndex, cell.Value);
                    string fieldName = dgAmtInput.Columns[cell.ColumnIndex].HeaderText;
                    SimpleMessageBox.Info(string.Format(FormMessage.MainFormParamMessage3, fieldName, cell.Value));
                }
            }

            return false;
        }

        /// <summary>
        /// Writes copyValue into each selected cell in the column it was copied from; selected
        /// cells in other columns are skipped, and nothing happens when no copy is stored. For
        /// example, an amount copied from column 4 and pasted over rows 2 to 4 across columns 4 and
        /// 5 sets only the three column-4 cells.
        /// </summary>
        private void PasteToAmountContex()
        {
            if (copyValue == null)
            {
                return;
            }

            //矩形格式的复制粘贴操作的时候，先将单元按照行列进行排列，然后针对性的粘贴。
            List<DataGridViewCell> values = new List<DataGridViewCell>();
            foreach (DataGridViewCell cell in this.dgAmtInput.SelectedCells)
            {
                values.Add(cell);
            }

            values.Sort(new Comparison<DataGridViewCell>(CompareRow));

            foreach (DataGridViewCell cell in values)
            {
                if (cell.ColumnIndex == copyValue.Index)
                {
                    cell.Value = copyValue.Value;
                }
            }
            values.Clear();
        }

        /// <summary>
        /// Orders cells by row index only, so cells in one row compare equal; List.Sort does not
        /// keep their original order.
        /// </summary>
        private int CompareRow(DataGridViewCell x, DataGridViewCell y)
        {
            if (x.RowIndex == y.RowIndex)
            {
                return 0;
            }
            else if (x.RowIndex > y.RowIndex)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same row numbering as the amount grid, but centred both ways in the header.
        /// </summary>
        private void dgCustom_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
                dgCustom.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgCustom.RowHeadersDefaultCellStyle.Font,
                rect, dgCustom.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter|TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// Column 1 is compared as a long number and every other column as a string, through
        /// TableCompare.Compare.
        /// </summary>
        private void dgCustom_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Index == 1)//对第二列(编号)进行特殊处理
            {
                TableCompare.Compare(sender as DataGridView, e, typeof(long));
            }
            else
            {
                TableCompare.Compare(sender as DataGridView, e, typeof(string));
            }
        }

        /// <summary>
        /// Every unit grid column is compared as a long number.
        /// </summary>
        private void dgCorporInfo_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            TableCompare.Compare(sender as DataGridView, e, typeof(long));
        }

        /// <summary>
        /// Column 0 compares as long, column 4 as decimal, and the rest as strings.
        /// </summary>
        private void dgAmtInput_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.Column.Index == 0)//对第一列(序号)进行特殊处理
            {
                TableCompare.Compare(sender as DataGridView, e, typeof(long));
            }
            else if (e.Column.Index == 4)//对第五列(金额)进行特殊处理
            {
                TableCompare.Compare(sender as DataGridView, e, typeof(decimal));
            }
            else
            {
                TableCompare.Compare(sender as DataGridView, e, typeof(string));
            }
        }

        /// <summary>
        /// The grid reuses its editing TextBox across cells, so the handlers are first detached and
        /// then attached only for columns 4 and 5; without the removal each edit would add one more
        /// copy of them.
        /// </summary>
        private void dgAmtInput_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                TextBox textBox = e.Control as TextBox;
                textBox.TextChanged -= new EventHandler(textBox_TextChanged);
                textBox.Leave -= new EventHandler(textBox_Leave);

                if ((dgAmtInput.CurrentCell.ColumnIndex == 4) || (dgAmtInput.CurrentCell.ColumnIndex == 5))
                {
                    textBox.TextChanged += new EventHandler(textBox_TextChanged);
                    textBox.Leave += new EventHandler(textBox_Leave);
                }
            }
        }

        /// <summary>
        /// Trims the edited text when focus leaves the cell, so an amount or remark is stored
        /// without leading or trailing spaces.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            //金额前后不允许有空格
            if (sender is TextBox)
            {
                TextBox textBox = sender as TextBox;
                if (this.Text != null)
                {
                    textBox.Text = textBox.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Rewrites the text through ByteTool.toPartChars on each change; the caret is saved and
        /// restored because assigning Text moves it to the start.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox textBox = sender as TextBox;
                if (this.Text != null)
                {
                    int pos = textBox.SelectionStart;
                    textBox.Text = ByteTool.toPartChars(textBox.Text);
                    textBox.SelectionStart = pos;
                }
            }
        }

        /// <summary>
        /// Checks the current amount cell: false when there is no current cell or its stored value
        /// is blank. Otherwise the string passed in is run through ByteTool.toPartChars; column 4
        /// must parse as decimal with a ParseMoneyInFen result not above 10000000000, and column 5
        /// must be at most 60 bytes. Other columns pass. needTips decides whether a failure shows a
        /// message, and any exception gives false.
        /// </summary>
        private bool IsCellValueOK(string value, bool needTips)
        {
            if (dgAmtInput.CurrentCell == null)
            {
                return false;
            }
            else if (dgAmtInput.CurrentCell.Value == null || dgAmtInput.CurrentCell.Value.ToString().Trim().Length == 0)
            {
                return false;
            }

            try
            {
                value = ByteTool.toPartChars(value.Trim());
                if (dgAmtInput.CurrentCell.ColumnIndex == 4)
                {
                    decimal decimalValue;
                    if (!decimal.TryParse(value, out decimalValue))
                    {
                        if (needTips)
                        {
                            SimpleMessageBox.Info("您第" + (dgAmtInput.CurrentCell.RowIndex + 1) + "行输入的金额有误,请重新输入！");
                        }
                        return false;
                    }
                    else 
                    {
                        if (long.Parse(MoneyFormatTool.ParseMoneyInFen(decimalValue)) > 10000000000)
                        {
                            if (needTips)
                            {
                                SimpleMessageBox.Info("您第" + (dgAmtInput.CurrentCell.RowIndex + 1) + "行输入的金额必须小于1亿,请确认！");
                            }

                            return false;
                        }                        
                    }
                }
                else if (dgAmtInput.CurrentCell.ColumnIndex == 5)
                {
                    if (AppConstant.AppEncoding.GetByteCount(value.Trim()) > 60)
                    {
                        if (needTips)
                        {
                            MessageBox.Show("您输入的备注不能大于60个字节，请重新输入！", String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return false;
                    }
                }

            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Ctrl+C arrives as character 3 and Ctrl+V as 22. A refused copy clears the clipboard and
        /// any stored copyValue, so a following paste does nothing; a clipboard failure is only
        /// logged.
        /// </summary>
        private void dgAmtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case (char)3:
                    bool isOK = CopyFromAmountContext();
                    if (isOK)
                    {
                        try
                        {
                            Clipboard.Clear();
                            copyValue = null;
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex.Message);
                        }
                        
                    }
                    break;
                case (char)22:
                    PasteToAmountContex();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the saving batch form modally; using disposes it when the dialog closes.
        /// </summary>
        private void btnSavingTranser_Click(object sender, EventArgs e)
        {            
           using(Obdevan.Telralin.BatchClient.SavingAccount.Forms.SavingBatchForm form = new Obdevan.Telralin.BatchClient.SavingAccount.Forms.SavingBatchForm())
           {
               form.ShowDialog(this);
           }                                 
        }

        private void btnPensionDownload_Click(object sender, EventArgs e)
        {
            SaveTemplate("批量开立个人养老金专用账户模板", null);
        }

        private void btnCardDownload_Click(object sender, EventArgs e)
        {
            SaveTemplate("批量开立借记卡（账户）模板", null);
        }

        private void btnDepositDownload_Click(object sender, EventArgs e)
        {
            SaveTemplate("批量开存单类账户模板", null);
        }

        private void btnDownOBDEVANTemplate_Click(object sender, EventArgs e)
        {
            SaveTemplate("工行记录模版", null);
        }

        private void btnDownIOTemplate_Click(object sender, EventArgs e)
        {
            // With IsTwoOtherFlag set, the second-generation template is copied but the dialog
            // offers the older template's name as the default file name.
            SaveTemplate(AppSetting.IsTwoOtherFlag ? "兼容工行二代跨行记录模版" : "兼容工行跨行记录模版", AppSetting.IsTwoOtherFlag ? "兼容工行跨行记录模版" : null);
        }

        private void btnDownAmyIOTemplate_Click(object sender, EventArgs e)
        {
            SaveTemplate("兼容军人保障卡工行和跨行记录模版", null);
        }

        private void btnDownloadNewIOTemplate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the named .xls template from AppConstant.TempateFilePath to the place the user
        /// picks, overwriting an existing file. saveFileName, when given, only sets the default
        /// name in the dialog; the source file is always fileName plus ".xls".
        /// </summary>
        private void SaveTemplate(string fileName,string saveFileName)
        {
            string sourceFileName = string.Format("{0}.xls", fileName);
            dlgSave.FileName = string.IsNullOrEmpty(saveFileName) ? fileName : saveFileName;
            dlgSave.Filter = "Excel文件|*.xls|WPS表格|*.et";
            if (dlgSave.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    File.Copy(AppConstant.TempateFilePath + sourceFileName, dlgSave.FileName, true);
                    Obdevan.Telralin.BatchClient.Common.FormUtility.ClientMessageBox.Info(this, "保存成功！");
                }
                catch (Exception ex)
                {
                    // Copy errors, such as a missing template or a target file in use, are shown
                    // as a warning with the exception message.
                    Obdevan.Telralin.BatchClient.Common.FormUtility.ClientMessageBox.Warn(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Shows the sign-check form modally and disposes it on close.
        /// </summary>
        private void mnuSignCheck_Click(object sender, EventArgs e)
        {
            using (var frm = new Obdevan.Telralin.BatchClient.GobalCashManagement.SignCheck.SignCheck())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the bank draft form modally and disposes it on close.
        /// </summary>
        private void mnuBankDraft_Click(object sender, EventArgs e)
        {
            using (var frm = new Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft.BankDraft())
            {
                frm.ShowDialog(this);
            }
        }

    }

}
