/*
 * Supplies a text-box column whose template getter returns a new numeric-only cell on every read,
 * so its cells filter key presses.
 */
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.Common
{
    public class DataGridViewNumericColumn : DataGridViewTextBoxColumn
    {
         public override DataGridViewCell CellTemplate
        {
            get
            {
                return new DataGridViewNumbericCell();
            }
            set
            {
                base.CellTemplate = value;
            }
         }
    }
}
