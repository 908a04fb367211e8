using System;
using System.Collections;
using System.IO;

using Obdevan.Gab.Common.Forms;
using BatchClient.Constant;
using BatchClient.Controller;

namespace BatchClient.TableData
{
    /// <summary>
    /// 金额录入数据(*.bin). The file holds the agent number on its first line and then one
    /// AmountRecord per line in AmountRecord's fixed-width format, in AppConstant.AppEncoding.
    /// </summary>
    class AmountTable : IEnumerable
    {
        private ArrayList records = new ArrayList();
        private string proxyNumber;

        /// <summary>
        /// 代理业务编号
        /// </summary>
        public string ProxyNumber
        {
            get { return proxyNumber; }
            set { proxyNumber = value; }
        }

        public AmountTable()
        {
            proxyNumber = string.Empty;
        }

        public AmountTable(string agentNo)
        {
            proxyNumber = agentNo;
        }

        public void Add(AmountRecord record)
        {
            records.Add(record);
        }

        public void Clear()
        {
            records.Clear();
        }

        public int GetCount()
        {
            return records.Count;
        }

        public IEnumerator GetEnumerator()
        {
            return records.GetEnumerator();
        }

        /// <summary>
        /// 读数据文件; 原有的记录被替换. 出错时提示并返回false.
        /// </summary>
        public bool ReadFromBinFile(string file)
        {
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(file, AppConstant.AppEncoding);
                string agentNo = sr.ReadLine();
                if (agentNo == null)
                {
                    throw new InvalidDataException("文件为空");
                }
                string line;
                ArrayList read = new ArrayList();
                while ((line = sr.ReadLine()) != null)
                {
                    if (line.Trim().Length == 0)
                    {
                        continue;
                    }
                    AmountRecord record = new AmountRecord();
                    record.ConverFromString(line);
                    read.Add(record);
                }
                proxyNumber = agentNo.Trim();
                records = read;
                return true;
            }
            catch (Exception ex)
            {
                SimpleMessageBox.Warn("读数据文件" + file + "出错：" + ex.Message);
                return false;
            }
            finally
            {
                FileController.CloseStream(sr);
            }
        }

        /// <summary>
        /// 写数据文件, 覆盖原文件
        /// </summary>
        public bool WriteToFile(string file)
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(file, false, AppConstant.AppEncoding);
                sw.WriteLine(proxyNumber);
                foreach (AmountRecord record in records)
                {
                    sw.WriteLine(record.ConverToString());
                }
                sw.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                FileController.CloseStream(sw);
            }
        }
    }
}
