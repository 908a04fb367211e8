/*
 * Collects detail rows and per-bank record counts and amount totals from a send file, through
 * overrides of BankFileGetterBase hooks. In normal mode, the counts and sums come from sum
 * records, which ReadSumInformations files under OBDEVAN or other according to IsOBDEVANSumRecord.
 * In two-other mode, ReadSumInformations does nothing; instead, GetDetailInformations adds each
 * non-sum line to one of the two pairs according to its bank flag. Callers read the results
 * through the four properties.
 */
using System.Data;

namespace BatchClient.Printer
{
    class FeeBasedBusinessSendFileGetter: Obdevan.Gab.Common.RecordUtilities.BankFileGetterBase<BatchClient.Forms_Sign.PrintRecord.SendInfoDataTable>
    {
        public FeeBasedBusinessSendFileGetter(int type, bool isTwoOther)
        {
            this.isTwoOther = isTwoOther;
            // Type 0 asks the base to read sums only. Two-other mode builds its totals from detail
            // lines, so it forces this back to false: type 0 with isTwoOther true still gives
            // OnlyReadSum false.
            base.OnlyReadSum = (type == 0);
            if (this.isTwoOther && type == 0)
                base.OnlyReadSum = false;
        }

        ulong countOfObdevan;
        ulong countOfOther;
        decimal sumOfObdevan;
        decimal sumOfOther;
        bool isTwoOther;

        public ulong CountOfObdevan
        {
            get { return countOfObdevan; }
        }

        public ulong CountOfOther
        {
            get { return countOfOther; }
        }

        public decimal SumOfObdevan
        {
            get { return sumOfObdevan; }
        }

        public decimal SumOfOther
        {
            get { return sumOfOther; }
        }

        protected override void ReadFileNameInformation(string file)
        {

        }

        protected override void GetRecordInformation(string valueOfLine, int numberOfLine)
        {
            // The first two lines of the file are skipped before the base handles any line.
            if (numberOfLine <= 2)
                return;

            base.GetRecordInformation(valueOfLine, numberOfLine);
        }

        protected override void ReadSumInformations(byte[] bytesOfLine, int numberOfLine)
        {
            if (!this.isTwoOther)
            {
                if (BatchClient.Controller.SendFileController.IsOBDEVANSumRecord(bytesOfLine))
                {
                    this.countOfObdevan = ulong.Parse(BatchClient.Controller.SendFileController.ReadCount(bytesOfLine));
                    // Amounts are parsed as whole numbers and divided by 100, so a field reading
                    // 12345 gives 123.45.
                    this.sumOfObdevan = ulong.Parse(BatchClient.Controller.SendFileController.ReadAmount(bytesOfLine)) / (decimal)100.0;
                }
                else
                {
                    this.countOfOther = ulong.Parse(BatchClient.Controller.SendFileController.ReadCount(bytesOfLine));
                    this.sumOfOther=ulong.Parse(BatchClient.Controller.SendFileController.ReadAmount(bytesOfLine))/(decimal)100.0;
                }
            }
        }

        protected override bool GetDetailInformations(DataRow row, byte[] bytesOfLine, int numberOfLine)
        {
            row["serial"] = BatchClient.Controller.SendFileController.ReadSerialNo(bytesOfLine);
            row["amt"] = ulong.Parse(BatchClient.Controller.SendFileController.ReadAmount(bytesOfLine)) / (decimal)100.0;
            row["accno"] = BatchClient.Controller.SendFileController.ReadAccount2(bytesOfLine);
            row["bankf"] = BatchClient.Controller.SendFileController.ReadBankFlag(bytesOfLine);
            row["name"] = BatchClient.Controller.SendFileController.ReadName(bytesOfLine);
            if (this.isTwoOther && !this.IsSum(bytesOfLine, numberOfLine))
            {
                // A bank flag equal to 其它银行 adds to the other-bank count and sum; any other flag
                // value adds to the OBDEVAN pair.
                if (BatchClient.Controller.SendFileController.ReadBankFlag(bytesOfLine) == "其它银行")
                {
                    this.countOfOther += ulong.Parse(BatchClient.Controller.SendFileController.ReadCount(bytesOfLine));
                    this.sumOfOther+=ulong.Parse(BatchClient.Controller.SendFileController.ReadAmount(bytesOfLine))/(decimal)100.0;
                }
                else
                {
                    this.countOfObdevan += ulong.Parse(BatchClient.Controller.SendFileController.ReadCount(bytesOfLine));
                    this.sumOfObdevan += ulong.Parse(BatchClient.Controller.SendFileController.ReadAmount(bytesOfLine)) / (decimal)100.0;
                }
            }
            return true;
        }

        protected override bool IsSum(byte[] bytesOfLine, int numberOfLine)
        {
            return BatchClient.Controller.SendFileController.IsSumRecord(bytesOfLine);
        }
    }
}
