/*
 * Builds lookup tables that turn Chinese display labels into codes, all filled once in the static
 * constructor. The small maps are written in code, while four larger dictionaries are read from
 * XML files in the data folder next to the executable. Because loading runs in the static
 * constructor, a missing or malformed file makes the first use of any member throw a
 * TypeInitializationException, and the class stays unusable after that.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;

namespace Stockpile.BatchInfoSupplement
{
    class DataMapper
    {
        public static readonly Dictionary<string, ushort> JHSexMap = new Dictionary<string, ushort>();
        public static readonly Dictionary<string, ushort> LGLDOCTPMap = new Dictionary<string, ushort>();
        public static readonly DataDicitonary NATIDNODictionary;
        public static readonly DataDicitonary PROFDictionary;
        public static readonly DataDicitonary ORGOWNERECONOMICTYDictionary;
        public static readonly DataDicitonary PRINCPROLEDictionary;
        /// <summary>
        /// Values here are the strings "1" and "0", not ushort codes like the other maps.
        /// </summary>
        public static readonly Dictionary<string, string> LONGFLAG = new Dictionary<string, string>();

        public static readonly Dictionary<string, ushort> SupplementTypeMap = new Dictionary<string, ushort>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each label may appear only once per map.
        /// </summary>
        static DataMapper()
        {
            //编号，0个人三要素补录，1客户编号补录，2账号/卡号补录
            SupplementTypeMap.Add("根据个人三要素补录", 0);
            SupplementTypeMap.Add("根据客户编号补录", 1);
            SupplementTypeMap.Add("根据账号/卡号补录", 2);

            //客户性别
            JHSexMap.Add("未知", 0);
            JHSexMap.Add("男", 1);
            JHSexMap.Add("女", 2);

            //大写证件类名称
            LGLDOCTPMap.Add("身份证", 0);
            LGLDOCTPMap.Add("护照", 1);
            LGLDOCTPMap.Add("军官证", 2);
            LGLDOCTPMap.Add("士兵证", 3);
            LGLDOCTPMap.Add("港澳台通行证", 4);
            LGLDOCTPMap.Add("临时身份证", 5);
            LGLDOCTPMap.Add("户口本", 6);
            LGLDOCTPMap.Add("其它", 7);
            // Codes jump from 7 to 9, 12 and 21, so they cannot serve as positions in a list.
            LGLDOCTPMap.Add("警官证", 9);
            LGLDOCTPMap.Add("外国人永久居留证", 12);
            LGLDOCTPMap.Add("边民出入境通行证", 21);

            //长期标志
            LONGFLAG.Add("是", "1");
            LONGFLAG.Add("否", "0");


            string xmlFile = string.Empty;
            // StartupPath is the executable's folder, so the path does not depend on the current
            // working directory.
            xmlFile = Path.Combine(Application.StartupPath, @"data\NATIDNO.xml");
            NATIDNODictionary = LoadDataDictionary(xmlFile);

            xmlFile = Path.Combine(Application.StartupPath, @"data\PROF.xml");
            PROFDictionary = LoadDataDictionary(xmlFile);

            xmlFile = Path.Combine(Application.StartupPath, @"data\ORGOWNERECONOMICTY.xml");
            ORGOWNERECONOMICTYDictionary = LoadDataDictionary(xmlFile);

            xmlFile = Path.Combine(Application.StartupPath, @"data\PRINCPROLE.xml");
            PRINCPROLEDictionary = LoadDataDictionary(xmlFile);


        }


        private static DataDicitonary LoadDataDictionary(string xmlFile)
        {
            // Failing early reports the full path in the exception message.
            if (!File.Exists(xmlFile))
            {
                throw new FileNotFoundException(xmlFile);
            }

            DataDicitonary xOld;
            // The using block closes the file even when deserialization throws.
            using (FileStream fsOld = new FileStream(xmlFile, FileMode.Open, FileAccess.Read))
            {
                XmlSerializer xsOld = new XmlSerializer(typeof(DataDicitonary));
                xOld = (DataDicitonary)xsOld.Deserialize(fsOld);
            }
            return xOld;
        }
    }
}
