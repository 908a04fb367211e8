using System;
using System.Windows.Forms;
using Obdevan.Gab.Common.Forms;

namespace BatchClient
{
    /// <summary>
    /// 核对金额: the user types the total amount and count of the file once more; the caller
    /// compares them with the generated totals.
    /// </summary>
    partial class VerifyAmountForm : Form
    {
        private decimal amount;
        private int count;

        /// <param name="currencyUnit">币种单位, 如"元"</param>
        public VerifyAmountForm(string currencyUnit)
        {
            InitializeComponent();
            lblAmount.Text = string.Format("总金额({0})：", currencyUnit);
        }

        /// <summary>
        /// 输入的总金额
        /// </summary>
        public decimal Amount
        {
            get { return amount; }
        }

        /// <summary>
        /// 输入的总笔数
        /// </summary>
        public int Count
        {
            get { return count; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtAmount.Text.Trim(), out amount))
            {
                SimpleMessageBox.Warn("请输入正确的总金额！");
                txtAmount.Focus();
                return;
            }
            if (!int.TryParse(txtCount.Text.Trim(), out count))
            {
                SimpleMessageBox.Warn("请输入正确的总笔数！");
                txtCount.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
