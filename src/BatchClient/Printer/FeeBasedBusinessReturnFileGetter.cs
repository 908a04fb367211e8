/*
 * Reads a bank return file into the ReturnInfo print table: sum records give counts, amounts and
 * statuses kept for the caller, and detail records become table rows when they match the requested
 * report type. isFromHost, set from the file name, is passed to every status read, so the file
 * name has to be handled before any line. Statuses of new-format OBDEVAN records are first mapped
 * to short codes by AdjustNewStatus, then NeedFilter drops records using the report type and the
 * two other-bank flags given to the constructor.
 */
using System;
using System.Data;
using BatchClient.Forms_Sign;
using System.Windows.Forms;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.Excel;
using BatchClient.Constant;
using BatchClient.Controller;


namespace BatchClient.Printer
{
    class FeeBasedBusinessReturnFileGetter : BankFileGetterBase<PrintRecord.ReturnInfoDataTable>
    {
        /// <summary>
        /// Report type: 1 keeps records in the status sets NeedFilter lists, 2 keeps the remaining
        /// ones.
        /// </summary>
        int type;
        /// <summary>
        /// Only ever set to true here, by a file name containing "OBank" (case-sensitive).
        /// </summary>
        bool isFromHost = false;
        string agentNo;
        bool isTwoOtherSimple = false;

        //Sums
        ulong countOfObdevan;
        /// <summary>
        /// These four stay 0 until an OBDEVAN sum record is read; a later such record overwrites
        /// them rather than adding to them.
        /// </summary>
        ulong countOfActObdevan;
        ulong sumOfObdevan;
        ulong sumOfActObdevan;

        bool isTwoOther = false;
        
        public ulong CountOfObdevan
        {
            get { return countOfObdevan; }
        }

        public ulong CountOfActObdevan
        {
            get { return countOfActObdevan; }
        }

        public ulong SumOfObdevan
        {
            get { return sumOfObdevan; }
        }

        public ulong SumOfActObdevan
        {
            get { return sumOfActObdevan; }
        }

        string statusOfObdevan = string.Empty;
        string statusOfOther = string.Empty;
        string statusDescriptionOfObdevan = string.Empty;
        string statusDescriptionOfOther = string.Empty;

        public string ObdevanStatus
        {
            get { return statusOfObdevan; }
        }

        public string OtherStatus
        {
            get { return statusOfOther; }
        }

        public string StatusDescriptionOfObdevan
        {
            get { return statusDescriptionOfObdevan; }
        }

        public string StatusDescriptionOfOther
        {
            get { return statusDescriptionOfOther; }
        }

        public FeeBasedBusinessReturnFileGetter(int type, string agentNo, bool isTwoOther, bool isTwoOtherSimple)
        {
            this.type = type;
            this.agentNo = agentNo;
            this.isTwoOther = isTwoOther;
            this.isTwoOtherSimple = isTwoOtherSimple;
        }

        protected override void ReadFileNameInformation(string file)
        {
            if (file.Contains("OBank"))
            {
                isFromHost = true;
            }
        }

        protected override bool IsSum(byte[] bytesOfLine, int numberOfLine)
        {
            return ReturnFileController.IsSumRecord(bytesOfLine);
        }

        protected override void ReadSumInformations(byte[] bytesOfLine, int numberOfLine)
        {
            // ulong.Parse throws on empty, non-numeric or negative count and amount fields, so a
            // malformed OBDEVAN sum record stops the read.
            if (ReturnFileController.IsOBDEVANRecord(bytesOfLine))
            {
                countOfObdevan = ulong.Parse(ReturnFileController.ReadCount(bytesOfLine));
                sumOfObdevan = ulong.Parse(ReturnFileController.ReadAmount(bytesOfLine));

                sumOfActObdevan = ulong.Parse(ReturnFileController.ReadActAmount(bytesOfLine));
                countOfActObdevan = ulong.Parse(ReturnFileController.ReadActCount(bytesOfLine));
                statusOfObdevan = ReturnFileController.ReadActStatus(bytesOfLine, isFromHost, true);

                // This local BankType hides the int type field inside this method.
                BankType type = ReturnFileController.ReadRecordType(bytesOfLine);
                if (type == BankType.NewObdevan)
                {
                    statusOfObdevan = AdjustNewStatus(statusOfObdevan,type);
                }
                statusDescriptionOfObdevan = ReturnFileController.ReadActStatusDescription(bytesOfLine, isFromHost, true,false);
            }
            else
            {
                // For non-OBDEVAN sum records only status and description are kept; their counts
                // and amounts are not read.
                statusOfOther = ReturnFileController.ReadActStatus(bytesOfLine, isFromHost, false);
                statusDescriptionOfOther = ReturnFileController.ReadActStatusDescription(bytesOfLine, isFromHost, false, false);
            }
        }

        protected override bool GetDetailInformations(DataRow row, byte[] bytesOfLine, int numberOfLine)
        {
            bool isOBDEVAN = ReturnFileController.IsOBDEVANRecord(bytesOfLine);

            // Status is read as OBDEVAN or other-bank according to the record itself, and for
            // new-format records it is mapped before filtering, so NeedFilter sees the short codes
            // for those records.
            string status = ReturnFileController.ReadActStatus(bytesOfLine, isFromHost, isOBDEVAN);
            BankType type = ReturnFileController.ReadRecordType(bytesOfLine);

            if (type == BankType.NewObdevan)
            {
                status = AdjustNewStatus(status, type);
            }

            if (NeedFilter(status, isOBDEVAN)) 
            {
                return false;
            }
            row["serial"] = ReturnFileController.ReadSerialNo(bytesOfLine);
            row["accno"] = ReturnFileController.ReadAccount(bytesOfLine);
            // Amounts are parsed as unsigned integers from the raw field text; a non-numeric field
            // throws.
            row["mamt"] = ulong.Parse(ReturnFileController.ReadAmount(bytesOfLine));
            row["samt"] = ulong.Parse(ReturnFileController.ReadActAmount(bytesOfLine));
            string bankFlag = ReturnFileController.ReadBankFlag(bytesOfLine);

            string agentType = ReturnFileController.ReadAgentType(bytesOfLine);
            // Agent type "080" decides the bank label by the record's bank flag: empty or "2"
            // means OBDEVAN, anything else the other-bank label; for every other agent type the
            // record kind decides.
            if (!string.IsNullOrEmpty(agentType) && agentType.Equals("080"))
            {

                if (string.IsNullOrEmpty(bankFlag) || bankFlag.Equals("2"))
                {
                    row["bankf"] = AppConstant.BankFlag.OBDEVAN_CHS;
                }
                else
                {
                    row["bankf"] = "其它银行";
                }
            }
            else
            {
                row["bankf"] = isOBDEVAN ? AppConstant.BankFlag.OBDEVAN_CHS : "其它银行";
            }

            string customerName = ReturnFileController.ReadName(bytesOfLine);

            // A blank name in the file is filled from the application database by agent number and
            // account.
            if (customerName.Length == 0)
            {
                row["name"] = Program.AppDBC.FindCustomerNameWithAccount(agentNo, row["accno"].ToString());
            }
            else
            {
                row["name"] = customerName;
            }

            row["cdate"] = ReturnFileController.ReadActDate(bytesOfLine);
            row["dflag"] = ReturnFileController.ReadActStatusDescription(bytesOfLine, isFromHost, isOBDEVAN, false);
            // dflag1 holds the status after any new-format mapping, not the raw code.
            row["dflag1"] = status;
            return true;
        }

        /// <summary>
        /// Maps new-format OBDEVAN codes to the short ones: 101 or 137 become "1", 102 or 146
        /// become "2", anything else "999"; other record kinds pass through unchanged. E.g. "146"
        /// gives "2".
        /// </summary>
        private string AdjustNewStatus(string oldStatus,BankType type)
        {
            if (type == BankType.NewObdevan)
            {
                if (oldStatus == "101" || oldStatus == "137")
                {
                    return "1";
                }
                else if (oldStatus == "102" || oldStatus == "146")
                {
                    return "2";
                }
                else
                {
                    return "999";
                }
            }
            return oldStatus;
        }
        
        /// <summary>
        /// Returns true when the record does not belong to the report type. For OBDEVAN records the
        /// settled states are "1", "2" and "09"; for other banks it is "2" when isTwoOther is set
        /// and "09" otherwise.
        /// </summary>
        private bool NeedFilter(string status, bool isOBDEVAN) 
        {
        
            //成功状态
            string successState = "1";

            //失败状态
            string failState = "2";
            
            //已退汇状态
            string repayState = "09";

            //如果是二方账户代收付对账处理
            if (isTwoOtherSimple)
            {
                // The simple two-party mode ignores the record kind: type 1 keeps only "1" and
                // "2", type 2 keeps everything else, e.g. a mapped "999" is dropped from type 1
                // and kept in type 2.
                if ((type == 1 && status != successState && status != failState)
                    || (type == 2 && (status == successState || status == failState)))
                {
                    return true;
                }
            }
            else
            {
                // Each type-2 test below is the negation of the matching type-1 test, so for the
                // same flags the two reports split the records with no overlap and no gap.
                if (type == 1)
                {
                    if (isOBDEVAN && status != successState && status != failState && status != repayState)
                    {
                        return true;
                    }
                    if (isTwoOther && !isOBDEVAN && status != failState)
                    {
                        return true;
                    }
                    if (!isTwoOther && !isOBDEVAN && status != repayState)
                    {
                        return true;
                    }
                }
                else if (type == 2)
                {
                    if (isOBDEVAN && (status == successState || status == failState || status == repayState))
                    {
                        return true;
                    }
                    if (isTwoOther && !isOBDEVAN && status == failState)
                    {
                        return true;
                    }
                    if (!isTwoOther && !isOBDEVAN && status == repayState)
                    {
                        return true;
                    }
                }
            }
            // Types other than 1 and 2 reach here and keep every record.
            return false;
        }
    }
}
