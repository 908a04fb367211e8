/*
 * Implements the fixed-layout reader by taking every position, width and type from a
 * BankFileGetterProfile rather than from code. The profile, assigned directly or loaded from a
 * path, supplies the file-name fields, the location of the sum flag, and the sum and detail field
 * lists. File-name values and sum values are collected as strings in two dictionaries, while
 * detail values go into table columns whose names match. GetValue slices a field's bytes, decodes
 * them and converts the text according to the field's type string, and each parsing failure is
 * rethrown as RecordExpcetion naming the field and line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities.Entities;
using System.Globalization;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 银行文件配置获取器
    /// </summary>
    public class BankFileProfileGetter<T> : BankFileGetterBase<T> where T : DataTable, new()
    {
        /// <summary>
        /// 文件名称中的参数
        /// </summary>
        Dictionary<string, string> fileNameInformations = new Dictionary<string, string>();

        /// <summary>
        /// 合计信息
        /// </summary>
        Dictionary<string, string> sumInformations = new Dictionary<string, string>();

        /// <summary>
        /// Must be set, through Profile or ProfilePath, before GetFrom; every reading method
        /// dereferences it without a null check.
        /// </summary>
        BankFileGetterProfile profile;
        /// <summary>
        /// 文件名称中的参数
        /// </summary>
        public Dictionary<string, string> FileNameInformations
        {
            get { return fileNameInformations; }
        }

        /// <summary>
        /// 合计信息
        /// </summary>
        public Dictionary<string, string> SumInformations
        {
            get { return sumInformations; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public BankFileProfileGetter()
        { }

        /// <summary>
        /// 使用配置文件路径构造
        /// </summary>
        /// <param name="path">配置文件路径</param>
        public BankFileProfileGetter(string path)
        {
            this.ProfilePath = path;
        }
        /// <summary>
        /// 配置文件
        /// </summary>
        public BankFileGetterProfile Profile
        {
            get { return profile; }
            set { profile = value; }
        }
        /// <summary>
        /// 配置文件路径
        /// </summary>
        public string ProfilePath
        {
            get{
                // With no profile the path reads as an empty string rather than null.
                if(profile!=null){
                    return profile.ProfilePath;
                }

                return string.Empty;
            }
            set {
                // Setting the path replaces the whole profile object, discarding any profile
                // assigned through Profile.
                this.profile = BankFileGetterProfile.ReadFrom(value);
            }
        }


        /// <summary>
        /// 读取文件名中的信息
        /// </summary>
        /// <param name="file"></param>
        protected override void ReadFileNameInformation(string file)
        {
            // Offsets count characters of the name without directory or extension: for
            // "BK0001XY.txt" a field with start 2 and width 4 yields "0001".
            string fileName = Path.GetFileNameWithoutExtension(file);
            foreach (PrintField field in profile.FileNameProfile.FileNameInformations)
            {
                try
                {
                    // Substring throws when start plus width runs past the end of the name, and
                    // Add throws for a key already present (a repeated field name, or a second
                    // file read through this instance, since the dictionary is never cleared);
                    // both are wrapped below.
                    fileNameInformations.Add(field.Name, fileName.Substring(field.Start, field.Width));
                }
                catch (Exception ex)
                {
                    throw new RecordExpcetion(string.Format(CultureInfo.InvariantCulture, "error occured when reading {0} from the name '{1}' of file : {2}", field.Name, fileName, ex.Message), ex);
                }
            }
        }
        /// <summary>
        /// 验证给出的行信息是否是一个合计信息
        /// </summary>
        /// <param name="valueOfLine">行的字节</param>
        /// <param name="numberOfLine">行号</param>
        /// <returns></returns>
        protected override bool IsSum(byte[] valueOfLine , int numberOfLine )
        {
            try
            {
                BankRecordGetterProfile recordProfile = profile.RecordProfile;
                // An empty SumFlagValue in the profile falls back to "1".
                string sumFlagFlag = "1";
                if (!string.IsNullOrEmpty(recordProfile.SumFlagValue))
                {
                    sumFlagFlag = recordProfile.SumFlagValue;
                }
                // The flag is decoded from FlagWidth bytes at byte offset FlagPosition; with the
                // defaults 0 and 1, a line whose first byte is the character 1 is a sum line. A
                // line shorter than that range makes GetString throw, reported as a sumflag error.
                string sumFlag = Encoding.GetString(valueOfLine, recordProfile.FlagPosition, recordProfile.FlagWidth);
                // The comparison is exact, with no trimming, so a flag width of 2 against the
                // value "1" never matches.
                return sumFlag == sumFlagFlag;
            }
            catch (Exception ex)
            {
                throw new RecordExpcetion(string.Format(CultureInfo.InvariantCulture, "error occured when reading sumflag from sum in line {0} : {1}",  numberOfLine, ex.Message), ex);
            }
        }

        /// <summary>
        /// 读取合计信息
        /// </summary>
        /// <param name="valueOfLine">行的字节</param>
        /// <param name="numberOfLine">行号</param>
        protected override void ReadSumInformations(byte[] valueOfLine, int numberOfLine)
        {
            object result;
            foreach (PrintField field in profile.RecordProfile.SumInformations)
            {
                try
                {
                    result = GetValue(valueOfLine, field);
                    // Values are stored as converted strings; a second sum line or a repeated
                    // field name makes Add throw for the existing key.
                    sumInformations.Add(field.Name, result.ToString());
                }
                catch (Exception ex)
                {
                    throw new RecordExpcetion(string.Format(CultureInfo.InvariantCulture, "error occured when reading {0} from sum in line {1} : {2}", field.Name, numberOfLine, ex.Message), ex);
                }
            }
        }

        /// <summary>
        /// 读取明细信息
        /// </summary>
        /// <param name="row"></param>
        /// <param name="valueOfLine"></param>
        /// <param name="numberOfLine"></param>
        /// <returns></returns>
        protected override bool GetDetailInformations(DataRow row, byte[] valueOfLine, int numberOfLine)
        {
            foreach (PrintField field in profile.RecordProfile.DetailInformations)
            {
                // Profile fields with no matching column in the table are skipped silently.
                if (DataTable.Columns.Contains(field.Name))
                {
                    try
                    {
                        // Assigning the converted string leaves any conversion to the column's
                        // type to the DataRow, and an exception from that conversion is wrapped
                        // here as an error for this field.
                        row[field.Name] = GetValue(valueOfLine, field);
                    }
                    catch (Exception ex)
                    {
                        throw new RecordExpcetion(string.Format(CultureInfo.InvariantCulture, "error occured when reading {0} from detail in line {1} : {2}", field.Name, numberOfLine, ex.Message), ex);
                    }
                }
            }
            // Always reports success, so every detail line that gets this far adds a row, even
            // when no column matched.
            return true;
        }

        /// <summary>
        /// 获取对应数据
        /// </summary>
        /// <param name="valueOfLine"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        protected virtual object GetValue(byte[] valueOfLine, PrintField field)
        {
            // Start and Width are byte offsets into the encoded line, unlike file-name fields,
            // which count characters.
            string source = Encoding.GetString(valueOfLine, field.Start, field.Width);
            try
            {

                return GetValue(source, field.DataType);
            }
            catch (Exception ex)
            {

                string result = string.Format(CultureInfo.InvariantCulture, "error occured when convert value {0} to type {1}: {2}", source, field.DataType, ex.Message);
                throw new RecordExpcetion(result, ex);
            }
        }

        /// <summary>
        /// 获取对应数据
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        protected virtual string GetValue(string value, string dataType)
        {
            // With no type string, the raw decoded text is returned, padding spaces included.
            if (String.IsNullOrEmpty(dataType))
            {
                return value;
            }
            string type = dataType;
            // The shorthand names expand to decimal formats: amount becomes decimal:N2 and count
            // becomes decimal:N0.
            if (dataType == "amount")
            {
                dataType = "decimal:N2";
            }
            else if (dataType == "count")
            {
                dataType = "decimal:N0";
            }
            string format = string.Empty;
            // Type and format are split at the first colon. A colon at position 0 leaves the whole
            // string as the type, which matches nothing and returns the raw text. A trailing colon
            // leaves the format empty.
            int index = dataType.IndexOf(':');
            if (index > 0)
            {
                type = dataType.Substring(0, index);
                if (index < dataType.Length - 1)
                {
                    format = dataType.Substring(index + 1);
                }
            }
            if (type == "int")
            {
                // Integers are parsed as long and reformatted, so int:D6 turns "42" into "000042";
                // leading and trailing spaces are accepted by the default parse style.
                return long.Parse(value, CultureInfo.InvariantCulture).ToString(format, CultureInfo.InvariantCulture);

            }
            else if (type == "decimal")
            {
                decimal v = decimal.Parse(value, CultureInfo.InvariantCulture);
                int dotIndex = 0;
                double dotIndex2 = 1;
                // The digit after the format letter also sets the implied decimal places: amount
                // gives N2, so the text "0012345" parses as 12345, is divided by 100 and prints as
                // "123.45"; count gives N0, so "12345" is divided by 1 and prints as "12,345".
                if (format.Length > 1)
                {
                    if (int.TryParse(format[1].ToString(), out dotIndex))
                    {
                        dotIndex2 = Math.Pow(10, dotIndex);
                    }
                }
                // Without a digit at position 1 of the format the divisor stays 1, so the parsed
                // value is unchanged.
                v = v / (decimal)dotIndex2;
                return v.ToString(format, CultureInfo.InvariantCulture);
            }

            // Unknown type names return the text unchanged.
            return value;
        }
    }
}
