using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.CashierCheque
{
    partial class CashierCheque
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGroupClientNum = new NumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpSignDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInitiatorAccountName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRemitterName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRemitterAccount = new NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRemitterBankName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemitterBankNum = new NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPayeeName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPayeeAccount = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cboCashTransferFlag = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtAmount = new DecimalTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.dtpRemitDate = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPurpose = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtPostscript = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtMailingAddress = new System.Windows.Forms.TextBox();
            this.btnCashierChequeAdd = new System.Windows.Forms.Button();
            this.btnCashierChequeModify = new System.Windows.Forms.Button();
            this.btnCashierChequeDelete = new System.Windows.Forms.Button();
            this.btnCashierChequeCancel = new System.Windows.Forms.Button();
            this.btnCashierChequeDownload = new System.Windows.Forms.Button();
            this.btnCashierChequeImport = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtProxyOperaNum = new NumericTextBox();
            this.txtProxyOperaType = new System.Windows.Forms.TextBox();
            this.cboSendBankMode = new System.Windows.Forms.ComboBox();
            this.btnCashierChequeGenAmtFile = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.txtCashierChequeID = new NumericTextBox();
            this.btnCashierChequeQuery = new System.Windows.Forms.Button();
            this.dgCashierChequeInfo = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgCashierChequeInfo)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 20);
            this.label1.Name = "label1";
            this.label1.Text = "集团编号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(121, 20);
            this.label2.Name = "label2";
            this.label2.Text = "*";
            // 
            // txtGroupClientNum
            // 
            this.txtGroupClientNum.Location = new System.Drawing.Point(138, 17);
            this.txtGroupClientNum.MaxLength = 15;
            this.txtGroupClientNum.Name = "txtGroupClientNum";
            this.txtGroupClientNum.Size = new System.Drawing.Size(186, 21);
            this.txtGroupClientNum.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 53);
            this.label3.Name = "label3";
            this.label3.Text = "签发日期";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(121, 53);
            this.label4.Name = "label4";
            this.label4.Text = "*";
            // 
            // dtpSignDate
            // 
            this.dtpSignDate.Location = new System.Drawing.Point(138, 50);
            this.dtpSignDate.Name = "dtpSignDate";
            this.dtpSignDate.Size = new System.Drawing.Size(186, 21);
            this.dtpSignDate.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 86);
            this.label5.Name = "label5";
            this.label5.Text = "发起人户名";
            // 
            // txtInitiatorAccountName
            // 
            this.txtInitiatorAccountName.Location = new System.Drawing.Point(138, 83);
            this.txtInitiatorAccountName.MaxLength = 140;
            this.txtInitiatorAccountName.Name = "txtInitiatorAccountName";
            this.txtInitiatorAccountName.Size = new System.Drawing.Size(186, 21);
            this.txtInitiatorAccountName.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(55, 119);
            this.label6.Name = "label6";
            this.label6.Text = "出票人名称";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(121, 119);
            this.label7.Name = "label7";
            this.label7.Text = "*";
            // 
            // txtRemitterName
            // 
            this.txtRemitterName.Location = new System.Drawing.Point(138, 116);
            this.txtRemitterName.MaxLength = 140;
            this.txtRemitterName.Name = "txtRemitterName";
            this.txtRemitterName.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterName.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(55, 152);
            this.label8.Name = "label8";
            this.label8.Text = "出票人账号";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(121, 152);
            this.label9.Name = "label9";
            this.label9.Text = "*";
            // 
            // txtRemitterAccount
            // 
            this.txtRemitterAccount.Location = new System.Drawing.Point(138, 149);
            this.txtRemitterAccount.MaxLength = 34;
            this.txtRemitterAccount.Name = "txtRemitterAccount";
            this.txtRemitterAccount.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterAccount.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 185);
            this.label10.Name = "label10";
            this.label10.Text = "出票人开户行行名";
            // 
            // txtRemitterBankName
            // 
            this.txtRemitterBankName.Location = new System.Drawing.Point(138, 182);
            this.txtRemitterBankName.MaxLength = 140;
            this.txtRemitterBankName.Name = "txtRemitterBankName";
            this.txtRemitterBankName.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterBankName.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 218);
            this.label11.Name = "label11";
            this.label11.Text = "出票人开户行行号";
            // 
            // txtRemitterBankNum
            // 
            this.txtRemitterBankNum.Location = new System.Drawing.Point(138, 215);
            this.txtRemitterBankNum.MaxLength = 12;
            this.txtRemitterBankNum.Name = "txtRemitterBankNum";
            this.txtRemitterBankNum.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterBankNum.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(55, 251);
            this.label12.Name = "label12";
            this.label12.Text = "收款人名称";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(121, 251);
            this.label13.Name = "label13";
            this.label13.Text = "*";
            // 
            // txtPayeeName
            // 
            this.txtPayeeName.Location = new System.Drawing.Point(138, 248);
            this.txtPayeeName.MaxLength = 140;
            this.txtPayeeName.Name = "txtPayeeName";
            this.txtPayeeName.Size = new System.Drawing.Size(186, 21);
            this.txtPayeeName.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(399, 20);
            this.label14.Name = "label14";
            this.label14.Text = "收款人账号";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(465, 20);
            this.label15.Name = "label15";
            this.label15.Text = "*";
            // 
            // txtPayeeAccount
            // 
            this.txtPayeeAccount.Location = new System.Drawing.Point(482, 17);
            this.txtPayeeAccount.MaxLength = 34;
            this.txtPayeeAccount.Name = "txtPayeeAccount";
            this.txtPayeeAccount.Size = new System.Drawing.Size(186, 21);
            this.txtPayeeAccount.TabIndex = 8;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(435, 53);
            this.label16.Name = "label16";
            this.label16.Text = "币种";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(465, 53);
            this.label17.Name = "label17";
            this.label17.Text = "*";
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.Location = new System.Drawing.Point(482, 50);
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.Size = new System.Drawing.Size(186, 21);
            this.cboCurrencyType.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(381, 86);
            this.label18.Name = "label18";
            this.label18.Text = "现金/转账标志";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(465, 86);
            this.label19.Name = "label19";
            this.label19.Text = "*";
            // 
            // cboCashTransferFlag
            // 
            this.cboCashTransferFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashTransferFlag.FormattingEnabled = true;
            this.cboCashTransferFlag.Location = new System.Drawing.Point(482, 83);
            this.cboCashTransferFlag.Name = "cboCashTransferFlag";
            this.cboCashTransferFlag.Size = new System.Drawing.Size(186, 21);
            this.cboCashTransferFlag.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(435, 119);
            this.label20.Name = "label20";
            this.label20.Text = "金额";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(465, 119);
            this.label21.Name = "label21";
            this.label21.Text = "*";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(482, 116);
            this.txtAmount.MaxLength = 16;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(186, 21);
            this.txtAmount.TabIndex = 11;
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(411, 152);
            this.label22.Name = "label22";
            this.label22.Text = "付款日期";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(465, 152);
            this.label23.Name = "label23";
            this.label23.Text = "*";
            // 
            // dtpRemitDate
            // 
            this.dtpRemitDate.Location = new System.Drawing.Point(482, 149);
            this.dtpRemitDate.Name = "dtpRemitDate";
            this.dtpRemitDate.Size = new System.Drawing.Size(186, 21);
            this.dtpRemitDate.TabIndex = 12;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(435, 185);
            this.label24.Name = "label24";
            this.label24.Text = "用途";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(465, 185);
            this.label25.Name = "label25";
            this.label25.Text = "*";
            // 
            // txtPurpose
            // 
            this.txtPurpose.Location = new System.Drawing.Point(482, 182);
            this.txtPurpose.MaxLength = 20;
            this.txtPurpose.Name = "txtPurpose";
            this.txtPurpose.Size = new System.Drawing.Size(186, 21);
            this.txtPurpose.TabIndex = 13;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(435, 218);
            this.label26.Name = "label26";
            this.label26.Text = "附言";
            // 
            // txtPostscript
            // 
            this.txtPostscript.Location = new System.Drawing.Point(482, 215);
            this.txtPostscript.MaxLength = 60;
            this.txtPostscript.Name = "txtPostscript";
            this.txtPostscript.Size = new System.Drawing.Size(186, 21);
            this.txtPostscript.TabIndex = 14;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(411, 251);
            this.label27.Name = "label27";
            this.label27.Text = "邮寄地址";
            // 
            // txtMailingAddress
            // 
            this.txtMailingAddress.Location = new System.Drawing.Point(482, 248);
            this.txtMailingAddress.MaxLength = 140;
            this.txtMailingAddress.Name = "txtMailingAddress";
            this.txtMailingAddress.Size = new System.Drawing.Size(186, 21);
            this.txtMailingAddress.TabIndex = 15;
            // 
            // btnCashierChequeAdd
            // 
            this.btnCashierChequeAdd.Location = new System.Drawing.Point(106, 291);
            this.btnCashierChequeAdd.Name = "btnCashierChequeAdd";
            this.btnCashierChequeAdd.Size = new System.Drawing.Size(84, 27);
            this.btnCashierChequeAdd.TabIndex = 16;
            this.btnCashierChequeAdd.Text = "新增(&A)";
            this.btnCashierChequeAdd.UseVisualStyleBackColor = true;
            this.btnCashierChequeAdd.Click += new System.EventHandler(this.btnCashierChequeAdd_Click);
            // 
            // btnCashierChequeModify
            // 
            this.btnCashierChequeModify.Enabled = false;
            this.btnCashierChequeModify.Location = new System.Drawing.Point(240, 291);
            this.btnCashierChequeModify.Name = "btnCashierChequeModify";
            this.btnCashierChequeModify.Size = new System.Drawing.Size(84, 27);
            this.btnCashierChequeModify.TabIndex = 17;
            this.btnCashierChequeModify.Text = "修改(&M)";
            this.btnCashierChequeModify.UseVisualStyleBackColor = true;
            this.btnCashierChequeModify.Click += new System.EventHandler(this.btnCashierChequeModify_Click);
            // 
            // btnCashierChequeDelete
            // 
            this.btnCashierChequeDelete.Enabled = false;
            this.btnCashierChequeDelete.Location = new System.Drawing.Point(374, 291);
            this.btnCashierChequeDelete.Name = "btnCashierChequeDelete";
            this.btnCashierChequeDelete.Size = new System.Drawing.Size(84, 27);
            this.btnCashierChequeDelete.TabIndex = 18;
            this.btnCashierChequeDelete.Text = "删除(&R)";
            this.btnCashierChequeDelete.UseVisualStyleBackColor = true;
            this.btnCashierChequeDelete.Click += new System.EventHandler(this.btnCashierChequeDelete_Click);
            // 
            // btnCashierChequeCancel
            // 
            this.btnCashierChequeCancel.Location = new System.Drawing.Point(508, 291);
            this.btnCashierChequeCancel.Name = "btnCashierChequeCancel";
            this.btnCashierChequeCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCashierChequeCancel.TabIndex = 19;
            this.btnCashierChequeCancel.Text = "取消(&C)";
            this.btnCashierChequeCancel.UseVisualStyleBackColor = true;
            this.btnCashierChequeCancel.Click += new System.EventHandler(this.btnCashierChequeCancel_Click);
            // 
            // btnCashierChequeDownload
            // 
            this.btnCashierChequeDownload.Location = new System.Drawing.Point(219, 334);
            this.btnCashierChequeDownload.Name = "btnCashierChequeDownload";
            this.btnCashierChequeDownload.Size = new System.Drawing.Size(108, 27);
            this.btnCashierChequeDownload.TabIndex = 20;
            this.btnCashierChequeDownload.Text = "批量格式下载(&D)";
            this.btnCashierChequeDownload.UseVisualStyleBackColor = true;
            this.btnCashierChequeDownload.Click += new System.EventHandler(this.btnCashierChequeDownload_Click);
            // 
            // btnCashierChequeImport
            // 
            this.btnCashierChequeImport.Location = new System.Drawing.Point(371, 334);
            this.btnCashierChequeImport.Name = "btnCashierChequeImport";
            this.btnCashierChequeImport.Size = new System.Drawing.Size(108, 27);
            this.btnCashierChequeImport.TabIndex = 21;
            this.btnCashierChequeImport.Text = "批量导入(&I)";
            this.btnCashierChequeImport.UseVisualStyleBackColor = true;
            this.btnCashierChequeImport.Click += new System.EventHandler(this.btnCashierChequeImport_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(33, 17);
            this.label28.Name = "label28";
            this.label28.Text = "代理业务编号";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(111, 17);
            this.label29.Name = "label29";
            this.label29.Text = "*";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(33, 47);
            this.label30.Name = "label30";
            this.label30.Text = "代理业务种类";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(111, 47);
            this.label31.Name = "label31";
            this.label31.Text = "*";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(190, 47);
            this.label32.Name = "label32";
            this.label32.Text = "( 银行本票 )";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(45, 77);
            this.label33.Name = "label33";
            this.label33.Text = "送银行方式";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Location = new System.Drawing.Point(111, 77);
            this.label34.Name = "label34";
            this.label34.Text = "*";
            // 
            // txtProxyOperaNum
            // 
            this.txtProxyOperaNum.Location = new System.Drawing.Point(128, 14);
            this.txtProxyOperaNum.MaxLength = 9;
            this.txtProxyOperaNum.Name = "txtProxyOperaNum";
            this.txtProxyOperaNum.Size = new System.Drawing.Size(138, 21);
            this.txtProxyOperaNum.TabIndex = 0;
            // 
            // txtProxyOperaType
            // 
            this.txtProxyOperaType.Enabled = false;
            this.txtProxyOperaType.Location = new System.Drawing.Point(128, 44);
            this.txtProxyOperaType.MaxLength = 10;
            this.txtProxyOperaType.Name = "txtProxyOperaType";
            this.txtProxyOperaType.Size = new System.Drawing.Size(55, 21);
            this.txtProxyOperaType.TabIndex = 1;
            this.txtProxyOperaType.Text = "054";
            // 
            // cboSendBankMode
            // 
            this.cboSendBankMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSendBankMode.FormattingEnabled = true;
            this.cboSendBankMode.Location = new System.Drawing.Point(128, 74);
            this.cboSendBankMode.Name = "cboSendBankMode";
            this.cboSendBankMode.Size = new System.Drawing.Size(138, 20);
            this.cboSendBankMode.TabIndex = 2;
            // 
            // btnCashierChequeGenAmtFile
            // 
            this.btnCashierChequeGenAmtFile.Location = new System.Drawing.Point(288, 40);
            this.btnCashierChequeGenAmtFile.Name = "btnCashierChequeGenAmtFile";
            this.btnCashierChequeGenAmtFile.Size = new System.Drawing.Size(118, 27);
            this.btnCashierChequeGenAmtFile.TabIndex = 3;
            this.btnCashierChequeGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnCashierChequeGenAmtFile.UseVisualStyleBackColor = true;
            this.btnCashierChequeGenAmtFile.Click += new System.EventHandler(this.btnCashierChequeGenAmtFile_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(13, 29);
            this.label35.Name = "label35";
            this.label35.Text = "编号";
            // 
            // txtCashierChequeID
            // 
            this.txtCashierChequeID.Location = new System.Drawing.Point(48, 26);
            this.txtCashierChequeID.MaxLength = 5;
            this.txtCashierChequeID.Name = "txtCashierChequeID";
            this.txtCashierChequeID.Size = new System.Drawing.Size(100, 21);
            this.txtCashierChequeID.TabIndex = 0;
            // 
            // btnCashierChequeQuery
            // 
            this.btnCashierChequeQuery.Location = new System.Drawing.Point(156, 22);
            this.btnCashierChequeQuery.Name = "btnCashierChequeQuery";
            this.btnCashierChequeQuery.Size = new System.Drawing.Size(84, 27);
            this.btnCashierChequeQuery.TabIndex = 1;
            this.btnCashierChequeQuery.Text = "定位(&Q)";
            this.btnCashierChequeQuery.UseVisualStyleBackColor = true;
            this.btnCashierChequeQuery.Click += new System.EventHandler(this.btnCashierChequeQuery_Click);
            // 
            // dgCashierChequeInfo
            // 
            this.dgCashierChequeInfo.AllowUserToAddRows = false;
            this.dgCashierChequeInfo.AllowUserToDeleteRows = false;
            this.dgCashierChequeInfo.AllowUserToResizeRows = false;
            this.dgCashierChequeInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgCashierChequeInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCashierChequeInfo.Location = new System.Drawing.Point(1, 16);
            this.dgCashierChequeInfo.MultiSelect = false;
            this.dgCashierChequeInfo.Name = "dgCashierChequeInfo";
            this.dgCashierChequeInfo.ReadOnly = true;
            this.dgCashierChequeInfo.RowHeadersVisible = false;
            this.dgCashierChequeInfo.RowTemplate.Height = 23;
            this.dgCashierChequeInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCashierChequeInfo.Size = new System.Drawing.Size(697, 152);
            this.dgCashierChequeInfo.TabIndex = 0;
            this.dgCashierChequeInfo.SelectionChanged += new System.EventHandler(this.dgCashierChequeInfo_SelectionChanged);
            this.dgCashierChequeInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgCashierChequeInfo_MouseDown);
            this.dgCashierChequeInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgCashierChequeInfo_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgCashierChequeInfo);
            this.panel2.Location = new System.Drawing.Point(5, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(698, 167);
            this.panel2.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.txtProxyOperaNum);
            this.groupBox2.Controls.Add(this.txtProxyOperaType);
            this.groupBox2.Controls.Add(this.cboSendBankMode);
            this.groupBox2.Controls.Add(this.btnCashierChequeGenAmtFile);
            this.groupBox2.Location = new System.Drawing.Point(6, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送银行文件信息";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.txtCashierChequeID);
            this.groupBox3.Controls.Add(this.btnCashierChequeQuery);
            this.groupBox3.Location = new System.Drawing.Point(451, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(247, 75);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "查询";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtGroupClientNum);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtpSignDate);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtInitiatorAccountName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtRemitterName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtRemitterAccount);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtRemitterBankName);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtRemitterBankNum);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtPayeeName);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtPayeeAccount);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.cboCurrencyType);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cboCashTransferFlag);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.dtpRemitDate);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtPurpose);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.txtPostscript);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtMailingAddress);
            this.groupBox1.Controls.Add(this.btnCashierChequeAdd);
            this.groupBox1.Controls.Add(this.btnCashierChequeModify);
            this.groupBox1.Controls.Add(this.btnCashierChequeDelete);
            this.groupBox1.Controls.Add(this.btnCashierChequeCancel);
            this.groupBox1.Controls.Add(this.btnCashierChequeDownload);
            this.groupBox1.Controls.Add(this.btnCashierChequeImport);
            this.groupBox1.Location = new System.Drawing.Point(6, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(698, 374);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "信息录入";
            // 
            // pnlBody
            // 
            this.pnlBody.AutoScroll = true;
            this.pnlBody.Controls.Add(this.groupBox3);
            this.pnlBody.Controls.Add(this.groupBox2);
            this.pnlBody.Controls.Add(this.groupBox1);
            this.pnlBody.Controls.Add(this.panel2);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.TabIndex = 1;
            // 
            // CashierCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 659);
            this.Controls.Add(this.pnlBody);
            this.Name = "CashierCheque";
            this.Text = "银行本票";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CashierCheque_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgCashierChequeInfo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label label1;
        private Label label2;
        private NumericTextBox txtGroupClientNum;
        private Label label3;
        private Label label4;
        private DateTimePicker dtpSignDate;
        private Label label5;
        private TextBox txtInitiatorAccountName;
        private Label label6;
        private Label label7;
        private TextBox txtRemitterName;
        private Label label8;
        private Label label9;
        private NumericTextBox txtRemitterAccount;
        private Label label10;
        private TextBox txtRemitterBankName;
        private Label label11;
        private NumericTextBox txtRemitterBankNum;
        private Label label12;
        private Label label13;
        private TextBox txtPayeeName;
        private Label label14;
        private Label label15;
        private TextBox txtPayeeAccount;
        private Label label16;
        private Label label17;
        private ComboBox cboCurrencyType;
        private Label label18;
        private Label label19;
        private ComboBox cboCashTransferFlag;
        private Label label20;
        private Label label21;
        private DecimalTextBox txtAmount;
        private Label label22;
        private Label label23;
        private DateTimePicker dtpRemitDate;
        private Label label24;
        private Label label25;
        private TextBox txtPurpose;
        private Label label26;
        private TextBox txtPostscript;
        private Label label27;
        private TextBox txtMailingAddress;
        private Button btnCashierChequeAdd;
        private Button btnCashierChequeModify;
        private Button btnCashierChequeDelete;
        private Button btnCashierChequeCancel;
        private Button btnCashierChequeDownload;
        private Button btnCashierChequeImport;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private NumericTextBox txtProxyOperaNum;
        private TextBox txtProxyOperaType;
        private ComboBox cboSendBankMode;
        private Button btnCashierChequeGenAmtFile;
        private Label label35;
        private NumericTextBox txtCashierChequeID;
        private Button btnCashierChequeQuery;
        private DataGridView dgCashierChequeInfo;
        private Panel panel2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel pnlBody;
    }
}
