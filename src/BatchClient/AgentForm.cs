using System;
using System.Collections;
using System.Windows.Forms;

namespace BatchClient
{
    /// <summary>
    /// 选择代理业务编号: lists the units (代理业务编号 and 单位名称); AgentNo is the chosen unit's number.
    /// </summary>
    partial class AgentForm : Form
    {
        public AgentForm(ArrayList units)
        {
            InitializeComponent();
            foreach (ZenveRex.UnitInfo unit in units)
            {
                lstAgent.Items.Add(new ComboBoxItem(unit.AgentNo + "  " + unit.UnitName, unit.AgentNo));
            }
            if (lstAgent.Items.Count > 0)
            {
                lstAgent.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 选中的代理业务编号; 未选时为空串
        /// </summary>
        public string AgentNo
        {
            get { return lstAgent.SelectedItem == null ? string.Empty : ((ComboBoxItem)lstAgent.SelectedItem).Value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstAgent.SelectedItem == null)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
