using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify
{
    partial class DomesticCreditModify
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
            this.txtOpenCertificateBankName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOpenCertificateBankNum = new NumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCreditOperaNum = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtModifyNum1 = new NumericTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtModifyOriginContent1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtModifyContent1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtModifyDescription1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtModifyNum2 = new NumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtModifyOriginContent2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtModifyContent2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtModifyDescription2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtModifyNum3 = new NumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtModifyOriginContent3 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtModifyContent3 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtModifyDescription3 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtModifyNum4 = new NumericTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtModifyOriginContent4 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtModifyContent4 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtModifyDescription4 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtModifyNum5 = new NumericTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtModifyOriginContent5 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtModifyContent5 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtModifyDescription5 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtModifyNum6 = new NumericTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtModifyOriginContent6 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtModifyContent6 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtModifyDescription6 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtModifyNum7 = new NumericTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtModifyOriginContent7 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtModifyContent7 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtModifyDescription7 = new System.Windows.Forms.TextBox();
            this.btnDomesticCreditModifyAdd = new System.Windows.Forms.Button();
            this.btnDomesticCreditModifyModify = new System.Windows.Forms.Button();
            this.btnDomesticCreditModifyDelete = new System.Windows.Forms.Button();
            this.btnDomesticCreditModifyCancel = new System.Windows.Forms.Button();
            this.btnDomesticCreditModifyDownload = new System.Windows.Forms.Button();
            this.btnDomesticCreditModifyImport = new System.Windows.Forms.Button();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtProxyOperaNum = new NumericTextBox();
            this.txtProxyOperaType = new System.Windows.Forms.TextBox();
            this.cboSendBankMode = new System.Windows.Forms.ComboBox();
            this.btnDomesticCreditModifyGenAmtFile = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.txtDomesticCreditModifyID = new NumericTextBox();
            this.btnDomesticCreditModifyQuery = new System.Windows.Forms.Button();
            this.dgDomesticCreditModifyInfo = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgDomesticCreditModifyInfo)).BeginInit();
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
            this.label3.Text = "开证行行名";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(121, 53);
            this.label4.Name = "label4";
            this.label4.Text = "*";
            // 
            // txtOpenCertificateBankName
            // 
            this.txtOpenCertificateBankName.Location = new System.Drawing.Point(138, 50);
            this.txtOpenCertificateBankName.MaxLength = 60;
            this.txtOpenCertificateBankName.Name = "txtOpenCertificateBankName";
            this.txtOpenCertificateBankName.Size = new System.Drawing.Size(186, 21);
            this.txtOpenCertificateBankName.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 86);
            this.label5.Name = "label5";
            this.label5.Text = "开证行行号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(121, 86);
            this.label6.Name = "label6";
            this.label6.Text = "*";
            // 
            // txtOpenCertificateBankNum
            // 
            this.txtOpenCertificateBankNum.Location = new System.Drawing.Point(138, 83);
            this.txtOpenCertificateBankNum.MaxLength = 12;
            this.txtOpenCertificateBankNum.Name = "txtOpenCertificateBankNum";
            this.txtOpenCertificateBankNum.Size = new System.Drawing.Size(186, 21);
            this.txtOpenCertificateBankNum.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 119);
            this.label7.Name = "label7";
            this.label7.Text = "信用证业务编号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(121, 119);
            this.label8.Name = "label8";
            this.label8.Text = "*";
            // 
            // txtCreditOperaNum
            // 
            this.txtCreditOperaNum.Location = new System.Drawing.Point(138, 116);
            this.txtCreditOperaNum.MaxLength = 20;
            this.txtCreditOperaNum.Name = "txtCreditOperaNum";
            this.txtCreditOperaNum.Size = new System.Drawing.Size(186, 21);
            this.txtCreditOperaNum.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(61, 152);
            this.label9.Name = "label9";
            this.label9.Text = "修改编号1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(121, 152);
            this.label10.Name = "label10";
            this.label10.Text = "*";
            // 
            // txtModifyNum1
            // 
            this.txtModifyNum1.Location = new System.Drawing.Point(138, 149);
            this.txtModifyNum1.MaxLength = 3;
            this.txtModifyNum1.Name = "txtModifyNum1";
            this.txtModifyNum1.Size = new System.Drawing.Size(186, 21);
            this.txtModifyNum1.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(73, 185);
            this.label11.Name = "label11";
            this.label11.Text = "原内容1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(121, 185);
            this.label12.Name = "label12";
            this.label12.Text = "*";
            // 
            // txtModifyOriginContent1
            // 
            this.txtModifyOriginContent1.Location = new System.Drawing.Point(138, 182);
            this.txtModifyOriginContent1.MaxLength = 200;
            this.txtModifyOriginContent1.Name = "txtModifyOriginContent1";
            this.txtModifyOriginContent1.Size = new System.Drawing.Size(186, 21);
            this.txtModifyOriginContent1.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(61, 218);
            this.label13.Name = "label13";
            this.label13.Text = "修改内容1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(121, 218);
            this.label14.Name = "label14";
            this.label14.Text = "*";
            // 
            // txtModifyContent1
            // 
            this.txtModifyContent1.Location = new System.Drawing.Point(138, 215);
            this.txtModifyContent1.MaxLength = 200;
            this.txtModifyContent1.Name = "txtModifyContent1";
            this.txtModifyContent1.Size = new System.Drawing.Size(186, 21);
            this.txtModifyContent1.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(61, 251);
            this.label15.Name = "label15";
            this.label15.Text = "修改描述1";
            // 
            // txtModifyDescription1
            // 
            this.txtModifyDescription1.Location = new System.Drawing.Point(138, 248);
            this.txtModifyDescription1.MaxLength = 200;
            this.txtModifyDescription1.Name = "txtModifyDescription1";
            this.txtModifyDescription1.Size = new System.Drawing.Size(186, 21);
            this.txtModifyDescription1.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(61, 284);
            this.label16.Name = "label16";
            this.label16.Text = "修改编号2";
            // 
            // txtModifyNum2
            // 
            this.txtModifyNum2.Location = new System.Drawing.Point(138, 281);
            this.txtModifyNum2.MaxLength = 3;
            this.txtModifyNum2.Name = "txtModifyNum2";
            this.txtModifyNum2.Size = new System.Drawing.Size(186, 21);
            this.txtModifyNum2.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(73, 317);
            this.label17.Name = "label17";
            this.label17.Text = "原内容2";
            // 
            // txtModifyOriginContent2
            // 
            this.txtModifyOriginContent2.Location = new System.Drawing.Point(138, 314);
            this.txtModifyOriginContent2.MaxLength = 200;
            this.txtModifyOriginContent2.Name = "txtModifyOriginContent2";
            this.txtModifyOriginContent2.Size = new System.Drawing.Size(186, 21);
            this.txtModifyOriginContent2.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(61, 350);
            this.label18.Name = "label18";
            this.label18.Text = "修改内容2";
            // 
            // txtModifyContent2
            // 
            this.txtModifyContent2.Location = new System.Drawing.Point(138, 347);
            this.txtModifyContent2.MaxLength = 200;
            this.txtModifyContent2.Name = "txtModifyContent2";
            this.txtModifyContent2.Size = new System.Drawing.Size(186, 21);
            this.txtModifyContent2.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(405, 20);
            this.label19.Name = "label19";
            this.label19.Text = "修改描述2";
            // 
            // txtModifyDescription2
            // 
            this.txtModifyDescription2.Location = new System.Drawing.Point(482, 17);
            this.txtModifyDescription2.MaxLength = 200;
            this.txtModifyDescription2.Name = "txtModifyDescription2";
            this.txtModifyDescription2.Size = new System.Drawing.Size(186, 21);
            this.txtModifyDescription2.TabIndex = 11;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(405, 53);
            this.label20.Name = "label20";
            this.label20.Text = "修改编号3";
            // 
            // txtModifyNum3
            // 
            this.txtModifyNum3.Location = new System.Drawing.Point(482, 50);
            this.txtModifyNum3.MaxLength = 3;
            this.txtModifyNum3.Name = "txtModifyNum3";
            this.txtModifyNum3.Size = new System.Drawing.Size(186, 21);
            this.txtModifyNum3.TabIndex = 12;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(417, 86);
            this.label21.Name = "label21";
            this.label21.Text = "原内容3";
            // 
            // txtModifyOriginContent3
            // 
            this.txtModifyOriginContent3.Location = new System.Drawing.Point(482, 83);
            this.txtModifyOriginContent3.MaxLength = 200;
            this.txtModifyOriginContent3.Name = "txtModifyOriginContent3";
            this.txtModifyOriginContent3.Size = new System.Drawing.Size(186, 21);
            this.txtModifyOriginContent3.TabIndex = 13;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(405, 119);
            this.label22.Name = "label22";
            this.label22.Text = "修改内容3";
            // 
            // txtModifyContent3
            // 
            this.txtModifyContent3.Location = new System.Drawing.Point(482, 116);
            this.txtModifyContent3.MaxLength = 200;
            this.txtModifyContent3.Name = "txtModifyContent3";
            this.txtModifyContent3.Size = new System.Drawing.Size(186, 21);
            this.txtModifyContent3.TabIndex = 14;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(405, 152);
            this.label23.Name = "label23";
            this.label23.Text = "修改描述3";
            // 
            // txtModifyDescription3
            // 
            this.txtModifyDescription3.Location = new System.Drawing.Point(482, 149);
            this.txtModifyDescription3.MaxLength = 200;
            this.txtModifyDescription3.Name = "txtModifyDescription3";
            this.txtModifyDescription3.Size = new System.Drawing.Size(186, 21);
            this.txtModifyDescription3.TabIndex = 15;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(405, 185);
            this.label24.Name = "label24";
            this.label24.Text = "修改编号4";
            // 
            // txtModifyNum4
            // 
            this.txtModifyNum4.Location = new System.Drawing.Point(482, 182);
            this.txtModifyNum4.MaxLength = 3;
            this.txtModifyNum4.Name = "txtModifyNum4";
            this.txtModifyNum4.Size = new System.Drawing.Size(186, 21);
            this.txtModifyNum4.TabIndex = 16;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(417, 218);
            this.label25.Name = "label25";
            this.label25.Text = "原内容4";
            // 
            // txtModifyOriginContent4
            // 
            this.txtModifyOriginContent4.Location = new System.Drawing.Point(482, 215);
            this.txtModifyOriginContent4.MaxLength = 200;
            this.txtModifyOriginContent4.Name = "txtModifyOriginContent4";
            this.txtModifyOriginContent4.Size = new System.Drawing.Size(186, 21);
            this.txtModifyOriginContent4.TabIndex = 17;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(405, 251);
            this.label26.Name = "label26";
            this.label26.Text = "修改内容4";
            // 
            // txtModifyContent4
            // 
            this.txtModifyContent4.Location = new System.Drawing.Point(482, 248);
            this.txtModifyContent4.MaxLength = 200;
            this.txtModifyContent4.Name = "txtModifyContent4";
            this.txtModifyContent4.Size = new System.Drawing.Size(186, 21);
            this.txtModifyContent4.TabIndex = 18;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(405, 284);
            this.label27.Name = "label27";
            this.label27.Text = "修改描述4";
            // 
            // txtModifyDescription4
            // 
            this.txtModifyDescription4.Location = new System.Drawing.Point(482, 281);
            this.txtModifyDescription4.MaxLength = 200;
            this.txtModifyDescription4.Name = "txtModifyDescription4";
            this.txtModifyDescription4.Size = new System.Drawing.Size(186, 21);
            this.txtModifyDescription4.TabIndex = 19;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(405, 317);
            this.label28.Name = "label28";
            this.label28.Text = "修改编号5";
            // 
            // txtModifyNum5
            // 
            this.txtModifyNum5.Location = new System.Drawing.Point(482, 314);
            this.txtModifyNum5.MaxLength = 3;
            this.txtModifyNum5.Name = "txtModifyNum5";
            this.txtModifyNum5.Size = new System.Drawing.Size(186, 21);
            this.txtModifyNum5.TabIndex = 20;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(417, 350);
            this.label29.Name = "label29";
            this.label29.Text = "原内容5";
            // 
            // txtModifyOriginContent5
            // 
            this.txtModifyOriginContent5.Location = new System.Drawing.Point(482, 347);
            this.txtModifyOriginContent5.MaxLength = 200;
            this.txtModifyOriginContent5.Name = "txtModifyOriginContent5";
            this.txtModifyOriginContent5.Size = new System.Drawing.Size(186, 21);
            this.txtModifyOriginContent5.TabIndex = 21;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(749, 20);
            this.label30.Name = "label30";
            this.label30.Text = "修改内容5";
            // 
            // txtModifyContent5
            // 
            this.txtModifyContent5.Location = new System.Drawing.Point(826, 17);
            this.txtModifyContent5.MaxLength = 200;
            this.txtModifyContent5.Name = "txtModifyContent5";
            this.txtModifyContent5.Size = new System.Drawing.Size(186, 21);
            this.txtModifyContent5.TabIndex = 22;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(749, 53);
            this.label31.Name = "label31";
            this.label31.Text = "修改描述5";
            // 
            // txtModifyDescription5
            // 
            this.txtModifyDescription5.Location = new System.Drawing.Point(826, 50);
            this.txtModifyDescription5.MaxLength = 200;
            this.txtModifyDescription5.Name = "txtModifyDescription5";
            this.txtModifyDescription5.Size = new System.Drawing.Size(186, 21);
            this.txtModifyDescription5.TabIndex = 23;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(749, 86);
            this.label32.Name = "label32";
            this.label32.Text = "修改编号6";
            // 
            // txtModifyNum6
            // 
            this.txtModifyNum6.Location = new System.Drawing.Point(826, 83);
            this.txtModifyNum6.MaxLength = 3;
            this.txtModifyNum6.Name = "txtModifyNum6";
            this.txtModifyNum6.Size = new System.Drawing.Size(186, 21);
            this.txtModifyNum6.TabIndex = 24;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(761, 119);
            this.label33.Name = "label33";
            this.label33.Text = "原内容6";
            // 
            // txtModifyOriginContent6
            // 
            this.txtModifyOriginContent6.Location = new System.Drawing.Point(826, 116);
            this.txtModifyOriginContent6.MaxLength = 200;
            this.txtModifyOriginContent6.Name = "txtModifyOriginContent6";
            this.txtModifyOriginContent6.Size = new System.Drawing.Size(186, 21);
            this.txtModifyOriginContent6.TabIndex = 25;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(749, 152);
            this.label34.Name = "label34";
            this.label34.Text = "修改内容6";
            // 
            // txtModifyContent6
            // 
            this.txtModifyContent6.Location = new System.Drawing.Point(826, 149);
            this.txtModifyContent6.MaxLength = 200;
            this.txtModifyContent6.Name = "txtModifyContent6";
            this.txtModifyContent6.Size = new System.Drawing.Size(186, 21);
            this.txtModifyContent6.TabIndex = 26;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(749, 185);
            this.label35.Name = "label35";
            this.label35.Text = "修改描述6";
            // 
            // txtModifyDescription6
            // 
            this.txtModifyDescription6.Location = new System.Drawing.Point(826, 182);
            this.txtModifyDescription6.MaxLength = 200;
            this.txtModifyDescription6.Name = "txtModifyDescription6";
            this.txtModifyDescription6.Size = new System.Drawing.Size(186, 21);
            this.txtModifyDescription6.TabIndex = 27;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(749, 218);
            this.label36.Name = "label36";
            this.label36.Text = "修改编号7";
            // 
            // txtModifyNum7
            // 
            this.txtModifyNum7.Location = new System.Drawing.Point(826, 215);
            this.txtModifyNum7.MaxLength = 3;
            this.txtModifyNum7.Name = "txtModifyNum7";
            this.txtModifyNum7.Size = new System.Drawing.Size(186, 21);
            this.txtModifyNum7.TabIndex = 28;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(761, 251);
            this.label37.Name = "label37";
            this.label37.Text = "原内容7";
            // 
            // txtModifyOriginContent7
            // 
            this.txtModifyOriginContent7.Location = new System.Drawing.Point(826, 248);
            this.txtModifyOriginContent7.MaxLength = 200;
            this.txtModifyOriginContent7.Name = "txtModifyOriginContent7";
            this.txtModifyOriginContent7.Size = new System.Drawing.Size(186, 21);
            this.txtModifyOriginContent7.TabIndex = 29;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(749, 284);
            this.label38.Name = "label38";
            this.label38.Text = "修改内容7";
            // 
            // txtModifyContent7
            // 
            this.txtModifyContent7.Location = new System.Drawing.Point(826, 281);
            this.txtModifyContent7.MaxLength = 200;
            this.txtModifyContent7.Name = "txtModifyContent7";
            this.txtModifyContent7.Size = new System.Drawing.Size(186, 21);
            this.txtModifyContent7.TabIndex = 30;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(749, 317);
            this.label39.Name = "label39";
            this.label39.Text = "修改描述7";
            // 
            // txtModifyDescription7
            // 
            this.txtModifyDescription7.Location = new System.Drawing.Point(826, 314);
            this.txtModifyDescription7.MaxLength = 200;
            this.txtModifyDescription7.Name = "txtModifyDescription7";
            this.txtModifyDescription7.Size = new System.Drawing.Size(186, 21);
            this.txtModifyDescription7.TabIndex = 31;
            // 
            // btnDomesticCreditModifyAdd
            // 
            this.btnDomesticCreditModifyAdd.Location = new System.Drawing.Point(278, 390);
            this.btnDomesticCreditModifyAdd.Name = "btnDomesticCreditModifyAdd";
            this.btnDomesticCreditModifyAdd.Size = new System.Drawing.Size(84, 27);
            this.btnDomesticCreditModifyAdd.TabIndex = 32;
            this.btnDomesticCreditModifyAdd.Text = "新增(&A)";
            this.btnDomesticCreditModifyAdd.UseVisualStyleBackColor = true;
            this.btnDomesticCreditModifyAdd.Click += new System.EventHandler(this.btnDomesticCreditModifyAdd_Click);
            // 
            // btnDomesticCreditModifyModify
            // 
            this.btnDomesticCreditModifyModify.Enabled = false;
            this.btnDomesticCreditModifyModify.Location = new System.Drawing.Point(412, 390);
            this.btnDomesticCreditModifyModify.Name = "btnDomesticCreditModifyModify";
            this.btnDomesticCreditModifyModify.Size = new System.Drawing.Size(84, 27);
            this.btnDomesticCreditModifyModify.TabIndex = 33;
            this.btnDomesticCreditModifyModify.Text = "修改(&M)";
            this.btnDomesticCreditModifyModify.UseVisualStyleBackColor = true;
            this.btnDomesticCreditModifyModify.Click += new System.EventHandler(this.btnDomesticCreditModifyModify_Click);
            // 
            // btnDomesticCreditModifyDelete
            // 
            this.btnDomesticCreditModifyDelete.Enabled = false;
            this.btnDomesticCreditModifyDelete.Location = new System.Drawing.Point(546, 390);
            this.btnDomesticCreditModifyDelete.Name = "btnDomesticCreditModifyDelete";
            this.btnDomesticCreditModifyDelete.Size = new System.Drawing.Size(84, 27);
            this.btnDomesticCreditModifyDelete.TabIndex = 34;
            this.btnDomesticCreditModifyDelete.Text = "删除(&R)";
            this.btnDomesticCreditModifyDelete.UseVisualStyleBackColor = true;
            this.btnDomesticCreditModifyDelete.Click += new System.EventHandler(this.btnDomesticCreditModifyDelete_Click);
            // 
            // btnDomesticCreditModifyCancel
            // 
            this.btnDomesticCreditModifyCancel.Location = new System.Drawing.Point(680, 390);
            this.btnDomesticCreditModifyCancel.Name = "btnDomesticCreditModifyCancel";
            this.btnDomesticCreditModifyCancel.Size = new System.Drawing.Size(84, 27);
            this.btnDomesticCreditModifyCancel.TabIndex = 35;
            this.btnDomesticCreditModifyCancel.Text = "取消(&C)";
            this.btnDomesticCreditModifyCancel.UseVisualStyleBackColor = true;
            this.btnDomesticCreditModifyCancel.Click += new System.EventHandler(this.btnDomesticCreditModifyCancel_Click);
            // 
            // btnDomesticCreditModifyDownload
            // 
            this.btnDomesticCreditModifyDownload.Location = new System.Drawing.Point(391, 433);
            this.btnDomesticCreditModifyDownload.Name = "btnDomesticCreditModifyDownload";
            this.btnDomesticCreditModifyDownload.Size = new System.Drawing.Size(108, 27);
            this.btnDomesticCreditModifyDownload.TabIndex = 36;
            this.btnDomesticCreditModifyDownload.Text = "批量格式下载(&D)";
            this.btnDomesticCreditModifyDownload.UseVisualStyleBackColor = true;
            this.btnDomesticCreditModifyDownload.Click += new System.EventHandler(this.btnDomesticCreditModifyDownload_Click);
            // 
            // btnDomesticCreditModifyImport
            // 
            this.btnDomesticCreditModifyImport.Location = new System.Drawing.Point(543, 433);
            this.btnDomesticCreditModifyImport.Name = "btnDomesticCreditModifyImport";
            this.btnDomesticCreditModifyImport.Size = new System.Drawing.Size(108, 27);
            this.btnDomesticCreditModifyImport.TabIndex = 37;
            this.btnDomesticCreditModifyImport.Text = "批量导入(&I)";
            this.btnDomesticCreditModifyImport.UseVisualStyleBackColor = true;
            this.btnDomesticCreditModifyImport.Click += new System.EventHandler(this.btnDomesticCreditModifyImport_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(33, 17);
            this.label40.Name = "label40";
            this.label40.Text = "代理业务编号";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Red;
            this.label41.Location = new System.Drawing.Point(111, 17);
            this.label41.Name = "label41";
            this.label41.Text = "*";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(33, 47);
            this.label42.Name = "label42";
            this.label42.Text = "代理业务种类";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Red;
            this.label43.Location = new System.Drawing.Point(111, 47);
            this.label43.Name = "label43";
            this.label43.Text = "*";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(190, 47);
            this.label44.Name = "label44";
            this.label44.Text = "( 国内信用证修改申请 )";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(45, 77);
            this.label45.Name = "label45";
            this.label45.Text = "送银行方式";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(111, 77);
            this.label46.Name = "label46";
            this.label46.Text = "*";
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
            this.txtProxyOperaType.Text = "058";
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
            // btnDomesticCreditModifyGenAmtFile
            // 
            this.btnDomesticCreditModifyGenAmtFile.Location = new System.Drawing.Point(333, 40);
            this.btnDomesticCreditModifyGenAmtFile.Name = "btnDomesticCreditModifyGenAmtFile";
            this.btnDomesticCreditModifyGenAmtFile.Size = new System.Drawing.Size(118, 27);
            this.btnDomesticCreditModifyGenAmtFile.TabIndex = 3;
            this.btnDomesticCreditModifyGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnDomesticCreditModifyGenAmtFile.UseVisualStyleBackColor = true;
            this.btnDomesticCreditModifyGenAmtFile.Click += new System.EventHandler(this.btnDomesticCreditModifyGenAmtFile_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(13, 29);
            this.label47.Name = "label47";
            this.label47.Text = "编号";
            // 
            // txtDomesticCreditModifyID
            // 
            this.txtDomesticCreditModifyID.Location = new System.Drawing.Point(48, 26);
            this.txtDomesticCreditModifyID.MaxLength = 5;
            this.txtDomesticCreditModifyID.Name = "txtDomesticCreditModifyID";
            this.txtDomesticCreditModifyID.Size = new System.Drawing.Size(100, 21);
            this.txtDomesticCreditModifyID.TabIndex = 0;
            // 
            // btnDomesticCreditModifyQuery
            // 
            this.btnDomesticCreditModifyQuery.Location = new System.Drawing.Point(156, 22);
            this.btnDomesticCreditModifyQuery.Name = "btnDomesticCreditModifyQuery";
            this.btnDomesticCreditModifyQuery.Size = new System.Drawing.Size(84, 27);
            this.btnDomesticCreditModifyQuery.TabIndex = 1;
            this.btnDomesticCreditModifyQuery.Text = "定位(&Q)";
            this.btnDomesticCreditModifyQuery.UseVisualStyleBackColor = true;
            this.btnDomesticCreditModifyQuery.Click += new System.EventHandler(this.btnDomesticCreditModifyQuery_Click);
            // 
            // dgDomesticCreditModifyInfo
            // 
            this.dgDomesticCreditModifyInfo.AllowUserToAddRows = false;
            this.dgDomesticCreditModifyInfo.AllowUserToDeleteRows = false;
            this.dgDomesticCreditModifyInfo.AllowUserToResizeRows = false;
            this.dgDomesticCreditModifyInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgDomesticCreditModifyInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDomesticCreditModifyInfo.Location = new System.Drawing.Point(1, 16);
            this.dgDomesticCreditModifyInfo.MultiSelect = false;
            this.dgDomesticCreditModifyInfo.Name = "dgDomesticCreditModifyInfo";
            this.dgDomesticCreditModifyInfo.ReadOnly = true;
            this.dgDomesticCreditModifyInfo.RowHeadersVisible = false;
            this.dgDomesticCreditModifyInfo.RowTemplate.Height = 23;
            this.dgDomesticCreditModifyInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDomesticCreditModifyInfo.Size = new System.Drawing.Size(1041, 152);
            this.dgDomesticCreditModifyInfo.TabIndex = 0;
            this.dgDomesticCreditModifyInfo.SelectionChanged += new System.EventHandler(this.dgDomesticCreditModifyInfo_SelectionChanged);
            this.dgDomesticCreditModifyInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgDomesticCreditModifyInfo_MouseDown);
            this.dgDomesticCreditModifyInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgDomesticCreditModifyInfo_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgDomesticCreditModifyInfo);
            this.panel2.Location = new System.Drawing.Point(5, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1042, 167);
            this.panel2.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.txtProxyOperaNum);
            this.groupBox2.Controls.Add(this.txtProxyOperaType);
            this.groupBox2.Controls.Add(this.cboSendBankMode);
            this.groupBox2.Controls.Add(this.btnDomesticCreditModifyGenAmtFile);
            this.groupBox2.Location = new System.Drawing.Point(6, 170);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(469, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "送银行文件信息";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.txtDomesticCreditModifyID);
            this.groupBox3.Controls.Add(this.btnDomesticCreditModifyQuery);
            this.groupBox3.Location = new System.Drawing.Point(795, 184);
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
            this.groupBox1.Controls.Add(this.txtOpenCertificateBankName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtOpenCertificateBankNum);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtCreditOperaNum);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtModifyNum1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtModifyOriginContent1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtModifyContent1);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtModifyDescription1);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtModifyNum2);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtModifyOriginContent2);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtModifyContent2);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtModifyDescription2);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtModifyNum3);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.txtModifyOriginContent3);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtModifyContent3);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtModifyDescription3);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.txtModifyNum4);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txtModifyOriginContent4);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.txtModifyContent4);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtModifyDescription4);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.txtModifyNum5);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.txtModifyOriginContent5);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.txtModifyContent5);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.txtModifyDescription5);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.txtModifyNum6);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtModifyOriginContent6);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.txtModifyContent6);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.txtModifyDescription6);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.txtModifyNum7);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txtModifyOriginContent7);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txtModifyContent7);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.txtModifyDescription7);
            this.groupBox1.Controls.Add(this.btnDomesticCreditModifyAdd);
            this.groupBox1.Controls.Add(this.btnDomesticCreditModifyModify);
            this.groupBox1.Controls.Add(this.btnDomesticCreditModifyDelete);
            this.groupBox1.Controls.Add(this.btnDomesticCreditModifyCancel);
            this.groupBox1.Controls.Add(this.btnDomesticCreditModifyDownload);
            this.groupBox1.Controls.Add(this.btnDomesticCreditModifyImport);
            this.groupBox1.Location = new System.Drawing.Point(6, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1042, 473);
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
            // DomesticCreditModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 758);
            this.Controls.Add(this.pnlBody);
            this.Name = "DomesticCreditModify";
            this.Text = "国内信用证修改申请";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DomesticCreditModify_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgDomesticCreditModifyInfo)).EndInit();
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
        private TextBox txtOpenCertificateBankName;
        private Label label5;
        private Label label6;
        private NumericTextBox txtOpenCertificateBankNum;
        private Label label7;
        private Label label8;
        private TextBox txtCreditOperaNum;
        private Label label9;
        private Label label10;
        private NumericTextBox txtModifyNum1;
        private Label label11;
        private Label label12;
        private TextBox txtModifyOriginContent1;
        private Label label13;
        private Label label14;
        private TextBox txtModifyContent1;
        private Label label15;
        private TextBox txtModifyDescription1;
        private Label label16;
        private NumericTextBox txtModifyNum2;
        private Label label17;
        private TextBox txtModifyOriginContent2;
        private Label label18;
        private TextBox txtModifyContent2;
        private Label label19;
        private TextBox txtModifyDescription2;
        private Label label20;
        private NumericTextBox txtModifyNum3;
        private Label label21;
        private TextBox txtModifyOriginContent3;
        private Label label22;
        private TextBox txtModifyContent3;
        private Label label23;
        private TextBox txtModifyDescription3;
        private Label label24;
        private NumericTextBox txtModifyNum4;
        private Label label25;
        private TextBox txtModifyOriginContent4;
        private Label label26;
        private TextBox txtModifyContent4;
        private Label label27;
        private TextBox txtModifyDescription4;
        private Label label28;
        private NumericTextBox txtModifyNum5;
        private Label label29;
        private TextBox txtModifyOriginContent5;
        private Label label30;
        private TextBox txtModifyContent5;
        private Label label31;
        private TextBox txtModifyDescription5;
        private Label label32;
        private NumericTextBox txtModifyNum6;
        private Label label33;
        private TextBox txtModifyOriginContent6;
        private Label label34;
        private TextBox txtModifyContent6;
        private Label label35;
        private TextBox txtModifyDescription6;
        private Label label36;
        private NumericTextBox txtModifyNum7;
        private Label label37;
        private TextBox txtModifyOriginContent7;
        private Label label38;
        private TextBox txtModifyContent7;
        private Label label39;
        private TextBox txtModifyDescription7;
        private Button btnDomesticCreditModifyAdd;
        private Button btnDomesticCreditModifyModify;
        private Button btnDomesticCreditModifyDelete;
        private Button btnDomesticCreditModifyCancel;
        private Button btnDomesticCreditModifyDownload;
        private Button btnDomesticCreditModifyImport;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private NumericTextBox txtProxyOperaNum;
        private TextBox txtProxyOperaType;
        private ComboBox cboSendBankMode;
        private Button btnDomesticCreditModifyGenAmtFile;
        private Label label47;
        private NumericTextBox txtDomesticCreditModifyID;
        private Button btnDomesticCreditModifyQuery;
        private DataGridView dgDomesticCreditModifyInfo;
        private Panel panel2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel pnlBody;
    }
}
