/*
 * Keeps a record of backed-up files in an XML document: a TransferFile root, a BackUp element, and
 * one Detail element per key holding a file name, a sheet name, error line numbers joined by '|'
 * and a template code. When pFile is missing the constructor creates a document with just the
 * root, then loads pFile and turns malformed XML into TransferDestroyedException. Lookups use an
 * XPath built by GetDetailPath, and each change ends with a call to Write. CheckDetails removes
 * entries whose backup file can no longer be found.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using BatchClient.Controller;
using BatchClient.Constant;

namespace BatchClient
{

    class TransferBackUp : ZenveRex.XmlContoller
    {
        public TransferBackUp(string pFile)
            : base(pFile)
        {
            this.Load(pFile);
        }
        protected bool Load(string pFile)
        {
            if (!System.IO.File.Exists(pFile))
            {

                // For a missing file, a minimal document holding only the root element and an XML
                // declaration is built and passed to Write before the load below reads pFile.
                this.Document.LoadXml("<" + TAG_TRANSFER
                    + "></" + TAG_TRANSFER + ">");

                this.Document.InsertBefore(this.Document.CreateXmlDeclaration("1.0", null, "yes"), this.Document.DocumentElement);

                this.Write();
            }

            try
            {
                // Loading replaces the in-memory document with the content of pFile; an
                // XmlException from broken content becomes a TransferDestroyedException with the
                // same message.
                this.Document.Load(pFile);
            }
            catch (XmlException vEx)
            {
                throw new TransferDestroyedException(vEx.Message);
            }

            return true;
        }
        #region BACKUPDETAIL_OPERATION

        public bool IsKeyDetailExisted(string pKey)
        {
            string pPath = GetDetailPath(pKey);
            return GetNode(pPath) != null;
        }

        public string GetBackUpDetailFileName(string pKey)
        {
            string pPath = GetDetailPath(pKey);
            XmlNode pNode = GetNode(pPath);
            if (pNode != null)
                return pNode.Attributes[ATTRIBUTE_FILENAME].Value.Trim();
            else
                return string.Empty;
        }

        public string GetBackUpDetailSheetName(string pKey)
        {
            string pPath = GetDetailPath(pKey);
            XmlNode pNode = GetNode(pPath);
            if (pNode != null)
                return pNode.Attributes[ATTRIBUTE_SHEETNAME].Value.Trim();
            else
                return string.Empty;
        }

        public void AddBackUpDetail(string pKey, string pFileName, string pSheetName, List<int> errorLines, string templateCode)
        {
            string pPath = GetBackUpPath();
            // The BackUp element is created on demand, so the first detail added to a fresh
            // document also creates its parent.
            XmlNode pBackUpNode = this.Document.DocumentElement.SelectSingleNode(pPath);

            if (pBackUpNode == null)
            {
                this.AddBackUp();
                pBackUpNode = this.Document.DocumentElement.SelectSingleNode(pPath);
            }

            // Error lines are joined with '|' and the trailing separator is cut off, so [3, 7] is
            // stored as "3|7" and an empty list as an empty string.
            var sbErrorLines = new StringBuilder();
            foreach (var errorLine in errorLines)
            {
                sbErrorLines.Append(errorLine);
                sbErrorLines.Append("|");
            }

            pPath = GetDetailPath(pKey);
            XmlNode pDetailNode = GetNode(pPath);
            // A new key gets a Detail with all five attributes, while an existing key is updated
            // in place, so each key appears at most once.
            if (pDetailNode == null)
            {
                XmlElement pDetailNodeNew = CreateElement(TAG_DETAIL);
                pDetailNodeNew.SetAttribute(ATTRIBUTE_FILEKEY, pKey);
                pDetailNodeNew.SetAttribute(ATTRIBUTE_FILENAME, pFileName);
                pDetailNodeNew.SetAttribute(ATTRIBUTE_SHEETNAME, pSheetName);
                pDetailNodeNew.SetAttribute(ATTRIBUTE_ERRORLINES, sbErrorLines.Length > 0 ? sbErrorLines.ToString(0, sbErrorLines.Length - 1) : string.Empty);
                pDetailNodeNew.SetAttribute(ATTRIBUTE_TEMPLATE, templateCode);
                pBackUpNode.AppendChild(pDetailNodeNew);
            }
            else
            {
                pDetailNode.Attributes[ATTRIBUTE_FILENAME].Value = pFileName;
                pDetailNode.Attributes[ATTRIBUTE_SHEETNAME].Value = pSheetName;
                // Template is written only when ErrorLines was absent; an entry that already has
                // ErrorLines keeps the Template it holds.
                if (pDetailNode.Attributes[ATTRIBUTE_ERRORLINES] != null)
                {
                    pDetailNode.Attributes[ATTRIBUTE_ERRORLINES].Value = sbErrorLines.Length > 0 ? sbErrorLines.ToString(0, sbErrorLines.Length - 1) : string.Empty;
                }
                else
                {
                    XmlAttribute newErrorLinesAttr = this.Document.CreateAttribute(ATTRIBUTE_ERRORLINES);
                    newErrorLinesAttr.Value = sbErrorLines.Length > 0 ? sbErrorLines.ToString(0, sbErrorLines.Length - 1) : string.Empty;
                    pDetailNode.Attributes.Append(newErrorLinesAttr);


                    XmlAttribute newTemplateAttr = this.Document.CreateAttribute(ATTRIBUTE_TEMPLATE);
                    newTemplateAttr.Value = templateCode;
                    pDetailNode.Attributes.Append(newTemplateAttr);
                }
            }
            this.Write();
        }

        public void DeleteBackUpDetail(string pKey)
        {
            string pPath = GetDetailPath(pKey);
            XmlNode pDetailNode = GetNode(pPath);
            // An unknown key is ignored and Write is not called.
            if (pDetailNode != null)
            {
                XmlNode pBackUpNode = pDetailNode.ParentNode;
                pBackUpNode.RemoveChild(pDetailNode);
                this.Write();
            }

        }

        public void CheckDetails()
        {
            string pPath = GetBackUpPath();
            XmlNode pBackUpNode = GetNode(pPath);
            System.Collections.ArrayList vAlDel = new System.Collections.ArrayList();
            if (pBackUpNode != null)
            {
                string pFileName;
                string pKey;
                // Each Detail's file is looked up at BACKUP_FULLPATH followed directly by key and
                // file name; key K1 with name a.xls gives BACKUP_FULLPATH + "K1a.xls". Missing
                // files are only collected here, because removing nodes inside this loop would
                // change ChildNodes while it is being enumerated.
                foreach (XmlNode pDetail in pBackUpNode.ChildNodes)
                {
                    pFileName = GetNodeAttribute(pDetail, ATTRIBUTE_FILENAME);
                    pKey = GetNodeAttribute(pDetail, ATTRIBUTE_FILEKEY);
                    if (FileController.IsFileExisted(AppConstant.BACKUP_FULLPATH + pKey + pFileName))
                    {
                        continue;
                    }
                    else
                    {
                        vAlDel.Add(pKey);
                    }
                }
                // Each removal goes through DeleteBackUpDetail, which calls Write once per entry;
                // Write is called again at the end even when nothing was removed.
                foreach (string pDelKey in vAlDel)
                {
                    this.DeleteBackUpDetail(pDelKey);
                }
                vAlDel.Clear();
            }
            this.Write();
        }

        public List<int> GetBackUpErrorLines(string pKey)
        {
            string pPath = GetDetailPath(pKey);
            XmlNode pNode = GetNode(pPath);
            if (pNode != null && pNode.Attributes[ATTRIBUTE_ERRORLINES] != null)
            {
                List<int> lines = new List<int>();
                string errorLinesStr = pNode.Attributes[ATTRIBUTE_ERRORLINES].Value.Trim();
                // Empty pieces, repeats and pieces that are not positive integers (TryParse leaves
                // 0) are dropped, and first-seen order is kept, so "3|7|3|x|0" gives [3, 7]. A
                // missing entry or attribute gives null, and an empty attribute an empty list.
                var arrStrLine = errorLinesStr.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var strLine in arrStrLine)
                {
                    int line;
                    int.TryParse(strLine, out line);
                    if (line > 0 && !lines.Contains(line))
                    {
                        lines.Add(line);
                    }
                }

                return lines;
            }
            return null;
        }

        public string GetTemplateCode(string pKey)
        {
            string pPath = GetDetailPath(pKey);
            XmlNode pNode = GetNode(pPath);
            // An unknown key or an entry without a Template attribute reports "0".
            if (pNode != null && pNode.Attributes[ATTRIBUTE_TEMPLATE] != null)
            {
                return pNode.Attributes[ATTRIBUTE_TEMPLATE].Value.Trim();
            }
            return "0";
        }

        #endregion

        #region PRIVATE_PROCEDURE

        protected void AddBackUp()
        {
            if (!IsBackUpExist())
            {
                XmlElement pBackUp = CreateElement(TAG_BACKUP);
                pBackUp.SetAttribute(ATTRIBUTE_VERSION, "1.0");
                AppendElement(pBackUp);
                this.Write();
            }
        }

        protected bool IsBackUpExist()
        {
            // GetElementsByTagName searches the whole document, so a BackUp element at any depth
            // stops AddBackUp from creating another.
            XmlNodeList vList = this.Document.GetElementsByTagName(TAG_BACKUP);
            if (vList != null && vList.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        protected string GetBackUpPath()
        {
            return TAG_BACKUP;
        }

        protected string GetDetailPath(string key)
        {
            string xpath = GetBackUpPath();
            // Builds a path relative to the root, so key A1 gives BackUp/Detail[@Key='A1']; the
            // key is placed between single quotes as it stands.
            xpath += "/" + TAG_DETAIL + "[@" + ATTRIBUTE_FILEKEY + "='" + key + "']";

            return xpath;
        }
        #endregion

        #region PRIVATE_DATA    
        /// <summary>
        /// These names define the stored XML layout; changing one stops existing files from
        /// matching the lookups above.
        /// </summary>
        private static readonly string TAG_TRANSFER = "TransferFile";
        private static readonly string TAG_BACKUP = "BackUp";
        private static readonly string TAG_DETAIL = "Detail";
        private static readonly string ATTRIBUTE_VERSION = "Version";
        private static readonly string ATTRIBUTE_FILEKEY = "Key";
        private static readonly string ATTRIBUTE_FILENAME = "Name";
        private static readonly string ATTRIBUTE_SHEETNAME = "SheetName";
        private static readonly string ATTRIBUTE_ERRORLINES = "ErrorLines";
        private static readonly string ATTRIBUTE_TEMPLATE = "Template";
        #endregion
    }
}
