namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen
{
    partial class DomesticCreditOpen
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgInputInfo = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGenAmtFile = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtProxyOperaNum = new NumericTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProxyOperaType = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cboSendBankMode = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtID = new NumericTextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cboTransportFlag = new System.Windows.Forms.ComboBox();
            this.cboBatchShipping = new System.Windows.Forms.ComboBox();
            this.cboPaymentType = new System.Windows.Forms.ComboBox();
            this.cboCreditType = new System.Windows.Forms.ComboBox();
            this.dtpValidDate = new System.Windows.Forms.DateTimePicker();
            this.txtOpenCertificateAmount = new DecimalTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.dtpHandBillDate = new System.Windows.Forms.DateTimePicker();
            this.dtpLastestTransportDate = new System.Windows.Forms.DateTimePicker();
            this.label42 = new System.Windows.Forms.Label();
            this.txtGoodsDescription = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtBeneficiaryHandBill = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtBeneficiaryBankNum = new NumericTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtInitiatorAccount = new NumericTextBox();
            this.txtInitiatorAccountName = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtGoodsStartPlace = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtAvaliablePlace = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtGoodsEndPlace = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDiscussPayBankName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTransportType = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtOverflowBriefRatio = new NumericTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtBeneficiaryPostalcode = new NumericTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtBeneficiaryPhone = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtBeneficiaryBankName = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtProposerAccount = new NumericTextBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.txtGroupClientNum = new NumericTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.btnModify = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBeneficiaryFax = new System.Windows.Forms.TextBox();
            this.txtBeneficiaryAccount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBeneficiaryName = new System.Windows.Forms.TextBox();
            this.txtProposerAccountName = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtTradeBargainNum = new System.Windows.Forms.TextBox();
            this.txtOpenAccountBankName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDiscussPayBankNum = new NumericTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtOpenAccountBankNum = new NumericTextBox();
            this.txtBeneficiaryAddr = new System.Windows.Forms.TextBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInputInfo)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgInputInfo);
            this.panel2.Location = new System.Drawing.Point(5, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(995, 167);
            this.panel2.TabIndex = 4;
            // 
            // dgInputInfo
            // 
            this.dgInputInfo.AllowUserToAddRows = false;
            this.dgInputInfo.AllowUserToDeleteRows = false;
            this.dgInputInfo.AllowUserToResizeRows = false;
            this.dgInputInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgInputInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgInputInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInputInfo.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgInputInfo.Location = new System.Drawing.Point(1, 16);
            this.dgInputInfo.MultiSelect = false;
            this.dgInputInfo.Name = "dgInputInfo";
            this.dgInputInfo.ReadOnly = true;
            this.dgInputInfo.RowHeadersVisible = false;
            this.dgInputInfo.RowTemplate.Height = 23;
            this.dgInputInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInputInfo.Size = new System.Drawing.Size(991, 152);
            this.dgInputInfo.TabIndex = 0;
            this.dgInputInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgInputInfo_MouseDown);
            this.dgInputInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgInputInfo_MouseClick);
            this.dgInputInfo.SelectionChanged += new System.EventHandler(this.dgInputInfo_SelectionChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnGenAmtFile);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtProxyOperaNum);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtProxyOperaType);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.cboSendBankMode);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(130, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送银行文件信息";
            // 
            // btnGenAmtFile
            // 
            this.btnGenAmtFile.Location = new System.Drawing.Point(330, 40);
            this.btnGenAmtFile.Name = "btnGenAmtFile";
            this.btnGenAmtFile.Size = new System.Drawing.Size(116, 27);
            this.btnGenAmtFile.TabIndex = 3;
            this.btnGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnGenAmtFile.UseVisualStyleBackColor = true;
            this.btnGenAmtFile.Click += new System.EventHandler(this.btnGenAmtFile_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(187, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(137, 12);
            this.label26.TabIndex = 43;
            this.label26.Text = "（国内信用证开立申请）";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(111, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 42;
            this.label9.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(111, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 41;
            this.label8.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(111, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 41;
            this.label7.Text = "*";
            // 
            // txtProxyOperaNum
            // 
            this.txtProxyOperaNum.Location = new System.Drawing.Point(128, 14);
            this.txtProxyOperaNum.MaxLength = 9;
            this.txtProxyOperaNum.Name = "txtProxyOperaNum";
            this.txtProxyOperaNum.Size = new System.Drawing.Size(138, 21);
            this.txtProxyOperaNum.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "代理业务编号";
            // 
            // txtProxyOperaType
            // 
            this.txtProxyOperaType.Enabled = false;
            this.txtProxyOperaType.Location = new System.Drawing.Point(128, 44);
            this.txtProxyOperaType.MaxLength = 10;
            this.txtProxyOperaType.Name = "txtProxyOperaType";
            this.txtProxyOperaType.Size = new System.Drawing.Size(55, 21);
            this.txtProxyOperaType.TabIndex = 1;
            this.txtProxyOperaType.Text = "057";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(37, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 12);
            this.label35.TabIndex = 1;
            this.label35.Text = "代理业务种类";
            // 
            // cboSendBankMode
            // 
            this.cboSendBankMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSendBankMode.FormattingEnabled = true;
            this.cboSendBankMode.Location = new System.Drawing.Point(128, 74);
            this.cboSendBankMode.MaxLength = 8;
            this.cboSendBankMode.Name = "cboSendBankMode";
            this.cboSendBankMode.Size = new System.Drawing.Size(138, 20);
            this.cboSendBankMode.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(49, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "送银行方式";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtID);
            this.groupBox3.Controls.Add(this.btnQuery);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Location = new System.Drawing.Point(631, 188);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(247, 75);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "查询";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(41, 30);
            this.txtID.MaxLength = 5;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(96, 21);
            this.txtID.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(143, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(84, 27);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "定位(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(9, 33);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 2;
            this.label37.Text = "编号";
            // 
            // pnlBody
            // 
            this.pnlBody.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlBody.AutoScroll = true;
            this.pnlBody.AutoSize = true;
            this.pnlBody.Controls.Add(this.groupBox3);
            this.pnlBody.Controls.Add(this.groupBox2);
            this.pnlBody.Controls.Add(this.groupBox1);
            this.pnlBody.Controls.Add(this.panel2);
            this.pnlBody.Location = new System.Drawing.Point(8, 2);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(1008, 668);
            this.pnlBody.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.cboTransportFlag);
            this.groupBox1.Controls.Add(this.cboBatchShipping);
            this.groupBox1.Controls.Add(this.cboPaymentType);
            this.groupBox1.Controls.Add(this.cboCreditType);
            this.groupBox1.Controls.Add(this.dtpValidDate);
            this.groupBox1.Controls.Add(this.txtOpenCertificateAmount);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.dtpHandBillDate);
            this.groupBox1.Controls.Add(this.dtpLastestTransportDate);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.txtGoodsDescription);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.txtBeneficiaryHandBill);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtBeneficiaryBankNum);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtInitiatorAccount);
            this.groupBox1.Controls.Add(this.txtInitiatorAccountName);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtGoodsStartPlace);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtAvaliablePlace);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.txtGoodsEndPlace);
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtDiscussPayBankName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtTransportType);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.txtOverflowBriefRatio);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.txtBeneficiaryPostalcode);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.txtBeneficiaryPhone);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.txtBeneficiaryBankName);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.txtProposerAccount);
            this.groupBox1.Controls.Add(this.btnImport);
            this.groupBox1.Controls.Add(this.btnDownload);
            this.groupBox1.Controls.Add(this.txtGroupClientNum);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.btnModify);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtBeneficiaryFax);
            this.groupBox1.Controls.Add(this.txtBeneficiaryAccount);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtBeneficiaryName);
            this.groupBox1.Controls.Add(this.txtProposerAccountName);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.txtTradeBargainNum);
            this.groupBox1.Controls.Add(this.txtOpenAccountBankName);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtDiscussPayBankNum);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtOpenAccountBankNum);
            this.groupBox1.Controls.Add(this.txtBeneficiaryAddr);
            this.groupBox1.Location = new System.Drawing.Point(6, 277);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(994, 385);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "信息录入";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Location = new System.Drawing.Point(567, 20);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(11, 12);
            this.label39.TabIndex = 124;
            this.label39.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(479, 267);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 123;
            this.label23.Text = "‰";
            // 
            // cboTransportFlag
            // 
            this.cboTransportFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransportFlag.FormattingEnabled = true;
            this.cboTransportFlag.Location = new System.Drawing.Point(584, 229);
            this.cboTransportFlag.MaxLength = 20;
            this.cboTransportFlag.Name = "cboTransportFlag";
            this.cboTransportFlag.Size = new System.Drawing.Size(139, 20);
            this.cboTransportFlag.TabIndex = 25;
            // 
            // cboBatchShipping
            // 
            this.cboBatchShipping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBatchShipping.FormattingEnabled = true;
            this.cboBatchShipping.Location = new System.Drawing.Point(584, 199);
            this.cboBatchShipping.MaxLength = 20;
            this.cboBatchShipping.Name = "cboBatchShipping";
            this.cboBatchShipping.Size = new System.Drawing.Size(139, 20);
            this.cboBatchShipping.TabIndex = 24;
            // 
            // cboPaymentType
            // 
            this.cboPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaymentType.FormattingEnabled = true;
            this.cboPaymentType.Location = new System.Drawing.Point(584, 77);
            this.cboPaymentType.MaxLength = 20;
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new System.Drawing.Size(139, 20);
            this.cboPaymentType.TabIndex = 20;
            // 
            // cboCreditType
            // 
            this.cboCreditType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditType.FormattingEnabled = true;
            this.cboCreditType.Location = new System.Drawing.Point(584, 47);
            this.cboCreditType.MaxLength = 20;
            this.cboCreditType.Name = "cboCreditType";
            this.cboCreditType.Size = new System.Drawing.Size(139, 20);
            this.cboCreditType.TabIndex = 19;
            // 
            // dtpValidDate
            // 
            this.dtpValidDate.Location = new System.Drawing.Point(584, 17);
            this.dtpValidDate.Name = "dtpValidDate";
            this.dtpValidDate.Size = new System.Drawing.Size(139, 21);
            this.dtpValidDate.TabIndex = 18;
            // 
            // txtOpenCertificateAmount
            // 
            this.txtOpenCertificateAmount.Location = new System.Drawing.Point(357, 199);
            this.txtOpenCertificateAmount.MaxLength = 17;
            this.txtOpenCertificateAmount.Name = "txtOpenCertificateAmount";
            this.txtOpenCertificateAmount.Size = new System.Drawing.Size(139, 21);
            this.txtOpenCertificateAmount.TabIndex = 15;
            this.txtOpenCertificateAmount.Leave += new System.EventHandler(this.txtOpenCertificateAmount_Leave);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Red;
            this.label56.Location = new System.Drawing.Point(829, 108);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(11, 12);
            this.label56.TabIndex = 122;
            this.label56.Text = "*";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(829, 80);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(11, 12);
            this.label50.TabIndex = 121;
            this.label50.Text = "*";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(829, 50);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(11, 12);
            this.label47.TabIndex = 120;
            this.label47.Text = "*";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(829, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 12);
            this.label21.TabIndex = 119;
            this.label21.Text = "*";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Location = new System.Drawing.Point(567, 80);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(11, 12);
            this.label45.TabIndex = 118;
            this.label45.Text = "*";
            // 
            // dtpHandBillDate
            // 
            this.dtpHandBillDate.Location = new System.Drawing.Point(846, 105);
            this.dtpHandBillDate.Name = "dtpHandBillDate";
            this.dtpHandBillDate.Size = new System.Drawing.Size(139, 21);
            this.dtpHandBillDate.TabIndex = 30;
            // 
            // dtpLastestTransportDate
            // 
            this.dtpLastestTransportDate.Location = new System.Drawing.Point(846, 77);
            this.dtpLastestTransportDate.Name = "dtpLastestTransportDate";
            this.dtpLastestTransportDate.Size = new System.Drawing.Size(139, 21);
            this.dtpLastestTransportDate.TabIndex = 29;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(779, 265);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 114;
            this.label42.Text = "货物描述";
            // 
            // txtGoodsDescription
            // 
            this.txtGoodsDescription.Location = new System.Drawing.Point(846, 262);
            this.txtGoodsDescription.MaxLength = 1200;
            this.txtGoodsDescription.Multiline = true;
            this.txtGoodsDescription.Name = "txtGoodsDescription";
            this.txtGoodsDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtGoodsDescription.Size = new System.Drawing.Size(139, 113);
            this.txtGoodsDescription.TabIndex = 32;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(731, 141);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(101, 12);
            this.label31.TabIndex = 112;
            this.label31.Text = "受益人应提交单据";
            // 
            // txtBeneficiaryHandBill
            // 
            this.txtBeneficiaryHandBill.Location = new System.Drawing.Point(846, 138);
            this.txtBeneficiaryHandBill.MaxLength = 800;
            this.txtBeneficiaryHandBill.Multiline = true;
            this.txtBeneficiaryHandBill.Name = "txtBeneficiaryHandBill";
            this.txtBeneficiaryHandBill.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBeneficiaryHandBill.Size = new System.Drawing.Size(139, 113);
            this.txtBeneficiaryHandBill.TabIndex = 31;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(567, 50);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 111;
            this.label28.Text = "*";
            // 
            // txtBeneficiaryBankNum
            // 
            this.txtBeneficiaryBankNum.Location = new System.Drawing.Point(357, 47);
            this.txtBeneficiaryBankNum.MaxLength = 12;
            this.txtBeneficiaryBankNum.Name = "txtBeneficiaryBankNum";
            this.txtBeneficiaryBankNum.Size = new System.Drawing.Size(139, 21);
            this.txtBeneficiaryBankNum.TabIndex = 10;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Red;
            this.label55.Location = new System.Drawing.Point(80, 233);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(11, 12);
            this.label55.TabIndex = 109;
            this.label55.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 105;
            this.label10.Text = "发起人账号";
            // 
            // txtInitiatorAccount
            // 
            this.txtInitiatorAccount.Location = new System.Drawing.Point(97, 77);
            this.txtInitiatorAccount.MaxLength = 19;
            this.txtInitiatorAccount.Name = "txtInitiatorAccount";
            this.txtInitiatorAccount.Size = new System.Drawing.Size(139, 21);
            this.txtInitiatorAccount.TabIndex = 2;
            // 
            // txtInitiatorAccountName
            // 
            this.txtInitiatorAccountName.Location = new System.Drawing.Point(97, 47);
            this.txtInitiatorAccountName.MaxLength = 60;
            this.txtInitiatorAccountName.Name = "txtInitiatorAccountName";
            this.txtInitiatorAccountName.Size = new System.Drawing.Size(139, 21);
            this.txtInitiatorAccountName.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(18, 50);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 103;
            this.label32.Text = "发起人户名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(755, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 102;
            this.label1.Text = "最迟装运日期";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(779, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 99;
            this.label5.Text = "交单日期";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(567, 233);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 98;
            this.label16.Text = "*";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(517, 233);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 97;
            this.label17.Text = "转运标志";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(755, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 95;
            this.label25.Text = "货物运输起地";
            // 
            // txtGoodsStartPlace
            // 
            this.txtGoodsStartPlace.Location = new System.Drawing.Point(846, 17);
            this.txtGoodsStartPlace.MaxLength = 60;
            this.txtGoodsStartPlace.Name = "txtGoodsStartPlace";
            this.txtGoodsStartPlace.Size = new System.Drawing.Size(139, 21);
            this.txtGoodsStartPlace.TabIndex = 27;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(517, 265);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 93;
            this.label33.Text = "有效地点";
            // 
            // txtAvaliablePlace
            // 
            this.txtAvaliablePlace.Location = new System.Drawing.Point(584, 262);
            this.txtAvaliablePlace.MaxLength = 60;
            this.txtAvaliablePlace.Name = "txtAvaliablePlace";
            this.txtAvaliablePlace.Size = new System.Drawing.Size(139, 21);
            this.txtAvaliablePlace.TabIndex = 26;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Red;
            this.label36.Location = new System.Drawing.Point(567, 202);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(11, 12);
            this.label36.TabIndex = 92;
            this.label36.Text = "*";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(755, 50);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(77, 12);
            this.label46.TabIndex = 86;
            this.label46.Text = "货物运输止地";
            // 
            // txtGoodsEndPlace
            // 
            this.txtGoodsEndPlace.Location = new System.Drawing.Point(846, 47);
            this.txtGoodsEndPlace.MaxLength = 60;
            this.txtGoodsEndPlace.Name = "txtGoodsEndPlace";
            this.txtGoodsEndPlace.Size = new System.Drawing.Size(139, 21);
            this.txtGoodsEndPlace.TabIndex = 28;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(517, 202);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 12);
            this.label54.TabIndex = 85;
            this.label54.Text = "分批装运";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(505, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 83;
            this.label2.Text = "议付行行名";
            // 
            // txtDiscussPayBankName
            // 
            this.txtDiscussPayBankName.Location = new System.Drawing.Point(584, 138);
            this.txtDiscussPayBankName.MaxLength = 60;
            this.txtDiscussPayBankName.Name = "txtDiscussPayBankName";
            this.txtDiscussPayBankName.Size = new System.Drawing.Size(139, 21);
            this.txtDiscussPayBankName.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(517, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 80;
            this.label3.Text = "运输方式";
            // 
            // txtTransportType
            // 
            this.txtTransportType.Location = new System.Drawing.Point(584, 168);
            this.txtTransportType.MaxLength = 30;
            this.txtTransportType.Name = "txtTransportType";
            this.txtTransportType.Size = new System.Drawing.Size(139, 21);
            this.txtTransportType.TabIndex = 23;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Red;
            this.label52.Location = new System.Drawing.Point(340, 265);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(11, 12);
            this.label52.TabIndex = 79;
            this.label52.Text = "*";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(290, 265);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 78;
            this.label53.Text = "溢短装比";
            // 
            // txtOverflowBriefRatio
            // 
            this.txtOverflowBriefRatio.Location = new System.Drawing.Point(357, 262);
            this.txtOverflowBriefRatio.MaxLength = 3;
            this.txtOverflowBriefRatio.Name = "txtOverflowBriefRatio";
            this.txtOverflowBriefRatio.Size = new System.Drawing.Size(119, 21);
            this.txtOverflowBriefRatio.TabIndex = 17;
            this.txtOverflowBriefRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(254, 171);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(89, 12);
            this.label51.TabIndex = 75;
            this.label51.Text = "受益人邮政编码";
            // 
            // txtBeneficiaryPostalcode
            // 
            this.txtBeneficiaryPostalcode.Location = new System.Drawing.Point(357, 168);
            this.txtBeneficiaryPostalcode.MaxLength = 6;
            this.txtBeneficiaryPostalcode.Name = "txtBeneficiaryPostalcode";
            this.txtBeneficiaryPostalcode.Size = new System.Drawing.Size(139, 21);
            this.txtBeneficiaryPostalcode.TabIndex = 14;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(278, 80);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 71;
            this.label49.Text = "受益人电话";
            // 
            // txtBeneficiaryPhone
            // 
            this.txtBeneficiaryPhone.Location = new System.Drawing.Point(357, 77);
            this.txtBeneficiaryPhone.MaxLength = 22;
            this.txtBeneficiaryPhone.Name = "txtBeneficiaryPhone";
            this.txtBeneficiaryPhone.Size = new System.Drawing.Size(139, 21);
            this.txtBeneficiaryPhone.TabIndex = 11;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(242, 50);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(101, 12);
            this.label44.TabIndex = 69;
            this.label44.Text = "受益人开户行行号";
            // 
            // txtBeneficiaryBankName
            // 
            this.txtBeneficiaryBankName.Location = new System.Drawing.Point(357, 17);
            this.txtBeneficiaryBankName.MaxLength = 60;
            this.txtBeneficiaryBankName.Name = "txtBeneficiaryBankName";
            this.txtBeneficiaryBankName.Size = new System.Drawing.Size(139, 21);
            this.txtBeneficiaryBankName.TabIndex = 9;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(242, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(101, 12);
            this.label38.TabIndex = 66;
            this.label38.Text = "受益人开户行行名";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(18, 141);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 62;
            this.label34.Text = "申请人帐号";
            // 
            // txtProposerAccount
            // 
            this.txtProposerAccount.Location = new System.Drawing.Point(97, 138);
            this.txtProposerAccount.MaxLength = 19;
            this.txtProposerAccount.Name = "txtProposerAccount";
            this.txtProposerAccount.Size = new System.Drawing.Size(139, 21);
            this.txtProposerAccount.TabIndex = 4;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(479, 350);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(105, 27);
            this.btnImport.TabIndex = 38;
            this.btnImport.Text = "批量导入(&I)";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(324, 350);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(105, 27);
            this.btnDownload.TabIndex = 37;
            this.btnDownload.Text = "批量格式下载(&D)";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // txtGroupClientNum
            // 
            this.txtGroupClientNum.Location = new System.Drawing.Point(97, 17);
            this.txtGroupClientNum.MaxLength = 15;
            this.txtGroupClientNum.Name = "txtGroupClientNum";
            this.txtGroupClientNum.Size = new System.Drawing.Size(139, 21);
            this.txtGroupClientNum.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(80, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 55;
            this.label29.Text = "*";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(612, 307);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 36;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(479, 307);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 27);
            this.btnDelete.TabIndex = 35;
            this.btnDelete.Text = "删除(&R)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(30, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 54;
            this.label30.Text = "集团编号";
            // 
            // btnModify
            // 
            this.btnModify.Enabled = false;
            this.btnModify.Location = new System.Drawing.Point(345, 307);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(84, 27);
            this.btnModify.TabIndex = 34;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(517, 80);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 52;
            this.label27.Text = "付款方式";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(208, 307);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(84, 27);
            this.btnAdd.TabIndex = 33;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(80, 265);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 12);
            this.label24.TabIndex = 47;
            this.label24.Text = "*";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(517, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 43;
            this.label22.Text = "有效日期";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(278, 141);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 40;
            this.label20.Text = "受益人传真";
            // 
            // txtBeneficiaryFax
            // 
            this.txtBeneficiaryFax.Location = new System.Drawing.Point(357, 138);
            this.txtBeneficiaryFax.MaxLength = 22;
            this.txtBeneficiaryFax.Name = "txtBeneficiaryFax";
            this.txtBeneficiaryFax.Size = new System.Drawing.Size(139, 21);
            this.txtBeneficiaryFax.TabIndex = 13;
            // 
            // txtBeneficiaryAccount
            // 
            this.txtBeneficiaryAccount.Location = new System.Drawing.Point(97, 262);
            this.txtBeneficiaryAccount.MaxLength = 34;
            this.txtBeneficiaryAccount.Name = "txtBeneficiaryAccount";
            this.txtBeneficiaryAccount.Size = new System.Drawing.Size(139, 21);
            this.txtBeneficiaryAccount.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 265);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 34;
            this.label4.Text = "受益人账号";
            // 
            // txtBeneficiaryName
            // 
            this.txtBeneficiaryName.Location = new System.Drawing.Point(97, 230);
            this.txtBeneficiaryName.MaxLength = 140;
            this.txtBeneficiaryName.Name = "txtBeneficiaryName";
            this.txtBeneficiaryName.Size = new System.Drawing.Size(139, 21);
            this.txtBeneficiaryName.TabIndex = 7;
            // 
            // txtProposerAccountName
            // 
            this.txtProposerAccountName.Location = new System.Drawing.Point(97, 107);
            this.txtProposerAccountName.MaxLength = 60;
            this.txtProposerAccountName.Name = "txtProposerAccountName";
            this.txtProposerAccountName.Size = new System.Drawing.Size(139, 21);
            this.txtProposerAccountName.TabIndex = 3;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Red;
            this.label48.Location = new System.Drawing.Point(340, 202);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(11, 12);
            this.label48.TabIndex = 27;
            this.label48.Text = "*";
            // 
            // txtTradeBargainNum
            // 
            this.txtTradeBargainNum.Location = new System.Drawing.Point(357, 230);
            this.txtTradeBargainNum.MaxLength = 30;
            this.txtTradeBargainNum.Name = "txtTradeBargainNum";
            this.txtTradeBargainNum.Size = new System.Drawing.Size(139, 21);
            this.txtTradeBargainNum.TabIndex = 16;
            // 
            // txtOpenAccountBankName
            // 
            this.txtOpenAccountBankName.Location = new System.Drawing.Point(97, 168);
            this.txtOpenAccountBankName.MaxLength = 60;
            this.txtOpenAccountBankName.Name = "txtOpenAccountBankName";
            this.txtOpenAccountBankName.Size = new System.Drawing.Size(139, 21);
            this.txtOpenAccountBankName.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(505, 50);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 7;
            this.label18.Text = "信用证类型";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(18, 233);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 12);
            this.label43.TabIndex = 5;
            this.label43.Text = "受益人名称";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(505, 109);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "议付行行号";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(290, 202);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 4;
            this.label15.Text = "开证金额";
            // 
            // txtDiscussPayBankNum
            // 
            this.txtDiscussPayBankNum.Location = new System.Drawing.Point(584, 107);
            this.txtDiscussPayBankNum.MaxLength = 12;
            this.txtDiscussPayBankNum.Name = "txtDiscussPayBankNum";
            this.txtDiscussPayBankNum.Size = new System.Drawing.Size(139, 21);
            this.txtDiscussPayBankNum.TabIndex = 21;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(18, 171);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 12);
            this.label41.TabIndex = 4;
            this.label41.Text = "开户行行名";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(278, 110);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 3;
            this.label14.Text = "受益人地址";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 202);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "开户行行号";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(278, 233);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 7;
            this.label40.Text = "贸易合同号";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 110);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "申请人户名";
            // 
            // txtOpenAccountBankNum
            // 
            this.txtOpenAccountBankNum.Location = new System.Drawing.Point(97, 199);
            this.txtOpenAccountBankNum.MaxLength = 12;
            this.txtOpenAccountBankNum.Name = "txtOpenAccountBankNum";
            this.txtOpenAccountBankNum.Size = new System.Drawing.Size(139, 21);
            this.txtOpenAccountBankNum.TabIndex = 6;
            // 
            // txtBeneficiaryAddr
            // 
            this.txtBeneficiaryAddr.Location = new System.Drawing.Point(357, 107);
            this.txtBeneficiaryAddr.MaxLength = 50;
            this.txtBeneficiaryAddr.Name = "txtBeneficiaryAddr";
            this.txtBeneficiaryAddr.Size = new System.Drawing.Size(139, 21);
            this.txtBeneficiaryAddr.TabIndex = 12;
            // 
            // DomesticCreditOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 672);
            this.Controls.Add(this.pnlBody);
            this.Name = "DomesticCreditOpen";
            this.Text = "国内信用证开立申请";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DomesticCreditOpen_FormClosing);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgInputInfo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgInputInfo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnGenAmtFile;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private NumericTextBox txtProxyOperaNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtProxyOperaType;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cboSendBankMode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        private NumericTextBox txtID;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtGoodsDescription;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtBeneficiaryHandBill;
        private System.Windows.Forms.Label label28;
        private NumericTextBox txtBeneficiaryBankNum;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label10;
        private NumericTextBox txtInitiatorAccount;
        private System.Windows.Forms.TextBox txtInitiatorAccountName;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtGoodsStartPlace;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtAvaliablePlace;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtGoodsEndPlace;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDiscussPayBankName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTransportType;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private NumericTextBox txtOverflowBriefRatio;
        private System.Windows.Forms.Label label51;
        private NumericTextBox txtBeneficiaryPostalcode;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtBeneficiaryPhone;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtBeneficiaryBankName;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label34;
        private NumericTextBox txtProposerAccount;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnDownload;
        private NumericTextBox txtGroupClientNum;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtBeneficiaryFax;
        private System.Windows.Forms.TextBox txtBeneficiaryAccount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtBeneficiaryName;
        private System.Windows.Forms.TextBox txtProposerAccountName;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtTradeBargainNum;
        private System.Windows.Forms.TextBox txtOpenAccountBankName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private NumericTextBox txtDiscussPayBankNum;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label12;
        private NumericTextBox txtOpenAccountBankNum;
        private System.Windows.Forms.TextBox txtBeneficiaryAddr;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.DateTimePicker dtpHandBillDate;
        private System.Windows.Forms.DateTimePicker dtpLastestTransportDate;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label21;
        private DecimalTextBox txtOpenCertificateAmount;
        private System.Windows.Forms.DateTimePicker dtpValidDate;
        private System.Windows.Forms.ComboBox cboTransportFlag;
        private System.Windows.Forms.ComboBox cboBatchShipping;
        private System.Windows.Forms.ComboBox cboPaymentType;
        private System.Windows.Forms.ComboBox cboCreditType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label39;
        private DomesticCreditOpenDataSet.DomesticCreditOpenDataTable domesticCreditOpenDataTable;
    }
}
