using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen
{
    partial class InternationalCreditOpen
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
            this.cboCreditType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpExpiryDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpApplyDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtExpiryPlace = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtApplicantAccount = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAdvisingBankBIC = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtApplicant = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtBeneficiaryAccount = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBeneficiary = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAmount = new DecimalTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTolerance = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cboAvailableWith = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cboAvailableBy = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtDraftsAt = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cboDrawOnFlag = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtPaymentDetails = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtDrawOnBIC = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtDrawOnAddress = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cboPartialShipments = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cboTranshipment = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtTakingInChargePlace = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtFinalDestination = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtLoadingPort = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtDischargePort = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtApplicableRules = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtRulesNarrative = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.dtpLatestShipmentDate = new System.Windows.Forms.DateTimePicker();
            this.label46 = new System.Windows.Forms.Label();
            this.txtGoodsDescription = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtDocuments = new System.Windows.Forms.TextBox();
            this.btnInternationalCreditOpenAdd = new System.Windows.Forms.Button();
            this.btnInternationalCreditOpenModify = new System.Windows.Forms.Button();
            this.btnInternationalCreditOpenDelete = new System.Windows.Forms.Button();
            this.btnInternationalCreditOpenCancel = new System.Windows.Forms.Button();
            this.btnInternationalCreditOpenDownload = new System.Windows.Forms.Button();
            this.btnInternationalCreditOpenImport = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txtProxyOperaNum = new NumericTextBox();
            this.txtProxyOperaType = new System.Windows.Forms.TextBox();
            this.cboSendBankMode = new System.Windows.Forms.ComboBox();
            this.btnInternationalCreditOpenGenAmtFile = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.txtInternationalCreditOpenID = new NumericTextBox();
            this.btnInternationalCreditOpenQuery = new System.Windows.Forms.Button();
            this.dgInternationalCreditOpenInfo = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgInternationalCreditOpenInfo)).BeginInit();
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
            this.label1.Location = new System.Drawing.Point(147, 20);
            this.label1.Name = "label1";
            this.label1.Text = "集团编号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(201, 20);
            this.label2.Name = "label2";
            this.label2.Text = "*";
            // 
            // txtGroupClientNum
            // 
            this.txtGroupClientNum.Location = new System.Drawing.Point(218, 17);
            this.txtGroupClientNum.MaxLength = 15;
            this.txtGroupClientNum.Name = "txtGroupClientNum";
            this.txtGroupClientNum.Size = new System.Drawing.Size(186, 21);
            this.txtGroupClientNum.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 53);
            this.label3.Name = "label3";
            this.label3.Text = "Form of documentary credit";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(201, 53);
            this.label4.Name = "label4";
            this.label4.Text = "*";
            // 
            // cboCreditType
            // 
            this.cboCreditType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreditType.FormattingEnabled = true;
            this.cboCreditType.Location = new System.Drawing.Point(218, 50);
            this.cboCreditType.Name = "cboCreditType";
            this.cboCreditType.Size = new System.Drawing.Size(186, 21);
            this.cboCreditType.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(129, 86);
            this.label5.Name = "label5";
            this.label5.Text = "Expiry Date";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(201, 86);
            this.label6.Name = "label6";
            this.label6.Text = "*";
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.Location = new System.Drawing.Point(218, 83);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(186, 21);
            this.dtpExpiryDate.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(81, 119);
            this.label7.Name = "label7";
            this.label7.Text = "Date of application";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(201, 119);
            this.label8.Name = "label8";
            this.label8.Text = "*";
            // 
            // dtpApplyDate
            // 
            this.dtpApplyDate.Location = new System.Drawing.Point(218, 116);
            this.dtpApplyDate.Name = "dtpApplyDate";
            this.dtpApplyDate.Size = new System.Drawing.Size(186, 21);
            this.dtpApplyDate.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(105, 152);
            this.label9.Name = "label9";
            this.label9.Text = "Place of expiry";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(201, 152);
            this.label10.Name = "label10";
            this.label10.Text = "*";
            // 
            // txtExpiryPlace
            // 
            this.txtExpiryPlace.Location = new System.Drawing.Point(218, 149);
            this.txtExpiryPlace.MaxLength = 29;
            this.txtExpiryPlace.Name = "txtExpiryPlace";
            this.txtExpiryPlace.Size = new System.Drawing.Size(186, 21);
            this.txtExpiryPlace.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(93, 185);
            this.label11.Name = "label11";
            this.label11.Text = "Applicant account";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(201, 185);
            this.label12.Name = "label12";
            this.label12.Text = "*";
            // 
            // txtApplicantAccount
            // 
            this.txtApplicantAccount.Location = new System.Drawing.Point(218, 182);
            this.txtApplicantAccount.MaxLength = 34;
            this.txtApplicantAccount.Name = "txtApplicantAccount";
            this.txtApplicantAccount.Size = new System.Drawing.Size(186, 21);
            this.txtApplicantAccount.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(93, 218);
            this.label13.Name = "label13";
            this.label13.Text = "Advising bank BIC";
            // 
            // txtAdvisingBankBIC
            // 
            this.txtAdvisingBankBIC.Location = new System.Drawing.Point(218, 215);
            this.txtAdvisingBankBIC.MaxLength = 11;
            this.txtAdvisingBankBIC.Name = "txtAdvisingBankBIC";
            this.txtAdvisingBankBIC.Size = new System.Drawing.Size(186, 21);
            this.txtAdvisingBankBIC.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(39, 251);
            this.label14.Name = "label14";
            this.label14.Text = "Applicant name and address";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(201, 251);
            this.label15.Name = "label15";
            this.label15.Text = "*";
            // 
            // txtApplicant
            // 
            this.txtApplicant.Location = new System.Drawing.Point(218, 248);
            this.txtApplicant.MaxLength = 140;
            this.txtApplicant.Name = "txtApplicant";
            this.txtApplicant.Size = new System.Drawing.Size(186, 21);
            this.txtApplicant.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(81, 284);
            this.label16.Name = "label16";
            this.label16.Text = "Beneficiary account";
            // 
            // txtBeneficiaryAccount
            // 
            this.txtBeneficiaryAccount.Location = new System.Drawing.Point(218, 281);
            this.txtBeneficiaryAccount.MaxLength = 34;
            this.txtBeneficiaryAccount.Name = "txtBeneficiaryAccount";
            this.txtBeneficiaryAccount.Size = new System.Drawing.Size(186, 21);
            this.txtBeneficiaryAccount.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(27, 317);
            this.label17.Name = "label17";
            this.label17.Text = "Beneficiary name and address";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(201, 317);
            this.label18.Name = "label18";
            this.label18.Text = "*";
            // 
            // txtBeneficiary
            // 
            this.txtBeneficiary.Location = new System.Drawing.Point(218, 314);
            this.txtBeneficiary.MaxLength = 140;
            this.txtBeneficiary.Name = "txtBeneficiary";
            this.txtBeneficiary.Size = new System.Drawing.Size(186, 21);
            this.txtBeneficiary.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(117, 350);
            this.label19.Name = "label19";
            this.label19.Text = "Currency code";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(201, 350);
            this.label20.Name = "label20";
            this.label20.Text = "*";
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.Location = new System.Drawing.Point(218, 347);
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.Size = new System.Drawing.Size(186, 21);
            this.cboCurrencyType.TabIndex = 10;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(583, 20);
            this.label21.Name = "label21";
            this.label21.Text = "Amount";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(625, 20);
            this.label22.Name = "label22";
            this.label22.Text = "*";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(642, 17);
            this.txtAmount.MaxLength = 16;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(186, 21);
            this.txtAmount.TabIndex = 11;
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(403, 53);
            this.label23.Name = "label23";
            this.label23.Text = "Quantity and Credit amount tolerance";
            // 
            // txtTolerance
            // 
            this.txtTolerance.Location = new System.Drawing.Point(642, 50);
            this.txtTolerance.MaxLength = 5;
            this.txtTolerance.Name = "txtTolerance";
            this.txtTolerance.Size = new System.Drawing.Size(186, 21);
            this.txtTolerance.TabIndex = 12;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(535, 86);
            this.label24.Name = "label24";
            this.label24.Text = "Available with";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(625, 86);
            this.label25.Name = "label25";
            this.label25.Text = "*";
            // 
            // cboAvailableWith
            // 
            this.cboAvailableWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAvailableWith.FormattingEnabled = true;
            this.cboAvailableWith.Location = new System.Drawing.Point(642, 83);
            this.cboAvailableWith.Name = "cboAvailableWith";
            this.cboAvailableWith.Size = new System.Drawing.Size(186, 21);
            this.cboAvailableWith.TabIndex = 13;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(547, 119);
            this.label26.Name = "label26";
            this.label26.Text = "Available by";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(625, 119);
            this.label27.Name = "label27";
            this.label27.Text = "*";
            // 
            // cboAvailableBy
            // 
            this.cboAvailableBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAvailableBy.FormattingEnabled = true;
            this.cboAvailableBy.Location = new System.Drawing.Point(642, 116);
            this.cboAvailableBy.Name = "cboAvailableBy";
            this.cboAvailableBy.Size = new System.Drawing.Size(186, 21);
            this.cboAvailableBy.TabIndex = 14;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(565, 152);
            this.label28.Name = "label28";
            this.label28.Text = "Drafts at";
            // 
            // txtDraftsAt
            // 
            this.txtDraftsAt.Location = new System.Drawing.Point(642, 149);
            this.txtDraftsAt.MaxLength = 35;
            this.txtDraftsAt.Name = "txtDraftsAt";
            this.txtDraftsAt.Size = new System.Drawing.Size(186, 21);
            this.txtDraftsAt.TabIndex = 15;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(547, 185);
            this.label29.Name = "label29";
            this.label29.Text = "Draw on flag";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(625, 185);
            this.label30.Name = "label30";
            this.label30.Text = "*";
            // 
            // cboDrawOnFlag
            // 
            this.cboDrawOnFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDrawOnFlag.FormattingEnabled = true;
            this.cboDrawOnFlag.Location = new System.Drawing.Point(642, 182);
            this.cboDrawOnFlag.Name = "cboDrawOnFlag";
            this.cboDrawOnFlag.Size = new System.Drawing.Size(186, 21);
            this.cboDrawOnFlag.TabIndex = 16;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(529, 218);
            this.label31.Name = "label31";
            this.label31.Text = "Payment details";
            // 
            // txtPaymentDetails
            // 
            this.txtPaymentDetails.Location = new System.Drawing.Point(642, 215);
            this.txtPaymentDetails.MaxLength = 35;
            this.txtPaymentDetails.Name = "txtPaymentDetails";
            this.txtPaymentDetails.Size = new System.Drawing.Size(186, 21);
            this.txtPaymentDetails.TabIndex = 17;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(553, 251);
            this.label32.Name = "label32";
            this.label32.Text = "Draw on BIC";
            // 
            // txtDrawOnBIC
            // 
            this.txtDrawOnBIC.Location = new System.Drawing.Point(642, 248);
            this.txtDrawOnBIC.MaxLength = 11;
            this.txtDrawOnBIC.Name = "txtDrawOnBIC";
            this.txtDrawOnBIC.Size = new System.Drawing.Size(186, 21);
            this.txtDrawOnBIC.TabIndex = 18;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(529, 284);
            this.label33.Name = "label33";
            this.label33.Text = "Draw on address";
            // 
            // txtDrawOnAddress
            // 
            this.txtDrawOnAddress.Location = new System.Drawing.Point(642, 281);
            this.txtDrawOnAddress.MaxLength = 140;
            this.txtDrawOnAddress.Name = "txtDrawOnAddress";
            this.txtDrawOnAddress.Size = new System.Drawing.Size(186, 21);
            this.txtDrawOnAddress.TabIndex = 19;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(517, 317);
            this.label34.Name = "label34";
            this.label34.Text = "Partial shipments";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Red;
            this.label35.Location = new System.Drawing.Point(625, 317);
            this.label35.Name = "label35";
            this.label35.Text = "*";
            // 
            // cboPartialShipments
            // 
            this.cboPartialShipments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPartialShipments.FormattingEnabled = true;
            this.cboPartialShipments.Location = new System.Drawing.Point(642, 314);
            this.cboPartialShipments.Name = "cboPartialShipments";
            this.cboPartialShipments.Size = new System.Drawing.Size(186, 21);
            this.cboPartialShipments.TabIndex = 20;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(547, 350);
            this.label36.Name = "label36";
            this.label36.Text = "Transhipment";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Red;
            this.label37.Location = new System.Drawing.Point(625, 350);
            this.label37.Name = "label37";
            this.label37.Text = "*";
            // 
            // cboTranshipment
            // 
            this.cboTranshipment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTranshipment.FormattingEnabled = true;
            this.cboTranshipment.Location = new System.Drawing.Point(642, 347);
            this.cboTranshipment.Name = "cboTranshipment";
            this.cboTranshipment.Size = new System.Drawing.Size(186, 21);
            this.cboTranshipment.TabIndex = 21;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(893, 20);
            this.label38.Name = "label38";
            this.label38.Text = "Place of taking in charge";
            // 
            // txtTakingInChargePlace
            // 
            this.txtTakingInChargePlace.Location = new System.Drawing.Point(1066, 17);
            this.txtTakingInChargePlace.MaxLength = 65;
            this.txtTakingInChargePlace.Name = "txtTakingInChargePlace";
            this.txtTakingInChargePlace.Size = new System.Drawing.Size(186, 21);
            this.txtTakingInChargePlace.TabIndex = 22;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(887, 53);
            this.label39.Name = "label39";
            this.label39.Text = "Place of final destination";
            // 
            // txtFinalDestination
            // 
            this.txtFinalDestination.Location = new System.Drawing.Point(1066, 50);
            this.txtFinalDestination.MaxLength = 65;
            this.txtFinalDestination.Name = "txtFinalDestination";
            this.txtFinalDestination.Size = new System.Drawing.Size(186, 21);
            this.txtFinalDestination.TabIndex = 23;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(953, 86);
            this.label40.Name = "label40";
            this.label40.Text = "Port of loading";
            // 
            // txtLoadingPort
            // 
            this.txtLoadingPort.Location = new System.Drawing.Point(1066, 83);
            this.txtLoadingPort.MaxLength = 65;
            this.txtLoadingPort.Name = "txtLoadingPort";
            this.txtLoadingPort.Size = new System.Drawing.Size(186, 21);
            this.txtLoadingPort.TabIndex = 24;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(941, 119);
            this.label41.Name = "label41";
            this.label41.Text = "Port of discharge";
            // 
            // txtDischargePort
            // 
            this.txtDischargePort.Location = new System.Drawing.Point(1066, 116);
            this.txtDischargePort.MaxLength = 65;
            this.txtDischargePort.Name = "txtDischargePort";
            this.txtDischargePort.Size = new System.Drawing.Size(186, 21);
            this.txtDischargePort.TabIndex = 25;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(947, 152);
            this.label42.Name = "label42";
            this.label42.Text = "Applicable rules";
            // 
            // txtApplicableRules
            // 
            this.txtApplicableRules.Location = new System.Drawing.Point(1066, 149);
            this.txtApplicableRules.MaxLength = 30;
            this.txtApplicableRules.Name = "txtApplicableRules";
            this.txtApplicableRules.Size = new System.Drawing.Size(186, 21);
            this.txtApplicableRules.TabIndex = 26;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(953, 185);
            this.label43.Name = "label43";
            this.label43.Text = "Rules narrative";
            // 
            // txtRulesNarrative
            // 
            this.txtRulesNarrative.Location = new System.Drawing.Point(1066, 182);
            this.txtRulesNarrative.MaxLength = 35;
            this.txtRulesNarrative.Name = "txtRulesNarrative";
            this.txtRulesNarrative.Size = new System.Drawing.Size(186, 21);
            this.txtRulesNarrative.TabIndex = 27;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(923, 218);
            this.label44.Name = "label44";
            this.label44.Text = "Latest shipment date";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Location = new System.Drawing.Point(1049, 218);
            this.label45.Name = "label45";
            this.label45.Text = "*";
            // 
            // dtpLatestShipmentDate
            // 
            this.dtpLatestShipmentDate.Location = new System.Drawing.Point(1066, 215);
            this.dtpLatestShipmentDate.Name = "dtpLatestShipmentDate";
            this.dtpLatestShipmentDate.Size = new System.Drawing.Size(186, 21);
            this.dtpLatestShipmentDate.TabIndex = 28;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(923, 251);
            this.label46.Name = "label46";
            this.label46.Text = "Description of goods";
            // 
            // txtGoodsDescription
            // 
            this.txtGoodsDescription.Location = new System.Drawing.Point(1066, 248);
            this.txtGoodsDescription.MaxLength = 1200;
            this.txtGoodsDescription.Name = "txtGoodsDescription";
            this.txtGoodsDescription.Size = new System.Drawing.Size(186, 21);
            this.txtGoodsDescription.TabIndex = 29;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(935, 284);
            this.label47.Name = "label47";
            this.label47.Text = "Documents required";
            // 
            // txtDocuments
            // 
            this.txtDocuments.Location = new System.Drawing.Point(1066, 281);
            this.txtDocuments.MaxLength = 1200;
            this.txtDocuments.Name = "txtDocuments";
            this.txtDocuments.Size = new System.Drawing.Size(186, 21);
            this.txtDocuments.TabIndex = 30;
            // 
            // btnInternationalCreditOpenAdd
            // 
            this.btnInternationalCreditOpenAdd.Location = new System.Drawing.Point(398, 390);
            this.btnInternationalCreditOpenAdd.Name = "btnInternationalCreditOpenAdd";
            this.btnInternationalCreditOpenAdd.Size = new System.Drawing.Size(84, 27);
            this.btnInternationalCreditOpenAdd.TabIndex = 31;
            this.btnInternationalCreditOpenAdd.Text = "新增(&A)";
            this.btnInternationalCreditOpenAdd.UseVisualStyleBackColor = true;
            this.btnInternationalCreditOpenAdd.Click += new System.EventHandler(this.btnInternationalCreditOpenAdd_Click);
            // 
            // btnInternationalCreditOpenModify
            // 
            this.btnInternationalCreditOpenModify.Enabled = false;
            this.btnInternationalCreditOpenModify.Location = new System.Drawing.Point(532, 390);
            this.btnInternationalCreditOpenModify.Name = "btnInternationalCreditOpenModify";
            this.btnInternationalCreditOpenModify.Size = new System.Drawing.Size(84, 27);
            this.btnInternationalCreditOpenModify.TabIndex = 32;
            this.btnInternationalCreditOpenModify.Text = "修改(&M)";
            this.btnInternationalCreditOpenModify.UseVisualStyleBackColor = true;
            this.btnInternationalCreditOpenModify.Click += new System.EventHandler(this.btnInternationalCreditOpenModify_Click);
            // 
            // btnInternationalCreditOpenDelete
            // 
            this.btnInternationalCreditOpenDelete.Enabled = false;
            this.btnInternationalCreditOpenDelete.Location = new System.Drawing.Point(666, 390);
            this.btnInternationalCreditOpenDelete.Name = "btnInternationalCreditOpenDelete";
            this.btnInternationalCreditOpenDelete.Size = new System.Drawing.Size(84, 27);
            this.btnInternationalCreditOpenDelete.TabIndex = 33;
            this.btnInternationalCreditOpenDelete.Text = "删除(&R)";
            this.btnInternationalCreditOpenDelete.UseVisualStyleBackColor = true;
            this.btnInternationalCreditOpenDelete.Click += new System.EventHandler(this.btnInternationalCreditOpenDelete_Click);
            // 
            // btnInternationalCreditOpenCancel
            // 
            this.btnInternationalCreditOpenCancel.Location = new System.Drawing.Point(800, 390);
            this.btnInternationalCreditOpenCancel.Name = "btnInternationalCreditOpenCancel";
            this.btnInternationalCreditOpenCancel.Size = new System.Drawing.Size(84, 27);
            this.btnInternationalCreditOpenCancel.TabIndex = 34;
            this.btnInternationalCreditOpenCancel.Text = "取消(&C)";
            this.btnInternationalCreditOpenCancel.UseVisualStyleBackColor = true;
            this.btnInternationalCreditOpenCancel.Click += new System.EventHandler(this.btnInternationalCreditOpenCancel_Click);
            // 
            // btnInternationalCreditOpenDownload
            // 
            this.btnInternationalCreditOpenDownload.Location = new System.Drawing.Point(511, 433);
            this.btnInternationalCreditOpenDownload.Name = "btnInternationalCreditOpenDownload";
            this.btnInternationalCreditOpenDownload.Size = new System.Drawing.Size(108, 27);
            this.btnInternationalCreditOpenDownload.TabIndex = 35;
            this.btnInternationalCreditOpenDownload.Text = "批量格式下载(&D)";
            this.btnInternationalCreditOpenDownload.UseVisualStyleBackColor = true;
            this.btnInternationalCreditOpenDownload.Click += new System.EventHandler(this.btnInternationalCreditOpenDownload_Click);
            // 
            // btnInternationalCreditOpenImport
            // 
            this.btnInternationalCreditOpenImport.Location = new System.Drawing.Point(663, 433);
            this.btnInternationalCreditOpenImport.Name = "btnInternationalCreditOpenImport";
            this.btnInternationalCreditOpenImport.Size = new System.Drawing.Size(108, 27);
            this.btnInternationalCreditOpenImport.TabIndex = 36;
            this.btnInternationalCreditOpenImport.Text = "批量导入(&I)";
            this.btnInternationalCreditOpenImport.UseVisualStyleBackColor = true;
            this.btnInternationalCreditOpenImport.Click += new System.EventHandler(this.btnInternationalCreditOpenImport_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(33, 17);
            this.label48.Name = "label48";
            this.label48.Text = "代理业务编号";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Red;
            this.label49.Location = new System.Drawing.Point(111, 17);
            this.label49.Name = "label49";
            this.label49.Text = "*";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(33, 47);
            this.label50.Name = "label50";
            this.label50.Text = "代理业务种类";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(111, 47);
            this.label51.Name = "label51";
            this.label51.Text = "*";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(190, 47);
            this.label52.Name = "label52";
            this.label52.Text = "( 国际信用证开立申请 )";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(45, 77);
            this.label53.Name = "label53";
            this.label53.Text = "送银行方式";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Red;
            this.label54.Location = new System.Drawing.Point(111, 77);
            this.label54.Name = "label54";
            this.label54.Text = "*";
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
            this.txtProxyOperaType.Text = "059";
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
            // btnInternationalCreditOpenGenAmtFile
            // 
            this.btnInternationalCreditOpenGenAmtFile.Location = new System.Drawing.Point(333, 40);
            this.btnInternationalCreditOpenGenAmtFile.Name = "btnInternationalCreditOpenGenAmtFile";
            this.btnInternationalCreditOpenGenAmtFile.Size = new System.Drawing.Size(118, 27);
            this.btnInternationalCreditOpenGenAmtFile.TabIndex = 3;
            this.btnInternationalCreditOpenGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnInternationalCreditOpenGenAmtFile.UseVisualStyleBackColor = true;
            this.btnInternationalCreditOpenGenAmtFile.Click += new System.EventHandler(this.btnInternationalCreditOpenGenAmtFile_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(13, 29);
            this.label55.Name = "label55";
            this.label55.Text = "编号";
            // 
            // txtInternationalCreditOpenID
            // 
            this.txtInternationalCreditOpenID.Location = new System.Drawing.Point(48, 26);
            this.txtInternationalCreditOpenID.MaxLength = 5;
            this.txtInternationalCreditOpenID.Name = "txtInternationalCreditOpenID";
            this.txtInternationalCreditOpenID.Size = new System.Drawing.Size(100, 21);
            this.txtInternationalCreditOpenID.TabIndex = 0;
            // 
            // btnInternationalCreditOpenQuery
            // 
            this.btnInternationalCreditOpenQuery.Location = new System.Drawing.Point(156, 22);
            this.btnInternationalCreditOpenQuery.Name = "btnInternationalCreditOpenQuery";
            this.btnInternationalCreditOpenQuery.Size = new System.Drawing.Size(84, 27);
            this.btnInternationalCreditOpenQuery.TabIndex = 1;
            this.btnInternationalCreditOpenQuery.Text = "定位(&Q)";
            this.btnInternationalCreditOpenQuery.UseVisualStyleBackColor = true;
            this.btnInternationalCreditOpenQuery.Click += new System.EventHandler(this.btnInternationalCreditOpenQuery_Click);
            // 
            // dgInternationalCreditOpenInfo
            // 
            this.dgInternationalCreditOpenInfo.AllowUserToAddRows = false;
            this.dgInternationalCreditOpenInfo.AllowUserToDeleteRows = false;
            this.dgInternationalCreditOpenInfo.AllowUserToResizeRows = false;
            this.dgInternationalCreditOpenInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgInternationalCreditOpenInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInternationalCreditOpenInfo.Location = new System.Drawing.Point(1, 16);
            this.dgInternationalCreditOpenInfo.MultiSelect = false;
            this.dgInternationalCreditOpenInfo.Name = "dgInternationalCreditOpenInfo";
            this.dgInternationalCreditOpenInfo.ReadOnly = true;
            this.dgInternationalCreditOpenInfo.RowHeadersVisible = false;
            this.dgInternationalCreditOpenInfo.RowTemplate.Height = 23;
            this.dgInternationalCreditOpenInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInternationalCreditOpenInfo.Size = new System.Drawing.Size(1281, 152);
            this.dgInternationalCreditOpenInfo.TabIndex = 0;
            this.dgInternationalCreditOpenInfo.SelectionChanged += new System.EventHandler(this.dgInternationalCreditOpenInfo_SelectionChanged);
            this.dgInternationalCreditOpenInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgInternationalCreditOpenInfo_MouseDown);
            this.dgInternationalCreditOpenInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgInternationalCreditOpenInfo_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgInternationalCreditOpenInfo);
            this.panel2.Location = new System.Drawing.Point(5, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1282, 167);
            this.panel2.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.txtProxyOperaNum);
            this.groupBox2.Controls.Add(this.txtProxyOperaType);
            this.groupBox2.Controls.Add(this.cboSendBankMode);
            this.groupBox2.Controls.Add(this.btnInternationalCreditOpenGenAmtFile);
            this.groupBox2.Location = new System.Drawing.Point(6, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(469, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送银行文件信息";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Controls.Add(this.txtInternationalCreditOpenID);
            this.groupBox3.Controls.Add(this.btnInternationalCreditOpenQuery);
            this.groupBox3.Location = new System.Drawing.Point(1035, 184);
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
            this.groupBox1.Controls.Add(this.cboCreditType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dtpExpiryDate);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dtpApplyDate);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtExpiryPlace);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtApplicantAccount);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtAdvisingBankBIC);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtApplicant);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtBeneficiaryAccount);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtBeneficiary);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.cboCurrencyType);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtTolerance);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.cboAvailableWith);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.cboAvailableBy);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtDraftsAt);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.cboDrawOnFlag);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.txtPaymentDetails);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.txtDrawOnBIC);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtDrawOnAddress);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.cboPartialShipments);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.cboTranshipment);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txtTakingInChargePlace);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.txtFinalDestination);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.txtLoadingPort);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.txtDischargePort);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.txtApplicableRules);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.txtRulesNarrative);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.dtpLatestShipmentDate);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.txtGoodsDescription);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.txtDocuments);
            this.groupBox1.Controls.Add(this.btnInternationalCreditOpenAdd);
            this.groupBox1.Controls.Add(this.btnInternationalCreditOpenModify);
            this.groupBox1.Controls.Add(this.btnInternationalCreditOpenDelete);
            this.groupBox1.Controls.Add(this.btnInternationalCreditOpenCancel);
            this.groupBox1.Controls.Add(this.btnInternationalCreditOpenDownload);
            this.groupBox1.Controls.Add(this.btnInternationalCreditOpenImport);
            this.groupBox1.Location = new System.Drawing.Point(6, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1282, 473);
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
            // InternationalCreditOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1302, 758);
            this.Controls.Add(this.pnlBody);
            this.Name = "InternationalCreditOpen";
            this.Text = "国际信用证开立申请";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InternationalCreditOpen_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgInternationalCreditOpenInfo)).EndInit();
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
        private ComboBox cboCreditType;
        private Label label5;
        private Label label6;
        private DateTimePicker dtpExpiryDate;
        private Label label7;
        private Label label8;
        private DateTimePicker dtpApplyDate;
        private Label label9;
        private Label label10;
        private TextBox txtExpiryPlace;
        private Label label11;
        private Label label12;
        private TextBox txtApplicantAccount;
        private Label label13;
        private TextBox txtAdvisingBankBIC;
        private Label label14;
        private Label label15;
        private TextBox txtApplicant;
        private Label label16;
        private TextBox txtBeneficiaryAccount;
        private Label label17;
        private Label label18;
        private TextBox txtBeneficiary;
        private Label label19;
        private Label label20;
        private ComboBox cboCurrencyType;
        private Label label21;
        private Label label22;
        private DecimalTextBox txtAmount;
        private Label label23;
        private TextBox txtTolerance;
        private Label label24;
        private Label label25;
        private ComboBox cboAvailableWith;
        private Label label26;
        private Label label27;
        private ComboBox cboAvailableBy;
        private Label label28;
        private TextBox txtDraftsAt;
        private Label label29;
        private Label label30;
        private ComboBox cboDrawOnFlag;
        private Label label31;
        private TextBox txtPaymentDetails;
        private Label label32;
        private TextBox txtDrawOnBIC;
        private Label label33;
        private TextBox txtDrawOnAddress;
        private Label label34;
        private Label label35;
        private ComboBox cboPartialShipments;
        private Label label36;
        private Label label37;
        private ComboBox cboTranshipment;
        private Label label38;
        private TextBox txtTakingInChargePlace;
        private Label label39;
        private TextBox txtFinalDestination;
        private Label label40;
        private TextBox txtLoadingPort;
        private Label label41;
        private TextBox txtDischargePort;
        private Label label42;
        private TextBox txtApplicableRules;
        private Label label43;
        private TextBox txtRulesNarrative;
        private Label label44;
        private Label label45;
        private DateTimePicker dtpLatestShipmentDate;
        private Label label46;
        private TextBox txtGoodsDescription;
        private Label label47;
        private TextBox txtDocuments;
        private Button btnInternationalCreditOpenAdd;
        private Button btnInternationalCreditOpenModify;
        private Button btnInternationalCreditOpenDelete;
        private Button btnInternationalCreditOpenCancel;
        private Button btnInternationalCreditOpenDownload;
        private Button btnInternationalCreditOpenImport;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private NumericTextBox txtProxyOperaNum;
        private TextBox txtProxyOperaType;
        private ComboBox cboSendBankMode;
        private Button btnInternationalCreditOpenGenAmtFile;
        private Label label55;
        private NumericTextBox txtInternationalCreditOpenID;
        private Button btnInternationalCreditOpenQuery;
        private DataGridView dgInternationalCreditOpenInfo;
        private Panel panel2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel pnlBody;
    }
}
