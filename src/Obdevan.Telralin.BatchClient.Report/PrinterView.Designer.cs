namespace Obdevan.Telralin.BatchClient.Report
{
    partial class PrinterView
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnChoosePrintFile = new System.Windows.Forms.Button();
            this.txtPrintFile = new System.Windows.Forms.TextBox();
            this.lblPrintFile = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboSendPrintType = new System.Windows.Forms.ComboBox();
            this.cboReturnType = new System.Windows.Forms.ComboBox();
            this.rbtnReturn = new System.Windows.Forms.RadioButton();
            this.rbtnSend = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.chkIsDecrypted = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(12, 199);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnChoosePrintFile
            // 
            this.btnChoosePrintFile.Location = new System.Drawing.Point(400, 159);
            this.btnChoosePrintFile.Name = "btnChoosePrintFile";
            this.btnChoosePrintFile.Size = new System.Drawing.Size(60, 23);
            this.btnChoosePrintFile.TabIndex = 15;
            this.btnChoosePrintFile.Text = "选择";
            this.btnChoosePrintFile.UseVisualStyleBackColor = true;
            this.btnChoosePrintFile.Click += new System.EventHandler(this.btnChoosePrintFile_Click);
            // 
            // txtPrintFile
            // 
            this.txtPrintFile.Location = new System.Drawing.Point(12, 161);
            this.txtPrintFile.Name = "txtPrintFile";
            this.txtPrintFile.Size = new System.Drawing.Size(373, 21);
            this.txtPrintFile.TabIndex = 14;
            // 
            // lblPrintFile
            // 
            this.lblPrintFile.AutoSize = true;
            this.lblPrintFile.Location = new System.Drawing.Point(10, 136);
            this.lblPrintFile.Name = "lblPrintFile";
            this.lblPrintFile.Size = new System.Drawing.Size(149, 12);
            this.lblPrintFile.TabIndex = 13;
            this.lblPrintFile.Text = "选择供打印的送银行文件：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboSendPrintType);
            this.groupBox3.Controls.Add(this.cboReturnType);
            this.groupBox3.Controls.Add(this.rbtnReturn);
            this.groupBox3.Controls.Add(this.rbtnSend);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(465, 89);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "数据种类";
            // 
            // cboSendPrintType
            // 
            this.cboSendPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSendPrintType.FormattingEnabled = true;
            this.cboSendPrintType.Items.AddRange(new object[] {
            "打印汇总清单",
            "打印完整清单",
            "打印明细清单"});
            this.cboSendPrintType.Location = new System.Drawing.Point(111, 37);
            this.cboSendPrintType.Name = "cboSendPrintType";
            this.cboSendPrintType.Size = new System.Drawing.Size(106, 20);
            this.cboSendPrintType.TabIndex = 4;
            // 
            // cboReturnType
            // 
            this.cboReturnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReturnType.FormattingEnabled = true;
            this.cboReturnType.Items.AddRange(new object[] {
            "打印汇总清单",
            "打印完整清单",
            "打印明细清单"});
            this.cboReturnType.Location = new System.Drawing.Point(327, 37);
            this.cboReturnType.Name = "cboReturnType";
            this.cboReturnType.Size = new System.Drawing.Size(121, 20);
            this.cboReturnType.TabIndex = 3;
            this.cboReturnType.Visible = false;
            // 
            // rbtnReturn
            // 
            this.rbtnReturn.AutoSize = true;
            this.rbtnReturn.Location = new System.Drawing.Point(250, 41);
            this.rbtnReturn.Name = "rbtnReturn";
            this.rbtnReturn.Size = new System.Drawing.Size(71, 16);
            this.rbtnReturn.TabIndex = 2;
            this.rbtnReturn.Text = "返回数据";
            this.rbtnReturn.UseVisualStyleBackColor = true;
            // 
            // rbtnSend
            // 
            this.rbtnSend.AutoSize = true;
            this.rbtnSend.Checked = true;
            this.rbtnSend.Location = new System.Drawing.Point(22, 38);
            this.rbtnSend.Name = "rbtnSend";
            this.rbtnSend.Size = new System.Drawing.Size(83, 16);
            this.rbtnSend.TabIndex = 1;
            this.rbtnSend.TabStop = true;
            this.rbtnSend.Text = "送银行数据";
            this.rbtnSend.UseVisualStyleBackColor = true;
            this.rbtnSend.CheckedChanged += new System.EventHandler(this.rbtnSend_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 243);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(448, 128);
            this.textBox1.TabIndex = 18;
            this.textBox1.Text = "可支持的文件类型：\r\n\r\n费用类业务（批量代发、代扣等）的送银行文件（明文）和银行返传文件。\r\n\r\n文件中的代理单位须已在单位管理中添加。";
            // 
            // chkIsDecrypted
            // 
            this.chkIsDecrypted.AutoSize = true;
            this.chkIsDecrypted.Location = new System.Drawing.Point(106, 204);
            this.chkIsDecrypted.Name = "chkIsDecrypted";
            this.chkIsDecrypted.Size = new System.Drawing.Size(108, 16);
            this.chkIsDecrypted.TabIndex = 19;
            this.chkIsDecrypted.Text = "返传文件已解密";
            this.chkIsDecrypted.UseVisualStyleBackColor = true;
            this.chkIsDecrypted.Visible = false;
            this.chkIsDecrypted.CheckedChanged += new System.EventHandler(this.chkIsDecrypted_CheckedChanged);
            // 
            // PrinterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIsDecrypted);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnChoosePrintFile);
            this.Controls.Add(this.txtPrintFile);
            this.Controls.Add(this.lblPrintFile);
            this.Controls.Add(this.groupBox3);
            this.Name = "PrinterView";
            this.Size = new System.Drawing.Size(492, 374);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnChoosePrintFile;
        private System.Windows.Forms.TextBox txtPrintFile;
        private System.Windows.Forms.Label lblPrintFile;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cboSendPrintType;
        private System.Windows.Forms.ComboBox cboReturnType;
        private System.Windows.Forms.RadioButton rbtnReturn;
        private System.Windows.Forms.RadioButton rbtnSend;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox chkIsDecrypted;
    }
}
