/*
 * Reads a text file into memory and hands it to the RecordInput base one line at a time, with
 * FixedTxtInput slicing fields out of the current line by byte position. OpenFile must run first:
 * it loads every line up to the first blank one. GotoLine then selects a line by its 1-based
 * number. In FixedTxtInput, CheckLine caches that line's encoded bytes, and GetValue and
 * GetNameValue read from that cache, so CheckLine must succeed before either is called.
 */
using System;
using System.Text;
using ZenveRex;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using BatchClient.Constant;

namespace BatchClient.ImporteRecord
{
    /// <summary>
    /// 文本文件基类
    /// </summary>
    abstract class TxtInput:RecordInput
    {
        private System.Collections.ArrayList dataLines = new System.Collections.ArrayList();
        private string currentLine;
        private StreamReader streamReader;
        protected string CurrentLine{get{return currentLine;}}
        public TxtInput(UnitInfo units):base(units){FileFilter = "txt";}
        public override void OpenFile(string src)
        {
            StreamReader mysr = new StreamReader(src, AppConstant.AppEncoding);
            streamReader = mysr;
            string t;
            while((t=mysr.ReadLine())!=null)
            {
                // Loading stops at the first empty or whitespace-only line, so lines after it are
                // never loaded or counted.
                if (t.Trim().Length == 0)
                    break;
                this.dataLines.Add(t);
            }
            mysr.Close();
            this.CurrentRow = 1;
        }
        public override void CloseFile()
        {
            this.dataLines.Clear();
        }
        public override void GotoLine(int line)
        {
            // Line numbers start at 1. A number past the end sets the current line to null, which
            // CheckLine then rejects, and CurrentRow advances on every call either way.
            if(line <= this.dataLines.Count)
            {
                this.currentLine = this.dataLines[line-1] as string;
            }
            else
            {
                currentLine =null;
            }
            this.CurrentRow++;
        }

        public override bool CheckLine()
        {
            if ( string.IsNullOrEmpty(currentLine) || currentLine.Trim().Length == 0)
                return false;
            return true;
        }
        public override int GetDataLineCount()
        {
            return this.dataLines.Count;
        }

    }
    /// <summary>
    /// 定长文本文件
    /// </summary>
    class FixedTxtInput : TxtInput
    {
        private byte[] currentByte;
        public FixedTxtInput(UnitInfo uinfo) : base(uinfo) { }
        public override bool CheckLine()
        {
            if (!base.CheckLine())
                return false;
            currentByte = AppConstant.AppEncoding.GetBytes(CurrentLine);
            return true;
        }
        public override string GetValue(int row, int col, int len)
        {
            string res = string.Empty;
            if (col <= 0)
                return res;
            // Clamps len to what the line holds. With 10 bytes, col 8 and len 5, the end would be
            // 12, so len becomes 10 − 8 + 1 = 3 and bytes 8 to 10 are read.
            if (currentByte.Length < col + len - 1)
                len = currentByte.Length - col + 1;
            if (len <= 0)
                return res;
                byte[] buff = new byte[len];
                for (int i = 0; i < len; i++)
                {
                    buff[i] = currentByte[col + i - 1];
                }
                res = AppConstant.AppEncoding.GetString(buff).Trim(); 
                // Unlike GetNameValue, the trimmed text also passes through ByteTool.toPartChars
                // before tabs become spaces.
                return ByteTool.toPartChars(res).Replace('\t',' ');
            
        }
        public override string GetNameValue(int row, int col, int len)
        {
            string res = string.Empty;
            if (col <= 0)
                return res;
            if (currentByte.Length < col + len - 1)
                len = currentByte.Length - col + 1;
            if (len <= 0)
                return res;
            byte[] buff = new byte[len];
            for (int i = 0; i < len; i++)
            {
                buff[i] = currentByte[col + i - 1];
            }
            res = AppConstant.AppEncoding.GetString(buff);
            return res.Trim().Replace('\t',' ');
        }
    }
}
