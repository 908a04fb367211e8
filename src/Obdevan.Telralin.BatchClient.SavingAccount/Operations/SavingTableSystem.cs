/*
 * Reads saving records into the ValidRecords table, totals their amounts and then appends one
 * summary row built from that count and total. ReadToValid must run before Summerize, because
 * Summerize takes AMOUNT from the running total and COUNTER and NOTES2 from the rows already
 * stored. Rows come either from a SavingDataGridReader, which fills a fresh row on each call, or
 * from another reader whose ReadLine returns row objects.
 */
using System;
using Obdevan.Telralin.BatchClient.RecordUtility;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    class SavingTableSystem : SendDataGridUtilityHandle<SaveDataSet.RecordDataTable,
                                                           SaveDataSet.RecordRow,
                                                           SavingAgent, SavingSchema>
    {
        private readonly SavingAgent agent;
        /// <summary>
        /// Running sum of the AMOUNT digit strings of every row read, reset at the start of each
        /// ReadToValid.
        /// </summary>
        private long totalAmount = 0;

        public long TotalAmount
        {
            get { return totalAmount; }
        }

        public SavingTableSystem(SavingDataGridReader reader, SavingWriter writer, SavingAgent agent)
            : base(reader, writer)
        {
            this.agent = agent;
        }

        protected override int ReadToValid()
        {
            this.totalAmount = 0;
            // Begin, the reads and Close all need a reader, so a missing one stops the run right
            // after the total has been reset to 0.
            if (this.RecordReader == null)
            {
                throw new Exception("Reader is not ready");
            }

            this.RecordReader.Begin();

            if (this.RecordReader is SavingDataGridReader)
            {
                // Each pass creates a new detached row and lets the reader fill it. When ReadLine
                // returns false, that last fresh row is simply dropped, since NewRow does not add
                // it to the table.
                for (System.Data.DataRow temp = this.ValidRecords.NewRow();
                    (this.RecordReader as SavingDataGridReader).ReadLine(temp as SaveDataSet.RecordRow);
                    temp = this.ValidRecords.NewRow())
                {
                    this.DoReadProgress();
                    this.SaveRecord(temp as SaveDataSet.RecordRow);
                    SaveDataSet.RecordRow row = temp as SaveDataSet.RecordRow;
                    // Dots and commas are removed before parsing, so "1,234.50" adds 123450. An
                    // empty or non-digit amount makes Int64.Parse throw a FormatException.
                    this.totalAmount += Int64.Parse(row["AMOUNT"].ToString().Replace(".", "").Replace(",", ""), System.Globalization.NumberStyles.Integer);
                }
            }
            else
            {
                object line = null;
                // The loop stops at the first null or at the first object that is not a RecordRow;
                // no further lines are read.
                while (((line = this.RecordReader.ReadLine()) != null)
                    && (line is SaveDataSet.RecordRow))
                {
                    this.DoReadProgress();
                    this.SaveRecord(line as SaveDataSet.RecordRow);
                    SaveDataSet.RecordRow row = line as SaveDataSet.RecordRow;
                    this.totalAmount += Int64.Parse(row["AMOUNT"].ToString().Replace(".", "").Replace(",", ""), System.Globalization.NumberStyles.Integer);
                }
            }
            this.RecordReader.Close();

            return this.ValidRecords.Rows.Count;
        }

        public override void Summerize()
        {
            // Summary row: record flag "1", with fixed placeholder values in the detail fields.
            SaveDataSet.RecordRow summaryRecord = this.ValidRecords.NewRecordRow();

            summaryRecord.RECORDF = "1";
            summaryRecord.AUTHREF = string.Empty;
            summaryRecord.BIRTHDATE = string.Empty;
            // Read before the summary row is added, so it counts detail rows only.
            summaryRecord.COUNTER = this.ValidRecords.Rows.Count;
            summaryRecord.CHNSNAME = string.Empty;
            summaryRecord.EDUCLV = string.Empty;
            summaryRecord.EMAILADDRESS = string.Empty;
            summaryRecord.EMPLLOYER = string.Empty;
            summaryRecord.ENGLNAME = string.Empty;
            summaryRecord.FAX = string.Empty;
            summaryRecord.JHPHONE = string.Empty;
            summaryRecord.LGEPIRD = DateTime.Now.ToString("yyyy-MM-dd");
            summaryRecord.LONGFLAG = string.Empty;
            summaryRecord.EDUCLV = string.Empty;
            summaryRecord.MARITALSTAT = string.Empty;
            summaryRecord.NATIDNO = string.Empty;
            summaryRecord.ORGOWNERECONOMICTY = string.Empty;
            summaryRecord.PRINCPROLE = string.Empty;
            summaryRecord.PROF = string.Empty;
            summaryRecord.PYNAME = string.Empty;
            summaryRecord.RACE = string.Empty;
            summaryRecord.LGLDOCTP = 0;
            summaryRecord.LGLDOCNO = string.Empty;
            summaryRecord.SEX = 1;
            summaryRecord.ADDRESS = string.Empty;
            summaryRecord.PZIP = string.Empty;
            summaryRecord.PHONE1 = string.Empty;
            summaryRecord.MOBILENO = string.Empty;
            summaryRecord.CARDNO = string.Empty;
            summaryRecord.JHCHNAME = string.Empty;
            summaryRecord.JHDOCTP = string.Empty;
            summaryRecord.JHIDCODE = string.Empty;
            summaryRecord.JHSEX = string.Empty;
            summaryRecord.SAVTERM = "0";
            // Total of all detail amounts from the last ReadToValid run, or 0 if it has not run.
            summaryRecord.AMOUNT = Convert.ToString(this.totalAmount);
            summaryRecord.NEXTTERM = "0";
            summaryRecord.PRASINFF = "0";

            // The reader must be a SavingDataGridReader here; otherwise the cast gives null and
            // reading accountType throws. Type "1" gives APPNO "1" and ACCATRBT "4", and any other
            // type gives "2" and "1".
            if ((this.RecordReader as SavingDataGridReader).accountType == "1")
            {
                summaryRecord.APPNO = "1";
                summaryRecord.ACCATRBT = "4";
            }
            else
            {
                summaryRecord.APPNO = "2";
                summaryRecord.ACCATRBT = "1";
            }

            // One past the detail count, so 5 detail rows give the summary NOTES2 "6".
            summaryRecord.NOTES2 = Convert.ToString(this.ValidRecords.Rows.Count + 1);
            summaryRecord.VERINFO = SavingConstance.SAVING_NOVA_VERSION;

            this.ValidRecords.AddRecordRow(summaryRecord);
        }
    }
}
