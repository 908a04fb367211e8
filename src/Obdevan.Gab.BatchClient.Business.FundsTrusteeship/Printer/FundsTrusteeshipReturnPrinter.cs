/*
 * Builds a Crystal Reports report from a bank return file. GetProfile reads the file's first line,
 * measures it in GB18030 bytes and uses that length to pick one of the parsing profiles held in a
 * static cache. PrintReturn then dispatches on the profile's FileName to a builder, which parses
 * the file with BankFileProfileGetter, counts and filters the rows, and fills the report's data
 * source and header parameters. The type argument filters rows: 1 keeps successes, 2 keeps
 * failures and any other value keeps all. A null result means no report was built for the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship;
using System.Data;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports;
using Obdevan.Gab.Common.RecordUtilities.Entities;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Printer
{
    internal class FundsTrusteeshipReturnPrinter
    {
        /// <summary>
        /// Reading the first line and counting its bytes both use this encoding, so the line
        /// lengths in the profiles are taken as GB18030 byte counts.
        /// </summary>
        private Encoding encoding = Encoding.GetEncoding("gb18030");

        public ReportClass PrintReturn(string file, int type)
        {
            var profile = GetProfile(file);
            if (profile == null) return null;

            // Matches by substring on the profile's FileName; a profile whose name matches none of
            // the three yields null.
            if (profile.FileName.Contains("SpecialFundOpeningAccount"))
                return PrintSpecialFundOpeningAccount(file, type, profile.Profile);
            else if (profile.FileName.Contains("AccountingManagement"))
                return PrintAccountingManagement(file, type, profile.Profile);
            else if (profile.FileName.Contains("ACIFundBathMaintain"))
                return PrintACIFundBathMaintain(file, type, profile.Profile);

            return null;
        }

        private ReportClass PrintSpecialFundOpeningAccount(string file, int type, BankFileGetterProfile profile)
        {
            var fileGetter = new BankFileProfileGetter<ReturnPrinterDataSet.SpecialFundOpeningAccountDataTable>();
            fileGetter.Profile = profile;
            fileGetter.GetFrom(file);

            // The counters cover every row in the file, counted before Analyze removes the rows
            // that type filters out.
            int succCounter, failedCounter;
            Analyze(fileGetter.DataTable, type, out succCounter, out failedCounter);

            var report = new SpecialFundOpeningAccountReturnReport();
            report.SetDataSource(fileGetter.DataTable);
            // Header values come from the file's summary information, looked up by name.
            report.SetParameterValue("AGENTNO", fileGetter.SumInformations["AGENTNO"]);
            report.SetParameterValue("AGENTTP", fileGetter.SumInformations["AGENTTP"]);
            report.SetParameterValue("BRNO", fileGetter.SumInformations["BRNO"]);
            report.SetParameterValue("ZONENO", fileGetter.SumInformations["ZONENO"]);
            report.SetParameterValue("WORKDATE", fileGetter.SumInformations["WORKDATE"]);
            report.SetParameterValue("SUCCCOUNTER", succCounter.ToString("N0"));
            report.SetParameterValue("FAILEDCOUNTER", failedCounter.ToString("N0"));
            return report;
        }

        private ReportClass PrintAccountingManagement(string file, int type, BankFileGetterProfile profile)
        {
            var fileGetter = new BankFileProfileGetter<ReturnPrinterDataSet.AccountingManagementDataTable>();
            fileGetter.Profile = profile;
            fileGetter.GetFrom(file);

            int succCounter, failedCounter;
            Analyze(fileGetter.DataTable, type, out succCounter, out failedCounter);

            var report = new AccountingManagementReturnReport();
            report.SetDataSource(fileGetter.DataTable);
            report.SetParameterValue("AGENTNO", fileGetter.SumInformations["AGENTNO"]);
            report.SetParameterValue("AGENTTP", fileGetter.SumInformations["AGENTTP"]);
            report.SetParameterValue("BRNO", fileGetter.SumInformations["BRNO"]);
            report.SetParameterValue("ZONENO", fileGetter.SumInformations["ZONENO"]);
            report.SetParameterValue("WORKDATE", fileGetter.SumInformations["WORKDATE"]);
            report.SetParameterValue("SUCCCOUNTER", succCounter.ToString("N0"));
            report.SetParameterValue("FAILEDCOUNTER", failedCounter.ToString("N0"));
            return report;
        }

        /// <summary>
        /// Keyed by each profile's LengthOfLine, so the three profiles must have distinct line
        /// lengths, since Dictionary.Add throws on a duplicate key. Being static, it is shared by
        /// all instances and loaded only while it is empty.
        /// </summary>
        static Dictionary<int, PrintProfile> profileDictionary = new Dictionary<int, PrintProfile>();

        private PrintProfile GetProfile(string file)
        {
            // 加载打印配置文件。
            if (profileDictionary.Count == 0)
            {
                // Each return profile is paired with the name of its base profile, which
                // PrintReturn later matches by substring.
                var profile = BankFileGetterProfile.ReadFrom(
                    Path.Combine(ConstantPaths.PrintProfileStructurePath, "SpecialFundOpeningAccount_Return.xml"));
                profileDictionary.Add(profile.LengthOfLine, new PrintProfile(profile, "SpecialFundOpeningAccount.xml"));

                profile = BankFileGetterProfile.ReadFrom(
                    Path.Combine(ConstantPaths.PrintProfileStructurePath, "AccountingManagement_Return.xml"));
                profileDictionary.Add(profile.LengthOfLine, new PrintProfile(profile, "AccountingManagement.xml"));

                profile = BankFileGetterProfile.ReadFrom(
                   Path.Combine(ConstantPaths.PrintProfileStructurePath, "ACIFundBathMaintain_Return.xml"));
                profileDictionary.Add(profile.LengthOfLine, new PrintProfile(profile, "ACIFundBathMaintain.xml"));
            }

            // 读取回盘文件的第一行，以确定回盘文件对应的打印配置。
            using (var reader = new StreamReader(file, encoding))
            {
                string firstLine;
                if ((firstLine = reader.ReadLine()) != null)
                {
                    // Only the first line decides the format: a line of 120 single-byte characters
                    // counts 120, while each Chinese character adds two or more bytes. An empty
                    // file or an unknown length yields null.
                    var length = encoding.GetByteCount(firstLine);
                    if (profileDictionary.ContainsKey(length))
                    {
                        return profileDictionary[length];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A FLAG of "1" marks a failed row. Any other value counts as a success and gets a fixed
        /// success text in BACKUP3, including DBNull, whose ToString is empty.
        /// </summary>
        private void Analyze(DataTable table, int type, out int succCounter, out int failedCounter)
        {
            int rowCount = table.Rows.Count;
            succCounter = 0;
            failedCounter = 0;
            // Rows are collected here and deleted after the loop, because deleting a newly added
            // row removes it from Rows at once and would shift the indexes the loop relies on.
            List<DataRow> deleteTarget = new List<DataRow>(rowCount);
            for (int i = 0; i < rowCount; i++)
            {
                var row = table.Rows[i];
                var flag = row["FLAG"] == null ? string.Empty : row["FLAG"].ToString();
                if (flag == "1")
                {
                    failedCounter++;
                }
                else
                {
                    succCounter++;
                    // 专项基金账户开户没有这个字段，所以手动添加。
                    row["BACKUP3"] = "处理成功";
                }
                // Type 1 drops failed rows and type 2 drops successful ones; other values drop
                // nothing.
                if (type == 1 && flag == "1")
                {
                    // 处理成功
                    deleteTarget.Add(row);
                }
                else if (type == 2 && flag != "1")
                {
                    // 处理错误
                    deleteTarget.Add(row);
                }
            }
            foreach (var row in deleteTarget)
            {
                row.Delete();
            }
            // Commits the deletions so the report's data source holds only the kept rows.
            table.AcceptChanges();
        }

        private ReportClass PrintACIFundBathMaintain(string file, int type, BankFileGetterProfile profile)
        {
            var fileGetter = new BankFileProfileGetter<ReturnPrinterDataSet.ACIFundBathMaintainDataTable>();
            fileGetter.Profile = profile;
            fileGetter.GetFrom(file);

            int succCounter, failedCounter, counter;
            AnalyzeACI(fileGetter.DataTable, type, out succCounter, out failedCounter, out counter);

            var report = new ACIFundBathMaintainReturnReport();
            report.SetDataSource(fileGetter.DataTable);
            // This report takes only the agent number and type from the summary, plus the total
            // COUNTER.
            report.SetParameterValue("AGENTNO", fileGetter.SumInformations["AGENTNO"]);
            report.SetParameterValue("AGENTTP", fileGetter.SumInformations["AGENTTP"]);

            report.SetParameterValue("SUCCCOUNTER", succCounter.ToString("N0"));
            report.SetParameterValue("FAILEDCOUNTER", failedCounter.ToString("N0"));
            report.SetParameterValue("COUNTER", counter.ToString("N0"));
            
            return report;
        }

        private void AnalyzeACI(DataTable table, int type, out int succCounter, out int failedCounter, out int counter)
        {
            int rowCount = table.Rows.Count;
            // Taken before filtering, so it equals succCounter plus failedCounter.
            counter = rowCount;
            succCounter = 0;
            failedCounter = 0;
            List<DataRow> deleteTarget = new List<DataRow>(rowCount);
            for (int i = 0; i < rowCount; i++)
            {
                var row = table.Rows[i];
                var flag = row["FLAG"] == null ? string.Empty : row["FLAG"].ToString();
                if (flag == "1")
                {
                    failedCounter++;
                }
                else
                {
                    succCounter++;
                    // 专项基金账户开户没有这个字段，所以手动添加。
                    row["BACKUP3"] = "处理成功";
                }
                if (type == 1 && flag == "1")
                {
                    // 处理成功
                    deleteTarget.Add(row);
                }
                else if (type == 2 && flag != "1")
                {
                    // 处理错误
                    deleteTarget.Add(row);
                }
                //银行返回的返回消息替换
                row["CURRTYPE"] = DataMapper.CURRTYPE1Map[row["CURRTYPE"].ToString()];
                // Coded columns are replaced by display text through DataMapper lookups, and
                // int.Parse throws on a blank or non-numeric code. Every row is mapped, including
                // rows already queued for deletion.
                row["OPERTYPE"] = DataMapper.OPERTYPE1Map[int.Parse(row["OPERTYPE"].ToString())];
                row["PRFLAG"] = DataMapper.PRFLAG1Map[int.Parse(row["PRFLAG"].ToString())];
                row["REPACCLOF"] = DataMapper.RELOFType1Mp[int.Parse(row["REPACCLOF"].ToString())];
                // A REPACCTYPE code of zero or less is not looked up and is shown blank.
                if (int.Parse(row["REPACCTYPE"].ToString()) > 0)
                {
                    row["REPACCTYPE"] = DataMapper.REPACCTYPE1Map[int.Parse(row["REPACCTYPE"].ToString())];
                }
                else
                {
                    row["REPACCTYPE"] = "";

                }

                // A PRONO of zero is shown blank; long.Parse also throws on a blank value.
                if (long.Parse(row["PRONO"].ToString()) == 0)
                {
                    row["PRONO"] = "";
                }
            }
            foreach (var row in deleteTarget)
            {
                row.Delete();
            }
            table.AcceptChanges();
        }
    }
}
