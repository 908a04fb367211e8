using System.Collections.Generic;
using System.Data;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Checker;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Importing
{
    /// <summary>
    /// 读取导入模板（EXCEL/WPS表格）当前工作表的记录：第1行为标题，从第2行起每行一条记录，
    /// 按列顺序读出 columns 列（object[]），整行为空的行跳过。
    /// </summary>
    internal class ExcelRecordReader : IRecordReader
    {
        private readonly Obdevan.Gab.Common.Excel.ExcelEditor editor;
        private readonly int columns;
        private int currentLine;

        public ExcelRecordReader(string fileName, int columns)
        {
            this.editor = new Obdevan.Gab.Common.Excel.ExcelEditor(fileName);
            this.columns = columns;
        }

        /// <summary>
        /// 最后读出的记录在工作表中的行号
        /// </summary>
        public int CurrentLine
        {
            get { return currentLine; }
        }

        public int TotalLines
        {
            get { return editor.TotalLines > 1 ? editor.TotalLines - 1 : 0; }
        }

        public bool Begin()
        {
            currentLine = 1;
            return true;
        }

        public object ReadLine()
        {
            while (currentLine < editor.TotalLines)
            {
                currentLine++;
                object[] record = new object[columns];
                bool empty = true;
                for (int i = 0; i < columns; i++)
                {
                    string value = editor.ReadData(currentLine, i + 1).Trim();
                    record[i] = value;
                    empty = empty && value.Length == 0;
                }
                if (!empty)
                {
                    return record;
                }
            }
            return null;
        }

        public void Close()
        {
            editor.Close();
        }
    }

    /// <summary>
    /// 导入系统：按业务类型检查每条记录，正确的记录按 DataMapper 的列位置转为 FundsTrusteeshipDataSet 的行，
    /// 错误记录其行号和原因。
    /// </summary>
    internal class ImportSystem : TransferSystem<DataTable>
    {
        private readonly Dictionary<string, int> fields;
        private readonly GobalVariable.ErrorDataTable errors = new GobalVariable.ErrorDataTable();

        public ImportSystem(FundsTrusteeshipBusinessType type, string fileName)
        {
            switch (type)
            {
                case FundsTrusteeshipBusinessType.SpecialFundOpeningAccount:
                    fields = DataMapper.SpecialFundOpeningAccountFields;
                    Records = new FundsTrusteeshipDataSet.SpecialFundOpeningAccountDataTable();
                    Checker = new SpecialFundOpeningAccountChecker();
                    break;
                case FundsTrusteeshipBusinessType.ACIFundBathMaintain:
                    fields = DataMapper.ACIFundBathMaintainFields;
                    Records = new FundsTrusteeshipDataSet.ACIFundBathMaintainDataTable();
                    Checker = new ACIFundBathMaintainChecker();
                    break;
                default:
                    fields = DataMapper.AccountingManagementFields;
                    Records = new FundsTrusteeshipDataSet.AccountingManagementDataTable();
                    Checker = new AccountingManagementChecker(type);
                    break;
            }
            Reader = new ExcelRecordReader(fileName, fields.Count);
        }

        /// <summary>
        /// 错误明细（行号、错误原因）
        /// </summary>
        public DataTable Errors
        {
            get { return errors; }
        }

        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            object[] record = inRecord as object[];
            if (record == null)
            {
                return false;
            }
            foreach (KeyValuePair<string, int> field in fields)
            {
                outRecord[field.Key] = record[field.Value];
            }
            return true;
        }

        protected override void OnAfterFindError(RecordEventArgs e)
        {
            base.OnAfterFindError(e);
            errors.AddErrorRow(((ExcelRecordReader)Reader).CurrentLine, e.Message);
        }
    }
}
