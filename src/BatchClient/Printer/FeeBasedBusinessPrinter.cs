/*
 * Builds Crystal Reports for fee-based send files and return files. PrintSend and PrintReturn each
 * parse the file through a getter, collect counts and amounts into a string-keyed dictionary of
 * report parameters, choose a report class by type, bind a data table, and then apply every
 * parameter by name. PrintSend first rescans the raw file line by line to detect special layouts:
 * agent type "080" lines, or lines of 1641 or 1701 encoded bytes. When any layout is detected,
 * totals from the private scanners replace the getter's figures. Return totals are summed from the
 * getter's table with DataTable.Compute and formatted through ConvertFromFen.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using Obdevan.Gab.Common.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using BatchClient.Forms_Sign;
using BatchClient.Constant;
using ZenveRex;
using static BatchClient.Forms_Sign.PrintRecord;

namespace BatchClient.Printer
{
    /// <summary>
    /// 本文件适用于四个费用类业务。 负责进行费用类业务的打印
    /// </summary>
    /// <remarks></remarks>
    class FeeBasedBusinessPrinter
    {
        /// <summary>
        /// 本行记录的筛选条件：bankf 列为取文件的 getter 写入的本行名称
        /// </summary>
        private static readonly string OBDEVAN_FILTER = "bankf='" + AppConstant.BankFlag.OBDEVAN_CHS + "'";

        #region "报盘"
        /// <summary>
        /// 打印报盘
        /// </summary>
        /// <param name="type">类型 0汇总 1完整 2明细</param>
        /// <param name="file">文件名</param>
        /// <param name="agentUnit">委托单位</param>
        /// <param name="isTwoOther">是否网银三方</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public ReportClass PrintSend(int type, string file, UnitInfo agentUnit, bool isTwoOther)
        {
            // Encoding must be set before GetFrom, and GetFrom must run before any of the getter's
            // counts, sums or DataTable are read.
            FeeBasedBusinessSendFileGetter fileGetter = new FeeBasedBusinessSendFileGetter(type, isTwoOther);
            fileGetter.Encoding = AppConstant.AppEncoding;
            fileGetter.GetFrom(file);

            Dictionary<string, string> dictParams = new Dictionary<string, string>();
            ReportClass report = null;

            // These totals stay zero unless one of the detections below matches; in that case they
            // replace the getter's figures everywhere in the report.
            ulong obdevanCount = 0;
            decimal obdevanAmount = 0.0M;

            ulong otherCount = 0;
            decimal otherAmount = 0.0M;

            bool isAmyDoc = false;
            bool isADoc = false;
            bool isCDoc = false;
            // Each detection reopens and rescans the file from the start, and each rethrows any
            // read error as a generic exception.
            isAmyDoc = IsAmySpecDoc(file);
            isADoc = IsSomeCustomer(file, 1641);
            isCDoc = IsSomeCustomer(file, 1701);

            if (isAmyDoc == true)
            {
                GetTotalCountAndAmt(file, out obdevanCount, out obdevanAmount, out otherCount, out otherAmount);
            }

            // This runs after the special-customer scan and reassigns all four out values. A file
            // that also contains 1701-byte lines therefore ends with the 1701 totals. 1641 is
            // tested before 1701, so a file that matches both lengths uses 1641.
            if (isADoc == true)
            {
                GetColletOrPayTotalCountAndAmt(file, out obdevanCount, out obdevanAmount, out otherCount, out otherAmount, 1641);
            }
            else if (isCDoc == true)
            {
                GetColletOrPayTotalCountAndAmt(file, out obdevanCount, out obdevanAmount, out otherCount, out otherAmount, 1701);
            }

            // Type 0 builds a three-row summary table: OBDEVAN, other banks, and their total,
            // printed with SumReport. Every other type uses CheckNameReport bound to the getter's
            // parsed table.
            if (type == 0)
            {
                SumDataTable dataTable = new SumDataTable();

                SumRow row = dataTable.NewSumRow();
                row.Name = AppConstant.BankFlag.OBDEVAN_CHS;
                // The scanner totals are used whenever any detection matched, even when the
                // matching scanner counted no rows.
                if ((isAmyDoc == true || isADoc == true || isCDoc == true))
                {
                    row.Count = obdevanCount;
                    row.Amount = obdevanAmount;
                }
                else
                {
                    row.Count = fileGetter.CountOfObdevan;
                    row.Amount = fileGetter.SumOfObdevan;
                }
                dataTable.AddSumRow(row);

                row = dataTable.NewSumRow();
                row.Name = "其它银行";
                if ((isAmyDoc == true || isADoc == true || isCDoc == true))
                {
                    row.Count = otherCount;
                    row.Amount = otherAmount;
                }
                else
                {
                    row.Count = fileGetter.CountOfOther;
                    row.Amount = fileGetter.SumOfOther;
                }

                dataTable.AddSumRow(row);

                row = dataTable.NewSumRow();
                row.Name = "合计";
                if ((isAmyDoc == true || isADoc == true || isCDoc == true))
                {
                    row.Count = obdevanCount + otherCount;
                    row.Amount = obdevanAmount + otherAmount;
                }
                else
                {
                    row.Count = fileGetter.CountOfOther + fileGetter.CountOfObdevan;
                    row.Amount = fileGetter.SumOfOther + fileGetter.SumOfObdevan;
                }
                dataTable.AddSumRow(row);
                dictParams.Add("AgentNo", agentUnit.AgentNo);
                // The indexer throws KeyNotFoundException when the unit's account currency has no
                // entry in the settings file.
                dictParams.Add("currency", AppSetting.CurrencyDictionary[agentUnit.AccountCurrency]);
                dictParams.Add("AgentAccount", agentUnit.UnitAccount);
                dictParams.Add("CompanyName", agentUnit.UnitName);
                report = new SumReport();
                report.SetDataSource(dataTable);
            }
            else
            {
                dictParams.Add("AgentNo", agentUnit.AgentNo);
                dictParams.Add("currency", AppSetting.CurrencyDictionary[agentUnit.AccountCurrency]);

                string fileName = Path.GetFileNameWithoutExtension(file);
                // Everything from the plain-text marker onward is cut. A marker at position 0 is
                // left in place because the test requires index > 0.
                int index = fileName.IndexOf("__(明文文件仅供打印，不上传银行)");
                if (index > 0)
                {
                    fileName = fileName.Substring(0, index);
                }
                dictParams.Add("fileName", fileName);

                dictParams.Add("unitName", string.Format("{0}代理业务明细清单", agentUnit.UnitName));
                if ((isAmyDoc == true || isADoc == true || isCDoc == true))
                {
                    dictParams.Add("obdevanCount", obdevanCount.ToString());
                    // "N2" uses the current culture's group and decimal separators, for example
                    // 12345.6 prints as "12,345.60" under an English culture.
                    dictParams.Add("obdevanSum", obdevanAmount.ToString("N2"));
                    dictParams.Add("otherCount", otherCount.ToString());
                    dictParams.Add("otherSum", otherAmount.ToString("N2"));
                }
                else
                {
                    dictParams.Add("obdevanCount", fileGetter.CountOfObdevan.ToString());
                    dictParams.Add("obdevanSum", fileGetter.SumOfObdevan.ToString("N2"));
                    dictParams.Add("otherCount", fileGetter.CountOfOther.ToString());
                    dictParams.Add("otherSum", fileGetter.SumOfOther.ToString("N2"));
                }

                report = new CheckNameReport();
                report.SetDataSource(fileGetter.DataTable);
            }

            ParameterFields parameters = new ParameterFields();

            // Parameters are applied after SetDataSource. Each key is passed as a parameter name
            // to the report chosen above, and the key set differs between the summary and detail
            // branches.
            foreach (string key in dictParams.Keys)
            {
                report.SetParameterValue(key, dictParams[key]);
            }

            return report;
        }
        #endregion

        #region "返盘"
        /// <summary>
        /// 打印返盘
        /// </summary>
        /// <param name="type">类型 0汇总 1完整 2明细</param>
        /// <param name="file">文件名</param>
        /// <param name="agentUnit">委托单位</param>
        /// <param name="isTwoOther">是否网银三方</param>
        /// <returns></returns>
        /// <remarks></remarks>
        public ReportClass PrintReturn(int type, string file, UnitInfo agentUnit, bool isTwoOther, bool isTwoOtherSimple)
        {
            // The return getter also receives the agent number and both three-party flags. Its
            // GetFrom call fills the DataTable, the header sums and counts, and the status texts
            // used below.
            FeeBasedBusinessReturnFileGetter fileGetter = new FeeBasedBusinessReturnFileGetter(type, agentUnit.AgentNo, isTwoOther, isTwoOtherSimple);
            fileGetter.Encoding = AppConstant.AppEncoding;
            fileGetter.GetFrom(file);

            Dictionary<string, string> dictParams = new Dictionary<string, string>();
            ReportClass report = null;

            dictParams.Add("ProxyNumber", agentUnit.AgentNo);
            dictParams.Add("Currency", AppSetting.CurrencyDictionary[agentUnit.AccountCurrency]);
            string fileName = Path.GetFileNameWithoutExtension(file);
            // Remove cuts from the decrypted-file marker to the end of the name.
            if (fileName.Contains("__(已解密的明文文件)"))
            {
                fileName = fileName.Remove(fileName.IndexOf("__(已解密的明文文件)"));
            }
            dictParams.Add("fileName", fileName);
            dictParams.Add("RecordCount", fileGetter.DataTable.Rows.Count.ToString("G"));
            dictParams.Add("UnitName", string.Format("{0}单位代理业务回盘明细清单", agentUnit.UnitName));

            // The simplified variant returns early with five keys already in dictParams. For that
            // variant, the special-customer detection and the dflag1 rewrite further down never
            // run.
            if (isTwoOtherSimple)
            {
                //将网银三方简政版的返盘方法抽离出来
                return this.TwoOtherSimpleReturnReport(type, fileGetter, dictParams);
            }
            //特定客户专用打印方法开始，不改动原有逻辑
            bool isAmyDoc = false;
            // The "other bank" and default OBDEVAN figures below do not depend on this flag; only
            // the OBDEVAN returned figures and the status text use it.
            isAmyDoc = IsAmySpecDoc(file);

            // Type 0 totals come from DataTable.Compute over the getter's table. ulong.TryParse
            // leaves a value at 0 whenever the result text is not a plain non-negative integer,
            // including the empty text returned when no row matches.
            if (type == 0)
            {
                ulong otherDSum = 0;
                ulong otherRSum = 0;
                ulong obdevanDSum = 0;
                ulong obdevanRSum = 0;
                string otherDCountStr = "0";
                string otherRCountStr = "0";
                string obdevanDCountStr = "0";
                string obdevanRCountStr = "0";
                ulong otherDCount = 0;
                ulong otherRCount = 0;
                ulong obdevanDCount = 0;
                ulong obdevanRCount = 0;
                object myobj = fileGetter.DataTable.Compute("sum(mamt)", "bankf='其它银行'");
                ulong.TryParse(myobj.ToString(), out otherDSum);
                string otherRSql = "bankf='其它银行' and dflag1='{0}'";
                // Other-bank rows count as returned when dflag1 is "2" in three-party mode and
                // "09" otherwise.
                otherRSql = string.Format(otherRSql, (isTwoOther == true ? "2" : "09"));
                myobj = fileGetter.DataTable.Compute("sum(samt)", otherRSql);
                ulong.TryParse(myobj.ToString(), out otherRSum);

                myobj = fileGetter.DataTable.Compute("count(samt)", "bankf='其它银行'");
                otherDCountStr = (myobj.ToString().Length == 0 ? "0" : myobj.ToString());
                ulong.TryParse(otherDCountStr, out otherDCount);
                myobj = fileGetter.DataTable.Compute("count(samt)", otherRSql);
                otherRCountStr = (myobj.ToString().Length == 0 ? "0" : myobj.ToString());
                ulong.TryParse(otherRCountStr, out otherRCount);

                myobj = fileGetter.DataTable.Compute("sum(mamt)", OBDEVAN_FILTER);
                ulong.TryParse(myobj.ToString(), out obdevanDSum);
                if (isAmyDoc == true)
                {
                    myobj = fileGetter.DataTable.Compute("sum(samt)", OBDEVAN_FILTER);
                    ulong.TryParse(myobj.ToString(), out obdevanRSum);
                }
                else
                {
                    // Outside the special-customer case, an OBDEVAN record counts as returned when
                    // dflag1 is "1", "2" or "09".
                    myobj = fileGetter.DataTable.Compute("sum(samt)", OBDEVAN_FILTER + " and (dflag1='1' or dflag1='2' or dflag1='09')");
                    ulong.TryParse(myobj.ToString(), out obdevanRSum);
                }

                myobj = fileGetter.DataTable.Compute("count(samt)", OBDEVAN_FILTER);
                obdevanDCountStr = (myobj.ToString().Length == 0 ? "0" : myobj.ToString());
                ulong.TryParse(obdevanDCountStr, out obdevanDCount);
                if (isAmyDoc == true)
                {
                    // For special-customer files the returned count uses only "09", while the
                    // returned amount above sums samt over every OBDEVAN row; the two figures are
                    // not taken over the same set of rows.
                    myobj = fileGetter.DataTable.Compute("count(samt)", OBDEVAN_FILTER + " and dflag1='09'");
                    obdevanRCountStr = (myobj.ToString().Length == 0 ? "0" : myobj.ToString());
                    ulong.TryParse(obdevanRCountStr, out obdevanRCount);
                }
                else
                {
                    myobj = fileGetter.DataTable.Compute("count(samt)", OBDEVAN_FILTER + " and (dflag1='1' or dflag1='2' or dflag1='09')");
                    obdevanRCountStr = (myobj.ToString().Length == 0 ? "0" : myobj.ToString());
                    ulong.TryParse(obdevanRCountStr, out obdevanRCount);
                }

                // The FromDetail parameters always carry the table figures, whichever branch
                // supplies the plain OBDEVAN parameters below.
                dictParams.Add("OBDEVANSumAmountFromDetail", ConvertFromFen(obdevanDSum));
                dictParams.Add("OBDEVANActSumAmountFromDetail", ConvertFromFen(obdevanRSum));
                dictParams.Add("OBDEVANSumCountFromDetail", obdevanDCountStr);
                dictParams.Add("OBDEVANActSumCountFromDetail", obdevanRCountStr);

                string obdevanStatus = string.Empty;
                if (isAmyDoc == true)
                {
                    dictParams.Add("OBDEVANSumAmount", ConvertFromFen(obdevanDSum));
                    dictParams.Add("OBDEVANActSumAmount", ConvertFromFen(obdevanRSum));
                    dictParams.Add("OBDEVANSumCount", obdevanDCount.ToString("N0"));
                    dictParams.Add("OBDEVANActSumCount", obdevanRCount.ToString("N0"));
                    //统计情况
                    if (obdevanDCount > 0)
                    {
                        // For example, 10 sent and 10 returned gives all-succeeded, 10 and 7 gives
                        // partial, and 10 and 0 gives all-failed. Any other combination, such as
                        // more returned than sent, gives the data-error text. With no sent rows,
                        // the status stays empty.
                        if (obdevanDCount > 0 && obdevanRCount > 0 && obdevanDCount == obdevanRCount)
                        {
                            //成功
                            obdevanStatus = "全部成功";
                        }
                        else if ((obdevanDCount > 0) && (obdevanRCount > 0) && (obdevanDCount > obdevanRCount))
                        {
                            //部分成功
                            obdevanStatus = "部分成功";

                        }
                        else if (obdevanDCount > 0 && (obdevanRCount == 0))
                        {
                            //全部失败
                            obdevanStatus = "全部失败";
                        }
                        else
                        {
                            //数据有误或处理失败
                            obdevanStatus = "数据有误或处理失败";
                        }
                    }
                    dictParams.Add("OBDEVANActStatus", obdevanStatus);
                }
                else
                {
                    // Outside the special-customer case, the OBDEVAN summary and its status come
                    // from the getter's own figures rather than from the table.
                    dictParams.Add("OBDEVANSumAmount", ConvertFromFen(fileGetter.SumOfObdevan));
                    dictParams.Add("OBDEVANActSumAmount", ConvertFromFen(fileGetter.SumOfActObdevan));
                    dictParams.Add("OBDEVANSumCount", fileGetter.CountOfObdevan.ToString("N0"));
                    dictParams.Add("OBDEVANActSumCount", fileGetter.CountOfActObdevan.ToString("N0"));
                    dictParams.Add("OBDEVANActStatus", fileGetter.StatusDescriptionOfObdevan);
                }



                //汇总金额和返传金额不一致的情况下，增加中文的提示说明--add(begin) 2014年04月03日
                string obdevanStatus_fromDetail = string.Empty;
                if (isAmyDoc == true)
                {
                    obdevanStatus_fromDetail = string.Empty;//如为特定客户的文件不需要增加提示说明
                }
                else
                {
                    // The notice appears when the header's returned OBDEVAN total differs from the
                    // detail sum over both banks, e.g. header 500, OBDEVAN 300 plus other 200
                    // gives no notice.
                    obdevanStatus_fromDetail = (fileGetter.SumOfActObdevan == obdevanRSum + otherRSum) ? string.Empty : "汇总金额与返传金额不一致，请与银行联系！";
                }
                dictParams.Add("OBDEVANStatusFromDetail", obdevanStatus_fromDetail);
                //--add(end) 2014年04月03日


                //特定客户单独作出打印修改：当有09时打印标注为已入账
                if (isAmyDoc == true)
                {
                    string OBDEVANActFlag = string.Empty;
                    // Only the all-succeeded status maps to flag "2" and the partial status to
                    // "1". All-failed, the data-error status and an empty status leave the flag
                    // empty.
                    switch (obdevanStatus)
                    {
                        case "全部成功":
                            OBDEVANActFlag = "2";
                            break;
                        case "部分成功":
                            OBDEVANActFlag = "1";
                            break;
                        default:
                            break;
                    }
                    dictParams.Add("OBDEVANActFlag", OBDEVANActFlag);
                }
                else
                {
                    dictParams.Add("OBDEVANActFlag", fileGetter.ObdevanStatus);
                }

                // The other-bank flag always comes from the getter, including in the
                // special-customer case.
                dictParams.Add("OtherActFlag", fileGetter.OtherStatus);
                dictParams.Add("OtherActSumCount", otherRCountStr);
                dictParams.Add("OtherSumCount", otherDCountStr);
                dictParams.Add("OtherActSumAmount", ConvertFromFen(otherRSum));
                dictParams.Add("OtherSumAmount", ConvertFromFen(otherDSum));
                string otherStatus = string.Empty;
                if (isAmyDoc == true)
                {
                    // This uses the same status rules as the OBDEVAN block, applied to the
                    // other-bank counts.
                    if (otherDCount > 0)
                    {
                        if (otherDCount > 0 && otherRCount > 0 && otherDCount == otherRCount)
                        {
                            //成功
                            otherStatus = "全部成功";
                        }
                        else if (otherDCount > 0 && otherRCount > 0 && otherDCount > otherRCount)
                        {
                            //部分成功
                            otherStatus = "部分成功";

                        }
                        else if (otherDCount > 0 && otherRCount == 0)
                        {
                            //全部失败
                            otherStatus = "全部失败";
                        }
                        else
                        {
                            //数据有误或处理失败
                            otherStatus = "数据有误或处理失败";
                        }
                    }
                    dictParams.Add("OtherActStatus", otherStatus);
                }
                else
                {
                    dictParams.Add("OtherActStatus", fileGetter.StatusDescriptionOfOther);
                }

                if (isTwoOther == true)
                {
                    // Three-party totals combine both banks, e.g. other 100 fen plus OBDEVAN 250
                    // fen prints "3.50".
                    dictParams.Add("TwoOtherSumAmount", ConvertFromFen(otherDSum + obdevanDSum));
                    dictParams.Add("TwoOtherActSumAmount", ConvertFromFen(otherRSum + obdevanRSum));
                    // The counts are added as numbers before conversion, for example 3 plus 4
                    // prints "7".
                    dictParams.Add("TwoOtherSumCount", Convert.ToString(obdevanDCount + otherDCount));
                    dictParams.Add("TwoOtherActSumCount", Convert.ToString(obdevanRCount + otherRCount));
                }

            }
            // Type 1 and type 2 select fixed detail reports. Any other value falls to a summary
            // report, choosing the three-party layout when isTwoOther is set.
            if (type == 1)
            {
                report = new CrystalReport3();
            }
            else if (type == 2)
            {
                report = new CrystalReport4();
            }
            else
            {
                if (isTwoOther == true)
                {
                    report = new TwoOtherReturnSum();
                }
                else
                {
                    report = new CrystalReport2();
                }
            }

            #region "特定客户要求修改，代发代扣类业务和工商银行的类似"
            if (isAmyDoc == true)
            {
                string bankf = string.Empty;
                string flag09 = string.Empty;

                if (fileGetter.DataTable.Count > 0)
                {
                    // OBDEVAN rows with dflag1 "09" are rewritten to "2" in the getter's table
                    // before it is bound. The type 0 sums and counts above were computed earlier,
                    // so they still saw "09".
                    foreach (DataRow dr in fileGetter.DataTable.Rows)
                    {
                        bankf = dr["bankf"].ToString();
                        flag09 = dr["dflag1"].ToString();
                        if ((!string.IsNullOrEmpty(bankf)) && bankf.Equals(AppConstant.BankFlag.OBDEVAN_CHS) && (!string.IsNullOrEmpty(flag09)) && flag09.Equals("09"))
                        {
                            dr["dflag1"] = "2";
                        }
                    }
                }

                // Both branches bind the same table; the only difference is the dflag1 rewrite
                // performed above.
                report.SetDataSource(fileGetter.DataTable);
            }
            else
            {
                report.SetDataSource(fileGetter.DataTable);
            }
            #endregion

            ParameterFields parameters = new ParameterFields();

            foreach (string key in dictParams.Keys)
            {
                report.SetParameterValue(key, dictParams[key]);
            }

            return report;
        }
        #endregion

        /// <summary>
        /// 生成网银三方简政版返盘报告
        /// </summary>
        /// <param name="type"></param>
        /// <param name="fileGetter"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public ReportClass TwoOtherSimpleReturnReport(int type, FeeBasedBusinessReturnFileGetter fileGetter, Dictionary<string, string> parameters)
        {
            // The first simplified report is the default, and only type 1 or 2 replaces it.
            // Summary parameters are added only for type 0.
            ReportClass report = new TwoOtherSimpleReturnReport1();

            if (type == 0)
            {

                ulong otherDSum = 0;
                ulong otherRSum = 0;
                ulong obdevanDSum = 0;
                ulong obdevanRSum = 0;
                string otherDCountStr = "0";
                string otherRCountStr = "0";
                string obdevanDCountStr = "0";
                string obdevanRCountStr = "0";

                object myobj = fileGetter.DataTable.Compute("sum(mamt)", OBDEVAN_FILTER);
                ulong.TryParse(myobj.ToString(), out obdevanDSum);
                // In the simplified variant a row counts as returned only when dflag1 is "1" or
                // "2"; "09" is not included, unlike in PrintReturn.
                myobj = fileGetter.DataTable.Compute("sum(samt)", OBDEVAN_FILTER + " and (dflag1='1' or dflag1='2')");
                ulong.TryParse(myobj.ToString(), out obdevanRSum);

                myobj = fileGetter.DataTable.Compute("count(samt)", OBDEVAN_FILTER);
                obdevanDCountStr = (myobj.ToString().Length == 0 ? "0" : myobj.ToString());
                myobj = fileGetter.DataTable.Compute("count(samt)", OBDEVAN_FILTER + " and (dflag1='1' or dflag1='2')");
                obdevanRCountStr = (myobj.ToString().Length == 0 ? "0" : myobj.ToString());

                // The OBDEVAN summary figures come from the getter, while the "FromDetail" figures
                // come from the table, so the report can show both side by side.
                parameters.Add("OBDEVANSumAmount", ConvertFromFen(fileGetter.SumOfObdevan));
                parameters.Add("OBDEVANActSumAmount", ConvertFromFen(fileGetter.SumOfActObdevan));
                parameters.Add("OBDEVANSumCount", fileGetter.CountOfObdevan.ToString());
                parameters.Add("OBDEVANActSumCount", fileGetter.CountOfActObdevan.ToString());

                parameters.Add("OBDEVANSumAmountFromDetail", ConvertFromFen(obdevanDSum));
                parameters.Add("OBDEVANActSumAmountFromDetail", ConvertFromFen(obdevanRSum));
                parameters.Add("OBDEVANSumCountFromDetail", obdevanDCountStr);
                parameters.Add("OBDEVANActSumCountFromDetail", obdevanRCountStr);



                myobj = fileGetter.DataTable.Compute("sum(mamt)", "bankf='其它银行'");
                ulong.TryParse(myobj.ToString(), out otherDSum);
                // Here the other-bank returned amount sums samt, as in PrintReturn.
                myobj = fileGetter.DataTable.Compute("sum(samt)", "bankf='其它银行' and (dflag1='1' or dflag1='2')");
                ulong.TryParse(myobj.ToString(), out otherRSum);

                myobj = fileGetter.DataTable.Compute("count(samt)", "bankf='其它银行' and (dflag1='1' or dflag1='2')");
                otherRCountStr = (myobj.ToString().Length == 0 ? "0" : myobj.ToString());
                myobj = fileGetter.DataTable.Compute("count(samt)", "bankf='其它银行'");
                otherDCountStr = (myobj.ToString().Length == 0 ? "0" : myobj.ToString());

                parameters.Add("OtherSumAmount", ConvertFromFen(otherDSum));
                parameters.Add("OtherActSumAmount", ConvertFromFen(otherRSum));
                parameters.Add("OtherSumCount", otherDCountStr);
                parameters.Add("OtherActSumCount", otherRCountStr);
                parameters.Add("OtherActStatus", fileGetter.StatusDescriptionOfOther);
                parameters.Add("OBDEVANActStatus", fileGetter.StatusDescriptionOfObdevan);

                //汇总金额和返传金额不一致的情况下，增加中文的提示说明--add(begin) 2014年04月03日
                string obdevanStatus_fromDetail = string.Empty;

                // A notice is set when the getter's returned OBDEVAN total differs from the
                // table's returned sum over both banks. For example, a header total of 500 against
                // 300 plus 150 sets the notice.
                obdevanStatus_fromDetail = (fileGetter.SumOfActObdevan == obdevanRSum + otherRSum) ? string.Empty : "汇总金额与返传金额不一致，请与银行联系！";

                parameters.Add("OBDEVANStatusFromDetail", obdevanStatus_fromDetail);
                //--add(end) 2014年04月03日


                parameters.Add("OBDEVANActFlag", fileGetter.ObdevanStatus);

            }
            else if (type == 1)
            {
                report = new TwoOtherSimpleReturnReport2();
            }
            else if (type == 2)
            {
                report = new TwoOtherSimpleReturnReport3();
            }

            // The caller's dictionary is modified in place. Passing one that already holds any of
            // the keys added above makes Dictionary.Add throw.
            report.SetDataSource(fileGetter.DataTable);
            foreach (string key in parameters.Keys)
            {
                report.SetParameterValue(key, parameters[key]);
            }
            return report;
        }

        private string ConvertFromFen(ulong value)
        {
            // 12345 becomes "123.45". "F2" adds no group separators, unlike the "N0" and "N2"
            // formats used elsewhere.
            return ((decimal)((decimal)value / (decimal)100.0)).ToString("F2");
        }

        /// <summary>
        /// 判断是否是特定客户的批量文件
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private bool IsAmySpecDoc(string file)
        {
            bool IsAmyDoc = false;

            try
            {
                Encoding myEncoding = AppConstant.AppEncoding;

                using (StreamReader sr = new StreamReader(file, myEncoding))
                {
                    string myLine = string.Empty;

                    // Line length is measured in encoded bytes, not characters. Lengths 319, 156,
                    // 263, 1907 and 1641 stop the scan with false. Lengths 546 and 606 decide by
                    // agent type "080". Every other line, including blank and 1701-byte lines, is
                    // skipped. Reaching the end of the file returns false.
                    while ((myLine = sr.ReadLine()) != null)
                    {
                        byte[] data = myEncoding.GetBytes(myLine);

                        if (data.Length == 319 || data.Length == 156 || data.Length == 263 || data.Length == 1907 || data.Length == 1641)
                        {
                            break;
                        }
                        else if (data.Length == 546 || data.Length == 606)
                        {
                            string agentType = BatchClient.Controller.SendFileController.ReadAgentType(data);

                            if (string.IsNullOrEmpty(agentType) || (!agentType.Equals("080")))
                            {
                                break;
                            }
                            else
                            {
                                IsAmyDoc = true;
                                break;
                            }

                        }

                    }

                }

            }
            catch (Exception ex)
            {
                // Any error, including one raised inside ReadAgentType, is rethrown as a new
                // Exception with the fixed read-error text, so callers never receive false after a
                // failed read.
                IsAmyDoc = false;
                throw new Exception("文件读取有误!");
            }


            return IsAmyDoc;
        }


        private void GetTotalCountAndAmt(string file, out ulong countOfOBDEVAN, out decimal sumOfOBDEVANAmt, out ulong countOfOther, out decimal sumOfOtherAmt)
        {
            countOfOBDEVAN = 0;
            sumOfOBDEVANAmt = 0.0M;

            countOfOther = 0;
            sumOfOtherAmt = 0.0M;

            try
            {
                Encoding Myencoding = AppConstant.AppEncoding;

                using (StreamReader sr = new StreamReader(file, Myencoding))
                {
                    string myLine = string.Empty;
                    int lineIndex = 0;
                    // Lines of any length are considered. A line is counted when it is non-blank,
                    // is not a sum record and has agent type "080". Its amount is parsed as an
                    // integer and divided by 100, so "12345" adds 123.45.
                    while ((myLine = sr.ReadLine()) != null)
                    {
                        lineIndex = lineIndex + 1;
                        if (myLine.Trim().Length == 0)
                        {
                            continue;
                        }
                        else
                        {
                            byte[] data = Myencoding.GetBytes(myLine);

                            bool isSumRecord = BatchClient.Controller.SendFileController.IsSumRecord(data);
                            if (isSumRecord == false)
                            {
                                string agentType = BatchClient.Controller.SendFileController.ReadAgentType(data);
                                string bankFlag = BatchClient.Controller.SendFileController.ReadBankFlag(data);
                                string amountALL = BatchClient.Controller.SendFileController.ReadAmount(data);

                                if (agentType.Equals("080"))
                                {
                                    // An empty bank flag counts as OBDEVAN. ulong.Parse throws on
                                    // a non-numeric amount, which becomes the generic read error.
                                    if (string.IsNullOrEmpty(bankFlag) || bankFlag.Equals(AppConstant.BankFlag.OBDEVAN_CHS))
                                    {
                                        countOfOBDEVAN = countOfOBDEVAN + 1;
                                        sumOfOBDEVANAmt = sumOfOBDEVANAmt + ((decimal)ulong.Parse(amountALL) / (decimal)100.0);
                                    }
                                    else
                                    {
                                        countOfOther = countOfOther + 1;
                                        sumOfOtherAmt = sumOfOtherAmt + ((decimal)ulong.Parse(amountALL) / (decimal)100.0);
                                    }
                                }
                            }

                        }

                    }

                }

            }
            catch (Exception ex)
            {
                throw new Exception("文件读取有误!");
            }
        }




        private bool IsSomeCustomer(string file, int lineLength)
        {
            bool IsExpect = false;

            try
            {
                Encoding myEncoding = AppConstant.AppEncoding;

                using (StreamReader sr = new StreamReader(file, myEncoding))
                {
                    string myLine = string.Empty;

                    // The first line whose byte length is in the excluded set stops the scan with
                    // false, and the first line of exactly lineLength bytes returns true. 1641 and
                    // 1701 are not excluded from each other's scans, so one file can satisfy both
                    // calls.
                    while ((myLine = sr.ReadLine()) != null)
                    {
                        byte[] data = myEncoding.GetBytes(myLine);

                        //排除不同类业务
                        if (data.Length == 319 || data.Length == 156 || data.Length == 263 || data.Length == 1907 || data.Length == 546 || data.Length == 606)
                        {

                            break;
                        }

                        if (data.Length == lineLength)
                        {
                            IsExpect = true;
                            break;
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                IsExpect = false;
                throw new Exception("文件读取有误!");
            }


            return IsExpect;
        }



        private void GetColletOrPayTotalCountAndAmt(string file, out ulong countOfOBDEVAN, out decimal sumOfOBDEVANAmt, out ulong countOfOther, out decimal sumOfOtherAmt, int lineLength)
        {
            countOfOBDEVAN = 0;
            sumOfOBDEVANAmt = 0.0M;

            countOfOther = 0;
            sumOfOtherAmt = 0.0M;

            try
            {
                Encoding Myencoding = AppConstant.AppEncoding;

                using (StreamReader sr = new StreamReader(file, Myencoding))
                {
                    string myLine = string.Empty;
                    int lineIndex = 0;
                    while ((myLine = sr.ReadLine()) != null)
                    {
                        lineIndex = lineIndex + 1;
                        if (myLine.Trim().Length == 0)
                        {
                            continue;
                        }
                        else
                        {
                            byte[] data = Myencoding.GetBytes(myLine);

                            // Only lines of exactly lineLength bytes are counted, and agent type
                            // is not checked. As in GetTotalCountAndAmt, an empty bank flag counts
                            // as OBDEVAN, and an amount of "12345" adds 123.45.
                            if (data.Length == lineLength)
                            {
                                bool isSumRecord = BatchClient.Controller.SendFileController.IsSumRecord(data);
                                if (isSumRecord == false)
                                {
                                    string bankFlag = BatchClient.Controller.SendFileController.ReadBankFlag(data);
                                    string amountALL = BatchClient.Controller.SendFileController.ReadAmount(data);

                                    if (string.IsNullOrEmpty(bankFlag) || bankFlag.Equals(AppConstant.BankFlag.OBDEVAN_CHS))
                                    {
                                        countOfOBDEVAN = countOfOBDEVAN + 1;
                                        sumOfOBDEVANAmt = sumOfOBDEVANAmt + ((decimal)ulong.Parse(amountALL) / (decimal)100.0);
                                    }
                                    else
                                    {
                                        countOfOther = countOfOther + 1;
                                        sumOfOtherAmt = sumOfOtherAmt + ((decimal)ulong.Parse(amountALL) / (decimal)100.0);
                                    }
                                }
                            }

                        }

                    }

                }

            }
            catch (Exception ex)
            {
                throw new Exception("文件读取有误!");
            }
        }
    }
}
