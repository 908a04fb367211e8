using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;

namespace Stockpile.SSJM
{
    /// <summary>
    /// 税收居民身份信息补录的代码表：填写的名称到代码。字典在首次使用时从程序目录的data\SSJM读入。
    /// </summary>
    internal class DataMapper
    {
        public static readonly Dictionary<string, string> LGLDOCTPMap = new Dictionary<string, string>();                   //证件类型
        public static readonly Dictionary<string, string> TAX_RES_IDENT_FLAG_Map = new Dictionary<string, string>();        //税收居民标识
        public static readonly Dictionary<string, string> REASONMap = new Dictionary<string, string>();                     //原因无法提供TIN
        public static readonly DataDicitonary NATIDNODictionary;                                                            //国家(地区)

        static DataMapper()
        {
            LGLDOCTPMap.Add("身份证", "0");
            LGLDOCTPMap.Add("护照", "1");
            LGLDOCTPMap.Add("军官证", "2");
            LGLDOCTPMap.Add("士兵证", "3");
            LGLDOCTPMap.Add("港澳台通行证", "4");
            LGLDOCTPMap.Add("临时身份证", "5");
            LGLDOCTPMap.Add("户口本", "6");
            LGLDOCTPMap.Add("其它", "7");
            LGLDOCTPMap.Add("警官证", "9");
            LGLDOCTPMap.Add("外国人永久居留证", "12");
            LGLDOCTPMap.Add("边民出入境通行证", "21");

            TAX_RES_IDENT_FLAG_Map.Add("中国税收居民", "1");
            TAX_RES_IDENT_FLAG_Map.Add("非居民", "2");
            TAX_RES_IDENT_FLAG_Map.Add("既是中国税收居民又是其他税收管辖区居民", "3");

            REASONMap.Add("居民国/地区不发放纳税人识别号", "1");
            REASONMap.Add("账户持有人未能取得纳税人识别号", "2");

            NATIDNODictionary = LoadDataDictionary(Path.Combine(Application.StartupPath, @"data\SSJM\NATIDNO.xml"));
        }

        private static DataDicitonary LoadDataDictionary(string xmlFile)
        {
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
