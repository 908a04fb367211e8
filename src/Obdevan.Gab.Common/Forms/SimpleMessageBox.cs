using System.Windows.Forms;

namespace Obdevan.Gab.Common.Forms
{
    /// <summary>
    /// Message boxes with fixed captions; Goon asks whether to go on and returns the answer.
    /// </summary>
    public static class SimpleMessageBox
    {
        public static void Info(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Warn(string text)
        {
            MessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Error(string text)
        {
            MessageBox.Show(text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool Goon(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
