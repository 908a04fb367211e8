using System;
using System.Data;

using Obdevan.Telralin.BatchClient.SavingAccount.Data;
using Stockpile.Common.Generate;

namespace Stockpile.BatchInfoSupplement
{
    /// <summary>
    /// 生成批量补录客户信息送银行文件，使用基类<see cref="Stockpile.Common.Generate.SendFileSystemBase{T}"/>实现生成文件操作
    /// </summary>
    internal class BatchInfoSupplementFileSystem : SendFileSystemBase<BatchInfoSupplementDataSet.BatchInfoSupplementMapDataTable>
    {
        /// <summary>
        /// 明细记录序号，自1起
        /// </summary>
        private int _serialNo = 1;

        public BatchInfoSupplementFileSystem(Agent agent, DataTable table) :
            base(agent, table, Common.ConstantInfo.BatchInfoSupplementSendPath)
        {
        }

        /// <summary>
        /// 源文件的一行转为一条明细记录：补录类型、证件类型、性别、长期标志及字典项的名称转为代码，
        /// 未填写或不在表中的取空
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            BatchInfoSupplementDataSet.BatchInfoSupplementMapRow outRow = outRecord as BatchInfoSupplementDataSet.BatchInfoSupplementMapRow;
            BatchInfoSupplementDataSet.BatchInfoSupplementRow inRow = inRecord as BatchInfoSupplementDataSet.BatchInfoSupplementRow;
            if (outRow == null || inRow == null)
            {
                return false;
            }

            outRow.RECORDF = "2";
            outRow.SERIALNO = string.Format("{0}", _serialNo++);
            outRow.COUNTER = "1";
            outRow.TYPE = DataMapper.SupplementTypeMap[inRow.TYPE].ToString();
            outRow.ACCNO = inRow.ACCNO;
            outRow.CINO = inRow.CINO;
            outRow.CHNSNAME = inRow.CHNSNAME.ToUpper().Replace('　', ' ');
            outRow.LGLDOCTP = DataMapper.LGLDOCTPMap.ContainsKey(inRow.LGLDOCTP) ? DataMapper.LGLDOCTPMap[inRow.LGLDOCTP].ToString() : "";
            outRow.LGLDOCNO = inRow.LGLDOCNO.ToUpper();
            outRow.SEX = DataMapper.JHSexMap.ContainsKey(inRow.SEX) ? DataMapper.JHSexMap[inRow.SEX].ToString() : "";
            outRow.NATIDNO = Code(DataMapper.NATIDNODictionary, inRow.NATIDNO);
            outRow.BEGINDATE = inRow.BEGINDATE;
            outRow.LGEPIRD = inRow.LGEPIRD;
            outRow.LONGFLAG = DataMapper.LONGFLAG.ContainsKey(inRow.LONGFLAG) ? DataMapper.LONGFLAG[inRow.LONGFLAG] : "";
            outRow.MOBILENO = inRow.MOBILENO;
            outRow.PROF = Code(DataMapper.PROFDictionary, inRow.PROF);
            outRow.EMPLOYER_TYPE = Code(DataMapper.ORGOWNERECONOMICTYDictionary, inRow.EMPLOYER_TYPE);
            outRow.PRINCPROLE = Code(DataMapper.PRINCPROLEDictionary, inRow.PRINCPROLE);
            outRow.COUNTRY = Code(DataMapper.NATIDNODictionary, inRow.COUNTRY);
            outRow.ADDRESS = inRow.ADDRESS;
            return true;
        }

        private static string Code(DataDicitonary dictionary, string name)
        {
            return dictionary.ContainsName(name) ? dictionary[name].Code : "";
        }

        /// <summary>
        /// 增加汇总记录(在全部明细之后)：笔数
        /// </summary>
        public override void Summarize()
        {
            BatchInfoSupplementDataSet.BatchInfoSupplementMapRow newRow = Records.NewBatchInfoSupplementMapRow();
            newRow.RECORDF = "1";
            newRow.SERIALNO = "0";
            newRow.COUNTER = Records.Rows.Count.ToString("G");
            Records.AddBatchInfoSupplementMapRow(newRow);
        }
    }
}
