/*
 * Converts input rows, each an object array of cell values, into deposit detail records,
 * translating display text such as education, nationality and document type into codes through
 * DataMapper lookups. ToValidRecord fills one record from one array and adds to running state kept
 * in this class: the amount total in minor units, the last application type code and a sequence
 * counter. Summarize reads that state to append a single summary row, so its totals cover only
 * rows converted before it is called. Errors reported through OnAfterFindError are gathered into a
 * result table that callers receive as a copy.
 */
using System;
using System.Data;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;
using Obdevan.Gab.Common.RecordUtilities;

using Obdevan.Gab.Common;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    class DepositFileSystem : FileTransferSystem<SaveDataSet.RecordDataTable>
    {
        #region Colume Index

        /// <summary>
        /// Zero-based positions of each field in the input object array; GetString treats a
        /// position past the array end as empty, so shorter rows still convert.
        /// </summary>
        const int CHNSNAMEColumnIndex = 0;
        const int ENGLNAMEColumnIndex = 1;
        const int PYNAMEColumnIndex = 2;
        const int RACEColumnIndex = 3;
        const int BIRTHDATEColumnIndex = 4;
        const int EDUCLVColumnIndex = 5;
        const int MARITALSTATColumnIndex = 6;
        const int PROFColumnIndex = 7;
        const int EMPLLOYERColumnIndex = 8;
        const int ORGOWNERECONOMICTYColumnIndex = 9;
        const int NATIDNOColumnIndex = 10;
        const int SEXColumnIndex = 11;
        const int LGLDOCTPColumnIndex = 12;
        const int LGLDOCNOColumnIndex = 13;
        const int LGEPIRDColumnIndex = 14;
        const int LONGFLAGColumnIndex = 15;
        const int AUTHREFColumnIndex = 16;
        const int ADDRESSColumnIndex = 17;
        const int PZIPColumnIndex = 18;
        const int PHONE1ColumnIndex = 19;
        const int PRINCPROLEColumnIndex = 20;
        const int MOBILENOColumnIndex = 21;
        const int EMAILADDRESSColumnIndex = 22;
        const int FAXColumnIndex = 23;
        const int APPNOColumnIndex = 24;
        const int AMOUNTColumnIndex = 25;
        const int SAVTERMColumnIndex = 26;
        const int NEXTTERMColumnIndex = 27;
        const int PRASINFFColumnIndex = 28;
        const int JHCHNAMEColumnIndex = 29;
        const int JHDOCTPColumnIndex = 30;
        const int JHIDCODEColumnIndex = 31;
        const int JHSEXColumnIndex = 32;
        const int JHPHONEColumnIndex = 33;

        //新增列增量
        const int _TAX_RES_IDENT_FLAGColumnIndex = 34;
        const int _BIRTH_COUNTRYColumnIndex = 35;
        const int _TAX_COUNTRYColumnIndex = 36;
        const int _TAX_NOColumnIndex = 37;
        const int REASONColumnIndex = 38;
        const int _REASON_NOTESColumnIndex = 39;
        const int _CHN_FAMILY_NAMEColumnIndex = 40;
        const int _CHN_GIVEN_NAMEColumnIndex = 41;
        const int _EN_FAMILY_NAMEColumnIndex = 42;
        const int _EN_MIDDLE_NAMEColumnIndex = 43;
        const int _EN_GIVEN_NAMEColumnIndex = 44;
        const int _EN_CITYColumnIndex = 45;
        const int _EN_ADDRColumnIndex = 46;

        #endregion
        /// <summary>
        /// Sum of all converted amounts in minor units with two implied decimals, e.g. 1234.50 and
        /// 10 give 123450 + 1000 = 124450.
        /// </summary>
        public long TotalAmount { get { return totalAmount; } }

        public System.Data.DataTable ErrorCollection
        {
            // Returns a copy so callers reading errors cannot change the table that
            // OnAfterFindError keeps adding to.
            get { return errorCollection.Copy(); }
        }

        public int ValidCount
        {
            // Counts rows currently in Records; after Summarize this includes the summary row.
            get { return this.Records.Rows.Count; }
        }

        #region
        /// <summary>
        /// Application type code of the most recently converted record; Summarize copies it into
        /// the summary row and then clears it.
        /// </summary>
        private string total_appno = string.Empty;
        private long totalAmount;
        /// <summary>
        /// Next sequence number written to NOTES2; starts at 1 and advances only for records that
        /// get past amount parsing.
        /// </summary>
        private long order;
        /// <summary>
        /// Rows pairing a reported record position with its error message, filled by
        /// OnAfterFindError.
        /// </summary>
        private readonly PrintRecord.ResultDataTable errorCollection = new PrintRecord.ResultDataTable();

        private readonly SavingAgent agent;
        #endregion
        public DepositFileSystem(SavingAgent agent)

        {
            // The agent is handed to the base member as well as kept in the private read-only
            // field.
            GolbalVar = agent;
            this.agent = agent;
            order = 1;
        }

        /// <summary>
        /// Reads one cell as trimmed text; a missing column or null cell gives an empty string, so
        /// callers never receive null.
        /// </summary>
        private string GetString(object[] obj, int column)
        {
            if (column >= obj.Length || obj[column]==null)
            {
                return string.Empty;
            }
            return obj[column].ToString().Trim();
        }

        
        /// <summary>
        /// Fills one detail row and returns true; returns false when the target is not a RecordRow,
        /// the input is not an object array, or the amount cell does not parse as a decimal. Most
        /// coded fields fall back to an empty string, or 0 for numeric codes, when the text is not
        /// a known name.
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            SaveDataSet.RecordRow actRecord = outRecord as SaveDataSet.RecordRow;
            if (actRecord == null)
            {
                return false;
            }
            object[] obj = inRecord as object[];
            if (obj != null)
            {
                // Detail rows carry record type 2 and counter 1; the summary row built in
                // Summarize uses type 1 and the row count instead.
                actRecord.RECORDF = "2";
                actRecord.COUNTER = 1;
                actRecord.ACCATRBT = "1";
                string temp = GetString(obj, APPNOColumnIndex);//投保单类型
                actRecord.APPNO = DataMapper.APPNODictionary.ContainsName(temp)
                                    ? DataMapper.APPNODictionary[temp].Code
                                    : string.Empty;
                // Each record overwrites this, so the summary row gets the application type of the
                // last converted record.
                this.total_appno = actRecord.APPNO;

                actRecord.CHNSNAME = GetString(obj, CHNSNAMEColumnIndex);
                //将全角空格替换为半角空格
                actRecord.CHNSNAME = actRecord.CHNSNAME.ToUpper().Replace('　', ' ');
                actRecord.ENGLNAME = GetString(obj, ENGLNAMEColumnIndex);
                actRecord.PYNAME = GetString(obj, PYNAMEColumnIndex);
                actRecord.BIRTHDATE = GetString(obj, BIRTHDATEColumnIndex);
                temp = GetString(obj, EDUCLVColumnIndex);//学历
                actRecord.EDUCLV = DataMapper.EDUCLVDictionary.ContainsName(temp)
                                        ? DataMapper.EDUCLVDictionary[temp].Code
                                        : string.Empty;
                actRecord.EMPLLOYER = GetString(obj, EMPLLOYERColumnIndex);
                actRecord.FAX = GetString(obj, FAXColumnIndex);
                var longflag = GetString(obj, LONGFLAGColumnIndex);
                // Expiry date: an explicit value wins; otherwise a long-term flag of 是 sets the
                // open-ended date 9999-12-30; otherwise the field is empty.
                temp = GetString(obj, LGEPIRDColumnIndex);
                if (!string.IsNullOrEmpty(temp))
                {
                    actRecord.LGEPIRD = temp;
                }
                else if (!string.IsNullOrEmpty(longflag) && longflag.Equals("是"))
                {
                    actRecord.LGEPIRD = "9999-12-30";
                }
                else
                {
                    actRecord.LGEPIRD = string.Empty;
                }
                // Unknown or empty flag text maps to an empty code.
                actRecord.LONGFLAG = DataMapper.LONGFLAG.ContainsKey(longflag) ? DataMapper.LONGFLAG[longflag] : string.Empty;

                // Rereads the expiry cell so that an explicit 9999-12-30 with the flag empty or 否
                // still marks the record long-term; e.g. flag 否 and expiry 9999-12-30 end with
                // LONGFLAG 1.
                var flagString = GetString(obj, LGEPIRDColumnIndex);
                if (string.IsNullOrEmpty(longflag) || longflag.Equals("否"))
                {
                    if (!string.IsNullOrEmpty(flagString) && flagString.Equals("9999-12-30"))
                    {
                        actRecord.LONGFLAG = "1";
                    }
                }

                var n1 = GetString(obj, LGLDOCTPColumnIndex);
                // Unknown document type text maps to 0.
                actRecord.LGLDOCTP = DataMapper.LGLDOCTPMap.ContainsKey(n1)
                                    ? DataMapper.LGLDOCTPMap[n1]
                                    : (ushort)0;

                string lgldocno = GetString(obj, LGLDOCNOColumnIndex);
                // Uppercases the document number; the fallback reads the same empty cell again, so
                // an empty number stays empty.
                actRecord.LGLDOCNO = !string.IsNullOrEmpty(lgldocno) ? lgldocno.ToUpper() : GetString(obj, LGLDOCNOColumnIndex);

                actRecord.AUTHREF = GetString(obj, AUTHREFColumnIndex);
                string sex = GetString(obj, SEXColumnIndex);
                actRecord.SEX = DataMapper.SexMap.ContainsKey(sex)
                                    ? DataMapper.SexMap[sex]
                                    : (ushort)0;

                temp = GetString(obj, MARITALSTATColumnIndex);//婚姻状况
                actRecord.MARITALSTAT = DataMapper.MARITALSTATDictionary.ContainsName(temp)
                                             ? DataMapper.MARITALSTATDictionary[temp].Code
                                             : string.Empty;


                // Nationality: a given value is looked up by name; if it is empty and the document
                // is 港澳台通行证, the number's format picks the Hong Kong, Macau or Taiwan code, and no
                // match leaves it empty.
                var cardType = GetString(obj, LGLDOCTPColumnIndex);
                temp = GetString(obj, NATIDNOColumnIndex);
                
                if (!string.IsNullOrEmpty(temp))
                {
                    actRecord.NATIDNO = DataMapper.NATIDNODictionary.ContainsName(temp)
                                      ? DataMapper.NATIDNODictionary[temp].Code
                                      : string.Empty;
                }
                else
                {
                    actRecord.NATIDNO = string.Empty;
                    var lgldocno2 = GetString(obj, LGLDOCNOColumnIndex);
                    if (cardType.Equals("港澳台通行证"))
                    {
                        if (Utility.IsHKPassportID(lgldocno2))
                        {
                            actRecord.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国香港")
                                      ? DataMapper.NATIDNODictionary["中国香港"].Code
                                      : string.Empty;
                        }
                        else if (Utility.IsMacauPassportID(lgldocno2))
                        {
                            actRecord.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国澳门")
                                  ? DataMapper.NATIDNODictionary["中国澳门"].Code
                                  : string.Empty;
                        }
                        else if (Utility.IsTaiwanPassportID(lgldocno2))
                        {
                            actRecord.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国台湾")
                                  ? DataMapper.NATIDNODictionary["中国台湾"].Code
                                  : string.Empty;
                        }
                    }
                }

                // Any document type outside these five, including an empty one, replaces whatever
                // was set above with the code for 中国, so a nationality column given with such a
                // type has no effect.
                if (!cardType.Equals("外国人永久居留证")
                    && !cardType.Equals("边民出入境通行证")
                    && !cardType.Equals("护照") && !cardType.Equals("其它")
                    && !cardType.Equals("港澳台通行证"))
                {
                    actRecord.NATIDNO = DataMapper.NATIDNODictionary.ContainsName("中国") ? DataMapper.NATIDNODictionary["中国"].Code : string.Empty;
                }

                // For these three fields, both empty text and an unknown name leave the code
                // empty.
                temp = GetString(obj,ORGOWNERECONOMICTYColumnIndex);//企业经济类型
                if (!string.IsNullOrEmpty(temp))
                {
                    actRecord.ORGOWNERECONOMICTY = DataMapper.ORGOWNERECONOMICTYDictionary.ContainsName(temp)
                                                      ? DataMapper.ORGOWNERECONOMICTYDictionary[temp].Code
                                                      : string.Empty;
                }
                else
                {
                    actRecord.ORGOWNERECONOMICTY = string.Empty;
                }

                temp = GetString(obj,PRINCPROLEColumnIndex);//主要投资者身份 涉外身份 合并主文件修改
                if (!string.IsNullOrEmpty(temp))
                {
                    actRecord.PRINCPROLE = DataMapper.PRINCPROLEDictionary.ContainsName(temp)
                                                 ? DataMapper.PRINCPROLEDictionary[temp].Code
                                                 : string.Empty;
                }
                else
                {
                    actRecord.PRINCPROLE = string.Empty;
                }
                temp = GetString(obj, PROFColumnIndex);//职业
                if (!string.IsNullOrEmpty(temp))
                {
                    actRecord.PROF = DataMapper.PROFDictionary.ContainsName(temp)
                                                      ? DataMapper.PROFDictionary[temp].Code
                                                      : string.Empty;
                }
                else
                {
                    actRecord.PROF = string.Empty;
                }
                temp = GetString(obj, RACEColumnIndex);
                actRecord.RACE = DataMapper.RACEDictionary.ContainsName(temp)
                                    ? DataMapper.RACEDictionary[temp].Code
                                    : string.Empty;

                temp = GetString(obj,ADDRESSColumnIndex);
                if (!string.IsNullOrEmpty(temp))
                {
                    actRecord.ADDRESS = temp;
                }
                else
                {     
                    actRecord.ADDRESS = string.Empty;
                }
                actRecord.PZIP = GetString(obj, PZIPColumnIndex);
                actRecord.PHONE1 = GetString(obj, PHONE1ColumnIndex).Trim().ToString();
                actRecord.MOBILENO = GetString(obj, MOBILENOColumnIndex);
                actRecord.EMAILADDRESS = GetString(obj, EMAILADDRESSColumnIndex);
                temp = GetString(obj, SAVTERMColumnIndex);
                actRecord.SAVTERM = DataMapper.SAVTERMDictionary.ContainsName(temp)
                                        ? DataMapper.SAVTERMDictionary[temp].Code
                                        : string.Empty;
                temp = GetString(obj, NEXTTERMColumnIndex);
                actRecord.NEXTTERM = DataMapper.NEXTTERMDictionary.ContainsName(temp)
                                        ? DataMapper.NEXTTERMDictionary[temp].Code
                                        : string.Empty;
                temp = GetString(obj, PRASINFFColumnIndex);
                actRecord.PRASINFF = DataMapper.PRASINFFDictionary.ContainsName(temp)
                                        ? DataMapper.PRASINFFDictionary[temp].Code
                                        : string.Empty;
                // The amount is the only cell whose bad value rejects the record; it is rounded to
                // two decimals, formatted with separators, and the separators are removed to give
                // an integer in minor units, e.g. 1234.5 becomes 1,234.50 and then 123450 under a
                // culture that uses , for grouping and . for decimals.
                temp = GetString(obj, AMOUNTColumnIndex);
                decimal amountTemp;
                if (!decimal.TryParse(temp, out amountTemp))
                {
                    return false;
                }
                temp = amountTemp.ToString("N2");
                temp = temp.Replace(".", "").Replace(",", "");

                actRecord.AMOUNT = temp;
                // The same integer is added to the running total that Summarize writes; a leading
                // minus sign is accepted, so negative amounts reduce the total.
                totalAmount += long.Parse(temp, System.Globalization.NumberStyles.Integer);
                actRecord.CARDNO = string.Empty;
                actRecord.JHCHNAME =GetString(obj, JHCHNAMEColumnIndex);
                //将全角空格替换为半角空格
                actRecord.JHCHNAME = actRecord.JHCHNAME.ToUpper().Replace('　', ' ');
                temp = GetString(obj, JHDOCTPColumnIndex);
                // The guardian document type reuses the main document type map but stores the
                // number as text, empty when unknown.
                actRecord.JHDOCTP = DataMapper.LGLDOCTPMap.ContainsKey(temp)
                                    ? DataMapper.LGLDOCTPMap[temp].ToString()
                                    : string.Empty;
                string jhIdCode = GetString(obj,JHIDCODEColumnIndex);
                actRecord.JHIDCODE = !string.IsNullOrEmpty(jhIdCode) ? jhIdCode.ToUpper() : jhIdCode;
                temp = GetString(obj, JHSEXColumnIndex);
                actRecord.JHSEX = DataMapper.JHSexMap.ContainsKey(temp)
                                    ? DataMapper.JHSexMap[temp].ToString()
                                    : string.Empty;
                actRecord.JHPHONE = GetString(obj, JHPHONEColumnIndex);
                // Post-increment stores the current number and then advances it, so converted
                // records are numbered 1, 2, 3 in order.
                actRecord.NOTES2 = Convert.ToString(order++);

                //新版本录入新增栏位
                actRecord.VERINFO = SavingConstance.DEPOSIT_NOVA_VERSION;
                temp = GetString(obj, _TAX_RES_IDENT_FLAGColumnIndex);
                // These lookups have no presence check: only empty text yields empty, and
                // non-empty text is used directly as a key. Birth and tax country share the
                // nationality dictionary.
                actRecord._TAX_RES_IDENT_FLAG = !string.IsNullOrEmpty(temp) ? DataMapper.TAX_RES_IDENT_FLAG_Map[temp].ToString() : string.Empty;

                temp = GetString(obj, _BIRTH_COUNTRYColumnIndex);
                actRecord._BIRTH_COUNTRY = !string.IsNullOrEmpty(temp) ? DataMapper.NATIDNODictionary[temp].Code : string.Empty;

                temp = GetString(obj, _TAX_COUNTRYColumnIndex);
                actRecord._TAX_COUNTRY = !string.IsNullOrEmpty(temp) ? DataMapper.NATIDNODictionary[temp].Code : string.Empty;

                actRecord._TAX_NO = GetString(obj, _TAX_NOColumnIndex);

                temp = GetString(obj, REASONColumnIndex);
                actRecord.REASON = !string.IsNullOrEmpty(temp) ? DataMapper.REASONMap[temp].ToString() : string.Empty;

                actRecord._REASON_NOTES = GetString(obj, _REASON_NOTESColumnIndex);
                actRecord._CHN_FAMILY_NAME = GetString(obj, _CHN_FAMILY_NAMEColumnIndex);
                actRecord._CHN_GIVEN_NAME = GetString(obj, _CHN_GIVEN_NAMEColumnIndex);
                actRecord._EN_FAMILY_NAME = GetString(obj, _EN_FAMILY_NAMEColumnIndex);
                actRecord._EN_MIDDLE_NAME = GetString(obj, _EN_MIDDLE_NAMEColumnIndex);
                actRecord._EN_GIVEN_NAME = GetString(obj, _EN_GIVEN_NAMEColumnIndex);
                actRecord._EN_CITY = GetString(obj, _EN_CITYColumnIndex);
                actRecord._EN_ADDR = GetString(obj, _EN_ADDRColumnIndex);

                return true;
            }

            return false;
        }


        /// <summary>
        /// Appends one summary row after the details: type 1, counter equal to the row count before
        /// it is added, amount equal to the running total, the current date in the expiry field and
        /// the last application code. Only the application code is reset, so a second call repeats
        /// the same total.
        /// </summary>
        public override void Summarize()
        {
            SaveDataSet.RecordRow newRow = this.Records.NewRecordRow();
            newRow.RECORDF = "1";
            newRow.AUTHREF = string.Empty;
            newRow.BIRTHDATE = string.Empty;
            newRow.COUNTER = this.Records.Rows.Count;
            newRow.CHNSNAME = string.Empty;
            newRow.EDUCLV = string.Empty;
            newRow.EMAILADDRESS = string.Empty;
            newRow.EMPLLOYER = string.Empty;
            newRow.ENGLNAME = string.Empty;
            newRow.FAX = string.Empty;
            newRow.JHPHONE = string.Empty;
            newRow.LGEPIRD = DateTime.Now.ToString("yyyy-MM-dd");
            newRow.LONGFLAG = string.Empty;
            newRow.EDUCLV = string.Empty;
            newRow.MARITALSTAT = string.Empty;
            newRow.NATIDNO = string.Empty;
            newRow.ORGOWNERECONOMICTY = string.Empty;
            newRow.PRINCPROLE = string.Empty;
            newRow.PROF = string.Empty;
            newRow.PYNAME = string.Empty;
            newRow.RACE = string.Empty;
            newRow.LGLDOCTP = 0;
            newRow.LGLDOCNO = string.Empty;
            // Fixed placeholder values stand in the summary row where detail rows carry mapped
            // codes.
            newRow.SEX = 1;
            newRow.ADDRESS = string.Empty;
            newRow.PZIP = string.Empty;
            newRow.PHONE1 = string.Empty;
            newRow.MOBILENO = string.Empty;
            newRow.CARDNO = string.Empty;
            newRow.JHCHNAME = string.Empty;
            newRow.JHDOCTP = string.Empty;
            newRow.JHIDCODE = string.Empty;
            newRow.JHSEX = string.Empty;
            newRow.APPNO = this.total_appno;
            // Cleared so a later summary does not reuse this batch's application code unless
            // another record sets it.
            this.total_appno = string.Empty;
            // Term and flag fields carry a fixed 0 in the summary rather than dictionary codes.
            newRow.SAVTERM = "0";
            newRow.AMOUNT = Convert.ToString(this.totalAmount);
            newRow.NEXTTERM = "0";
            newRow.PRASINFF = "0";
            newRow.ACCATRBT = "1";
            // With N rows present the summary is numbered N+1, e.g. after three detail rows it
            // gets 4.
            newRow.NOTES2 = Convert.ToString(this.Records.Rows.Count+1);

            //新版本录入新增栏位
            newRow.VERINFO = SavingConstance.DEPOSIT_NOVA_VERSION;
            newRow._TAX_RES_IDENT_FLAG = string.Empty;
            newRow._BIRTH_COUNTRY = string.Empty;
            newRow._TAX_COUNTRY = string.Empty;
            newRow._TAX_NO = string.Empty;
            newRow.REASON = string.Empty;
            newRow._REASON_NOTES = string.Empty;
            newRow._CHN_FAMILY_NAME = string.Empty;
            newRow._CHN_GIVEN_NAME = string.Empty;
            newRow._EN_FAMILY_NAME = string.Empty;
            newRow._EN_MIDDLE_NAME = string.Empty;
            newRow._EN_GIVEN_NAME = string.Empty;
            newRow._EN_CITY = string.Empty;
            newRow._EN_ADDR = string.Empty;

            this.Records.AddRecordRow(newRow);
        }
        /// <summary>
        /// Runs the base handling first, then records only errors that carry a message; the stored
        /// position is RecordIndex plus 2, e.g. index 0 is stored as 2.
        /// </summary>
        protected override void OnAfterFindError(RecordEventArgs e)
        {
            base.OnAfterFindError(e);
            if (!string.IsNullOrEmpty(e.Message))
            {
                errorCollection.AddResultRow(e.RecordIndex + 2, e.Message);
            }
        }
    }
}
