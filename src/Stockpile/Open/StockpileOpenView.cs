using System;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Stockpile.Common;
using Stockpile.Common.Generate;

namespace Stockpile.Open
{
    /// <summary>
    /// 积存金批量开户手工录入：逐笔录入开户信息(按检查规则校验)，生成送银行文件
    /// </summary>
    public class StockpileOpenView : Form
    {
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtName;
        private Label label2;
        private ComboBox cboSex;
        private Label label3;
        private ComboBox cboCertType;
        private Label label4;
        private TextBox txtCertNo;
        private Label label5;
        private TextBox txtCardNo;
        private Label label6;
        private TextBox txtSummary;
        private Label label7;
        private TextBox txtSaleCode;
        private Button btnAdd;
        private Button btnDelete;
        private DataGridView dgvRecords;
        private Panel panel3;
        private Label label8;
        private Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox txtAgentNo;
        private Label label9;
        private ComboBox cboSendMethod;
        private Button btnGenerate;
        private Button btnExit;

        private OpenDataSet.OpenDataTable _records = new OpenDataSet.OpenDataTable();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static Label NewLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Text = text;
            return label;
        }

        /// <summary>
        /// 初始化手工录入界面
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = NewLabel("客户姓名：", 24, 27);
            this.txtName = new TextBox();
            this.label2 = NewLabel("性别：", 292, 27);
            this.cboSex = new ComboBox();
            this.label3 = NewLabel("证件类型：", 24, 58);
            this.cboCertType = new ComboBox();
            this.label4 = NewLabel("证件号码：", 292, 58);
            this.txtCertNo = new TextBox();
            this.label5 = NewLabel("卡号：", 48, 89);
            this.txtCardNo = new TextBox();
            this.label6 = NewLabel("摘要：", 316, 89);
            this.txtSummary = new TextBox();
            this.label7 = NewLabel("营销代码：", 24, 120);
            this.txtSaleCode = new TextBox();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.dgvRecords = new DataGridView();
            this.panel3 = new Panel();
            this.label8 = NewLabel("代理业务编号：", 12, 24);
            this.txtAgentNo = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.label9 = NewLabel("送银行方式：", 252, 24);
            this.cboSendMethod = new ComboBox();
            this.btnGenerate = new Button();
            this.btnExit = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecords)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.AddRange(new Control[] {
                this.label1, this.txtName, this.label2, this.cboSex, this.label3, this.cboCertType,
                this.label4, this.txtCertNo, this.label5, this.txtCardNo, this.label6, this.txtSummary,
                this.label7, this.txtSaleCode, this.btnAdd, this.btnDelete});
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(624, 156);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "开户信息";
            //
            // txtName
            //
            this.txtName.Location = new System.Drawing.Point(96, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 21);
            this.txtName.TabIndex = 0;
            //
            // cboSex
            //
            this.cboSex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSex.Items.AddRange(new object[] { "男", "女" });
            this.cboSex.Location = new System.Drawing.Point(364, 24);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(80, 20);
            this.cboSex.TabIndex = 1;
            //
            // cboCertType
            //
            this.cboCertType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCertType.Items.AddRange(new object[] {
                "身份证", "护照", "军官证", "士兵证", "港澳台通行证", "临时身份证", "户口本", "其它",
                "警官证", "外国人永久居留证", "边民出入境通行证"});
            this.cboCertType.Location = new System.Drawing.Point(96, 55);
            this.cboCertType.Name = "cboCertType";
            this.cboCertType.Size = new System.Drawing.Size(180, 20);
            this.cboCertType.TabIndex = 2;
            //
            // txtCertNo
            //
            this.txtCertNo.Location = new System.Drawing.Point(364, 55);
            this.txtCertNo.Name = "txtCertNo";
            this.txtCertNo.Size = new System.Drawing.Size(240, 21);
            this.txtCertNo.TabIndex = 3;
            //
            // txtCardNo
            //
            this.txtCardNo.Location = new System.Drawing.Point(96, 86);
            this.txtCardNo.MaxLength = 19;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(180, 21);
            this.txtCardNo.TabIndex = 4;
            //
            // txtSummary
            //
            this.txtSummary.Location = new System.Drawing.Point(364, 86);
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Size = new System.Drawing.Size(240, 21);
            this.txtSummary.TabIndex = 5;
            //
            // txtSaleCode
            //
            this.txtSaleCode.Location = new System.Drawing.Point(96, 117);
            this.txtSaleCode.Name = "txtSaleCode";
            this.txtSaleCode.Size = new System.Drawing.Size(180, 21);
            this.txtSaleCode.TabIndex = 6;
            //
            // btnAdd
            //
            this.btnAdd.Location = new System.Drawing.Point(448, 116);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            //
            // btnDelete
            //
            this.btnDelete.Location = new System.Drawing.Point(529, 116);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            //
            // dgvRecords
            //
            this.dgvRecords.AllowUserToAddRows = false;
            this.dgvRecords.AllowUserToDeleteRows = false;
            this.dgvRecords.Dock = DockStyle.Fill;
            this.dgvRecords.Name = "dgvRecords";
            this.dgvRecords.ReadOnly = true;
            this.dgvRecords.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecords.TabIndex = 1;
            //
            // panel3
            //
            this.panel3.Controls.AddRange(new Control[] {
                this.label8, this.txtAgentNo, this.label9, this.cboSendMethod, this.btnGenerate, this.btnExit});
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(624, 64);
            this.panel3.TabIndex = 2;
            //
            // txtAgentNo
            //
            this.txtAgentNo.Location = new System.Drawing.Point(107, 21);
            this.txtAgentNo.MaxLength = 9;
            this.txtAgentNo.Name = "txtAgentNo";
            this.txtAgentNo.Size = new System.Drawing.Size(118, 21);
            this.txtAgentNo.TabIndex = 0;
            //
            // cboSendMethod
            //
            this.cboSendMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSendMethod.Items.AddRange(new object[] { "数字签名", "加密压缩" });
            this.cboSendMethod.Location = new System.Drawing.Point(335, 21);
            this.cboSendMethod.Name = "cboSendMethod";
            this.cboSendMethod.Size = new System.Drawing.Size(100, 20);
            this.cboSendMethod.TabIndex = 1;
            //
            // btnGenerate
            //
            this.btnGenerate.Location = new System.Drawing.Point(448, 20);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 23);
            this.btnGenerate.TabIndex = 2;
            this.btnGenerate.Text = "生成(&G)";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new EventHandler(this.btnGenerate_Click);
            //
            // btnExit
            //
            this.btnExit.Location = new System.Drawing.Point(529, 20);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出(&E)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            //
            // StockpileOpenView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 420);
            this.Controls.Add(this.dgvRecords);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "StockpileOpenView";
            this.Text = "积存金批量开户手工录入";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecords)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        public StockpileOpenView()
        {
            InitializeComponent();
            cboSex.SelectedIndex = 0;
            cboCertType.SelectedIndex = 0;
            cboSendMethod.SelectedIndex = 0;
            dgvRecords.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgvRecords_DataBindingComplete);
            dgvRecords.DataSource = _records;
            this.CenterToParent();
        }

        /// <summary>
        /// 列标题显示各列的中文名称
        /// </summary>
        void dgvRecords_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in dgvRecords.Columns)
            {
                column.HeaderText = _records.Columns[column.DataPropertyName].Caption;
            }
        }

        /// <summary>
        /// 按检查规则校验录入的开户信息，通过后加入列表
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            // 控件顺序与检查规则的字段顺序一致
            Control[] inputs = { txtName, cboSex, cboCertType, txtCertNo, txtCardNo, txtSummary, txtSaleCode };
            if (!StockpileOpenController.Instance.CheckInput(inputs))
            {
                return;
            }

            OpenDataSet.OpenRow row = _records.NewOpenRow();
            row.CHNSNAME = txtName.Text.Trim();
            row.SEX = cboSex.Text.Trim();
            row.LGLDOCTP = cboCertType.Text.Trim();
            row.LGLDOCNO = txtCertNo.Text.Trim();
            row.CARDNO = txtCardNo.Text.Trim();
            row.SUMMARY = txtSummary.Text.Trim();
            row.SALECODE = txtSaleCode.Text.Trim();
            _records.AddOpenRow(row);

            txtName.Clear();
            txtCertNo.Clear();
            txtCardNo.Clear();
            txtSummary.Clear();
            txtSaleCode.Clear();
            txtName.Focus();
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvRecords.CurrentRow == null)
            {
                ClientMessageBox.Warn("请选择要删除的记录。");
                return;
            }
            _records.Rows.RemoveAt(dgvRecords.CurrentRow.Index);
        }

        /// <summary>
        /// 将录入的记录生成送银行文件
        /// </summary>
        void btnGenerate_Click(object sender, EventArgs e)
        {
            string strCheck = CommonController.Instance.CheckAgentNumber(txtAgentNo.Text.Trim());
            if (!string.IsNullOrEmpty(strCheck))
            {
                ClientMessageBox.Warn(strCheck);
                txtAgentNo.Focus();
                return;
            }
            if (_records.Count == 0)
            {
                ClientMessageBox.Warn("请先录入开户信息。");
                txtName.Focus();
                return;
            }
            try
            {
                Agent agent = new Agent(txtAgentNo.Text.Trim(), string.Empty);
                StockpileOpenController.Instance.GenerateSendFile(agent, _records, cboSendMethod.SelectedIndex);
            }
            catch (Exception ex)
            {
                ClientMessageBox.Warn(ex.Message);
            }
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
