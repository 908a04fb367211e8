/*
 * Loads settings from the XML file at AppConstant.AppSettingFilePath into static read-only values:
 * a map from currency name to unit, a map of certificate patterns, and a boolean flag. The type
 * initializer fills all three fields, so the first access to any property runs every loader. Each
 * loader opens and parses the file separately, and the flag loader also sets Program.mIs2G when
 * the flag parses. An exception from any loader, such as a missing file or a duplicate key,
 * surfaces as a TypeInitializationException and leaves every property unusable.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml;
using BatchClient.Constant;



namespace BatchClient
{
    class AppSetting
    {
        public static Dictionary<string, string> CurrencyDictionary
        {
            get { return currencyDictionary; }
        }

        private static Dictionary<string, string> InitializeCurrency()
        {
            Dictionary<string, string> currency = new Dictionary<string, string>();

            XPathDocument xpathDoc = new XPathDocument(AppConstant.AppSettingFilePath);
            XPathNavigator nav = xpathDoc.CreateNavigator();
            XPathNodeIterator iterator = nav.Select("/AppSettings/CurrencySetting");
            iterator.MoveNext();
            nav = iterator.Current;
            // Each child of the first CurrencySetting element adds one entry keyed by its name
            // attribute; a repeated name makes Dictionary.Add throw.
            if (nav.MoveToFirstChild())
            {
                do
                {
                    XmlReader reader = nav.ReadSubtree();
                    reader.Read();
                    string name = reader.GetAttribute("name");
                    string unit = reader.GetAttribute("unit");
                    currency.Add(name, unit);
                } while (nav.MoveToNext());
            }
            return currency;
        }

        public static Dictionary<string, string> CertificateRegex
        {
            get { return certificateRegex; }
        }

        private static Dictionary<string,string> InitializeCertificate()
        {
            Dictionary<string, string> arrCertificate = new Dictionary<string, string>();
            XPathDocument xpathDoc = new XPathDocument(AppConstant.AppSettingFilePath);
            XPathNavigator navigator = xpathDoc.CreateNavigator();
            XPathNodeIterator xni = navigator.Select("/AppSettings/CertificateRegex");
            xni.MoveNext();
            navigator = xni.Current;
            if (navigator.MoveToFirstChild())
            {
                do
                {
                    XmlReader reader = navigator.ReadSubtree();
                    reader.Read();
                    // Attributes are read by position, so the first attribute in the XML becomes
                    // the key and the second the value, whatever they are named.
                    string name = reader.GetAttribute(0);
                    string index = reader.GetAttribute(1);
                    arrCertificate.Add(name, index);
                } while (navigator.MoveToNext());

            }

            return arrCertificate;
        }

        public static bool IsTwoOtherFlag
        {
            get { return isTwoOtherFlag; }
        }

        private static bool InitializeTwoOtherFlag()
        {
            XPathDocument xpathDoc = new XPathDocument(AppConstant.AppSettingFilePath);
            XPathNavigator navigator = xpathDoc.CreateNavigator();
            XPathNodeIterator xni = navigator.Select("/AppSettings/Field[@name=\"TwoOtherFlag\"]");
            xni.MoveNext();
            navigator = xni.Current;

            XmlReader reader = navigator.ReadSubtree();
            reader.Read();
            // A missing value attribute, or text other than true or false in any letter case,
            // lands in the catch and yields false without setting Program.mIs2G.
            try
            {
                string value = reader.GetAttribute("value");
                bool flag = bool.Parse(value);
                Program.mIs2G = flag;
                return flag;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// These fields are initialized in this textual order when the type is first used, even
        /// though they are declared after the loader methods.
        /// </summary>
        private static readonly Dictionary<string, string> currencyDictionary = InitializeCurrency();

        private static readonly Dictionary<string, string> certificateRegex = InitializeCertificate();

        private static readonly bool isTwoOtherFlag = InitializeTwoOtherFlag();
    }
}
