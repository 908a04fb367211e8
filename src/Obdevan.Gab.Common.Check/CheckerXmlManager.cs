/*
 * Loads the rule configuration from an XML file. Load opens the file read-only and deserializes a
 * CheckerInfo root with XmlSerializer, also passing the RuleCheckInfo and RuleCheckInfoCollection
 * types, and the result replaces Config. Errors propagate to the caller, and the stream is closed
 * in every case.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Obdevan.Gab.Common.Check
{
    public class CheckerXmlManager
    {
        public CheckerInfo Config
        {
            get { return config; }
            set { config = value; }
        }

        public bool Load(string xmlFileName)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read);
                XmlSerializer xs = new XmlSerializer(typeof(CheckerInfo),
                    new Type[]{typeof(RuleCheckInfo), typeof(RuleCheckInfoCollection)});
                config = (CheckerInfo)xs.Deserialize(fs);

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
            return true;
        }


        private CheckerInfo config = new CheckerInfo();
    }
}
