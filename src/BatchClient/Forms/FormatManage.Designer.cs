namespace BatchClient.Forms
{
    partial class FormatManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlCorpInfo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboAgentNo = new System.Windows.Forms.ComboBox();
            this.lblUnitName = new System.Windows.Forms.Label();
            this.pnlFileFormat = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlCorpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCorpInfo
            // 
            this.pnlCorpInfo.Controls.Add(this.label1);
            this.pnlCorpInfo.Controls.Add(this.cboAgentNo);
            this.pnlCorpInfo.Controls.Add(this.lblUnitName);
            this.pnlCorpInfo.Controls.Add(this.pnlFileFormat);
            this.pnlCorpInfo.Controls.Add(this.btnNext);
            this.pnlCorpInfo.Controls.Add(this.btnCancel);
            this.pnlCorpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCorpInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlCorpInfo.Name = "pnlCorpInfo";
            this.pnlCorpInfo.Size = new System.Drawing.Size(534, 420);
            this.pnlCorpInfo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "代理业务编号：";
            // 
            // cboAgentNo
            // 
            this.cboAgentNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgentNo.Location = new System.Drawing.Point(107, 13);
            this.cboAgentNo.Name = "cboAgentNo";
            this.cboAgentNo.Size = new System.Drawing.Size(200, 20);
            this.cboAgentNo.TabIndex = 1;
            this.cboAgentNo.SelectedIndexChanged += new System.EventHandler(this.cboAgentNo_SelectedIndexChanged);
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.Location = new System.Drawing.Point(317, 17);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(0, 12);
            this.lblUnitName.TabIndex = 2;
            // 
            // pnlFileFormat
            // 
            this.pnlFileFormat.Location = new System.Drawing.Point(12, 44);
            this.pnlFileFormat.Name = "pnlFileFormat";
            this.pnlFileFormat.Size = new System.Drawing.Size(510, 330);
            this.pnlFileFormat.TabIndex = 3;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(340, 384);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(78, 25);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(434, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // FormatManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(534, 420);
            this.Controls.Add(this.pnlCorpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormatManage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件格式管理";
            this.pnlCorpInfo.ResumeLayout(false);
            this.pnlCorpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlCorpInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboAgentNo;
        private System.Windows.Forms.Label lblUnitName;
        private System.Windows.Forms.Panel pnlFileFormat;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;
    }
}
