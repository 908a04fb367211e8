using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Obdevan.Gab.Common.Check.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// 此类使用的缓存ResourceManager实例
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("Obdevan.Gab.Common.Check.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 资源查找所用的区域性
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Err_Check_BICCharNum
        {
            get { return ResourceManager.GetString("Err_Check_BICCharNum", resourceCulture); }
        }

        internal static string Err_Check_BytesCount
        {
            get { return ResourceManager.GetString("Err_Check_BytesCount", resourceCulture); }
        }

        internal static string Err_Check_ContainInvalidChar
        {
            get { return ResourceManager.GetString("Err_Check_ContainInvalidChar", resourceCulture); }
        }

        internal static string Err_Check_Date_Equal
        {
            get { return ResourceManager.GetString("Err_Check_Date_Equal", resourceCulture); }
        }

        internal static string Err_Check_Date_LessThan
        {
            get { return ResourceManager.GetString("Err_Check_Date_LessThan", resourceCulture); }
        }

        internal static string Err_Check_Date_MoreThan
        {
            get { return ResourceManager.GetString("Err_Check_Date_MoreThan", resourceCulture); }
        }

        internal static string Err_Check_Date_Must
        {
            get { return ResourceManager.GetString("Err_Check_Date_Must", resourceCulture); }
        }

        internal static string Err_Check_Date_NoLessThan
        {
            get { return ResourceManager.GetString("Err_Check_Date_NoLessThan", resourceCulture); }
        }

        internal static string Err_Check_Date_NoMoreThan
        {
            get { return ResourceManager.GetString("Err_Check_Date_NoMoreThan", resourceCulture); }
        }

        internal static string Err_Check_DateGapError
        {
            get { return ResourceManager.GetString("Err_Check_DateGapError", resourceCulture); }
        }

        internal static string Err_Check_DateGapLessThan
        {
            get { return ResourceManager.GetString("Err_Check_DateGapLessThan", resourceCulture); }
        }

        internal static string Err_Check_DateGapMoreThan
        {
            get { return ResourceManager.GetString("Err_Check_DateGapMoreThan", resourceCulture); }
        }

        internal static string Err_Check_DateGapNoLessThan
        {
            get { return ResourceManager.GetString("Err_Check_DateGapNoLessThan", resourceCulture); }
        }

        internal static string Err_Check_DateGapNoMoreThan
        {
            get { return ResourceManager.GetString("Err_Check_DateGapNoMoreThan", resourceCulture); }
        }

        internal static string Err_Check_DecimalBeZero
        {
            get { return ResourceManager.GetString("Err_Check_DecimalBeZero", resourceCulture); }
        }

        internal static string Err_Check_DecimalInFrontLast
        {
            get { return ResourceManager.GetString("Err_Check_DecimalInFrontLast", resourceCulture); }
        }

        internal static string Err_Check_Equal
        {
            get { return ResourceManager.GetString("Err_Check_Equal", resourceCulture); }
        }

        internal static string Err_Check_EqualToday
        {
            get { return ResourceManager.GetString("Err_Check_EqualToday", resourceCulture); }
        }

        internal static string Err_Check_ExceedLimitAmount
        {
            get { return ResourceManager.GetString("Err_Check_ExceedLimitAmount", resourceCulture); }
        }

        internal static string Err_Check_InputOneAtLeast
        {
            get { return ResourceManager.GetString("Err_Check_InputOneAtLeast", resourceCulture); }
        }

        internal static string Err_Check_InputValid
        {
            get { return ResourceManager.GetString("Err_Check_InputValid", resourceCulture); }
        }

        internal static string Err_Check_Invalid
        {
            get { return ResourceManager.GetString("Err_Check_Invalid", resourceCulture); }
        }

        internal static string Err_Check_LessThanToday
        {
            get { return ResourceManager.GetString("Err_Check_LessThanToday", resourceCulture); }
        }

        internal static string Err_Check_LoadXmlFileFailed
        {
            get { return ResourceManager.GetString("Err_Check_LoadXmlFileFailed", resourceCulture); }
        }

        internal static string Err_Check_MoreThanToday
        {
            get { return ResourceManager.GetString("Err_Check_MoreThanToday", resourceCulture); }
        }

        internal static string Err_Check_NoAllInput
        {
            get { return ResourceManager.GetString("Err_Check_NoAllInput", resourceCulture); }
        }

        internal static string Err_Check_NoAllNull
        {
            get { return ResourceManager.GetString("Err_Check_NoAllNull", resourceCulture); }
        }

        internal static string Err_Check_NoContainRN
        {
            get { return ResourceManager.GetString("Err_Check_NoContainRN", resourceCulture); }
        }

        internal static string Err_Check_NoExceedByte
        {
            get { return ResourceManager.GetString("Err_Check_NoExceedByte", resourceCulture); }
        }

        internal static string Err_Check_NoExceedChar
        {
            get { return ResourceManager.GetString("Err_Check_NoExceedChar", resourceCulture); }
        }

        internal static string Err_Check_NoExceedNumber
        {
            get { return ResourceManager.GetString("Err_Check_NoExceedNumber", resourceCulture); }
        }

        internal static string Err_Check_NoLessThanToday
        {
            get { return ResourceManager.GetString("Err_Check_NoLessThanToday", resourceCulture); }
        }

        internal static string Err_Check_NoLessThanZero
        {
            get { return ResourceManager.GetString("Err_Check_NoLessThanZero", resourceCulture); }
        }

        internal static string Err_Check_NoMoreThanToday
        {
            get { return ResourceManager.GetString("Err_Check_NoMoreThanToday", resourceCulture); }
        }

        internal static string Err_Check_NoNull
        {
            get { return ResourceManager.GetString("Err_Check_NoNull", resourceCulture); }
        }

        internal static string Err_Check_NumberCount
        {
            get { return ResourceManager.GetString("Err_Check_NumberCount", resourceCulture); }
        }

        internal static string Err_Check_OneToSomeNumber
        {
            get { return ResourceManager.GetString("Err_Check_OneToSomeNumber", resourceCulture); }
        }

        internal static string Err_Check_OnlyNumberSpace
        {
            get { return ResourceManager.GetString("Err_Check_OnlyNumberSpace", resourceCulture); }
        }

        internal static string Err_Check_OnlyOneDecimal
        {
            get { return ResourceManager.GetString("Err_Check_OnlyOneDecimal", resourceCulture); }
        }

        internal static string Err_Check_SelByTemplate
        {
            get { return ResourceManager.GetString("Err_Check_SelByTemplate", resourceCulture); }
        }

        internal static string Err_Check_TwoDecimalMax
        {
            get { return ResourceManager.GetString("Err_Check_TwoDecimalMax", resourceCulture); }
        }
    }
}
