using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Obdevan.Gab.Common.Utility;
using Stockpile.Common.Generate;
using Stockpile.Common.Import;
using ExcelEditor = Obdevan.Gab.Common.Excel.ExcelEditor;

namespace BatchClient.Tests
{
    /// <summary>
    /// What the Stockpile (012) tests share: a filled copy of a shipped template, a transfer run as
    /// the form runs it, the send file written, the bank's return file, the write-back and its cells.
    /// </summary>
    static class StockpileFiles
    {
        public static readonly Encoding gb = Encoding.GetEncoding("gb18030");

        /// <summary>
        /// Puts each module's rule XML and send-record profile into the program folder.
        /// </summary>
        public static void Install(params string[] modules)
        {
            foreach (string module in modules)
                ProgramFolder.Install("Stockpile/" + module + "Check.xml", "Stockpile/" + module + "Send.xml");
        }

        /// <summary>
        /// A fresh copy of the shipped template in <paramref name="dir"/> with the rows under its header.
        /// </summary>
        public static string Fill(string dir, string template, params string[][] rows)
        {
            string file = Path.Combine(dir, template + ".xls");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", template + ".xls"), file, true);
            return Fill(file, 0, rows);
        }

        /// <summary>
        /// Writes the rows under the header of the given sheet; cells not written keep their value.
        /// </summary>
        public static string Fill(string file, int sheet, params string[][] rows)
        {
            ExcelEditor editor = new ExcelEditor(file);
            editor.SetCurrentSheetByName(editor.GetSheetsName()[sheet]);
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    editor.WriteData(rows[r][c], r + 2, c + 1);
            editor.Save();
            editor.Close();
            return file;
        }

        /// <summary>
        /// Runs a transfer as the form does; the import dialog closes itself, the error list
        /// (ResultForm) is read and closed as a user would. Returns the records, or null with the
        /// reported errors ("line:error") in <paramref name="errors"/>; any other dialog is closed and
        /// reported there too, and an import dialog still open after 30 seconds is closed.
        /// </summary>
        public static DataTable Transfer(Func<DataTable> doTransfer, out string[] errors)
        {
            string[] found = new string[0];
            DataTable result;
            DateTime start = DateTime.Now;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired).ToArray())
                    {
                        var resultForm = form as Obdevan.Telralin.BatchClient.Common.ResultForm;
                        if (resultForm != null)
                            found = resultForm.ResultDetail.Rows.Cast<DataRow>().Select(r => r["Line"] + ":" + r["Error"]).ToArray();
                        else if (form is ImportProgress && DateTime.Now - start < TimeSpan.FromSeconds(30))
                            continue;
                        else
                            found = found.Concat(new[] { form.GetType().Name + ":" + form.Text }).ToArray();
                        form.Close();
                    }
                };
                timer.Start();
                result = doTransfer();
            }
            errors = found;
            return result;
        }

        public static string[] Send<T>(SendFileSystemBase<T> fileSystem, string file) where T : DataTable, new()
        {
            fileSystem.Read();
            fileSystem.Summarize();
            fileSystem.FileName = file;
            fileSystem.Write();
            return File.ReadAllLines(file, gb);
        }

        public static string Field(string line, int start, int width)
        {
            return gb.GetString(gb.GetBytes(line), start, width);
        }

        /// <summary>
        /// A bank return record: <paramref name="start"/> (status and send record) padded to the
        /// return length, with the bank's fields written at their byte offsets.
        /// </summary>
        public static string Record(string start, int length, params object[] fields)
        {
            byte[] bytes = gb.GetBytes(start.PadRight(length));
            Array.Resize(ref bytes, length);
            for (int i = 0; i < fields.Length; i += 2)
                gb.GetBytes((string)fields[i + 1]).CopyTo(bytes, (int)fields[i]);
            return gb.GetString(bytes);
        }

        /// <summary>
        /// The bank's return file, Base64-encoded as the bank sends it.
        /// </summary>
        public static string ReturnFile(string dir, params string[] lines)
        {
            string plain = Path.Combine(dir, "plain.txt");
            File.WriteAllLines(plain, lines, gb);
            string file = Path.Combine(dir, "return.txt");
            Base64.Encrypt(plain, file);
            return file;
        }

        public static string WriteBack(Action<BackgroundWorker, DoWorkEventArgs> doWriteBack)
        {
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            using (BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true })
                doWriteBack(worker, e);
            return (string)e.Result;
        }

        public static string Cell(string file, int row, int col)
        {
            ExcelEditor editor = new ExcelEditor(file);
            string value = editor.ReadData(row, col);
            editor.Close();
            return value;
        }
    }
}
