namespace Obdevan.Gab.Common.Excel.Cells
{
    /// <summary>
    /// What went wrong, carried by <see cref="CellsException.Code"/>.
    /// </summary>
    public enum ExceptionType
    {
        /// <summary>
        /// The file is missing, cannot be read, or is not a workbook.
        /// </summary>
        FileNotOpen,
        InvalidData,
        UnsupportedFeature,
        SheetName
    }
}
