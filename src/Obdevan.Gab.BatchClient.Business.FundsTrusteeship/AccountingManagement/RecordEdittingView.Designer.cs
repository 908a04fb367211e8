namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement
{
    internal partial class RecordEdittingView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxInfo = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txbRBANKNO = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.cbxRAMTTYPE = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbxRELOF = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cboDocType = new System.Windows.Forms.ComboBox();
            this.cboOppoAccountKind = new System.Windows.Forms.ComboBox();
            this.cboFundKind = new System.Windows.Forms.ComboBox();
            this.txtOppoAccountName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblOppoAccount = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblOppoAccountKind = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblOppoAccountName = new System.Windows.Forms.Label();
            this.txtDocNo = new System.Windows.Forms.TextBox();
            this.txtOppoAccount = new System.Windows.Forms.TextBox();
            this.txtSummary = new System.Windows.Forms.TextBox();
            this.txtAmount = new Obdevan.Gab.Common.Forms.AmountTextBox();
            this.txtTrusteeAccountName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTrusteeAccount = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveContinue = new System.Windows.Forms.Button();
            this.gbxInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxInfo
            // 
            this.gbxInfo.Controls.Add(this.panel1);
            this.gbxInfo.Controls.Add(this.label15);
            this.gbxInfo.Controls.Add(this.label20);
            this.gbxInfo.Controls.Add(this.label19);
            this.gbxInfo.Controls.Add(this.label14);
            this.gbxInfo.Controls.Add(this.label18);
            this.gbxInfo.Controls.Add(this.label17);
            this.gbxInfo.Controls.Add(this.label11);
            this.gbxInfo.Controls.Add(this.label16);
            this.gbxInfo.Controls.Add(this.label13);
            this.gbxInfo.Controls.Add(this.cboDocType);
            this.gbxInfo.Controls.Add(this.cboOppoAccountKind);
            this.gbxInfo.Controls.Add(this.cboFundKind);
            this.gbxInfo.Controls.Add(this.txtOppoAccountName);
            this.gbxInfo.Controls.Add(this.label6);
            this.gbxInfo.Controls.Add(this.lblOppoAccount);
            this.gbxInfo.Controls.Add(this.label9);
            this.gbxInfo.Controls.Add(this.label8);
            this.gbxInfo.Controls.Add(this.lblOppoAccountKind);
            this.gbxInfo.Controls.Add(this.label3);
            this.gbxInfo.Controls.Add(this.label4);
            this.gbxInfo.Controls.Add(this.lblOppoAccountName);
            this.gbxInfo.Controls.Add(this.txtDocNo);
            this.gbxInfo.Controls.Add(this.txtOppoAccount);
            this.gbxInfo.Controls.Add(this.txtSummary);
            this.gbxInfo.Controls.Add(this.txtAmount);
            this.gbxInfo.Controls.Add(this.txtTrusteeAccountName);
            this.gbxInfo.Controls.Add(this.label2);
            this.gbxInfo.Controls.Add(this.txtTrusteeAccount);
            this.gbxInfo.Controls.Add(this.label1);
            this.gbxInfo.Location = new System.Drawing.Point(6, 10);
            this.gbxInfo.Name = "gbxInfo";
            this.gbxInfo.Size = new System.Drawing.Size(734, 271);
            this.gbxInfo.TabIndex = 0;
            this.gbxInfo.TabStop = false;
            this.gbxInfo.Text = "信息录入";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txbRBANKNO);
            this.panel1.Controls.Add(this.cbxRAMTTYPE);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.cbxRELOF);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 201);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 67);
            this.panel1.TabIndex = 77;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(482, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(11, 12);
            this.label22.TabIndex = 87;
            this.label22.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 12);
            this.label10.TabIndex = 83;
            this.label10.Text = "对方账号开户行行号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(114, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 88;
            this.label5.Text = "*";
            // 
            // txbRBANKNO
            // 
            this.txbRBANKNO.Location = new System.Drawing.Point(132, 10);
            this.txbRBANKNO.MaxLength = 12;
            this.txbRBANKNO.Name = "txbRBANKNO";
            this.txbRBANKNO.Size = new System.Drawing.Size(202, 21);
            this.txbRBANKNO.TabIndex = 0;

            // 
            // cbxRAMTTYPE
            // 
            this.cbxRAMTTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRAMTTYPE.FormattingEnabled = true;
            this.cbxRAMTTYPE.Items.AddRange(new object[] {
            "专项资金",
            "客户自有资金",
            "非客户自有资金"});
            this.cbxRAMTTYPE.Location = new System.Drawing.Point(498, 11);
            this.cbxRAMTTYPE.Name = "cbxRAMTTYPE";
            this.cbxRAMTTYPE.Size = new System.Drawing.Size(207, 20);
            this.cbxRAMTTYPE.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(114, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 84;
            this.label12.Text = "*";
            this.label12.Visible = false;
            // 
            // cbxRELOF
            // 
            this.cbxRELOF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRELOF.FormattingEnabled = true;
            this.cbxRELOF.Items.AddRange(new object[] {
            "本行",
            "他行"});
            this.cbxRELOF.Location = new System.Drawing.Point(132, 42);
            this.cbxRELOF.Name = "cbxRELOF";
            this.cbxRELOF.Size = new System.Drawing.Size(202, 20);
            this.cbxRELOF.TabIndex = 2;
            this.cbxRELOF.SelectedIndexChanged += new System.EventHandler(this.cbxRELOF_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 85;
            this.label7.Text = "对方账号本它行标志";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(384, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 12);
            this.label21.TabIndex = 86;
            this.label21.Text = "对方账号资金性质";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(117, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 76;
            this.label15.Text = "*";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(485, 140);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 72;
            this.label20.Text = "*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(485, 103);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 71;
            this.label19.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(117, 140);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 70;
            this.label14.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(117, 177);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 70;
            this.label18.Text = "*";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(485, 29);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 75;
            this.label17.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(485, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 74;
            this.label11.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(117, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 74;
            this.label16.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(117, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 69;
            this.label13.Text = "*";
            // 
            // cboDocType
            // 
            this.cboDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocType.FormattingEnabled = true;
            this.cboDocType.Items.AddRange(new object[] {
            "无",
            "印鉴",
            "审批件",
            "电子指令",
            "其它"});
            this.cboDocType.Location = new System.Drawing.Point(502, 137);
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.Size = new System.Drawing.Size(202, 20);
            this.cboDocType.TabIndex = 8;
            // 
            // cboOppoAccountKind
            // 
            this.cboOppoAccountKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOppoAccountKind.FormattingEnabled = true;
            this.cboOppoAccountKind.Items.AddRange(new object[] {
            "储蓄户",
            "理财金卡/工银借记卡",
            "往来户",
            "内部户",
            "贷记卡/准贷记卡",
            "托管子账户"});
            this.cboOppoAccountKind.Location = new System.Drawing.Point(501, 63);
            this.cboOppoAccountKind.Name = "cboOppoAccountKind";
            this.cboOppoAccountKind.Size = new System.Drawing.Size(202, 20);
            this.cboOppoAccountKind.TabIndex = 6;
            this.cboOppoAccountKind.SelectedIndexChanged += new System.EventHandler(this.cboOppoAccountKind_SelectedIndexChanged);
            // 
            // cboFundKind
            // 
            this.cboFundKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFundKind.FormattingEnabled = true;
            this.cboFundKind.Items.AddRange(new object[] {
            "专项资金",
            "客户自有资金",
            "非客户自有资金"});
            this.cboFundKind.Location = new System.Drawing.Point(135, 100);
            this.cboFundKind.Name = "cboFundKind";
            this.cboFundKind.Size = new System.Drawing.Size(202, 20);
            this.cboFundKind.TabIndex = 2;
            // 
            // txtOppoAccountName
            // 
            this.txtOppoAccountName.Location = new System.Drawing.Point(135, 174);
            this.txtOppoAccountName.MaxLength = 140;
            this.txtOppoAccountName.Name = "txtOppoAccountName";
            this.txtOppoAccountName.Size = new System.Drawing.Size(202, 21);
            this.txtOppoAccountName.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(459, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 50;
            this.label6.Text = "摘要";
            // 
            // lblOppoAccount
            // 
            this.lblOppoAccount.Location = new System.Drawing.Point(387, 29);
            this.lblOppoAccount.Name = "lblOppoAccount";
            this.lblOppoAccount.Size = new System.Drawing.Size(101, 12);
            this.lblOppoAccount.TabIndex = 45;
            this.lblOppoAccount.Text = "对方账号";
            this.lblOppoAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(447, 177);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 46;
            this.label9.Text = "要件号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(435, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 47;
            this.label8.Text = "要件类型";
            // 
            // lblOppoAccountKind
            // 
            this.lblOppoAccountKind.Location = new System.Drawing.Point(390, 66);
            this.lblOppoAccountKind.Name = "lblOppoAccountKind";
            this.lblOppoAccountKind.Size = new System.Drawing.Size(98, 12);
            this.lblOppoAccountKind.TabIndex = 52;
            this.lblOppoAccountKind.Text = "对方账户类型";
            this.lblOppoAccountKind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 56;
            this.label3.Text = "金额";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(66, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 52;
            this.label4.Text = "资金性质";
            // 
            // lblOppoAccountName
            // 
            this.lblOppoAccountName.Location = new System.Drawing.Point(18, 177);
            this.lblOppoAccountName.Name = "lblOppoAccountName";
            this.lblOppoAccountName.Size = new System.Drawing.Size(101, 12);
            this.lblOppoAccountName.TabIndex = 56;
            this.lblOppoAccountName.Text = "对方户名";
            this.lblOppoAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(502, 174);
            this.txtDocNo.MaxLength = 20;
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(202, 21);
            this.txtDocNo.TabIndex = 9;
            // 
            // txtOppoAccount
            // 
            this.txtOppoAccount.Location = new System.Drawing.Point(501, 26);
            this.txtOppoAccount.MaxLength = 34;
            this.txtOppoAccount.Name = "txtOppoAccount";
            this.txtOppoAccount.Size = new System.Drawing.Size(202, 21);
            this.txtOppoAccount.TabIndex = 5;
            // 
            // txtSummary
            // 
            this.txtSummary.Location = new System.Drawing.Point(502, 100);
            this.txtSummary.MaxLength = 20;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Size = new System.Drawing.Size(202, 21);
            this.txtSummary.TabIndex = 7;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(135, 137);
            this.txtAmount.MaxLength = 13;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(202, 21);
            this.txtAmount.TabIndex = 3;
            // 
            // txtTrusteeAccountName
            // 
            this.txtTrusteeAccountName.Location = new System.Drawing.Point(135, 63);
            this.txtTrusteeAccountName.MaxLength = 140;
            this.txtTrusteeAccountName.Name = "txtTrusteeAccountName";
            this.txtTrusteeAccountName.Size = new System.Drawing.Size(202, 21);
            this.txtTrusteeAccountName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 54;
            this.label2.Text = "托管子账户户名";
            // 
            // txtTrusteeAccount
            // 
            this.txtTrusteeAccount.Location = new System.Drawing.Point(135, 26);
            this.txtTrusteeAccount.MaxLength = 19;
            this.txtTrusteeAccount.Name = "txtTrusteeAccount";
            this.txtTrusteeAccount.Size = new System.Drawing.Size(202, 21);
            this.txtTrusteeAccount.TabIndex = 0;

            this.txtTrusteeAccount.TextChanged += new System.EventHandler(this.txtTrusteeAccount_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 55;
            this.label1.Text = "托管子账户";
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.Location = new System.Drawing.Point(516, 296);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(105, 23);
            this.btnSaveExit.TabIndex = 2;
            this.btnSaveExit.Text = "保存并退出(&E)";
            this.btnSaveExit.UseVisualStyleBackColor = true;
            this.btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(644, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSaveContinue
            // 
            this.btnSaveContinue.Location = new System.Drawing.Point(388, 296);
            this.btnSaveContinue.Name = "btnSaveContinue";
            this.btnSaveContinue.Size = new System.Drawing.Size(105, 23);
            this.btnSaveContinue.TabIndex = 1;
            this.btnSaveContinue.Text = "保存并继续(&K)";
            this.btnSaveContinue.UseVisualStyleBackColor = true;
            this.btnSaveContinue.Click += new System.EventHandler(this.btnSaveContinue_Click);
            // 
            // RecordEdittingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(752, 331);
            this.Controls.Add(this.btnSaveContinue);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSaveExit);
            this.Controls.Add(this.gbxInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "RecordEdittingView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "安心账户托管资金批量账务处理信息";
            this.Load += new System.EventHandler(this.HandleCustodyFundTransactForm_Load);
            this.gbxInfo.ResumeLayout(false);
            this.gbxInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxInfo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboDocType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblOppoAccount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblOppoAccountName;
        private System.Windows.Forms.TextBox txtSummary;
        private System.Windows.Forms.TextBox txtTrusteeAccountName;
        private System.Windows.Forms.Label label2;
        private Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox txtTrusteeAccount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSaveExit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSaveContinue;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboFundKind;
        private Obdevan.Gab.Common.Forms.AmountTextBox txtAmount;
        private System.Windows.Forms.TextBox txtOppoAccountName;
        private System.Windows.Forms.TextBox txtDocNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboOppoAccountKind;
        private System.Windows.Forms.Label lblOppoAccountKind;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox txbRBANKNO;
        private System.Windows.Forms.ComboBox cbxRAMTTYPE;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbxRELOF;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtOppoAccount;



    }
}
