namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit
{
    partial class InternationalCreditPayRemit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnGenAmtFile = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnModify = new System.Windows.Forms.Button();
            this.dgInputInfo = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.dtpBillComeDate = new System.Windows.Forms.DateTimePicker();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtID = new NumericTextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtProxyOperaNum = new NumericTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtProxyOperaType = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cboSendBankMode = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPayRemitDate = new Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.DateTextBox();
            this.dtpPayRemitDate = new System.Windows.Forms.DateTimePicker();
            this.txtBillComeDate = new Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.DateTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGroupClientNum = new NumericTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.txtCreditOperaNum = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtAmount = new DecimalTextBox();
            this.txtBargainNum = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHandBillBankNum = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgInputInfo)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGenAmtFile
            // 
            this.btnGenAmtFile.Location = new System.Drawing.Point(290, 40);
            this.btnGenAmtFile.Name = "btnGenAmtFile";
            this.btnGenAmtFile.Size = new System.Drawing.Size(115, 27);
            this.btnGenAmtFile.TabIndex = 3;
            this.btnGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnGenAmtFile.UseVisualStyleBackColor = true;
            this.btnGenAmtFile.Click += new System.EventHandler(this.btnGenAmtFile_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(373, 263);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(106, 27);
            this.btnImport.TabIndex = 15;
            this.btnImport.Text = "批量导入(&I)";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(73, 97);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 4;
            this.label41.Text = "合同号";
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(217, 263);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(106, 27);
            this.btnDownload.TabIndex = 14;
            this.btnDownload.Text = "批量格式下载(&D)";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(506, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(373, 220);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(84, 27);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "删除(&R)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(428, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 4;
            this.label15.Text = "币种";
            // 
            // btnModify
            // 
            this.btnModify.Enabled = false;
            this.btnModify.Location = new System.Drawing.Point(239, 220);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(84, 27);
            this.btnModify.TabIndex = 11;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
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
            this.dgInputInfo.Size = new System.Drawing.Size(676, 152);
            this.dgInputInfo.TabIndex = 0;
            this.dgInputInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgInputInfo_MouseDown);
            this.dgInputInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgInputInfo_MouseClick);
            this.dgInputInfo.SelectionChanged += new System.EventHandler(this.dgInputInfo_SelectionChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgInputInfo);
            this.panel2.Location = new System.Drawing.Point(5, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(677, 167);
            this.panel2.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(102, 220);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(84, 27);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dtpBillComeDate
            // 
            this.dtpBillComeDate.Location = new System.Drawing.Point(128, 171);
            this.dtpBillComeDate.Name = "dtpBillComeDate";
            this.dtpBillComeDate.Size = new System.Drawing.Size(186, 21);
            this.dtpBillComeDate.TabIndex = 4;
            this.dtpBillComeDate.TabStop = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(404, 60);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 7;
            this.label40.Text = "付汇金额";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(61, 174);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 3;
            this.label39.Text = "来单日期";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "信用证业务编号";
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtID);
            this.groupBox3.Controls.Add(this.btnQuery);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Location = new System.Drawing.Point(436, 184);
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
            this.groupBox2.Location = new System.Drawing.Point(6, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送银行文件信息";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(169, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(113, 12);
            this.label26.TabIndex = 43;
            this.label26.Text = "（国际信用证付汇）";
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
            this.txtProxyOperaType.Size = new System.Drawing.Size(35, 21);
            this.txtProxyOperaType.TabIndex = 1;
            this.txtProxyOperaType.Text = "061";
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
            // pnlBody
            // 
            this.pnlBody.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlBody.AutoScroll = true;
            this.pnlBody.AutoSize = true;
            this.pnlBody.Controls.Add(this.groupBox3);
            this.pnlBody.Controls.Add(this.groupBox2);
            this.pnlBody.Controls.Add(this.groupBox1);
            this.pnlBody.Controls.Add(this.panel2);
            this.pnlBody.Location = new System.Drawing.Point(2, 2);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(692, 583);
            this.pnlBody.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPayRemitDate);
            this.groupBox1.Controls.Add(this.txtBillComeDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.dtpPayRemitDate);
            this.groupBox1.Controls.Add(this.label2);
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
            this.groupBox1.Controls.Add(this.txtAccount);
            this.groupBox1.Controls.Add(this.cboCurrencyType);
            this.groupBox1.Controls.Add(this.txtCreditOperaNum);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.txtBargainNum);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.dtpBillComeDate);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtHandBillBankNum);
            this.groupBox1.Location = new System.Drawing.Point(6, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(677, 300);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "信息录入";
            // 
            // txtPayRemitDate
            // 
            this.txtPayRemitDate.DtpBindDate = this.dtpPayRemitDate;
            this.txtPayRemitDate.Location = new System.Drawing.Point(471, 130);
            this.txtPayRemitDate.Name = "txtPayRemitDate";
            this.txtPayRemitDate.Size = new System.Drawing.Size(166, 21);
            this.txtPayRemitDate.TabIndex = 8;
            // 
            // dtpPayRemitDate
            // 
            this.dtpPayRemitDate.Location = new System.Drawing.Point(471, 130);
            this.dtpPayRemitDate.Name = "dtpPayRemitDate";
            this.dtpPayRemitDate.Size = new System.Drawing.Size(186, 21);
            this.dtpPayRemitDate.TabIndex = 8;
            this.dtpPayRemitDate.TabStop = false;
            // 
            // txtBillComeDate
            // 
            this.txtBillComeDate.DtpBindDate = this.dtpBillComeDate;
            this.txtBillComeDate.Location = new System.Drawing.Point(128, 171);
            this.txtBillComeDate.Name = "txtBillComeDate";
            this.txtBillComeDate.Size = new System.Drawing.Size(166, 21);
            this.txtBillComeDate.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(428, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 61;
            this.label1.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(471, 171);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(186, 21);
            this.txtRemark.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(111, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 59;
            this.label10.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(404, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 57;
            this.label2.Text = "付费日期";
            // 
            // txtGroupClientNum
            // 
            this.txtGroupClientNum.Location = new System.Drawing.Point(128, 21);
            this.txtGroupClientNum.MaxLength = 15;
            this.txtGroupClientNum.Name = "txtGroupClientNum";
            this.txtGroupClientNum.Size = new System.Drawing.Size(186, 21);
            this.txtGroupClientNum.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(111, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 55;
            this.label29.Text = "*";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(61, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 54;
            this.label30.Text = "集团编号";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(428, 97);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 52;
            this.label27.Text = "账号";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(471, 94);
            this.txtAccount.MaxLength = 34;
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(186, 21);
            this.txtAccount.TabIndex = 7;
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.Location = new System.Drawing.Point(471, 21);
            this.cboCurrencyType.MaxLength = 20;
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.Size = new System.Drawing.Size(186, 20);
            this.cboCurrencyType.TabIndex = 5;
            // 
            // txtCreditOperaNum
            // 
            this.txtCreditOperaNum.Location = new System.Drawing.Point(128, 57);
            this.txtCreditOperaNum.MaxLength = 14;
            this.txtCreditOperaNum.Name = "txtCreditOperaNum";
            this.txtCreditOperaNum.Size = new System.Drawing.Size(186, 21);
            this.txtCreditOperaNum.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(454, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 27;
            this.label28.Text = "*";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Red;
            this.label48.Location = new System.Drawing.Point(454, 24);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(11, 12);
            this.label48.TabIndex = 27;
            this.label48.Text = "*";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(471, 57);
            this.txtAmount.MaxLength = 16;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(186, 21);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // txtBargainNum
            // 
            this.txtBargainNum.Location = new System.Drawing.Point(128, 94);
            this.txtBargainNum.MaxLength = 30;
            this.txtBargainNum.Name = "txtBargainNum";
            this.txtBargainNum.Size = new System.Drawing.Size(186, 21);
            this.txtBargainNum.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(49, 134);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "交单行编号";
            // 
            // txtHandBillBankNum
            // 
            this.txtHandBillBankNum.Location = new System.Drawing.Point(128, 131);
            this.txtHandBillBankNum.MaxLength = 16;
            this.txtHandBillBankNum.Name = "txtHandBillBankNum";
            this.txtHandBillBankNum.Size = new System.Drawing.Size(186, 21);
            this.txtHandBillBankNum.TabIndex = 3;
            // 
            // InternationalCreditPayRemit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 591);
            this.Controls.Add(this.pnlBody);
            this.Name = "InternationalCreditPayRemit";
            this.Text = "国际信用证付汇";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InternationalCreditPayRemit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgInputInfo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnGenAmtFile;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.DataGridView dgInputInfo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DateTimePicker dtpBillComeDate;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtProxyOperaType;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cboSendBankMode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCreditOperaNum;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label48;
        private DecimalTextBox txtAmount;
        private System.Windows.Forms.TextBox txtBargainNum;
        private NumericTextBox txtID;
        private System.Windows.Forms.Label label26;
        private NumericTextBox txtProxyOperaNum;
        private System.Windows.Forms.ComboBox cboCurrencyType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private NumericTextBox txtGroupClientNum;
        private System.Windows.Forms.DateTimePicker dtpPayRemitDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtHandBillBankNum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRemark;
        private Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.DateTextBox txtPayRemitDate;
        private Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.DateTextBox txtBillComeDate;
    }
}
