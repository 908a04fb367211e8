/*
 * Picks a print layout for a batch send file by counting the gb18030 bytes of the file's first
 * line, then parses the file with the matching profile and builds a Crystal report from it. The
 * three layouts are read once into a static dictionary keyed by line length and shared by every
 * instance. PrintSend sends the work to one of three builders based on the matched profile's name.
 * With type 0 a builder makes a summary report from the file's sum information only; with any
 * other type it makes a detail report bound to the parsed rows, and then sets the header
 * parameters from the sum information.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.Common.RecordUtilities.Entities;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Printer
{
    /// <summary>
    /// 安心账户托管项目批量相关文件函数.
    /// </summary>
    internal class FundsTrusteeshipSendPrinter
    {
        /// <summary>
        /// The same encoding reads the file and measures its first line, so the byte count compared
        /// with the profile keys is the gb18030 length.
        /// </summary>
        private Encoding encoding = Encoding.GetEncoding("gb18030");
        /// <summary>
        /// Static, so the loaded profiles outlive any one printer. The key is a profile's
        /// LengthOfLine, so the three profiles need distinct line lengths, because Dictionary.Add
        /// throws ArgumentException on a duplicate key.
        /// </summary>
        private static Dictionary<int, PrintProfile> profileDictionary = new Dictionary<int, PrintProfile>();
        


        /// <summary>
        /// Returns null when the first line's length matches no profile, or when the matched
        /// profile's FileName contains none of the three names. The tested names are the ones
        /// GetProfile registers, and none of them contains another, so the order of the checks does
        /// not change which branch runs.
        /// </summary>
        public ReportClass PrintSend(string file, int type)
        {
            var res = GetProfile(file);
            if (res == null) return null;


            if (res.FileName.Contains("SpecialFundOpeningAccount"))
            {
                return PrintSpecialFundOpeningAccount(file, type, res.Profile);
            }
            else if (res.FileName.Contains("AccountingManagement"))
            {
                return PrintAccountingManagement(file, type, res.Profile);
            }
            else if (res.FileName.Contains("ACIFundBathMaintain"))
            {
                return PrintACIFundBathMaintain(file, type, res.Profile);
            }
            return null;

        }
        #region 打印专项

        private ReportClass PrintSpecialFundOpeningAccount(string file, int type, BankFileGetterProfile profile)
        {
            var getter = new BankFileProfileGetter<SendPrinterDataSet.SpecialFundOpeningAccountDataTable>();
            getter.Profile = profile;
            // For a summary the getter reads only the sum information, so getter.DataTable is not
            // used in that branch.
            if (type == 0)
                getter.OnlyReadSum = true;
            getter.GetFrom(file);

            ReportClass printer = null;
            if (type == 0)
            {
                printer = new SummaryReport();
                printer.SetParameterValue("BUSINESS", "安心账户托管（专项资金）子账户批量开户");//业务代码
            }
            else
            {
                printer = new SpecialFundOpeningAccountSendReport();
                printer.SetDataSource(getter.DataTable);
            }

            // Both report kinds take the same four header parameters, so they are set after the
            // branch from the sum information the getter filled.
            printer.SetParameterValue("AGENTNO", getter.SumInformations["AGENTNO"]);
            printer.SetParameterValue("AGENTTP", getter.SumInformations["AGENTTP"]);
            printer.SetParameterValue("AMOUNT", getter.SumInformations["AMOUNT"]);
            printer.SetParameterValue("COUNTER", getter.SumInformations["COUNTER"]);

            return printer;
        }

        #endregion

        #region 打印账务处理接口
        private ReportClass PrintAccountingManagement(string file, int type, BankFileGetterProfile profile)
        {
            var getter = new BankFileProfileGetter<SendPrinterDataSet.AccountingManagementDataTable>();
            getter.Profile = profile;
            if (type == 0)
                getter.OnlyReadSum = true;
            getter.GetFrom(file);

            ReportClass printer = null;
            // The TRXTYPE code from the sum information drives both the business text and the
            // column headings. A code missing from TRXTYPEMap leaves trxKind empty, so the
            // summary's BUSINESS text ends at the dash.
            string trxType = getter.SumInformations["TRXTYPE"];
            string trxKind = string.Empty;
            if (DataMapper.TRXTYPEMap.ContainsKey(trxType))
            {
                trxKind = DataMapper.TRXTYPEMap[trxType];
            }

            if (type == 0)
            {
                printer = new SummaryReport();
                printer.SetParameterValue("BUSINESS", string.Format("安心账户托管资金批量账务处理——{0}", trxKind));//业务代码
            }
            else
            {
                printer = new AccountingManagementSendReport();
                // The headings are found by report object name, and `as` yields null if either is
                // missing or is not a FieldHeadingObject; in that case the relabelling below is
                // skipped and the designed text stays.
                var acLabel = printer.ReportDefinition.ReportObjects["Text5"] as FieldHeadingObject;
                var acNameLabel = printer.ReportDefinition.ReportObjects["Text7"] as FieldHeadingObject;
                printer.SetDataSource(getter.DataTable);
                if (acLabel != null && acNameLabel != null)
                {
                    // Codes "1", "2" and "3" label the account columns as the paying, receiving
                    // and returning account; any other code gets a generic account heading.
                    if (trxType == "1")
                    {
                        acLabel.Text = "缴款账号";
                        acNameLabel.Text = "缴款账号户名";
                    }
                    else if (trxType == "2")
                    {
                        acLabel.Text = "收款账号";
                        acNameLabel.Text = "收款账号户名";
                    }
                    else if (trxType == "3")
                    {
                        acLabel.Text = "退回账号";
                        acNameLabel.Text = "退回账号户名";
                    }
                    else
                    {
                        acLabel.Text = "账号";
                        acNameLabel.Text = "账号户名";
                    }
                }
                // Only the detail report gets TRXTYPE; the summary carries the same text inside
                // BUSINESS.
                printer.SetParameterValue("TRXTYPE",trxKind);
            }
            printer.SetParameterValue("AGENTNO", getter.SumInformations["AGENTNO"]);
            printer.SetParameterValue("AGENTTP", getter.SumInformations["AGENTTP"]);
            printer.SetParameterValue("AMOUNT", getter.SumInformations["AMOUNT"]);
            printer.SetParameterValue("COUNTER", getter.SumInformations["COUNTER"]);

            return printer;
        }
        #endregion
        /// <summary>
        /// 获取PrintProfile.
        /// </summary>
        private PrintProfile GetProfile(string file)
        {
            // Loading runs only while the dictionary is empty. If a ReadFrom call throws after an
            // earlier Add, the dictionary is no longer empty, and later calls skip the remaining
            // profiles.
            if (profileDictionary.Count == 0)
            {
                var profile = BankFileGetterProfile.ReadFrom(
                    Path.Combine(ConstantPaths.PrintProfileStructurePath, "SpecialFundOpeningAccount_Send.xml"));
                profileDictionary.Add(profile.LengthOfLine, new PrintProfile(profile, "SpecialFundOpeningAccount.xml"));
                profile = BankFileGetterProfile.ReadFrom(
                    Path.Combine(ConstantPaths.PrintProfileStructurePath, "AccountingManagement_Send.xml"));
                profileDictionary.Add(profile.LengthOfLine,
                                      new PrintProfile(profile, "AccountingManagement.xml"));
                profile = BankFileGetterProfile.ReadFrom(
                    Path.Combine(ConstantPaths.PrintProfileStructurePath, "ACIFundBathMaintain_Send.xml"));
                profileDictionary.Add(profile.LengthOfLine,
                                      new PrintProfile(profile, "ACIFundBathMaintain.xml"));
            }
            // Only the first line is read, and ReadLine drops its line ending before the count.
            // For example, 10 ASCII characters plus 5 common Chinese characters count 10 + 5×2 =
            // 20 bytes, which selects the profile whose LengthOfLine is 20. An empty file falls
            // through to null.
            using (var sr = new StreamReader(file, encoding))
            {
                string line;
                if ((line = sr.ReadLine()) != null)
                {
                    var length = encoding.GetByteCount(line);
                    if (profileDictionary.ContainsKey(length))
                    {
                        return profileDictionary[length];
                    }
                }
            }
            return null;
        }

        #region 打印安心账户批量更新
        private ReportClass PrintACIFundBathMaintain(string file, int type, BankFileGetterProfile profile)
        {
            var getter = new BankFileProfileGetter<SendPrinterDataSet.ACIFundBathMaintainDataTable>();
            getter.Profile = profile;
            if (type == 0)
                getter.OnlyReadSum = true;
            getter.GetFrom(file);

            ReportClass printer = null;
            if (type == 0)
            {
                // This builder uses SummaryReport1, not the SummaryReport used by the other two
                // builders.
                printer = new SummaryReport1();
                printer.SetParameterValue("BUSINESS", "安心账户附加控制信息批量维护");//业务代码
            }
            else
            {
                printer = new ACIFundBathMaintainSendReport();
                // Code columns are rewritten in place to display text before binding. Unlike the
                // TRXTYPE lookup, these map reads have no ContainsKey guard, and int.Parse needs a
                // numeric value, so every row's codes must parse and be present in their maps.
                var table = getter.DataTable;
                var counter = table.Rows.Count;
                for (var i = 0; i < counter; i++)
                {
                    var row = table.Rows[i];
                    row["CURRTYPE"] = DataMapper.CURRTYPE1Map[row["CURRTYPE"].ToString()];
                    row["OPERTYPE"] = DataMapper.OPERTYPE1Map[int.Parse(row["OPERTYPE"].ToString())];
                    row["PRFLAG"] = DataMapper.PRFLAG1Map[int.Parse(row["PRFLAG"].ToString())];
                    row["REPACCLOF"] = DataMapper.RELOFType1Mp[int.Parse(row["REPACCLOF"].ToString())];
                    row["REPACCTYPE"] = DataMapper.REPACCTYPE1Map[int.Parse(row["REPACCTYPE"].ToString())];
                    // A project number that parses to zero, such as "0000000000", is printed
                    // blank. long.Parse needs a numeric value here as well.
                    if (long.Parse(row["PRONO"].ToString()) == 0)
                    {
                        row["PRONO"] = "";
                    }

                }
                // Commits the edits, so the rows are no longer marked as modified when the table
                // is handed to the report.
                table.AcceptChanges();
                printer.SetDataSource(table);
            }

            // This report takes no AMOUNT parameter, unlike the other two builders.
            printer.SetParameterValue("AGENTNO", getter.SumInformations["AGENTNO"]);
            printer.SetParameterValue("AGENTTP", getter.SumInformations["AGENTTP"]);
            printer.SetParameterValue("COUNTER", getter.SumInformations["COUNTER"]);

            return printer;
        }
        #endregion

    }
}
