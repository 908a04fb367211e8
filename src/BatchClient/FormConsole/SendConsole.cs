/*
 * Writes a batch send file. Generate hands off to GenerateSendFile, which opens the target, writes
 * two count lines, and picks one layout from its flags and the selected transfer template. The
 * private Generate* writers then emit one RecordWriter line per customer and, for each non-empty
 * group, a single summary line. SepcTemplateID is state shared by those writers and is read while
 * writing, so it must be set before Generate. The progress bar is optional.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

using Obdevan.Gab.Common.Forms;

using BatchClient.Constant;
using BatchClient.FileWriter;
using BatchClient.CustomerData;
using BatchClient.Controller;

namespace BatchClient.FormConsole
{
    /// <summary>
    /// 发送文件的生成类
    /// </summary>
    internal class SendConsole
    {
        /// <summary>
        /// 记录加工类实例.
        /// </summary>
        private readonly RecordWriter recordWriter = null;

        /// <summary>
        /// 进度条
        /// </summary>
        private System.Windows.Forms.ProgressBar prcBar = null;

        /// <summary>
        /// Template ID "5" switches the record and summary formats in GenerateOBDEVAN,
        /// GenerateOther and GenerateTwoOther; any other value, including the empty default, uses
        /// the standard formats.
        /// </summary>
        public string SepcTemplateID
        {
            get { return mSepcTemplateID; }
            set { mSepcTemplateID = value; }
        }
        private string mSepcTemplateID = string.Empty;

        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="uinfo">单位信息</param>
        /// <param name="check">船子是否需要进行校验</param>
        public SendConsole(ZenveRex.UnitInfo uinfo, bool check, bool isStipend)
        {
            // One RecordWriter is built per instance, so the unit info, check flag and isStipend
            // flag stay fixed for every file this instance writes.
            recordWriter = new RecordWriter(uinfo, check, isStipend);
        }

        /// <summary>
        /// 初始化进度条相关属性
        /// </summary>
        /// <param name="total">数据总条数</param>
        private void InitializeBar(int total)
        {
            // While prcBar is null, this method and PerformStep do nothing, and file generation
            // runs without progress reporting.
            if (prcBar != null)
            {
                prcBar.Maximum = total;
                prcBar.Step = 1;
                // The chained assignment sets Value to 0 first and then Minimum, so the bar
                // restarts empty on each run.
                prcBar.Minimum = prcBar.Value = 0;
            }
        }

        /// <summary>
        /// 进度条功能
        /// </summary>
        private void PerformStep()
        {
            if (prcBar != null)
            {
                prcBar.PerformStep();
            }
        }

        /// <summary>
        /// 生成工行客户记录
        /// </summary>
        /// <param name="obdevanList">工行当事人集合</param>
        /// <param name="gather">合计信息</param>
        /// <param name="sw">写入流</param>
        private void GenerateOBDEVAN(ArrayList obdevanList, GatherInfo gather, StreamWriter sw)
        {
            // Any ID other than "5" takes this branch, whether it is empty or some other value.
            if (string.IsNullOrEmpty(mSepcTemplateID) || mSepcTemplateID != "5")
            {
                bool bCustomer = false;
                PersonalizedInfoCustomer ptmp = null;

                if (obdevanList.Count > 0)
                {
                    foreach (Customer customer in obdevanList)
                    {
                        string record = recordWriter.GenerateRecord(customer);
                        sw.WriteLine(record);
                        // A single PersonalizedInfoCustomer anywhere in the list is enough to
                        // switch the summary to the personal-info format, whatever its position.
                        ptmp = customer as PersonalizedInfoCustomer;
                        if (ptmp != null)
                            bCustomer = true;
                    }
                    // The bar advances once per group, after all of its records are written, and
                    // not once per customer.
                    PerformStep();

                    //如果需要发送汇总数据，则写汇总记录
                    string sun = string.Empty;
                    // The summary is written after the records, so it is always the last line of
                    // this group.
                    if (!bCustomer)
                        sun = recordWriter.GenerateOBDEVANSumRecord(gather);
                    else
                        sun = recordWriter.GeneratePersonlInfoSumRecord(gather);
                    sw.WriteLine(sun);
                }
            }
            else//代发军人保险、工行样式。
            {
                //处理工行 记录
                if (obdevanList.Count > 0)
                {
                    foreach (Customer cust in obdevanList)
                    {
                        // The cast throws InvalidCastException if an element is not a
                        // OBDEVANCustomChecked. That exception is not a SendFileException, so the
                        // catch in GenerateSendFile does not handle it.
                        string record = recordWriter.GenerateRecordSpecForAmyRetirementInsurance((OBDEVANCustomChecked)cust);
                        sw.WriteLine(record);
                    }
                    PerformStep();

                    // In the "5" layout, the summary always uses the standard OBDEVAN sum format,
                    // even when personalized customers are present.
                    string sun = recordWriter.GenerateOBDEVANSumRecord(gather);
                    sw.WriteLine(sun);
                }
            }
        }


        /// <summary>
        /// 生成他行客户记录
        /// </summary>
        /// <remarks>
        /// 并生成总计
        /// </remarks>
        /// <param name="otherList">他行当事人集合</param>
        /// <param name="gather">合计信息</param>
        /// <param name="sw">写入流</param>
        private void GenerateOther(ArrayList otherList, GatherInfo gather, StreamWriter sw)
        {
            // An empty list writes nothing, not even a summary line; the same holds for every
            // group writer here.
            if (otherList.Count > 0)
            {
                // The typed foreach casts each element, so an element that is not an OtherCustomer
                // throws InvalidCastException, and that exception escapes GenerateSendFile's
                // catch.
                foreach (OtherCustomer customer in otherList)
                {
                    string record = recordWriter.GenerateRecord(customer);
                    sw.WriteLine(record);
                }
                PerformStep();

                string sun = string.Empty;

                if (mSepcTemplateID.Equals("5"))
                {
                    //军人保险转账转账汇总
                    sun =  recordWriter.GenerateArmyOtherSumRecord(gather);
                }
                else 
                {
                    sun =  recordWriter.GenerateOtherSumRecord(gather);
                }
                sw.WriteLine(sun);
            }
        }


        /// <summary>
        /// 生成代发客户记录
        /// </summary>
        /// <param name="twoOtherList">工行代发当事人集合</param>
        /// <param name="gather">合计信息</param>
        /// <param name="sw">写入流</param>
        private void GenerateTwoOther(ArrayList twoOtherList, GatherInfo gather, StreamWriter sw)
        {
            if (twoOtherList.Count > 0)
            {
                foreach (TwoOtherCustomer customer in twoOtherList)
                {
                    string record = recordWriter.GenerateTwoOtherRecord(customer);
                    sw.WriteLine(record);
                }
                PerformStep();
                //如果需要发送汇总数据，则写汇总记录
                string sun = string.Empty;
                // Calling Equals on the literal makes a null template ID count as a non-match here
                // instead of throwing.
                if("5".Equals(mSepcTemplateID))
                {
                    sun = recordWriter.GenerateTwoOtherSumRecordForAmry(gather);
                }
                else
                {
                    sun = recordWriter.GenerateTwoOtherSumRecord(gather);
                }
                sw.WriteLine(sun);
            }
        }

        /// <summary>
        /// 生成客户记录
        /// </summary>
        /// <param name="dst">转换文件名</param>
        /// <param name="obdevanList">工行当事人集合</param>
        /// <param name="otherList">他行当事人集合</param>
        /// <param name="gather">合计</param>
        /// <returns>成功返回true,否则返回false</returns>
        public bool Generate(string dst, ArrayList obdevanList, ArrayList otherList,  ArrayList twoOtherList, GatherInfo gather, bool isTwoOther, bool isSimple)
        {
            // The result is passed through unchanged. Failures reported as SendFileException have
            // already been shown to the user and logged by the time false comes back.
            if (!this.GenerateSendFile(dst, obdevanList, otherList, twoOtherList, gather, isTwoOther,isSimple))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 生成客户记录
        /// </summary>
        /// <param name="dst">转换文件名</param>
        /// <param name="obdevanList">工行当事人集合</param>
        /// <param name="otherList">他行当事人集合</param>
        /// <param name="gather">合计</param>
        /// <returns>成功返回true,否则返回false</returns>
        private bool GenerateSendFile(string dst, ArrayList obdevanList, ArrayList otherList, ArrayList twoOtherList, GatherInfo gather, bool isTwoOther, bool isSimple)
        {
            bool flag = false;
            StreamWriter sw = null;
            try
            {
                try
                {
                    // Passing false overwrites any existing file at dst. Open errors are wrapped
                    // as SendFileException so the outer catch reports them and deletes dst.
                    sw = new StreamWriter(dst, false, AppConstant.AppEncoding);
                }
                catch (Exception ex)
                {
                    throw new SendFileException(@"打开文件" + dst + @"发生错误：　" + ex.Message);
                }

                // Only the OBDEVAN and other lists set the bar's maximum, whichever branch runs
                // below.
                InitializeBar(obdevanList.Count + otherList.Count);

                // The flags are checked in order: isTwoOther wins over isSimple, which wins over
                // template index 6, and the default layout applies otherwise.
                if (isTwoOther)
                {
                    // Each layout starts with two count lines. Here they are the OBDEVAN count and
                    // the two-other count, for example "3" and "2" before the record lines.
                    sw.WriteLine(obdevanList.Count);
                    sw.WriteLine(twoOtherList.Count);

                    GenerateOBDEVAN(obdevanList, gather, sw);
                    GenerateTwoOther(twoOtherList, gather, sw);
                }
                else if (isSimple)
                {
                    sw.WriteLine(obdevanList.Count);
                    sw.WriteLine(twoOtherList.Count);

                    GenerateSimple(twoOtherList, gather, sw);
                }
                else if (AppConstant.TransferTemplate.SelectedIndex == 6)
                {
                    sw.WriteLine(obdevanList.Count);
                    sw.WriteLine(twoOtherList.Count);

                    GenerateAgentCollect(twoOtherList, gather, sw);

                }
                else
                {
                    // The default layout is the only one whose second count line is
                    // otherList.Count rather than twoOtherList.Count.
                    sw.WriteLine(obdevanList.Count);
                    sw.WriteLine(otherList.Count);

                    GenerateOBDEVAN(obdevanList, gather, sw);
                    GenerateOther(otherList, gather, sw);
                }

                try
                {
                    // Flushing before Close pushes buffered lines to disk. A failure at this step
                    // is wrapped so that the partially written file gets deleted below.
                    sw.Flush();
                    sw.Close();
                }
                catch (Exception ex)
                {
                    throw new SendFileException(@"关闭文件" + dst + @"出现错误" + ex.Message);
                }

                flag = true;
            }
            catch (SendFileException ex)
            {
                // Only SendFileException is handled here. Other exceptions, such as a bad cast in
                // a group writer, propagate to the caller after the finally block runs, and dst is
                // not deleted.
                SimpleMessageBox.Info(ex.Message);
                log.Warn(string.Format("转换文件{0}出错:", dst), ex);
                // The file is removed only on a handled failure, so a false return never leaves a
                // partial send file at dst.
                FileController.DeleteFile(dst);
                flag = false;
            }
            finally
            {
                FileController.CloseStream(sw);
            }

            return flag;
        }

        /// <summary>
        /// Writes only the two-other group in the simple record and summary formats; SepcTemplateID
        /// is not consulted.
        /// </summary>
        private void GenerateSimple(ArrayList twoOtherList, GatherInfo gather, StreamWriter sw)
        {
            if (twoOtherList.Count > 0)
            {

                foreach (TwoOtherCustomer customer in twoOtherList)
                {
                    string record = recordWriter.GenerateSimpleRecord(customer);
                    sw.WriteLine(record);
                }

                PerformStep();

                //如果需要发送汇总数据，则写汇总记录
                string sun = string.Empty;
                sun = recordWriter.GenerateSimpleSumRecord(gather);
                sw.WriteLine(sun);
            }
        }

        /// <summary>
        /// Writes only the two-other group in the agent-collect formats, used when template index 6
        /// is selected. Like GenerateSimple, it ignores SepcTemplateID and writes nothing for an
        /// empty list.
        /// </summary>
        private void GenerateAgentCollect(ArrayList twoOtherList, GatherInfo gather, StreamWriter sw)
        {
            if (twoOtherList.Count > 0)
            {

                foreach (TwoOtherCustomer customer in twoOtherList)
                {
                    string record = recordWriter.GenerateAgentCollectRecord(customer);
                    sw.WriteLine(record);
                }

                PerformStep();

                //如果需要发送汇总数据，则写汇总记录
                string sun = string.Empty;
                sun = recordWriter.GenerateAgentCollectSumRecord(gather);
                sw.WriteLine(sun);
            }
        }
    }
}
