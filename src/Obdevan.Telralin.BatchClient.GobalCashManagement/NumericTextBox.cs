/*
 * Text boxes that filter typed characters in KeyPress. NumericTextBox lets through only numeric
 * characters, Backspace, and any key pressed while Ctrl is held. DecimalTextBox overrides the same
 * handler to allow '.' as well. Both wire their handlers in the NumericTextBox constructor.
 */
using System;
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement
{
    public class NumericTextBox : InputTextBox
    {
        public NumericTextBox()
            : base()
        {
            this.KeyPress += new KeyPressEventHandler(txbSleep_KeyPress);
            this.Leave += new EventHandler(NumericTextBox_Leave);
        }

        protected virtual void NumericTextBox_Leave(object sender, EventArgs e)
        {
            string txt = (sender as NumericTextBox).Text;
        }

        protected virtual void txbSleep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber accepts any Unicode numeric character, not only the digits 0 to 9.
            bool nonNumberEntered = !(char.IsNumber(e.KeyChar)
                || (e.KeyChar == (char)Keys.Back)
                || IsCtrlDown());

            if (nonNumberEntered)
            {
                // Setting Handled drops the character, so it never reaches the text.
                e.Handled = true;
            }
        }

        protected bool IsCtrlDown()
        {
            // ModifierKeys is read at the moment the key arrives, so every character typed with
            // Ctrl held passes the filter.
            return ((Control.ModifierKeys & Keys.Control) == Keys.Control);
        }
    }

    public class DecimalTextBox : NumericTextBox
    {
        public DecimalTextBox()
            : base()
        { }

        protected override void NumericTextBox_Leave(object sender, EventArgs e)
        {
            string txt = (sender as DecimalTextBox).Text;
        }

        protected override void txbSleep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '.' is accepted at any position and any number of times. Only the character itself
            // is checked, never the resulting text.
            bool nonNumberEntered = !(char.IsNumber(e.KeyChar)
                || (e.KeyChar == (char)Keys.Back)
                || (e.KeyChar == '.')
                || IsCtrlDown());

            if (nonNumberEntered)
            {
                e.Handled = true;
            }
        }
    }
}
