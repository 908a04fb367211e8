/*
 * Builds lookup tables for current-account opening data: five in-memory maps from Chinese display
 * labels to code strings, and seven code dictionaries deserialized from XML files under
 * data\CurrentOpen beside the executable. All of them are filled once, in the static constructor,
 * before any member of the class is first used. Callers use a display label as the key and get the
 * code to write out. If any XML file is missing or does not deserialize, the constructor throws,
 * the runtime wraps this in a TypeInitializationException, and every later use of the class fails
 * the same way.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;

namespace Stockpile.CurrentOpen
{
    internal class DataMapper
    {
        /// <summary>
        /// Keys are the labels a user sees and values are the codes. A label missing from a map has
        /// no code, and the indexer would throw KeyNotFoundException for it.
        /// </summary>
        public static readonly Dictionary<string, string> SexMap = new Dictionary<string, string>();                       //性别
        public static readonly Dictionary<string, string> LGLDOCTPMap = new Dictionary<string, string>();                   //证件类型
        public static readonly Dictionary<string, string> LONGFLAGMap = new Dictionary<string, string>();                   //是否长期
        public static readonly Dictionary<string, string> TAX_RES_IDENT_FLAG_Map = new Dictionary<string, string>();        //税收居民标识
        public static readonly Dictionary<string, string> REASONMap = new Dictionary<string, string>();                     //原因无法提供TIN（M）
        /// <summary>
        /// Assigned only in the static constructor, from the XML file of the matching name.
        /// </summary>
        public static readonly DataDicitonary NATIDNODictionary;
        public static readonly DataDicitonary PROFDictionary;
        public static readonly DataDicitonary ORGOWNERECONOMICTYDictionary;
        public static readonly DataDicitonary PRINCPROLEDictionary;
        public static readonly DataDicitonary RACEDictionary;
        public static readonly DataDicitonary EDUCLVDictionary;
        public static readonly DataDicitonary MARITALSTATDictionary;

        static DataMapper()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each label must be
            // unique within its map; a duplicate would make the whole type fail to initialize.
            SexMap.Add("未知", "0");
            SexMap.Add("男", "1");
            SexMap.Add("女", "2");

            // The codes are not consecutive: after "7" come "9", "12" and "21". Values must
            // therefore be copied as listed, not derived from position.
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


            LONGFLAGMap.Add("是", "1");
            LONGFLAGMap.Add("否", "0");

            TAX_RES_IDENT_FLAG_Map.Add("中国税收居民", "1");
            TAX_RES_IDENT_FLAG_Map.Add("非居民", "2");
            TAX_RES_IDENT_FLAG_Map.Add("既是中国税收居民又是其他税收管辖区居民", "3");

            REASONMap.Add("居民国/地区不发放纳税人识别号", "1");
            REASONMap.Add("账户持有人未能取得纳税人识别号", "2");

            string dictionaryFile = string.Empty;
            // The path is built from Application.StartupPath, the folder of the running
            // executable, so the files are found there regardless of the current directory.
            dictionaryFile = Path.Combine(Application.StartupPath, @"data\CurrentOpen\NATIDNO.xml");
            NATIDNODictionary = LoadDataDictionary(dictionaryFile);

            dictionaryFile = Path.Combine(Application.StartupPath, @"data\CurrentOpen\PROF.xml");
            PROFDictionary = LoadDataDictionary(dictionaryFile);

            dictionaryFile = Path.Combine(Application.StartupPath, @"data\CurrentOpen\ORGOWNERECONOMICTY.xml");
            ORGOWNERECONOMICTYDictionary = LoadDataDictionary(dictionaryFile);

            dictionaryFile = Path.Combine(Application.StartupPath, @"data\CurrentOpen\PRINCPROLE.xml");
            PRINCPROLEDictionary = LoadDataDictionary(dictionaryFile);

            dictionaryFile = Path.Combine(Application.StartupPath, @"data\CurrentOpen\EDUCLV.xml");
            EDUCLVDictionary = LoadDataDictionary(dictionaryFile);

            dictionaryFile = Path.Combine(Application.StartupPath, @"data\CurrentOpen\MARITALSTAT.xml");
            MARITALSTATDictionary = LoadDataDictionary(dictionaryFile);

            dictionaryFile = Path.Combine(Application.StartupPath, @"data\CurrentOpen\RACE.xml");
            RACEDictionary = LoadDataDictionary(dictionaryFile);
        }
        /// <summary>
        /// Reads one XML file and deserializes its root into a DataDicitonary. The static
        /// constructor calls it once per dictionary.
        /// </summary>
        private static DataDicitonary LoadDataDictionary(string xmlFile)
        {
            // The existence check comes first so that a missing file is reported with its full
            // path as the exception message.
            if (!File.Exists(xmlFile))
            {
                throw new FileNotFoundException(xmlFile);
            }
            // The using block closes the file even when deserialization throws, for example an
            // InvalidOperationException for XML that does not match DataDicitonary.
            using (FileStream fs = new FileStream(xmlFile, FileMode.Open, FileAccess.Read))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DataDicitonary));
                return (DataDicitonary)serializer.Deserialize(fs);
            }
        }
    }

}
