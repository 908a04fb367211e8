/*
 * Text box that, on losing focus, trims its text and replaces it with the result of
 * CharConvert.ToPartChar.
 */
using System;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using System.Resources;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement
{
    public class InputTextBox : TextBox
    {
        public InputTextBox()
        {
            this.Leave += new EventHandler(txtToPartChars);
        }
        private void txtToPartChars(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null)
            {
                tb.Text = CharConvert.ToPartChar(tb.Text.Trim());
            }
        }
    }
}
