/*
 * A TextBox that uses its own KeyPress handler to drop every typed character except digits,
 * Backspace (char 8) and space; any key pressed while Ctrl is held also passes through.
 */
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement
{
    public class NumericSpaceTextBox: TextBox
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public NumericSpaceTextBox()
        {
            //事件绑定
            this.KeyPress += new KeyPressEventHandler(txbSleep_KeyPress);
        }

        /// <summary>
        /// 文本框按键输入事件处理
        /// </summary>
        protected void txbSleep_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只输入数字型,退格、空格
            bool ch = char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == ' ' || IsCtrlDown();
            // Setting Handled keeps the character out of the box. char.IsNumber also accepts
            // non-ASCII numerals such as fullwidth digits.
            if (!ch)
            {
                //输入的字符不是数字,且为非Backspace
                e.Handled = true;
            }
        }

        /// <summary>
        /// 判断CTRL是否按下
        /// </summary>
        protected bool IsCtrlDown()
        {
            return (ModifierKeys & Keys.Control) == Keys.Control;
        }

    }
}
