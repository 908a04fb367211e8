using System;
using System.Collections;
using System.Windows.Forms;

namespace BatchClient
{
    /// <summary>
    /// Lets the user pick one name, such as the worksheet of a workbook with several sheets. The
    /// first name is selected at the start.
    /// </summary>
    partial class SelectNameForm : Form
    {
        public SelectNameForm(IEnumerable pNameList)
        {
            InitializeComponent();
            foreach (object name in pNameList)
            {
                this.lstNames.Items.Add(name);
            }
            if (this.lstNames.Items.Count > 0)
            {
                this.lstNames.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The chosen name; empty when nothing is selected.
        /// </summary>
        public string SelectedName
        {
            get { return this.lstNames.SelectedItem == null ? string.Empty : this.lstNames.SelectedItem.ToString(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.lstNames.SelectedItem == null)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
