/*
 * Builds batch records from spreadsheet-style input rows, where each row arrives as an object
 * array with one value per column. ToValidRecord fills one SaveDataSet record from one array. It
 * trims the raw text, turns display text into codes through the DataMapper lookups, and fills a
 * set of fixed values. Each call takes the next number from the per-instance counter `order`.
 * Summarize then adds one closing row with RECORDF "1" whose counter and sequence number come from
 * the rows already in Records, so it belongs after the last data row. OnAfterFindError copies
 * error messages into a result table that ErrorCollection hands out as a copy.
 */
using System;
using System.Data;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    /// <summary>
    /// Reads input arrays by the fixed column positions below. ExcelColumnName and
    /// ExcelColumnCaption each hold 46 entries in the same order as these positions, 0 through 45.
    /// </summary>
    class PensionFileSystem : FileTransferSystem<SaveDataSet.RecordDataTable>
    {
        #region IndexCollection

        /// <summary>
        /// Each constant is a position in the input object array. GetString returns an empty string
        /// for a position past the array's end, so a short row gives empty fields instead of
        /// throwing.
        /// </summary>
        private const int CHNSNAMEColumnIndex = 0;
        private const int ENGLNAMEColumnIndex = 1;
        private const int PYNAMEColumnIndex = 2;
        private const int RACEColumnIndex = 3;
        private const int BIRTHDATEColumnIndex = 4;
        private const int EDUCLVColumnIndex = 5;
        private const int MARITALSTATColumnIndex = 6;
        private const int PROFColumnIndex = 7;
        private const int EMPLLOYERColumnIndex = 8;
        private const int ORGOWNERECONOMICTYColumnIndex = 9;
        private const int NATIDNOColumnIndex = 10;
        private const int SEXColumnIndex = 11;

        // 证件信息
        private const int LGLDOCTPColumnIndex = 12;
        private const int LGLDOCNOColumnIndex = 13;
        private const int IDstartDateColumnIndex = 14;  // 证件生效日
        private const int LGEPIRDColumnIndex = 15;
        private const int LONGFLAGColumnIndex = 16;
        private const int AUTHREFColumnIndex = 17;

        private const int PROVINCEColumnIndex = 18;
        private const int CITYColumnIndex = 19;
        private const int COUNTYColumnIndex = 20;
        private const int ADDRESSColumnIndex = 21;

        private const int PZIPColumnIndex = 22;
        private const int PHONE1ColumnIndex = 23;

        private const int PRINCPROLEColumnIndex = 24;   // 联系电话类型
        private const int MOBILENOColumnIndex = 25;     // 手机
        private const int EMAILADDRESSColumnIndex = 26;

        private const int FAXColumnIndex = 27;

        private const int JHCHNAMEColumnIndex = 28;
        private const int JHDOCTPColumnIndex = 29;
        private const int JHIDCODEColumnIndex = 30;
        private const int JHSEXColumnIndex = 31;   // 监护人性别
        private const int JHPHONEColumnIndex = 32;   // 监护人电话

        // NOVA 新增字段
        private const int _TAX_RES_IDENT_FLAGColumnIndex = 33;
        private const int _BIRTH_COUNTRYColumnIndex = 34;
        private const int _TAX_COUNTRYColumnIndex = 35;
        private const int _TAX_NOColumnIndex = 36;
        private const int REASONColumnIndex = 37;
        private const int _REASON_NOTESColumnIndex = 38;

        private const int _CHN_FAMILY_NAMEColumnIndex = 39;
        private const int _CHN_GIVEN_NAMEColumnIndex = 40;
        private const int _EN_FAMILY_NAMEColumnIndex = 41;
        private const int _EN_MIDDLE_NAMEColumnIndex = 42;
        private const int _EN_GIVEN_NAMEColumnIndex = 43;
        private const int _EN_CITYColumnIndex = 44;
        private const int _EN_ADDRColumnIndex = 45;

        #endregion

        #region Resource

        /// <summary>
        /// Column keys, one per index constant and in the same order. Adding a column means adding
        /// its index, its name here and its caption below at the same position.
        /// </summary>
        private static readonly string[] ExcelColumnName = new string[]
        {
           @"CHNSNAME",@"ENGLNAME",@"PYNAME",@"RACE",@"BIRTHDATE",@"EDUCLV",
           @"MARITALSTAT",@"PROF",@"EMPLLOYER",@"ORGOWNERECONOMICTY",@"NATIDNO",@"SEX",
           @"LGLDOCTP",@"LGLDOCNO", @"IDstartDate", @"LGEPIRD",@"LONGFLAG",@"AUTHREF",
           @"PROVINCE",@"CITY",@"COUNTY",@"ADDRESS",@"PZIP",@"PHONE1",@"PRINCPROLE",@"MOBILENO",
           @"EMAILADDRESS",@"FAX",@"JHCHNAME",@"JHDOCTP",@"JHIDCODE",@"JHSEX", @"JHPHONE",
           
           @"_TAX_RES_IDENT_FLAG" ,@"_BIRTH_COUNTRY" ,@"_TAX_COUNTRY" ,@"_TAX_NO" ,@"REASON" ,@"_REASON_NOTES" ,@"_CHN_FAMILY_NAME" ,@"_CHN_GIVEN_NAME" ,@"_EN_FAMILY_NAME" ,@"_EN_MIDDLE_NAME" ,@"_EN_GIVEN_NAME" ,@"_EN_CITY" ,@"_EN_ADDR"           
        };

        /// <summary>
        /// Display captions that run parallel to ExcelColumnName, entry for entry.
        /// </summary>
        private static readonly string[] ExcelColumnCaption = new string[]
        {
            "申请人姓名","申请人英文名","拼音名","民族","出生日期","文化程度",
            "婚姻状况","专属职业","工作单位","专属行业","国籍","性别",
            "个人证件类型","个人证件号码","证件有效期起始日","证件有效期截止日","是否长期有效","发证机关",
            "省","市","区","详细地址","邮编","联系电话","联系电话类型","手机号码",
            "电子邮件地址","传真",
            "监护人姓名","监护人证件类型","监护人证件号码","监护人性别","监护人电话",
           
            "税收居民身份","出生国家（地区）","税收居民国（地区）","居民国（地区）纳税人识别号","无居民国（地区）纳税人识别号的原因","未能取得纳税人识别号的具体原因","中文姓","中文名","英文姓","英文中间名","英文名","英文城市","英文地址"
        };

        #endregion

        // 序列号
        private long order;

        private readonly Data.SavingAgent agent;

        /// <summary>
        /// DataTable.Copy returns a separate table, so callers cannot add to or change the rows
        /// collected by OnAfterFindError.
        /// </summary>
        public DataTable ErrorCollection
        {
            get { return errorCollection.Copy(); }
        }

        /// <summary>
        /// Counts every row in Records. Once Summarize has run, this count includes the closing
        /// row.
        /// </summary>
        public int ValidCount
        {
            get { return Records.Rows.Count; }
        }

        /// <summary>
        /// Filled only by OnAfterFindError, with one row for each error that has a non-empty
        /// message.
        /// </summary>
        private readonly PrintRecord.ResultDataTable errorCollection = new PrintRecord.ResultDataTable();

        public PensionFileSystem(Data.SavingAgent agent)
        {
            GolbalVar = agent;
            this.agent = agent;
            // Numbering starts at 1 for each instance. A new instance therefore restarts the
            // NOTES2 sequence.
            order = 1;
        }

        /// <summary>
        /// Gives "" when the column is past the end of the array or its value is null; otherwise
        /// gives the value's trimmed text. For example, column 45 on a 40-element array gives "".
        /// </summary>
        private string GetString(object[] obj, int column)
        {
            if (column >= obj.Length || obj[column] == null)
                return string.Empty;
            return obj[column].ToString().Trim();
        }

        /// <summary>
        /// Returns false when outRecord is not a RecordRow or inRecord is not an object array.
        /// Otherwise it fills every field of the record from the array and from constants, then
        /// returns true.
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            var record = outRecord as SaveDataSet.RecordRow;
            if (record == null) return false;

            var array = inRecord as object[];
            if (array != null)
            {
                // 母记录
                record.RECORDF = @"2";
                // 计数器
                record.COUNTER = 1; 
                // 申请开立账户数
                record.APPNO = @"1";

                // 附加数据
                record.SAVTERM = @"0";
                // 通知存款申请金额
                record.AMOUNT = @"0";

                // 下期转存本金通知金额
                record.NEXTTERM = @"0";
                // 代理金额发放频率标识
                record.PRASINFF = @"0";

                //客户账户类型
                record.ACCATRBT = @"4";
                // Post-increment: the first record gets "1" and the second "2". Summarize numbers
                // its row Records.Rows.Count + 1, which carries this sequence on when every
                // converted record was added to Records.
                record.NOTES2 = Convert.ToString(order++);
                // NOVA新增字段
                record.VERINFO = SavingConstance.SAVING_NOVA_VERSION;
                record.CIP_ACC_RESULT = " ";
                record.CIP_SYNC_RESULT = " ";

                // 名称
                record.CHNSNAME = GetString(array, CHNSNAMEColumnIndex);
                record.CHNSNAME = record.CHNSNAME.ToUpper().Replace('　', ' ');

                // 英文名称
                record.ENGLNAME = GetString(array, ENGLNAMEColumnIndex);

                // 拼音名
                record.PYNAME = GetString(array, PYNAMEColumnIndex);

                // 出生日期
                record.BIRTHDATE = GetString(array, BIRTHDATEColumnIndex);

                // 文化程度 EDUCLV
                var tempEDUCLV = GetString(array, EDUCLVColumnIndex);
                // Looks up the display text, then stores that entry's Code. Text that is empty or
                // not found gives "". The same pattern is used for marital status, race,
                // occupation, industry and phone type.
                record.EDUCLV = DataMapper.EDUCLVDictionary.ContainsName(tempEDUCLV)
                                    ? DataMapper.EDUCLVDictionary[tempEDUCLV].Code
                                    : "";

                // 工作单位
                record.EMPLLOYER = GetString(array, EMPLLOYERColumnIndex);

                // 传真
                record.FAX = GetString(array, FAXColumnIndex);

                #region 证件信息

                // The ID start date is kept as raw trimmed text in NOTES4 and is not converted.
                record.NOTES4 = GetString(array, IDstartDateColumnIndex);
               var tmpLONGFLAG = GetString(array, LONGFLAGColumnIndex);
                var tempLGEPIRD = GetString(array, LGEPIRDColumnIndex);

                // An explicit expiry date wins. If there is none, a long-term flag of "是" writes
                // the literal "9999-12-30". Otherwise the field is left empty. For example, expiry
                // "" with flag "是" gives "9999-12-30".
                if (!string.IsNullOrEmpty(tempLGEPIRD))
                {
                    record.LGEPIRD = tempLGEPIRD;
                }
                else if (!string.IsNullOrEmpty(tmpLONGFLAG) && tmpLONGFLAG.Equals("是"))
                {
                    record.LGEPIRD = "9999-12-30";
                }
                else
                {
                    record.LGEPIRD = string.Empty;
                }

                // 证件是否长期有效
                record.LONGFLAG = DataMapper.LONGFLAG.ContainsKey(tmpLONGFLAG)
                                      ? DataMapper.LONGFLAG[tmpLONGFLAG] 
                                      : string.Empty;

                // This runs after LONGFLAG has been mapped from the flag text. When the flag is
                // empty or "否" but the expiry column holds exactly "9999-12-30", LONGFLAG is
                // overwritten with "1".
                var tem = GetString(array, LGEPIRDColumnIndex);
                if (string.IsNullOrEmpty(tmpLONGFLAG) || tmpLONGFLAG.Equals("否"))
                {
                    if (!string.IsNullOrEmpty(tem) && tem.Equals("9999-12-30"))
                    {
                       record.LONGFLAG = "1";
                    }
                }

                // 证件类型 LGLDOCTP
                var tempLGLDOCTP = GetString(array, LGLDOCTPColumnIndex);
                // Document type text is mapped to a numeric code. Unknown or empty text gives 0.
                record.LGLDOCTP = DataMapper.LGLDOCTPMap.ContainsKey(tempLGLDOCTP)
                    ? DataMapper.LGLDOCTPMap[tempLGLDOCTP]
                    : (ushort)0;

                // 证件号码
                var tempLGLDOCNO = GetString(array, LGLDOCNOColumnIndex);
                // Document numbers are upper-cased. An empty number stays empty.
                if (!string.IsNullOrEmpty(tempLGLDOCNO))
                {
                    record.LGLDOCNO = tempLGLDOCNO.ToUpper();
                }
                else
                {
                    record.LGLDOCNO = GetString(array, LGLDOCNOColumnIndex);
                }

                // 发证机关
                record.AUTHREF = GetString(array, AUTHREFColumnIndex);

                #endregion

                // 性别
                var tempSEX = GetString(array, SEXColumnIndex);
                record.SEX = DataMapper.SexMap.ContainsKey(tempSEX) ? DataMapper.SexMap[tempSEX] : (ushort)0;

                // 婚姻状况 
                var tempMARITALSTAT = GetString(array, MARITALSTATColumnIndex);
                record.MARITALSTAT = DataMapper.MARITALSTATDictionary.ContainsName(tempMARITALSTAT)
                                          ? DataMapper.MARITALSTATDictionary[tempMARITALSTAT].Code
                                          : "";
                
                #region 国籍

                // The checks below compare the raw document-type text, not the numeric code
                // already stored in record.LGLDOCTP.
                tempLGLDOCTP = GetString(array, LGLDOCTPColumnIndex);
                var tempNATIDNO = GetString(array, NATIDNOColumnIndex);
                // A non-empty nationality is mapped through the dictionary, and unknown text gives
                // "". An empty nationality is worked out from the document number, and only when
                // the type is the Hong Kong, Macau and Taiwan pass.
                if (!string.IsNullOrEmpty(tempNATIDNO))
                {
                    record.NATIDNO = DataMapper.NATIDNODictionary.ContainsName(tempNATIDNO)
                                         ? DataMapper.NATIDNODictionary[tempNATIDNO].Code
                                         : "";
                }
                else
                {
                    record.NATIDNO = string.Empty;
                    var lgldocno = GetString(array, LGLDOCNOColumnIndex);
                    if (tempLGLDOCTP.Equals("港澳台通行证"))
                    {
                        // 按照现金系统规则，根据证件号码前俩位判断国籍
                        if (Utility.IsHKPassportID(lgldocno))
                        {
                            record.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国香港")
                                                 ? DataMapper.NATIDNODictionary["中国香港"].Code
                                                 : "";
                        }
                        else if (Utility.IsMacauPassportID(lgldocno))
                        {
                            record.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国澳门")
                                                 ? DataMapper.NATIDNODictionary["中国澳门"].Code
                                                 : "";
                        }
                        else if (Utility.IsTaiwanPassportID(lgldocno))
                        {
                            record.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国台湾")
                                     ? DataMapper.NATIDNODictionary["中国台湾"].Code
                                     : "";
                        }
                    }
                }
                
                // 当证件类别不为外国人永久居留证，边民出入境通行证，护照， 其它，港澳台通行证，则暂时认为是中国国民
                if (!tempLGLDOCTP.Equals("外国人永久居留证") &&
                    !tempLGLDOCTP.Equals("边民出入境通行证") &&
                    !tempLGLDOCTP.Equals("护照") &&
                    !tempLGLDOCTP.Equals("其它") &&
                    !tempLGLDOCTP.Equals("港澳台通行证"))
                {
                    // This replaces any nationality set above, even one given explicitly, whenever
                    // the type text is none of the five listed. An empty document type also lands
                    // here, because "" equals none of them.
                    record.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国")
                                     ? DataMapper.NATIDNODictionary["中国"].Code
                                     : "";
                }

                #endregion


                // 专属行业
                var tempORGOWNERECONOMICTY = GetString(array, ORGOWNERECONOMICTYColumnIndex);
                // Empty text and text not found in the dictionary both give an empty string.
                if (!string.IsNullOrEmpty(tempORGOWNERECONOMICTY))
                {
                    record.ORGOWNERECONOMICTY =
                        DataMapper.ORGOWNERECONOMICTYDictionary.ContainsName(
                            tempORGOWNERECONOMICTY)
                            ? DataMapper.ORGOWNERECONOMICTYDictionary[tempORGOWNERECONOMICTY].Code
                            : string.Empty;
                }
                else
                {
                    record.ORGOWNERECONOMICTY = string.Empty;
                }

                // 联系电话类型
                var tempPRINCPROLE = GetString(array, PRINCPROLEColumnIndex);
                // Empty text and text not found in the dictionary both give an empty string.
                if(!string.IsNullOrEmpty(tempPRINCPROLE))
                {
                    record.PRINCPROLE = DataMapper.PRINCPROLEDictionary.ContainsName(tempPRINCPROLE)
                                            ? DataMapper.PRINCPROLEDictionary[tempPRINCPROLE].Code
                                            : "";
                }
                else
                {
                    record.PRINCPROLE = string.Empty;
                }

                // 专属职业
                var tempPROF = GetString(array, PROFColumnIndex);
                // Empty text and text not found in the dictionary both give an empty string.
                if (!string.IsNullOrEmpty(tempPROF))
                {
                    record.PROF = DataMapper.PROFDictionary.ContainsName(tempPROF)
                                      ? DataMapper.PROFDictionary[tempPROF].Code
                                      : "";
                }
                else
                {
                    record.PROF = string.Empty;
                }

                // 民族 RACE
                var tempRACE = GetString(array, RACEColumnIndex);
                record.RACE = DataMapper.RACEDictionary.ContainsName(tempRACE)
                                  ? DataMapper.RACEDictionary[tempRACE].Code
                                  : "";

                #region 通信地址

                // 详细地址 
                var tempADDRESS = GetString(array, ADDRESSColumnIndex);
                // GetString has already trimmed the value, so the extra Trim leaves it unchanged.
                if (!string.IsNullOrEmpty(tempADDRESS))
                {
                    record.ADDRESS = tempADDRESS;
                    record.ADDRESS = record.ADDRESS.Trim();
                }
                else
                {
                    record.ADDRESS = string.Empty;
                }

                // 邮政编码 
                record.PZIP = GetString(array, PZIPColumnIndex);

                // 联系电话  
                record.PHONE1 = GetString(array, PHONE1ColumnIndex).Trim();

                // 手机号码
                record.MOBILENO = GetString(array, MOBILENOColumnIndex);

                // 电子邮件地址
                record.EMAILADDRESS = GetString(array, EMAILADDRESSColumnIndex);

                #endregion

                #region 银行卡信息
                // The card number is always a single space. Summarize writes the same value into
                // the closing row.
                record.CARDNO = " ";
                #endregion

                #region 监护人信息

                // 监护人姓名
                var tempJHCHNAME = GetString(array, JHCHNAMEColumnIndex);
               // Same normalisation as CHNSNAME: upper case, and full-width spaces become ordinary
               // spaces.
               record.JHCHNAME = tempJHCHNAME.ToUpper().Replace('　', ' ');
                // 监护人证件类型代码
                var tempJHDOCTP = GetString(array, JHDOCTPColumnIndex);
                // Uses the same map as the applicant's document type but stores the code as text.
                // Unknown text gives an empty string here, where LGLDOCTP gets 0.
                record.JHDOCTP = DataMapper.LGLDOCTPMap.ContainsKey(tempJHDOCTP)
                                               ? DataMapper.LGLDOCTPMap[tempJHDOCTP].ToString()
                                               : string.Empty;
                // 监护人证件号码
                var tempJHIDCODE = GetString(array, JHIDCODEColumnIndex);
                if(!string.IsNullOrEmpty(tempJHIDCODE))
                {
                    record.JHIDCODE = tempJHIDCODE.ToUpper();
                }
                else
                {
                    // The code is empty here, so the empty string is stored as it is.
                    record.JHIDCODE = tempJHIDCODE;
                }
                // 监护人性别
                var tempJHSEX = GetString(array, JHSEXColumnIndex);
                // The guardian's sex comes from JHSexMap and is stored as text, not as the ushort
                // used for SEX.
                record.JHSEX = DataMapper.JHSexMap.ContainsKey(tempJHSEX) ? DataMapper.JHSexMap[tempJHSEX].ToString() : string.Empty;
                // 监护人电话
                record.JHPHONE = GetString(array, JHPHONEColumnIndex);

                #endregion

            
                #region  社保卡信息
                // The social-security card number is always a single space, the same as in the
                // closing row.
                record.JBCARDNO = " ";
               

                #endregion
             
                #region NOVA 新增税收信息及中文姓名英文姓名信息
                var tempSTR = GetString(array, _TAX_RES_IDENT_FLAGColumnIndex);
                // Each mapped tax field is empty when its input is empty; otherwise the input text
                // is used directly as the lookup key. Birth country and tax country use the same
                // dictionary as nationality.
                record._TAX_RES_IDENT_FLAG = !string.IsNullOrEmpty(tempSTR) ? DataMapper.TAX_RES_IDENT_FLAG_Map[tempSTR].ToString() : string.Empty;
                tempSTR = GetString(array, _BIRTH_COUNTRYColumnIndex);
                record._BIRTH_COUNTRY = !string.IsNullOrEmpty(tempSTR) ? DataMapper.NATIDNODictionary[tempSTR].Code : string.Empty;
                tempSTR = GetString(array, _TAX_COUNTRYColumnIndex);
                record._TAX_COUNTRY = !string.IsNullOrEmpty(tempSTR) ? DataMapper.NATIDNODictionary[tempSTR].Code : string.Empty;
                record._TAX_NO = GetString(array, _TAX_NOColumnIndex);
                tempSTR = GetString(array, REASONColumnIndex);
                record.REASON = !string.IsNullOrEmpty(tempSTR) ? DataMapper.REASONMap[tempSTR].ToString():string.Empty;
                record._REASON_NOTES = GetString(array, _REASON_NOTESColumnIndex);
                record._CHN_FAMILY_NAME = GetString(array, _CHN_FAMILY_NAMEColumnIndex);
                record._CHN_GIVEN_NAME = GetString(array, _CHN_GIVEN_NAMEColumnIndex);
                record._EN_FAMILY_NAME = GetString(array, _EN_FAMILY_NAMEColumnIndex);
                record._EN_MIDDLE_NAME = GetString(array, _EN_MIDDLE_NAMEColumnIndex);
                record._EN_GIVEN_NAME = GetString(array, _EN_GIVEN_NAMEColumnIndex);
                record._EN_CITY = GetString(array, _EN_CITYColumnIndex);
                record._EN_ADDR = GetString(array, _EN_ADDRColumnIndex);
                #endregion
                // Reaching this point means every field has been set from the input or a constant.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds one closing row with RECORDF "1". Its COUNTER and NOTES2 come from the rows already
        /// in Records, and almost every other field is blank or fixed. For example, with 3
        /// converted records already added, COUNTER is 3 and NOTES2 is "4".
        /// </summary>
        public override void Summarize()
        {
            // 儿记录
            var temp = Records.NewRecordRow();
            temp.RECORDF = @"1";
            temp.AUTHREF = string.Empty;
            temp.BIRTHDATE = string.Empty;
            // This is read before AddRecordRow at the end, so the closing row does not count
            // itself.
            temp.COUNTER =Records.Rows.Count;
            temp.CHNSNAME = string.Empty;

            temp.EDUCLV = string.Empty;
            temp.EMAILADDRESS = string.Empty;
            temp.EMPLLOYER = string.Empty;
            temp.ENGLNAME = string.Empty;
            temp.FAX = string.Empty;
            temp.JHPHONE = string.Empty;
            // Both date fields get today's local date, for example "2024-05-01" style yyyy-MM-dd
            // text, instead of values taken from input.
            temp.LGEPIRD = DateTime.Now.ToString(@"yyyy-MM-dd");
            temp.NOTES4 = DateTime.Now.ToString(@"yyyy-MM-dd");
            temp.LONGFLAG = string.Empty;
            temp.EDUCLV = string.Empty;
            temp.MARITALSTAT = string.Empty;
            temp.NATIDNO = string.Empty;
            temp.ORGOWNERECONOMICTY = string.Empty;
            temp.PRINCPROLE = string.Empty;
            temp.PROF = string.Empty;
            temp.PYNAME = string.Empty;
            temp.RACE = string.Empty;
            temp.LGLDOCTP = 0;
            temp.LGLDOCNO = string.Empty;
            temp.SEX = 1;
            temp.ADDRESS = string.Empty;
            temp.PZIP = string.Empty;
            temp.PHONE1 = string.Empty;
            temp.MOBILENO = string.Empty;
            temp.CARDNO = " ";
            temp.JHCHNAME = string.Empty;
            temp.JHDOCTP = string.Empty;
            temp.JHIDCODE = string.Empty;
            temp.JHSEX = string.Empty;

            temp.APPNO = "1";
            temp.SAVTERM = "0";
            temp.AMOUNT = "0";
            temp.NEXTTERM = "0";
            temp.PRASINFF = "0";
            temp.ACCATRBT = "4";
            // Continues the numbering one past the last record already in the table.
            temp.NOTES2 = Convert.ToString(Records.Rows.Count + 1);
            temp.VERINFO = SavingConstance.SAVING_NOVA_VERSION;
            temp.CIP_ACC_RESULT = " ";
            temp.CIP_SYNC_RESULT = " ";

            /*NVOA新增字段*/
            temp.JBCARDNO = " ";

            temp._TAX_RES_IDENT_FLAG = string.Empty;
            temp._BIRTH_COUNTRY = string.Empty;
            temp._TAX_COUNTRY = string.Empty;
            temp._TAX_NO = string.Empty;
            temp.REASON = string.Empty;
            temp._REASON_NOTES = string.Empty;
            temp._CHN_FAMILY_NAME = string.Empty;
            temp._CHN_GIVEN_NAME = string.Empty;
            temp._EN_FAMILY_NAME = string.Empty;
            temp._EN_MIDDLE_NAME = string.Empty;
            temp._EN_GIVEN_NAME = string.Empty;
            temp._EN_CITY = string.Empty;
            temp._EN_ADDR = string.Empty;

            // The row is added last so that the counts read above leave it out. After this,
            // ValidCount includes it.
            Records.AddRecordRow(temp);
        }

        /// <summary>
        /// Runs the base handling first, then keeps only events that carry a message.
        /// </summary>
        protected override void OnAfterFindError(RecordEventArgs e){
            base.OnAfterFindError(e);
            if (!string.IsNullOrEmpty(e.Message)) {
                // Stores e.RecordIndex + 2 as the reported row number. For example, RecordIndex 0
                // is reported as 2.
                errorCollection.AddResultRow(e.RecordIndex + 2, e.Message);
            }
        }
    }
}
