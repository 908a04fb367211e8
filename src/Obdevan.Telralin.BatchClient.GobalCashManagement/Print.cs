/*
 * Prints the rows of a DataGridView as a bordered table, first in a maximized print preview and
 * then on the printer if the preview returns OK. All layout state lives in static fields shared by
 * every Print instance. PrintErrorTable attaches the BeginPrint and PrintPage handlers to the
 * shared PrintDocument. BeginPrint resets the counters and sums the column widths. PrintPage draws
 * rows until the page is full and keeps RowPos so the next page resumes at the next row. Column
 * positions are measured on page 1 and reused on later pages, and each page gets a centered
 * page-number footer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement
{
    class Print
    {
        /// <summary>
        /// Shared by all instances, which is why the handlers are attached before and detached
        /// after each job, so they do not pile up.
        /// </summary>
        private static PrintDocument printDoc = new PrintDocument();
        private static DataGridView printData;
        private static StringFormat stringFormat;
        /// <summary>
        /// Height of one text line: the measured header height plus 11. Each data row is drawn as a
        /// whole multiple of it.
        /// </summary>
        private static Int32 nHeight = 0;
        /// <summary>
        /// Counts only the rows drawn on page 1. At the end of the job it decides whether the last
        /// footer is drawn.
        /// </summary>
        private static Int32 RowsPerPage = 0;
        private static Int32 TotalWidth = 0;
        private static Boolean NewPage;
        private static Int32 PageNo;
        /// <summary>
        /// Index of the next grid row to draw. It carries over between PrintPage calls so each page
        /// continues where the previous one stopped.
        /// </summary>
        private static Int32 RowPos = 0;
        /// <summary>
        /// Left edge and width of each column after scaling. Both are filled on page 1 and cleared
        /// in BeginPrint.
        /// </summary>
        private static System.Collections.ArrayList ColumnLefts = new System.Collections.ArrayList();
        private static System.Collections.ArrayList ColumnWidths = new System.Collections.ArrayList();
        private PrintPreviewDialog printPreViewDlg;

        public DataGridView PrintData
        {
            get
            {
                return printData;
            }
            set
            {
                // Writes the static field, so setting it on one instance changes the grid for
                // every Print instance.
                printData = value;
            }
        }

        /// <summary>
        /// 无参构造函数，不需要接受外部数据时使用
        /// </summary>
        public Print()
        {
            // The shared grid is cleared, so PrintErrorTable does nothing until PrintData is set.
            printData = null;
        }

        /// <summary>
        /// 有参构造函数
        /// </summary>
        /// <param name="dgv">传入的datagridview数据源</param>
        public Print(DataGridView dgv)
        {
            printData = dgv;
        }

        /// <summary>
        /// 错误表格预览打印
        /// </summary>
        public void PrintErrorTable()
        {
            // An empty or missing grid produces no preview at all.
            if (printData == null || printData.Rows.Count == 0)
            {
                return;
            }

            try
            {
                printPreViewDlg = new PrintPreviewDialog();
                // The preview renders its pages by running this document's print events.
                // BeginPrint and PrintPage therefore run once for the preview and again for
                // Print().
                printPreViewDlg.Document = printDoc;
                printPreViewDlg.WindowState = FormWindowState.Maximized;
                printPreViewDlg.PrintPreviewControl.Zoom = 1;
                printDoc.BeginPrint += new PrintEventHandler(printDoc_BeginPrint);
                printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
                if (printPreViewDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    //取消打印时的操作
                    printDoc.BeginPrint -= new PrintEventHandler(printDoc_BeginPrint);
                    printDoc.PrintPage -= new PrintPageEventHandler(printDoc_PrintPage);
                    return;
                }
                // Printing reruns the same handlers. BeginPrint resets the state, so the printed
                // pages match the preview.
                printDoc.Print();
                printDoc.BeginPrint -= new PrintEventHandler(printDoc_BeginPrint);
                printDoc.PrintPage -= new PrintPageEventHandler(printDoc_PrintPage);
            }
            catch (Exception ex)
            {
                ConstantInfo.ShowErrorInfo(ex.Message);
            }
        }

        /// <summary>
        /// 打印之前调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Trimming = StringTrimming.EllipsisCharacter;

            // Resets pagination so each run, preview or print, starts at row 0 on page 1.
            nHeight = 0;
            RowsPerPage = 0;
            TotalWidth = 0;
            ColumnLefts.Clear();
            ColumnWidths.Clear();
            //计算总宽度
            for (int i = 0; i < printData.Columns.Count; i++)
            {
                TotalWidth += printData.Columns[i].Width;
            }
            PageNo = 1;
            NewPage = true;
            RowPos = 0;
        }

        /// <summary>
        /// 打印逐行调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font printFont = printData.Font;
            Int32 width, height, left;
            Int32 top = e.MarginBounds.Top;
            left = e.MarginBounds.Left;
            height = nHeight;
            if (PageNo == 1)
            {
                for (int i = 0; i < printData.Columns.Count; i++)
                {
                    // The expression reduces to column width × margin width ÷ total width, so the
                    // columns together fill the printable width. Example: columns of 100 and 300
                    // on an 800 margin become 200 and 600.
                    width = (Int32)Math.Floor((Double)((Double)printData.Columns[i].Width / (Double)TotalWidth * (Double)TotalWidth * ((Double)e.MarginBounds.Width / (Double)TotalWidth)));
                    // Overwritten on each column, so nHeight ends up as the last column's header
                    // height, measured at its scaled width, plus 11.
                    nHeight = (Int32)(e.Graphics.MeasureString(printData.Columns[i].HeaderText, printFont, width).Height) + 11;

                    ColumnLefts.Add(left);
                    ColumnWidths.Add(width);
                    left += width;
                }
            }

            while (RowPos <= printData.Rows.Count - 1)
            {
                // If not even one more line fits, the page ends with a footer and HasMorePages
                // asks for another PrintPage call.
                if (top + nHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                {
                    DrawFooter(e, RowsPerPage);
                    NewPage = true;
                    PageNo++;
                    e.HasMorePages = true;
                    return;
                }
                else
                {
                    if (NewPage)
                    {
                        // 绘制页眉标题
                        String Header = System.DateTime.Now.ToString("yyyy-MM-dd");
                        e.Graphics.DrawString(Header, printFont, Brushes.Black, (float)e.MarginBounds.Left,
                            e.MarginBounds.Top - e.Graphics.MeasureString(Header, printFont, e.MarginBounds.Width).Height - 13);

                        // 绘制列头
                        top = e.MarginBounds.Top;
                        for (int i = 0; i < printData.Columns.Count; i++)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.LightGray),
                                new Rectangle((Int32)ColumnLefts[i], top, (Int32)ColumnWidths[i], nHeight));
                            e.Graphics.DrawRectangle(Pens.Black,
                                new Rectangle((Int32)ColumnLefts[i], top, (Int32)ColumnWidths[i], nHeight));
                            e.Graphics.DrawString(printData.Columns[i].HeaderText, printFont, Brushes.Black,
                                new RectangleF((Int32)ColumnLefts[i] + 5, top, (Int32)ColumnWidths[i], nHeight), stringFormat);
                        }
                        NewPage = false;
                        height = nHeight;
                    }
                }

                //设置打印行起始y坐标
                top += height;

                //计算当前行需要的最大自定义行数
                Int32 beforeRows = 1;

                for (int i = 0; i < printData.Columns.Count; i++)
                {
                    // For each cell, the number of lines is its measured text width divided by the
                    // column width, rounded up, with a minimum of 1. The row takes the largest
                    // value. Example: text 250 wide in a column 100 wide gives 2 remainder 50, so
                    // 3 lines.
                    string tempStr = printData.Rows[RowPos].Cells[i].Value.ToString().Trim();
                    Int32 widthOfstr = (Int32)e.Graphics.MeasureString(tempStr, printFont).Width;
                    Int32 perRow = widthOfstr / (Int32)ColumnWidths[i];

                    if (widthOfstr % (Int32)ColumnWidths[i] != 0)
                    {
                        perRow++;
                    }

                    if (perRow == 0)
                    {
                        perRow++;
                    }

                    if (perRow > beforeRows)
                    {
                        //在此判断不同列每行数的最大值
                        beforeRows = perRow;
                    }
                }

                //计算出此行起始y坐标
                height = beforeRows * nHeight;

                // A row that does not fit moves whole to the next page. A row taller than a full
                // page is drawn as the first row of a page, cut off at the bottom margin.
                if (top + height >= e.MarginBounds.Height + e.MarginBounds.Top && top > e.MarginBounds.Top + nHeight)
                {
                    DrawFooter(e, RowsPerPage);
                    NewPage = true;
                    PageNo++;
                    e.HasMorePages = true;
                    return;
                }

                // Only a row that starts at the top of a page can reach here too tall. Its height
                // is cut back to the bottom margin.
                if (top + height > e.MarginBounds.Height + e.MarginBounds.Top)
                {
                    height = e.MarginBounds.Height + e.MarginBounds.Top - top;
                }

                //绘制所有列
                for (int i = 0; i < printData.Columns.Count; i++)
                {
                    // Cell text is indented 10 units; header text is indented 5.
                    string tempStr = printData.Rows[RowPos].Cells[i].Value.ToString().Trim();
                    e.Graphics.DrawString(tempStr, printFont, Brushes.Black,
                        new RectangleF((Int32)ColumnLefts[i] + 10, top, (Int32)ColumnWidths[i], height), stringFormat);
                    e.Graphics.DrawRectangle(Pens.Black,
                        new Rectangle((Int32)ColumnLefts[i], top, (Int32)ColumnWidths[i], height));
                }
                RowPos++;
                if (PageNo == 1)
                {
                    RowsPerPage++;
                }
            }

            // No rows drawn on page 1 means nothing was printed, so no footer is drawn and
            // HasMorePages keeps its default.
            if (RowsPerPage == 0)
            {
                return;
            }
            // Last page: footer, then HasMorePages false ends the job.
            DrawFooter(e, RowsPerPage);
            e.HasMorePages = false;
        }

        /// <summary>
        /// 绘制页脚
        /// </summary>
        /// <param name="e">打印页事件参数</param>
        /// <param name="RowsPerPage">每页打印行数</param>
        private static void DrawFooter(PrintPageEventArgs e, Int32 RowsPerPage)
        {
            string PageString;
            PageString = "第  " + PageNo.ToString() + "  页";
            // Centered on the margin width and drawn 31 units below the bottom margin.
            e.Graphics.DrawString(PageString, printData.Font, Brushes.Black, e.MarginBounds.Left
                + (e.MarginBounds.Width - e.Graphics.MeasureString(PageString, printData.Font, e.MarginBounds.Width).Width) / 2,
                e.MarginBounds.Top + e.MarginBounds.Height + 31);
        }

        public void printPreViewDlg_MouseWheel(object sender, MouseEventArgs e)
        {
        }
    }
}
