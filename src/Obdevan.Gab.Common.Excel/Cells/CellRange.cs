/*
 * Stores a cell block's row and column bounds and lets one range take another's bounds.
 */
namespace Obdevan.Gab.Common.Excel.Cells
{
    internal class CellRange
    {
        
        internal int FirstRow;
        internal int LastRow;
        internal int FirstColumn;
        internal int LastColumn;
        /// <summary>
        /// A null source throws before any field changes.
        /// </summary>
        internal void CopyFrom(CellRange source)
        {
            this.FirstRow = source.FirstRow;
            this.LastRow = source.LastRow;
            this.FirstColumn = source.FirstColumn;
            this.LastColumn = source.LastColumn;
        }
    }
}
