using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft
{
    partial class BankDraft
    {
        
        /// <summary>
        /// 导入线程委托
        /// </summary>
        private delegate void ImportThread(Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft.Operations.ImportSystem importSys);
        #region 以下是Designer自动生成的代码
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnBankDraftGenAmtFile = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnBankDraftImport = new System.Windows.Forms.Button();
            this.txtMailingAddress = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtPurpose = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnBankDraftDownload = new System.Windows.Forms.Button();
            this.btnBankDraftCancel = new System.Windows.Forms.Button();
            this.btnBankDraftDelete = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnBankDraftModify = new System.Windows.Forms.Button();
            this.dgBankDraftInfo = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnBankDraftAdd = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.dtpSignTime = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRemitterAccount = new System.Windows.Forms.TextBox();
            this.txtPayeeName = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtMoneyID = new NumericTextBox();
            this.btnBankDraftQuery = new System.Windows.Forms.Button();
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
            this.label2 = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtGroupClientNum = new NumericTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPostscript = new System.Windows.Forms.TextBox();
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cboCashTransferFlag = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCashBankNum = new NumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPayeeAccount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cboDraftType = new System.Windows.Forms.ComboBox();
            this.txtRemitterBankNum = new NumericTextBox();
            this.txtSignBankNum = new NumericTextBox();
            this.txtRemitterBankName = new System.Windows.Forms.TextBox();
            this.txtInitiatorAccountName = new Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.ToolTipTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtMoney = new DecimalTextBox();
            this.txtRemitterName = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgBankDraftInfo)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBankDraftGenAmtFile
            // 
            this.btnBankDraftGenAmtFile.Location = new System.Drawing.Point(288, 40);
            this.btnBankDraftGenAmtFile.Name = "btnBankDraftGenAmtFile";
            this.btnBankDraftGenAmtFile.Size = new System.Drawing.Size(118, 27);
            this.btnBankDraftGenAmtFile.TabIndex = 3;
            this.btnBankDraftGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnBankDraftGenAmtFile.UseVisualStyleBackColor = true;
            this.btnBankDraftGenAmtFile.Click += new System.EventHandler(this.btnBankDraftGenAmtFile_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(13, 213);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(101, 12);
            this.label43.TabIndex = 5;
            this.label43.Text = "出票人开户行行名";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(405, 247);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 8;
            this.label19.Text = "邮寄地址";
            // 
            // btnBankDraftImport
            // 
            this.btnBankDraftImport.Location = new System.Drawing.Point(364, 327);
            this.btnBankDraftImport.Name = "btnBankDraftImport";
            this.btnBankDraftImport.Size = new System.Drawing.Size(108, 27);
            this.btnBankDraftImport.TabIndex = 23;
            this.btnBankDraftImport.Text = "批量导入(&I)";
            this.btnBankDraftImport.UseVisualStyleBackColor = true;
            this.btnBankDraftImport.Click += new System.EventHandler(this.btnBankDraftImport_Click);
            // 
            // txtMailingAddress
            // 
            this.txtMailingAddress.Location = new System.Drawing.Point(471, 244);
            this.txtMailingAddress.MaxLength = 140;
            this.txtMailingAddress.Name = "txtMailingAddress";
            this.txtMailingAddress.Size = new System.Drawing.Size(186, 21);
            this.txtMailingAddress.TabIndex = 16;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(111, 112);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(11, 12);
            this.label31.TabIndex = 24;
            this.label31.Text = "*";
            // 
            // txtPurpose
            // 
            this.txtPurpose.Location = new System.Drawing.Point(471, 176);
            this.txtPurpose.MaxLength = 20;
            this.txtPurpose.Name = "txtPurpose";
            this.txtPurpose.Size = new System.Drawing.Size(186, 21);
            this.txtPurpose.TabIndex = 14;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(49, 112);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 12);
            this.label41.TabIndex = 4;
            this.label41.Text = "出票人名称";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(393, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 3;
            this.label14.Text = "收款人名称";
            // 
            // btnBankDraftDownload
            // 
            this.btnBankDraftDownload.Location = new System.Drawing.Point(206, 327);
            this.btnBankDraftDownload.Name = "btnBankDraftDownload";
            this.btnBankDraftDownload.Size = new System.Drawing.Size(108, 27);
            this.btnBankDraftDownload.TabIndex = 22;
            this.btnBankDraftDownload.Text = "批量格式下载(&D)";
            this.btnBankDraftDownload.UseVisualStyleBackColor = true;
            this.btnBankDraftDownload.Click += new System.EventHandler(this.btnBankDraftDownload_Click);
            // 
            // btnBankDraftCancel
            // 
            this.btnBankDraftCancel.Location = new System.Drawing.Point(497, 284);
            this.btnBankDraftCancel.Name = "btnBankDraftCancel";
            this.btnBankDraftCancel.Size = new System.Drawing.Size(84, 27);
            this.btnBankDraftCancel.TabIndex = 21;
            this.btnBankDraftCancel.Text = "取消(&C)";
            this.btnBankDraftCancel.UseVisualStyleBackColor = true;
            this.btnBankDraftCancel.Click += new System.EventHandler(this.btnBankDraftCancel_Click);
            // 
            // btnBankDraftDelete
            // 
            this.btnBankDraftDelete.Enabled = false;
            this.btnBankDraftDelete.Location = new System.Drawing.Point(364, 284);
            this.btnBankDraftDelete.Name = "btnBankDraftDelete";
            this.btnBankDraftDelete.Size = new System.Drawing.Size(84, 27);
            this.btnBankDraftDelete.TabIndex = 20;
            this.btnBankDraftDelete.Text = "删除(&R)";
            this.btnBankDraftDelete.UseVisualStyleBackColor = true;
            this.btnBankDraftDelete.Click += new System.EventHandler(this.btnBankDraftDelete_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(429, 82);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 4;
            this.label15.Text = "币种";
            // 
            // btnBankDraftModify
            // 
            this.btnBankDraftModify.Enabled = false;
            this.btnBankDraftModify.Location = new System.Drawing.Point(230, 284);
            this.btnBankDraftModify.Name = "btnBankDraftModify";
            this.btnBankDraftModify.Size = new System.Drawing.Size(84, 27);
            this.btnBankDraftModify.TabIndex = 19;
            this.btnBankDraftModify.Text = "修改(&M)";
            this.btnBankDraftModify.UseVisualStyleBackColor = true;
            this.btnBankDraftModify.Click += new System.EventHandler(this.btnBankDraftModify_Click);
            // 
            // dgBankDraftInfo
            // 
            this.dgBankDraftInfo.AllowUserToAddRows = false;
            this.dgBankDraftInfo.AllowUserToDeleteRows = false;
            this.dgBankDraftInfo.AllowUserToResizeRows = false;
            this.dgBankDraftInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgBankDraftInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgBankDraftInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgBankDraftInfo.Location = new System.Drawing.Point(1, 16);
            this.dgBankDraftInfo.MultiSelect = false;
            this.dgBankDraftInfo.Name = "dgBankDraftInfo";
            this.dgBankDraftInfo.ReadOnly = true;
            this.dgBankDraftInfo.RowHeadersVisible = false;
            this.dgBankDraftInfo.RowTemplate.Height = 23;
            this.dgBankDraftInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgBankDraftInfo.Size = new System.Drawing.Size(676, 152);
            this.dgBankDraftInfo.TabIndex = 0;
            this.dgBankDraftInfo.SelectionChanged += new System.EventHandler(this.dgBankDraftInfo_SelectionChanged);
            this.dgBankDraftInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgBankDraftInfo_MouseDown);
            this.dgBankDraftInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgBankDraftInfo_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgBankDraftInfo);
            this.panel2.Location = new System.Drawing.Point(5, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(677, 167);
            this.panel2.TabIndex = 4;
            // 
            // btnBankDraftAdd
            // 
            this.btnBankDraftAdd.Location = new System.Drawing.Point(93, 284);
            this.btnBankDraftAdd.Name = "btnBankDraftAdd";
            this.btnBankDraftAdd.Size = new System.Drawing.Size(84, 27);
            this.btnBankDraftAdd.TabIndex = 18;
            this.btnBankDraftAdd.Text = "新增(&A)";
            this.btnBankDraftAdd.UseVisualStyleBackColor = true;
            this.btnBankDraftAdd.Click += new System.EventHandler(this.btnBankDraftAdd_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(110, 50);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(11, 12);
            this.label32.TabIndex = 23;
            this.label32.Text = "*";
            // 
            // dtpSignTime
            // 
            this.dtpSignTime.Location = new System.Drawing.Point(128, 47);
            this.dtpSignTime.Name = "dtpSignTime";
            this.dtpSignTime.Size = new System.Drawing.Size(186, 21);
            this.dtpSignTime.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(49, 145);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "出票人账号";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(429, 145);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 12);
            this.label40.TabIndex = 7;
            this.label40.Text = "金额";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(61, 50);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 3;
            this.label39.Text = "签发日期";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(49, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "发起人户名";
            // 
            // txtRemitterAccount
            // 
            this.txtRemitterAccount.Location = new System.Drawing.Point(128, 142);
            this.txtRemitterAccount.MaxLength = 34;
            this.txtRemitterAccount.Name = "txtRemitterAccount";
            this.txtRemitterAccount.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterAccount.TabIndex = 4;
            // 
            // txtPayeeName
            // 
            this.txtPayeeName.Location = new System.Drawing.Point(471, 16);
            this.txtPayeeName.MaxLength = 140;
            this.txtPayeeName.Name = "txtPayeeName";
            this.txtPayeeName.Size = new System.Drawing.Size(186, 21);
            this.txtPayeeName.TabIndex = 9;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(112, 145);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(11, 12);
            this.label46.TabIndex = 25;
            this.label46.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(455, 179);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 34;
            this.label4.Text = "出票人开户行行号";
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
            this.groupBox3.Controls.Add(this.txtMoneyID);
            this.groupBox3.Controls.Add(this.btnBankDraftQuery);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Location = new System.Drawing.Point(436, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(247, 75);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "查询";
            // 
            // txtMoneyID
            // 
            this.txtMoneyID.Location = new System.Drawing.Point(41, 30);
            this.txtMoneyID.MaxLength = 5;
            this.txtMoneyID.Name = "txtMoneyID";
            this.txtMoneyID.Size = new System.Drawing.Size(96, 21);
            this.txtMoneyID.TabIndex = 0;
            // 
            // btnBankDraftQuery
            // 
            this.btnBankDraftQuery.Location = new System.Drawing.Point(143, 26);
            this.btnBankDraftQuery.Name = "btnBankDraftQuery";
            this.btnBankDraftQuery.Size = new System.Drawing.Size(84, 27);
            this.btnBankDraftQuery.TabIndex = 1;
            this.btnBankDraftQuery.Text = "定位(&Q)";
            this.btnBankDraftQuery.UseVisualStyleBackColor = true;
            this.btnBankDraftQuery.Click += new System.EventHandler(this.btnBankDraftQuery_Click);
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
            this.groupBox2.Controls.Add(this.btnBankDraftGenAmtFile);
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
            this.label26.Location = new System.Drawing.Point(189, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 12);
            this.label26.TabIndex = 43;
            this.label26.Text = "（银行汇票）";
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
            this.txtProxyOperaType.Text = "053";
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 323);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 31;
            this.label2.Text = "签发行行号";
            this.label2.Visible = false;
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
            this.pnlBody.Size = new System.Drawing.Size(692, 646);
            this.pnlBody.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnBankDraftImport);
            this.groupBox1.Controls.Add(this.btnBankDraftDownload);
            this.groupBox1.Controls.Add(this.txtGroupClientNum);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.btnBankDraftCancel);
            this.groupBox1.Controls.Add(this.btnBankDraftDelete);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.btnBankDraftModify);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.btnBankDraftAdd);
            this.groupBox1.Controls.Add(this.txtPostscript);
            this.groupBox1.Controls.Add(this.cboCurrencyType);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.cboCashTransferFlag);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtCashBankNum);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtPayeeAccount);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cboDraftType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtRemitterBankNum);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSignBankNum);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtRemitterBankName);
            this.groupBox1.Controls.Add(this.txtInitiatorAccountName);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.txtMoney);
            this.groupBox1.Controls.Add(this.txtRemitterName);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtMailingAddress);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.txtPurpose);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.dtpSignTime);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtRemitterAccount);
            this.groupBox1.Controls.Add(this.txtPayeeName);
            this.groupBox1.Location = new System.Drawing.Point(6, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(677, 368);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "信息录入";
            // 
            // txtGroupClientNum
            // 
            this.txtGroupClientNum.Location = new System.Drawing.Point(128, 17);
            this.txtGroupClientNum.MaxLength = 15;
            this.txtGroupClientNum.Name = "txtGroupClientNum";
            this.txtGroupClientNum.Size = new System.Drawing.Size(186, 21);
            this.txtGroupClientNum.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(111, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 55;
            this.label29.Text = "*";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(61, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 54;
            this.label30.Text = "集团编号";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(429, 212);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 52;
            this.label27.Text = "附言";
            // 
            // txtPostscript
            // 
            this.txtPostscript.Location = new System.Drawing.Point(471, 209);
            this.txtPostscript.MaxLength = 60;
            this.txtPostscript.Name = "txtPostscript";
            this.txtPostscript.Size = new System.Drawing.Size(186, 21);
            this.txtPostscript.TabIndex = 15;
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.Location = new System.Drawing.Point(471, 79);
            this.cboCurrencyType.MaxLength = 20;
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.Size = new System.Drawing.Size(186, 20);
            this.cboCurrencyType.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(455, 115);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 50;
            this.label16.Text = "*";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(375, 115);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(83, 12);
            this.label25.TabIndex = 48;
            this.label25.Text = "现金/转账标志";
            // 
            // cboCashTransferFlag
            // 
            this.cboCashTransferFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashTransferFlag.FormattingEnabled = true;
            this.cboCashTransferFlag.Location = new System.Drawing.Point(471, 112);
            this.cboCashTransferFlag.MaxLength = 19;
            this.cboCashTransferFlag.Name = "cboCashTransferFlag";
            this.cboCashTransferFlag.Size = new System.Drawing.Size(186, 20);
            this.cboCashTransferFlag.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(62, 323);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 12);
            this.label23.TabIndex = 46;
            this.label23.Text = "*";
            this.label23.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(419, 326);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 43;
            this.label22.Text = "兑付行行号";
            this.label22.Visible = false;
            // 
            // txtCashBankNum
            // 
            this.txtCashBankNum.Enabled = false;
            this.txtCashBankNum.Location = new System.Drawing.Point(497, 323);
            this.txtCashBankNum.MaxLength = 12;
            this.txtCashBankNum.Name = "txtCashBankNum";
            this.txtCashBankNum.Size = new System.Drawing.Size(186, 21);
            this.txtCashBankNum.TabIndex = 17;
            this.txtCashBankNum.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(455, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 42;
            this.label17.Text = "*";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(393, 50);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 40;
            this.label20.Text = "收款人账号";
            // 
            // txtPayeeAccount
            // 
            this.txtPayeeAccount.Location = new System.Drawing.Point(471, 47);
            this.txtPayeeAccount.MaxLength = 34;
            this.txtPayeeAccount.Name = "txtPayeeAccount";
            this.txtPayeeAccount.Size = new System.Drawing.Size(186, 21);
            this.txtPayeeAccount.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(111, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 39;
            this.label5.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(61, 179);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 37;
            this.label10.Text = "汇票种类";
            // 
            // cboDraftType
            // 
            this.cboDraftType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDraftType.FormattingEnabled = true;
            this.cboDraftType.Location = new System.Drawing.Point(128, 176);
            this.cboDraftType.MaxLength = 19;
            this.cboDraftType.Name = "cboDraftType";
            this.cboDraftType.Size = new System.Drawing.Size(186, 20);
            this.cboDraftType.TabIndex = 5;
            // 
            // txtRemitterBankNum
            // 
            this.txtRemitterBankNum.Location = new System.Drawing.Point(128, 244);
            this.txtRemitterBankNum.MaxLength = 12;
            this.txtRemitterBankNum.Name = "txtRemitterBankNum";
            this.txtRemitterBankNum.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterBankNum.TabIndex = 7;
            // 
            // txtSignBankNum
            // 
            this.txtSignBankNum.Location = new System.Drawing.Point(80, 320);
            this.txtSignBankNum.MaxLength = 12;
            this.txtSignBankNum.Name = "txtSignBankNum";
            this.txtSignBankNum.Size = new System.Drawing.Size(186, 21);
            this.txtSignBankNum.TabIndex = 8;
            this.txtSignBankNum.Visible = false;
            // 
            // txtRemitterBankName
            // 
            this.txtRemitterBankName.Location = new System.Drawing.Point(128, 210);
            this.txtRemitterBankName.MaxLength = 140;
            this.txtRemitterBankName.Name = "txtRemitterBankName";
            this.txtRemitterBankName.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterBankName.TabIndex = 6;
            // 
            // txtInitiatorAccountName
            // 
            this.txtInitiatorAccountName.Location = new System.Drawing.Point(128, 79);
            this.txtInitiatorAccountName.MaxLength = 140;
            this.txtInitiatorAccountName.Name = "txtInitiatorAccountName";
            this.txtInitiatorAccountName.Size = new System.Drawing.Size(186, 21);
            this.txtInitiatorAccountName.TabIndex = 2;
            this.txtInitiatorAccountName.TextBoxValueType = Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.ValueType.any;
            this.txtInitiatorAccountName.TipsInfo = "如果发起人和出票人为同一客户，可不输";
            this.txtInitiatorAccountName.TipsInfoTitle = "发起人户名";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(455, 145);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 27;
            this.label28.Text = "*";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Red;
            this.label48.Location = new System.Drawing.Point(455, 82);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(11, 12);
            this.label48.TabIndex = 27;
            this.label48.Text = "*";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(471, 142);
            this.txtMoney.MaxLength = 16;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(186, 21);
            this.txtMoney.TabIndex = 13;
            this.txtMoney.Leave += new System.EventHandler(this.txtMoney_Leave);
            // 
            // txtRemitterName
            // 
            this.txtRemitterName.Location = new System.Drawing.Point(128, 109);
            this.txtRemitterName.MaxLength = 140;
            this.txtRemitterName.Name = "txtRemitterName";
            this.txtRemitterName.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterName.TabIndex = 3;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(455, 20);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(11, 12);
            this.label47.TabIndex = 26;
            this.label47.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(429, 179);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 7;
            this.label18.Text = "用途";
            // 
            // BankDraft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 654);
            this.Controls.Add(this.pnlBody);
            this.Name = "BankDraft";
            this.Text = "银行汇票";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BankDraft_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgBankDraftInfo)).EndInit();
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

        private Button btnBankDraftGenAmtFile;
        private Label label43;
        private Label label19;
        private Button btnBankDraftImport;
        private TextBox txtMailingAddress;
        private Label label31;
        private TextBox txtPurpose;
        private Label label41;
        private Label label14;
        private Button btnBankDraftDownload;
        private Button btnBankDraftCancel;
        private Button btnBankDraftDelete;
        private Label label15;
        private Button btnBankDraftModify;
        private DataGridView dgBankDraftInfo;
        private Panel panel2;
        private Button btnBankDraftAdd;
        private Label label32;
        private DateTimePicker dtpSignTime;
        private Label label13;
        private Label label40;
        private Label label39;
        private Label label12;
        private TextBox txtRemitterAccount;
        private TextBox txtPayeeName;
        private Label label46;
        private Label label3;
        private NumericTextBox txtRemitterBankNum;
        private Label label4;
        private Label label9;
        private GroupBox groupBox3;
        private Button btnBankDraftQuery;
        private Label label37;
        private GroupBox groupBox2;
        private Label label8;
        private Label label7;
        private Label label6;
        private TextBox txtProxyOperaType;
        private Label label35;
        private ComboBox cboSendBankMode;
        private Label label11;
        private Label label2;
        private Panel pnlBody;
        private GroupBox groupBox1;
        private TextBox txtRemitterBankName;
        private ToolTipTextBox txtInitiatorAccountName;
        private Label label28;
        private Label label48;
        private DecimalTextBox txtMoney;
        private TextBox txtRemitterName;
        private Label label47;
        private Label label18;
        private Label label5;
        private Label label10;
        private ComboBox cboDraftType;
        private Label label22;
        private Label label17;
        private Label label20;
        private TextBox txtPayeeAccount;
        private Label label23;
        private Label label16;
        private Label label25;
        private ComboBox cboCashTransferFlag;
        private NumericTextBox txtMoneyID;
        private Label label26;
        private NumericTextBox txtSignBankNum;
        private NumericTextBox txtCashBankNum;
        private NumericTextBox txtProxyOperaNum;
        private ComboBox cboCurrencyType;
        private Label label27;
        private TextBox txtPostscript;
        private Label label29;
        private Label label30;
        private NumericTextBox txtGroupClientNum;
        #endregion

    }
}
