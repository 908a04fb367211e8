/*
 * Reformats the entry when focus leaves the box: text that parses as a decimal is rewritten with
 * two decimal places and group separators, and unparseable text is cleared.
 */
using System;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.GobalCashManagement;

namespace Obdevan.Gab.Common.Forms
{
    public class AmountTextBox : DecimalTextBox
    {
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!string.IsNullOrEmpty(this.Text.Trim()))
            {
                decimal temp;
                if (decimal.TryParse(this.Text.Trim(), out temp))
                {
                    // N2 follows the current culture, so under an English culture 1234.5 becomes
                    // 1,234.50.
                    this.Text = temp.ToString("N2");
                    return;
                }                
                this.Text = string.Empty;
            }
        }
    }
}
