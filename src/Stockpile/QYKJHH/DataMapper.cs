using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;

namespace Stockpile.QYKJHH
{
    /// <summary>
    /// 企业跨境汇款的代码表：币种、国家(地区)及交易编码，填写的名称到代码。字典在首次使用时从程序目录的data\QYKJHH读入。
    /// </summary>
    internal class DataMapper
    {
        public static readonly DataDicitonary CURRTYPE_CODE_Dictionary;          //币种
        public static readonly DataDicitonary NATIDCODEDictionary;               //国家(地区)
        public static readonly DataDicitonary TXCODEDictionary;                  //交易编码

        static DataMapper()
        {
            CURRTYPE_CODE_Dictionary = LoadDataDictionary(Path.Combine(Application.StartupPath, @"data\QYKJHH\CURRTYPE_CODE.xml"));
            NATIDCODEDictionary = LoadDataDictionary(Path.Combine(Application.StartupPath, @"data\QYKJHH\NATIDCODE.xml"));
            TXCODEDictionary = LoadDataDictionary(Path.Combine(Application.StartupPath, @"data\QYKJHH\TXCODE.xml"));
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
