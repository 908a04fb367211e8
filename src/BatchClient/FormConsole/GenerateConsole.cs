/*
 * Turns the payment records of an AmountTable for one unit into platform record lists. Excute
 * first runs IsAllCustomersValid, which checks records in table order against the customer store
 * and the unit settings and stops with a warning box at the first problem. It then starts
 * ShowBarDialog on a background thread through the delegate's BeginInvoke. Meanwhile
 * GenerateRecords, on the calling thread, sorts records into ObdevanList, OtherList or
 * TwoOtherList with serial numbers and fills Gather with totals. Validation sets the static
 * AppConstant.Is19_9Found, which AddOBDEVANList reads, so it must run before generation. The two
 * threads share barForm, and a second Excute call appends to the same lists.
 */
using System;
using System.Collections;

using BatchClient.TableData;
using BatchClient.Constant;
using BatchClient.CustomerData;

using ZenveRex;
using Obdevan.Gab.Common.Forms;

namespace BatchClient.FormConsole
{
    /// <summary>
    /// 生成平台记录
    /// </summary>
    class GenerateConsole
    {
        /// <summary>
        /// Stays empty until Excute has run generation. After a run that stopped early it holds
        /// only the records processed before the stop.
        /// </summary>
        public ArrayList ObdevanList
        {
            get { return obdevanList; }
        }

        public ArrayList OtherList
        {
            get { return otherList; }
        }

        public ArrayList TwoOtherList
        {
            get { return twoOtherList; }
        }

        /// <summary>
        /// Filled by GenerateGatherInfo even when generation stops early, so its totals then cover
        /// only the records counted before the stop.
        /// </summary>
        public GatherInfo Gather
        {
            get { return gather; }
        }

        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// {0} is the record account and {1} is the unit's agent number.
        /// </summary>
        private readonly static string missCustomerMsg = "账号为{0}的用户已不在代理编号为{1}的列表中，请重新填加！或将此记录删除。";

        // 平台跨行业务19位新客户改造，修改提示文字
        private readonly static string customerPrtclNullMsg = "定期贷记的跨行客户(账号为{0})，协议书号应为空。";
        private readonly static string customerPrtcNotlNullMsg = "定期借记的跨行客户(账号为{0})，协议书号不能为空。";
        private readonly static string busiTpNotAllSameMsg = "要求客户信息中，所有跨行账户的业务种类必须一致。请检查";
        private readonly static string fillBankNumberMsg = "有跨行数据，请在单位信息管理中填写单位的本行行号。";
        private readonly static string fillProxyAccountNameMsg = "有跨行数据，请在单位信息管理中填写单位的代理业务账户名称";
        private readonly static string fillProxyTypeMsg = "有工行数据，请在单位信息管理中填写单位的代理业务种类";

        /// <summary>
        /// Holds the business type of the first non-empty cross-bank customer. It is never reset,
        /// so a later Excute on the same instance compares against the earlier value.
        /// </summary>
        private string existedBusiTp = string.Empty;

        private AmountTable amountTable;
        private UnitInfo currentUnit;

        // 初始化
        private ArrayList obdevanList = new ArrayList();
        private ArrayList otherList = new ArrayList();
        private ArrayList twoOtherList = new ArrayList();

        private GatherInfo gather = new GatherInfo();

        private bool isCheckName;
        private bool isTwoOther;

        /// <summary>
        /// Written by ShowBarDialog on the background thread and read by GenerateRecords on the
        /// calling thread; null means there is no dialog to update.
        /// </summary>
        private ProgressForm barForm;
        private delegate void ShowProgressBarMethod(int total);
        private ShowProgressBarMethod showProgressBarMethod;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="table">记录表</param>
        /// <param name="info">单位信息</param>
        /// <param name="check">是否检查单位名</param>
        public GenerateConsole(AmountTable table, UnitInfo info, bool check,bool isTwoOther)
        {
            amountTable = table;
            currentUnit = info;
            isCheckName = check;
            this.isTwoOther = isTwoOther;

            // BeginInvoke on this delegate runs ShowBarDialog on a thread-pool thread, which lets
            // the dialog show while records are generated.
            showProgressBarMethod = new ShowProgressBarMethod(ShowBarDialog);
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <returns>执行是否成功</returns>
        public bool Excute() {
            // The validation has already shown its own warning, so nothing more is reported here.
            if(!IsAllCustomersValid()) {
                return false;
            }

            // 启动进度条线程
            IAsyncResult result = showProgressBarMethod.BeginInvoke(amountTable.GetCount(),null,null);

            // 生成平台记录
            bool isGen = GenerateRecords();

            // Waits at most 100 × 50 ms = 5 s for the dialog thread to end. The generation result
            // is returned whether or not it ended.
            int i = 0;
            while (!result.IsCompleted && i < 100) {
                i++;
                System.Threading.Thread.Sleep(50);
            }

            return isGen;
        }

        #region 校验
        /// <summary>
        /// 所有的客户信息是否符合
        /// </summary>
        /// <returns></returns>
        private bool IsAllCustomersValid() {
            // 是否存在19位活期账户及19位个人证件账户
            AppConstant.Is19_9Found = false;
            // 判断单位账号是否19位
            if (System.Text.RegularExpressions.Regex.IsMatch(currentUnit.UnitAccount, "^[0-9]{19}-[0-9]{9}$"))
            {
                // 单位账户为19-9位账号
                AppConstant.Is19_9Found = true;
            }

            // For each record, the customer must exist. Records flagged OBDEVAN then need only the
            // unit's AgentTp, and continue skips the cross-bank checks below. Every other record
            // must satisfy the protocol rule, share one business type, and have a unit with
            // BankNumber and ProxyAccountName filled in.
            foreach (AmountRecord rec in amountTable)
            {
                // 是否存在客户
                if (!Program.AppDBC.HasCustomerByAccount(currentUnit.AgentNo, rec.Account))
                {
                    string missCustomerStr = string.Format(missCustomerMsg, rec.Account, currentUnit.AgentNo);
                    SimpleMessageBox.Warn(missCustomerStr);

                    return false;
                }


                // The flag is set only when it is not yet set, the customer account is 19 digits,
                // a hyphen and 9 digits, and the customer IsObdevan. Because the flag is static,
                // it changes how every own-bank record is built later.
                CustomerInfo _cinfo = Program.AppDBC.FindCustomerByAccount(currentUnit.AgentNo, rec.Account);
                // 判断客户账号是否19位
                // 单位账户为19-9位账号
                if (_cinfo != null && !AppConstant.Is19_9Found && System.Text.RegularExpressions.Regex.IsMatch(_cinfo.Account, "^[0-9]{19}-[0-9]{9}$") && _cinfo.IsObdevan)
                {
                    AppConstant.Is19_9Found = true;
                }

                // 本行客户是否选择代理业务种类
                if (rec.BankFlag == AppConstant.BankFlag.OBDEVAN) {
                    if (!string.IsNullOrEmpty(currentUnit.AgentTp)) {
                        continue;
                    }
                    SimpleMessageBox.Warn(fillProxyTypeMsg);
                    return false;
                }

                // 跨行客户校验
                CustomerInfo cinfo = Program.AppDBC.FindCustomerByAccount(currentUnit.AgentNo, rec.Account);
                // DEBIT units require an empty Protocol and LEND units require a filled one; other
                // ProxyFlag values skip both checks.
                if (currentUnit.ProxyFlag == DRCRF.DEBIT && !string.IsNullOrEmpty(cinfo.Protocol))
                {
                    string str = string.Format(customerPrtclNullMsg, rec.Account);
                    SimpleMessageBox.Warn(str);
                    return false;
                }
                else if (currentUnit.ProxyFlag == DRCRF.LEND && string.IsNullOrEmpty(cinfo.Protocol))
                {
                    string str = string.Format(customerPrtcNotlNullMsg, rec.Account);
                    SimpleMessageBox.Warn(str);
                    return false;
                }

                // 检查跨行的业务种类是否相同
                if (string.IsNullOrEmpty(existedBusiTp))
                {
                    existedBusiTp = cinfo.BusinessType;
                }
                else if (!existedBusiTp.Equals(cinfo.BusinessType))
                {
                    SimpleMessageBox.Warn(busiTpNotAllSameMsg);
                    return false;
                }

                // 是否填写行号
                if (string.IsNullOrEmpty(currentUnit.BankNumber)) {
                    SimpleMessageBox.Warn(fillBankNumberMsg);
                    return false;
                }

                // 是否填写代理业务账户名称
                if (string.IsNullOrEmpty(currentUnit.ProxyAccountName)) {
                    SimpleMessageBox.Warn(fillProxyAccountNameMsg);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region record
        /// <summary>
        /// 生成平台记录
        /// </summary>
        /// <returns></returns>
        private bool GenerateRecords()
        {
            // 生成统计数据
            // 是否生成全部记录
            bool isGenerateAllRecord = true;
            // These three variables record only the first customer whose business type is missing
            // from the upgraded list; later customers with the same problem are not named.
            bool setValue = true;
            bool ischeck = true;
            string BussinessType = "";
            // 本行合计
            decimal obdevanAmountSum = 0;
            // 他行合计
            decimal otherAmountSum = 0;
            // 本行笔数
            int obdevanNum = 0;
            // 他行笔数
            int otherNum = 0;
            // 平台序号
            int sn = 1;
            // Cleared at the start of every run so that an old upgrade message is not shown again.
            Program.strCheckBussinessType = "";

            // 50ms检查一次是否完成初始化
            int filecount = 0;
            // Gives the background thread up to 5 s to create the dialog; if the wait runs out,
            // the run goes on without progress updates.
            while (barForm == null && filecount < 100) {
                filecount++;
                System.Threading.Thread.Sleep(50);
            }
            if (filecount == 100) {
                barForm = null;
            }

            foreach (AmountRecord rec in amountTable)
            {
                // Increase(true) is called for each record before it is classified, and
                // Increase(false) is called once when a missing customer stops the run.
                if (barForm != null) {
                    barForm.Increase(true);
                }

                // The amount string passed to every list entry comes from MoneyFormatTool, while
                // the totals below add the raw rec.Amount.
                string minleAmount = MoneyFormatTool.ParseMoneyInFen(rec.Amount);

                // Any flag other than Other, OBDEVAN included, is routed to the own-bank list.
                if (rec.BankFlag != AppConstant.BankFlag.Other)
                {
                    obdevanAmountSum += rec.Amount;
                    obdevanNum++;

                    // 添加到本行记录列表
                    AddOBDEVANList(rec, minleAmount, sn);
                }
                else
                {
                    // 他行记录
                    CustomerInfo cinfo = Program.AppDBC.FindCustomerByAccount(currentUnit.AgentNo, rec.Account);
                    // A missing customer stops the whole run: the loop breaks, later records are
                    // not added, and false is returned, but Gather is still built from the records
                    // counted so far.
                    if (cinfo != null) {
                        otherAmountSum += rec.Amount;
                        otherNum++;

                        if (isTwoOther) {
                            // 检查业务种类是否已升级
                            if (!Program.GetAppBusinessType(isTwoOther).ExistBusinessType(cinfo.BusinessType))
                            {
                                if (ischeck)
                                {
                                    ischeck = false;
                                    setValue = false;
                                    BussinessType = cinfo.ID;
                                }
                            }
                            // 添加到两种他行记录列表
                            AddTwoOtherList(rec, cinfo, minleAmount, sn);
                        } else {
                            // 添加到他行记录列表
                            AddOtherList(rec, cinfo, minleAmount, sn);
                        }
                    } else {
                        string missCustomerStr = string.Format(missCustomerMsg, rec.Account, currentUnit.AgentNo);
                        SimpleMessageBox.Warn(missCustomerStr);
                        log.Warn(missCustomerStr);

                        if (barForm != null) {
                            barForm.Increase(false);
                        }

                        isGenerateAllRecord = false;
                        break;
                    }
                }

                // One counter serves all lists in table order. Example: the third record gets
                // serial 3 whichever list it joins.
                sn++;
            }

            // Totals are stored with AmountUnit.YUAN.
            GenerateGatherInfo(obdevanAmountSum,otherAmountSum,obdevanNum,otherNum);

            // The message names the ID of the first customer whose business type was not found by
            // ExistBusinessType.
            if (!setValue) {
                // 业务种类已升级，请重新设置员工/客户(编号{0})的业务种类
                Program.strCheckBussinessType = string.Format("业务种类已升级，请重新设置员工/客户(编号{0})的业务种类", BussinessType);
            }
            return isGenerateAllRecord;
        }

        /// <summary>
        /// 生成统计信息
        /// </summary>
        /// <param name="obdevanAmt"></param>
        /// <param name="oAmt"></param>
        /// <param name="obdevanNum"></param>
        /// <param name="oNum"></param>
        private void GenerateGatherInfo(decimal obdevanAmt, decimal oAmt, int obdevanNum, int oNum) {
            gather.SetValue(obdevanAmt, oAmt, obdevanNum, oNum, AmountUnit.YUAN);
        }

        /// <summary>
        /// 添加到本行记录列表
        /// </summary>
        /// <param name="rec"></param>
        /// <param name="amount1"></param>
        /// <param name="serial"></param>
        private void AddOBDEVANList(AmountRecord rec, string amount1, int serial) {
            // 根据账户类型添加
            if (AppConstant.Is19_9Found)
            {
                // Once Is19_9Found is set, every own-bank record is built as
                // PersonalizedInfoCustomer, not only those with 19-9 accounts. "X-Y" gives X and
                // Y; an account without a hyphen gives the whole account as bankCcy and an empty
                // personIdenTp.
                string account = rec.Account.Trim();
                string bankCcy = string.Empty;
                string personIdenTp = string.Empty;
                string[] arrays = account.Split('-');

                // Split always yields at least one element; it is empty when the account starts
                // with a hyphen.
                bankCcy = string.IsNullOrEmpty(arrays[0]) ? string.Empty : arrays[0];
                // Accounts with more than one hyphen leave personIdenTp empty.
                if (arrays.Length == 2)
                {
                    personIdenTp = arrays[1];
                }

                // 19-9位账号
                PersonalizedInfoCustomer customer = new PersonalizedInfoCustomer(bankCcy, amount1, rec.Summary, rec.Notes, rec.Name, serial, string.Empty, string.Empty, this.isCheckName, string.Empty, personIdenTp, string.Empty);

                // 添加到本行记录列表
                obdevanList.Add(customer);
            }
            else
            {
                // 根据设置决定是否检查名称
                if (isCheckName)
                {
                    // 校验姓名的客户列表
                    OBDEVANCustomChecked obdevanCustom = new OBDEVANCustomChecked(rec.Account, amount1, rec.Summary, rec.Notes, rec.Name, serial);
                    // 添加到本行记录列表
                    obdevanList.Add(obdevanCustom);
                }
                else
                {
                    // 不校验姓名的客户列表
                    OBDEVANCustomUnChecked obdevanCustom = new OBDEVANCustomUnChecked(rec.Account, amount1, rec.Summary, rec.Notes, serial);
                    // 添加到本行记录列表
                    obdevanList.Add(obdevanCustom);
                }
            }
        }

        /// <summary>
        /// 添加到他行记录列表
        /// </summary>
        /// <param name="rec"></param>
        /// <param name="cinfo"></param>
        /// <param name="amount1"></param>
        /// <param name="serial"></param>
        private void AddOtherList(AmountRecord rec, CustomerInfo cinfo, string amount1, int serial) {
            // Bank number, business type, protocol and address come from the customer record, so
            // cinfo must be non-null; GenerateRecords checks this before calling.
            string bankNumber = cinfo.BankNumber;
            string businessType = cinfo.BusinessType;
            string protocol = cinfo.Protocol;
            // 他行添加客户账户栏位
            string accountAddress = cinfo.AccountAddress;
            OtherCustomer customer = new OtherCustomer(
                rec.Account, amount1, rec.Summary, rec.Notes, rec.Name,
                bankNumber, businessType, protocol, accountAddress, serial, rec.BankFlag);
            // 添加到他行记录列表
            otherList.Add(customer);
        }

        // 添加到两种他行记录列表
        private void AddTwoOtherList(AmountRecord rec, CustomerInfo cinfo, string amount1, int serial) {
            // Unlike AddOtherList, this entry also carries rec.BackMark. When called from
            // GenerateRecords, cinfo is already known to be non-null, so the first branch is not
            // reached from there.
            TwoOtherCustomer customer;
            // 在新系统中，无客户表也可以进行行内批量付款
            if (cinfo == null) {
                customer = new TwoOtherCustomer(
                    rec.Account, amount1, rec.Summary, rec.Notes, rec.BackMark,
                    rec.BankFlag, rec.Name, string.Empty, string.Empty, string.Empty, string.Empty, serial,
                    "", "", "");
            } else {
                customer = new TwoOtherCustomer(
                    rec.Account, amount1, rec.Summary, rec.Notes, rec.BackMark,
                    rec.BankFlag, rec.Name, cinfo.BankNumber, cinfo.BusinessType, cinfo.Protocol, cinfo.AccountAddress, serial,
                    "", "", "");
            }
            // 添加到他行记录列表
            twoOtherList.Add(customer);
        }

        #region 使用进度条处理时的方法
        /// <summary>
        /// 显示进度条对话框
        /// </summary>
        /// <param name="total">总数</param>
        private void ShowBarDialog(int total) {
            // Runs on the background thread. ShowDialog blocks until the dialog closes, and any
            // exception is ignored so that it cannot surface from that thread.
            try {
                barForm = new ProgressForm(total);
                barForm.ShowDialog();
            } catch {
                // 忽略
            }
            // Reset after the dialog closes so that GenerateRecords stops updating a form that is
            // no longer shown.
            barForm = null;
        }

        /// <summary>
        /// 显示进度
        /// </summary>
        /// <param name="total">总数</param>
        private void PerformProgress(int total) {
        }

        #endregion
        #endregion
    }
}
