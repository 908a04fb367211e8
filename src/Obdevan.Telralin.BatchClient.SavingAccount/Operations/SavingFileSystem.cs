/*
 * Turns spreadsheet row arrays into saving-account opening records. ToValidRecord, an override of
 * FileTransferSystem, fills one SaveDataSet record row from each array using fixed values, trimmed
 * cell text and codes looked up in DataMapper. Summarize appends one closing row whose counter is
 * the number of rows already present. OnAfterFindError collects row-numbered messages into a
 * results table that is exposed only as a copy. The order field numbers records in NOTES2 across
 * calls, starting at 1.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    internal class SavingFileSystem : FileTransferSystem<SaveDataSet.RecordDataTable>
    {
        /// <summary>
        /// Next sequence number for NOTES2; it starts at 1, rises once per converted row array, and
        /// this class never resets it.
        /// </summary>
        private long order;
        private readonly SavingAgent agent;

        private readonly PrintRecord.ResultDataTable errorCollection = new PrintRecord.ResultDataTable();
        /// <summary>
        /// Returns a DataTable.Copy, so callers get a snapshot: later errors do not appear in it,
        /// and edits to it do not reach the stored errors.
        /// </summary>
        public DataTable ErrorCollection
        {
            get
            { return errorCollection.Copy(); }
        }

        /// <summary>
        /// Counts every row in Records, so after Summarize the total includes the closing row.
        /// </summary>
        public int ValidCount
        {
            get
            {
                return Records.Rows.Count;
            }
        }

        public SavingFileSystem(SavingAgent agent)
        {
            GolbalVar = agent;
            this.agent = agent;
            order = 1;
        }

        /// <summary>
        /// Returns empty text when the array is too short for the column or the cell is null, and
        /// the trimmed text otherwise; e.g. a 30-cell row asked for column 36 gives empty text, so
        /// short rows leave later fields blank.
        /// </summary>
        private string GetString(object[] obj, int column)
        {
            if (column >= obj.Length || obj[column] == null)
            {
                return string.Empty;
            }

            return obj[column].ToString().Trim();
        }

        #region 字段索引

        /// <summary>
        /// Zero-based positions in the row array: position n holds the cell the readers took from
        /// sheet column n + 1, and the order must match the two name arrays at the end of the
        /// class.
        /// </summary>
        private const int CHNSNAMEColumnIndex = 0;  //申请人姓名
        private const int ENGLNAMEColumnIndex = 1;    //申请人英文名     
        private const int PYNAMEColumnIndex = 2;  //拼音名
        private const int RACEColumnIndex = 3;  //民族
        private const int BIRTHDATEColumnIndex = 4;    //出生日期
        private const int EDUCLVColumnIndex = 5;   //文化程度
        private const int MARITALSTATColumnIndex = 6;   //婚姻状况
        private const int PROFColumnIndex = 7;  //专属职业
        private const int EMPLLOYERColumnIndex = 8;   //工作单位
        private const int ORGOWNERECONOMICTYColumnIndex = 9; //专属行业
        private const int NATIDNOColumnIndex = 10;  //国籍
        private const int SEXColumnIndex = 11;  //性别 
        private const int LGLDOCTPColumnIndex = 12;  //个人证件类型
        private const int LGLDOCNOColumnIndex = 13; //个人证件号码
        private const int LGBEGINColumnIndex = 14;    //证件有效期起始日
        private const int LGEPIRDColumnIndex = 15;  //证件有效期截止日
        private const int LONGFLAGColumnIndex = 16;  //是否长期有效
        private const int AUTHREFColumnIndex = 17;  //发证机关
        private const int HKMOTWPassportColumnIndex = 18; //港澳台居民通行证号码
        private const int PROVINCEColumnIndex = 19;  //省
        private const int CITYColumnIndex = 20;  //市
        private const int COUNTYColumnIndex = 21;  //区
        private const int ADDRESSColumnIndex = 22;   //详细地址
        private const int PZIPColumnIndex = 23;  //邮编
        private const int PHONE1ColumnIndex = 24; //联系电话
        private const int PRINCPROLEColumnIndex = 25; //联系电话类型
        private const int MOBILENOColumnIndex = 26; //手机号码
        private const int EMAILADDRESSColumnIndex = 27; //电子邮件地址
        private const int FAXColumnIndex = 28;  //传真
        private const int CARDNOColumnIndex = 29;   //卡号
        private const int JHCHNAMEColumnIndex = 30;  //监护人姓名
        private const int JHDOCTPColumnIndex = 31;    //监护人证件类型 
        private const int JHIDCODEColumnIndex = 32; //监护人证件号码
        private const int JHSEXColumnIndex = 33;    //监护人性别
        private const int JHPHONEColumnIndex = 34;  //联系电话  
        private const int JBCARDNOColumnIndex = 35;  //军保卡卡号
        private const int _TAX_RES_IDENT_FLAGColumnIndex = 36;    //税收居民身份
        private const int _BIRTH_COUNTRYColumnIndex = 37;     //出生国家（地区） 
        private const int _TAX_COUNTRYColumnIndex = 38;   //税收居民国（地区）
        private const int _TAX_NOColumnIndex = 39;    //居民国（地区）纳税人识别号
        private const int REASONColumnIndex = 40;   //无居民国（地区）纳税人识别的原因
        private const int _REASON_NOTESColumnIndex = 41;  //未能取得纳税人识别号的具体原因
        private const int _CHN_FAMILY_NAMEColumnIndex = 42;   //中文姓
        private const int _CHN_GIVEN_NAMEColumnIndex = 43;  //中文名
        private const int _EN_FAMILY_NAMEColumnIndex = 44;    //英文姓
        private const int _EN_MIDDLE_NAMEColumnIndex = 45;   //英文中间名
        private const int _EN_GIVEN_NAMEColumnIndex = 46;   //英文名
        private const int _EN_CITYColumnIndex = 47;    //英文城市
        private const int _EN_ADDRColumnIndex = 48;     //英文地址

        #endregion

        /// <summary>
        /// Returns false when outRecord is not a RecordRow or inRecord is not an object array;
        /// otherwise it fills every field and returns true, because unmatched lookup values become
        /// empty text or 0 instead of failing, apart from the tax lookups further down.
        /// </summary>
        protected override bool ToValidRecord(System.Data.DataRow outRecord, object inRecord)
        {
            SaveDataSet.RecordRow o = outRecord as SaveDataSet.RecordRow;
            if (o == null) return false;

            object[] line = inRecord as object[];
            if (line != null)
            {
                // Detail rows carry RECORDF "2" and these fixed defaults; Summarize writes "1" for
                // its closing row with the same defaults.
                o.RECORDF = "2";
                o.COUNTER = 1;
                o.APPNO = "1";
                o.SAVTERM = "0";
                o.AMOUNT = "0";
                o.NEXTTERM = "0";
                o.PRASINFF = "0";
                o.ACCATRBT = "4";
                // Post-increment: the first converted row gets "1", the next "2", and so on.
                o.NOTES2 = System.Convert.ToString(order++);
                o.VERINFO = SavingConstance.SAVING_NOVA_VERSION;
                o.CHNSNAME = GetString(line, CHNSNAMEColumnIndex);
                // Upper-cases the name and turns full-width ideographic spaces into ASCII spaces,
                // so the stored name contains only ASCII spaces.
                o.CHNSNAME = o.CHNSNAME.ToUpper().Replace('　', ' ');
                o.ENGLNAME = GetString(line, ENGLNAMEColumnIndex);
                o.PYNAME = GetString(line, PYNAMEColumnIndex);
                o.BIRTHDATE = GetString(line, BIRTHDATEColumnIndex);
                string EDUCLV = GetString(line, EDUCLVColumnIndex);
                // Cell text is matched by display name and the entry's code is stored; a blank or
                // unmatched cell stores empty text.
                o.EDUCLV = DataMapper.EDUCLVDictionary.ContainsName(EDUCLV) ? DataMapper.EDUCLVDictionary[EDUCLV].Code : string.Empty;
                o.EMPLLOYER = GetString(line, EMPLLOYERColumnIndex);
                o.FAX = GetString(line, FAXColumnIndex);
                // NOTES4 holds only the validity start date at this point; it is padded and
                // extended below.
                o.NOTES4 = GetString(line, LGBEGINColumnIndex);
                string LONGFLAG = GetString(line, LONGFLAGColumnIndex);
                string LGEPIRD = GetString(line, LGEPIRDColumnIndex);
                // An explicit expiry date wins; with no date, a long-term flag of 是 stores
                // 9999-12-30, and anything else leaves expiry empty. E.g. a blank date with 是
                // gives 9999-12-30, and a blank date with 否 gives empty text.
                if (!string.IsNullOrEmpty(LGEPIRD))
                {
                    o.LGEPIRD = LGEPIRD;
                }
                else
                {
                    if (!string.IsNullOrEmpty(LONGFLAG) && LONGFLAG.Equals("是"))
                    {
                        o.LGEPIRD = "9999-12-30";
                    }
                    else
                    {
                        o.LGEPIRD = string.Empty;
                    }
                }
                // Mapped from the raw flag text; blank or unknown text stores empty text.
                o.LONGFLAG = DataMapper.LONGFLAG.ContainsKey(LONGFLAG) ? DataMapper.LONGFLAG[LONGFLAG] : string.Empty; 
                string hkmo = GetString(line, HKMOTWPassportColumnIndex);
                if (string.IsNullOrEmpty(hkmo))
                {
                    hkmo = " ";
                }
                // PadRight only pads and never truncates, so a number longer than 18 characters
                // keeps its full length and lengthens NOTES4.
                hkmo = hkmo.PadRight(18, ' ');
                if (string.IsNullOrEmpty(o.NOTES4))
                {
                    o.NOTES4 = " ";
                }
                // Lays out NOTES4 as the start date left-justified in 78 characters followed by
                // the passport number in 18; blank values were first set to one space, so with
                // both cells blank NOTES4 is 96 spaces.
                o.NOTES4 = o.NOTES4.PadRight(78, ' ') + hkmo;

                // Overrides the mapped flag: when the flag cell is blank or 否 but the expiry cell
                // itself reads exactly 9999-12-30, LONGFLAG becomes "1".
                if (string.IsNullOrEmpty(LONGFLAG) || LONGFLAG.Equals("否"))
                {
                    if (!string.IsNullOrEmpty(LGEPIRD) && LGEPIRD.Equals("9999-12-30"))
                    {
                        o.LONGFLAG = "1";
                    }
                }
                //个人证件类型
                string LGLDOCTP = GetString(line, LGLDOCTPColumnIndex);
                // Blank or unknown document types store 0.
                o.LGLDOCTP = DataMapper.LGLDOCTPMap.ContainsKey(LGLDOCTP) ? DataMapper.LGLDOCTPMap[LGLDOCTP] : (ushort)0;
                //个人证件号码
                string LGLDOCNO = GetString(line, LGLDOCNOColumnIndex);
                // A present number is upper-cased, e.g. abc12 becomes ABC12; a blank one stays
                // empty text.
                if (!string.IsNullOrEmpty(LGLDOCNO))
                {
                    o.LGLDOCNO = LGLDOCNO.ToUpper();
                }
                else
                {
                    o.LGLDOCNO = GetString(line, LGLDOCNOColumnIndex);
                }
                

                o.AUTHREF = GetString(line, AUTHREFColumnIndex);
                string SEX = GetString(line, SEXColumnIndex);
                o.SEX = DataMapper.SexMap.ContainsKey(SEX) ? DataMapper.SexMap[SEX] : (ushort)0;
                string MARITALSTAT = GetString(line, MARITALSTATColumnIndex);
                o.MARITALSTAT = DataMapper.MARITALSTATDictionary.ContainsName(MARITALSTAT) ? DataMapper.MARITALSTATDictionary[MARITALSTAT].Code : string.Empty;
                // Same cell as LGLDOCTP above, kept as raw text for the nationality rules that
                // follow.
                string lgldotp = GetString(line, LGLDOCTPColumnIndex);
                string NATIDNO = GetString(line, NATIDNOColumnIndex);
                // Nationality comes from its own cell when present. When that cell is blank and
                // the document type is 港澳台通行证, it is derived from the document number through the
                // Utility checks, tried in the order Hong Kong, Macau, Taiwan; if none matches it
                // stays empty.
                if (!string.IsNullOrEmpty(NATIDNO))
                {
                    o.NATIDNO = DataMapper.NATIDNODictionary.ContainsName(NATIDNO) ? DataMapper.NATIDNODictionary[NATIDNO].Code : string.Empty;
                }
                else
                {
                    o.NATIDNO = string.Empty;
                    string lgldono = GetString(line, LGLDOCNOColumnIndex);
                    //证件类型在证件类型有港澳台通行证时的判断
                    if (lgldotp.Equals("港澳台通行证"))
                    {
                        if (Utility.IsHKPassportID(lgldono))
                        {
                            o.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国香港") ? DataMapper.NATIDNODictionary["中国香港"].Code : string.Empty;
                        }
                        else if (Utility.IsMacauPassportID(lgldono))
                        {
                            o.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国澳门") ? DataMapper.NATIDNODictionary["中国澳门"].Code : string.Empty;
                        }
                        else if (Utility.IsTaiwanPassportID(lgldono))
                        {
                            o.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国台湾") ? DataMapper.NATIDNODictionary["中国台湾"].Code : string.Empty;
                        }
                    }                 
                }
                //证件类型在证件类型无所列的情况时的判断
                if (!lgldotp.Equals("外国人永久居留证") && !lgldotp.Equals("边民出入境通行证") && !lgldotp.Equals("护照") && !lgldotp.Equals("其它") && !lgldotp.Equals("港澳台通行证") && !lgldotp.Equals("港澳台居民居住证"))
                {
                    o.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国") ? DataMapper.NATIDNODictionary["中国"].Code : string.Empty;
                }
                string ORGOWNERECONOMICTY = GetString(line, ORGOWNERECONOMICTYColumnIndex);
                // This and the next two code fields share one pattern: a blank cell and an
                // unmatched name both store empty text.
                if (!string.IsNullOrEmpty(ORGOWNERECONOMICTY))
                {
                    o.ORGOWNERECONOMICTY = DataMapper.ORGOWNERECONOMICTYDictionary.ContainsName(ORGOWNERECONOMICTY) ? DataMapper.ORGOWNERECONOMICTYDictionary[ORGOWNERECONOMICTY].Code : string.Empty;
                }
                else
                {
                    o.ORGOWNERECONOMICTY = string.Empty;
                }
                string PRINCPROLE = GetString(line, PRINCPROLEColumnIndex);
                if (!string.IsNullOrEmpty(PRINCPROLE))
                {
                    o.PRINCPROLE = DataMapper.PRINCPROLEDictionary.ContainsName(PRINCPROLE) ? DataMapper.PRINCPROLEDictionary[PRINCPROLE].Code : string.Empty;
                }
                else
                {
                    o.PRINCPROLE = string.Empty;
                }
                string PROF = GetString(line, PROFColumnIndex);
                if (!string.IsNullOrEmpty(PROF))
                {
                    o.PROF = DataMapper.PROFDictionary.ContainsName(PROF) ? DataMapper.PROFDictionary[PROF].Code : string.Empty;
                }
                else
                {
                    o.PROF = string.Empty;
                }
                string RACE = GetString(line, RACEColumnIndex);
                o.RACE = DataMapper.RACEDictionary.ContainsName(RACE) ? DataMapper.RACEDictionary[RACE].Code : string.Empty;

                //家庭地址//
                string ADDRESS = GetString(line, ADDRESSColumnIndex);
                string PROVINCE = GetString(line, PROVINCEColumnIndex);
                string CITY = GetString(line, CITYColumnIndex);
                string COUNTY = GetString(line, COUNTYColumnIndex);
                // If any of the four parts is present, they are joined without separators in
                // province, city, county, detail order and then trimmed; e.g. province A, blank
                // city, county C and detail D give ACD. All four blank give empty text.
                if (!string.IsNullOrEmpty(ADDRESS) || !string.IsNullOrEmpty(PROVINCE) || !string.IsNullOrEmpty(CITY) || !string.IsNullOrEmpty(COUNTY))
                {
                    o.ADDRESS = PROVINCE + CITY + COUNTY + ADDRESS;
                    o.ADDRESS = o.ADDRESS.Trim();
                }
                
                else
                {
                    o.ADDRESS = string.Empty;
                }

                
                o.PZIP = GetString(line, PZIPColumnIndex);
                o.PHONE1 = GetString(line, PHONE1ColumnIndex).Trim();
                o.MOBILENO = GetString(line, MOBILENOColumnIndex);
                o.EMAILADDRESS = GetString(line, EMAILADDRESSColumnIndex);
                o.CARDNO = GetString(line, CARDNOColumnIndex);
                o.JHCHNAME = GetString(line, JHCHNAMEColumnIndex);
                // The guardian name gets the same upper-casing and space conversion as the
                // applicant name.
                o.JHCHNAME = o.JHCHNAME.ToUpper().Replace('　', ' ');
                string JHDOCTP = GetString(line, JHDOCTPColumnIndex);
                // Reuses the applicant document-type map but stores the code as text, so an
                // unknown type gives empty text here rather than 0.
                o.JHDOCTP = DataMapper.LGLDOCTPMap.ContainsKey(JHDOCTP) ? DataMapper.LGLDOCTPMap[JHDOCTP].ToString() : string.Empty;
                string JHIDCODE = GetString(line, JHIDCODEColumnIndex);
                if (!string.IsNullOrEmpty(JHIDCODE))
                {
                    o.JHIDCODE = JHIDCODE.ToUpper();
                }
                else
                {
                    o.JHIDCODE = JHIDCODE;
                }
                string JHSEX = GetString(line, JHSEXColumnIndex);
                o.JHSEX = DataMapper.JHSexMap.ContainsKey(JHSEX) ? DataMapper.JHSexMap[JHSEX].ToString() : string.Empty;
                o.JHPHONE = GetString(line, JHPHONEColumnIndex);
                o.JBCARDNO = GetString(line, JBCARDNOColumnIndex);

                // Unlike the lookups above, these tax-related fields index their maps directly
                // whenever the cell is non-blank, with no presence check, so a non-blank value
                // must be a key the map holds; blank cells store empty text.
                string TAX_RES_IDENT_FLAG = GetString(line, _TAX_RES_IDENT_FLAGColumnIndex);
                o._TAX_RES_IDENT_FLAG = !string.IsNullOrEmpty(TAX_RES_IDENT_FLAG) ? DataMapper.TAX_RES_IDENT_FLAG_Map[TAX_RES_IDENT_FLAG].ToString() : string.Empty;
                string BIRTH_COUNTRY = GetString(line, _BIRTH_COUNTRYColumnIndex);
                // Birth country and tax country use the same country dictionary as nationality.
                o._BIRTH_COUNTRY = !string.IsNullOrEmpty(BIRTH_COUNTRY) ? DataMapper.NATIDNODictionary[BIRTH_COUNTRY].Code : string.Empty;
                string TAX_COUNTRY = GetString(line, _TAX_COUNTRYColumnIndex);
                o._TAX_COUNTRY = !string.IsNullOrEmpty(TAX_COUNTRY) ? DataMapper.NATIDNODictionary[TAX_COUNTRY].Code : string.Empty;
                o._TAX_NO = GetString(line, _TAX_NOColumnIndex);
                string REASON = GetString(line, REASONColumnIndex);
                o.REASON = !string.IsNullOrEmpty(REASON) ? DataMapper.REASONMap[REASON].ToString() : string.Empty;
                o._REASON_NOTES = GetString(line, _REASON_NOTESColumnIndex);
                o._CHN_FAMILY_NAME = GetString(line, _CHN_FAMILY_NAMEColumnIndex);
                o._CHN_GIVEN_NAME = GetString(line, _CHN_GIVEN_NAMEColumnIndex);
                o._EN_FAMILY_NAME = GetString(line, _EN_FAMILY_NAMEColumnIndex);
                o._EN_MIDDLE_NAME = GetString(line, _EN_MIDDLE_NAMEColumnIndex);
                o._EN_GIVEN_NAME = GetString(line, _EN_GIVEN_NAMEColumnIndex);
                o._EN_CITY = GetString(line, _EN_CITYColumnIndex);
                o._EN_ADDR = GetString(line, _EN_ADDRColumnIndex);

                

                

                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends the closing row. Call it once, after all detail rows are in Records, because
        /// COUNTER takes the row count at the moment it runs; e.g. 25 detail rows give COUNTER 25
        /// and NOTES2 "26".
        /// </summary>
        public override void Summarize()
        {
            SaveDataSet.RecordRow row = Records.NewRecordRow();
            row.RECORDF = "1";
            row.AUTHREF = string.Empty;
            row.BIRTHDATE = string.Empty;
            row.COUNTER = Records.Rows.Count;
            row.CHNSNAME = string.Empty;
            row.EDUCLV = string.Empty;
            row.EMAILADDRESS = string.Empty;
            row.EMPLLOYER = string.Empty;
            row.ENGLNAME = string.Empty;
            row.FAX = string.Empty;
            row.JHPHONE = string.Empty;
            // The closing row's expiry field holds the current local date formatted yyyy-MM-dd,
            // not a document date.
            row.LGEPIRD = DateTime.Now.ToString("yyyy-MM-dd");
            row.LONGFLAG = string.Empty;
            row.EDUCLV = string.Empty;
            row.MARITALSTAT = string.Empty;
            row.NATIDNO = string.Empty;
            row.ORGOWNERECONOMICTY = string.Empty;
            row.PRINCPROLE = string.Empty;
            row.PROF = string.Empty;
            row.PYNAME = string.Empty;
            row.RACE = string.Empty;
            row.LGLDOCTP = 0;
            row.LGLDOCNO = string.Empty;
            // SEX 1 and LGLDOCTP 0 are fixed values here, not read from any row.
            row.SEX = 1;
            row.ADDRESS = string.Empty; ;
            row.PZIP = string.Empty;
            row.PHONE1 = string.Empty;
            row.MOBILENO = string.Empty;
            row.CARDNO = string.Empty;
            row.JHCHNAME = string.Empty;
            row.JHDOCTP = string.Empty;
            row.JHIDCODE = string.Empty;
            row.JHSEX = string.Empty;
            row.APPNO = "1";
            row.SAVTERM = "0";
            row.AMOUNT = "0";
            row.NEXTTERM = "0";
            row.PRASINFF = "0";
            row.ACCATRBT = "4";

            // Continues the NOTES2 numbering one past the current row count; it lines up with
            // order only when order started at 1 and every converted row was added.
            row.NOTES2 = Convert.ToString(Records.Rows.Count + 1);
            row.VERINFO = SavingConstance.SAVING_NOVA_VERSION;
            row.JBCARDNO = string.Empty;
            row._TAX_RES_IDENT_FLAG = string.Empty;
            row._BIRTH_COUNTRY = string.Empty;
            row._TAX_COUNTRY = string.Empty;
            row._TAX_NO = string.Empty;
            row.REASON = string.Empty;
            row._REASON_NOTES = string.Empty;
            row._CHN_FAMILY_NAME = string.Empty;
            row._CHN_GIVEN_NAME = string.Empty;
            row._EN_FAMILY_NAME = string.Empty;
            row._EN_MIDDLE_NAME = string.Empty;
            row._EN_GIVEN_NAME = string.Empty;
            row._EN_CITY = string.Empty;
            row._EN_ADDR = string.Empty;
            // Empty here, unlike the 96-or-more-character layout that detail rows carry.
            row.NOTES4 = string.Empty;
            Records.AddRecordRow(row);
        }

        protected override void OnAfterFindError(RecordEventArgs e)
        {
            // Base handling runs first; only errors with a non-empty message are stored.
            base.OnAfterFindError(e);
            if (!string.IsNullOrEmpty(e.Message))
            {
                // The logged row number is RecordIndex + 2; e.g. RecordIndex 0 is logged as 2, the
                // first sheet row the readers read.
                errorCollection.AddResultRow((e.RecordIndex + 2), e.Message);
            }
        }

        /// <summary>
        /// Entry i names the field at column-index constant i, with 49 entries for indexes 0 to 48,
        /// so inserting a column means shifting the constants and both arrays together.
        /// </summary>
        private static readonly string[] ExcelColumnName = new[]
            {
                "CHNSNAME", //申请人姓名
                "ENGLNAME",    //申请人英文名     
                "PYNAME",  //拼音名
                "RACE",  //民族
                "BIRTHDATE",    //出生日期
                "EDUCLV",   //文化程度
                "MARITALSTAT",   //婚姻状况
                "PROF",  //专属职业
                "EMPLLOYER",   //工作单位
                "ORGOWNERECONOMICTY", //专属行业
                "NATIDNO",  //国籍
                "SEX",  //性别 
                "LGLDOCTP",  //个人证件类型
                "LGLDOCNO", //个人证件号码
                "LGBEGIN",    //证件有效期起始日
                "LGEPIRD",  //证件有效期截止日
                "LONGFLAG",  //是否长期有效
                "AUTHREF",  //发证机关
                "HKMOTWPassport", //港澳台居民通行证号码
                "PROVINCE",  //省
                "CITY",  //市
                "COUNTY",  //区
                "ADDRESS",   //详细地址
                "PZIP",  //邮编
                "PHONE1", //联系电话
                "PRINCPROLE", //联系电话类型
                "MOBILENO", //手机号码
                "EMAILADDRESS", //电子邮件地址
                "FAX",  //传真
                "CARDNO",   //卡号
                "JHCHNAME",  //监护人姓名
                "JHDOCTP",    //监护人证件类型 
                "JHIDCODE", //监护人证件号码
                "JHSEX",    //监护人性别
                "JHPHONE",  //联系电话  
                "JBCARDNO",  //军保卡卡号
                "_TAX_RES_IDENT_FLAG",    //税收居民身份
                "_BIRTH_COUNTRY",     //出生国家（地区） 
                "_TAX_COUNTRY",   //税收居民国（地区）
                "_TAX_NO",    //居民国（地区）纳税人识别号
                "REASON",   //无居民国（地区）纳税人识别的原因
                "_REASON_NOTES",  //未能取得纳税人识别号的具体原因
                "_CHN_FAMILY_NAME",   //中文姓
                "_CHN_GIVEN_NAME",  //中文名
                "_EN_FAMILY_NAME",    //英文姓
                "_EN_MIDDLE_NAME",   //英文中间名
                "_EN_GIVEN_NAME",   //英文名
                "_EN_CITY",    //英文城市
                "_EN_ADDR"     //英文地址
            };

        /// <summary>
        /// Display captions in the same order as ExcelColumnName, entry for entry.
        /// </summary>
        private static readonly string[] ExcelColumnCaption = new[]
            {
                "申请人姓名", //申请人姓名
                "申请人英文名",    //申请人英文名     
                "拼音名",  //拼音名
                "民族",  //民族
                "出生日期",    //出生日期
                "文化程度",   //文化程度
                "婚姻状况",   //婚姻状况
                "专属职业",  //专属职业
                "工作单位",   //工作单位
                "专属行业", //专属行业
                "国籍",  //国籍
                "性别",  //性别 
                "个人证件类型",  //个人证件类型
                "个人证件号码", //个人证件号码
                "证件有效期起始日",    //证件有效期起始日
                "证件有效期截止日",  //证件有效期截止日
                "是否长期有效",  //是否长期有效
                "发证机关",  //发证机关
                "港澳台居民通行证号码", //港澳台居民通行证号码
                "省",  //省
                "市",  //市
                "区",  //区
                "详细地址",   //详细地址
                "邮编",  //邮编
                "联系电话", //联系电话
                "联系电话类型", //联系电话类型
                "手机号码", //手机号码
                "电子邮件地址", //电子邮件地址
                "传真",  //传真
                "卡号",   //卡号
                "监护人姓名",  //监护人姓名
                "监护人证件类型",    //监护人证件类型 
                "监护人证件号码", //监护人证件号码
                "监护人性别",    //监护人性别
                "监护人电话",  //联系电话  
                "军保卡卡号",  //军保卡卡号
                "税收居民身份",    //税收居民身份
                "出生国家（地区）",     //出生国家（地区） 
                "税收居民国（地区）",   //税收居民国（地区）
                "居民国（地区）纳税人识别号",    //居民国（地区）纳税人识别号
                "无居民国（地区）纳税人识别号的原因",   //无居民国（地区）纳税人识别的原因
                "未能取得纳税人识别号的具体原因",  //未能取得纳税人识别号的具体原因
                "中文姓",   //中文姓
                "中文名",  //中文名
                "英文姓",    //英文姓
                "英文中间名",   //英文中间名
                "英文名",   //英文名
                "英文城市",    //英文城市
                "英文地址"     //英文地址
            };
    }
}
