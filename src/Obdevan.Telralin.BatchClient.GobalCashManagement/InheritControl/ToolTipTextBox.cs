using System;
using System.Windows.Forms;
using System.ComponentModel;

using Obdevan.Telralin.BatchClient.Common;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl
{
    /// <summary>
    /// The text-box class derived by System.Windows.Forms.TextBox having the tips information and TextBoxValueType.
    /// </summary>
    class ToolTipTextBox : TextBox
    {
        private ToolTip toolTip;
        private Container components;

        /// <summary>
        /// The tips information property.
        /// </summary>
        public string TipsInfo
        {
            get { return this.strTips; }
            set { this.strTips = value; }
        }
        /// <summary>
        /// Makes sure the key filter and the Leave conversion are attached only once. Attaching
        /// them on every Enter would stack duplicate handlers.
        /// </summary>
        private bool isFirstEnter = true;
        private string strTips = "";

        /// <summary>
        /// The tips title property.
        /// </summary>
        public string TipsInfoTitle
        {
            get { return this.strTipsTitle; }
            set { this.strTipsTitle = value; }
        }
        private string strTipsTitle = "";

        private ValueType valueType;
        /// <summary>
        /// The ValueType property.
        /// </summary>
        public ValueType TextBoxValueType
        {
            get { return this.valueType; }
            set { this.valueType = value; }
        }

        /// <summary>
        /// Generate a new instance of the <see cref="ToolTipTextBox"/>.
        /// </summary>
        public ToolTipTextBox()
        {
            this.InitializeComponent();

            this.Enter += new EventHandler(ToolTipTextBox_Enter);
            this.Leave += new EventHandler(ToolTipTextBox_Leave);
        }

        private void ToolTipTextBox_Leave(object sender, EventArgs e)
        {
            toolTip.Hide(this);
        }

        private void ToolTipTextBox_Enter(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.strTips))
            {
                toolTip.ToolTipTitle = this.strTipsTitle;
                // The title is read on each Enter, so changing TipsInfoTitle later still takes
                // effect. The tip stays for 5000 ms.
                toolTip.Show(this.strTips, this, 5000);
            }

            // Attaches only on the first focus with a value type other than any. Once attached,
            // the handlers stay even if TextBoxValueType later becomes any.
            if (this.valueType != ValueType.any && isFirstEnter)
            {
                this.KeyPress += new KeyPressEventHandler(txbSleep_KeyPress);
                this.Leave += new EventHandler(txtToPartChars);
                isFirstEnter = false;
            }
        }

        /// <summary>
        /// strTips is still empty when this runs, so TipsInfo reaches the user only through Show in
        /// the Enter handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip = new ToolTip(this.components);

            this.SuspendLayout();

            this.toolTip.AutomaticDelay = 200;
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.UseFading = true;
            this.toolTip.UseAnimation = true;
            this.toolTip.ToolTipIcon = ToolTipIcon.Info;

            this.toolTip.SetToolTip(this, strTips);

            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        /// <summary>
        /// When the textbox lose focus,we should change the text of the textbox to partchars.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtToPartChars(object sender, EventArgs e)
        {
            // The text is trimmed before it is converted.
            TextBox txb = sender as TextBox;
            if (txb != null)
            {
                txb.Text = CharConvert.ToPartChar(txb.Text.Trim());
            }
        }


        /// <summary>
        /// Handle the operation of keyboard,judging the data which be inputed is valid or invalid.
        /// </summary>
        /// <param name="sender">The object be handled.</param>
        /// <param name="e">KeyPressEventArgs of the operation.</param>
        protected virtual void txbSleep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber also accepts non-ASCII numerals such as fullwidth digits. Any key
            // pressed while Ctrl is held is let through, so copy and paste keep working. A money
            // box also takes the decimal point.
            bool isValid = char.IsNumber(e.KeyChar) || (e.KeyChar == (char)Keys.Back) || IsCtrlDown()
                || (this.valueType == ValueType.money && e.KeyChar == '.');
            if (!isValid)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Whether the Ctrl(Control) key is current pushed?
        /// </summary>
        protected bool IsCtrlDown()
        {
            return (ModifierKeys & Keys.Control) == Keys.Control;
        }

    } 
}
