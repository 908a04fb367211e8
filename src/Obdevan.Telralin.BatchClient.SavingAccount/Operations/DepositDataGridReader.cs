/*
 * Turns each row of a deposit data grid into output field values for the base grid reader.
 * GetValue is asked for one column at a time and matches the upper-cased name. It then returns a
 * fixed value, translates the current row's cell text into a code through DataMapper, or falls
 * through to base.GetValue. The account type given at construction switches several fields between
 * two sets of values, and a per-instance counter numbers NOTES2. Some fields read other cells of
 * the same row: NATIDNO depends on LGLDOCTP and LGLDOCNO, and LGEPIRD and LONGFLAG each read the
 * other's cell.
 */
using System;
using Obdevan.Telralin.BatchClient.RecordUtility;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    public class DepositDataGridReader : DataGridReaderHandle<DepositDataSet.RecordDataTable, DepositDataSet.RecordRow>
    {
        /// <summary>
        /// Account type chosen by the caller, returned unchanged as APPNO. The value "1" forces
        /// SAVTERM, AMOUNT, NEXTTERM and PRASINFF to "0", reads CARDNO from the grid and sets
        /// ACCATRBT to "4". Any other value runs the dictionary lookups for those fields, sends an
        /// empty CARDNO and sets ACCATRBT to "1".
        /// </summary>
        public string accountType = string.Empty;
        /// <summary>
        /// Next NOTES2 sequence number. It starts at 1 and is never reset, so one reader instance
        /// keeps numbering across all the rows it serves, and a new instance starts again at 1.
        /// </summary>
        private long order;

        public DepositDataGridReader(DataGridView data, string accountType)
            : base(data)
        {
            this.accountType = accountType;
            order = 1;
        }

        /// <summary>
        /// Every comparison upper-cases the requested name, so "savterm" and "SAVTERM" take the
        /// same branch. Names matched by no branch, and an ADDRESS cell that holds a value, are
        /// answered by base.GetValue at the end.
        /// </summary>
        protected override object GetValue(string columnName)
        {
            if (columnName.ToUpper() == "RECORDF")
            {
                // Constant record flag 2 and counter 1 for every row, whatever the grid holds.
                return 2;
            }
            else if (columnName.ToUpper() == "COUNTER")
            {
                return 1;
            }
            else if (columnName.ToUpper() == "VERINFO")
            {
                return SavingConstance.DEPOSIT_NOVA_VERSION;
            }
            else if (columnName.ToUpper() == "APPNO")
            {
                return accountType;
            }
            else if (columnName.ToUpper() == "SAVTERM")
            {
                // For account types other than "1", the cell's text is looked up by name in
                // SAVTERMDictionary and that entry's Code is returned. A missing cell, a null
                // value or text that is not a listed name all give "0".
                if (accountType == "1")
                {
                    return "0";
                }
                else
                {
                    if (this.CurrentData[columnName, this.CurrentRecord] != null
                   && this.CurrentData[columnName, this.CurrentRecord].Value != null
                   && DataMapper.SAVTERMDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                    {
                        //转化代码
                        return (DataMapper.SAVTERMDictionary[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]).Code;
                    }
                    else
                    {
                        return "0";
                    }
                }
            }
            else if (columnName.ToUpper() == "AMOUNT")
            {
                // Type "1" sends a zero amount whatever the cell holds.
                if (accountType == "1")
                {
                    return "0";
                }
                else
                {
                    // Dots and commas are stripped, so "1,234.50" becomes "123450": the amount
                    // goes out as a digit string with the decimals kept as digits. An empty cell
                    // gives an empty amount.
                    string tmp = Convert.ToString(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value).Replace(".", "");
                    return tmp.Replace(",", "");
                }
            }
            else if (columnName.ToUpper() == "NEXTTERM")
            {
                // Same lookup pattern as SAVTERM, here against NEXTTERMDictionary, with "0" for
                // account type "1" and for unknown or missing text.
                if (accountType == "1")
                {
                    return "0";
                }
                else
                {
                    if (this.CurrentData[columnName, this.CurrentRecord] != null
                   && this.CurrentData[columnName, this.CurrentRecord].Value != null
                   && DataMapper.NEXTTERMDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                    {
                        //转化代码
                        return (DataMapper.NEXTTERMDictionary[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]).Code;
                    }
                    else
                    {
                        return "0";
                    }
                }
            }
            else if (columnName.ToUpper() == "PRASINFF")
            {
                // Same pattern with PRASINFFDictionary; only a listed name yields anything other
                // than "0".
                if (accountType == "1")
                {
                    return "0";
                }
                else
                {
                    if (this.CurrentData[columnName, this.CurrentRecord] != null
                   && this.CurrentData[columnName, this.CurrentRecord].Value != null
                   && DataMapper.PRASINFFDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                    {
                        //转化代码
                        return (DataMapper.PRASINFFDictionary[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]).Code;
                    }
                    else
                    {
                        return "0";
                    }
                }
            }
            else if (columnName.ToUpper() == "CARDNO")
            {
                // The card number passes through as the cell's text only for account type "1".
                // Every other account type, and a null cell, gives an empty card number.
                if (accountType == "1")
                {
                    if (this.CurrentData[columnName, this.CurrentRecord] != null
                           && this.CurrentData[columnName, this.CurrentRecord].Value != null)
                    {
                        return this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString();
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (columnName.ToUpper() == "ACCATRBT")
            {
                // Fixed per account type; no grid cell is read.
                if (accountType == "1")
                {
                    return "4";
                }
                else
                {
                    return "1";
                }
            }
            else if (columnName.ToUpper() == "NOTES2")
            {
                // Post-increment: the first NOTES2 request returns "1", the next "2", and so on.
                // The counter advances on every call, so requesting NOTES2 twice for one row would
                // skip a number.
                return Convert.ToString(order++);
            }
            else if (columnName.ToUpper() == "SEX")
            {
                // SEX is looked up by key in SexMap. An unmapped, null or missing value falls back
                // to "1", not to an empty string as JHSEX does below.
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null
                  && DataMapper.SexMap.ContainsKey(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                {
                    //转化代码
                    return (DataMapper.SexMap[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]);
                }
                else
                {
                    return "1";
                }
            }
            else if (columnName.ToUpper() == "JHSEX")
            {
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null
                  && DataMapper.JHSexMap.ContainsKey(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                {
                    //转化代码
                    return (DataMapper.JHSexMap[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]);
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (columnName.ToUpper() == "LGLDOCTP" || columnName.ToUpper() == "JHDOCTP")
            {
                // Both document-type columns share LGLDOCTPMap. They differ only in the fallback,
                // "0" for LGLDOCTP and empty for JHDOCTP, which the name check below picks.
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null
                  && DataMapper.LGLDOCTPMap.ContainsKey(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                {
                    //转化代码
                    return (DataMapper.LGLDOCTPMap[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]);
                }
                else
                {
                    if (columnName.ToUpper() == "LGLDOCTP")
                    {
                        return "0";
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
            else if (columnName.ToUpper() == "RACE")
            {
                // RACE, EDUCLV, MARITALSTAT, PROF, ORGOWNERECONOMICTY and PRINCPROLE all work the
                // same way. Each translates the cell's display name to a Code through its own
                // DataMapper dictionary and gives an empty string when the cell is missing, null
                // or not a listed name.
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null
                  && DataMapper.RACEDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                {
                    //转化代码
                    return (DataMapper.RACEDictionary[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]).Code;
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (columnName.ToUpper() == "EDUCLV")
            {
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null
                  && DataMapper.EDUCLVDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                {
                    //转化代码
                    return (DataMapper.EDUCLVDictionary[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]).Code;
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (columnName.ToUpper() == "MARITALSTAT")
            {
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null
                  && DataMapper.MARITALSTATDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                {
                    //转化代码
                    return (DataMapper.MARITALSTATDictionary[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]).Code;
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (columnName.ToUpper() == "PROF")
            {
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null
                  && DataMapper.PROFDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                {
                    //转化代码
                    return (DataMapper.PROFDictionary[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]).Code;
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (columnName.ToUpper() == "ORGOWNERECONOMICTY")
            {
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null
                  && DataMapper.ORGOWNERECONOMICTYDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                {
                    //转化代码
                    return (DataMapper.ORGOWNERECONOMICTYDictionary[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]).Code;
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (columnName.ToUpper() == "PRINCPROLE")
            {
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null
                  && DataMapper.PRINCPROLEDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()))
                {
                    //转化代码
                    return (DataMapper.PRINCPROLEDictionary[this.CurrentData[columnName.ToUpper(), this.CurrentRecord].Value.ToString()]).Code;
                }
                else
                {
                    return string.Empty;
                }
            }
            else if (columnName.ToUpper() == "NATIDNO")
            {
                // The nationality code is built from three cells of the current row: the NATIDNO
                // cell, the raw LGLDOCTP text and, when NATIDNO is blank, the LGLDOCNO number.
                string natIdno = string.Empty;
                string idnoType = string.Empty;
                string idnoCodeValue = string.Empty;
                if (this.CurrentData[columnName, this.CurrentRecord] != null
                  && this.CurrentData[columnName, this.CurrentRecord].Value != null)
                {
                    // Trimmed, so a cell of only spaces counts as blank and takes the fallback
                    // branch.
                    idnoType = this.CurrentData[columnName, this.CurrentRecord].Value.ToString().Trim();
                }

                if (this.CurrentData["LGLDOCTP", this.CurrentRecord] != null
                  && this.CurrentData["LGLDOCTP", this.CurrentRecord].Value != null)
                {
                    // This is the document-type display text as typed, compared below against
                    // literal names. It is not the code GetValue returns for the LGLDOCTP column.
                    idnoCodeValue = this.CurrentData["LGLDOCTP", this.CurrentRecord].Value.ToString().Trim();
                }

                if (!string.IsNullOrEmpty(idnoType))
                {
                    // A filled NATIDNO that is not a listed name gives an empty code; the document
                    // number is not consulted in that case.
                    natIdno = DataMapper.NATIDNODictionary.ContainsName(idnoType) ? DataMapper.NATIDNODictionary[idnoType].Code : string.Empty;
                }
                else
                {
                    natIdno = string.Empty;
                    string idnoCodeValueCHK = string.Empty;
                    if (this.CurrentData["LGLDOCNO", this.CurrentRecord] != null
                      && this.CurrentData["LGLDOCNO", this.CurrentRecord].Value != null)
                    {
                        idnoCodeValueCHK = this.CurrentData["LGLDOCNO", this.CurrentRecord].Value.ToString().Trim();
                    }
                    // With a blank NATIDNO and the "港澳台通行证" document type, the region is inferred
                    // from the document number. The first of IsHKPassportID, IsMacauPassportID and
                    // IsTaiwanPassportID that accepts the number picks the name to look up. If
                    // none accepts it, the result stays empty.
                    if (idnoCodeValue.Equals("港澳台通行证"))
                    {
                        if (Utility.IsHKPassportID(idnoCodeValueCHK))
                        {
                            natIdno = DataMapper.NATIDNODictionary.ContainsName("中国香港") ? DataMapper.NATIDNODictionary["中国香港"].Code : string.Empty;
                        }
                        else if (Utility.IsMacauPassportID(idnoCodeValueCHK))
                        {
                            natIdno = DataMapper.NATIDNODictionary.ContainsName("中国澳门") ? DataMapper.NATIDNODictionary["中国澳门"].Code : string.Empty;
                        }
                        else if (Utility.IsTaiwanPassportID(idnoCodeValueCHK))
                        {
                            natIdno = DataMapper.NATIDNODictionary.ContainsName("中国台湾") ? DataMapper.NATIDNODictionary["中国台湾"].Code : string.Empty;
                        }
                    }
                }

                // A document type outside these five texts replaces whatever was found above with
                // the code for "中国", even when NATIDNO was filled in. For example, a blank
                // LGLDOCTP cell gives idnoCodeValue "" and so that code, while a "护照" row keeps
                // its NATIDNO lookup result.
                if (!idnoCodeValue.Equals("外国人永久居留证")
                    && !idnoCodeValue.Equals("边民出入境通行证")
                    && !idnoCodeValue.Equals("护照")
                    && !idnoCodeValue.Equals("其它")
                    && !idnoCodeValue.Equals("港澳台通行证"))
                {
                    natIdno = DataMapper.NATIDNODictionary.ContainsName("中国") ? DataMapper.NATIDNODictionary["中国"].Code : string.Empty;
                }

                return natIdno;
            }
            else if (columnName.ToUpper() == "LGEPIRD" || columnName.ToUpper() == "ADDRESS")
            {
                string lGEPIRD = string.Empty;
                // LGEPIRD and ADDRESS share a branch, but only LGEPIRD returns from inside it in
                // every case.
                if (columnName.ToUpper() == "LGEPIRD")
                {
                    if (this.CurrentData[columnName, this.CurrentRecord] != null
                     && this.CurrentData[columnName, this.CurrentRecord].Value != null
                     && !string.IsNullOrEmpty(this.CurrentData[columnName, this.CurrentRecord].Value.ToString().Trim()))
                    {
                        // A non-blank cell wins and is returned trimmed, without looking at
                        // LONGFLAG.
                        lGEPIRD = this.CurrentData[columnName, this.CurrentRecord].Value.ToString().Trim();
                    }
                    else
                    {
                        string longflag = string.Empty;
                        if (this.CurrentData["LONGFLAG", this.CurrentRecord] != null
                     && this.CurrentData["LONGFLAG", this.CurrentRecord].Value != null)
                        {
                            longflag = this.CurrentData["LONGFLAG", this.CurrentRecord].Value.ToString().Trim();
                        }
                        // With a blank LGEPIRD, the LONGFLAG text "是" supplies the date
                        // "9999-12-30". Any other flag text, including an empty one, leaves the
                        // date empty.
                        if (!string.IsNullOrEmpty(longflag) && longflag.Equals("是"))
                        {
                            lGEPIRD = "9999-12-30";
                        }
                        else
                        {
                            lGEPIRD = string.Empty;
                        }
                    }

                    return lGEPIRD;
                }
                else
                {
                    // ADDRESS only turns a missing or null cell into an empty string. A cell with
                    // a value leaves this branch and is answered by base.GetValue at the end.
                    if (this.CurrentData[columnName, this.CurrentRecord] == null
                     || this.CurrentData[columnName, this.CurrentRecord].Value == null)
                    {
                        return string.Empty;
                    }
                }
            }
            else if (columnName.ToUpper() == "LONGFLAG")
            {
                // The flag is mapped through DataMapper.LONGFLAG and then checked against the raw
                // LGEPIRD cell so that the two fields agree.
                string longflag = string.Empty;
                string longflagSourceVal = string.Empty;
                string lGEPIRDSourceVal = string.Empty;

                if (this.CurrentData["LONGFLAG", this.CurrentRecord] != null
              && this.CurrentData["LONGFLAG", this.CurrentRecord].Value != null)
                {
                    longflagSourceVal = this.CurrentData["LONGFLAG", this.CurrentRecord].Value.ToString().Trim();
                }

                if (this.CurrentData["LGEPIRD", this.CurrentRecord] != null
              && this.CurrentData["LGEPIRD", this.CurrentRecord].Value != null)
                {
                    lGEPIRDSourceVal = this.CurrentData["LGEPIRD", this.CurrentRecord].Value.ToString().Trim();
                }

                // Unknown text, including an empty cell, maps to an empty string.
                longflag = DataMapper.LONGFLAG.ContainsKey(longflagSourceVal) ? DataMapper.LONGFLAG[longflagSourceVal] : string.Empty;

                // A blank or "否" flag is forced to "1" when LGEPIRD holds exactly "9999-12-30".
                // Example: flag "否" with date "9999-12-30" returns "1", while the same flag with
                // "2030-01-01" returns whatever LONGFLAG maps "否" to. The comparison is exact
                // text, so the same date written another way does not match.
                if (string.IsNullOrEmpty(longflagSourceVal) || longflagSourceVal.Equals("否"))
                {
                    if (!string.IsNullOrEmpty(lGEPIRDSourceVal) && lGEPIRDSourceVal.Equals("9999-12-30"))
                    {
                        longflag = "1";
                    }
                }

                return longflag;
            }

            // Reached for every unmatched column name and for ADDRESS cells that hold a value.
            return base.GetValue(columnName);
        }
    }
}
