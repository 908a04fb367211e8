/*
 * Supplies the value of each named output column for the current grid row, and leaves every column
 * it does not recognize to the inherited reader. GetValue matches the upper-cased column name
 * against a chain of cases. Some cases return fixed values, some translate the cell's displayed
 * text into a code through DataMapper tables, and some combine several cells of the same row. The
 * account type given to the constructor switches the term, amount and card-number columns, with
 * "1" taking the debit-card branch. An instance counter feeds the NOTES2 column, so its values
 * depend on how many times that column has been read through this reader.
 */
using Obdevan.Telralin.BatchClient.SavingAccount.Data;


using System;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.RecordUtility;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    /// <summary>
    /// 批量开户表格数据读取
    /// </summary>
    public class SavingDataGridReader : DataGridReaderHandle<SaveDataSet.RecordDataTable, SaveDataSet.RecordRow>
    {
        #region Cosntructor（类构造器）

        /// <summary>
        /// Account type string set by the constructor. It is written out as the APPNO value and
        /// compared with "1" to choose between the debit-card branch and the other branch in
        /// several columns.
        /// </summary>
        public string accountType;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data"></param>
        public SavingDataGridReader(DataGridView data,string accountType): base(data)
        {
            this.accountType = accountType;
            // The NOTES2 sequence starts at 1, so the first read of that column gives "1".
            order = 1;
        }

        /// <summary>
        /// Running number for NOTES2. It is only ever incremented and never reset, so a reader
        /// reused for a second pass continues from where it stopped.
        /// </summary>
        private long order;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Each case compares the upper-cased column name, so "savterm" and "SAVTERM" reach the
        /// same branch. Each case returns at once, and anything not matched drops to base.GetValue
        /// at the end. Cells are read from CurrentData at CurrentRecord, and most cases treat a
        /// null cell or a null value like a missing entry.
        /// </summary>
        protected override object GetValue(string columnName)
        {
            if (columnName.ToUpper() == "RECORDF")
            {
                // RECORDF and COUNTER return the integers 2 and 1, not strings, for every row,
                // without reading the grid.
                return 2;
            }

            if (columnName.ToUpper() == "COUNTER")
            {
                return 1;
            }

            //报文版本信息
            if (columnName.ToUpper() == "VERINFO")
            {
                // Every row carries the same version constant.
                return SavingConstance.SAVING_NOVA_VERSION;
            }

            //批次号
            if (columnName.ToUpper() == "APPNO")
            {
                // The batch number column receives the account type passed to the constructor, not
                // a cell value.
                return this.accountType;
            }

            //存期
            if (columnName.ToUpper() == "SAVTERM")
            {
                // For account type "1" the SAVTERM, NEXTTERM and PRASINFF columns are always "0",
                // and the grid is not read.
                if (this.accountType == "1")
                {
                    return "0";
                }

                // The cell text must be a name present in SAVTERMDictionary, and that item's Code
                // is returned. A blank cell and an unknown name both yield "0".
                if (this.CurrentData[columnName, CurrentRecord] != null
                         && this.CurrentData[columnName, CurrentRecord].Value != null
                         && DataMapper.SAVTERMDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.SAVTERMDictionary[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()].Code;
                }
                else
                {
                    return "0";
                }
            }

            //金额
            if (columnName.ToUpper() == "AMOUNT")
            {
                // Debit-card rows carry an amount of "0" whatever the grid shows.
                if (this.accountType == "1")
                {
                    return "0";
                }

                // Strips the decimal point and thousands separators, so "1,234.50" becomes
                // "123450"; this assumes the cell always shows two decimals, and an empty cell
                // gives an empty amount.
                string  Accountmoney = Convert.ToString(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value).Replace(".", "");
                return Accountmoney.Replace(",", "");
            }

            //下一存期
            if (columnName.ToUpper() == "NEXTTERM")
            {
                if (this.accountType == "1")
                {
                    return "0";
                }

                // Same name-to-code translation as SAVTERM, using NEXTTERMDictionary, with "0" for
                // blank or unknown text.
                if (this.CurrentData[columnName, CurrentRecord] != null
                         && this.CurrentData[columnName, CurrentRecord].Value != null
                         && DataMapper.NEXTTERMDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.NEXTTERMDictionary[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()].Code;
                }
                else
                {
                    return "0";
                }
            }

            //利息前来账期限
            if (columnName.ToUpper() == "PRASINFF")
            {
                if (this.accountType == "1")
                {
                    return "0";
                }

                // Same pattern again with PRASINFFDictionary, falling back to "0".
                if (this.CurrentData[columnName, CurrentRecord] != null
                          && this.CurrentData[columnName, CurrentRecord].Value != null
                          && DataMapper.PRASINFFDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.PRASINFFDictionary[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()].Code;
                }
                else
                {
                    return "0";
                }
            }

            //借记卡卡号
            if (columnName.ToUpper() == "CARDNO")
            {
                // Only debit-card rows send a card number, taken untrimmed from the cell. Every
                // other account type sends an empty string even if the grid holds a number.
                if (this.accountType == "1")  //借记卡户
                {
                    if (this.CurrentData[columnName, CurrentRecord] != null
                           && this.CurrentData[columnName, CurrentRecord].Value != null)
                    { return this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString(); }
                    else
                    { return string.Empty; }
                }
                else
                {
                    return string.Empty;
                }


            }

            //账户类别
            if (columnName.ToUpper() == "ACCATRBT")
            {

                // The account category depends on the account type alone: "4" for "1", and "1" for
                // any other value.
                if (this.accountType == "1")  //借记卡户
                {
                    return "4";
                }
                else
                {
                    return "1";
                }
            }

            //备注2
            if (columnName.ToUpper() == "NOTES2")
            {
                // Post-increment returns the current count and then advances it: first call "1",
                // second "2", and so on. It advances once per read of this column, not once per
                // row.
                return Convert.ToString(this.order++);
            }

            //性别
            if (columnName.ToUpper() == "SEX")
            {
                // Sex text is looked up in SexMap, and blank or unmapped text falls back to "1"
                // rather than empty, so this column is never empty.
                if (this.CurrentData[columnName, CurrentRecord] != null
                              && this.CurrentData[columnName, CurrentRecord].Value != null
                             && DataMapper.SexMap.ContainsKey(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.SexMap[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()];
                }
                else
                {
                    return "1";
                }
            }

            //经办人性别
            if (columnName.ToUpper() == "JHSEX")
            {
                // The handler's sex uses JHSexMap and, unlike SEX, stays empty when the text is
                // unmapped.
                if (this.CurrentData[columnName, CurrentRecord] != null
                             && this.CurrentData[columnName, CurrentRecord].Value != null
                             && DataMapper.JHSexMap.ContainsKey(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.JHSexMap[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()];
                }
                else
                {
                    return string.Empty;
                }
            }

            //法定代表人及主要负责人证件类型
            if (columnName.ToUpper() == "LGLDOCTP" || columnName.ToUpper() == "JHDOCTP")
            {
                // Both document-type columns share LGLDOCTPMap, but the fallback differs: "0" for
                // LGLDOCTP and empty for JHDOCTP.
                if (this.CurrentData[columnName, CurrentRecord] != null
                             && this.CurrentData[columnName, CurrentRecord].Value != null
                            && DataMapper.LGLDOCTPMap.ContainsKey(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.LGLDOCTPMap[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()];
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


            //民族
            if (columnName.ToUpper() == "RACE")
            {
                // RACE, EDUCLV, MARITALSTAT, PROF, ORGOWNERECONOMICTY and PRINCPROLE all follow
                // one pattern: the cell's display name is looked up in its dictionary and the
                // item's Code is returned, otherwise an empty string.
                if (this.CurrentData[columnName, CurrentRecord] != null
                          && this.CurrentData[columnName, CurrentRecord].Value != null
                          && DataMapper.RACEDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.RACEDictionary[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()].Code;
                }
                else
                {
                    return string.Empty;
                }
            }

            //文化程度
            if (columnName.ToUpper() == "EDUCLV")
            {
                if (this.CurrentData[columnName, CurrentRecord] != null
                            && this.CurrentData[columnName, CurrentRecord].Value != null
                            && DataMapper.EDUCLVDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.EDUCLVDictionary[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()].Code;
                }
                else
                {
                    return string.Empty;
                }
            }

            //婚姻状况
            if (columnName.ToUpper() == "MARITALSTAT")
            {
                if (this.CurrentData[columnName, CurrentRecord] != null
                          && this.CurrentData[columnName, CurrentRecord].Value != null
                          && DataMapper.MARITALSTATDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.MARITALSTATDictionary[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()].Code;
                }
                else
                {
                    return string.Empty;
                }
            }

            //职业
            if (columnName.ToUpper() == "PROF")
            {
                if (this.CurrentData[columnName, CurrentRecord] != null
                          && this.CurrentData[columnName, CurrentRecord].Value != null
                          && DataMapper.PROFDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.PROFDictionary[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()].Code;
                }
                else
                {
                    return string.Empty;
                }
            }

            //企业经济类型
            if (columnName.ToUpper() == "ORGOWNERECONOMICTY")
            {
                if (this.CurrentData[columnName, CurrentRecord] != null
                          && this.CurrentData[columnName, CurrentRecord].Value != null
                          && DataMapper.ORGOWNERECONOMICTYDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.ORGOWNERECONOMICTYDictionary[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()].Code;
                }
                else
                {
                    return string.Empty;
                }
            }

            //主要职务
            if (columnName.ToUpper() == "PRINCPROLE")
            {
                if (this.CurrentData[columnName, CurrentRecord] != null
                           && this.CurrentData[columnName, CurrentRecord].Value != null
                           && DataMapper.PRINCPROLEDictionary.ContainsName(this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()))
                {
                    return DataMapper.PRINCPROLEDictionary[this.CurrentData[columnName.ToUpper(), CurrentRecord].Value.ToString()].Code;
                }
                else
                {
                    return string.Empty;
                }
            }

            //国籍
            if (columnName.ToUpper() == "NATIDNO")
            {
                // str holds the result. strLGLDOCTP keeps the document type's display text, not
                // its code, because the checks below compare it with literal names.
                string str = string.Empty;
                string strCurrentData = string.Empty;
                string strLGLDOCTP = string.Empty;
                //获取当前值
                if (this.CurrentData[columnName, CurrentRecord] != null
                         && this.CurrentData[columnName, CurrentRecord].Value != null)
                {
                    strCurrentData = this.CurrentData[columnName, CurrentRecord].Value.ToString().Trim();
                }
                //获取证件类型
                if (this.CurrentData["LGLDOCTP", CurrentRecord] != null
                         && this.CurrentData["LGLDOCTP", CurrentRecord].Value != null)
                {
                    strLGLDOCTP = this.CurrentData["LGLDOCTP", CurrentRecord].Value.ToString().Trim();
                }

                // A filled nationality cell is translated by name, and unknown text gives empty.
                if (!string.IsNullOrEmpty(strCurrentData))
                {
                    str = DataMapper.NATIDNODictionary.ContainsName(strCurrentData) ? DataMapper.NATIDNODictionary[strCurrentData].Code : string.Empty;

                }
                else
                {
                    // With no nationality given, one can only be derived for 港澳台通行证 holders. The
                    // document number is tested by the Utility checks in Hong Kong, Macau, Taiwan
                    // order, and the first match picks the region name; no match leaves the result
                    // empty.
                    str = string.Empty;
                    string strLGLDOCNO = string.Empty;
                    //获取证件号码
                    if (this.CurrentData["LGLDOCNO", CurrentRecord] != null
                            && this.CurrentData["LGLDOCNO", CurrentRecord].Value != null)
                    {
                        strLGLDOCNO = this.CurrentData["LGLDOCNO", CurrentRecord].Value.ToString().Trim();
                    }

                    if (strLGLDOCTP.Equals("港澳台通行证"))
                    {
                        if (Utility.IsHKPassportID(strLGLDOCNO))
                        {
                            str = DataMapper.NATIDNODictionary.ContainsName("中国香港") ? DataMapper.NATIDNODictionary["中国香港"].Code : string.Empty;
                        }
                        else if (Utility.IsMacauPassportID(strLGLDOCNO))
                        {
                            str = DataMapper.NATIDNODictionary.ContainsName("中国澳门") ? DataMapper.NATIDNODictionary["中国澳门"].Code : string.Empty;
                        }
                        else if (Utility.IsTaiwanPassportID(strLGLDOCNO))
                        {
                            str = DataMapper.NATIDNODictionary.ContainsName("中国台湾") ? DataMapper.NATIDNODictionary["中国台湾"].Code : string.Empty;
                        }
                    }
                }


                // This runs last and overrides everything above. Unless the document type is one
                // of the five listed names, the result becomes the code for "中国", even when the
                // nationality cell held another country. Example: an empty document type is not in
                // the list, so that row gets the China code.
                if (!(strLGLDOCTP.Equals("外国人永久居留证")
                    ||strLGLDOCTP.Equals("边民出入境通行证")
                    || strLGLDOCTP.Equals("护照")
                    ||strLGLDOCTP .Equals("其它")
                    ||strLGLDOCTP.Equals("港澳台通行证")))
                {
                    str = DataMapper.NATIDNODictionary.ContainsName("中国") ? DataMapper.NATIDNODictionary["中国"].Code : string.Empty;
                }
                return str;



            }
            //【证件到期日/或长期标识(Y/N者传到期日都是9999-12-30)】、【地址】
            if (columnName.ToUpper() == "LGEPIRD" || columnName.ToUpper() == "ADDRESS")
            {
                string str = string.Empty;
                // LGEPIRD and ADDRESS share this block, but only LGEPIRD is derived; ADDRESS is
                // only guarded against a missing value.
                if (columnName.ToUpper() == "LGEPIRD")
                {
                    #region 确定【证件到期日/或长期标识(Y/N者传到期日都是9999-12-30)】的值

                    //获取【证件到期日/或长期标识(Y/N者传到期日都是9999-12-30)】的当前值,用于下面的判断
                    if (this.CurrentData[columnName, CurrentRecord] != null
                         && this.CurrentData[columnName, CurrentRecord].Value != null
                         && !string.IsNullOrEmpty(this.CurrentData[columnName, CurrentRecord].Value.ToString().Trim()))
                    {
                        // A non-blank expiry date is passed through trimmed, with no format check,
                        // even when LONGFLAG says long-term.
                        str = this.CurrentData[columnName, CurrentRecord].Value.ToString().Trim();
                    }
                    else
                    {
                        string strLONGFLAG = string.Empty;
                        //获取【长期标识】的值
                        if (this.CurrentData["LONGFLAG", CurrentRecord] != null
                            && this.CurrentData["LONGFLAG", CurrentRecord].Value != null)
                        {
                            strLONGFLAG = this.CurrentData["LONGFLAG", CurrentRecord].Value.ToString().Trim();
                        }

                        // Only a blank date with LONGFLAG exactly "是" after trimming turns into
                        // "9999-12-30". Any other flag leaves the date empty.
                        if (!string.IsNullOrEmpty(strLONGFLAG) && strLONGFLAG.Equals("是"))
                        {
                            str = "9999-12-30";
                        }
                        else
                        {
                            str = string.Empty;
                        }
                    }

                    return str;
                    #endregion
                }
                else
                {
                    if ((this.CurrentData[columnName, CurrentRecord] != null && this.CurrentData[columnName, CurrentRecord].Value != null))
                    {
                        // For a present address the base reader produces the value. A null cell or
                        // value gives empty without calling base.
                        return base.GetValue(columnName);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }

            }
            //【是否长期】
            if (columnName.ToUpper() == "LONGFLAG")
            {
                string str = string.Empty;
                string strLONGFLAG = string.Empty;
                string strLGEPIRD = string.Empty;
                //获取【是否长期】的当前值
                if (this.CurrentData["LONGFLAG", CurrentRecord] != null
                    && this.CurrentData["LONGFLAG", CurrentRecord].Value != null)
                {
                    strLONGFLAG = this.CurrentData["LONGFLAG", CurrentRecord].Value.ToString().Trim();
                }
                //获取【证件到期日/或长期标识(Y/N者传到期日都是9999-12-30)】的值
                if (this.CurrentData["LGEPIRD", CurrentRecord] != null
                     && this.CurrentData["LGEPIRD", CurrentRecord].Value != null)
                {
                    strLGEPIRD = this.CurrentData["LGEPIRD", CurrentRecord].Value.ToString().Trim();
                }
                // The flag text is translated through DataMapper.LONGFLAG, and text not in that
                // map gives empty.
                str = DataMapper.LONGFLAG.ContainsKey(strLONGFLAG) ? DataMapper.LONGFLAG[strLONGFLAG] : string.Empty;
                // Works in the opposite direction to LGEPIRD: if the flag is blank or "否" but the
                // expiry date reads exactly "9999-12-30", the flag is sent as "1". Example: flag
                // "否" with date "9999-12-30" gives "1", while flag "否" with any other date keeps
                // whatever LONGFLAG maps "否" to.
                if (string.IsNullOrEmpty(strLONGFLAG) || strLONGFLAG.Equals("否"))
                {
                    if (!string.IsNullOrEmpty(strLGEPIRD) && strLGEPIRD.Equals("9999-12-30"))
                    {
                        str = "1";
                    }
                }
                return str;

            }

            // Columns without a case here take the inherited reader's value unchanged.
            return base.GetValue(columnName);
        }

        #endregion

    }
}
