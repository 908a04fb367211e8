/*
 * Writes records to a file as text lines. Begin opens the file, each Write formats one record
 * through the inherited RecordEvaluator and writes it as a line, and Close flushes and releases
 * the file. Write returns false until Begin has run, and again after Close.
 */
using System.Text;
using System.IO;

using Obdevan.Gab.Common.RecordUtilities.Entities;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 写入文件
    /// </summary>
    public class FileRecordWriter:RecordWriterBase
    {
        StreamWriter writer;
        string fileName;

        /// <summary>
        /// 输出文件
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        /// <summary>
        /// 写入一条记录
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public override bool Write(object record)
        {
            // The structure check comes before the null check, so a missing structure throws even
            // for a null record.
            if (RecordStucture == null)
            {
                throw new RecordExpcetion("RecordStucture is not set");
            }

            if (record == null)
                return false;

            if (writer == null)
            {
                return false;
            }

            // The evaluator is told each record's runtime type just before formatting it, rather
            // than once per file.
            this.RecordEvaluator.TypeOfRecord = record.GetType();
            string s = this.RecordEvaluator.GetRecordValue(record,GolbalVar);

            writer.WriteLine(s);

            return true;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public override void Close()
        {
            if (writer != null)
            {
                writer.Flush();
                writer.Close();

                // Nulling the writer makes repeated Close calls do nothing and makes later Write
                // calls return false.
                writer = null;
            }

        }

        /// <summary>
        /// 开始
        /// </summary>
        public override bool Begin()
        {
            if (writer != null)
            {
                writer.Close();
            }

            if (string.IsNullOrEmpty(fileName))
            {
                throw new RecordExpcetion("FileName is not set");
            }

            // Passing false overwrites any existing file rather than appending; the encoding is
            // whatever was set on the evaluator through Encoding.
            writer = new StreamWriter(fileName,false,RecordEvaluator.Encoding);


            return true;
        }
    }
}
