using System.Windows.Forms;

namespace Obdevan.Gab.Common.Forms
{
    /// <summary>
    /// Base of the main window: text typed through an input method comes in half-width.
    /// </summary>
    public class ImeForm : Form
    {
        public ImeForm()
        {
            this.ImeMode = ImeMode.OnHalf;
        }
    }
}
