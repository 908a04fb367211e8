/*
 * Text box for yyyy-MM-dd dates that can be tied to a DateTimePicker. Keystrokes are filtered to
 * digits, '-' and backspace. On Leave the text is checked for format, for a real calendar date and
 * against a 1900-01-01 lower bound, and a valid value is pushed to the picker.
 * LoadDateValueChangedEvent, called after DtpBindDate is set, makes picker changes flow back into
 * the text.
 */
using System;
using Obdevan.Telralin.BatchClient.Common;
using System.Windows.Forms;
using System.Resources;
using System.Text.RegularExpressions;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl
{
    class DateTextBox : InputTextBox
    {
        private DateTimePicker dtpBindDate;
        public DateTimePicker DtpBindDate
        {
            get { return dtpBindDate; }
            set { dtpBindDate = value; }
        }
       public DateTextBox()
        {
            // The base InputTextBox constructor subscribed its Leave handler first, so that
            // conversion runs before dateText_Leave.
            this.KeyPress += new KeyPressEventHandler(dateText_KeyPress);
            this.Leave += new EventHandler(dateText_Leave);
        }
        
        public void LoadDateValueChangedEvent()
        {
            // A null picker subscribes nothing; each call adds one more handler.
            if (dtpBindDate != null)
            {
                dtpBindDate.ValueChanged += new EventHandler(dtpBindDate_ValueChanged);
            }
        }
        
        protected virtual void dateText_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool flag = true;
            // A key is let through when it is a digit, '-' or backspace, or whenever Ctrl is held,
            // so clipboard shortcuts still reach the box.
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"[0-9-\b]") && ((Control.ModifierKeys & Keys.Control) != Keys.Control))
            {
                flag = false;
            }
            if (!flag)
            {
                e.Handled = true;
            }
        }

        protected virtual void dateText_Leave(object sender, EventArgs e)
        {
            string dateStrValue = (sender as DateTextBox).Text;
            if (dateStrValue.Trim() != "")
            {
                string strMsg = "";

                //判断它是否为yyyy-mm-dd格式的字符串
                if (!Regex.IsMatch(dateStrValue, @"^\d{4}-[0-1][0-9]-[0-3][0-9]$"))
                {
                    strMsg = "日期的格式必须为yyyy-MM-dd，如1998-01-08。";
                }
                else
                {
                    // The regex still allows month 19 or day 39, which the DateTime constructor
                    // rejects by throwing.
                    try
                    {
                        int year = Convert.ToInt32(dateStrValue.Trim().Substring(0, 4));
                        int month = Convert.ToInt32(dateStrValue.Trim().Substring(5, 2));
                        int day = Convert.ToInt32(dateStrValue.Trim().Substring(8, 2));
                        DateTime dtm = new DateTime(year, month, day);
                    }
                    catch
                    {
                        strMsg="输入的日期不合法，请检查。";
                    }
                    //让传入的日期不能小于时间的最小值
                    if (!Checker.CheckDateNoLessThan(dateStrValue.Trim(), "1900-01-01"))
                    {
                        strMsg = "输入的日期必须大于等于“1900-01-01”";
                    }
                }
                if (strMsg != "")
                {
                    // No message is shown while the bound picker has focus; the method still
                    // returns without updating the picker.
                    if (dtpBindDate == null || !dtpBindDate.Focused)
                    {
                        MessageBox.Show(strMsg, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        (sender as DateTextBox).Focus();
                    }
                    return;
                }
                if (dtpBindDate != null)
                {
                    //大于等于9998-12-31时强行将DateTimePicker控件中所绑定的时间设置为“9998-12-31”
                    if (Checker.CheckDateNoLessThan(dateStrValue.Trim(), "9998-12-31"))
                    {
                        dtpBindDate.Text = "9998-12-31";
                        return;
                    }
                    dtpBindDate.Text = dateStrValue.Trim();
                }
            }
        }

        protected virtual void dtpBindDate_ValueChanged(object sender, EventArgs e)
        {
            string time = dtpBindDate.Value.ToString("yyyy-MM-dd");
            //若文本框当前包含的是9998-12-31则不再修改
            if (time == "9998-12-31" && Checker.CheckDateNoLessThan(this.Text.Trim(), "9998-12-31"))
            {
                return;
            }
            this.Text = time;
        }
    }
}
