/*
 * Builds the fixed-width text records of a batch payment file: one detail record per customer and
 * one summary record per batch, in several layouts. The constructor normalises the unit's names
 * and works out direction, proxy-type and business-flag codes from the unit's proxy flag. Every
 * Generate method then joins padded fields through LengthCheck, reading unitInfo, those derived
 * codes and the shared AppConstant.InterfaceInput.SummaryInput. GenerateRecord(Customer) and
 * GenerateOBDEVANSumRecord pick the 9-character or the 34-character agent layouts by the length of
 * AgentNo. businessType is filled by the first suitable detail record and read by the later
 * summary methods, so for those layouts details must be written before the summary.
 */
using System;
using BatchClient.CustomerData;
using BatchClient.Constant;
using Obdevan.Gab.Common.Utility;
using ZenveRex;
using Obdevan.Gab.Common.RecordUtilities;

namespace BatchClient.FileWriter
{
    /// <summary>
    /// One instance serves one unit's batch. Its derived fields are fixed at construction, apart
    /// from businessType, which keeps the first value any detail method stores. Because of that, an
    /// instance reused for a second batch would carry the first batch's business type into the
    /// second batch's summary.
    /// </summary>
    class RecordWriter
    {
        /// <summary>
        /// Source of the agent number, agent type, unit account, bank number and names used in
        /// every record. The constructor may rewrite UnitName and ProxyAccountName held here before
        /// any record is built.
        /// </summary>
        UnitInfo unitInfo;

        /// <summary>
        /// Picks the name-checked or unchecked variant in GenerateRecord(Customer) and
        /// GenerateOBDEVANSumRecord, and picks the "001"/"000" check code in
        /// GenerateNewOBDEVANSumRecord and GeneratePersonlInfoSumRecord.
        /// </summary>
        bool isCheckName;

        /// <summary>
        /// Direction written into detail records. The constructor sets it to the opposite of the
        /// unit's ProxyFlag: LEND when the unit is DEBIT, DEBIT otherwise. Summary records instead
        /// write the unit's own ProxyFlag as a number, so detail and summary direction fields are
        /// not meant to match.
        /// </summary>
        string detailProxyFlag = string.Empty;
        /// <summary>
        /// Proxy type for the OtherCustomer layouts: "20" or "19" by proxy flag, replaced by "080"
        /// when AgentTp is "080". It also widens the account-name field in
        /// GenerateRecord(OtherCustomer) and GenerateOtherSumRecord from 60 to 120.
        /// </summary>
        string otherProxyType = string.Empty;
        /// <summary>
        /// Business flag written into the 5-wide field of the OtherCustomer detail and summary
        /// layouts. It is set together with otherProxyType from the proxy flag, but the "080"
        /// override leaves it unchanged.
        /// </summary>
        string otherBusinessFlag = string.Empty;
        /// <summary>
        /// Empty until a detail method stores a value. GenerateRecord(OtherCustomer) and
        /// GenerateTwoOtherRecord copy the first non-empty customer.BusinessType, and
        /// GenerateSimpleRecord stores "02102". Summary methods read it, so a summary built before
        /// any such detail gets an all-padding business-type field.
        /// </summary>
        string businessType = string.Empty;

        /// <summary>
        /// Holds "1" when the writer is built for stipend payments and is empty otherwise. An empty
        /// value leaves the 21-wide field of the 9-character detail layouts as padding only.
        /// </summary>
        string stipendFlag;//工资标识，工资发放为‘1’；

        /// <summary>
        /// 按直连标准，英文数字字符已去除全角化处理
        /// 故本函数名已失去意义
        /// </summary>
        /// <param name="str"></param>
        /// <param name="maxLength"></param>
        /// <param name="direction"></param>
        /// <param name="pchar"></param>
        /// <returns></returns>
        private string LengthCheck(string str, int maxLength, int direction, char pchar)
        {
            // Every field of every layout passes through here, so a change to ByteTool.lengthCheck
            // changes all record layouts at once. Each record's column offsets rely on each call
            // taking up its stated width. The field comments read direction 0 as left padding and
            // 1 as right padding, so a serial number of 42 in a 6-wide '0'-padded field is meant
            // to read 000042.
            return ByteTool.lengthCheck(str, maxLength, direction, pchar);
        }

        /// <summary>
        /// Does all derivation once, so no Generate method has to check the proxy flag again.
        /// Reading UnitName, ProxyAccountName or AgentTp throws a NullReferenceException here if
        /// any of them is null.
        /// </summary>
        public RecordWriter(UnitInfo units, bool checkName, bool isStipend)
        {
            unitInfo = units;
            isCheckName = checkName;
            // For example, isStipend true gives "1" and false gives an empty string, which the
            // 21-wide stipend field then fills with spaces.
            stipendFlag = isStipend ? "1" : string.Empty;

            // The length guard is needed because indexing [0] on an empty name would throw
            // IndexOutOfRangeException. Only a name whose first character Judger.IsChinese accepts
            // has its spaces removed, so "Acme Ltd" keeps its space while a name starting with a
            // Chinese character loses every space.
            if (unitInfo.UnitName.Length > 0)
            {
                if (Judger.IsChinese(unitInfo.UnitName[0].ToString()))
                {
                    unitInfo.UnitName = unitInfo.UnitName.Replace(" ", string.Empty);
                    // Removes the ideographic (full-width) space, which the ASCII replacement just
                    // above does not match. Both passes are needed to strip mixed spacing.
                    unitInfo.UnitName = unitInfo.UnitName.Replace("　", string.Empty);
                }
            }

            // Same normalisation for the proxy account name, which is the name written into the
            // OtherCustomer, TwoOther, Simple and AgentCollect summary records.
            if (unitInfo.ProxyAccountName.Length > 0)
            {
                if (Judger.IsChinese(unitInfo.ProxyAccountName[0].ToString()))
                {
                    unitInfo.ProxyAccountName = unitInfo.ProxyAccountName.Replace(" ", string.Empty);
                    unitInfo.ProxyAccountName = unitInfo.ProxyAccountName.Replace("　", string.Empty);
                }
            }

            // Every ProxyFlag value other than DEBIT falls into the else branch. A DEBIT unit
            // gives detailProxyFlag LEND, proxy type "20" and business flag "00104"; any other
            // flag gives DEBIT, "19" and "00114".
            if (units.ProxyFlag == DRCRF.DEBIT)
            {
                detailProxyFlag = AppConstant.DRCRF.LEND;
                otherProxyType = "20";
                otherBusinessFlag = "00104";
            }
            else
            {
                detailProxyFlag = AppConstant.DRCRF.DEBIT;
                otherProxyType = "19";
                otherBusinessFlag = "00114";
            }
            //军队零星代发，代发类别必须为080
            if (unitInfo.AgentTp == "080")
            {
                // Placed after the branch so that "080" wins whatever the proxy flag is. The match
                // is exact, so an AgentTp of "80" is not matched. otherBusinessFlag keeps the
                // value chosen above.
                otherProxyType = "080";
            }
        }

        /// <summary>
        /// 生成代发工行纪录
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateRecord(Customer customer)
        {
            // An AgentNo of exactly 9 characters selects the older 9-wide layouts, and any other
            // length selects the 34-wide GenerateNewRecord layouts. The casts throw
            // InvalidCastException when the runtime type of customer does not match the chosen
            // branch, so callers must build the customer type that fits isCheckName and the
            // template.
            if (unitInfo.AgentNo.Length != 9)
            {
                if (isCheckName)
                {
                    return this.GenerateNewRecord((OBDEVANCustomChecked)customer);
                }
                else
                {
                    return this.GenerateNewRecord((OBDEVANCustomUnChecked)customer);
                }
            }
            else
            {
                //女子监狱
                if (AppConstant.TransferTemplate.SelectedIndex == 4 || AppConstant.Is19_9Found)
                {
                    // Checked before isCheckName, so in this case the writer's isCheckName is
                    // ignored and the personalized layout takes its name-check code from the
                    // customer's own IsCheckName. This layout is reached only when AgentNo has 9
                    // characters.
                    return GenerateRecord((PersonalizedInfoCustomer)customer);
                }
                else
                {
                    if (isCheckName)
                    {
                        return GenerateRecord((OBDEVANCustomChecked)customer);
                    }
                    else
                    {
                        return GenerateRecord((OBDEVANCustomUnChecked)customer);
                    }
                }

            }
        }

        /// <summary>
        /// 生成代发工行纪录(校名模板)
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateRecord(OBDEVANCustomChecked customer)
        {
            // Widths add up to 319: 1+9+3+19+1+6+17+17+1+21+1+20+28+12+3+60+100. The debit/credit
            // and amount-yuan fields carry the constant "1". The matching summary writes the
            // record count into the amount-yuan field, so each detail counts as one. The
            // summary-present flag is "1" only when SummaryInput is non-blank after trimming, yet
            // the untrimmed text is what goes into the 20-wide summary field. A null SummaryInput
            // throws on Trim.
            string record;
            record = LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 1, ' ')       //记录标志(1)
                   + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                      //代理总账号(9右补空格)
                   + LengthCheck(unitInfo.AgentTp, 3, 0, '0')                      //代发类别(3左补0)
                   + LengthCheck(customer.Account, 19, 1, ' ')                    //代理维护账号(19右补空格)
                   + LengthCheck("1", 1, 1, ' ')                                   //借贷标志1：借，2：贷(1右补空格)
                   + LengthCheck(customer.SerialNum.ToString("G"), 6, 0, '0')      //交易顺序号(6左补0)
                   + LengthCheck(customer.Amount, 17, 0, '0')                      //其它货币金额(17左补0)
                   + LengthCheck("1", 17, 0, '0')                                  //金额元(17左补0)
                   + LengthCheck(this.detailProxyFlag, 1, 1, ' ')                  //代理方向(1右补空格)
                   + LengthCheck(this.stipendFlag, 21, 1, ' ')                     //工资标志(21右补空格)
                   + LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0')   //摘要有无标识(1右补0)
                   + LengthCheck(AppConstant.InterfaceInput.SummaryInput, 20, 1, ' ')        //摘要(20右补空格)
                   + LengthCheck(string.Empty, 28, 1, ' ')                                   //保留(28右补空格)
                   + LengthCheck(customer.Notes, 12, 1, ' ')                                 //备注(12右补空格)
                   + LengthCheck("001", 3, 0, ' ')                                           //校验方式(3右补0)
                   + LengthCheck(BytesConvert.GBKCharMapping(customer.AccountName), 60, 1, ' ')                             //校验姓名(60右补空格)
                   + LengthCheck(string.Empty, 100, 1, ' ');                                                                //保留(100右补空格)
            return record;
        }

        /// <summary>
        /// 生成代发非他行纪录(无校名)
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateRecord(OBDEVANCustomUnChecked customer)
        {
            // Same first fourteen fields as the name-checked variant, ending after the 12-wide
            // notes, so the record is 156 wide. The check-method, check-name and reserved tail is
            // left out entirely, not blanked, and the matching unchecked summary in
            // GenerateOBDEVANSumRecord stops at the same point.
            string record;
            record = LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 1, ' ')       //记录标志(1)
                   + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                      //代理总账号(9右补空格)
                   + LengthCheck(unitInfo.AgentTp, 3, 0, '0')                      //代发类别(3左补0)
                   + LengthCheck(customer.Account, 19, 1, ' ')                    //代理维护账号(19右补空格)
                   + LengthCheck("1", 1, 1, ' ')                                   //借贷标志1：借，2：贷(1右补空格)
                   + LengthCheck(customer.SerialNum.ToString("G"), 6, 0, '0')      //交易顺序号(6左补0)
                   + LengthCheck(customer.Amount, 17, 0, '0')                      //其它货币金额(17左补0)
                   + LengthCheck("1", 17, 0, '0')                                  //金额元(17左补0)
                   + LengthCheck(this.detailProxyFlag, 1, 1, ' ')                  //代理方向(1右补空格)
                   + LengthCheck(this.stipendFlag, 21, 1, ' ')                     //工资标志(21右补空格)
                   + LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0')   //摘要有无标识(1右补0)
                   + LengthCheck(AppConstant.InterfaceInput.SummaryInput, 20, 1, ' ') //摘要(20右补空格)
                   + LengthCheck(string.Empty, 28, 1, ' ')                                   //保留(28右补空格)
                   + LengthCheck(customer.Notes, 12, 1, ' ');                   //备注(12右补空格)
            return record;
        }

        /// <summary>
        /// 生成代发工行汇总纪录
        /// </summary>
        /// <param name="gather"></param>
        /// <returns></returns>
        public string GenerateOBDEVANSumRecord(GatherInfo gather)
        {
            // A non-9-character AgentNo uses the 34-wide summary. The test mirrors the one in
            // GenerateRecord(Customer), so summary and details always share a layout family.
            if (unitInfo.AgentNo.Length != 9)
            {
                return this.GenerateNewOBDEVANSumRecord(gather);
            }


            string record = "";
            // Both branches share their first fourteen fields. The name-checked branch adds "001",
            // the unit name and 100 blanks, giving 319 columns against 156 for the unchecked
            // branch, to match the detail widths. The serial field is always "1", and the
            // amount-yuan field holds CountOfOBDEVAN. Direction is (int)ProxyFlag formatted with
            // "D", so an enum value of 2 is written as "2".
            if (!isCheckName)
            {
                record = LengthCheck(AppConstant.RecordFlag.SUM, 1, 1, ' ')          //记录标志(1)
                       + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                      //代理总账户(9右补空格)
                       + LengthCheck(unitInfo.AgentTp, 3, 0, '0')                      //代发类别(3左补0)
                       + LengthCheck(unitInfo.UnitAccount, 19, 1, ' ')                 //代理维护账户(19右补空格)
                       + LengthCheck("1", 1, 1, ' ')                                   //借贷标志1：借，2：贷(1右补空格)
                       + LengthCheck("1", 6, 0, '0')                                   //交易顺序号(6左补0)
                       + LengthCheck(gather.MoneyStringOfOBDEVAN, 17, 0, '0')             //其它货币金额(17左补0)
                       + LengthCheck(gather.CountOfOBDEVAN.ToString("G"), 17, 0, '0')      //金额元(17左补0)
                       + LengthCheck(((int)unitInfo.ProxyFlag).ToString("D"), 1, 1, ' ')//代理方向(1右补空格)
                       + LengthCheck(string.Empty, 21, 1, ' ')                         //保留(21右补空格)
                       + LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0')   //摘要有无标识(1右补0)
                       + LengthCheck(AppConstant.InterfaceInput.SummaryInput, 20, 1, ' ') //摘要(20右补空格)
                       + LengthCheck(string.Empty, 28, 1, ' ')                                   //保留(28右补空格)
                       + LengthCheck(string.Empty, 12, 1, ' ');                        //备注(12右补空格)
            }
            else
            {
                record = LengthCheck(AppConstant.RecordFlag.SUM, 1, 1, ' ')                           //记录标志(1)
                       + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                                     //代理总账户(9右补空格)
                       + LengthCheck(unitInfo.AgentTp, 3, 0, '0')                                     //代发类别(3左补0)
                       + LengthCheck(unitInfo.UnitAccount, 19, 1, ' ')                                //代理维护账户(19右补空格)
                       + LengthCheck("1", 1, 1, ' ')                                                  //借贷标志1：借，2：贷(1右补空格)
                       + LengthCheck("1", 6, 0, '0')                                                  //交易顺序号(6左补0)
                       + LengthCheck(gather.MoneyStringOfOBDEVAN, 17, 0, '0')                            //其它货币金额(17左补0)
                       + LengthCheck(gather.CountOfOBDEVAN.ToString("G"), 17, 0, '0')                     //金额元(17左补0)
                       + LengthCheck(((int)unitInfo.ProxyFlag).ToString("D"), 1, 1, ' ')              //代理方向(1右补空格)
                       + LengthCheck(string.Empty, 21, 1, ' ')                                        //保留(21右补空格)
                       + LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0')  //摘要有无标识(1右补0)
                       + LengthCheck(AppConstant.InterfaceInput.SummaryInput, 20, 1, ' ')             //摘要(20右补空格)
                       + LengthCheck(string.Empty, 28, 1, ' ')                                        //保留(28右补空格)
                       + LengthCheck(string.Empty, 12, 1, ' ')                                        //备注(12右补空格)
                       + LengthCheck("001", 3, 0, '0')                                                //校验方式(3左补0)
                       + LengthCheck(BytesConvert.GBKCharMapping(unitInfo.UnitName), 60, 1, ' ')                        //校验姓名(60右补空格)
                       + LengthCheck(string.Empty, 100, 1, ' ');                                      //保留(100右补空格)
            }
            return record;
        }

        /// <summary>
        /// 生成代发非工行纪录
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateRecord(OtherCustomer customer)
        {
            // The postscript carries the customer's Protocol only when the detail direction equals
            // "1", and is blank otherwise.
            string temp;
            if (this.detailProxyFlag == "1")
            {
                temp = customer.Protocol;
            }
            else
            {
                temp = "";
            }

            // Only the first non-empty BusinessType is kept. If the first customers have none, a
            // later customer's value fills it. GenerateOtherSumRecord and
            // GenerateArmyOtherSumRecord then write this value.
            if (string.IsNullOrEmpty(businessType))
            {
                this.businessType = customer.BusinessType;
            }

            // A 60-wide name gives a 546-wide record and a 120-wide name gives 606. The sum is
            // 1+9+3+5+12+8+1+1+12+12+3+32+name+60+8+15+8+15+60+8+3+60+60+30+60.
            // GenerateOtherSumRecord applies the same rule, so details and summary stay the same
            // width.
            int accNameLength = 60;
            if (otherProxyType.Equals("080"))
            {
                accNameLength = 120;
            }

            // Unlike the 9-character layouts, serial number and amount are padded on the right
            // with spaces. BankNum fills two adjacent 12-wide fields. The 8-wide field after the
            // address holds "1" here, where the summary holds the record count.
            string record = LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 1, ' ')       //记录标志(1)
                          + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                    //代理总账户(9右补空格)
                          + LengthCheck(this.otherProxyType, 3, 1, ' ')                 //代理类别(3右补空格)
                          + LengthCheck(this.otherBusinessFlag, 5, 1, ' ')              //代理类别(5右补空格)
                          + LengthCheck(customer.BusinessType, 12, 1, ' ')              //代理类型(12右补空格)
                          + LengthCheck(customer.SerialNum.ToString("G"), 8, 1, ' ')    //交易顺序号(8右补空格)
                          + LengthCheck(this.detailProxyFlag, 1, 1, ' ')                //代理方向(1右补空格)
                          + LengthCheck(customer.BankF, 1, 1, ' ')                      //他行标志(1右补空格)
                          + LengthCheck(customer.BankNum, 12, 1, ' ')                   //他行汇票加密押(12右补空格)
                          + LengthCheck(customer.BankNum, 12, 1, ' ')                   //在账面(12右补空格)
                          + LengthCheck("", 3, 1, ' ')                                  //保留(3右补空格)
                          + LengthCheck(customer.Account, 32, 1, ' ')                   //对方账户(32右补空格)
                          + LengthCheck(BytesConvert.GBKCharMapping(customer.AccountName), accNameLength, 1, ' ')    //账户名称(60右补空格)
                          + LengthCheck(customer.AccountAddr, 60, 1, ' ')               //账户地址(60右补空格)
                          + LengthCheck("1", 8, 1, ' ')                                 //判断标志(8右补空格)
                          + LengthCheck(customer.Amount, 15, 1, ' ')                    //金额(15右补空格)
                          + LengthCheck("", 8, 1, ' ')                                  //判断标志(8右补空格)
                          + LengthCheck("", 15, 1, ' ')                                 //保留(15右补空格)
                          + LengthCheck(temp, 60, 1, ' ')                               //附言信息(60右补空格)
                          + LengthCheck("", 8, 1, ' ')                                  //判断标志(8右补空格)
                          + LengthCheck("", 3, 1, ' ')                                  //消息摘要(3右补空格)
                          + LengthCheck(customer.Notes, 60, 1, ' ')                     //备注(60右补空格)
                          + LengthCheck("", 60, 1, ' ')                                 //保留(60右补空格)
                          + LengthCheck("", 30, 1, ' ')                                 //保留(30右补空格)
                          + LengthCheck(string.Empty, 60, 1, ' ');

            return record;
        }

        /// <summary>
        /// 生成代发非工行汇总纪录
        /// </summary>
        /// <param name="gather"></param>
        /// <returns></returns>
        public string GenerateOtherSumRecord(GatherInfo gather)
        {
            // Uses the same 60/120 name-width rule as GenerateRecord(OtherCustomer), so with the
            // same otherProxyType both records are 546 or 606 wide.
            int accNameLength = 60;
            if (otherProxyType.Equals("080"))
            {
                accNameLength = 120;
            }

            // Unit-level values stand in for customer ones: bank flag OBDEVAN, the unit's
            // BankNumber twice, UnitAccount and the normalised ProxyAccountName. CountOfOther goes
            // into the 8-wide field where each detail holds "1", and MoneyStringOfOther goes into
            // the amount field. Business type is the value taken from the first detail.
            string record = LengthCheck(AppConstant.RecordFlag.SUM, 1, 1, ' ')             //记录标志(1)
                          + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                       //代理总账户(9右补空格)
                          + LengthCheck(this.otherProxyType, 3, 1, ' ')                    //代理类别(3右补空格)
                          + LengthCheck(this.otherBusinessFlag, 5, 1, ' ')                 //代理类别(5右补空格)
                          + LengthCheck(this.businessType, 12, 1, ' ')                     //代理类型(12右补空格)
                          + LengthCheck("1", 8, 1, ' ')                                    //交易顺序号(8右补空格)
                          + LengthCheck(((int)this.unitInfo.ProxyFlag).ToString("D"), 1, 1, ' ')             //代理方向(1右补空格)
                          + LengthCheck(AppConstant.BankFlag.OBDEVAN, 1, 1, ' ')              //他行标志(1右补空格)
                          + LengthCheck(unitInfo.BankNumber, 12, 1, ' ')                   //他行汇票加密押(12右补空格)
                          + LengthCheck(unitInfo.BankNumber, 12, 1, ' ')                   //在账面(12右补空格)
                          + LengthCheck(string.Empty, 3, 1, ' ')                           //保留(3右补空格)
                          + LengthCheck(unitInfo.UnitAccount, 32, 1, ' ')                  //对方账户(32右补空格)
                          + LengthCheck(BytesConvert.GBKCharMapping(unitInfo.ProxyAccountName), accNameLength, 1, ' ')  //账户名称(60右补空格)
                          + LengthCheck("", 60, 1, ' ')                                    //账户地址(60右补空格)
                          + LengthCheck(gather.CountOfOther.ToString("G"), 8, 1, ' ')     //判断标志(8右补空格)
                          + LengthCheck(gather.MoneyStringOfOther, 15, 1, ' ')            //金额(15右补空格)
                          + LengthCheck(string.Empty, 8, 1, ' ')                           //判断标志(8右补空格)
                          + LengthCheck(string.Empty, 15, 1, ' ')                          //保留(15右补空格)
                          + LengthCheck(string.Empty, 60, 1, ' ')                          //附言信息(60右补空格)
                          + LengthCheck(string.Empty, 8, 1, ' ')                           //判断标志(8右补空格)
                          + LengthCheck(string.Empty, 3, 1, ' ')                           //消息摘要(3右补空格)
                          + LengthCheck(string.Empty, 60, 1, ' ')                          //备注(60右补空格)
                          + LengthCheck(string.Empty, 60, 1, ' ')                          //保留(60右补空格)
                          + LengthCheck(string.Empty, 30, 1, ' ')                          //保留(30右补空格)
                          + LengthCheck(string.Empty, 60, 1, ' ');

            return record;
        }

        /// <summary>
        /// 生成代发非工行(军队零星代发)汇总纪录
        /// </summary>
        /// <param name="gather"></param>
        /// <returns></returns>
        public string GenerateArmyOtherSumRecord(GatherInfo gather)
        {
            // Same layout as GenerateOtherSumRecord, except that the name field is always 120 wide
            // (record width 606) whatever otherProxyType holds, and count and amount come from the
            // army totals CountOfOtherArmy and MoneyStringOfOtherArmy.
            string record = LengthCheck(AppConstant.RecordFlag.SUM, 1, 1, ' ')             //记录标志(1)
                          + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                       //代理总账户(9右补空格)
                          + LengthCheck(this.otherProxyType, 3, 1, ' ')                    //代理类别(3右补空格)
                          + LengthCheck(this.otherBusinessFlag, 5, 1, ' ')                 //代理类别(5右补空格)
                          + LengthCheck(this.businessType, 12, 1, ' ')                     //代理类型(12右补空格)
                          + LengthCheck("1", 8, 1, ' ')                                    //交易顺序号(8右补空格)
                          + LengthCheck(((int)this.unitInfo.ProxyFlag).ToString("D"), 1, 1, ' ')             //代理方向(1右补空格)
                          + LengthCheck(AppConstant.BankFlag.OBDEVAN, 1, 1, ' ')              //他行标志(1右补空格)
                          + LengthCheck(unitInfo.BankNumber, 12, 1, ' ')                   //他行汇票加密押(12右补空格)
                          + LengthCheck(unitInfo.BankNumber, 12, 1, ' ')                   //在账面(12右补空格)
                          + LengthCheck(string.Empty, 3, 1, ' ')                           //保留(3右补空格)
                          + LengthCheck(unitInfo.UnitAccount, 32, 1, ' ')                  //对方账户(32右补空格)
                          + LengthCheck(BytesConvert.GBKCharMapping(unitInfo.ProxyAccountName), 120, 1, ' ')                   //账户名称(120右补空格)
                          + LengthCheck("", 60, 1, ' ')                                    //账户地址(60右补空格)
                          + LengthCheck(gather.CountOfOtherArmy.ToString("G"), 8, 1, ' ')  //判断标志(8右补空格)
                          + LengthCheck(gather.MoneyStringOfOtherArmy, 15, 1, ' ')         //金额(15右补空格)
                          + LengthCheck(string.Empty, 8, 1, ' ')                           //判断标志(8右补空格)
                          + LengthCheck(string.Empty, 15, 1, ' ')                          //保留(15右补空格)
                          + LengthCheck(string.Empty, 60, 1, ' ')                          //附言信息(60右补空格)
                          + LengthCheck(string.Empty, 8, 1, ' ')                           //判断标志(8右补空格)
                          + LengthCheck(string.Empty, 3, 1, ' ')                           //消息摘要(3右补空格)
                          + LengthCheck(string.Empty, 60, 1, ' ')                          //备注(60右补空格)
                          + LengthCheck(string.Empty, 60, 1, ' ')                          //保留(60右补空格)
                          + LengthCheck(string.Empty, 30, 1, ' ')                          //保留(30右补空格)
                          + LengthCheck(string.Empty, 60, 1, ' ');

            return record;
        }

        /// <summary>
        /// 生成代发工行纪录(校名模板)
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateNewRecord(OBDEVANCustomChecked customer)
        {
            // 34-wide layout, 263 wide in all: 1+34+3+34+7+60+6+17+17+1+20+3+60. It drops the
            // stipend flag, the summary flag and the summary text, and widens notes to 20.
            // GenerateNewOBDEVANSumRecord builds a summary of the same width.
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 1, ' '));//记录标志(1右补空格)
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));//代理总账号(34右补空格)
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));//代发类别(3左补0)
            record.Append(LengthCheck(customer.Account, 34, 1, ' '));//代理维护账号(34右补空格)
            // The ID type and number is written as the constant "0", and the payee-information
            // field below is blank, for every customer.
            record.Append(LengthCheck("0", 7, 0, '0'));//证件类型及号码(7左补0)
            record.Append(LengthCheck("", 60, 1, ' '));//他行收款人信息(60右补空格)
            record.Append(LengthCheck(customer.SerialNum.ToString("G"), 6, 0, '0'));//交易序号(6左补0)
            record.Append(LengthCheck(customer.Amount, 17, 0, '0'));//其它货币金额(17左补0)
            record.Append(LengthCheck("1", 17, 0, '0'));//金额元(17左补0)
            record.Append(LengthCheck(this.detailProxyFlag, 1, 1, ' '));//代理方向(1右补空格)
            record.Append(LengthCheck(customer.Notes, 20, 1, ' '));//备注(20右补空格) 
            record.Append(LengthCheck("001", 3, 0, ' '));//校验方式(3左补0)
            record.Append(LengthCheck(BytesConvert.GBKCharMapping(customer.AccountName), 60, 1, ' '));//校验姓名(60右补空格)
            return record.ToString();
        }

        /// <summary>
        /// 生成代发非他行纪录(无校名)
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateNewRecord(OBDEVANCustomUnChecked customer)
        {
            // Unlike the 9-character unchecked layout, this one keeps the name-check tail, writing
            // "000" and a blank 60-wide name. Checked and unchecked records are therefore both 263
            // wide, and one summary method serves both.
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 1, ' '));//记录标志(1右补空格)
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));//代理总账号(34右补空格)
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));//代发类别(3左补0)
            record.Append(LengthCheck(customer.Account, 34, 1, ' '));//代理维护账号(34右补空格) 
            record.Append(LengthCheck("0", 7, 0, '0'));//证件类型及号码(7左补0)
            record.Append(LengthCheck("", 60, 1, ' '));//他行收款人信息(60右补空格)
            record.Append(LengthCheck(customer.SerialNum.ToString("G"), 6, 0, '0'));//交易序号(6左补0)
            record.Append(LengthCheck(customer.Amount, 17, 0, '0'));//其它货币金额(17左补0)
            record.Append(LengthCheck("1", 17, 0, '0'));//金额元(17左补0)
            record.Append(LengthCheck(this.detailProxyFlag, 1, 1, ' '));//代理方向(1右补空格)
            record.Append(LengthCheck(customer.Notes, 20, 1, ' '));//备注(20右补空格) 
            record.Append(LengthCheck("000", 3, 0, ' '));//校验方式(3左补0)
            record.Append(LengthCheck(string.Empty, 60, 1, ' '));//校验姓名(60右补空格)
            return record.ToString();
        }

        /// <summary>
        /// 生成代发工行汇总纪录
        /// </summary>
        /// <param name="gather"></param>
        /// <returns></returns>
        public string GenerateNewOBDEVANSumRecord(GatherInfo gather)
        {
            // Check code and name follow isCheckName: "001" with the unit name, or "000" with an
            // empty name that is then blank-padded. The rest matches the 263-wide detail layout,
            // with serial "1", CountOfOBDEVAN in the amount-yuan field and the unit's ProxyFlag as
            // the direction.
            string nameCheck = isCheckName ? "001" : "000";
            string nameStatus = isCheckName ? unitInfo.UnitName : string.Empty;
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.SUM, 1, 1, ' '));                               //记录标志(1右补空格)
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));                                       //代理总账户(34右补空格)
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));                                        //代发类别(3左补0)
            record.Append(LengthCheck(unitInfo.UnitAccount, 34, 1, ' '));                                   //代理维护账户(34右补空格)
            record.Append(LengthCheck("0", 7, 0, '0'));                                                     //证件类型及号码(7左补0)
            record.Append(LengthCheck("", 60, 1, ' '));                                                     //他行收款人信息(60右补空格)
            record.Append(LengthCheck("1", 6, 0, '0'));                                                     //交易序号(6左补0)
            record.Append(LengthCheck(gather.MoneyStringOfOBDEVAN, 17, 0, '0'));                               //其它货币金额(17左补0)
            record.Append(LengthCheck(gather.CountOfOBDEVAN.ToString("G"), 17, 0, '0'));                       //金额元(17左补0)
            record.Append(LengthCheck(((int)unitInfo.ProxyFlag).ToString("D"), 1, 1, ' '));                 //代理方向(1右补空格)
            record.Append(LengthCheck(string.Empty, 20, 1, ' '));                                           //备注(20右补空格) 
            record.Append(LengthCheck(nameCheck, 3, 0, ' '));                                               //校验方式(3左补0)
            record.Append(LengthCheck(BytesConvert.GBKCharMapping(nameStatus), 60, 1, ' '));                               //校验姓名(60右补空格)
            return record.ToString();
        }

        /// <summary>
        /// 生成代发非工行纪录
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateTwoOtherRecord(TwoOtherCustomer customer)
        {
            // As in GenerateRecord(OtherCustomer), the postscript carries Protocol only when the
            // detail direction equals "1", and the first non-empty BusinessType is stored for the
            // summary methods to use later.
            string temp;
            if (this.detailProxyFlag == "1")
            {
                temp = customer.Protocol;
            }
            else
            {
                temp = "";
            }

            if (string.IsNullOrEmpty(businessType))
            {
                this.businessType = customer.BusinessType;
            }
            // The widths add up to 1907. This layout uses AgentTp rather than otherProxyType,
            // writes an 8-wide zero-padded serial number, and pads the record flag and direction
            // with '0' on the left.
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 0, '0'));//记录标志(1左补0)           
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));//代理总账户(34右补空格)
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));//代发类别(3左补0)
            record.Append(LengthCheck(customer.Account, 34, 1, ' '));//代理维护账户(34右补空格)
            record.Append(LengthCheck("0", 5, 0, '0'));//业务类型(5左补0)
            record.Append(LengthCheck("0", 7, 0, '0'));//收款人证件类型及号码(7左补0)
            record.Append(LengthCheck("", 60, 1, ' '));//账号名称(60右补空格)
            record.Append(LengthCheck(customer.SerialNum.ToString("G"), 8, 0, '0'));//交易序号(8左补0)
            record.Append(LengthCheck(customer.Amount, 17, 0, '0'));//其它货币金额(17左补0)
            record.Append(LengthCheck("1", 17, 0, '0'));//金额元(17左补0)
            record.Append(LengthCheck(this.detailProxyFlag, 1, 0, '0'));//代理方向(1左补0)
            // The flag is decided from the trimmed SummaryInput, and the trimmed text is what gets
            // written. In the 9-character layouts the text is written untrimmed.
            record.Append(LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0'));//摘要有无标识(1左补0)
            record.Append(LengthCheck(AppConstant.InterfaceInput.SummaryInput.Trim(), 20, 1, ' '));//摘要(20右补空格)
            record.Append(LengthCheck("001", 3, 0, '0'));//校验方式(3左补0)
            record.Append(LengthCheck(BytesConvert.GBKCharMapping(customer.AccountName), 120, 1, ' '));//校验姓名(120右补空格) 
            record.Append(LengthCheck(customer.BusinessType, 12, 1, ' '));//业务种类(12右补空格)
            // An empty or null customer bank flag falls back to AppConstant.BankFlag.OBDEVAN, so
            // the field always carries a flag.
            record.Append(LengthCheck(string.IsNullOrEmpty(customer.BankFlag) ? AppConstant.BankFlag.OBDEVAN : customer.BankFlag, 1, 0, '0'));//他行标志(1左补0)
            record.Append(LengthCheck(customer.BankNum, 14, 1, ' '));//在账面他行账户(14右补空格)
            record.Append(LengthCheck(customer.BankNum, 14, 1, ' '));//他行汇票加密押(14右补空格)
            record.Append(LengthCheck(customer.AccountAddr, 140, 1, ' '));//他行账号在账面上的个人账户名称(140右补空格)
            record.Append(LengthCheck(temp, 60, 1, ' '));//附言信息(60右补空格)
            record.Append(LengthCheck(customer.Notes, 120, 1, ' '));//备注(120右补空格)
            record.Append(LengthCheck("", 140, 1, ' '));//他行账号对方开户行名称(140右补空格)
            record.Append(LengthCheck("", 30, 1, ' '));//缴费编码(30右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//承兑期限(3左补0)
            record.Append(LengthCheck(customer.BackMark, 120, 1, ' '));//退票原因(120右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//消息摘要(60右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//扩展属性(3左补0)
            record.Append(LengthCheck("0", 17, 0, '0'));// 扩展金额(17左补0)
            record.Append(LengthCheck("", 20, 1, ' '));   //对账关联字段
            record.Append(LengthCheck(customer.CUSTREMARKS, 100, 1, ' ')); //客户附言
            // Notice flag "1" only when GDTLNOTE is non-blank after trimming, so a note of only
            // spaces counts as no notice. A null GDTLNOTE or MSGSUMMARY throws on Trim.
            record.Append(LengthCheck(String.IsNullOrEmpty(customer.GDTLNOTE.Trim()) ? "0" : "1", 1, 0, '0'));   //通知标志：0不发送
            record.Append(LengthCheck(customer.GDTLNOTE, 600, 1, ' ')); //通知备注
            record.Append(LengthCheck(customer.MSGSUMMARY, 120, 1, ' ')); //消息摘要
            // The has-summary flag comes after the 120-wide message summary it describes and, as
            // the last field, is padded on the right.
            record.Append(LengthCheck(String.IsNullOrEmpty(customer.MSGSUMMARY.Trim()) ? "0" : "1", 1, 1, ' ')); //有无消息摘要
            return record.ToString();
        }


        /// <summary>
        /// 生成代发非工行汇总纪录
        /// </summary>
        /// <param name="gather"></param>
        /// <returns></returns>
        public string GenerateTwoOtherSumRecord(GatherInfo gather)
        {
            // Field widths match GenerateTwoOtherRecord, giving 1907. Here the amount is formatted
            // from gather.SumOfOther through MoneyFormatTool.ParseMoneyInFen instead of a
            // preformatted string, and CountOfOther is written with Convert.ToString. Business
            // type is read from the value stored by the detail records.
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.SUM, 1, 0, '0'));//记录标志(1左补0)  
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));//代理总账户(34右补空格)           
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));//代发类别(3左补0)
            record.Append(LengthCheck(unitInfo.UnitAccount, 34, 1, ' '));//代理维护账户(34右补空格)
            record.Append(LengthCheck("0", 5, 0, '0'));//业务类型(5左补0)
            record.Append(LengthCheck("0", 7, 0, '0'));//收款人证件类型及号码(7左补0)
            record.Append(LengthCheck("", 60, 1, ' '));//账号名称(60右补空格)
            record.Append(LengthCheck("1", 8, 0, '0'));//交易序号(8左补0)
            record.Append(LengthCheck(MoneyFormatTool.ParseMoneyInFen(gather.SumOfOther), 17, 0, '0'));//其它货币金额(17左补0)
            record.Append(LengthCheck(Convert.ToString(gather.CountOfOther), 17, 0, '0'));//金额元(17左补0)         
            record.Append(LengthCheck(((int)this.unitInfo.ProxyFlag).ToString("D"), 1, 0, '0'));//代理方向(1左补0)
            record.Append(LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0'));//摘要有无标识(1左补0)
            record.Append(LengthCheck(AppConstant.InterfaceInput.SummaryInput.Trim(), 20, 1, ' '));//摘要(20右补空格)
            record.Append(LengthCheck("001", 3, 0, '0'));//校验方式(3左补0)
            // The check name is the unit's normalised ProxyAccountName. Every customer-specific
            // text field further on is blank, and every flag is "0".
            record.Append(LengthCheck(BytesConvert.GBKCharMapping(unitInfo.ProxyAccountName), 120, 1, ' '));//校验姓名(120右补空格) 
            record.Append(LengthCheck(businessType, 12, 1, ' '));//业务种类(12右补空格)
            record.Append(LengthCheck(AppConstant.BankFlag.OBDEVAN, 1, 0, '0'));//他行标志(1左补0)
            record.Append(LengthCheck(unitInfo.BankNumber, 14, 1, ' '));//在账面他行账户(14右补空格)
            record.Append(LengthCheck(unitInfo.BankNumber, 14, 1, ' '));//他行汇票加密押(14右补空格)
            record.Append(LengthCheck("", 140, 1, ' '));//他行账号在账面上的个人账户名称(140右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//附言信息(60右补空格)
            record.Append(LengthCheck("", 120, 1, ' '));//备注(120右补空格)
            record.Append(LengthCheck("", 140, 1, ' '));//他行账号对方开户行名称(140右补空格)
            record.Append(LengthCheck("", 30, 1, ' '));//缴费编码(30右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//承兑期限(3左补0)
            record.Append(LengthCheck("", 120, 1, ' '));//退票原因(120右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//消息摘要(60右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//扩展属性(3左补0)
            record.Append(LengthCheck("0", 17, 0, '0'));// 扩展金额(17左补0)
            record.Append(LengthCheck("", 20, 1, ' '));   //对账关联字段
            record.Append(LengthCheck("", 100, 1, ' ')); //客户附言
            record.Append(LengthCheck("0", 1, 0, '0')); //通知标志
            record.Append(LengthCheck("", 600, 1, ' ')); //通知备注
            record.Append(LengthCheck("", 120, 1, ' ')); //消息摘要
            record.Append(LengthCheck("0", 1, 1, ' ')); //有无消息摘要
            return record.ToString();
        }

        /// <summary>
        /// 生成代发非工行(军队零星代发)汇总纪录
        /// </summary>
        /// <param name="gather"></param>
        /// <returns></returns>
        public string GenerateTwoOtherSumRecordForAmry(GatherInfo gather)
        {
            // Same 1907-wide layout as GenerateTwoOtherSumRecord, but count and amount come from
            // the army totals CountOfOtherArmy and MoneyStringOfOtherArmy.
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.SUM, 1, 0, '0'));//记录标志(1左补0)  
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));//代理总账户(34右补空格)           
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));//代发类别(3左补0)
            record.Append(LengthCheck(unitInfo.UnitAccount, 34, 1, ' '));//代理维护账户(34右补空格)
            record.Append(LengthCheck("0", 5, 0, '0'));//业务类型(5左补0)
            record.Append(LengthCheck("0", 7, 0, '0'));//收款人证件类型及号码(7左补0)
            record.Append(LengthCheck("", 60, 1, ' '));//账号名称(60右补空格)
            record.Append(LengthCheck("1", 8, 0, '0'));//交易序号(8左补0)
            record.Append(LengthCheck(gather.MoneyStringOfOtherArmy, 17, 0, '0'));//其它货币金额(17左补0)
            record.Append(LengthCheck(gather.CountOfOtherArmy.ToString("G"), 17, 0, '0'));//金额元(17左补0)         
            record.Append(LengthCheck(((int)this.unitInfo.ProxyFlag).ToString("D"), 1, 0, '0'));//代理方向(1左补0)
            record.Append(LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0'));//摘要有无标识(1左补0)
            record.Append(LengthCheck(AppConstant.InterfaceInput.SummaryInput.Trim(), 20, 1, ' '));//摘要(20右补空格)
            record.Append(LengthCheck("001", 3, 0, '0'));//校验方式(3左补0)
            record.Append(LengthCheck(unitInfo.ProxyAccountName, 120, 1, ' '));//校验姓名(120右补空格) 
            record.Append(LengthCheck(businessType, 12, 1, ' '));//业务种类(12右补空格)
            record.Append(LengthCheck(AppConstant.BankFlag.OBDEVAN, 1, 0, '0'));//他行标志(1左补0)
            record.Append(LengthCheck(unitInfo.BankNumber, 14, 1, ' '));//在账面他行账户(14右补空格)
            record.Append(LengthCheck(unitInfo.BankNumber, 14, 1, ' '));//他行汇票加密押(14右补空格)
            record.Append(LengthCheck("", 140, 1, ' '));//他行账号在账面上的个人账户名称(140右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//附言信息(60右补空格)
            record.Append(LengthCheck("", 120, 1, ' '));//备注(120右补空格)
            record.Append(LengthCheck("", 140, 1, ' '));//他行账号对方开户行名称(140右补空格)
            record.Append(LengthCheck("", 30, 1, ' '));//缴费编码(30右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//承兑期限(3左补0)
            record.Append(LengthCheck("", 120, 1, ' '));//退票原因(120右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//消息摘要(60右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//扩展属性(3左补0)
            record.Append(LengthCheck("0", 17, 0, '0'));// 扩展金额(17左补0)
            record.Append(LengthCheck("", 20, 1, ' '));   //对账关联字段
            record.Append(LengthCheck("", 100, 1, ' ')); //客户附言
            record.Append(LengthCheck("0", 1, 0, '0')); //通知标志
            record.Append(LengthCheck("", 600, 1, ' ')); //通知备注
            record.Append(LengthCheck("", 120, 1, ' ')); //消息摘要
            record.Append(LengthCheck("0", 1, 1, ' ')); //有无消息摘要
            return record.ToString();
        }

        /// <summary>
        /// 生成代发工行纪录(军队退休保险)
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateRecordSpecForAmyRetirementInsurance(OBDEVANCustomChecked customer)
        {
            // Same 319-wide layout as GenerateRecord(OBDEVANCustomChecked), except that the
            // 12-wide notes slot is left blank and the customer's Notes move to the final 100-wide
            // field, the one that layout leaves reserved.
            string record;
            record = LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 1, ' ')       //记录标志(1)
                   + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                      //代理总账号(9右补空格)
                   + LengthCheck(unitInfo.AgentTp, 3, 0, '0')                      //代发类别(3左补0)
                   + LengthCheck(customer.Account, 19, 1, ' ')                    //代理维护账号(19右补空格)
                   + LengthCheck("1", 1, 1, ' ')                                   //借贷标志1：借，2：贷(1右补空格)
                   + LengthCheck(customer.SerialNum.ToString("G"), 6, 0, '0')      //交易顺序号(6左补0)
                   + LengthCheck(customer.Amount, 17, 0, '0')                      //其它货币金额(17左补0)
                   + LengthCheck("1", 17, 0, '0')                                  //金额元(17左补0)
                   + LengthCheck(this.detailProxyFlag, 1, 1, ' ')                  //代理方向(1右补空格)
                   + LengthCheck(this.stipendFlag, 21, 1, ' ')                     //工资标志(21右补空格)
                   + LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0')   //摘要有无标识(1右补0)
                   + LengthCheck(AppConstant.InterfaceInput.SummaryInput, 20, 1, ' ')        //摘要(20右补空格)
                   + LengthCheck(string.Empty, 28, 1, ' ')                                   //保留(28右补空格)
                   + LengthCheck(string.Empty, 12, 1, ' ')                                   //保留(12右补空格)
                   + LengthCheck("001", 3, 0, ' ')                                           //校验方式(3右补0)
                   + LengthCheck(BytesConvert.GBKCharMapping(customer.AccountName), 60, 1, ' ')                             //校验姓名(60右补空格)
                   + LengthCheck(customer.Notes, 100, 1, ' ');                                                                //备注(100右补空格)
            return record;
        }


        /// <summary>
        /// 生成代发工行纪录(女子监狱个性化信息模板)
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateRecord(PersonalizedInfoCustomer customer)
        {

            //获取各个域
            string remark = customer.GDTLNOTE;              //通知备注
            // The send flag becomes Send whenever GDTLNOTE is non-empty, with no trimming, so a
            // note of only spaces still counts as Send. The TwoOther layouts trim before this
            // test.
            string msgfalg=AppConstant.GDTLFLAG.NOSEND;     //发送标志
            if (!String.IsNullOrEmpty(remark))
            {
                msgfalg = AppConstant.GDTLFLAG.Send;
            }
            // Name checking here follows the customer's IsCheckName rather than the writer's
            // isCheckName, so checked and unchecked customers can share one file.
            bool namecheck = customer.IsCheckName;        //是否校名
            string namechecked = "000";                 //校名标志
            if (namecheck)
            {
                namechecked = "001";
            }
            // The message-summary flag is "0" only for a null or empty MSGSUMMARY. Unlike the
            // TwoOther layouts, a summary of only spaces still gives "1".
            string msgsummerflag="1";                   //消息摘要标志
            if (String.IsNullOrEmpty(customer.MSGSUMMARY))
            {
                msgsummerflag="0";
            }

            string record;
            // Extends the 319-wide name-checked layout with the customer remarks in the 100-wide
            // slot, then the send flag, the 600-wide notice, the 120-wide summary, its flag and a
            // 9-wide zero-padded AccNum. That is 1050 columns, the width
            // GeneratePersonlInfoSumRecord produces.
            record = LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 1, ' ')       //记录标志(1)
                   + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                      //代理总账号(9右补空格)
                   + LengthCheck(unitInfo.AgentTp, 3, 0, '0')                      //代发类别(3左补0)
                   + LengthCheck(customer.Account, 19, 1, ' ')                    //代理维护账号(19右补空格)
                   + LengthCheck("1", 1, 1, ' ')                                   //借贷标志1：借，2：贷(1右补空格)
                   + LengthCheck(customer.SerialNum.ToString("G"), 6, 0, '0')      //交易顺序号(6左补0)
                   + LengthCheck(customer.Amount, 17, 0, '0')                      //其它货币金额(17左补0)
                   + LengthCheck("1", 17, 0, '0')                                  //金额元(17左补0)
                   + LengthCheck(this.detailProxyFlag, 1, 1, ' ')                  //代理方向(1右补空格)
                   + LengthCheck(this.stipendFlag, 21, 1, ' ')                     //工资标志(21右补空格)
                   + LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0')   //摘要有无标识(1右补0)
                   + LengthCheck(AppConstant.InterfaceInput.SummaryInput, 20, 1, ' ')        //摘要(20右补空格)
                   + LengthCheck(string.Empty, 28, 1, ' ')                                   //保留(28右补空格)
                   + LengthCheck(customer.Notes, 12, 1, ' ')                                 //备注(12右补空格)
                   + LengthCheck(namechecked, 3, 0, ' ')                                           //校验方式(3右补0)
                   + LengthCheck(BytesConvert.GBKCharMapping(customer.AccountName), 60, 1, ' ')                             //校验姓名(60右补空格)
                   + LengthCheck(customer.CUSTREMARKS, 100, 1, ' ')                                                        //客户附言(100右补空格)
                   + LengthCheck(msgfalg, 1, 1, ' ')                                                                        //发送标志
                   + LengthCheck(remark, 600, 1, ' ')                                                                      //通知备注
                   + LengthCheck(customer.MSGSUMMARY, 120, 1, ' ')                                                         //消息摘要
                   + LengthCheck(msgsummerflag, 1, 1, ' ')                                                                  //消息摘要标志
                   + LengthCheck(customer.AccNum, 9, 0, '0');                                                               //劳面编号

            return record;
        }

        /// <summary>
        /// 生成代发汇总纪录
        /// </summary>
        /// <param name="gather"></param>
        /// <returns></returns>
        public string GeneratePersonlInfoSumRecord(GatherInfo gather)
        {
            // When the trimmed UnitAccount is 19 digits, a hyphen and 9 digits, it is split. For
            // example, 1234567890123456789-000000012 gives the account 1234567890123456789 and
            // areaNum 000000012. Any other value is written whole into the 19-wide account field,
            // and areaNum stays "0", which is padded to nine zeros.
            string areaNum = "0";
            string accoutNum = unitInfo.UnitAccount.Trim();
            if (System.Text.RegularExpressions.Regex.IsMatch(accoutNum, "^[0-9]{19}-[0-9]{9}$"))
            {
                string[] account = accoutNum.Split('-');
                accoutNum = account[0];
                areaNum = account[1];
            }
            
            // Name checking here follows the writer's isCheckName, while the matching detail
            // records follow each customer's IsCheckName.
            string nameCheck = isCheckName ? "001" : "000";
            string record = "";
            // Matches the 1050-wide personalized detail layout. The send flag is fixed at NOSEND,
            // and the notice, summary and summary flag are blank or "0". The split-off area number
            // goes into the final 9-wide field.
            record = LengthCheck(AppConstant.RecordFlag.SUM, 1, 1, ' ')          //记录标志(1)
                   + LengthCheck(unitInfo.AgentNo, 9, 1, ' ')                    //代理总账户(9右补空格)
                   + LengthCheck(unitInfo.AgentTp, 3, 0, '0')                    //代发类别(3左补0)
                   + LengthCheck(accoutNum, 19, 1, ' ')                        //代理维护账户(19右补空格)
                   + LengthCheck("1", 1, 1, ' ')                                 //借贷标志1：借，2：贷(1右补空格)
                   + LengthCheck("1", 6, 0, '0')                                 //交易顺序号(6左补0)
                   + LengthCheck(gather.MoneyStringOfOBDEVAN, 17, 0, '0')           //其它货币金额(17左补0)
                   + LengthCheck(gather.CountOfOBDEVAN.ToString("G"), 17, 0, '0')   //金额元(17左补0)
                   + LengthCheck(((int)unitInfo.ProxyFlag).ToString("D"), 1, 1, ' ')//代理方向(1右补空格)
                   + LengthCheck(string.Empty, 21, 1, ' ')                       //保留(21右补空格)
                   + LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0')   //摘要有无标识(1右补0)
                   + LengthCheck(AppConstant.InterfaceInput.SummaryInput, 20, 1, ' ') //摘要(20右补空格)
                   + LengthCheck(string.Empty, 28, 1, ' ')                       //保留(28右补空格)
                   + LengthCheck(string.Empty, 12, 1, ' ')                       //备注(12右补空格)
                   + LengthCheck(nameCheck, 3, 0, '0')                           //校验方式(3左补0)
                   + LengthCheck(BytesConvert.GBKCharMapping(unitInfo.UnitName), 60, 1, ' ')                 //校验姓名(60右补空格)
                   + LengthCheck(string.Empty, 100, 1, ' ')                      //保留(100右补空格)
                   + LengthCheck(AppConstant.GDTLFLAG.NOSEND, 1, 1, ' ')          //发送标志
                   + LengthCheck(string.Empty, 600, 1, ' ')                      //通知备注(600右补空格)
                   + LengthCheck(string.Empty, 120, 1, ' ')                      //消息摘要(120右补空格)
                   + LengthCheck("0", 1, 1, ' ')                                 //消息摘要标志
                   + LengthCheck(areaNum, 9, 0, '0');                               //劳面编号(9左补0)
            return record;
        }


        /// <summary>
        /// 生成中间格式记录
        /// </summary>
        /// <param name="customer"></param>
        /// <returns></returns>
        public string GenerateSimpleRecord(TwoOtherCustomer customer)
        {
            // Stores "02102" only if no earlier call set businessType. A value copied from a
            // customer by another method on this instance takes precedence. Customers' own
            // BusinessType is never used in this layout.
            if (string.IsNullOrEmpty(businessType))
            {
                this.businessType = "02102";
            }
            string backMark = "";
            // A bank flag of "2" blanks the 14-wide field, and any other flag, empty included,
            // writes the customer's BankNum.
            if (customer.BankFlag == "2")
            {
                backMark = "";
            }
            else
            {
                backMark = customer.BankNum;
            }
            // The widths add up to 1641. Compared with GenerateTwoOtherRecord, this layout has no
            // business-type-code, ID or account-name fields, a 140-wide check name, one
            // bank-number field instead of two, and no postscript.
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 0, '0'));//记录标志(1左补0)           
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));//代理总账户(34右补空格)
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));//代发类别(3左补0)
            record.Append(LengthCheck(customer.Account, 34, 1, ' '));//代理维护账户(34右补空格)
            record.Append(LengthCheck(customer.SerialNum.ToString("G"), 8, 0, '0'));//交易序号(8左补0)
            record.Append(LengthCheck(customer.Amount, 17, 0, '0'));//其它货币金额(17左补0)
            record.Append(LengthCheck("1", 17, 0, '0'));//金额元(17左补0)
            record.Append(LengthCheck(this.detailProxyFlag, 1, 0, '0'));//代理方向(1左补0)
            record.Append(LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0'));//摘要有无标识(1左补0)
            record.Append(LengthCheck(AppConstant.InterfaceInput.SummaryInput.Trim(), 20, 1, ' '));//摘要(20右补空格)
            record.Append(LengthCheck("001", 3, 0, '0'));//校验方式(3左补0)
            record.Append(LengthCheck(BytesConvert.GBKCharMapping(customer.AccountName), 140, 1, ' '));//校验姓名(140右补空格) 
            record.Append(LengthCheck(businessType, 12, 1, ' '));//业务种类(12右补空格)
            record.Append(LengthCheck(string.IsNullOrEmpty(customer.BankFlag) ? AppConstant.BankFlag.OBDEVAN : customer.BankFlag, 1, 0, '0'));//他行标志(1左补0)
            record.Append(LengthCheck(backMark, 14, 1, ' '));//在账面他行账户(14右补空格)
            record.Append(LengthCheck(customer.Notes, 120, 1, ' '));//备注(120右补空格)
            record.Append(LengthCheck("", 140, 1, ' '));//他行账号对方开户行名称(140右补空格)
            record.Append(LengthCheck("", 30, 1, ' '));//缴费编码(30右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//承兑期限(3左补0)
            record.Append(LengthCheck(customer.BackMark, 120, 1, ' '));//退票原因(120右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//消息摘要(60右补空格)
            // This 3-wide field is padded with ' ' while most other fields of this kind use '0'.
            // With the one-character input "0", the result depends on the pad character.
            record.Append(LengthCheck("0", 3, 0, ' '));//扩展属性(3左对齐补0)
            record.Append(LengthCheck("0", 17, 0, '0'));// 扩展金额(17左补0)
            record.Append(LengthCheck("", 20, 1, ' '));   //对账关联字段
            record.Append(LengthCheck(customer.CUSTREMARKS, 100, 1, ' ')); //客户附言
            record.Append(LengthCheck(String.IsNullOrEmpty(customer.GDTLNOTE.Trim()) ? "0" : "1", 1, 0, '0'));//通知标志：0不发送
            record.Append(LengthCheck(customer.GDTLNOTE, 600, 1, ' ')); //通知备注
            record.Append(LengthCheck(customer.MSGSUMMARY, 120, 1, ' ')); //消息摘要
            record.Append(LengthCheck(string.IsNullOrEmpty(customer.MSGSUMMARY.Trim()) ? "0" : "1", 1, 1, ' ')); //有无消息摘要
            return record.ToString();
        }

        /// <summary>
        /// 生成代发纪录
        /// </summary>
        /// <param name="gather"></param>
        /// <returns></returns>
        public string GenerateSimpleSumRecord(GatherInfo gather)
        {
            // Same 1641-wide layout as GenerateSimpleRecord, but totals cover both groups. For
            // example, 3 other-bank and 5 OBDEVAN records give a count of 8. The two sums are
            // added before a single ParseMoneyInFen call.
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.SUM, 1, 0, '0'));//记录标志(1左补0)  
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));//代理总账户(34右补空格)           
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));//代发类别(3左补0)
            record.Append(LengthCheck(unitInfo.UnitAccount, 34, 1, ' '));//代理维护账户(34右补空格)
            record.Append(LengthCheck("1", 8, 0, '0'));//交易序号(8左补0)
            record.Append(LengthCheck(MoneyFormatTool.ParseMoneyInFen(gather.SumOfOther+gather.SumOfOBDEVAN), 17, 0, '0'));//其它货币金额(17左补0)
            record.Append(LengthCheck(Convert.ToString(gather.CountOfOther+gather.CountOfOBDEVAN), 17, 0, '0'));//金额元(17左补0)         
            record.Append(LengthCheck(((int)this.unitInfo.ProxyFlag).ToString("D"), 1, 0, '0'));//代理方向(1左补0)
            record.Append(LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0'));//摘要有无标识(1左补0)
            record.Append(LengthCheck(AppConstant.InterfaceInput.SummaryInput.Trim(), 20, 1, ' '));//摘要(20右补空格)
            record.Append(LengthCheck("001", 3, 0, '0'));//校验方式(3左补0)
            record.Append(LengthCheck(BytesConvert.GBKCharMapping(unitInfo.ProxyAccountName), 140, 1, ' '));//校验姓名(140右补空格) 
            record.Append(LengthCheck(businessType, 12, 1, ' '));//业务种类(12右补空格)
            record.Append(LengthCheck(AppConstant.BankFlag.OBDEVAN, 1, 0, '0'));//他行标志(1左补0)
            record.Append(LengthCheck(unitInfo.BankNumber, 14, 1, ' '));//在账面他行账户(14右补空格)
            record.Append(LengthCheck("", 120, 1, ' '));//备注(120右补空格)
            record.Append(LengthCheck("", 140, 1, ' '));//他行账号对方开户行名称(140右补空格)
            record.Append(LengthCheck("", 30, 1, ' '));//缴费编码(30右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//承兑期限(3左补0)
            record.Append(LengthCheck("", 120, 1, ' '));//退票原因(120右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//消息摘要(60右补空格)
            record.Append(LengthCheck("0", 3, 0, ' '));//扩展属性(3左对齐补0)
            record.Append(LengthCheck("0", 17, 0, '0'));// 扩展金额(17左补0)
            record.Append(LengthCheck("", 20, 1, ' '));   //对账关联字段
            record.Append(LengthCheck("", 100, 1, ' ')); //客户附言
            record.Append(LengthCheck("0", 1, 0, '0')); //通知标志
            record.Append(LengthCheck("", 600, 1, ' ')); //通知备注
            record.Append(LengthCheck("", 120, 1, ' ')); //消息摘要
            record.Append(LengthCheck("0", 1, 1, ' ')); //有无消息摘要
            return record.ToString();

        }



        /// <summary>
        /// Like GenerateSimpleRecord, but business type comes from each customer, and a 60-wide
        /// postscript always carries Protocol, whatever the direction. That makes the record 1701
        /// wide. businessType is neither read nor set here.
        /// </summary>
        public string GenerateAgentCollectRecord(TwoOtherCustomer customer)
        {
            // A bank flag of "2" blanks the bank-number field, and any other flag writes the
            // customer's BankNum.
            string backMark = "";
            if (customer.BankFlag == "2")
            {
                backMark = "";
            }
            else
            {
                backMark = customer.BankNum;
            }
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.DETAIL, 1, 0, '0'));//记录标志(1左补0)           
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));//代理总账户(34右补空格)
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));//代发类别(3左补0)
            record.Append(LengthCheck(customer.Account, 34, 1, ' '));//代理维护账户(34右补空格)
            record.Append(LengthCheck(customer.SerialNum.ToString("G"), 8, 0, '0'));//交易序号(8左补0)
            record.Append(LengthCheck(customer.Amount, 17, 0, '0'));//其它货币金额(17左补0)
            record.Append(LengthCheck("1", 17, 0, '0'));//金额元(17左补0)
            record.Append(LengthCheck(this.detailProxyFlag, 1, 0, '0'));//代理方向(1左补0)
            record.Append(LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0'));//摘要有无标识(1左补0)
            record.Append(LengthCheck(AppConstant.InterfaceInput.SummaryInput.Trim(), 20, 1, ' '));//摘要(20右补空格)
            record.Append(LengthCheck("001", 3, 0, '0'));//校验方式(3左补0)
            record.Append(LengthCheck(BytesConvert.GBKCharMapping(customer.AccountName), 140, 1, ' '));//校验姓名(140右补空格) 
            record.Append(LengthCheck(customer.BusinessType, 12, 1, ' '));//业务种类(12右补空格)
            record.Append(LengthCheck(string.IsNullOrEmpty(customer.BankFlag) ? AppConstant.BankFlag.OBDEVAN : customer.BankFlag, 1, 0, '0'));//他行标志(1左补0)
            record.Append(LengthCheck(backMark, 14, 1, ' '));//在账面他行账户(14右补空格)
            record.Append(LengthCheck(customer.Protocol, 60, 1, ' '));//附言信息(60右补空格)
            record.Append(LengthCheck(customer.Notes, 120, 1, ' '));//备注(120右补空格)
            record.Append(LengthCheck("", 140, 1, ' '));//他行账号对方开户行名称(140右补空格)
            record.Append(LengthCheck("", 30, 1, ' '));//缴费编码(30右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//承兑期限(3左补0)
            record.Append(LengthCheck(customer.BackMark, 120, 1, ' '));//退票原因(120右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//消息摘要(60右补空格)
            record.Append(LengthCheck("0", 3, 0, ' '));//扩展属性(3左对齐补0)
            record.Append(LengthCheck("0", 17, 0, '0'));// 扩展金额(17左补0)
            record.Append(LengthCheck("", 20, 1, ' '));   //对账关联字段
            record.Append(LengthCheck(customer.CUSTREMARKS, 100, 1, ' ')); //客户附言
            record.Append(LengthCheck(String.IsNullOrEmpty(customer.GDTLNOTE.Trim()) ? "0" : "1", 1, 0, '0'));//通知标志：0不发送
            record.Append(LengthCheck(customer.GDTLNOTE, 600, 1, ' ')); //通知备注
            record.Append(LengthCheck(customer.MSGSUMMARY, 120, 1, ' ')); //消息摘要
            record.Append(LengthCheck(string.IsNullOrEmpty(customer.MSGSUMMARY.Trim()) ? "0" : "1", 1, 1, ' ')); //有无消息摘要
            return record.ToString();
        }

        /// <summary>
        /// Same combined totals as GenerateSimpleSumRecord, plus a blank 60-wide postscript, giving
        /// 1701 columns to match GenerateAgentCollectRecord. The business-type field writes
        /// whatever earlier calls on this instance stored, or padding if none stored a value.
        /// </summary>
        public string GenerateAgentCollectSumRecord(GatherInfo gather)
        {
            System.Text.StringBuilder record = new System.Text.StringBuilder();
            record.Append(LengthCheck(AppConstant.RecordFlag.SUM, 1, 0, '0'));//记录标志(1左补0)  
            record.Append(LengthCheck(unitInfo.AgentNo, 34, 1, ' '));//代理总账户(34右补空格)           
            record.Append(LengthCheck(unitInfo.AgentTp, 3, 0, '0'));//代发类别(3左补0)
            record.Append(LengthCheck(unitInfo.UnitAccount, 34, 1, ' '));//代理维护账户(34右补空格)
            record.Append(LengthCheck("1", 8, 0, '0'));//交易序号(8左补0)
            // Sums other-bank and OBDEVAN money before formatting, and the next field adds the two
            // counts, so this summary covers every detail in the batch whichever bank flag it
            // carries.
            record.Append(LengthCheck(MoneyFormatTool.ParseMoneyInFen(gather.SumOfOther+gather.SumOfOBDEVAN), 17, 0, '0'));//其它货币金额(17左补0)
            record.Append(LengthCheck(Convert.ToString(gather.CountOfOther+gather.CountOfOBDEVAN), 17, 0, '0'));//金额元(17左补0)         
            record.Append(LengthCheck(((int)this.unitInfo.ProxyFlag).ToString("D"), 1, 0, '0'));//代理方向(1左补0)
            record.Append(LengthCheck(string.IsNullOrEmpty(AppConstant.InterfaceInput.SummaryInput.Trim()) ? "0" : "1", 1, 0, '0'));//摘要有无标识(1左补0)
            record.Append(LengthCheck(AppConstant.InterfaceInput.SummaryInput.Trim(), 20, 1, ' '));//摘要(20右补空格)
            record.Append(LengthCheck("001", 3, 0, '0'));//校验方式(3左补0)
            // The check name is the unit's proxy account name after constructor normalisation and
            // GBK character mapping. It is padded to 140 to line up with the detail records'
            // check-name field.
            record.Append(LengthCheck(BytesConvert.GBKCharMapping(unitInfo.ProxyAccountName), 140, 1, ' '));//校验姓名(140右补空格) 
            record.Append(LengthCheck(businessType, 12, 1, ' '));//业务种类(12右补空格)
            record.Append(LengthCheck(AppConstant.BankFlag.OBDEVAN, 1, 0, '0'));//他行标志(1左补0)
            record.Append(LengthCheck(unitInfo.BankNumber, 14, 1, ' '));//在账面他行账户(14右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//附言信息(60右补空格)
            record.Append(LengthCheck("", 120, 1, ' '));//备注(120右补空格)
            record.Append(LengthCheck("", 140, 1, ' '));//他行账号对方开户行名称(140右补空格)
            record.Append(LengthCheck("", 30, 1, ' '));//缴费编码(30右补空格)
            record.Append(LengthCheck("0", 3, 0, '0'));//承兑期限(3左补0)
            record.Append(LengthCheck("", 120, 1, ' '));//退票原因(120右补空格)
            record.Append(LengthCheck("", 60, 1, ' '));//消息摘要(60右补空格)
            record.Append(LengthCheck("0", 3, 0, ' '));//扩展属性(3左对齐补0)
            record.Append(LengthCheck("0", 17, 0, '0'));// 扩展金额(17左补0)
            record.Append(LengthCheck("", 20, 1, ' '));   //对账关联字段
            record.Append(LengthCheck("", 100, 1, ' ')); //客户附言
            record.Append(LengthCheck("0", 1, 0, '0')); //通知标志
            record.Append(LengthCheck("", 600, 1, ' ')); //通知备注
            record.Append(LengthCheck("", 120, 1, ' ')); //消息摘要
            record.Append(LengthCheck("0", 1, 1, ' ')); //有无消息摘要
            return record.ToString();
        }





    }
}
