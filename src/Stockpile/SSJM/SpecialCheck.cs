/*
 * Validates the fields of a customer tax-residency record. Each static method takes raw field
 * strings and returns either a Chinese error message or string.Empty, so a caller treats any
 * non-empty result as a failure. Most checks branch on IsNotChinese: for non-residents or dual
 * residents a field must be filled, and for anyone else it must be left blank. The methods share
 * no state and can run in any order. Null and "" are treated alike, but whitespace-only text
 * counts as filled because nothing is trimmed except in CheckNATIDNO.
 */
using System;
using System.Text.RegularExpressions;
using DataMapper = Stockpile.CurrentOpen.DataMapper;

namespace Stockpile.SSJM
{
    /// <summary>
    /// 特殊检查
    /// </summary>
    class SpecialCheck
    {
        /// <summary>
        /// 判断税收居民身份是否为非居民或同时为其他税收管辖区居民
        /// </summary>
        public static bool IsNotChinese(string TAX_RES_IDENT_FLAG)
        {
            // The literal is the receiver of Equals, so a null or unknown flag returns false
            // rather than throwing. Such a record then falls into the "Chinese resident" branch of
            // every check, where the dependent fields must be blank.
            return "非居民".Equals(TAX_RES_IDENT_FLAG) || "既是中国税收居民又是其他税收管辖区居民".Equals(TAX_RES_IDENT_FLAG);
        }

        /// <summary>
        /// 开户姓名,开户证件类型,开户证件号码,客户编号不能同时为空
        /// </summary>
        public static string CheckCINO(string CINO,string NAME,string REG_TYPE,string REG_NO)
        {
            // The record must carry either the customer number or the three identity fields. For
            // example, CINO "C001" with all three identity fields empty passes both tests.
            if (string.IsNullOrEmpty(CINO)
                && string.IsNullOrEmpty(NAME)
                && string.IsNullOrEmpty(REG_TYPE)
                && string.IsNullOrEmpty(REG_NO))
            {
                return "“客户编号”、三要素（“开户姓名”、“开户证件类型”、“开户证件号码”）不能同时留空";
            }

            // Here at least one identity field is filled, so the three must be all-or-nothing. For
            // example, NAME "张三" with REG_TYPE empty reaches the inner test and returns the second
            // message, even when CINO is present.
            if (!string.IsNullOrEmpty(NAME)
                || !string.IsNullOrEmpty(REG_TYPE)
                || !string.IsNullOrEmpty(REG_NO))
            {
                if (string.IsNullOrEmpty(NAME)
                    || string.IsNullOrEmpty(REG_TYPE)
                    || string.IsNullOrEmpty(REG_NO))
                {
                    return "“开户姓名”、“开户证件类型”、“开户证件号码”必须同时留空或同时填写";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 证件类型与税收居民身份
        /// </summary>
        public static string CheckTAX_RES_IDENT_FLAG(string TAX_RES_IDENT_FLAG,string REG_TYPE)
        {
            // Equals is called on the arguments themselves, so both REG_TYPE and
            // TAX_RES_IDENT_FLAG must be non-null here. Other document types impose no residency
            // rule and reach string.Empty.
            if (REG_TYPE.Equals("警官证")
                || REG_TYPE.Equals("军官证")
                || REG_TYPE.Equals("士兵证"))
            {
                if (!TAX_RES_IDENT_FLAG.Equals("中国税收居民"))
                {
                    return "证件类型与税收居民身份不符，请与客户确认";
                }
            }
            else if (REG_TYPE.Equals("护照"))
            {
                // A passport holder is allowed any residency status except plain Chinese resident.
                if (TAX_RES_IDENT_FLAG.Equals("中国税收居民"))
                {
                    return "证件类型与税收居民身份有矛盾，请确认";
                }
            }
            return string.Empty;
        }

        public static string CheckBIRTHDATE(string BIRTHDATE, string TAX_RES_IDENT_FLAG)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                // Checks run in order: presence, then parseability, then exact layout. Only the
                // first failure is reported.
                if (string.IsNullOrEmpty(BIRTHDATE))
                {
                    return "“税收居民身份”不为“中国税收居民”，“出生日期”必须填写";
                }
                try
                {
                    // DateTime.Parse rejects impossible dates such as "2020-02-30", which yields
                    // the "not a legal date" message. Its exception is turned into a message
                    // rather than propagated.
                    DateTime.Parse(BIRTHDATE);
                }
                catch (Exception)
                {
                    return "“出生日期”不是合法日期";
                }
                // The regex runs after parsing, so a value that DateTime.Parse accepts but that
                // uses another layout, such as "2020/01/05", gets the YYYY-MM-DD format message
                // instead.
                if (!Regex.IsMatch(BIRTHDATE, @"^[0-9]{4}-[0-9]{2}-[0-9]{2}$"))
                {
                    return "“出生日期”请使用YYYY-MM-DD格式填写";
                }
            }
            else
            {
                // Blank is the only accepted value for residents, so no date validation happens on
                // this path.
                if (!string.IsNullOrEmpty(BIRTHDATE))
                {
                    return "“税收居民身份”为“中国税收居民”,“出生日期”必须留空";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 出生国家(地区) 
        /// </summary>
        public static string CheckNATIDNO2(string BIRTH_COUNTRY, string TAX_RES_IDENT_FLAG)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                if (string.IsNullOrEmpty(BIRTH_COUNTRY))
                {
                    return "“税收居民身份”不为“中国税收居民”，“出生国家（地区）”必须填写";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(BIRTH_COUNTRY))
                {
                    return "“税收居民身份”为“中国税收居民”，“出生国家（地区）”必须留空";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 税收居民国（地区）
        /// </summary>
        public static string CheckNATIDNO3(string TAX_COUNTRY, string TAX_RES_IDENT_FLAG)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                if (string.IsNullOrEmpty(TAX_COUNTRY))
                {
                    return "“税收居民身份”不为“中国税收居民”，“税收居民国（地区）”必须填写";
                }
                // The match is exact, so "中国" with surrounding spaces or a variant spelling is not
                // caught here.
                if ("中国".Equals(TAX_COUNTRY))
                {
                    return "“税收居民身份”不为“中国税收居民”，“税收居民国（地区）”不能是“中国”";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(TAX_COUNTRY))
                {
                    return "“税收居民身份”为“中国税收居民”，“税收居民国（地区）”必须留空";
                }
            }
            return string.Empty;
        }

        public static string CheckCHN_FAMILY_NAME(string CHN_FAMILY_NAME, string TAX_RES_IDENT_FLAG)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                if (string.IsNullOrEmpty(CHN_FAMILY_NAME))
                {
                    return "“税收居民身份”不为“中国税收居民”，“中文姓”必须填写";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(CHN_FAMILY_NAME))
                {
                    return "“税收居民身份”为“中国税收居民”，“中文姓”必须留空";
                }
            }
            return string.Empty;
        }

        public static string CheckCHN_GIVEN_NAME(string CHN_GIVEN_NAME, string TAX_RES_IDENT_FLAG)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                if (string.IsNullOrEmpty(CHN_GIVEN_NAME))
                {
                    return "“税收居民身份”不为“中国税收居民”，“中文名”必须填写";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(CHN_GIVEN_NAME))
                {
                    return "“税收居民身份”为“中国税收居民”，“中文名”必须留空";
                }
            }
            return string.Empty;
        }

        public static string CheckEN_FAMILY_NAME(string EN_FAMILY_NAME, string TAX_RES_IDENT_FLAG)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                if (string.IsNullOrEmpty(EN_FAMILY_NAME))
                {
                    return "“税收居民身份”不为“中国税收居民”，“英文姓”必须填写";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(EN_FAMILY_NAME))
                {
                    return "“税收居民身份”为“中国税收居民”，“英文姓”必须留空";
                }
            }
            return string.Empty;
        }

        public static string CheckEN_MIDDLE_NAME(string EN_MIDDLE_NAME, string TAX_RES_IDENT_FLAG)
        {
            // Unlike the other English name fields, the middle name is optional for non-residents,
            // so only the resident direction is checked.
            if (!IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                if (!string.IsNullOrEmpty(EN_MIDDLE_NAME))
                {
                    return "“税收居民身份”为“中国税收居民”，“英文中间名”必须留空";
                }
            }
            return string.Empty;
        }

        public static string CheckEN_GIVEN_NAME(string EN_GIVEN_NAME, string TAX_RES_IDENT_FLAG)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                if (string.IsNullOrEmpty(EN_GIVEN_NAME))
                {
                    return "“税收居民身份”不为“中国税收居民”，“英文名”必须填写";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(EN_GIVEN_NAME))
                {
                    return "“税收居民身份”为“中国税收居民”，“英文名”必须留空";
                }
            }
            return string.Empty;
        }

        public static string CheckEN_CITY(string EN_CITY, string TAX_RES_IDENT_FLAG)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                if (string.IsNullOrEmpty(EN_CITY))
                {
                    return "“税收居民身份”不为“中国税收居民”，“英文城市”必须填写";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(EN_CITY))
                {
                    return "“税收居民身份”为“中国税收居民”，“英文城市”必须留空";
                }
            }
            return string.Empty;
        }

        public static string CheckEN_ADDR(string EN_ADDR, string TAX_RES_IDENT_FLAG)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                if (string.IsNullOrEmpty(EN_ADDR))
                {
                    return "“税收居民身份”不为“中国税收居民”，“英文地址”必须填写";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(EN_ADDR))
                {
                    return "“税收居民身份”为“中国税收居民”，“英文地址”必须留空";
                }
            }
            return string.Empty;
        }
        
        public static string CheckTAX_NO(string TAX_NO,string TAX_RES_IDENT_FLAG, string REASON)
        {
            if (IsNotChinese(TAX_RES_IDENT_FLAG))
            {
                // For non-residents exactly one of TAX_NO and REASON must be filled. Both empty
                // gives the first message, and both filled gives the second.
                if (string.IsNullOrEmpty(REASON)
                    && string.IsNullOrEmpty(TAX_NO))
                {
                    return "“税收居民身份”不为“中国税收居民”，请填写“居民国（地区）纳税人识别号”或“无居民国（地区）纳税人识别号的原因”";
                } 
                else if(!string.IsNullOrEmpty(REASON)
                    && !string.IsNullOrEmpty(TAX_NO))
                {
                    return "“居民国（地区）纳税人识别号”或“无居民国（地区）纳税人识别号的原因”只能填其中一项";
                }
            }
            else
            {
                // REASON is tested before TAX_NO, so a resident with both filled is told only
                // about the reason field.
                if (!string.IsNullOrEmpty(REASON))
                {
                    return "“税收居民身份”为“中国税收居民”,“无居民国（地区）纳税人识别号的原因”必须留空";
                }
                if (!string.IsNullOrEmpty(TAX_NO))
                {
                    return "“税收居民身份”为“中国税收居民”,“居民国（地区）纳税人识别号”必须留空";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// This check depends on REASON but not on residency status. Its companion rules for REASON
        /// live in CheckTAX_NO.
        /// </summary>
        public static string CheckREASON_NOTES(string REASON_NOTES, string REASON)
        {
            // The "could not obtain" reason requires an explanatory note.
            if ("账户持有人未能取得纳税人识别号".Equals(REASON))
            {
                if (string.IsNullOrEmpty(REASON_NOTES))
                {
                    return "“无居民国（地区）纳税人识别号的原因”为“账户持有人未能取得纳税人识别号”时，“未能取得纳税人识别号的具体原因”必须填写";
                }
            }
            else if ("居民国/地区不发放纳税人识别号".Equals(REASON))
            {
                // The "country does not issue" reason forbids a note.
                if (!string.IsNullOrEmpty(REASON_NOTES))
                {
                    return "“无居民国（地区）纳税人识别号的原因”为“居民国/地区不发放纳税人识别号”时，“未能取得纳税人识别号的具体原因”必须留空";
                }
            }
            else
            {
                // This branch covers every other REASON value. Only an empty REASON combined with
                // a filled note is rejected, and any other non-empty REASON passes whatever the
                // note holds.
                if (string.IsNullOrEmpty(REASON)
                    && !string.IsNullOrEmpty(REASON_NOTES))
                {
                    return "“无居民国（地区）纳税人识别号的原因”为空时，“未能取得纳税人识别号的具体原因”必须留空";
                }
            }
            return string.Empty;
        }

        public static string CheckNATIDNO(string NATIDNO)
        {
           // An empty nationality is accepted without a lookup. A filled value is trimmed first,
           // so "中国 " is looked up as "中国".
           if(!string.IsNullOrEmpty(NATIDNO)){
             string name = NATIDNO.Trim();
             // The trimmed text must be a name known to DataMapper.NATIDNODictionary. A
             // whitespace-only value trims to "" and is looked up as such.
             if(!DataMapper.NATIDNODictionary.ContainsName(name)){
                return "国籍填写无效,请按模板选择";
             }
           }
              
           // Reached when the field is empty or the name was found.
           return string.Empty;
        }
         
    }
}
