using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Data
{
    /// <summary>
    /// 储蓄批量开户的代码表：表格中的文字到送银行代码。固定的几种在这里，其余从程序目录下
    /// data\Saving\*.xml 的数据字典读入（首次使用时）。
    /// </summary>
    internal class DataMapper
    {
        public static readonly Dictionary<string, ushort> SexMap = new Dictionary<string, ushort>();                //性别
        public static readonly Dictionary<string, ushort> JHSexMap = new Dictionary<string, ushort>();              //监护人性别
        public static readonly Dictionary<string, ushort> LGLDOCTPMap = new Dictionary<string, ushort>();           //证件类型
        public static readonly Dictionary<string, string> LONGFLAG = new Dictionary<string, string>();              //是否长期
        public static readonly Dictionary<string, string> TAX_RES_IDENT_FLAG_Map = new Dictionary<string, string>(); //税收居民身份
        public static readonly Dictionary<string, string> REASONMap = new Dictionary<string, string>();             //无纳税人识别号原因
        public static readonly Dictionary<ushort, string> ACCTYPEMap = new Dictionary<ushort, string>();            //返传的账户类型
        public static readonly DataDicitonary EDUCLVDictionary;
        public static readonly DataDicitonary MARITALSTATDictionary;
        public static readonly DataDicitonary NATIDNODictionary;
        public static readonly DataDicitonary ORGOWNERECONOMICTYDictionary;
        public static readonly DataDicitonary PRINCPROLEDictionary;
        public static readonly DataDicitonary PROFDictionary;
        public static readonly DataDicitonary RACEDictionary;
        public static readonly DataDicitonary APPNODictionary;
        public static readonly DataDicitonary SAVTERMDictionary;
        public static readonly DataDicitonary NEXTTERMDictionary;
        public static readonly DataDicitonary PRASINFFDictionary;

        static DataMapper()
        {
            SexMap.Add("未知", 0);
            SexMap.Add("男", 1);
            SexMap.Add("女", 2);

            JHSexMap.Add("未知", 0);
            JHSexMap.Add("男", 1);
            JHSexMap.Add("女", 2);

            LGLDOCTPMap.Add("身份证", 0);
            LGLDOCTPMap.Add("护照", 1);
            LGLDOCTPMap.Add("军官证", 2);
            LGLDOCTPMap.Add("士兵证", 3);
            LGLDOCTPMap.Add("港澳台通行证", 4);
            LGLDOCTPMap.Add("临时身份证", 5);
            LGLDOCTPMap.Add("户口本", 6);
            LGLDOCTPMap.Add("其它", 7);
            LGLDOCTPMap.Add("警官证", 9);
            LGLDOCTPMap.Add("外国人永久居留证", 12);
            LGLDOCTPMap.Add("边民出入境通行证", 21);

            LONGFLAG.Add("是", "1");
            LONGFLAG.Add("否", "0");

            TAX_RES_IDENT_FLAG_Map.Add("中国税收居民", "1");
            TAX_RES_IDENT_FLAG_Map.Add("非居民", "2");
            TAX_RES_IDENT_FLAG_Map.Add("既是中国税收居民又是其他税收管辖区居民", "3");

            REASONMap.Add("居民国/地区不发放纳税人识别号", "1");
            REASONMap.Add("账户持有人未能取得纳税人识别号", "2");

            ACCTYPEMap.Add(1, "I类账户");
            ACCTYPEMap.Add(2, "II类账户");
            ACCTYPEMap.Add(3, "III类账户");

            EDUCLVDictionary = LoadDataDictionary("EDUCLV.xml");
            MARITALSTATDictionary = LoadDataDictionary("MARITALSTAT.xml");
            NATIDNODictionary = LoadDataDictionary("NATIDNO.xml");
            ORGOWNERECONOMICTYDictionary = LoadDataDictionary("ORGOWNERECONOMICTY.xml");
            PRINCPROLEDictionary = LoadDataDictionary("PRINCPROLE.xml");
            PROFDictionary = LoadDataDictionary("PROF.xml");
            RACEDictionary = LoadDataDictionary("RACE.xml");
            APPNODictionary = LoadDataDictionary("APPNO.xml");
            SAVTERMDictionary = LoadDataDictionary("SAVTERM.xml");
            NEXTTERMDictionary = LoadDataDictionary("NEXTTERM.xml");
            PRASINFFDictionary = LoadDataDictionary("PRASINFF.xml");
        }

        private static DataDicitonary LoadDataDictionary(string name)
        {
            string xmlFile = Path.Combine(Application.StartupPath, @"data\Saving\" + name);
            if (!File.Exists(xmlFile))
            {
                throw new FileNotFoundException(xmlFile);
            }
            using (FileStream fs = new FileStream(xmlFile, FileMode.Open, FileAccess.Read))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DataDicitonary));
                return (DataDicitonary)serializer.Deserialize(fs);
            }
        }
    }
}
