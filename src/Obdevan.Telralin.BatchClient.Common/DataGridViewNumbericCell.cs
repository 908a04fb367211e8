/*
 * Limits typing in a grid text cell to numeric characters, backspace and keys pressed while Ctrl
 * is held, marking every other key press handled before the base handler runs.
 */
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.Common
{
    public class DataGridViewNumbericCell : DataGridViewTextBoxCell
    {
        protected override void OnKeyPress(KeyPressEventArgs e, int rowIndex)
        {
            bool sucess = char.IsNumber(e.KeyChar) || e.KeyChar == 8 || IsCtrlDown();
            if (!sucess)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e, rowIndex);
        }

        private bool IsCtrlDown()
        {
            return (Control.ModifierKeys & (Keys.Control)) == (Keys.Control);
        }
    }
}
