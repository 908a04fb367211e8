using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.SignCheck
{
    partial class SignCheck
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
            this.dtpSignTime = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.txtInitiatorAccountName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRemitterAccountName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRemitterAccount = new NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRemitterBankName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemitterBankNum = new NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRemitterBankBIC = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPayeeName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cboSignMoneyType = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSignMoney = new DecimalTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtVoucherNum = new NumericTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.dtpRemitTime = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPayPwd = new NumericTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtPurpose = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtMailingAddress = new System.Windows.Forms.TextBox();
            this.btnSignCheckAdd = new System.Windows.Forms.Button();
            this.btnSignCheckModify = new System.Windows.Forms.Button();
            this.btnSignCheckDelete = new System.Windows.Forms.Button();
            this.btnSignCheckCancel = new System.Windows.Forms.Button();
            this.btnSignCheckDownload = new System.Windows.Forms.Button();
            this.btnSignCheckImport = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtProxyOperaNum = new NumericTextBox();
            this.txtProxyOperaType = new System.Windows.Forms.TextBox();
            this.cboSendBankMode = new System.Windows.Forms.ComboBox();
            this.btnSignCheckGenAmtFile = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.txtSignCheckID = new NumericTextBox();
            this.btnSignCheckQuery = new System.Windows.Forms.Button();
            this.dgSignCheckInfo = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgSignCheckInfo)).BeginInit();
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
            // dtpSignTime
            // 
            this.dtpSignTime.Location = new System.Drawing.Point(138, 50);
            this.dtpSignTime.Name = "dtpSignTime";
            this.dtpSignTime.Size = new System.Drawing.Size(186, 21);
            this.dtpSignTime.TabIndex = 1;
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
            // txtRemitterAccountName
            // 
            this.txtRemitterAccountName.Location = new System.Drawing.Point(138, 116);
            this.txtRemitterAccountName.MaxLength = 140;
            this.txtRemitterAccountName.Name = "txtRemitterAccountName";
            this.txtRemitterAccountName.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterAccountName.TabIndex = 3;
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
            this.label12.Location = new System.Drawing.Point(25, 251);
            this.label12.Name = "label12";
            this.label12.Text = "出票人开户行BIC";
            // 
            // txtRemitterBankBIC
            // 
            this.txtRemitterBankBIC.Location = new System.Drawing.Point(138, 248);
            this.txtRemitterBankBIC.MaxLength = 11;
            this.txtRemitterBankBIC.Name = "txtRemitterBankBIC";
            this.txtRemitterBankBIC.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterBankBIC.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(399, 20);
            this.label13.Name = "label13";
            this.label13.Text = "收款人名称";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(465, 20);
            this.label14.Name = "label14";
            this.label14.Text = "*";
            // 
            // txtPayeeName
            // 
            this.txtPayeeName.Location = new System.Drawing.Point(482, 17);
            this.txtPayeeName.MaxLength = 140;
            this.txtPayeeName.Name = "txtPayeeName";
            this.txtPayeeName.Size = new System.Drawing.Size(186, 21);
            this.txtPayeeName.TabIndex = 8;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(411, 53);
            this.label15.Name = "label15";
            this.label15.Text = "签发币种";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(465, 53);
            this.label16.Name = "label16";
            this.label16.Text = "*";
            // 
            // cboSignMoneyType
            // 
            this.cboSignMoneyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSignMoneyType.FormattingEnabled = true;
            this.cboSignMoneyType.Location = new System.Drawing.Point(482, 50);
            this.cboSignMoneyType.Name = "cboSignMoneyType";
            this.cboSignMoneyType.Size = new System.Drawing.Size(186, 21);
            this.cboSignMoneyType.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(411, 86);
            this.label17.Name = "label17";
            this.label17.Text = "签发金额";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(465, 86);
            this.label18.Name = "label18";
            this.label18.Text = "*";
            // 
            // txtSignMoney
            // 
            this.txtSignMoney.Location = new System.Drawing.Point(482, 83);
            this.txtSignMoney.MaxLength = 16;
            this.txtSignMoney.Name = "txtSignMoney";
            this.txtSignMoney.Size = new System.Drawing.Size(186, 21);
            this.txtSignMoney.TabIndex = 10;
            this.txtSignMoney.Leave += new System.EventHandler(this.txtSignMoney_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(411, 119);
            this.label19.Name = "label19";
            this.label19.Text = "凭证号码";
            // 
            // txtVoucherNum
            // 
            this.txtVoucherNum.Location = new System.Drawing.Point(482, 116);
            this.txtVoucherNum.MaxLength = 8;
            this.txtVoucherNum.Name = "txtVoucherNum";
            this.txtVoucherNum.Size = new System.Drawing.Size(186, 21);
            this.txtVoucherNum.TabIndex = 11;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(411, 152);
            this.label20.Name = "label20";
            this.label20.Text = "出票日期";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(465, 152);
            this.label21.Name = "label21";
            this.label21.Text = "*";
            // 
            // dtpRemitTime
            // 
            this.dtpRemitTime.Location = new System.Drawing.Point(482, 149);
            this.dtpRemitTime.Name = "dtpRemitTime";
            this.dtpRemitTime.Size = new System.Drawing.Size(186, 21);
            this.dtpRemitTime.TabIndex = 12;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(411, 185);
            this.label22.Name = "label22";
            this.label22.Text = "支付密码";
            // 
            // txtPayPwd
            // 
            this.txtPayPwd.Location = new System.Drawing.Point(482, 182);
            this.txtPayPwd.MaxLength = 16;
            this.txtPayPwd.Name = "txtPayPwd";
            this.txtPayPwd.Size = new System.Drawing.Size(186, 21);
            this.txtPayPwd.TabIndex = 13;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(435, 218);
            this.label23.Name = "label23";
            this.label23.Text = "用途";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(465, 218);
            this.label24.Name = "label24";
            this.label24.Text = "*";
            // 
            // txtPurpose
            // 
            this.txtPurpose.Location = new System.Drawing.Point(482, 215);
            this.txtPurpose.MaxLength = 20;
            this.txtPurpose.Name = "txtPurpose";
            this.txtPurpose.Size = new System.Drawing.Size(186, 21);
            this.txtPurpose.TabIndex = 14;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(411, 251);
            this.label25.Name = "label25";
            this.label25.Text = "邮寄地址";
            // 
            // txtMailingAddress
            // 
            this.txtMailingAddress.Location = new System.Drawing.Point(482, 248);
            this.txtMailingAddress.MaxLength = 140;
            this.txtMailingAddress.Name = "txtMailingAddress";
            this.txtMailingAddress.Size = new System.Drawing.Size(186, 21);
            this.txtMailingAddress.TabIndex = 15;
            // 
            // btnSignCheckAdd
            // 
            this.btnSignCheckAdd.Location = new System.Drawing.Point(106, 291);
            this.btnSignCheckAdd.Name = "btnSignCheckAdd";
            this.btnSignCheckAdd.Size = new System.Drawing.Size(84, 27);
            this.btnSignCheckAdd.TabIndex = 16;
            this.btnSignCheckAdd.Text = "新增(&A)";
            this.btnSignCheckAdd.UseVisualStyleBackColor = true;
            this.btnSignCheckAdd.Click += new System.EventHandler(this.btnSignCheckAdd_Click);
            // 
            // btnSignCheckModify
            // 
            this.btnSignCheckModify.Enabled = false;
            this.btnSignCheckModify.Location = new System.Drawing.Point(240, 291);
            this.btnSignCheckModify.Name = "btnSignCheckModify";
            this.btnSignCheckModify.Size = new System.Drawing.Size(84, 27);
            this.btnSignCheckModify.TabIndex = 17;
            this.btnSignCheckModify.Text = "修改(&M)";
            this.btnSignCheckModify.UseVisualStyleBackColor = true;
            this.btnSignCheckModify.Click += new System.EventHandler(this.btnSignCheckModify_Click);
            // 
            // btnSignCheckDelete
            // 
            this.btnSignCheckDelete.Enabled = false;
            this.btnSignCheckDelete.Location = new System.Drawing.Point(374, 291);
            this.btnSignCheckDelete.Name = "btnSignCheckDelete";
            this.btnSignCheckDelete.Size = new System.Drawing.Size(84, 27);
            this.btnSignCheckDelete.TabIndex = 18;
            this.btnSignCheckDelete.Text = "删除(&R)";
            this.btnSignCheckDelete.UseVisualStyleBackColor = true;
            this.btnSignCheckDelete.Click += new System.EventHandler(this.btnSignCheckDelete_Click);
            // 
            // btnSignCheckCancel
            // 
            this.btnSignCheckCancel.Location = new System.Drawing.Point(508, 291);
            this.btnSignCheckCancel.Name = "btnSignCheckCancel";
            this.btnSignCheckCancel.Size = new System.Drawing.Size(84, 27);
            this.btnSignCheckCancel.TabIndex = 19;
            this.btnSignCheckCancel.Text = "取消(&C)";
            this.btnSignCheckCancel.UseVisualStyleBackColor = true;
            this.btnSignCheckCancel.Click += new System.EventHandler(this.btnSignCheckCancel_Click);
            // 
            // btnSignCheckDownload
            // 
            this.btnSignCheckDownload.Location = new System.Drawing.Point(219, 334);
            this.btnSignCheckDownload.Name = "btnSignCheckDownload";
            this.btnSignCheckDownload.Size = new System.Drawing.Size(108, 27);
            this.btnSignCheckDownload.TabIndex = 20;
            this.btnSignCheckDownload.Text = "批量格式下载(&D)";
            this.btnSignCheckDownload.UseVisualStyleBackColor = true;
            this.btnSignCheckDownload.Click += new System.EventHandler(this.btnSignCheckDownload_Click);
            // 
            // btnSignCheckImport
            // 
            this.btnSignCheckImport.Location = new System.Drawing.Point(371, 334);
            this.btnSignCheckImport.Name = "btnSignCheckImport";
            this.btnSignCheckImport.Size = new System.Drawing.Size(108, 27);
            this.btnSignCheckImport.TabIndex = 21;
            this.btnSignCheckImport.Text = "批量导入(&I)";
            this.btnSignCheckImport.UseVisualStyleBackColor = true;
            this.btnSignCheckImport.Click += new System.EventHandler(this.btnSignCheckImport_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(33, 17);
            this.label26.Name = "label26";
            this.label26.Text = "代理业务编号";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(111, 17);
            this.label27.Name = "label27";
            this.label27.Text = "*";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(33, 47);
            this.label28.Name = "label28";
            this.label28.Text = "代理业务种类";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(111, 47);
            this.label29.Name = "label29";
            this.label29.Text = "*";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(190, 47);
            this.label30.Name = "label30";
            this.label30.Text = "( 签发支票 )";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(45, 77);
            this.label31.Name = "label31";
            this.label31.Text = "送银行方式";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(111, 77);
            this.label32.Name = "label32";
            this.label32.Text = "*";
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
            this.txtProxyOperaType.Text = "052";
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
            // btnSignCheckGenAmtFile
            // 
            this.btnSignCheckGenAmtFile.Location = new System.Drawing.Point(288, 40);
            this.btnSignCheckGenAmtFile.Name = "btnSignCheckGenAmtFile";
            this.btnSignCheckGenAmtFile.Size = new System.Drawing.Size(118, 27);
            this.btnSignCheckGenAmtFile.TabIndex = 3;
            this.btnSignCheckGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnSignCheckGenAmtFile.UseVisualStyleBackColor = true;
            this.btnSignCheckGenAmtFile.Click += new System.EventHandler(this.btnSignCheckGenAmtFile_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(13, 29);
            this.label33.Name = "label33";
            this.label33.Text = "编号";
            // 
            // txtSignCheckID
            // 
            this.txtSignCheckID.Location = new System.Drawing.Point(48, 26);
            this.txtSignCheckID.MaxLength = 5;
            this.txtSignCheckID.Name = "txtSignCheckID";
            this.txtSignCheckID.Size = new System.Drawing.Size(100, 21);
            this.txtSignCheckID.TabIndex = 0;
            // 
            // btnSignCheckQuery
            // 
            this.btnSignCheckQuery.Location = new System.Drawing.Point(156, 22);
            this.btnSignCheckQuery.Name = "btnSignCheckQuery";
            this.btnSignCheckQuery.Size = new System.Drawing.Size(84, 27);
            this.btnSignCheckQuery.TabIndex = 1;
            this.btnSignCheckQuery.Text = "定位(&Q)";
            this.btnSignCheckQuery.UseVisualStyleBackColor = true;
            this.btnSignCheckQuery.Click += new System.EventHandler(this.btnSignCheckQuery_Click);
            // 
            // dgSignCheckInfo
            // 
            this.dgSignCheckInfo.AllowUserToAddRows = false;
            this.dgSignCheckInfo.AllowUserToDeleteRows = false;
            this.dgSignCheckInfo.AllowUserToResizeRows = false;
            this.dgSignCheckInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgSignCheckInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSignCheckInfo.Location = new System.Drawing.Point(1, 16);
            this.dgSignCheckInfo.MultiSelect = false;
            this.dgSignCheckInfo.Name = "dgSignCheckInfo";
            this.dgSignCheckInfo.ReadOnly = true;
            this.dgSignCheckInfo.RowHeadersVisible = false;
            this.dgSignCheckInfo.RowTemplate.Height = 23;
            this.dgSignCheckInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSignCheckInfo.Size = new System.Drawing.Size(697, 152);
            this.dgSignCheckInfo.TabIndex = 0;
            this.dgSignCheckInfo.SelectionChanged += new System.EventHandler(this.dgSignCheckInfo_SelectionChanged);
            this.dgSignCheckInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgSignCheckInfo_MouseDown);
            this.dgSignCheckInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgSignCheckInfo_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgSignCheckInfo);
            this.panel2.Location = new System.Drawing.Point(5, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(698, 167);
            this.panel2.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.txtProxyOperaNum);
            this.groupBox2.Controls.Add(this.txtProxyOperaType);
            this.groupBox2.Controls.Add(this.cboSendBankMode);
            this.groupBox2.Controls.Add(this.btnSignCheckGenAmtFile);
            this.groupBox2.Location = new System.Drawing.Point(6, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送银行文件信息";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.txtSignCheckID);
            this.groupBox3.Controls.Add(this.btnSignCheckQuery);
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
            this.groupBox1.Controls.Add(this.dtpSignTime);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtInitiatorAccountName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtRemitterAccountName);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtRemitterAccount);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtRemitterBankName);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtRemitterBankNum);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtRemitterBankBIC);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtPayeeName);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.cboSignMoneyType);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtSignMoney);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtVoucherNum);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.dtpRemitTime);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtPayPwd);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtPurpose);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtMailingAddress);
            this.groupBox1.Controls.Add(this.btnSignCheckAdd);
            this.groupBox1.Controls.Add(this.btnSignCheckModify);
            this.groupBox1.Controls.Add(this.btnSignCheckDelete);
            this.groupBox1.Controls.Add(this.btnSignCheckCancel);
            this.groupBox1.Controls.Add(this.btnSignCheckDownload);
            this.groupBox1.Controls.Add(this.btnSignCheckImport);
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
            // SignCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 659);
            this.Controls.Add(this.pnlBody);
            this.Name = "SignCheck";
            this.Text = "签发支票";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SignCheck_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgSignCheckInfo)).EndInit();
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
        private DateTimePicker dtpSignTime;
        private Label label5;
        private TextBox txtInitiatorAccountName;
        private Label label6;
        private Label label7;
        private TextBox txtRemitterAccountName;
        private Label label8;
        private Label label9;
        private NumericTextBox txtRemitterAccount;
        private Label label10;
        private TextBox txtRemitterBankName;
        private Label label11;
        private NumericTextBox txtRemitterBankNum;
        private Label label12;
        private TextBox txtRemitterBankBIC;
        private Label label13;
        private Label label14;
        private TextBox txtPayeeName;
        private Label label15;
        private Label label16;
        private ComboBox cboSignMoneyType;
        private Label label17;
        private Label label18;
        private DecimalTextBox txtSignMoney;
        private Label label19;
        private NumericTextBox txtVoucherNum;
        private Label label20;
        private Label label21;
        private DateTimePicker dtpRemitTime;
        private Label label22;
        private NumericTextBox txtPayPwd;
        private Label label23;
        private Label label24;
        private TextBox txtPurpose;
        private Label label25;
        private TextBox txtMailingAddress;
        private Button btnSignCheckAdd;
        private Button btnSignCheckModify;
        private Button btnSignCheckDelete;
        private Button btnSignCheckCancel;
        private Button btnSignCheckDownload;
        private Button btnSignCheckImport;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private NumericTextBox txtProxyOperaNum;
        private TextBox txtProxyOperaType;
        private ComboBox cboSendBankMode;
        private Button btnSignCheckGenAmtFile;
        private Label label33;
        private NumericTextBox txtSignCheckID;
        private Button btnSignCheckQuery;
        private DataGridView dgSignCheckInfo;
        private Panel panel2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel pnlBody;
    }
}
