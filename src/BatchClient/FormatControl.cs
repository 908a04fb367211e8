/*
 * Base user control that keeps a file format and moves start-position and length values, keyed by
 * an id, between pairs of text boxes and a data format. Derived controls can fill a box pair from
 * the format, validate the pair, and then write the trimmed text back.
 */
using System;
using System.Windows.Forms;

namespace BatchClient
{
    /// <summary>
    /// 格式化数据的控件基类
    /// 提供了格式化数据的一些基本函数
    /// </summary>
    public class FormatControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 文件格式
        /// </summary>
        private ZenveRex.FileFormat fileFormat;
        /// <summary>
        /// 文件格式，对应fileFormat对象
        /// </summary>
        protected ZenveRex.FileFormat FileFormat
        {
            get { return fileFormat; }
            set { fileFormat = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormatControl()
            :base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected FormatControl(ZenveRex.FileFormat format)
           : this()
        {
            this.fileFormat = format;
        }

        /// <summary>
        /// 向界面控件设置文件格式数据
        /// </summary>
        protected void SetStartPosAndLength(TextBox locBox, TextBox lenBox, ZenveRex.FileFormat format, string id)
        {
            ZenveRex.DataFormat dataFormat = format.DataFormat;

            locBox.Text = dataFormat.GetStartPosString(id);

            // Only fixed-width text files use a length, so for any other file type the length box
            // is disabled and cleared and shows no stale value.
            if (format.FileType == ZenveRex.FileFormatType.FixedTXT)
            {
                lenBox.Enabled = true;
                lenBox.Text = dataFormat.GetLengthString(id);
            }
            else
            {
                lenBox.Enabled = false;
                lenBox.Text = "";
            }
        }

        /// <summary>
        /// 检查文本框的输入是否有效
        /// </summary>
        /// <param name="notNull">是否为空表示无效</param>
        /// <param name="needLength">是否需要长度</param>
        /// <param name="description">提示文字</param>
        /// <param name="txtLoc">开始位置文本框</param>
        /// <param name="txtLen">长度文本框</param>
        protected bool CheckTextBoxValid(bool notNull, bool needLength, string description,
            TextBox txtLoc, TextBox txtLen)
        {
            // When a length is also checked, this suffix keeps the start-position message apart
            // from the length message; otherwise the description is used alone.
            string lenOrLoc = needLength ? "起始位置" : "";

            // Optional fields are checked only once a box has text, so with notNull false and both
            // boxes empty the method returns true without calling the judger.
            if (notNull 
                || !string.IsNullOrEmpty(txtLoc.Text.Trim()) 
                || (needLength && !string.IsNullOrEmpty(txtLen.Text.Trim())))
            {
                if (!Judger.CheckDataFmtText(txtLoc.Text.Trim(), description + lenOrLoc))
                {
                    // Focus moves to the first box that fails; the length box is checked only
                    // after the start position passes.
                    txtLoc.Focus();
                    return false;
                }
                if (needLength && !Judger.CheckDataFmtText(txtLen.Text.Trim(), description + "长度"))
                {
                    txtLen.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 把TextBox的值设置到对应的对象
        /// </summary>
        protected void SaveToFormat(ZenveRex.DataFormat dataFormat, string id, TextBox txtLoc, TextBox txtLen)
        {
            dataFormat.SetStartPos(id, txtLoc.Text.Trim());
            // For non-fixed formats the length box was cleared and disabled by
            // SetStartPosAndLength, so an empty string is written as the length.
            dataFormat.SetLength(id, txtLen.Text.Trim());
        }
    }
}
