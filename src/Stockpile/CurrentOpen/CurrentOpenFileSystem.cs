/*
 * Builds the rows of a current-account opening send file in the base class's Records table.
 * ToValidRecord fills one map row from one typed input row: it trims text, translates coded fields
 * through DataMapper lookups with fixed fallback codes, and numbers rows from a per-instance
 * counter. Summarize then appends one summary row of constant defaults carrying the row count. The
 * two methods share CURRENT_NOVA_VERSION, and the target path comes from
 * ConstantInfo.CurrentOpenSendPath passed to the base constructor.
 */
using System;
using System.Data;

using Stockpile.Common.Generate;

namespace Stockpile.CurrentOpen
{
    /// <summary>
    /// 生成活期开户文件类，使用基类<see cref="Stockpile.Common.Generate.SendFileSystemBase"/>实现生成文件操作
    /// </summary>
    internal class CurrentOpenFileSystem : SendFileSystemBase<CurrentOpenDataSet1.CurrentOpenMapDataTable>
    {
        /// <summary>
        /// Written into VERINFO of every detail row and of the summary row.
        /// </summary>
        private static readonly string CURRENT_NOVA_VERSION = "NOVA+V1.9.7";

        /// <summary>
        /// 系统序号计数
        /// </summary>
        private int _serialNo;

        /// <summary>
        /// 带有Agent代理对象的构造函数
        /// </summary>
        /// <param name="agent"></param>
        /// <param name="table"></param>
        public CurrentOpenFileSystem(Agent agent, DataTable table) :
            base(agent, table, Common.ConstantInfo.CurrentOpenSendPath)
        {
            // Starts at 1 so the first converted row gets NOTES2 "1". The counter belongs to the
            // instance and nothing here resets it, so numbering restarts only with a new instance.
            _serialNo = 1;
        }

        /// <summary>
        /// 将<see cref="DataRow"/>转化为具体的薄记数据类型
        /// </summary>
        /// <param name="outRecord"></param>
        /// <param name="inRecord"></param>
        /// <returns></returns>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            // Returns false before writing anything when either argument is not the expected typed
            // row, for example when a plain DataRow is passed.
            CurrentOpenDataSet1.CurrentOpenMapRow outRecord1 = outRecord as CurrentOpenDataSet1.CurrentOpenMapRow;
            if (outRecord1 == null)
            {
                return false;
            }

            CurrentOpenDataSet1.CurrentOpenRow inRecord1 = inRecord as CurrentOpenDataSet1.CurrentOpenRow;
            if (inRecord1 == null)
            {
                return false;
            }

            // Detail rows get RECORDF "2" and COUNTER "1", unlike the summary row. NOTES2 takes
            // the counter and then advances it, so rows converted in order get 1, 2, 3 and so on.
            outRecord1.RECORDF = "2";
            outRecord1.COUNTER = "1";
            outRecord1.NOTES2 = string.Format("{0}", _serialNo++);

            string key = string.Empty;

            outRecord1.CHNSNAME = inRecord1.CHNSNAME.Trim();
            outRecord1.CHNSNAME = outRecord1.CHNSNAME.ToUpper().Replace('　', ' ');//将中文空格转换为英文并大写

            outRecord1.ENGLNAME = inRecord1.ENGLNAME.Trim();

            outRecord1.PYNAME = inRecord1.PYNAME.Trim();

            key = inRecord1.RACE.Trim();
            // Coded fields follow one pattern: look up the trimmed text and take its Code, or fall
            // back to a fixed code. An unknown RACE gives "097"; an unknown EDUCLV gives "000".
            outRecord1.RACE = DataMapper.RACEDictionary.ContainsName(key) ? DataMapper.RACEDictionary[key].Code : "097";

            // A blank birth date becomes "9999-12-31"; otherwise the trimmed text passes through.
            outRecord1.BIRTHDATE = string.IsNullOrEmpty(inRecord1.BIRTHDATE.Trim()) ? "9999-12-31" : inRecord1.BIRTHDATE.Trim();

            key = inRecord1.EDUCLV.Trim();
            outRecord1.EDUCLV = DataMapper.EDUCLVDictionary.ContainsName(key) ? DataMapper.EDUCLVDictionary[key].Code : "000";

            key = inRecord1.MARITALSTAT.Trim();
            outRecord1.MARITALSTAT = DataMapper.MARITALSTATDictionary.ContainsName(key) ? DataMapper.MARITALSTATDictionary[key].Code : "0";

            key = inRecord1.PROF.Trim();
            outRecord1.PROF = DataMapper.PROFDictionary.ContainsName(key) ? DataMapper.PROFDictionary[key].Code : "000";

            outRecord1.EMPLLOYER = inRecord1.EMPLLOYER.Trim();

            key = inRecord1.ORGOWNERECONOMICTY.Trim();
            outRecord1.ORGOWNERECONOMICTY = DataMapper.ORGOWNERECONOMICTYDictionary.ContainsName(key) ? DataMapper.ORGOWNERECONOMICTYDictionary[key].Code : "000";

            key = inRecord1.LGLDOCTP.Trim();
            // Document type and nationality fall back to an empty string rather than to a code.
            outRecord1.LGLDOCTP = DataMapper.LGLDOCTPMap.ContainsKey(key) ? DataMapper.LGLDOCTPMap[key] : string.Empty;

            key = inRecord1.NATIDNO.Trim();
            outRecord1.NATIDNO = DataMapper.NATIDNODictionary.ContainsName(key) ? DataMapper.NATIDNODictionary[key].Code : string.Empty;

            // The document number is checked for null or empty before Trim, then upper-cased.
            outRecord1.LGLDOCNO = string.IsNullOrEmpty(inRecord1.LGLDOCNO) ? "" : inRecord1.LGLDOCNO.Trim().ToUpper();

            key = inRecord1.SEX.Trim();
            // An unmatched sex becomes "0000". The guardian's sex below uses the same map but
            // falls back to empty.
            outRecord1.SEX = DataMapper.SexMap.ContainsKey(key) ? DataMapper.SexMap[key] : "0000";

            key = inRecord1.LONGFLAG.Trim();
            outRecord1.LONGFLAG = DataMapper.LONGFLAGMap.ContainsKey(key) ? DataMapper.LONGFLAGMap[key] : string.Empty;

            outRecord1.LGEPIRD = inRecord1.LGEPIRD.Trim();

            // The raw input flag decides the forced expiry: "是" sets LGEPIRD to "9999-12-30".
            // After that, any row whose expiry is "9999-12-30", whether forced or typed in, gets
            // LONGFLAG "1" and overrides the mapped value. For example, an unmapped flag with a
            // typed expiry of 9999-12-30 still ends with LONGFLAG "1".
            if ("是".Equals(inRecord1.LONGFLAG))
            {
                outRecord1.LGEPIRD = "9999-12-30";
            }
            if ("9999-12-30".Equals(outRecord1.LGEPIRD))
            {
                outRecord1.LONGFLAG = "1";
            }
            outRecord1.AUTHREF = inRecord1.AUTHREF.Trim();

            key = inRecord1.ADDRESS.Trim();
            outRecord1.ADDRESS = string.IsNullOrEmpty(key) ? "" : key;

            outRecord1.PZIP = inRecord1.PZIP.Trim();

            outRecord1.PHONE1 = inRecord1.PHONE1.Trim();

            key = inRecord1.PRINCPROLE.Trim();
            // An unmatched principal role falls back to "004", the same value the summary row
            // uses.
            outRecord1.PRINCPROLE = DataMapper.PRINCPROLEDictionary.ContainsName(key) ? DataMapper.PRINCPROLEDictionary[key].Code : "004";

            outRecord1.MOBILENO = inRecord1.MOBILENO.Trim();

            outRecord1.EMAILADDRESS = inRecord1.EMAILADDRESS.Trim();

            outRecord1.FAX = inRecord1.FAX.Trim();

            outRecord1.AMOUNT = "0";

            key = inRecord1.JHSEX.Trim();
            outRecord1.JHSEX = DataMapper.SexMap.ContainsKey(key) ? DataMapper.SexMap[key].ToString() : string.Empty;

            key = inRecord1.JHDOCTP.Trim();
            outRecord1.JHDOCTP = DataMapper.LGLDOCTPMap.ContainsKey(key) ? DataMapper.LGLDOCTPMap[key].ToString() : string.Empty;

            outRecord1.VERINFO = CURRENT_NOVA_VERSION;

            outRecord1.JHPHONE = inRecord1.JHPHONE.Trim();

            outRecord1.JHIDCODE = string.IsNullOrEmpty(inRecord1.JHIDCODE) ? string.Empty : inRecord1.JHIDCODE.Trim().ToUpper();

            outRecord1.JHCHNAME = inRecord1.JHCHNAME.Trim();
            outRecord1.JHCHNAME = outRecord1.JHCHNAME.ToUpper().Replace('　', ' ');//将中文空格转换为英文并大写

            // The untrimmed input indexes the map directly here, so the tax flag is looked up for
            // every row. The birth-country, tax-country and reason lookups below are skipped, and
            // left empty, when their input is null or empty.
            outRecord1._TAX_RES_IDENT_FLAG = DataMapper.TAX_RES_IDENT_FLAG_Map[inRecord1._TAX_RES_IDENT_FLAG].ToString();

            outRecord1._BIRTH_COUNTRY = string.IsNullOrEmpty(inRecord1._BIRTH_COUNTRY) ? "" : DataMapper.NATIDNODictionary[inRecord1._BIRTH_COUNTRY].Code;

            outRecord1._TAX_COUNTRY = string.IsNullOrEmpty(inRecord1._TAX_COUNTRY) ? "" : DataMapper.NATIDNODictionary[inRecord1._TAX_COUNTRY].Code;

            outRecord1._TAX_NO = string.IsNullOrEmpty(inRecord1._TAX_NO) ? "" : inRecord1._TAX_NO;

            outRecord1.REASON = string.IsNullOrEmpty(inRecord1.REASON) ? "" : DataMapper.REASONMap[inRecord1.REASON].ToString();

            outRecord1._REASON_NOTES = string.IsNullOrEmpty(inRecord1._REASON_NOTES) ? "" : inRecord1._REASON_NOTES;

            // The remaining optional name and address fields are copied untrimmed, with null or
            // empty turned into "".
            outRecord1._CHN_FAMILY_NAME = string.IsNullOrEmpty(inRecord1._CHN_FAMILY_NAME) ? "" : inRecord1._CHN_FAMILY_NAME;
            outRecord1._CHN_GIVEN_NAME = string.IsNullOrEmpty(inRecord1._CHN_GIVEN_NAME) ? "" : inRecord1._CHN_GIVEN_NAME;

            outRecord1._EN_FAMILY_NAME = string.IsNullOrEmpty(inRecord1._EN_FAMILY_NAME) ? "" : inRecord1._EN_FAMILY_NAME;
            outRecord1._EN_MIDDLE_NAME = string.IsNullOrEmpty(inRecord1._EN_MIDDLE_NAME) ? "" : inRecord1._EN_MIDDLE_NAME;
            outRecord1._EN_GIVEN_NAME = string.IsNullOrEmpty(inRecord1._EN_GIVEN_NAME) ? "" : inRecord1._EN_GIVEN_NAME;

            outRecord1._EN_CITY = string.IsNullOrEmpty(inRecord1._EN_CITY) ? "" : inRecord1._EN_CITY;

            outRecord1._EN_ADDR = string.IsNullOrEmpty(inRecord1._EN_ADDR) ? "" : inRecord1._EN_ADDR;

            return true;
        }

        /// <summary>
        /// 增加汇总记录
        /// </summary>
        public override void Summarize()
        {
            // The new row is created detached and only added at the end, so COUNTER counts the
            // rows already in Records; with three converted rows it is "3". Calling this before
            // the detail rows are added gives a smaller count.
            CurrentOpenDataSet1.CurrentOpenMapRow newRow = Records.NewCurrentOpenMapRow();

            // RECORDF "1" marks the summary row. Most other fields repeat the fallbacks
            // ToValidRecord uses, such as RACE "097", but NATIDNO "000" and LGLDOCTP "0007" differ
            // from the empty detail fallbacks.
            newRow.RECORDF = "1";
            newRow.COUNTER = Records.Rows.Count.ToString("G");
            newRow.NOTES2 = "1";
            newRow.CHNSNAME = string.Empty;
            newRow.ENGLNAME = string.Empty;
            newRow.PYNAME = string.Empty;
            newRow.RACE = "097";
            newRow.BIRTHDATE = "9999-12-31";
            newRow.EDUCLV = "000";
            newRow.MARITALSTAT = "0";
            newRow.PROF = "000";
            newRow.EMPLLOYER = string.Empty;
            newRow.ORGOWNERECONOMICTY = "000";
            newRow.NATIDNO = "000";
            newRow.LGLDOCNO = string.Empty;
            newRow.LGLDOCTP = "0007";
            newRow.SEX = "0001";
            newRow.LGEPIRD = "9999-12-30";
            newRow.LONGFLAG = "0";
            newRow.AUTHREF = string.Empty;
            newRow.ADDRESS = string.Empty;
            newRow.PZIP = string.Empty;
            newRow.PHONE1 = string.Empty;
            newRow.PRINCPROLE = "004";
            newRow.MOBILENO = string.Empty;
            newRow.EMAILADDRESS = string.Empty;
            newRow.FAX = string.Empty;
            newRow.AMOUNT = "0";
            newRow.JHSEX = "0000";
            newRow.JHDOCTP = "0007";
            newRow.VERINFO = CURRENT_NOVA_VERSION;
            newRow.JHPHONE = string.Empty;
            newRow.JHIDCODE = string.Empty;
            newRow.JHCHNAME = string.Empty;
            newRow._TAX_RES_IDENT_FLAG = string.Empty;
            newRow._BIRTH_COUNTRY = string.Empty;
            newRow._TAX_COUNTRY = string.Empty;
            newRow._TAX_NO = string.Empty;
            newRow.REASON = string.Empty;
            newRow._REASON_NOTES = string.Empty;
            newRow._CHN_FAMILY_NAME = "";
            newRow._CHN_GIVEN_NAME = "";
            newRow._EN_FAMILY_NAME = "";
            newRow._EN_MIDDLE_NAME = "";
            newRow._EN_GIVEN_NAME = "";
            newRow._EN_CITY = "";
            newRow._EN_ADDR = "";

            // Appended after the existing rows, so the summary row ends up last in Records.
            Records.AddCurrentOpenMapRow(newRow);
        }
    }
}
