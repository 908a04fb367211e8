/*
 * Thin wrappers over MessageBox.Show with fixed captions. Info shows an OK box with the asterisk
 * icon, Warn shows one with the hand icon, and Select shows an OK/Cancel question box and returns
 * its DialogResult. Overloads that take an owner window parent the box to it; the others show it
 * without an owner.
 */
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.Common.FormUtility
{
    public class ClientMessageBox
    {
        public static void Info(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Warn(IWin32Window owner,string text)
        {
            MessageBox.Show(owner, text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static DialogResult Select(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        
        public static void Info(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Warn(string text)
        {
            MessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static DialogResult Select(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
