/*
 * Drives the amount-entry tab of the main form and its menus. The File menu creates, opens and
 * saves per-agent amount tables, and GenerateFile turns the grid into a send file. The tools menu
 * opens the maintenance, format, return, signing, compression and decoding dialogs.
 * InitAmountTable builds rows from the chosen agent's customers; ValidAmountTableCells checks each
 * cell as it changes, and CheckAmountTable checks the whole grid again before any save or
 * generation. The shared fields isUseTwoOther, curAmtFileName and isAmtFileSaved tie these
 * handlers together: the first is fixed when a table is built and sets note byte limits, the
 * second decides whether Save overwrites or asks for a path, and the third tracks unsaved edits.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Obdevan.Gab.Common.Forms;
using BatchClient.Controller;
using BatchClient.Constant;
using BatchClient.FormConsole;
using BatchClient.FileWriter;
using BatchClient.Forms;
using BatchClient.Forms_Sign;
using BatchClient.TableData;
using NLog;
using Obdevan.Gab.Common;
using Obdevan.Gab.Common.Utility;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Obdevan.Telralin.BatchClient.Common.Presser;
using Obdevan.Gab.Common.Excel;
using System.Xml.Serialization;
using System.Linq;

namespace BatchClient
{
    public partial class MainForm : ImeForm
    {
        #region 全局成员
        private Logger log = LogManager.GetCurrentClassLogger();
        //UNIT TAB PAGE 和 UNIT TAB PAGE 哪个正显示
        private string currentTabName = "tpageUnit";
        #endregion

        // “金额录入” Tab页
        #region 金额录入页面成员

        private string amtUnitAcct = string.Empty;   // 金额录入最终结果用
        /// <summary>
        /// Set false by New and by every non-header pass through ValidAmountTableCells, and set
        /// true again after Save or Save As run; it records only whether the grid has edits since
        /// the last save.
        /// </summary>
        private bool isAmtFileSaved = true;
        /// <summary>
        /// Path of the .bin file the grid was opened from or last saved to. New empties it, which
        /// sends Save through SaveNewFile to ask for a path; a non-empty value makes Save overwrite
        /// that file directly.
        /// </summary>
        private string curAmtFileName = string.Empty;
        #endregion
        /// <summary>
        /// 启动前的数据库健康度检查
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // The update step runs before CheckDBHealth, so the check sees the database after it.
            // A failed check only shows a message, and startup continues.
            Program.AppDBC.UpdateFor0905();
            if (!Program.AppDBC.CheckDBHealth())
            {
                SimpleMessageBox.Info(ZenveRex.AppDBDD.DBDestroyedOrOldMessage);
            }
            // The backup's details are checked once at startup; the instance is dropped right
            // after, so nothing keeps it for later.
            TransferBackUp backup = new TransferBackUp(AppConstant.BACKUP_FILE_FULLPATH);
            backup.CheckDetails();
            backup = null;
            // The transfer-error folder is created only when absent; an existing folder is left as
            // is.
            if (!Directory.Exists(AppConstant.TransferErrorFilePath))
            {
                Directory.CreateDirectory(AppConstant.TransferErrorFilePath);
            }

            // The proxy-flag combo shows each item's Name and returns its Value; SelectedIndex = 0
            // needs Program.AppDRCRFSelectItem to hold at least one item.
            this.cobProxyFlag.DataSource = Program.AppDRCRFSelectItem;
            this.cobProxyFlag.DisplayMember = "Name";
            this.cobProxyFlag.ValueMember = "Value";
            this.cobProxyFlag.SelectedIndex = 0;

            this.isSelectUnitCust = false;
            // Every currency key except the two skipped by name goes into cobCurrency in
            // dictionary order; SelectedIndex = 0 below needs at least one key left, or it throws
            // ArgumentOutOfRangeException.
            foreach (string key in AppSetting.CurrencyDictionary.Keys)
            {
                if (key == "人民币" || key == "港币")
                {
                    continue;
                }
                this.cobCurrency.Items.Add(key);
            }
            this.cobCurrency.SelectedIndex = 0;
            this.InitializeUnitView();
            this.InitializeCustomerView();
            this.cobBankF.SelectedIndex = 0;
            BytesConvert.Str4ToStr2Map();
        }

        #region 工具菜单

        private void maintain_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each modal dialog is disposed once ShowDialog returns, because a form shown with
            // ShowDialog is not disposed when it closes.
            CodeSet md = new CodeSet();
            md.ShowDialog();
            md.Dispose();
            md = null;
        }

        private void fmtMng_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops before opening the format manager when no unit exists; otherwise tmpDataList
            // is refreshed from the database and handed to the dialog.
            if (!Program.AppDBC.IsUnitExist())
            {
                MessageBox.Show("对不起，您没有可用的代理业务编号，请先在\"单位管理\"功能添加！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.UpdateList(Program.AppDBC.FindAllUnitBaseInfo());
            FormatManage fmt_mng = new FormatManage(this.tmpDataList);
            fmt_mng.ShowDialog();
            fmt_mng.Dispose();
            fmt_mng = null;
        }

        private void fmtTrans_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses its own fresh list instead of tmpDataList and empties it after the dialog
            // closes; an empty list stops with the same prompt as the other menu items.
            ArrayList allUnitInfo = Program.AppDBC.FindAllUnitBaseInfo();
            if (allUnitInfo.Count == 0)
            {
                MessageBox.Show("对不起，您没有可用的代理业务编号，请先在\"单位管理\"功能添加！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FormatTransfer ft_mng = new FormatTransfer(allUnitInfo);
            ft_mng.ShowDialog();
            ft_mng.Dispose();
            ft_mng = null;

            allUnitInfo.Clear();
        }

        private void return_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // tmpDataList is refreshed before its count is tested, so the check reflects the
            // database now rather than an earlier list.
            this.UpdateList(Program.AppDBC.FindAllUnitBaseInfo());
            if (this.tmpDataList.Count == 0)
            {
                MessageBox.Show("对不起，您没有可用的代理业务编号，请先在\"单位管理\"功能添加！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ReturnDeal rtn = new ReturnDeal(this.tmpDataList);
            rtn.ShowDialog();
        }

        private void dataSign_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sign dialog opens only when the user answers OK to the key prompt.
            if (MessageBox.Show(this, "请插入USBKey或者IC卡！", string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                SignForm sign = new SignForm();
                // The empty do-while reopens the same SignForm for as long as it closes with
                // DialogResult.No; any other result ends the loop, and the form is disposed.
                do
                {
                }
                while (sign.ShowDialog() == DialogResult.No);
                sign.Dispose();
                sign = null;
            }
        }

        private void filePress_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file-press and decode dialogs are both modal to this form and disposed after
            // closing.
            PressForm previewform = new PressForm();
            previewform.ShowDialog(this);
            previewform.Dispose();
            previewform = null;
        }

        private void decrypt_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            DecodeForm previewform = new DecodeForm();
            previewform.ShowDialog(this);
            previewform.Dispose();
            previewform = null;
        }
        #endregion

        #region 文件菜单
        private void new_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // File > New acts only while the amount tab is selected; on other tabs this click does
            // nothing.
            if (this.tabControl1.SelectedTab.Name == "tpageAmt")    // 金额录入
            {
                // The save prompt appears only when a table is already shown. OK runs the full
                // Save handler, including its validation, before a new table can replace the grid.
                if (this.amtUpPanel.Visible && MessageBox.Show(this, "是否要保存当前的金额录入记录？", string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.save_toolStripMenuItem_Click(sender, e);
                    this.Text = "ICBC批量代理业务数据传输系统客户端";
                }

                // tmpDataList must hold at least one unit after the refresh; otherwise New stops
                // after a prompt and the grid stays as it was.
                this.UpdateList(Program.AppDBC.FindAllUnitBaseInfo());
                if (this.tmpDataList.Count == 0)
                {
                    MessageBox.Show("对不起，您没有可用的代理业务编号，请先在\"单位管理\"功能添加！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string strAgentNo = string.Empty;
                AgentForm agent = new AgentForm(this.tmpDataList);
                // Only an OK from AgentForm changes state: the panels become visible, the table is
                // marked unsaved and detached from any file, and the grid is rebuilt for the
                // chosen agent number. Cancel leaves everything unchanged.
                if (agent.ShowDialog() == DialogResult.OK)
                {
                    this.amtUpPanel.Visible = true;
                    this.amtCenterPan.Visible = true;
                    this.amtDownPanel.Visible = true;
                    this.isAmtFileSaved = false;
                    this.curAmtFileName = "";                    
                    strAgentNo = agent.AgentNo;
                    agent.Dispose();
                    ZenveRex.UnitInfo unitInfo = Program.AppDBC.FindUnitBaseInfo(strAgentNo);
                    this.lblAmountAgentNo.Text = strAgentNo;
                    // When the agent number is not found, the label still shows it, but
                    // InitAmountTable is skipped and the grid keeps its earlier rows.
                    if (unitInfo != null)
                    {
                        this.InitAmountTable(unitInfo);
                    }
                }
            }
        }

        private void open_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open also acts only on the amount tab. It reads a .bin table and passes it, with the
            // proxy number stored in the file, to SetAmountTable.
            if (this.tabControl1.SelectedTab.Name == "tpageAmt")    // 金额录入
            {
                this.pnt_openFileDlg.RestoreDirectory = true;
                this.pnt_openFileDlg.Filter = "批量代理送银行指令文件(*.bin)|*.bin";
                this.pnt_openFileDlg.FileName = string.Empty;
                if (this.pnt_openFileDlg.ShowDialog(this) == DialogResult.OK)
                {
                    string dataFileFullPath = this.pnt_openFileDlg.FileName;
                    if (!FileController.IsFileExisted(dataFileFullPath))
                    {
                        SimpleMessageBox.Info("请选择正确的文件！");
                    }
                    AmountTable amt = new AmountTable();

                    // A file that fails to read ends the handler with the panels and the current
                    // file name unchanged.
                    if (!amt.ReadFromBinFile(dataFileFullPath))
                    {
                        return;
                    }
                    string proxyNO = amt.ProxyNumber;          //用于切换 柜面：业务编号 信息
                    SetAmountTable(proxyNO, amt);   //添加应有的柜面信息

                    //显示
                    this.amtDownPanel.Visible = true;
                    this.amtCenterPan.Visible = true;
                    this.amtUpPanel.Visible = true;
                    // The opened path becomes curAmtFileName, so a later Save overwrites this file
                    // without a dialog; the title shows the path too.
                    this.curAmtFileName = dataFileFullPath;
                    this.Text = "ICBC批量代理业务数据传输系统客户端 " + this.curAmtFileName;
                }
            }
        }

        /// <summary>
        /// Asks for a .bin path and writes amt there. On success that path becomes curAmtFileName
        /// and the title, so the next Save writes in place; a cancelled dialog or a failed write
        /// leaves curAmtFileName as it was.
        /// </summary>
        private void SaveNewFile(AmountTable amt)
        {
            string strAgentNo;

            strAgentNo = this.lblAmountAgentNo.Text;

            string proxyNO = Obdevan.Telralin.BatchClient.Common.AppEnvironment.GetSendID(strAgentNo, this.isUseTwoOther);
            this.amtSaveFileDlg.RestoreDirectory = true;
            this.amtSaveFileDlg.FileName = proxyNO;
            this.amtSaveFileDlg.Filter = "批量代理送银行指令文件(*.bin)|*.bin";
            this.amtSaveFileDlg.FileName = string.Empty;
            if (this.amtSaveFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = this.amtSaveFileDlg.FileName;
                if (amt.WriteToFile(fileName))
                {
                    this.curAmtFileName = fileName;
                    MessageBox.Show("保存文件成功。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Text = "ICBC批量代理业务数据传输系统客户端 " + this.curAmtFileName;
                    return;
                }
                MessageBox.Show("文件保存失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void save_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab.Name == "tpageAmt")    // 金额录入
            {
                // With no agent number in the label there is no table to save, so the handler
                // returns at once.
                if (string.IsNullOrEmpty(lblAmountAgentNo.Text)) return;

                // EndEdit commits a cell still being typed in, so CheckAmountTable and
                // GetAmountTable read that value rather than the last committed one.
                dgAmtInput.EndEdit();
                long emptyAmoutCount, emptyNameCount;
                // A row that fails validation stops the save, with the bad cell selected; the
                // empty-amount and empty-name counts are not used here.
                if (!this.CheckAmountTable(out emptyAmoutCount, out emptyNameCount))
                {
                    return;
                }

                AmountTable amt = GetAmountTable(lblAmountAgentNo.Text, true);
                // An empty curAmtFileName, as after New, goes through the save dialog; otherwise
                // the known file is overwritten.
                if (string.IsNullOrEmpty(this.curAmtFileName))
                {
                    this.SaveNewFile(amt);
                }
                else if (amt.WriteToFile(this.curAmtFileName))
                {
                    MessageBox.Show("保存文件成功。", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("文件保存失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                amt.Clear();
                isAmtFileSaved = true;
            }
        }

        private void saveAs_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab.Name == "tpageAmt")    // 金额录入
            {
                // Save As runs the same checks as Save but always asks for a path through
                // SaveNewFile, even when curAmtFileName is already set.
                if (string.IsNullOrEmpty(lblAmountAgentNo.Text)) return;

                dgAmtInput.EndEdit();
                long emptyAmoutCount, emptyNameCount;
                if (!this.CheckAmountTable(out emptyAmoutCount, out emptyNameCount))
                {
                    return;
                }
                AmountTable amt = GetAmountTable(lblAmountAgentNo.Text, true);
                this.SaveNewFile(amt);
                amt.Clear();
                this.isAmtFileSaved = true;
            }
        }

        private void exit_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both exit commands ask for confirmation first; Close runs only on OK.
            if (MessageBox.Show(this, "您确认要退出系统吗？", string.Empty,
            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Close();
            }
        }

        private void mu_exit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "您确认要退出系统吗？", string.Empty,
            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Close();
            }
        }
        #endregion

        #region 帮助菜单
        private void about_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.Show();
        }
        #endregion

        #region 单位账号设置Tab页面

        /// <summary>
        /// The unit-account tab buttons forward directly to AddUnit, ModifyUnit, DeleteUnit and
        /// ResetUnitInput.
        /// </summary>
        private void btnUnitAdd_Click(object sender, EventArgs e)
        {
            this.AddUnit();
        }

        private void btnUnitModify_Click(object sender, EventArgs e)
        {
            this.ModifyUnit();
        }

        private void btnUnitDelete_Click(object sender, EventArgs e)
        {
            this.DeleteUnit();
        }

        private void btnUnitCancel_Click(object sender, EventArgs e)
        {
            this.ResetUnitInput();
        }

        #endregion

        #region 金额录入函数

        /// <summary>
        /// Empties the grid and both agent labels; with lblAmountAgentNo empty, Save and Save As
        /// return at once.
        /// </summary>
        private void ResetAmountTab()
        {
            this.dgAmtInput.Rows.Clear();
            this.lblAmountAgentTp.Text = string.Empty;
            this.lblAmountAgentNo.Text = string.Empty;
        }

        private void InitAmountTable(ZenveRex.UnitInfo uinfo)
        {
            // Sort glyphs on columns 0, 3 and 4 are cleared, so the freshly loaded rows are not
            // shown as sorted.
            this.dgAmtInput.Columns[0].HeaderCell.SortGlyphDirection = SortOrder.None;
            this.dgAmtInput.Columns[3].HeaderCell.SortGlyphDirection = SortOrder.None;
            this.dgAmtInput.Columns[4].HeaderCell.SortGlyphDirection = SortOrder.None;

            // amtUnitAcct takes the unit account of the table being built.
            this.amtUnitAcct = uinfo.UnitAccount;
            this.lblAmountAgentTp.Text = uinfo.AgentTp;
            this.dgAmtInput.Rows.Clear();

            // An AgentTp that parses as a number of at least 100 enables the summary field: "100"
            // or "205" enable it. "99" or a non-numeric value leave the field in whatever state it
            // already had, since there is no else branch.
            if (long.TryParse(uinfo.AgentTp, out long agentTp) && agentTp >= 100)
            {
                this.txtIntSummary.Enabled = true;
                this.labelIntSummary.Enabled = true;
            }

            string currencyHeaderFormat = "金额({0})";
            // The amount column header shows the dictionary value for the unit's account currency,
            // so a value V gives 金额(V); a currency missing from AppSetting.CurrencyDictionary
            // throws KeyNotFoundException.
            this.dgAmtInput.Columns["AmtMoeny"].HeaderText = string.Format(currencyHeaderFormat,
                AppSetting.CurrencyDictionary[uinfo.AccountCurrency]);

            ArrayList CustomerInfos = Program.AppDBC.GetAllCustomersInfo(uinfo.AgentNo);
            //应支持两条及两条以上地址的服务；如果有员工选为跨行账号导致2条地址，要将第三项改为跨行结构；
            this.isUseTwoOther = false;
            // A customer without an account is skipped. When the two-other flag is set, any
            // non-OBDEVAN customer switches the whole table to the two-other structure.
            if (CustomerInfos.Count > 0)
            {
                foreach (ZenveRex.CustomerInfo cinfo in CustomerInfos)
                {
                    if (cinfo.Account.Length > 0)
                    {
                        this.InitAmountTableRow(cinfo);
                        //应支持两条及两条以上地址的服务；如果有员工选为跨行账号导致2条地址，则为是否存在跨行账号；
                        //存在跨行账号，要将第三项改为跨行结构；
                        if (AppSetting.IsTwoOtherFlag)
                        {
                            if (!cinfo.IsObdevan)
                            {
                                this.isUseTwoOther = true;
                            }
                        }
                    }
                }
                //应支持两条及两条以上地址的服务；如果有员工选为跨行账号导致2条地址，兼容老数据
                if (AppSetting.IsTwoOtherFlag)
                {
                    // This second pass covers every customer, including those without an account.
                    // It warns about the first customer with IsObdevan false whose business type
                    // is not in the current BusinessTypeArray; break limits this to one message
                    // even when several customers are affected.
                    foreach (ZenveRex.CustomerInfo cinfo in CustomerInfos)
                    {
                        if (!cinfo.IsObdevan)
                        {
                            BusinessTypeArray businessType = Program.GetAppBusinessType(AppSetting.IsTwoOtherFlag);
                            if (!businessType.ExistBusinessType(cinfo.BusinessType))
                            {
                                MessageBox.Show(string.Format("业务种类已升级，请在“员工/客户管理页”重新设置员工/客户(编号{0})的业务种类，否则无法生成送银行文件",
                                cinfo.ID), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        }
                    }
                }
                // The customer list is emptied once the rows are built; the grid holds the copied
                // values.
                CustomerInfos.Clear();
                // With at least one row, editing starts in column 4 of the first row, the first of
                // the two cells InitAmountTableRow adds empty.
                if (this.dgAmtInput.Rows.Count > 0)
                {
                    this.dgAmtInput.CurrentCell = this.dgAmtInput.Rows[0].Cells[4];
                    this.dgAmtInput.BeginEdit(false);
                }
            }
        }

        private void InitAmountTableRow(ZenveRex.CustomerInfo cinfo)
        {
            // Mono raises CellValueChanged for the cells of an added row; a loaded row is no edit.
            this.isAmountCellChangedByCode = true;
            // Cells are given in column order: ID, name, account, the bank flag (BankFlag.OBDEVAN
            // or Other, chosen by IsObdevan), then two empty input cells.
            this.dgAmtInput.Rows.Add(
                cinfo.ID,
                cinfo.Name,
                cinfo.Account,
                cinfo.IsObdevan ? AppConstant.BankFlag.OBDEVAN : AppConstant.BankFlag.Other,
                string.Empty,
                string.Empty
                );
            // The flag is lowered right after Add, so it covers only the cells of this one row.
            this.isAmountCellChangedByCode = false;
        }

        /// <summary>
        /// Walks the rows in order and returns false at the first problem, after showing a message
        /// and selecting the bad cell. On true, the out values count rows with an empty amount and
        /// rows with an empty name. Both counts start at zero, so they are defined even when the
        /// walk stops early.
        /// </summary>
        private bool CheckAmountTable(out long emptyAmoutCount, out long emptyNameCount)
        {
            emptyAmoutCount = 0;
            emptyNameCount = 0;
            for (int i = 0; i < this.dgAmtInput.Rows.Count; i++)
            {
                DataGridViewRow row = this.dgAmtInput.Rows[i];
                // A null or blank amount is counted as empty and then checked as "0", so an empty
                // row passes the amount rules.
                string cellText = row.Cells["AmtMoeny"].Value == null ? string.Empty : row.Cells["AmtMoeny"].Value.ToString().Trim();
                if (cellText.Length == 0)
                {
                    ++emptyAmoutCount;
                    cellText = "0";
                }
                // double.TryParse with its default styles accepts the group separators that
                // ValidAmountTableCells writes with N2, so "1,234.50" parses; a lone "." is
                // rejected explicitly.
                if (!double.TryParse(cellText, out double amt) || cellText == ".")
                {
                    MessageBox.Show("您第" + (i + 1) + "行输入的金额有误,请重新输入！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.dgAmtInput["AmtMoeny", i].Selected = true;
                    return false;
                }
                else
                {
                    // The amount is rounded to two decimals and the dot removed to get fen: 1234.5
                    // becomes "1234.50", then "123450". The cap of 10000000000 fen is
                    // 100,000,000.00, so 99999999.99 passes and 100000000 fails.
                    string amtInFen = amt.ToString("F2").Replace(".", string.Empty);
                    if (long.Parse(amtInFen) >= 10000000000)
                    {
                        MessageBox.Show("您第" + (i + 1) + "行输入的金额必须小于1亿,请重新输入！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.dgAmtInput["AmtMoeny", i].Selected = true;
                        return false;
                    }
                    //日元账号不能挂角分
                    ZenveRex.UnitInfo uinfo = Program.AppDBC.FindUnitAllInfo(this.lblAmountAgentNo.Text);
                    if (uinfo.AccountCurrency == "日元")
                    {
                        string curFen = string.Empty;
                        int indexDot = cellText.IndexOf('.');
                        // For a yen account, any digits after the first dot must be exactly "00":
                        // "500.00" and "500." pass, while "500.5" and "500.0" fail. Because edits
                        // are reformatted with N2, a typed "500.5" arrives here as "500.50" and
                        // fails.
                        if (indexDot >= 0 && indexDot + 1 < cellText.Length)
                        {
                            curFen = cellText.Substring(indexDot + 1);
                            if (curFen != "00")
                            {
                                MessageBox.Show("单位代理业务账户币种为“日元”时，您第" + (i + 1) + "行输入的金额角分位必须都为0，请重新输入！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.dgAmtInput["AmtMoeny", i].Selected = true;
                                return false;
                            }
                        }
                    }

                    string curAmtNote = row.Cells["AmtNotes"].Value == null ? string.Empty : row.Cells["AmtNotes"].Value.ToString().Trim();
                    string curBankFlag = row.Cells["bankFlag"].Value == null ? string.Empty : row.Cells["bankFlag"].Value.ToString().Trim();
                    // The note byte limit depends on the row's bank flag: "1" allows 60 bytes and
                    // any other value 12. A two-other table raises the limit to 120 for every row,
                    // and the label text names the case in the message.
                    long length = curBankFlag == "1" ? 60 : 12;
                    string text = curBankFlag == "1" ? "跨行账号" : "工行账号";

                    if (this.isUseTwoOther)
                    {
                        length = 120;
                        text = "跨行结构";
                    }
                    // Length is measured by ByteTool.getBytesCount in bytes, not characters.
                    if (ByteTool.getBytesCount(curAmtNote) > length)
                    {
                        string strError = "您第{0}行输入的{1}备注不能超过{2}个字节，请重新输入。";
                        ClientMessageBox.Info(string.Format(strError, i + 1, text, length));
                        this.dgAmtInput["AmtNotes", i].Selected = true;
                        return false;
                    }

                    //应支持两条及两条以上地址的服务；如果有员工选为跨行账号导致2条地址，则为是否存在跨行账号；
                    //存在跨行账号，要将第三项改为跨行结构；
                    if (this.isUseTwoOther)
                    {
                        // The supplementary remark is checked only in two-other tables, with a
                        // fixed 120-byte limit.
                        string curBackMark = row.Cells["AmtBackMark"].Value == null ? string.Empty : row.Cells["AmtBackMark"].Value.ToString().Trim();
                        if (ByteTool.getBytesCount(curBackMark) > 120)
                        {
                            string strError = "您第{0}行输入的补充附言不能超过{1}个字节，请重新输入。";
                            ClientMessageBox.Info(string.Format(strError, i + 1, 120));
                            this.dgAmtInput["AmtBackMark", i].Selected = true;
                            return false;
                        }
                    }

                    // An empty name does not fail the check here; it is only counted, and
                    // GenerateFile decides whether it blocks generation.
                    string custName = row.Cells["custNameA"].Value == null ? string.Empty : row.Cells["custNameA"].Value.ToString().Trim();
                    if (custName.Length == 0)
                    {
                        ++emptyNameCount;
                    }
                }
            }
            return true;
        }

        private void GenerateFile()
        {
            // The trimmed summary is limited to 20 bytes before anything else, so an over-long
            // summary stops generation before the unit lookup.
            if (ByteTool.getBytesCount(this.txtIntSummary.Text.Trim()) > 20)
            {
                MessageBox.Show("摘要长度不能超过20个字节。", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string strAgentNo = this.lblAmountAgentNo.Text;
            ZenveRex.UnitInfo uinfo = Program.AppDBC.FindUnitAllInfo(strAgentNo);

            // Index 0 of combCheckName turns name verification on; the field is then passed to
            // both GenerateConsole and SendConsole.
            verifyNameFlag = this.combCheckName.SelectedIndex == 0;

            /*
             * 摘要仅用于单位代发代缴业务
             */
            AppConstant.InterfaceInput.SummaryInput = this.txtIntSummary.Text.Trim();

            // The summary has already been stored in AppConstant.InterfaceInput by this point, so
            // it stays set even when the unit is missing.
            if (uinfo == null)
            {

                // 应用程序错误
                SimpleMessageBox.Warn(string.Format(AgentNoIsNotExist, strAgentNo));
                return;
            }

            long emptyAmoutCount, emptyNameCount;
            if (!this.CheckAmountTable(out emptyAmoutCount, out emptyNameCount))
            {
                return;
            }

            // Generation needs at least one row with an amount: 5 rows with 5 empty amounts stop
            // here, and an empty grid stops too, since 0 >= 0.
            if (emptyAmoutCount >= (long)this.dgAmtInput.Rows.Count)
            {
                MessageBox.Show("您没有录入任何的金额信息，不能生成送银行数据文件！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Blank names block generation only while name verification is on.
            if (this.verifyNameFlag && emptyNameCount > 0)
            {
                MessageBox.Show(
                "由于银行端要为您进行户名核对，因此请保证所有记录均输入正确户名。现在有户名为空的记录，请检查！",
                string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Rows with an empty amount are left out of the file after the user confirms their
            // count; for example, 2 empty rows out of 10 give a prompt for 2 records.
            if (emptyAmoutCount != 0)
            {
                string hdInfo = "共有{0}条指令金额为空的记录将不提交，确认生成送银行数据文件？";
                if (ClientMessageBox.Select(this, string.Format(hdInfo, emptyAmoutCount)) != DialogResult.OK)
                {
                    return;
                }
            }

            AmountTable amt = GetAmountTable(strAgentNo, false);

            GenerateConsole gen = new GenerateConsole(amt, uinfo, verifyNameFlag, isUseTwoOther);
            // After Excute succeeds, its ObdevanList, OtherList, TwoOtherList and Gather totals
            // feed the checks and the file write below; a false result ends generation.
            if (!gen.Excute())
            {
                return;
            }
            // A non-empty Program.strCheckBussinessType, read after Excute, holds a warning that
            // stops generation.
            if (!Program.strCheckBussinessType.Equals(string.Empty))
            {
                SimpleMessageBox.Warn(Program.strCheckBussinessType);
                return;
            }


            // The user re-enters the total amount and count, and both must equal Gather's combined
            // sums and counts. For example, an entry of 1,500.00 over 3 records passes against
            // sums of 1,000.00 + 500.00 and counts of 2 + 1.
            VerifyAmountForm verify = new VerifyAmountForm(AppSetting.CurrencyDictionary[uinfo.AccountCurrency]);
            if (verify.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            if (gen.Gather.SumOfOBDEVAN + gen.Gather.SumOfOther != verify.Amount
            || gen.Gather.CountOfOBDEVAN + gen.Gather.CountOfOther != verify.Count)
            {
                // On a mismatch, the computed and the re-entered totals are shown together,
                // amounts formatted N2, and generation stops.
                string strFormat = "{0}\n{1}\n{2}";
                string enteredTotals = string.Format(FormMessage.MainFormParamMessage1,
                    (gen.Gather.SumOfOBDEVAN + gen.Gather.SumOfOther).ToString("N2"),
                    gen.Gather.CountOfOBDEVAN + gen.Gather.CountOfOther);
                string verifiedTotals = string.Format(FormMessage.MainFormParamMessage2,
                    verify.Amount.ToString("N2"), verify.Count);
                SimpleMessageBox.Info(string.Format(strFormat, FormMessage.MainFormMessage6, enteredTotals, verifiedTotals));
                amt.Clear();
                return;
            }
            verify.Dispose();

            // Index 1 of cboStipend sets the voice-transfer flag passed to SendConsole.
            bool voiceTransFlag = (cboStipend.SelectedIndex == 1);
            SendConsole sendeWage = new SendConsole(uinfo, verifyNameFlag, voiceTransFlag);

            // A new dialog replaces amtSaveFileDlg, and its CreatePrompt and Title stay set when
            // SaveNewFile later reuses the field.
            this.amtSaveFileDlg = new SaveFileDialog();
            // The suggested file name is the send ID built from the agent number and the two-other
            // mode.
            string sendID = Obdevan.Telralin.BatchClient.Common.AppEnvironment.GetSendID(strAgentNo, this.isUseTwoOther);

            this.amtSaveFileDlg.FileName = sendID;
            this.amtSaveFileDlg.CreatePrompt = true;
            this.amtSaveFileDlg.RestoreDirectory = true;
            this.amtSaveFileDlg.Title = "请选择送银行文件的路径";
            // Send-method index 0 offers .sgn files and any other index .zip; the same index is
            // passed to WagePressBuilder.BuildPresser below.
            if (this.combSendMethod.SelectedIndex == 0)
            {
                this.amtSaveFileDlg.Filter = "签名送银行文件(*.sgn)|*.sgn";
            }
            else
            {
                this.amtSaveFileDlg.Filter = "压缩送银行文件(*.zip)|*.zip";
            }

            if (this.amtSaveFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                string sendFileFullPath = this.amtSaveFileDlg.FileName;
                string sendFileNoExtension = FileController.ParseFileNameNoExtension(sendFileFullPath);
                string sendFilePath = FileController.ParseFileFullPath(sendFileFullPath);
                // The plain-text data is written first, under the chosen base name with a .txt
                // extension, in the folder that ParseFileFullPath returns; the presser then works
                // from this file.
                string tempFile = sendFilePath + sendFileNoExtension + ".txt";

                if (sendeWage.Generate(tempFile, gen.ObdevanList, gen.OtherList, gen.TwoOtherList, gen.Gather, this.isUseTwoOther, this.isSimple))
                {
                    // pressError starts true and becomes false on any error or on Cancel, so true
                    // here means the press succeeded.
                    bool pressError = true;
                    IPresser pressWage = new WagePressBuilder().BuildPresser(this.combSendMethod.SelectedIndex);
                    PressResult pressResult = pressWage.Press(tempFile);
                    // Errors other than Cancel are reported with the presser's own message.
                    if (pressResult.Error != PressError.None && pressResult.Error != PressError.Cancel)
                    {
                        ClientMessageBox.Warn(this, pressResult.Message);
                        pressError = false;
                    }
                    // Cancel also counts as a failure here, so the temporary file is
                    // removed without a message.
                    if (pressResult.Error == PressError.Cancel)
                    {
                        pressError = false;
                    }

                    string cleartxt = string.Empty;
                    // On success the text file is copied to a print-only name (the base name plus
                    // a suffix), replacing any older copy, and the temporary .txt is deleted. The
                    // result form then receives the presser's output files and that copy.
                    if (pressError)
                    {
                        cleartxt = sendFilePath + sendFileNoExtension + "__(明文文件仅供打印，不上传银行).txt";
                        FileController.DeleteFile(cleartxt);
                        FileController.Copy(tempFile, cleartxt);
                        FileController.DeleteFile(tempFile);
                        SimpleMessageBox.Info("生成送银行文件已成功！");
                        using (SendResultForm form = new SendResultForm(gen.Gather, pressError ? pressWage.OutFiles : string.Empty, string.IsNullOrEmpty(cleartxt) ? tempFile : cleartxt, string.Empty, uinfo))
                        {
                            form.ShowDialog(this);
                        }
                    }
                    else
                    {
                        //删除指令文件
                        FileController.DeleteFile(tempFile);
                    }
                }
                else
                {
                    // A false result from SendConsole.Generate is reported as a failed save, and
                    // no temporary-file handling follows.
                    MessageBox.Show("文件保存失败！", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // amt is cleared after the path dialog whether the user picked a path or cancelled.
            amt.Clear();
        }
        /// <summary>
        /// 单个单元格校验
        /// </summary>
        /// <param name="e"></param>
        private void ValidAmountTableCells(DataGridViewCellEventArgs e)
        {
            // Header-row events (RowIndex -1) are ignored; any other call marks the table unsaved,
            // even if the value ends up unchanged.
            if (e.RowIndex == -1) return;
            this.isAmtFileSaved = false;

            // A null or blank value is set to string.Empty, and RefreshEdit pushes it into an open
            // editor; no further checks run.
            if (this.dgAmtInput[e.ColumnIndex, e.RowIndex].Value == null ||
            this.dgAmtInput[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length == 0)
            {
                this.dgAmtInput[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                this.dgAmtInput.RefreshEdit();
                return;
            }

            if (dgAmtInput.Columns[e.ColumnIndex].Name == "AmtMoeny")
            {
                string amt = dgAmtInput[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                // Amounts are parsed as decimal here, while CheckAmountTable uses double; a value
                // that does not parse is cleared.
                if (!decimal.TryParse(amt, out decimal decAmt))
                {
                    MessageBox.Show("您第" + (e.RowIndex + 1) + "行输入的金额有误,请重新输入！",
                    string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dgAmtInput[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                    this.dgAmtInput.RefreshEdit();
                    return;
                }

                // The result of MoneyFormatTool.MoneyInFen is compared with the same 10000000000
                // cap as CheckAmountTable. An over-limit value gets only a message and stays in
                // the cell, so CheckAmountTable rejects it again at save or generation.
                string amtInFen = MoneyFormatTool.MoneyInFen(amt);
                if (long.Parse(amtInFen) >= 10000000000)
                {
                    MessageBox.Show("您第" + (e.RowIndex + 1) + "行输入的金额必须小于1亿,请确认！",
                    string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // A negative amount is cleared, without a RefreshEdit call.
                if (decAmt < 0M)
                {
                    MessageBox.Show("您第" + (e.RowIndex + 1) + "行输入的金额有误,请重新输入！",
                    string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dgAmtInput[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                    return;
                }
                // Valid amounts are rewritten with N2, so 1234.5 becomes 1,234.50 with the current
                // culture's separators.
                dgAmtInput[e.ColumnIndex, e.RowIndex].Value = decAmt.ToString("N2");
                return;
            }

            // Note limits repeat CheckAmountTable's: 60 bytes for bank flag "1", 12 otherwise, and
            // 120 in two-other tables. An over-long note gets only a message and stays in the
            // cell; a note that fits is trimmed, with tabs turned into spaces.
            if (dgAmtInput.Columns[e.ColumnIndex].Name == "AmtNotes")
            {
                if (dgAmtInput[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    string note = dgAmtInput[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                    string curBankFlag = dgAmtInput["bankFlag", e.RowIndex].Value.ToString().Trim();
                    long length = curBankFlag == "1" ? 60 : 12;
                    string text = curBankFlag == "1" ? "跨行账号" : "工行账号";
                    if (this.isUseTwoOther)
                    {
                        length = 120;
                        text = "跨行结构";
                    }

                    if (ByteTool.getBytesCount(note) > length)
                    {
                        string strError = "您第{0}行输入的{1}备注不能超过{2}个字节，请重新输入。";
                        ClientMessageBox.Info(string.Format(strError, e.RowIndex + 1, text, length));
                        return;
                    }
                    dgAmtInput[e.ColumnIndex, e.RowIndex].Value = note.Replace('\t', ' ');
                }
                return;
            }
            else if (dgAmtInput.Columns[e.ColumnIndex].Name == "AmtBackMark")
            {
                // The remark is checked only in two-other tables, here with
                // AppConstant.AppEncoding.GetByteCount. Within 120 bytes it is trimmed and tabs
                // become spaces; in other tables the cell is left untouched.
                if (dgAmtInput[e.ColumnIndex, e.RowIndex].Value != null && this.isUseTwoOther)
                {
                    string strTwoOtherAmt = dgAmtInput[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                    if (AppConstant.AppEncoding.GetByteCount(strTwoOtherAmt) > 120)
                    {
                        string strError = "您第{0}行输入的补充附言不能超过{1}个字节，请重新输入。";
                        ClientMessageBox.Info(string.Format(strError, e.RowIndex + 1, 120));
                        return;
                    }
                    dgAmtInput[e.ColumnIndex, e.RowIndex].Value = strTwoOtherAmt.Replace('\t', ' ');
                }
            }
        }

        #endregion

        #region 金额录入Tab中的下拉菜单项处理

        /// <summary>
        /// The previous list is emptied before the new one is stored, so anything still holding the
        /// old ArrayList, such as a dialog given tmpDataList earlier, sees it empty. The new list
        /// is kept by reference, not copied.
        /// </summary>
        private void UpdateList(ArrayList list)
        {
            if (this.tmpDataList != null)
            {
                this.tmpDataList.Clear();
            }
            this.tmpDataList = list;
        }

        #endregion

    }
}
