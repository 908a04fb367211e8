using System.Collections.Generic;

namespace Stockpile.Open
{
    /// <summary>
    /// 积存金批量开户的代码表：界面显示的文字 → 代码
    /// </summary>
    internal class DataMapper
    {
        public static readonly Dictionary<string, ushort> SexMap = new Dictionary<string, ushort>();          //性别
        public static readonly Dictionary<string, ushort> CertTypeMap = new Dictionary<string, ushort>();     //证件类型

        static DataMapper()
        {
            SexMap.Add("男", 1);
            SexMap.Add("女", 2);

            CertTypeMap.Add("身份证", 0);
            CertTypeMap.Add("护照", 1);
            CertTypeMap.Add("军官证", 2);
            CertTypeMap.Add("士兵证", 3);
            CertTypeMap.Add("港澳台通行证", 4);
            CertTypeMap.Add("临时身份证", 5);
            CertTypeMap.Add("户口本", 6);
            CertTypeMap.Add("其它", 7);
            CertTypeMap.Add("警官证", 9);
            CertTypeMap.Add("外国人永久居留证", 12);
            CertTypeMap.Add("边民出入境通行证", 21);
        }
    }
}
