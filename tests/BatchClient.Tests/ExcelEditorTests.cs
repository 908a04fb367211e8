using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Obdevan.Gab.Common.Excel.Cells;
using Xunit;
using GabEditor = Obdevan.Gab.Common.Excel.ExcelEditor;
using CommonEditor = Obdevan.Telralin.BatchClient.Common.ExcelEditor;

namespace BatchClient.Tests
{
    public class ExcelEditorTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "excel-" + Guid.NewGuid().ToString("N"));

        public ExcelEditorTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>Sheet "名单" holds a header row and two data rows; "Other" holds one row.</summary>
        private string MakeBook(string ext)
        {
            IWorkbook book = ext == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet first = book.CreateSheet("名单");
            IRow head = first.CreateRow(0);
            head.CreateCell(0).SetCellValue("姓名");
            head.CreateCell(1).SetCellValue("金额");
            IRow r1 = first.CreateRow(1);
            r1.CreateCell(0).SetCellValue("张三");
            r1.CreateCell(1).SetCellValue(100.5);
            IRow r2 = first.CreateRow(2);
            r2.CreateCell(0).SetCellValue("李四");
            ICell sum = r2.CreateCell(1);
            sum.SetCellFormula("B2*2");
            sum.SetCellValue(201);
            book.CreateSheet("Other").CreateRow(0).CreateCell(0).SetCellValue("x");
            string file = Path.Combine(dir, "book" + ext);
            using (FileStream fs = File.Create(file))
            {
                book.Write(fs);
            }
            return file;
        }

        [Theory]
        [InlineData(".xls")]
        [InlineData(".xlsx")]
        public void WritesCellsAndReadsThemBackAfterSave(string ext)
        {
            string file = MakeBook(ext);
            GabEditor editor = new GabEditor(file);
            editor.WriteData("成功", 2, 3);
            editor.WriteData("失败", 5, 1);
            editor.Save();
            editor.Close();

            GabEditor again = new GabEditor(file);
            Assert.Equal("成功", again.ReadData(2, 3));
            Assert.Equal("失败", again.ReadData(5, 1));
            Assert.Equal("100.5", again.ReadData(2, 2));
            Assert.Equal("201", again.ReadData(3, 2));
            Assert.Equal("", again.ReadData(3, 3));
            Assert.Equal("", again.ReadData(4, 1));
            Assert.Equal(5, again.TotalLines);
            again.Close();
        }

        [Theory]
        [InlineData(".xls")]
        [InlineData(".xlsx")]
        public void SheetNamesAndTotalLinesFollowTheCurrentSheet(string ext)
        {
            GabEditor editor = new GabEditor(MakeBook(ext));
            Assert.Equal(new[] { "名单", "Other" }, editor.GetSheetsName());
            Assert.Equal(3, editor.TotalLines);
            editor.SetCurrentSheetByName("Other");
            Assert.Equal(1, editor.TotalLines);
            Assert.Equal("x", editor.ReadData(1, 1));
            editor.Close();
        }

        [Fact]
        public void FileThatCannotBeOpenedThrowsFileNotOpen()
        {
            string file = Path.Combine(dir, "plain.xls");
            File.WriteAllText(file, "not a workbook");
            CellsException ex = Assert.Throws<CellsException>(() => new GabEditor(file));
            Assert.Equal(ExceptionType.FileNotOpen, ex.Code);
        }

        [Fact]
        public void CommonWrapperReadsALineOfCells()
        {
            CommonEditor editor = new CommonEditor(MakeBook(".xls"));
            object[] line = (object[])editor.ReadLineData(2, 1, 3);
            Assert.Equal(new object[] { "张三", "100.5", "" }, line);
            editor.Close();
        }
    }
}
