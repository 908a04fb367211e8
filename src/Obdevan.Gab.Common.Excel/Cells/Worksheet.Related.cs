/*
 * Keeps a worksheet's per-pane selections as a list of PaneSelection entries and finds the entry
 * for the active pane. The active pane number comes from the worksheet's pane object when GetPane
 * returns one, otherwise it is 3. Reading the active areas or the active cell searches the list
 * for the first entry whose pane matches, and setting the active cell either replaces that entry
 * or appends a new one.
 */
using Obdevan.Gab.Common.Excel.Cells;
using System.Collections;

namespace Obdevan.Gab.Common.Excel.Cells
{
    /// <summary>
    /// 表示视图选择集合类。
    /// </summary>
    internal class SelectionList : ArrayList
    {
        private Worksheet m_Worksheet;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectionList(Worksheet sheet)
        {
            this.m_Worksheet = sheet;
        }

        internal byte ActivePane
        {
            get
            {
                // With no pane object the getter reports 3.
                int activePane = 3;
                if (m_Worksheet.GetPane() != null)
                {
                    activePane = m_Worksheet.Pane.PaneWithActiveCursor;
                }

                return (byte)activePane;
            }
            set
            {
                // When GetPane returns null the assigned value is dropped, so the getter keeps
                // reporting 3.
                if (m_Worksheet.GetPane() != null)
                {
                    m_Worksheet.Pane.PaneWithActiveCursor = value;
                }
            }
        }

        internal ArrayList ActiveSelections
        {
            get
            {
                byte activePane = this.ActivePane;
                for (int i = 0; i < this.Count; i++)
                {
                    PaneSelection selection = (PaneSelection)this[i];

                    if (selection.Pane == activePane)
                    {
                        // Only the first entry for the active pane is used, so later duplicates
                        // are never read.
                        return selection.Areas;
                    }
                }

                // Null means no entry exists for the active pane, and callers must handle it.
                return null;
            }
        }

        internal string ActiveCell
        {
            get
            {
                int activePane = this.ActivePane;

                if (this.Count != 0)
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        PaneSelection selection = (PaneSelection)this[i];

                        if (selection.Pane == activePane)
                        {
                            return CellsHelper.CellIndexToName(selection.ActiveCellRow, selection.ActiveCellColumn);
                        }
                    }
                }

                // An empty list or no matching entry both fall back to "A1".
                return "A1";
            }
            set
            {
                int row, column;
                CellsHelper.CellNameToIndex(value, out row, out column);

                PaneSelection sel;
                int count = this.Count;
                int pane = this.ActivePane;

                if (count == 0)
                {
                    sel = new PaneSelection(pane);
                    sel.SetActiveCell(row, column);
                    this.Add(sel);
                    return;
                }

                for (int i = 0; i < this.Count; i++)
                {
                    sel = (PaneSelection)this[i];
                    if (sel.Pane == pane)
                    {
                        // The matching entry is replaced by a fresh object rather than updated, so
                        // its earlier areas are not carried over.
                        sel = new PaneSelection(pane);
                        sel.SetActiveCell(row, column);
                        this[i] = sel;
                        return;
                    }
                }

                // No entry matches: a new selection is added for the active pane.
                sel = new PaneSelection(pane);
                sel.SetActiveCell(row, column);
                this.Add(sel);
            }
        }
    }

}
