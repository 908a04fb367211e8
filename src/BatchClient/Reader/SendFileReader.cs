/*
 * Reads batch send files into a DataTable and a GatherInfo summary. Read and ReadSum both open the
 * file through the FileReader base and take its first two lines as a record count and a sum count.
 * Both close the file in finally whatever happens. Read adds one row per record and splits the
 * amount total by bank flag, while ReadSum reads only the summary records that follow the counted
 * lines. The protected overrides answer serial-number and record-type questions with
 * SendFileController.
 */
using System;
using System.Data;
using ZenveRex;
using System.Text;
using BatchClient.Constant;
using BatchClient.Controller;
using NLog;

namespace BatchClient.Reader
{
    /// <summary>
    /// 发送文件解析处理
    /// </summary>
    class SendFileReader : FileReader
    {
        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The DataTable given to Read must already have these four columns; otherwise the
        /// assignment throws and Read returns false.
        /// </summary>
        private string amountCol = "amt";
        private string accountCol = "accno";
        private string bankFCol = "bankf";
        private string nameCol = "name";

        public SendFileReader()
        {
            this.TableName = "info";
        }


        /// <summary>
        /// 加载文件（批量交易）
        /// </summary>
        /// <param name="file">要读取的文件名称</param>
        /// <param name="dt">输出数据表</param>
        /// <param name="gather">输出汇总记录</param>
        /// <returns>读取成功为true,
        /// 读取失败为false</returns>
        public bool Read(string file, ref DataTable dt, out GatherInfo gather)
        {
            bool result = false;
            gather = new GatherInfo();
            try
            {
                OpenFile(file);
                #region read body
                // Both header lines must parse as integers; otherwise Read returns false.
                int totalNum = int.Parse(StreamReader.ReadLine());
                int sumNum = int.Parse(StreamReader.ReadLine());

                DataRow dr;
                byte[] strByte;
                string amount;
                decimal readamount;
                decimal OBDEVANTotalAmount=0.0M;
                decimal OtherBankTotalAmount = 0.0M;
                // Records come back in a SortedList keyed by int serial number, so rows are added
                // in ascending serial order.
                System.Collections.SortedList list = this.ReloadRecord(FileAction.Send);
                for (int i = 0; i < list.Count; i++)
                {
                    dr = dt.NewRow();
                    int sn = (int)list.GetKey(i);
                    strByte = (byte[])list[sn];
                    amount = SendFileController.ReadAmount(strByte).Trim();
                    // Amounts are stored in fen, e.g. "12345" gives 123.45.
                    readamount = decimal.Parse(amount) / 100M;
                    dr[this.amountCol] = readamount.ToString();
                    dr[this.accountCol] = SendFileController.ReadAccount(strByte).Trim();
                    dr[this.bankFCol] = SendFileController.ReadBankFlag(strByte).Trim();
                    dr[this.nameCol] = SendFileController.ReadName(strByte).Trim();
                    // Each row's amount goes into the other-bank total or the OBDEVAN total,
                    // depending on its bank flag.
                    if (dr[this.bankFCol].ToString() == AppConstant.BankFlag.Other_CHS)
                    {
                        OtherBankTotalAmount = OtherBankTotalAmount + readamount;
                    }
                    else
                    {
                        OBDEVANTotalAmount = OBDEVANTotalAmount + readamount;
                    }
                    dt.Rows.Add(dr);
                }
                // The OBDEVAN total goes first and the other-bank total second, both already
                // converted to yuan. The two header counts are passed on as read.
                gather.SetValue(OBDEVANTotalAmount,OtherBankTotalAmount , totalNum, sumNum, AmountUnit.YUAN);
                list.Clear();
                #endregion
                result = true;
            }
            catch (Exception ee)
            {
                // Any failure is logged as a warning and returned as false. Rows added to dt
                // before the failure stay there.
                this.log.WarnException(string.Format("读取文件{0}出错，错误原因：", file),ee);
                result = false;
            }
            finally
            {
                this.CloseFile();
            }
            return result;
        }
        /// <summary>
        /// 从文件中读取统计信息
        /// </summary>
        /// <param name="file">要读取的文件名称</param>
        /// <param name="proxyNumber">代理单位账号</param>
        /// <returns>读取成功返回汇总信息，
        /// 如果读取失败或者没有汇总信息，则返回NULL</returns>
        public GatherInfo ReadSum(string file, out string proxyNumber, out string proxyAccount,out string unitName)
        {
            GatherInfo gather = null;
            proxyNumber = string.Empty;
            proxyAccount = string.Empty;
            unitName = string.Empty;
            string strAmount;
            decimal defaultnpiamount = 0.0M;
            decimal defaultAmount = 0.0M;
            try
            {
                OpenFile(file);
                #region read sum
                int totalNum = int.Parse(StreamReader.ReadLine());
                int sumNum = int.Parse(StreamReader.ReadLine());
                int k = 0;
                // A count of zero skips its block, reading no record and leaving that amount at 0.
                if (totalNum > 0)
                {
                    while (k++ < totalNum)
                    {
                        StreamReader.ReadLine();
                    }
                    string tempstr = StreamReader.ReadLine();
                    byte[] tempbyte = Encoding.GetEncoding(AppConstant.AppEncodingName).GetBytes(tempstr);
                    strAmount = SendFileController.ReadAmount(tempbyte).Trim();
                    proxyNumber = SendFileController.ReadAgentNo(tempbyte);
                    proxyAccount = SendFileController.ReadAccount(tempbyte);
                    unitName = SendFileController.ReadName(tempbyte);
                    defaultAmount = decimal.Parse(strAmount) / 100M;
                }

                k = 0;
                if (sumNum > 0)
                {
                    while (k++ < sumNum)
                    {
                        StreamReader.ReadLine();
                    }

                    string tempstr = StreamReader.ReadLine();
                    byte[] tempbyte = Encoding.GetEncoding(AppConstant.AppEncodingName).GetBytes(tempstr);
                    strAmount = SendFileController.ReadAmount(tempbyte).Trim();
                    // The second record supplies agent number, account and name only where the
                    // first block left them empty.
                    if (proxyNumber.Length==0) {
                        proxyNumber = SendFileController.ReadAgentNo(tempbyte);
                        proxyAccount = SendFileController.ReadAccount(tempbyte);
                    }
                    if (unitName.Length == 0)
                    {
                        unitName = SendFileController.ReadName(tempbyte);
                    }
                    defaultnpiamount = decimal.Parse(strAmount) / 100M;
                }
                gather = new GatherInfo();
                gather.SetValue(defaultAmount, defaultnpiamount, totalNum, sumNum, AmountUnit.YUAN);

                #endregion
            }
            catch (Exception ee)
            {
                // On any failure, such as a missing line that gives GetBytes a null, null is
                // returned. Out values set before the failure are kept.
                this.log.WarnException(string.Format("读取文件{0}出错，错误原因：", file),ee);
            }
            finally
            {
                this.CloseFile();
            }
            return gather;
        }

        /// <summary>
        /// Each override delegates to SendFileController. IsOBDEVANRecord uses its
        /// IsOBDEVANSumRecord test.
        /// </summary>
        protected override int ReadSerialNo(byte[] strByte)
        {
            return SendFileController.ReadSerialNo(strByte);
        }

        protected override bool IsSumRecord(byte[] strByte)
        {
            return SendFileController.IsSumRecord(strByte);
        }
        protected override bool IsOBDEVANRecord(byte[] str)
        {
            return SendFileController.IsOBDEVANSumRecord(str);
        }
    }
}
