using System;
using System.Windows.Forms;

namespace BatchClient
{
    /// <summary>
    /// 表格排序比较: compares two cells as numbers (long, decimal) or as text. A value that does
    /// not parse as the number type is compared as text, after the numbers.
    /// </summary>
    class TableCompare
    {
        public static void Compare(DataGridView grid, DataGridViewSortCompareEventArgs e, Type type)
        {
            string s1 = e.CellValue1 == null ? string.Empty : e.CellValue1.ToString().Trim();
            string s2 = e.CellValue2 == null ? string.Empty : e.CellValue2.ToString().Trim();
            decimal d1 = 0, d2 = 0;
            bool n1 = type != typeof(string) && decimal.TryParse(s1, out d1);
            bool n2 = type != typeof(string) && decimal.TryParse(s2, out d2);
            if (n1 && n2)
            {
                e.SortResult = d1.CompareTo(d2);
            }
            else if (n1 || n2)
            {
                e.SortResult = n1 ? -1 : 1;
            }
            else
            {
                e.SortResult = string.Compare(s1, s2, StringComparison.CurrentCulture);
            }
            e.Handled = true;
        }
    }
}
