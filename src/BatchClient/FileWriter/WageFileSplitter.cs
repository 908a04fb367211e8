/*
 * Splits a file whose first two lines hold two record counts into up to two .plain files, one for
 * each section, and lists the produced paths in OutFiles. Execute calls ReadFirst2Row to parse the
 * counts into the shared fields. It then reopens the file past those two lines, reads each section
 * in turn with FillList and writes each one with WritePlain. If the counts cannot be parsed or a
 * section read fails, the input file itself becomes the only output. Initialize resets both
 * counts.
 */
using BatchClient.Constant;
using Obdevan.Telralin.BatchClient.Common.Presser;
using System.Collections.Generic;
using System.IO;

namespace BatchClient.FileWriter
{
    internal class WageFileSplitter:PressOpHandle
    {
        private int obdevanCount;
        private int otherCount;

        public override string OpId
        {
            get
            {
                return "WageFileSplitter";
            }
        }

        public override bool Execute(string file)
        {
            OutFiles.Clear();

            // A header that does not parse means the file has no counted layout, so it passes
            // through unchanged and the step still succeeds.
            if (!ReadFirst2Row(file))
            {
                OutFiles.Add(file);
                return true;
            }

            using (var reader = new StreamReader(file, AppConstant.AppEncoding))
            {
                List<string> obdevanList = null;
                List<string> otherList = null;

                if (obdevanCount > 0)
                {
                    obdevanList = new List<string>(obdevanCount);
                }
                if (otherCount > 0)
                {
                    otherList = new List<string>(otherCount);
                }

                reader.ReadLine();
                reader.ReadLine();

                if (obdevanList != null)
                {
                    // Each section takes count + 1 lines, and the second section starts right
                    // after the first: with counts 3 and 2, the next four lines fill the first
                    // list and the three after them fill the second. A count of zero or less skips
                    // its section and reads nothing.
                    if (!FillList(reader, obdevanCount + 1, obdevanList))
                    {
                        reader.Close();
                        OutFiles.Add(file);
                        return true;
                    }
                }

                if (otherList != null)
                {
                    if (!FillList(reader,  otherCount + 1, otherList))
                    {
                        reader.Close();
                        OutFiles.Add(file);
                        return true;
                    }
                }

                // The second section's file gets the _OBank suffix that ReturnConsole.WriteBack
                // looks for.
                if (obdevanCount > 0)
                {
                    WritePlain(file, 0, obdevanList);
                }

                if (otherCount > 0)
                {
                    WritePlain(file, 1, otherList);
                }
            }

            return true;
        }

        public override bool Initialize()
        {
            obdevanCount = 0;
            otherCount = 0;

            return true;
        }

        private bool ReadFirst2Row(string file)
        {
            using (var reader = new StreamReader(file, AppConstant.AppEncoding))
            {
                try
                {
                    string value = reader.ReadLine();
                    // A missing line (null) or non-numeric text makes int.Parse throw, and the
                    // catch returns false.
                    obdevanCount = int.Parse(value);
                    value = reader.ReadLine();
                    otherCount = int.Parse(value);
                }
                catch
                {
                    reader.Close();
                    return false;
                }
            }
            
            return true;
        } 

        private bool FillList(StreamReader reader, int count, List<string> list)
        {
            try
            {    
                var i=0;
                // Post-increment makes the loop run exactly count times.
                while (i++ < count)
                {
                    list.Add(reader.ReadLine());
                }
                
                return true;
            }
            catch
            {
                list.Clear();
                return false;
            }
        }

        private void WritePlain(string file, int flag, List<string> list)
        {
           if (list == null) return;
           
           var directory = Path.GetDirectoryName(file);
           var fileName = Path.GetFileNameWithoutExtension(file);
            
           if (flag > 0)
               fileName += "_OBank";
           
           var plainFile = Path.Combine(directory, fileName + ".plain");
           
           using (var writer = new StreamWriter(plainFile, false, AppConstant.AppEncoding))
           {
               foreach (var s in list)
               {
                   writer.WriteLine(s);
               }
           }
           
           OutFiles.Add(plainFile);
        }
    }
}
