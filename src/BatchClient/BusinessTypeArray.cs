/*
 * Loads a business-type table from a text file and answers lookups between type names and codes.
 * Each non-blank line holds a name and a code, split at the first '=' or, if the line has none, at
 * the first space. The constructor stores each pair as a nested BusinessType in file order through
 * Import. The lookup methods scan that list and return the first entry whose name or code matches.
 */
using System;
using System.Collections;
using System.IO;

using Obdevan.Gab.Common.Forms;
using BatchClient.Constant;
using BatchClient.Controller;

namespace BatchClient
{
    /// <summary>
    /// BusinessTypeArray 的摘要说明。
    /// </summary>
    public class BusinessTypeArray
    {
        /// <summary>
        /// Filled only by the constructor and kept in file order. BusinessTypeSource hands out this
        /// same list.
        /// </summary>
        private ArrayList businessTypeList = new ArrayList();

        public ArrayList BusinessTypeSource
        {
            get { return businessTypeList; ;}
        }

        private void Import(String num,String name)
        {
            BusinessType businessType = new BusinessType(num,name);
            businessTypeList.Add(businessType);
        }

        public BusinessTypeArray(String file)
        {
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(file, AppConstant.AppEncoding);
                String strLine = "";
                // If a read fails partway, the entries parsed so far stay in the list.
                while ((strLine = sr.ReadLine()) != null)
                {
                    strLine = strLine.Trim();
                    if (strLine.Length > 0)
                    {
                        int index = -1;

                        // '=' takes precedence over a space. For example, "Tax Fee=0101" splits at
                        // the '=', giving name "Tax Fee" and code "0101".
                        if ((index = strLine.IndexOf("=")) < 0)
                        {
                            index = strLine.IndexOf(" ");
                        }


                        // Lines with neither separator are skipped without any warning.
                        if (index >= 0)
                        {
                            // Text before the separator is the name and text after it is the code.
                            // Import takes the code first.
                            String name = strLine.Substring(0, index);
                            String num = strLine.Substring(index + 1);
                            Import(num, name);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The exception is swallowed after the warning, so the object is still built,
                // possibly with an empty or partial list.
                SimpleMessageBox.Warn("读业务种类文件出错");
            }
            finally
            {
                FileController.CloseStream(sr);
            }
        }

        public String GetBusinessTypeNum(String name)
        {
            // Numeric input is passed through ByteTool.lengthCheck with BUSINESS_TYPE_DD_LENGTH
            // before matching, so a code can match its stored form.
            if (Judger.IsNumeric(name))
            {
                name = ByteTool.lengthCheck(name, AppConstant.BUSINESS_TYPE_DD_LENGTH, 0, '0');
            }

            foreach (BusinessType businessType in businessTypeList)
            {
                if (businessType.Name == name || businessType.Value == name)
                {
                    return businessType.Value;
                }
            }
            // An empty string means no match.
            return "";
            
        }

        /// <summary>
        /// 检查业务种类是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool ExistBusinessType(String name)
        {
            // Unlike the two lookups, this compares the raw input without the numeric
            // normalisation.
            foreach (BusinessType businessType in businessTypeList)
            {
                if (businessType.Name == name || businessType.Value == name)
                {
                    return true;
                }
            }
            return false;
        }

        public int Count
        {
            get
            {
                return businessTypeList.Count;
            }
        }

        public String GetBusinessTypeName(int index)
        {
            // Returns "" when index is at or past Count.
            if (index < Count)
            {
                return ((BusinessType)businessTypeList[index]).Name;
            }
            return "";
        }

        /// <summary>
        /// Same matching as GetBusinessTypeNum, but returns the entry's name.
        /// </summary>
        public String GetBusinessTypeName(String num)
        {
            if (Judger.IsNumeric(num))
            {
                num = ByteTool.lengthCheck(num, AppConstant.BUSINESS_TYPE_DD_LENGTH, 0, '0');
            }
            
            foreach (BusinessType businessType in businessTypeList)
            {
                if (businessType.Name == num || businessType.Value == num)
                {
                    return businessType.Name;
                }
            }
            return "";
        }

        #region 业务种类类
        /// <summary>
        /// 业务类型类
        /// </summary>
        class BusinessType
        {
            private String value;
            private String name;

            public String Value
            {
                get { return this.value; }
                set { this.value = value; }
            }

            public String Name
            {
                get { return this.name; ;}
                set { this.name = value; }
            }

            public BusinessType(String num, String name)
            {
                this.value = num;
                this.name = name;
            }
        }
        #endregion
    }
}
