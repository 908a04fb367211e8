using System;
using System.Data;

using Stockpile.Common.Generate;
using DataMapper = Stockpile.CurrentOpen.DataMapper;

namespace Stockpile.SSJM
{
    /// <summary>
    /// 生成税收居民身份信息补录送银行文件，使用基类<see cref="Stockpile.Common.Generate.SendFileSystemBase{T}"/>实现生成文件操作
    /// </summary>
    internal class SSJMFileSystem : SendFileSystemBase<SSJMDataSet.SSJMMapDataTable>
    {
        /// <summary>
        /// 明细记录序号，自1起
        /// </summary>
        private int _serialNo = 1;

        public SSJMFileSystem(Agent agent, DataTable table) :
            base(agent, table, Common.ConstantInfo.SSJMSendPath)
        {
        }

        /// <summary>
        /// 源文件的一行转为一条明细记录：证件类型、税收居民身份、国家(地区)及原因填写的名称转为代码
        /// (检查规则已保证非空的名称都在代码表中)
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            SSJMDataSet.SSJMMapRow outRow = outRecord as SSJMDataSet.SSJMMapRow;
            SSJMDataSet.SSJMRow inRow = inRecord as SSJMDataSet.SSJMRow;
            if (outRow == null || inRow == null)
            {
                return false;
            }

            outRow.RECORDF = "2";
            outRow.SERIALNO = string.Format("{0}", _serialNo++);
            outRow.COUNTER = "1";
            outRow.CINO = inRow.CINO;
            outRow.NAME = inRow.NAME.ToUpper().Replace('　', ' ');
            outRow.REG_TYPE = string.IsNullOrEmpty(inRow.REG_TYPE) ? "" : DataMapper.LGLDOCTPMap[inRow.REG_TYPE];
            outRow.REG_NO = inRow.REG_NO.ToUpper();
            outRow.NATIDNO = CountryCode(inRow.NATIDNO);
            outRow.TAX_RES_IDENT_FLAG = DataMapper.TAX_RES_IDENT_FLAG_Map[inRow.TAX_RES_IDENT_FLAG];
            outRow.BIRTHDATE = inRow.BIRTHDATE;
            outRow.BIRTH_COUNTRY = CountryCode(inRow.BIRTH_COUNTRY);
            outRow.TAX_COUNTRY = CountryCode(inRow.TAX_COUNTRY);
            outRow.TAX_NO = inRow.TAX_NO;
            outRow.REASON = string.IsNullOrEmpty(inRow.REASON) ? "" : DataMapper.REASONMap[inRow.REASON];
            outRow.REASON_NOTES = inRow.REASON_NOTES;
            outRow.CHN_FAMILY_NAME = inRow.CHN_FAMILY_NAME;
            outRow.CHN_GIVEN_NAME = inRow.CHN_GIVEN_NAME;
            outRow.EN_FAMILY_NAME = inRow.EN_FAMILY_NAME;
            outRow.EN_MIDDLE_NAME = inRow.EN_MIDDLE_NAME;
            outRow.EN_GIVEN_NAME = inRow.EN_GIVEN_NAME;
            outRow.EN_CITY = inRow.EN_CITY;
            outRow.EN_ADDR = inRow.EN_ADDR;
            return true;
        }

        private static string CountryCode(string name)
        {
            return string.IsNullOrEmpty(name) ? "" : DataMapper.NATIDNODictionary[name].Code;
        }

        /// <summary>
        /// 增加汇总记录(在全部明细之后)：笔数
        /// </summary>
        public override void Summarize()
        {
            SSJMDataSet.SSJMMapRow newRow = Records.NewSSJMMapRow();
            newRow.RECORDF = "1";
            newRow.SERIALNO = "0";
            newRow.COUNTER = Records.Rows.Count.ToString("G");
            Records.AddSSJMMapRow(newRow);
        }
    }
}
