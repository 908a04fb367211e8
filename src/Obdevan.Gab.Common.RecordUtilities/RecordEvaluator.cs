/*
 * Turns a record object plus a shared global object into one fixed-width line described by a
 * RecordStucture. Setting the structure or either type rebuilds two lookup tables that map each
 * field name to a property: global fields on the global type, the rest on the record type.
 * GetRecordValue then walks the fields in order, reads each property by reflection, maps the text
 * through BytesConvert, applies the default value, and cuts or pads the result to the field width
 * in bytes of the chosen encoding. The structure, and each type its fields need, must be set
 * before GetRecordValue, or the missing lookup throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using Obdevan.Gab.Common.Utility;
using Obdevan.Gab.Common.RecordUtilities.Entities;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 用于转换记录
    /// </summary>
    public class RecordEvaluator
    {
        /// <summary>
        /// 记录结构
        /// </summary>
        RecordStucture recordStucture;
        
        /// <summary>
        /// 全局变量类型
        /// </summary>
        Type typeOfGolbal;
        /// <summary>
        /// 记录类型
        /// </summary>
        Type typeOfRecord;
        
        /// <summary>
        /// 编码类型
        /// </summary>
        System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("gb18030");

        /// <summary>
        /// 记录结构
        /// </summary>
        public RecordStucture RecordStucture
        {
            get {
                return recordStucture;
            }
            set {

                // Rebuilding happens only when a different structure object is assigned;
                // reassigning the same instance after editing its Fields keeps the old lookups.
                if (value != recordStucture)
                {
                    recordStucture = value;
                    IniitializeGolbalType();
                    InitializeRecordType();
                }
            }
        }

        /// <summary>
        /// 全局变量类型
        /// </summary>
        public Type TypeOfGolbal
        {
            get {
                return typeOfGolbal;
            }
            set {
                // The types refuse null, while the structure may be cleared with null.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                if ( typeOfGolbal!=value.GetType() )
                {
                    typeOfGolbal = value;
                    IniitializeGolbalType();
                }
            }
        }
        /// <summary>
        /// 记录类型
        /// </summary>
        public Type TypeOfRecord
        {
            get {
                return typeOfRecord;
            }
            set {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                if (typeOfRecord != value.GetType())
                {
                    typeOfRecord = value;
                    InitializeRecordType();
                }
            }
        }
        /// <summary>
        /// 编码类型
        /// </summary>
        public System.Text.Encoding Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }

        /// <summary>
        /// 全局变量
        /// </summary>
        private readonly Dictionary<string, PropertyInfo> golbalReflection = new Dictionary<string, PropertyInfo>();
        /// <summary>
        /// 记录变量
        /// </summary>
        private readonly Dictionary<string, PropertyInfo> recordReflection = new Dictionary<string, PropertyInfo>();
        
        /// <summary>
        /// 初始化全局变量
        /// </summary>
        protected virtual void IniitializeGolbalType()
        {
            // Nothing is built until both the structure and the global type are known, and each
            // rebuild clears the table and fills it from scratch.
            if (recordStucture != null && this.typeOfGolbal != null)
            {
                golbalReflection.Clear();
                foreach (RecordField field in recordStucture.Fields)
                {
                    if (field.IsGolbal)
                    {
                        PropertyInfo pf = GetPropertyFromField(this.typeOfGolbal, field);
                        // Add throws if two global fields share a Name; a property that is not
                        // found is stored as null and later yields an empty value.
                        golbalReflection.Add(field.Name, pf);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化记录
        /// </summary>
        protected virtual void InitializeRecordType()
        {
            if (recordStucture != null && this.typeOfRecord != null)
            {
                recordReflection.Clear();

                foreach (RecordField field in recordStucture.Fields)
                {
                    if (!field.IsGolbal)
                    {
                        PropertyInfo pf = GetPropertyFromField(this.typeOfRecord, field);
                        recordReflection.Add(field.Name, pf);
                    }
                }
            }
        }

        /// <summary>
        /// 获取属性
        /// </summary>
        /// <param name="type"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        protected virtual PropertyInfo GetPropertyFromField(Type type, RecordField field )
        {
            // An explicit Attribute overrides the field name as the property name; the lookup is
            // case-sensitive and finds public properties only.
            string attr = string.IsNullOrEmpty (field.Attribute)?field.Name : field.Attribute ;
             return type.GetProperty ( attr );
        }

        /// <summary>
        /// 数值转记录
        /// </summary>
        /// <param name="record"></param>
        /// <param name="gobal"></param>
        /// <returns></returns>
        public string GetRecordValue ( object record ,object gobal )
        {
            StringBuilder sb = new StringBuilder (  );
            // Fields are appended in collection order with no separators, so the line length in
            // bytes is the sum of the field widths.
            foreach (RecordField field in recordStucture.Fields)
	        {
                object o = null;

                if (field.IsGolbal)
                {
                    // A field with no entry means its table was never built because the matching
                    // type is unset, which is reported as RecordExpcetion.
                    if (!golbalReflection.ContainsKey(field.Name))
                    {
                        throw new RecordExpcetion(string.Format(System.Globalization.CultureInfo.InvariantCulture, "key {0} is not found in golbalReflection", field.Name));
                    }
                    PropertyInfo pinf = golbalReflection[field.Name];
                    if (pinf != null)
                    {
                        o = pinf.GetValue(gobal, null);
                    }
                }
                else
                {
                    if (!recordReflection.ContainsKey(field.Name))
                    {
                        throw new RecordExpcetion(string.Format(System.Globalization.CultureInfo.InvariantCulture, "key {0} is not found in recordReflection", field.Name));
                    }
                    PropertyInfo pinf  = recordReflection[field.Name];                   
                    if ( pinf!= null )
                    { 
                        o = pinf.GetValue ( record ,null);
                    }
                }

                // A null value, or a null property entry, gives an empty string; other values go
                // through ToString and BytesConvert.GBKCharMapping before they are measured.
                string value = o == null ? string.Empty : BytesConvert.GBKCharMapping(o.ToString());

                // Only an empty value is replaced, so a value made of spaces is kept.
                if (value.Length == 0 && field.DefaultValue != null)
                {
                    value = field.DefaultValue;
                }

               // Width is compared in encoded bytes, not characters: under GB18030 the value "中文"
               // counts 4.
               int l= this.encoding.GetByteCount ( value );
               if (l > field.Width)
               {
                   // Truncates on whole characters so the encoded length stays within Width;
                   // any byte left over is padded with a space.
                   int n = value.Length;
                   // The loop also steps back over a trailing high surrogate so a pair is never
                   // split. For width 5 and "中文字" (6 bytes in GB18030): n=3 gives 6 bytes, n=2
                   // gives 4, so "中文" plus one space is written, 5 bytes in all.
                   while (n > 0 && (encoding.GetByteCount(value.Substring(0, n)) > field.Width || char.IsHighSurrogate(value[n - 1])))
                   {
                       n--;
                   }
                   string cut = value.Substring(0, n);
                   sb.Append(cut.PadRight(cut.Length + field.Width - encoding.GetByteCount(cut), ' '));
               }
               else if ( l<field.Width)
               {
                   switch (field.FixType)
                   {
                       case FixType.PrefixWithZero:
                           // Padding characters are single bytes, so adding Width minus l of them
                           // lands exactly on Width: width 6 and "123" give "000123".
                           sb.Append(value.PadLeft(value.Length + field.Width - l, '0'));
                           break;
                       case FixType.PrefixWithZeroExceptEmpty:
                           // An empty value is filled with spaces instead of zeros: at width 4 an
                           // empty value gives four spaces, while "7" gives "0007".
                           char ch = value.Length > 0 ? '0' : ' ';
                           sb.Append(value.PadLeft(value.Length + field.Width - l, ch));
                           break;
                       case FixType.PrefixWithSpace:
                           sb.Append(value.PadLeft(value.Length + field.Width - l, ' '));
                           break;
                       case FixType.SuffixWithSpace :
                       // Right padding with spaces also serves any FixType value that has no case
                       // of its own.
                       default :
                       sb.Append(value.PadRight(value.Length + field.Width - l, ' '));
                       break;
                   }

               }
                   else
                   {
                       // A value already exactly Width bytes long is written unchanged.
                       sb.Append(value);
                   }

	        }
            
            return sb.ToString ();

        }
    }
}
