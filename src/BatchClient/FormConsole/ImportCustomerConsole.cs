/*
 * Imports customer records for one proxy number from a spreadsheet or text file, checks each row,
 * and stores the accepted ones. The constructor picks a reader by file extension and loads the
 * existing customers, the existing business type and whether other-bank customers already exist.
 * Excute then runs DoImport, which reads rows, advances the progress bar and splits them into
 * valid records and logged errors. It then runs DoSave, which writes the valid records, and
 * finally reports the counts. Accepted rows are appended to existedCustomers as they pass, so each
 * later row is judged against a list that includes earlier rows of the same file.
 */
using System;
using System.Collections;
using NLog;
using Obdevan.Gab.Common.Forms;
using Obdevan.Telralin.BatchClient.Common;
using System.Windows.Forms;

namespace BatchClient.FormConsole
{
    class ImportCustomerConsole
    {
        static readonly string changeBusinessTypeTips = "检验到导入跨行数据的业务种类与已存在的跨行账户业务种类不一致，修改已有的业务种类？\n" +
            "此将影响已存在的所有跨行账户！";

        static readonly string notAllBusinessTypeSameErrMsg = "要求导入记录中，所有跨行账户的业务种类必须一致，请检查。";

        Logger log = LogManager.GetCurrentClassLogger();

        BatchClient.ImporteCustomer.CustomerImporter importer;
        string importFileName = String.Empty;
        string proxyNumber = String.Empty;
        /// <summary>
        /// Set in the constructor from the database: whether other-bank customers already exist for
        /// this proxy number.
        /// </summary>
        bool existsOther = false;
        string existedBusinessType = String.Empty;
        /// <summary>
        /// Set by the first accepted non-Obdevan row, whose business type is kept in
        /// importBusinessType as the one every later such row must match.
        /// </summary>
        bool hasOther = false;
        string importBusinessType = String.Empty;

        int failCount = 0;
        int successCount = 0;
        /// <summary>
        /// Starts as the stored customers and grows with every accepted row during DoImport.
        /// </summary>
        ArrayList existedCustomers;
        ArrayList validCustomers = new ArrayList();

        BatchClient.ImporteCustomer.CustomerJudger judger;

        ImportCustomerError importError = new ImportCustomerError();

        ProgressBar prcBar;

        public ImportCustomerConsole(string fileName, string number, ProgressBar bar)
        {
            importFileName = fileName;
            proxyNumber = number;
            // Any extension other than the listed ones leaves importer null, and Excute then warns
            // and returns before any reading.
            string ext = BatchClient.Controller.FileController.ParseExtension(fileName, false);
            switch (ext.ToLower())
            {
                case "xls":
                case "xlsx":
                case "et":
                    importer = new BatchClient.ImporteCustomer.ExcelCustomer();
                    break;
                case "txt":
                    importer = new BatchClient.ImporteCustomer.TxtCustomer();
                    break;
                default:
                    importer = null;
                    break;
            }

            // The judger is built from the unit's stored base info and later checks each parsed
            // row.
            ZenveRex.UnitInfo unitInfo = Program.AppDBC.FindUnitBaseInfo(number);
            judger = new BatchClient.ImporteCustomer.CustomerJudger(unitInfo);

            existedCustomers = Program.AppDBC.GetAllCustomersInfo(number);
            existedBusinessType = Program.AppDBC.GetExistedBusinessType(number);
            existsOther = Program.AppDBC.ExistsOtherCustomer(number);

            prcBar = bar;
        }

        /// <summary>
        /// Maximum equals the number of PerformStep calls DoImport makes, so the bar is full
        /// exactly after the last row.
        /// </summary>
        void InitializeBar(int total)
        {
            prcBar.Maximum = total;
            prcBar.Minimum = 0;
            prcBar.Value = 0;
            prcBar.Step = 1;
        }

        bool DoImport()
        {
            if (importer == null)
            {
                return false;
            }

            bool ret = false;

            try
            {
                try
                {
                    importer.OpenFile(importFileName);

                    if (importer is BatchClient.ImporteCustomer.ExcelCustomer)
                    {
                        string[] names = ((BatchClient.ImporteCustomer.ExcelCustomer)importer).GetSheetsName();
                        // With several sheets the user chooses one. An empty choice leaves the
                        // reader's current sheet unchanged. No sheets at all throws, and the
                        // general catch shows the message.
                        if (names.Length > 1)
                        {
                            string selectName = ShowForm.ShowSelectNameForm(names);
                            if (selectName.Length > 0)
                            {
                                ((BatchClient.ImporteCustomer.ExcelCustomer)importer).SetSheetByName(selectName);
                            }
                        }
                        else if (names.Length == 1)
                        {
                            ((BatchClient.ImporteCustomer.ExcelCustomer)importer).SetSheetByName(names[0]);
                        }
                        else
                        {
                            throw new Exception("没有数据！");
                        }
                    }

                    prcBar.Parent.Refresh();
                    // Row 0 is never read, so the loop covers rows 1 to Count-1. For example,
                    // Count 5 reads rows 1 to 4, with a maximum of 4 and four steps.
                    InitializeBar(importer.Count - 1);

                    for (int i = 1; i < importer.Count; i++)
                    {
                        prcBar.PerformStep();

                        ImportCustomerError.Error err;

                        ZenveRex.CustomerInfo customerInfo = importer.GetCustomer(i, out err);

                        if (err == ImportCustomerError.Error.NO_ERROR)
                        {
                            // The judger runs only on rows that parsed without error, and receives
                            // the list that already holds earlier accepted rows.
                            err = judger.JudgeCustomer(customerInfo, existedCustomers, proxyNumber);
                        }

                        if (err != ImportCustomerError.Error.NO_ERROR)
                        {
                            // The reported row is i + 1, so the first data row (i = 1) is reported
                            // as row 2.
                            importError.AddError(customerInfo, err, i + 1, importer is BatchClient.ImporteCustomer.ExcelCustomer);
                            failCount++;
                        }
                        else
                        {
                            // Only non-Obdevan accounts take part in the business type check. A
                            // second differing type aborts the whole import, and the catch below
                            // returns false, so DoSave never runs.
                            if (!customerInfo.IsObdevan)
                            {
                                if (!hasOther)
                                {
                                    importBusinessType = customerInfo.BusinessType;
                                    hasOther = true;
                                }
                                else if (importBusinessType != customerInfo.BusinessType)
                                {
                                    SimpleMessageBox.Warn(notAllBusinessTypeSameErrMsg);
                                    throw new ImportCustomerException(notAllBusinessTypeSameErrMsg);
                                }
                            }

                            existedCustomers.Add(customerInfo);
                            validCustomers.Add(customerInfo);
                            successCount++;
                        }

                    }

                    // Reached only after every row is read. The user's answer in MatchBusinessType
                    // decides whether saving goes ahead.
                    ret = MatchBusinessType();
                }
                catch (ImportCustomerException ex)
                {
                    // The warning was already shown before the throw, so here it is only logged,
                    // and the bar is reset.
                    log.WarnException(String.Format("导入客户信息{0}出错：", importFileName), ex);
                    prcBar.Value = 0;
                    ret = false;
                }
                catch (Exception ex)
                {
                    SimpleMessageBox.Info(ex.Message);
                    ret = false;
                }
            }
            finally
            {
                try
                {
                    // Runs on every path once importer is non-null. Any error while closing is
                    // swallowed so it cannot replace the import result.
                    importer.CloseFile();
                }
                catch
                {
                    //关闭Excel等文件可能出错，忽略
                }
            }

            return ret;
        }

        bool MatchBusinessType()
        {
            // Asks only when other-bank accounts exist both in storage and in the file with
            // differing types. Declining returns false and nothing is saved. A damaged-database
            // error is warned and logged, but the method still returns true.
            if (existsOther && hasOther && existedBusinessType != importBusinessType)
            {
                if (!SimpleMessageBox.Goon(changeBusinessTypeTips))
                {
                    return false;
                }

                try
                {
                    Program.AppDBC.ChangeExistedCustomers(proxyNumber, importBusinessType);
                }
                catch (ZenveRex.DBDestroyedException ex)
                {
                    SimpleMessageBox.Warn(ZenveRex.AppDBDD.DBDestroyedOrOldMessage);
                    log.WarnException(MainForm.updateBusinessTypeErrMsg, ex);
                }
            }

            return true;
        }

        /// <summary>
        /// 存储数据
        /// </summary>
        /// <returns></returns>
        bool DoSave()
        {
            try
            {
                // An exception from any AddCustomer stops the loop and returns false. Records
                // added before it are not removed by this method.
                foreach (ZenveRex.CustomerInfo customer in validCustomers)
                {
                    Program.AppDBC.AddCustomer(proxyNumber, customer);
                }

                return true; 
            }
            catch ( Exception ex )
            {
                SimpleMessageBox.Warn( "导入出错:" + ex.Message );
                return false;
            }

        }
        /// <summary>
        /// 导入操作
        /// </summary>
        /// <returns></returns>
        public bool Excute()
        {
            if (importer == null)
            {
                SimpleMessageBox.Warn("导入文件只能为Excel文件或者文本文件,请重新输入");
                return false;
            }
            
            //先导入数据
            if (!DoImport())
            {
                return false;
            }
            //存储数据
            if (!DoSave())
            {
                return false;
            }
            string databasePath = BatchClient.Controller.FileController.ParseFileFullPath(this.importFileName);
            string InPutName = BatchClient.Controller.FileController.ParseFileNameNoExtension(this.importFileName);
            // The error list is named after the input file. For example, an input named cust gives
            // icbcerrlist_cust.txt, appended directly to the path returned for the file's
            // location.
            string totalPath = databasePath + "icbcerrlist_"+InPutName+".txt";
            int totalCount = failCount + successCount;
            // Any failed row shows the result dialog with the error table and still returns true,
            // even when no row succeeded.
            if (failCount > 0)
            {
                //成功导入， 且有失败
                ResultForm resultForm = new ResultForm();
                resultForm.Context = string.Format(FormMessage.ImportCustomerConsoleParamMessage1, totalCount, successCount, failCount);
                resultForm.ResultDetail = importError.ErrorTable;
                resultForm.HideCancleButton();
                resultForm.OutFileName = totalPath ;
                resultForm.ShowDialog(); 
                resultForm.Dispose();
                return true;
            }

            if (successCount > 0)
            {
                //成功导入 都成功
                SimpleMessageBox.Info(string.Format(FormMessage.ImportCustomerConsoleParamMessage2, successCount));
                return true;
            }
            

            //excel 工作表无数据 提示选择数据
            SimpleMessageBox.Warn("文件无数据，请重新选择！");
            return false;

            
        }
        /// <summary>
        /// 缓存数据的清理工作
        /// </summary>
        public void Clear()
        {
            this.validCustomers.Clear();
            // This also empties the list loaded from the database, so the instance no longer
            // reflects stored customers afterwards.
            this.existedCustomers.Clear();
            this.importError.Clear();
        }
    }
}
