/*
 * Loads a delimited text return file into memory, lets single fields of one row at a time be
 * replaced, and writes the buffer back out. The range subclass needs GotoLine to split the current
 * 1-based row before CheckPos, SetValue or WriteBack, since its field array is only assigned
 * there.
 */
using System;
using System.Collections;
using System.IO;
namespace BatchClient.FileWriter
{
    abstract class TxtReturnWriter : ReturnWriter
    {
        NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        protected ArrayList sourceStrings = new ArrayList();
        protected TxtReturnWriter(ZenveRex.UnitInfo units, System.Windows.Forms.ProgressBar bar)
            : base(units, bar)
        {
        }
      

       

        protected override void OpenFile(string src)
        {
            StreamReader reader = null;
            try
            {
                reader = new StreamReader(src, Constant.AppConstant.AppEncoding);
                string line;
                // Reading stops at end of file or at the first empty or whitespace-only line, so
                // anything after such a line is neither buffered nor written back.
                while ((line = reader.ReadLine()) != null && line.Trim().Length > 0)
                {
                    sourceStrings.Add(line);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                log.Warn(ex);
                Controller.FileController.CloseStream(reader);
                // The original exception is only logged; callers get a ReturnException naming the
                // file, and lines already read stay buffered.
                throw new ReturnException("打开文件" + src + "发生错误！");
            }
        }

        protected override void CloseFile()
        {
            this.sourceStrings.Clear();
        }

        protected override void SaveFile(string file)
        {
            Controller.FileController.DeleteFile(file);
            StreamWriter writer = new StreamWriter(file, false, Constant.AppConstant.AppEncoding);

            foreach (string line in sourceStrings)
            {
                writer.WriteLine(line);
            }

            writer.Flush();
            writer.Close();
        }

    }

    class RangeTxtReturnWriter : TxtReturnWriter
    {
        private string[] splittedStrings;

        public RangeTxtReturnWriter(ZenveRex.UnitInfo units, System.Windows.Forms.ProgressBar bar)
            : base(units, bar)
        {
        }

        /// <summary>
        /// Grows the field array so that column col exists; e.g. a row with 3 fields and col 5
        /// gives 5 slots, the two new ones null, which WriteBack joins as empty fields.
        /// </summary>
        protected override void CheckPos(int row, int col, int len, string identity)
        {
            if (splittedStrings.Length < col)
            {
                Array.Resize(ref splittedStrings, col);
            }
        }

        protected override void SetValue(int row, int col, int len, string val)
        {
            splittedStrings[col - 1] = val;
        }

        protected override void WriteBack()
        {
            string value = string.Empty;
            for (int i = 0; i < splittedStrings.Length; i++)
            {
                if (i == splittedStrings.Length - 1)
                {
                    value += splittedStrings[i];
                }
                else
                {
                    value = value + splittedStrings[i] + FormatsDefine.DivSignal;
                }
            }
            this.sourceStrings[(int)CurrentRow - 1] = value;
        }

        protected override string GetCustomerAmount()
        {
            string amt = "0";
            // The start position configured for field "2" is used as a 1-based column; if it is
            // not positive or lies past the last field, the amount is "0".
            if ((int)FormatInfo.GetStartPos("2") > 0 && splittedStrings.Length >= (int)FormatInfo.GetStartPos("2"))
            {
                amt = splittedStrings[(int)FormatInfo.GetStartPos("2") - 1].Trim();
            }
            return amt;
        }
        protected override void GotoLine()
        {
            char[] ch = FormatsDefine.DivSignal.ToCharArray();
            // Each character of DivSignal acts as a separator here, while WriteBack joins with the
            // whole string.
            splittedStrings = ((string)sourceStrings[(int)CurrentRow - 1]).Split(ch);
        }

    }
}
