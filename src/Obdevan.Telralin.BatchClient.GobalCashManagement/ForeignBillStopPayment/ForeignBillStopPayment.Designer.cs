using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillStopPayment
{
    partial class ForeignBillStopPayment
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
            this.txtOriginOperaNum = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDraftNO = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpRemitDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRemitterAccountName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemitterAccount = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDraftType = new NumericTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDraftNum = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSignJoinDraftName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPayeeName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtAmount = new DecimalTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPostscript = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpSignDate = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.dtpStartAccrualDate = new System.Windows.Forms.DateTimePicker();
            this.btnForeignBillStopPaymentAdd = new System.Windows.Forms.Button();
            this.btnForeignBillStopPaymentModify = new System.Windows.Forms.Button();
            this.btnForeignBillStopPaymentDelete = new System.Windows.Forms.Button();
            this.btnForeignBillStopPaymentCancel = new System.Windows.Forms.Button();
            this.btnForeignBillStopPaymentDownload = new System.Windows.Forms.Button();
            this.btnForeignBillStopPaymentImport = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtProxyOperaNum = new NumericTextBox();
            this.txtProxyOperaType = new System.Windows.Forms.TextBox();
            this.cboSendBankMode = new System.Windows.Forms.ComboBox();
            this.btnForeignBillStopPaymentGenAmtFile = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.txtForeignBillStopPaymentID = new NumericTextBox();
            this.btnForeignBillStopPaymentQuery = new System.Windows.Forms.Button();
            this.dgForeignBillStopPaymentInfo = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgForeignBillStopPaymentInfo)).BeginInit();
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
            this.label3.Location = new System.Drawing.Point(55, 53);
            this.label3.Name = "label3";
            this.label3.Text = "原业务编号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(121, 53);
            this.label4.Name = "label4";
            this.label4.Text = "*";
            // 
            // txtOriginOperaNum
            // 
            this.txtOriginOperaNum.Location = new System.Drawing.Point(138, 50);
            this.txtOriginOperaNum.MaxLength = 20;
            this.txtOriginOperaNum.Name = "txtOriginOperaNum";
            this.txtOriginOperaNum.Size = new System.Drawing.Size(186, 21);
            this.txtOriginOperaNum.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 86);
            this.label5.Name = "label5";
            this.label5.Text = "汇票号码";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(121, 86);
            this.label6.Name = "label6";
            this.label6.Text = "*";
            // 
            // txtDraftNO
            // 
            this.txtDraftNO.Location = new System.Drawing.Point(138, 83);
            this.txtDraftNO.MaxLength = 20;
            this.txtDraftNO.Name = "txtDraftNO";
            this.txtDraftNO.Size = new System.Drawing.Size(186, 21);
            this.txtDraftNO.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(67, 119);
            this.label7.Name = "label7";
            this.label7.Text = "出票日期";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(121, 119);
            this.label8.Name = "label8";
            this.label8.Text = "*";
            // 
            // dtpRemitDate
            // 
            this.dtpRemitDate.Location = new System.Drawing.Point(138, 116);
            this.dtpRemitDate.Name = "dtpRemitDate";
            this.dtpRemitDate.Size = new System.Drawing.Size(186, 21);
            this.dtpRemitDate.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(55, 152);
            this.label9.Name = "label9";
            this.label9.Text = "出票人名称";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(121, 152);
            this.label10.Name = "label10";
            this.label10.Text = "*";
            // 
            // txtRemitterAccountName
            // 
            this.txtRemitterAccountName.Location = new System.Drawing.Point(138, 149);
            this.txtRemitterAccountName.MaxLength = 140;
            this.txtRemitterAccountName.Name = "txtRemitterAccountName";
            this.txtRemitterAccountName.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterAccountName.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(55, 185);
            this.label11.Name = "label11";
            this.label11.Text = "出票人账号";
            // 
            // txtRemitterAccount
            // 
            this.txtRemitterAccount.Location = new System.Drawing.Point(138, 182);
            this.txtRemitterAccount.MaxLength = 34;
            this.txtRemitterAccount.Name = "txtRemitterAccount";
            this.txtRemitterAccount.Size = new System.Drawing.Size(186, 21);
            this.txtRemitterAccount.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(67, 218);
            this.label12.Name = "label12";
            this.label12.Text = "汇票种类";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(121, 218);
            this.label13.Name = "label13";
            this.label13.Text = "*";
            // 
            // txtDraftType
            // 
            this.txtDraftType.Location = new System.Drawing.Point(138, 215);
            this.txtDraftType.MaxLength = 3;
            this.txtDraftType.Name = "txtDraftType";
            this.txtDraftType.Size = new System.Drawing.Size(186, 21);
            this.txtDraftType.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(67, 251);
            this.label14.Name = "label14";
            this.label14.Text = "汇票编号";
            // 
            // txtDraftNum
            // 
            this.txtDraftNum.Location = new System.Drawing.Point(138, 248);
            this.txtDraftNum.MaxLength = 20;
            this.txtDraftNum.Name = "txtDraftNum";
            this.txtDraftNum.Size = new System.Drawing.Size(186, 21);
            this.txtDraftNum.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(387, 20);
            this.label15.Name = "label15";
            this.label15.Text = "签发联行名称";
            // 
            // txtSignJoinDraftName
            // 
            this.txtSignJoinDraftName.Location = new System.Drawing.Point(482, 17);
            this.txtSignJoinDraftName.MaxLength = 140;
            this.txtSignJoinDraftName.Name = "txtSignJoinDraftName";
            this.txtSignJoinDraftName.Size = new System.Drawing.Size(186, 21);
            this.txtSignJoinDraftName.TabIndex = 8;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(399, 53);
            this.label16.Name = "label16";
            this.label16.Text = "收款人名称";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(465, 53);
            this.label17.Name = "label17";
            this.label17.Text = "*";
            // 
            // txtPayeeName
            // 
            this.txtPayeeName.Location = new System.Drawing.Point(482, 50);
            this.txtPayeeName.MaxLength = 140;
            this.txtPayeeName.Name = "txtPayeeName";
            this.txtPayeeName.Size = new System.Drawing.Size(186, 21);
            this.txtPayeeName.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(411, 86);
            this.label18.Name = "label18";
            this.label18.Text = "签发币种";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(465, 86);
            this.label19.Name = "label19";
            this.label19.Text = "*";
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.Location = new System.Drawing.Point(482, 83);
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.Size = new System.Drawing.Size(186, 21);
            this.cboCurrencyType.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(411, 119);
            this.label20.Name = "label20";
            this.label20.Text = "签发金额";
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
            this.label22.Location = new System.Drawing.Point(435, 152);
            this.label22.Name = "label22";
            this.label22.Text = "附言";
            // 
            // txtPostscript
            // 
            this.txtPostscript.Location = new System.Drawing.Point(482, 149);
            this.txtPostscript.MaxLength = 60;
            this.txtPostscript.Name = "txtPostscript";
            this.txtPostscript.Size = new System.Drawing.Size(186, 21);
            this.txtPostscript.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(411, 185);
            this.label23.Name = "label23";
            this.label23.Text = "签发日期";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(465, 185);
            this.label24.Name = "label24";
            this.label24.Text = "*";
            // 
            // dtpSignDate
            // 
            this.dtpSignDate.Location = new System.Drawing.Point(482, 182);
            this.dtpSignDate.Name = "dtpSignDate";
            this.dtpSignDate.Size = new System.Drawing.Size(186, 21);
            this.dtpSignDate.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(411, 218);
            this.label25.Name = "label25";
            this.label25.Text = "起息日期";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(465, 218);
            this.label26.Name = "label26";
            this.label26.Text = "*";
            // 
            // dtpStartAccrualDate
            // 
            this.dtpStartAccrualDate.Location = new System.Drawing.Point(482, 215);
            this.dtpStartAccrualDate.Name = "dtpStartAccrualDate";
            this.dtpStartAccrualDate.Size = new System.Drawing.Size(186, 21);
            this.dtpStartAccrualDate.TabIndex = 14;
            // 
            // btnForeignBillStopPaymentAdd
            // 
            this.btnForeignBillStopPaymentAdd.Location = new System.Drawing.Point(106, 291);
            this.btnForeignBillStopPaymentAdd.Name = "btnForeignBillStopPaymentAdd";
            this.btnForeignBillStopPaymentAdd.Size = new System.Drawing.Size(84, 27);
            this.btnForeignBillStopPaymentAdd.TabIndex = 15;
            this.btnForeignBillStopPaymentAdd.Text = "新增(&A)";
            this.btnForeignBillStopPaymentAdd.UseVisualStyleBackColor = true;
            this.btnForeignBillStopPaymentAdd.Click += new System.EventHandler(this.btnForeignBillStopPaymentAdd_Click);
            // 
            // btnForeignBillStopPaymentModify
            // 
            this.btnForeignBillStopPaymentModify.Enabled = false;
            this.btnForeignBillStopPaymentModify.Location = new System.Drawing.Point(240, 291);
            this.btnForeignBillStopPaymentModify.Name = "btnForeignBillStopPaymentModify";
            this.btnForeignBillStopPaymentModify.Size = new System.Drawing.Size(84, 27);
            this.btnForeignBillStopPaymentModify.TabIndex = 16;
            this.btnForeignBillStopPaymentModify.Text = "修改(&M)";
            this.btnForeignBillStopPaymentModify.UseVisualStyleBackColor = true;
            this.btnForeignBillStopPaymentModify.Click += new System.EventHandler(this.btnForeignBillStopPaymentModify_Click);
            // 
            // btnForeignBillStopPaymentDelete
            // 
            this.btnForeignBillStopPaymentDelete.Enabled = false;
            this.btnForeignBillStopPaymentDelete.Location = new System.Drawing.Point(374, 291);
            this.btnForeignBillStopPaymentDelete.Name = "btnForeignBillStopPaymentDelete";
            this.btnForeignBillStopPaymentDelete.Size = new System.Drawing.Size(84, 27);
            this.btnForeignBillStopPaymentDelete.TabIndex = 17;
            this.btnForeignBillStopPaymentDelete.Text = "删除(&R)";
            this.btnForeignBillStopPaymentDelete.UseVisualStyleBackColor = true;
            this.btnForeignBillStopPaymentDelete.Click += new System.EventHandler(this.btnForeignBillStopPaymentDelete_Click);
            // 
            // btnForeignBillStopPaymentCancel
            // 
            this.btnForeignBillStopPaymentCancel.Location = new System.Drawing.Point(508, 291);
            this.btnForeignBillStopPaymentCancel.Name = "btnForeignBillStopPaymentCancel";
            this.btnForeignBillStopPaymentCancel.Size = new System.Drawing.Size(84, 27);
            this.btnForeignBillStopPaymentCancel.TabIndex = 18;
            this.btnForeignBillStopPaymentCancel.Text = "取消(&C)";
            this.btnForeignBillStopPaymentCancel.UseVisualStyleBackColor = true;
            this.btnForeignBillStopPaymentCancel.Click += new System.EventHandler(this.btnForeignBillStopPaymentCancel_Click);
            // 
            // btnForeignBillStopPaymentDownload
            // 
            this.btnForeignBillStopPaymentDownload.Location = new System.Drawing.Point(219, 334);
            this.btnForeignBillStopPaymentDownload.Name = "btnForeignBillStopPaymentDownload";
            this.btnForeignBillStopPaymentDownload.Size = new System.Drawing.Size(108, 27);
            this.btnForeignBillStopPaymentDownload.TabIndex = 19;
            this.btnForeignBillStopPaymentDownload.Text = "批量格式下载(&D)";
            this.btnForeignBillStopPaymentDownload.UseVisualStyleBackColor = true;
            this.btnForeignBillStopPaymentDownload.Click += new System.EventHandler(this.btnForeignBillStopPaymentDownload_Click);
            // 
            // btnForeignBillStopPaymentImport
            // 
            this.btnForeignBillStopPaymentImport.Location = new System.Drawing.Point(371, 334);
            this.btnForeignBillStopPaymentImport.Name = "btnForeignBillStopPaymentImport";
            this.btnForeignBillStopPaymentImport.Size = new System.Drawing.Size(108, 27);
            this.btnForeignBillStopPaymentImport.TabIndex = 20;
            this.btnForeignBillStopPaymentImport.Text = "批量导入(&I)";
            this.btnForeignBillStopPaymentImport.UseVisualStyleBackColor = true;
            this.btnForeignBillStopPaymentImport.Click += new System.EventHandler(this.btnForeignBillStopPaymentImport_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(33, 17);
            this.label27.Name = "label27";
            this.label27.Text = "代理业务编号";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(111, 17);
            this.label28.Name = "label28";
            this.label28.Text = "*";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(33, 47);
            this.label29.Name = "label29";
            this.label29.Text = "代理业务种类";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(111, 47);
            this.label30.Name = "label30";
            this.label30.Text = "*";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(190, 47);
            this.label31.Name = "label31";
            this.label31.Text = "( 外汇汇票止付 )";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(45, 77);
            this.label32.Name = "label32";
            this.label32.Text = "送银行方式";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(111, 77);
            this.label33.Name = "label33";
            this.label33.Text = "*";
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
            this.txtProxyOperaType.Text = "056";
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
            // btnForeignBillStopPaymentGenAmtFile
            // 
            this.btnForeignBillStopPaymentGenAmtFile.Location = new System.Drawing.Point(297, 40);
            this.btnForeignBillStopPaymentGenAmtFile.Name = "btnForeignBillStopPaymentGenAmtFile";
            this.btnForeignBillStopPaymentGenAmtFile.Size = new System.Drawing.Size(118, 27);
            this.btnForeignBillStopPaymentGenAmtFile.TabIndex = 3;
            this.btnForeignBillStopPaymentGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnForeignBillStopPaymentGenAmtFile.UseVisualStyleBackColor = true;
            this.btnForeignBillStopPaymentGenAmtFile.Click += new System.EventHandler(this.btnForeignBillStopPaymentGenAmtFile_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(13, 29);
            this.label34.Name = "label34";
            this.label34.Text = "编号";
            // 
            // txtForeignBillStopPaymentID
            // 
            this.txtForeignBillStopPaymentID.Location = new System.Drawing.Point(48, 26);
            this.txtForeignBillStopPaymentID.MaxLength = 5;
            this.txtForeignBillStopPaymentID.Name = "txtForeignBillStopPaymentID";
            this.txtForeignBillStopPaymentID.Size = new System.Drawing.Size(100, 21);
            this.txtForeignBillStopPaymentID.TabIndex = 0;
            // 
            // btnForeignBillStopPaymentQuery
            // 
            this.btnForeignBillStopPaymentQuery.Location = new System.Drawing.Point(156, 22);
            this.btnForeignBillStopPaymentQuery.Name = "btnForeignBillStopPaymentQuery";
            this.btnForeignBillStopPaymentQuery.Size = new System.Drawing.Size(84, 27);
            this.btnForeignBillStopPaymentQuery.TabIndex = 1;
            this.btnForeignBillStopPaymentQuery.Text = "定位(&Q)";
            this.btnForeignBillStopPaymentQuery.UseVisualStyleBackColor = true;
            this.btnForeignBillStopPaymentQuery.Click += new System.EventHandler(this.btnForeignBillStopPaymentQuery_Click);
            // 
            // dgForeignBillStopPaymentInfo
            // 
            this.dgForeignBillStopPaymentInfo.AllowUserToAddRows = false;
            this.dgForeignBillStopPaymentInfo.AllowUserToDeleteRows = false;
            this.dgForeignBillStopPaymentInfo.AllowUserToResizeRows = false;
            this.dgForeignBillStopPaymentInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgForeignBillStopPaymentInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgForeignBillStopPaymentInfo.Location = new System.Drawing.Point(1, 16);
            this.dgForeignBillStopPaymentInfo.MultiSelect = false;
            this.dgForeignBillStopPaymentInfo.Name = "dgForeignBillStopPaymentInfo";
            this.dgForeignBillStopPaymentInfo.ReadOnly = true;
            this.dgForeignBillStopPaymentInfo.RowHeadersVisible = false;
            this.dgForeignBillStopPaymentInfo.RowTemplate.Height = 23;
            this.dgForeignBillStopPaymentInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgForeignBillStopPaymentInfo.Size = new System.Drawing.Size(697, 152);
            this.dgForeignBillStopPaymentInfo.TabIndex = 0;
            this.dgForeignBillStopPaymentInfo.SelectionChanged += new System.EventHandler(this.dgForeignBillStopPaymentInfo_SelectionChanged);
            this.dgForeignBillStopPaymentInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgForeignBillStopPaymentInfo_MouseDown);
            this.dgForeignBillStopPaymentInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgForeignBillStopPaymentInfo_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgForeignBillStopPaymentInfo);
            this.panel2.Location = new System.Drawing.Point(5, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(698, 167);
            this.panel2.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.txtProxyOperaNum);
            this.groupBox2.Controls.Add(this.txtProxyOperaType);
            this.groupBox2.Controls.Add(this.cboSendBankMode);
            this.groupBox2.Controls.Add(this.btnForeignBillStopPaymentGenAmtFile);
            this.groupBox2.Location = new System.Drawing.Point(6, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(433, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送银行文件信息";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.txtForeignBillStopPaymentID);
            this.groupBox3.Controls.Add(this.btnForeignBillStopPaymentQuery);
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
            this.groupBox1.Controls.Add(this.txtOriginOperaNum);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtDraftNO);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dtpRemitDate);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtRemitterAccountName);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtRemitterAccount);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtDraftType);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtDraftNum);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtSignJoinDraftName);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtPayeeName);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.cboCurrencyType);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtPostscript);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.dtpSignDate);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.dtpStartAccrualDate);
            this.groupBox1.Controls.Add(this.btnForeignBillStopPaymentAdd);
            this.groupBox1.Controls.Add(this.btnForeignBillStopPaymentModify);
            this.groupBox1.Controls.Add(this.btnForeignBillStopPaymentDelete);
            this.groupBox1.Controls.Add(this.btnForeignBillStopPaymentCancel);
            this.groupBox1.Controls.Add(this.btnForeignBillStopPaymentDownload);
            this.groupBox1.Controls.Add(this.btnForeignBillStopPaymentImport);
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
            // ForeignBillStopPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 659);
            this.Controls.Add(this.pnlBody);
            this.Name = "ForeignBillStopPayment";
            this.Text = "外汇汇票止付";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ForeignBillStopPayment_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgForeignBillStopPaymentInfo)).EndInit();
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
        private TextBox txtOriginOperaNum;
        private Label label5;
        private Label label6;
        private TextBox txtDraftNO;
        private Label label7;
        private Label label8;
        private DateTimePicker dtpRemitDate;
        private Label label9;
        private Label label10;
        private TextBox txtRemitterAccountName;
        private Label label11;
        private TextBox txtRemitterAccount;
        private Label label12;
        private Label label13;
        private NumericTextBox txtDraftType;
        private Label label14;
        private TextBox txtDraftNum;
        private Label label15;
        private TextBox txtSignJoinDraftName;
        private Label label16;
        private Label label17;
        private TextBox txtPayeeName;
        private Label label18;
        private Label label19;
        private ComboBox cboCurrencyType;
        private Label label20;
        private Label label21;
        private DecimalTextBox txtAmount;
        private Label label22;
        private TextBox txtPostscript;
        private Label label23;
        private Label label24;
        private DateTimePicker dtpSignDate;
        private Label label25;
        private Label label26;
        private DateTimePicker dtpStartAccrualDate;
        private Button btnForeignBillStopPaymentAdd;
        private Button btnForeignBillStopPaymentModify;
        private Button btnForeignBillStopPaymentDelete;
        private Button btnForeignBillStopPaymentCancel;
        private Button btnForeignBillStopPaymentDownload;
        private Button btnForeignBillStopPaymentImport;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private NumericTextBox txtProxyOperaNum;
        private TextBox txtProxyOperaType;
        private ComboBox cboSendBankMode;
        private Button btnForeignBillStopPaymentGenAmtFile;
        private Label label34;
        private NumericTextBox txtForeignBillStopPaymentID;
        private Button btnForeignBillStopPaymentQuery;
        private DataGridView dgForeignBillStopPaymentInfo;
        private Panel panel2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel pnlBody;
    }
}
