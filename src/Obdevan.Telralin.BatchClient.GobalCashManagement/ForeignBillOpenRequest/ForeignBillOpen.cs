/*
 * Collects foreign bill-opening requests in a typed DataTable that lives only in memory and is
 * bound to a read-only grid. Rows come in one at a time from the entry fields or in bulk from a
 * spreadsheet, and can be located, edited and deleted through the grid. Grid position, DataTable
 * index and the 1-based number stored in DSZLNO are kept equal, and every lookup depends on that.
 * Field rules are loaded from a rule file on the first add or modify. Imports run through
 * ImportSystem under a progress dialog and are merged up to the per-file limit. Generation writes
 * a plain .txt, passes it to the presser chosen by the send-mode combo, then deletes the .txt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.Presser;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillOpenRequest.Operations;
using Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Gab.Common.Excel.Cells;
using Obdevan.Gab.Common.RecordUtilities;
using NLog;
using System.Text.RegularExpressions;
using ImportProgress = Stockpile.Common.Import.ImportProgress;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillOpenRequest
{
    /// <summary>
    /// 外汇汇票开立申请
    /// </summary>
    public class ForeignBillOpen : Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Container for designer-managed components. InitializeComponent never assigns it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Read-only grid bound to foreignBillOpenDataTable. Its row positions serve as table
        /// indexes in every handler below.
        /// </summary>
        private System.Windows.Forms.DataGridView dgInputInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnDownload;
        /// <summary>
        /// Group number, the first field in the entry group and in the validated control list.
        /// </summary>
        private NumericTextBox txtGroupClientNum;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Cheque limit. Its Leave handler runs the same amount check as the sign amount.
        /// </summary>
        private DecimalTextBox txtChequeLimitation;
        /// <summary>
        /// Currency combo filled from ConstantInfo.currencyType. Reads and writes of the row go
        /// through its Text.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCurrencyType;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtCashBankBIC;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtPayeeAccount;
        private Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.ToolTipTextBox txtRemitterBankNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRemitterBankName;
        private Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.ToolTipTextBox txtInitiatorAccountName;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label48;
        /// <summary>
        /// Sign amount. It is checked on Leave and again by the full rule check.
        /// </summary>
        private DecimalTextBox txtAmount;
        private System.Windows.Forms.TextBox txtRemitterName;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Voucher password, stored in the row as plain text in PASSWORD.
        /// </summary>
        private NumericTextBox txtVoucherPwd;
        private System.Windows.Forms.TextBox txtPurpose;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Sign date. A custom yyyy-MM-dd format is set in InitAllCtrl.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpSignDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRemitterAccount;
        private System.Windows.Forms.TextBox txtPayeeName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnGenAmtFile;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private NumericTextBox txtProxyOperaNum;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Disabled box whose fixed text is passed to GlobalCashAgent as the business type when the
        /// bank file is generated.
        /// </summary>
        private System.Windows.Forms.TextBox txtProxyOperaType;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Its selected index picks both the save-dialog filter and the presser, so its item order
        /// carries meaning.
        /// </summary>
        private System.Windows.Forms.ComboBox cboSendBankMode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Holds the 1-based number for locate. It also shows the number of any row read back into
        /// the inputs.
        /// </summary>
        private NumericTextBox txtID;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Hidden and disabled. It only displays BUSSNO when a row is read back, because add and
        /// modify both store an empty value.
        /// </summary>
        private System.Windows.Forms.TextBox txtOperaNum;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private NumericTextBox txtSignBankNum;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtDraftName;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label44;
        private Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.ToolTipTextBox txtRemitterBankBIC;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtInitiatorAccount;
        private System.Windows.Forms.Label label2;
        private NumericTextBox txtVoucherType;
        private System.Windows.Forms.Label label3;
        private NumericTextBox txtVoucherNum;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtCashBankName;
        private NumericTextBox txtDraftType;
        private NumericTextBox txtCashBankNum;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Selects whether the paying side is inside or outside the system. Its items are added in
        /// InitAllCtrl.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCashSysIOFlag;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Releases designer components when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside the scrolling pnlBody: the grid panel on top, the send-file and
        /// locate groups beneath it, and the entry group at the bottom. It also wires the grid
        /// mouse and selection events, every button click, the Leave checks on the two amount boxes
        /// and FormClosing. Modify and delete start disabled until a row is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            panel2 = new System.Windows.Forms.Panel();
            dgInputInfo = new System.Windows.Forms.DataGridView();
            groupBox1 = new System.Windows.Forms.GroupBox();
            txtCashBankNum = new NumericTextBox();
            label10 = new System.Windows.Forms.Label();
            cboCashSysIOFlag = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            txtDraftType = new NumericTextBox();
            label2 = new System.Windows.Forms.Label();
            txtVoucherType = new NumericTextBox();
            label3 = new System.Windows.Forms.Label();
            txtVoucherNum = new NumericTextBox();
            label52 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            txtCashBankName = new System.Windows.Forms.TextBox();
            label50 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            txtSignBankNum = new NumericTextBox();
            label49 = new System.Windows.Forms.Label();
            txtDraftName = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            txtRemitterBankBIC = new Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.ToolTipTextBox();
            label38 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            txtInitiatorAccount = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            txtOperaNum = new System.Windows.Forms.TextBox();
            btnImport = new System.Windows.Forms.Button();
            btnDownload = new System.Windows.Forms.Button();
            txtGroupClientNum = new NumericTextBox();
            label29 = new System.Windows.Forms.Label();
            btnCancel = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            label30 = new System.Windows.Forms.Label();
            btnModify = new System.Windows.Forms.Button();
            label27 = new System.Windows.Forms.Label();
            btnAdd = new System.Windows.Forms.Button();
            txtChequeLimitation = new DecimalTextBox();
            cboCurrencyType = new System.Windows.Forms.ComboBox();
            label22 = new System.Windows.Forms.Label();
            txtCashBankBIC = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            txtPayeeAccount = new System.Windows.Forms.TextBox();
            txtRemitterBankNum = new Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.ToolTipTextBox();
            label4 = new System.Windows.Forms.Label();
            txtRemitterBankName = new System.Windows.Forms.TextBox();
            txtInitiatorAccountName = new Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl.ToolTipTextBox();
            label28 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            txtAmount = new DecimalTextBox();
            txtRemitterName = new System.Windows.Forms.TextBox();
            label47 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            txtVoucherPwd = new NumericTextBox();
            txtPurpose = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            dtpSignDate = new System.Windows.Forms.DateTimePicker();
            label13 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            txtRemitterAccount = new System.Windows.Forms.TextBox();
            txtPayeeName = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            btnGenAmtFile = new System.Windows.Forms.Button();
            label26 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            txtProxyOperaNum = new NumericTextBox();
            label6 = new System.Windows.Forms.Label();
            txtProxyOperaType = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            cboSendBankMode = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            txtID = new NumericTextBox();
            btnQuery = new System.Windows.Forms.Button();
            label37 = new System.Windows.Forms.Label();
            pnlBody = new System.Windows.Forms.Panel();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgInputInfo)).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            pnlBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(dgInputInfo);
            panel2.Location = new System.Drawing.Point(5, -1);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(975, 167);
            panel2.TabIndex = 4;
            // 
            // dgInputInfo
            // 
            dgInputInfo.AllowUserToAddRows = false;
            dgInputInfo.AllowUserToDeleteRows = false;
            dgInputInfo.AllowUserToResizeRows = false;
            dgInputInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgInputInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgInputInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgInputInfo.GridColor = System.Drawing.SystemColors.ControlText;
            dgInputInfo.Location = new System.Drawing.Point(1, 16);
            dgInputInfo.MultiSelect = false;
            dgInputInfo.Name = "dgInputInfo";
            dgInputInfo.ReadOnly = true;
            dgInputInfo.RowHeadersVisible = false;
            dgInputInfo.RowTemplate.Height = 23;
            dgInputInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgInputInfo.Size = new System.Drawing.Size(967, 152);
            dgInputInfo.TabIndex = 0;
            dgInputInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(dgInputInfo_MouseDown);
            dgInputInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(dgInputInfo_MouseClick);
            dgInputInfo.SelectionChanged += new System.EventHandler(dgInputInfo_SelectionChanged);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtCashBankNum);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(cboCashSysIOFlag);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtDraftType);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtVoucherType);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txtVoucherNum);
            groupBox1.Controls.Add(label52);
            groupBox1.Controls.Add(label53);
            groupBox1.Controls.Add(txtCashBankName);
            groupBox1.Controls.Add(label50);
            groupBox1.Controls.Add(label51);
            groupBox1.Controls.Add(txtSignBankNum);
            groupBox1.Controls.Add(label49);
            groupBox1.Controls.Add(txtDraftName);
            groupBox1.Controls.Add(label42);
            groupBox1.Controls.Add(label44);
            groupBox1.Controls.Add(txtRemitterBankBIC);
            groupBox1.Controls.Add(label38);
            groupBox1.Controls.Add(label34);
            groupBox1.Controls.Add(txtInitiatorAccount);
            groupBox1.Controls.Add(label23);
            groupBox1.Controls.Add(txtOperaNum);
            groupBox1.Controls.Add(btnImport);
            groupBox1.Controls.Add(btnDownload);
            groupBox1.Controls.Add(txtGroupClientNum);
            groupBox1.Controls.Add(label29);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Controls.Add(btnDelete);
            groupBox1.Controls.Add(label30);
            groupBox1.Controls.Add(btnModify);
            groupBox1.Controls.Add(label27);
            groupBox1.Controls.Add(btnAdd);
            groupBox1.Controls.Add(txtChequeLimitation);
            groupBox1.Controls.Add(cboCurrencyType);
            groupBox1.Controls.Add(label22);
            groupBox1.Controls.Add(txtCashBankBIC);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(txtPayeeAccount);
            groupBox1.Controls.Add(txtRemitterBankNum);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtRemitterBankName);
            groupBox1.Controls.Add(txtInitiatorAccountName);
            groupBox1.Controls.Add(label28);
            groupBox1.Controls.Add(label48);
            groupBox1.Controls.Add(txtAmount);
            groupBox1.Controls.Add(txtRemitterName);
            groupBox1.Controls.Add(label47);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(label43);
            groupBox1.Controls.Add(label19);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(txtVoucherPwd);
            groupBox1.Controls.Add(txtPurpose);
            groupBox1.Controls.Add(label41);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(label32);
            groupBox1.Controls.Add(dtpSignDate);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(label40);
            groupBox1.Controls.Add(label39);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(txtRemitterAccount);
            groupBox1.Controls.Add(txtPayeeName);
            groupBox1.Location = new System.Drawing.Point(6, 277);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(967, 385);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "信息录入";
            // 
            // txtCashBankNum
            // 
            txtCashBankNum.Location = new System.Drawing.Point(761, 87);
            txtCashBankNum.MaxLength = 8;
            txtCashBankNum.Name = "txtCashBankNum";
            txtCashBankNum.Size = new System.Drawing.Size(186, 21);
            txtCashBankNum.TabIndex = 18;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(682, 90);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(65, 12);
            label10.TabIndex = 89;
            label10.Text = "兑付行行号";
            // 
            // cboCashSysIOFlag
            // 
            cboCashSysIOFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCashSysIOFlag.FormattingEnabled = true;
            cboCashSysIOFlag.Location = new System.Drawing.Point(761, 52);
            cboCashSysIOFlag.MaxLength = 20;
            cboCashSysIOFlag.Name = "cboCashSysIOFlag";
            cboCashSysIOFlag.Size = new System.Drawing.Size(186, 20);
            cboCashSysIOFlag.TabIndex = 17;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(744, 55);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(11, 12);
            label1.TabIndex = 87;
            label1.Text = "*";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(634, 55);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(113, 12);
            label5.TabIndex = 85;
            label5.Text = "兑付方系统内外标志";
            // 
            // txtDraftType
            // 
            txtDraftType.Location = new System.Drawing.Point(440, 53);
            txtDraftType.MaxLength = 3;
            txtDraftType.Name = "txtDraftType";
            txtDraftType.Size = new System.Drawing.Size(186, 21);
            txtDraftType.TabIndex = 9;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(694, 271);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 83;
            label2.Text = "凭证种类";
            // 
            // txtVoucherType
            // 
            txtVoucherType.Location = new System.Drawing.Point(761, 268);
            txtVoucherType.MaxLength = 3;
            txtVoucherType.Name = "txtVoucherType";
            txtVoucherType.Size = new System.Drawing.Size(186, 21);
            txtVoucherType.TabIndex = 23;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(694, 305);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 80;
            label3.Text = "凭证号码";
            // 
            // txtVoucherNum
            // 
            txtVoucherNum.Location = new System.Drawing.Point(761, 302);
            txtVoucherNum.MaxLength = 8;
            txtVoucherNum.Name = "txtVoucherNum";
            txtVoucherNum.Size = new System.Drawing.Size(186, 21);
            txtVoucherNum.TabIndex = 24;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.ForeColor = System.Drawing.Color.Red;
            label52.Location = new System.Drawing.Point(744, 20);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(11, 12);
            label52.TabIndex = 79;
            label52.Text = "*";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(682, 20);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(65, 12);
            label53.TabIndex = 78;
            label53.Text = "兑付行行名";
            // 
            // txtCashBankName
            // 
            txtCashBankName.Location = new System.Drawing.Point(761, 17);
            txtCashBankName.MaxLength = 140;
            txtCashBankName.Name = "txtCashBankName";
            txtCashBankName.Size = new System.Drawing.Size(186, 21);
            txtCashBankName.TabIndex = 16;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.ForeColor = System.Drawing.Color.Red;
            label50.Location = new System.Drawing.Point(423, 200);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(11, 12);
            label50.TabIndex = 76;
            label50.Text = "*";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(361, 200);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(65, 12);
            label51.TabIndex = 75;
            label51.Text = "签发行行号";
            // 
            // txtSignBankNum
            // 
            txtSignBankNum.Location = new System.Drawing.Point(440, 197);
            txtSignBankNum.MaxLength = 12;
            txtSignBankNum.Name = "txtSignBankNum";
            txtSignBankNum.Size = new System.Drawing.Size(186, 21);
            txtSignBankNum.TabIndex = 13;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(373, 90);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(53, 12);
            label49.TabIndex = 71;
            label49.Text = "汇票名称";
            // 
            // txtDraftName
            // 
            txtDraftName.Location = new System.Drawing.Point(440, 87);
            txtDraftName.MaxLength = 20;
            txtDraftName.Name = "txtDraftName";
            txtDraftName.Size = new System.Drawing.Size(186, 21);
            txtDraftName.TabIndex = 10;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.ForeColor = System.Drawing.Color.Red;
            label42.Location = new System.Drawing.Point(423, 55);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(11, 12);
            label42.TabIndex = 70;
            label42.Text = "*";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(373, 55);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(53, 12);
            label44.TabIndex = 69;
            label44.Text = "汇票种类";
            // 
            // txtRemitterBankBIC
            // 
            txtRemitterBankBIC.Location = new System.Drawing.Point(440, 17);
            txtRemitterBankBIC.MaxLength = 11;
            txtRemitterBankBIC.Name = "txtRemitterBankBIC";
            txtRemitterBankBIC.Size = new System.Drawing.Size(186, 21);
            txtRemitterBankBIC.TabIndex = 8;
            txtRemitterBankBIC.TextBoxValueType = InheritControl.ValueType.any;
            txtRemitterBankBIC.TipsInfo = "出票人账号为系统内境内时不能输入，其他可输入（为系统内境外时，出票人开户行BIC必输）";
            txtRemitterBankBIC.TipsInfoTitle = "出票人开户行BIC";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(331, 20);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(95, 12);
            label38.TabIndex = 66;
            label38.Text = "出票人开户行BIC";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(49, 126);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(65, 12);
            label34.TabIndex = 62;
            label34.Text = "发起人账号";
            // 
            // txtInitiatorAccount
            // 
            txtInitiatorAccount.Location = new System.Drawing.Point(128, 123);
            txtInitiatorAccount.MaxLength = 34;
            txtInitiatorAccount.Name = "txtInitiatorAccount";
            txtInitiatorAccount.Size = new System.Drawing.Size(186, 21);
            txtInitiatorAccount.TabIndex = 3;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(694, 340);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(53, 12);
            label23.TabIndex = 59;
            label23.Text = "业务编号";
            label23.Visible = false;
            // 
            // txtOperaNum
            // 
            txtOperaNum.Enabled = false;
            txtOperaNum.Location = new System.Drawing.Point(761, 337);
            txtOperaNum.MaxLength = 16;
            txtOperaNum.Name = "txtOperaNum";
            txtOperaNum.Size = new System.Drawing.Size(186, 21);
            txtOperaNum.TabIndex = 25;
            txtOperaNum.Visible = false;
            // 
            // btnImport
            // 
            btnImport.Location = new System.Drawing.Point(364, 348);
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(114, 27);
            btnImport.TabIndex = 31;
            btnImport.Text = "批量导入(&I)";
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Click += new System.EventHandler(btnImport_Click);
            // 
            // btnDownload
            // 
            btnDownload.Location = new System.Drawing.Point(200, 348);
            btnDownload.Name = "btnDownload";
            btnDownload.Size = new System.Drawing.Size(114, 27);
            btnDownload.TabIndex = 30;
            btnDownload.Text = "批量格式下载(&D)";
            btnDownload.UseVisualStyleBackColor = true;
            btnDownload.Click += new System.EventHandler(btnDownload_Click);
            // 
            // txtGroupClientNum
            // 
            txtGroupClientNum.Location = new System.Drawing.Point(128, 17);
            txtGroupClientNum.MaxLength = 15;
            txtGroupClientNum.Name = "txtGroupClientNum";
            txtGroupClientNum.Size = new System.Drawing.Size(186, 21);
            txtGroupClientNum.TabIndex = 0;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ForeColor = System.Drawing.Color.Red;
            label29.Location = new System.Drawing.Point(111, 20);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(11, 12);
            label29.TabIndex = 55;
            label29.Text = "*";
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(497, 305);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(84, 27);
            btnCancel.TabIndex = 29;
            btnCancel.Text = "取消(&C)";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnDelete
            // 
            btnDelete.Enabled = false;
            btnDelete.Location = new System.Drawing.Point(364, 305);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(84, 27);
            btnDelete.TabIndex = 28;
            btnDelete.Text = "删除(&R)";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(61, 20);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(53, 12);
            label30.TabIndex = 54;
            label30.Text = "集团编号";
            // 
            // btnModify
            // 
            btnModify.Enabled = false;
            btnModify.Location = new System.Drawing.Point(230, 305);
            btnModify.Name = "btnModify";
            btnModify.Size = new System.Drawing.Size(84, 27);
            btnModify.TabIndex = 27;
            btnModify.Text = "修改(&M)";
            btnModify.UseVisualStyleBackColor = true;
            btnModify.Click += new System.EventHandler(btnModify_Click);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(694, 197);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(53, 12);
            label27.TabIndex = 52;
            label27.Text = "支票限额";
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(93, 305);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(84, 27);
            btnAdd.TabIndex = 26;
            btnAdd.Text = "新增(&A)";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // txtChequeLimitation
            // 
            txtChequeLimitation.Location = new System.Drawing.Point(761, 194);
            txtChequeLimitation.MaxLength = 17;
            txtChequeLimitation.Name = "txtChequeLimitation";
            txtChequeLimitation.Size = new System.Drawing.Size(186, 21);
            txtChequeLimitation.TabIndex = 21;
            txtChequeLimitation.Leave += new System.EventHandler(txtChequeLimitation_Leave);
            // 
            // cboCurrencyType
            // 
            cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboCurrencyType.FormattingEnabled = true;
            cboCurrencyType.Location = new System.Drawing.Point(440, 231);
            cboCurrencyType.MaxLength = 20;
            cboCurrencyType.Name = "cboCurrencyType";
            cboCurrencyType.Size = new System.Drawing.Size(186, 20);
            cboCurrencyType.TabIndex = 14;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(688, 126);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(59, 12);
            label22.TabIndex = 43;
            label22.Text = "兑付行BIC";
            // 
            // txtCashBankBIC
            // 
            txtCashBankBIC.Location = new System.Drawing.Point(761, 123);
            txtCashBankBIC.MaxLength = 11;
            txtCashBankBIC.Name = "txtCashBankBIC";
            txtCashBankBIC.Size = new System.Drawing.Size(186, 21);
            txtCashBankBIC.TabIndex = 19;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(361, 164);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(65, 12);
            label20.TabIndex = 40;
            label20.Text = "收款人账号";
            // 
            // txtPayeeAccount
            // 
            txtPayeeAccount.Location = new System.Drawing.Point(440, 161);
            txtPayeeAccount.MaxLength = 34;
            txtPayeeAccount.Name = "txtPayeeAccount";
            txtPayeeAccount.Size = new System.Drawing.Size(186, 21);
            txtPayeeAccount.TabIndex = 12;
            // 
            // txtRemitterBankNum
            // 
            txtRemitterBankNum.Location = new System.Drawing.Point(128, 266);
            txtRemitterBankNum.MaxLength = 12;
            txtRemitterBankNum.Name = "txtRemitterBankNum";
            txtRemitterBankNum.Size = new System.Drawing.Size(186, 21);
            txtRemitterBankNum.TabIndex = 7;
            txtRemitterBankNum.TextBoxValueType = InheritControl.ValueType.onlynumber;
            txtRemitterBankNum.TipsInfo = "出票人账号为系统内时不能输入，为系统外可输入（系统外时，出票人开户行行号和出票人开户行BIC至少输入一个，也可以全部输入）";
            txtRemitterBankNum.TipsInfoTitle = "出票人开户行行号";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(13, 269);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(101, 12);
            label4.TabIndex = 34;
            label4.Text = "出票人开户行行号";
            // 
            // txtRemitterBankName
            // 
            txtRemitterBankName.Location = new System.Drawing.Point(128, 231);
            txtRemitterBankName.MaxLength = 140;
            txtRemitterBankName.Name = "txtRemitterBankName";
            txtRemitterBankName.Size = new System.Drawing.Size(186, 21);
            txtRemitterBankName.TabIndex = 6;
            // 
            // txtInitiatorAccountName
            // 
            txtInitiatorAccountName.Location = new System.Drawing.Point(128, 87);
            txtInitiatorAccountName.MaxLength = 140;
            txtInitiatorAccountName.Name = "txtInitiatorAccountName";
            txtInitiatorAccountName.Size = new System.Drawing.Size(186, 21);
            txtInitiatorAccountName.TabIndex = 2;
            txtInitiatorAccountName.TextBoxValueType = InheritControl.ValueType.any;
            txtInitiatorAccountName.TipsInfo = "如果发起人和出票人为同一客户，可不输";
            txtInitiatorAccountName.TipsInfoTitle = "发起人户名";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.ForeColor = System.Drawing.Color.Red;
            label28.Location = new System.Drawing.Point(423, 269);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(11, 12);
            label28.TabIndex = 27;
            label28.Text = "*";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.ForeColor = System.Drawing.Color.Red;
            label48.Location = new System.Drawing.Point(423, 234);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(11, 12);
            label48.TabIndex = 27;
            label48.Text = "*";
            // 
            // txtAmount
            // 
            txtAmount.Location = new System.Drawing.Point(440, 266);
            txtAmount.MaxLength = 16;
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new System.Drawing.Size(186, 21);
            txtAmount.TabIndex = 15;
            txtAmount.Leave += new System.EventHandler(txtAmount_Leave);
            // 
            // txtRemitterName
            // 
            txtRemitterName.Location = new System.Drawing.Point(128, 161);
            txtRemitterName.MaxLength = 140;
            txtRemitterName.Name = "txtRemitterName";
            txtRemitterName.Size = new System.Drawing.Size(186, 21);
            txtRemitterName.TabIndex = 4;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.ForeColor = System.Drawing.Color.Red;
            label47.Location = new System.Drawing.Point(423, 126);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(11, 12);
            label47.TabIndex = 26;
            label47.Text = "*";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(718, 161);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(29, 12);
            label18.TabIndex = 7;
            label18.Text = "用途";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(13, 234);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(101, 12);
            label43.TabIndex = 5;
            label43.Text = "出票人开户行行名";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(694, 235);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(53, 12);
            label19.TabIndex = 8;
            label19.Text = "凭证密码";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(373, 234);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(53, 12);
            label15.TabIndex = 4;
            label15.Text = "签发币种";
            // 
            // txtVoucherPwd
            // 
            txtVoucherPwd.Location = new System.Drawing.Point(761, 233);
            txtVoucherPwd.MaxLength = 16;
            txtVoucherPwd.Name = "txtVoucherPwd";
            txtVoucherPwd.Size = new System.Drawing.Size(186, 21);
            txtVoucherPwd.TabIndex = 22;
            // 
            // txtPurpose
            // 
            txtPurpose.Location = new System.Drawing.Point(761, 158);
            txtPurpose.MaxLength = 20;
            txtPurpose.Name = "txtPurpose";
            txtPurpose.Size = new System.Drawing.Size(186, 21);
            txtPurpose.TabIndex = 20;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(49, 164);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(65, 12);
            label41.TabIndex = 4;
            label41.Text = "出票人名称";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(361, 126);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(65, 12);
            label14.TabIndex = 3;
            label14.Text = "收款人名称";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.ForeColor = System.Drawing.Color.Red;
            label32.Location = new System.Drawing.Point(111, 55);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(11, 12);
            label32.TabIndex = 23;
            label32.Text = "*";
            // 
            // dtpSignDate
            // 
            dtpSignDate.Location = new System.Drawing.Point(128, 52);
            dtpSignDate.Name = "dtpSignDate";
            dtpSignDate.Size = new System.Drawing.Size(186, 21);
            dtpSignDate.TabIndex = 1;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(49, 200);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(65, 12);
            label13.TabIndex = 2;
            label13.Text = "出票人账号";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(373, 269);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(53, 12);
            label40.TabIndex = 7;
            label40.Text = "签发金额";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(61, 55);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(53, 12);
            label39.TabIndex = 3;
            label39.Text = "签发日期";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(49, 90);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(65, 12);
            label12.TabIndex = 1;
            label12.Text = "发起人户名";
            // 
            // txtRemitterAccount
            // 
            txtRemitterAccount.Location = new System.Drawing.Point(128, 197);
            txtRemitterAccount.MaxLength = 34;
            txtRemitterAccount.Name = "txtRemitterAccount";
            txtRemitterAccount.Size = new System.Drawing.Size(186, 21);
            txtRemitterAccount.TabIndex = 5;
            // 
            // txtPayeeName
            // 
            txtPayeeName.Location = new System.Drawing.Point(440, 123);
            txtPayeeName.MaxLength = 140;
            txtPayeeName.Name = "txtPayeeName";
            txtPayeeName.Size = new System.Drawing.Size(186, 21);
            txtPayeeName.TabIndex = 11;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(btnGenAmtFile);
            groupBox2.Controls.Add(label26);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(txtProxyOperaNum);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(txtProxyOperaType);
            groupBox2.Controls.Add(label35);
            groupBox2.Controls.Add(cboSendBankMode);
            groupBox2.Controls.Add(label11);
            groupBox2.Location = new System.Drawing.Point(117, 174);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(470, 100);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "送银行文件信息";
            // 
            // btnGenAmtFile
            // 
            btnGenAmtFile.Location = new System.Drawing.Point(327, 40);
            btnGenAmtFile.Name = "btnGenAmtFile";
            btnGenAmtFile.Size = new System.Drawing.Size(118, 27);
            btnGenAmtFile.TabIndex = 3;
            btnGenAmtFile.Text = "生成送银行文件(&G)";
            btnGenAmtFile.UseVisualStyleBackColor = true;
            btnGenAmtFile.Click += new System.EventHandler(btnGenAmtFile_Click);
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(187, 47);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(125, 12);
            label26.TabIndex = 43;
            label26.Text = "（外汇汇票开立申请）";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = System.Drawing.Color.Red;
            label9.Location = new System.Drawing.Point(111, 77);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(11, 12);
            label9.TabIndex = 42;
            label9.Text = "*";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = System.Drawing.Color.Red;
            label8.Location = new System.Drawing.Point(111, 47);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(11, 12);
            label8.TabIndex = 41;
            label8.Text = "*";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.Red;
            label7.Location = new System.Drawing.Point(111, 17);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(11, 12);
            label7.TabIndex = 41;
            label7.Text = "*";
            // 
            // txtProxyOperaNum
            // 
            txtProxyOperaNum.Location = new System.Drawing.Point(128, 14);
            txtProxyOperaNum.MaxLength = 9;
            txtProxyOperaNum.Name = "txtProxyOperaNum";
            txtProxyOperaNum.Size = new System.Drawing.Size(138, 21);
            txtProxyOperaNum.TabIndex = 0;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(38, 18);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(77, 12);
            label6.TabIndex = 25;
            label6.Text = "代理业务编号";
            // 
            // txtProxyOperaType
            // 
            txtProxyOperaType.Enabled = false;
            txtProxyOperaType.Location = new System.Drawing.Point(128, 44);
            txtProxyOperaType.MaxLength = 10;
            txtProxyOperaType.Name = "txtProxyOperaType";
            txtProxyOperaType.Size = new System.Drawing.Size(55, 21);
            txtProxyOperaType.TabIndex = 1;
            txtProxyOperaType.Text = "055";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(37, 47);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(77, 12);
            label35.TabIndex = 1;
            label35.Text = "代理业务种类";
            // 
            // cboSendBankMode
            // 
            cboSendBankMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboSendBankMode.FormattingEnabled = true;
            cboSendBankMode.Location = new System.Drawing.Point(128, 74);
            cboSendBankMode.MaxLength = 8;
            cboSendBankMode.Name = "cboSendBankMode";
            cboSendBankMode.Size = new System.Drawing.Size(138, 20);
            cboSendBankMode.TabIndex = 2;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(49, 77);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(65, 12);
            label11.TabIndex = 0;
            label11.Text = "送银行方式";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(txtID);
            groupBox3.Controls.Add(btnQuery);
            groupBox3.Controls.Add(label37);
            groupBox3.Location = new System.Drawing.Point(618, 188);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(247, 75);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "查询";
            // 
            // txtID
            // 
            txtID.Location = new System.Drawing.Point(41, 30);
            txtID.MaxLength = 5;
            txtID.Name = "txtID";
            txtID.Size = new System.Drawing.Size(96, 21);
            txtID.TabIndex = 0;
            // 
            // btnQuery
            // 
            btnQuery.Location = new System.Drawing.Point(143, 26);
            btnQuery.Name = "btnQuery";
            btnQuery.Size = new System.Drawing.Size(84, 27);
            btnQuery.TabIndex = 1;
            btnQuery.Text = "定位(&Q)";
            btnQuery.UseVisualStyleBackColor = true;
            btnQuery.Click += new System.EventHandler(btnQuery_Click);
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(9, 33);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(29, 12);
            label37.TabIndex = 2;
            label37.Text = "编号";
            // 
            // pnlBody
            // 
            pnlBody.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pnlBody.AutoScroll = true;
            pnlBody.AutoSize = true;
            pnlBody.Controls.Add(groupBox3);
            pnlBody.Controls.Add(groupBox2);
            pnlBody.Controls.Add(groupBox1);
            pnlBody.Controls.Add(panel2);
            pnlBody.Location = new System.Drawing.Point(4, 2);
            pnlBody.Name = "pnlBody";
            pnlBody.Size = new System.Drawing.Size(983, 668);
            pnlBody.TabIndex = 1;
            // 
            // ForeignBillOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 672);
            this.Controls.Add(pnlBody);
            this.Name = "ForeignBillOpen";
            this.Text = "外汇汇票开立申请";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ForeignBillOpen_FormClosing);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgInputInfo)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            pnlBody.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The only store of entered rows. The grid shows it directly, so removing, adding or
        /// editing a row here updates the grid.
        /// </summary>
        private ForeignBillOpenDataSet.ForeignBillOpenDataTable foreignBillOpenDataTable;
        /// <summary>
        /// Rule reader, created lazily on the first validation and reused for every later check.
        /// </summary>
        private CheckerReader checkerReader;
        /// <summary>
        /// Reader over the chosen spreadsheet. It is replaced on each import and shared by
        /// GetSheetLines and ImportSystem.
        /// </summary>
        private ImportReader importReader;
        /// <summary>
        /// Import engine for the current batch, set before the progress dialog opens because
        /// RunImport reads through it.
        /// </summary>
        private ImportSystem importSys;

        /// <summary>
        /// Receives warnings for import and generation failures caught by the click handlers.
        /// </summary>
        Logger log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Controls passed to BatchCheck. It is filled once on the first check and then kept for
        /// the life of the form.
        /// </summary>
        List<System.Windows.Forms.Control> ctrlList = new List<System.Windows.Forms.Control>();

        /// <summary>
        /// Starts with an empty list, default combo choices and the form maximized.
        /// </summary>
        public ForeignBillOpen()
        {
            // Controls must exist before InitAllCtrl fills and binds them.
            InitializeComponent();
            InitAllCtrl();
        }

        #region    EventHandlers
        private void dgInputInfo_MouseClick(object sender, MouseEventArgs e)
        {
            // Reselects the current row so the full-row highlight follows a click.
            if (dgInputInfo.CurrentRow != null)
                dgInputInfo.CurrentRow.Selected = true;
        }

        /// <summary>
        /// A mouse press on a row loads that row into the inputs and enables modify and delete,
        /// before any selection change arrives.
        /// </summary>
        private void dgInputInfo_MouseDown(object sender, MouseEventArgs e)
        {
            // HitTest maps the mouse point to the part of the grid under it.
            DataGridView.HitTestInfo hit = dgInputInfo.HitTest(e.X, e.Y);
            // Only cell and row-header hits proceed. Column headers, empty grid space and scroll
            // bars return at once.
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    break;
                default:
                    return;
            }
            // For the two accepted hit types RowIndex is a real row, never the -1 used for
            // headers.
            int activeRow = hit.RowIndex;
            #region validatation
            // Guards against a hit row index that is past the end of the grid.
            if (dgInputInfo.Rows.Count <= activeRow) return;
            #endregion
            // Grid position is used directly as the DataTable row index. This holds only while
            // columns stay unsortable and rows leave the table through Rows.Remove, so grid and
            // table order never diverge.
            ForeignBillOpenDataSet.ForeignBillOpenRow foReadInfo = (ForeignBillOpenDataSet.ForeignBillOpenRow)foreignBillOpenDataTable.Rows[activeRow];
            // Copies every column of the row into the entry fields, overwriting any unsaved
            // typing.
            ReadForeignBillOpenSelRowInfo(foReadInfo);
            // Enabled here because a concrete row is now loaded for either action.
            btnDelete.Enabled = true;
            btnModify.Enabled = true;

        }

        /// <summary>
        /// Gives the same result as the mouse-down path. It also fires on keyboard moves, on
        /// locate, and when delete moves the selection.
        /// </summary>
        private void dgInputInfo_SelectionChanged(object sender, EventArgs e)
        {
            if (dgInputInfo.SelectedRows != null && dgInputInfo.SelectedRows.Count > 0)
            {
                // MultiSelect is off, so the first selected row is the only one.
                int activeRow = dgInputInfo.SelectedRows[0].Index;
                #region validatation
                // Same bound check as the mouse path before the row is used as a table index.
                if (dgInputInfo.Rows.Count <= activeRow) return;
                #endregion
                ForeignBillOpenDataSet.ForeignBillOpenRow foReadInfo = (ForeignBillOpenDataSet.ForeignBillOpenRow)foreignBillOpenDataTable.Rows[activeRow];
                ReadForeignBillOpenSelRowInfo(foReadInfo);
                btnDelete.Enabled = true;
                btnModify.Enabled = true;
            }
        }

        /// <summary>
        /// Locates the row numbered in txtID.
        /// </summary>
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            QueryForeignBillOpenInfo();
        }

        /// <summary>
        /// Validates the entry fields and appends them as a new row.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddForeignBillOpenInfo();
        }

        /// <summary>
        /// Writes the entry fields back into the current row after validation and confirmation.
        /// </summary>
        private void btnModify_Click(object sender, System.EventArgs e)
        {
            ModifyForeignBillOpenRow();
        }

        /// <summary>
        /// Removes the current row after confirmation and renumbers the rest.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteForeignBillOpenRow();
        }

        /// <summary>
        /// Clears the inputs only. The list itself is not touched.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            ResetForeignBillOpenInput();
        }

        /// <summary>
        /// Saves a copy of the bundled import template where the user chooses.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            // Suggested base name for the copy. The user may change both name and folder.
            saveDialog.FileName = "外汇汇票开立申请批量导入模板";
            // Cancelling the dialog does nothing.
            if (saveDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Any IO failure, including a missing template under the start-up path, ends in
                // the catch below and shows its message.
                try
                {
                    // File.Copy without overwrite throws when the target exists, so an existing
                    // file is removed first.
                    if (File.Exists(saveDialog.FileName))
                        File.Delete(saveDialog.FileName);
                    // The template is taken from the Template folder under the application
                    // start-up path.
                    File.Copy(Application.StartupPath + @"\Template\外汇汇票开立申请批量导入模板.xls", saveDialog.FileName);
                    // Reported only after the copy has completed.
                    ConstantInfo.ShowTipsInfo("保存成功。");
                }
                catch (Exception ex)
                {
                    ConstantInfo.ShowErrorInfo(ex.Message);
                }
            }
        }
        /// <summary>
        /// Wraps the batch import so read failures become messages instead of unhandled exceptions.
        /// The bool result of the import is not used here.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                BatchImportForeignBillOpenInfo();
            }
            catch (CellsException ex)
            {
                // A missing or unopenable file gets a fixed message, and other Cells errors show
                // their own text. Both are logged as warnings.
                if (ex.Code == Obdevan.Gab.Common.Excel.Cells.ExceptionType.FileNotOpen)
                    ConstantInfo.ShowErrorInfo("打开文件错误，请选择正确的文件");
                else
                    ConstantInfo.ShowErrorInfo(ex.Message);
                // Logged after the message box closes.
                log.Warn(ex);
            }
            catch (Exception ex)
            {
                ConstantInfo.ShowErrorInfo(ex.Message);
                // Non-Cells failures show their raw message and are logged the same way.
                log.Warn(ex);
            }
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // The amount is checked when focus leaves the field, ahead of the full check on add or
            // modify.
            RoutineCheck.CheckSetAmount(txtAmount, "签发金额", 1000000000);
        }

        /// <summary>
        /// Any exception from generation, pressing or file handling is shown and logged as a
        /// warning. The list is left as it was.
        /// </summary>
        private void btnGenAmtFile_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateSendBankFile();
            }
            catch (Exception ex)
            {
                ConstantInfo.ShowErrorInfo(ex.Message);
                log.Warn(ex);
            }
        }

        private void ForeignBillOpen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rows are held only in memory, so closing with rows listed asks for confirmation.
            // Answering No keeps the form open.
            if (foreignBillOpenDataTable.Rows.Count > 0)
            {
                // The two parts of the message are split by a line break. Yes lets the form close
                // and discards the rows.
                if (MessageBox.Show(this, "关闭后信息将丢失，请确保已经生成送银行文件。\r\n" + "您确定要退出？", "退出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Applies to the cheque limit the same check and limit of 1000000000 used for the sign
        /// amount.
        /// </summary>
        private void txtChequeLimitation_Leave(object sender, EventArgs e)
        {
            RoutineCheck.CheckSetAmount(txtChequeLimitation, "支票限额", 1000000000);
        }

        #endregion

        #region      Functions
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitAllCtrl()
        {
            // Items are cleared first so the list holds exactly the two send modes.
            cboSendBankMode.Items.Clear();
            // Index 0, matched by the .sgn filter and presser index 0 in GenerateSendBankFile.
            cboSendBankMode.Items.Add("数字签名");
            // Index 1, matched by the .zip filter and presser index 1.
            cboSendBankMode.Items.Add("加密压缩");
            // Send mode defaults to index 0, the signed-file mode.
            cboSendBankMode.SelectedIndex = 0;

            cboCurrencyType.Items.Clear();
            // Setting SelectedIndex to 0 below requires this currency list to have at least one
            // entry. With none, the assignment throws.
            cboCurrencyType.Items.AddRange(Obdevan.Telralin.BatchClient.GobalCashManagement.Constant.ConstantInfo.currencyType);
            // The first currency is the default, and the reset uses it again.
            cboCurrencyType.SelectedIndex = 0;

            // Same clear-then-fill pattern for the inside/outside flag.
            cboCashSysIOFlag.Items.Clear();
            cboCashSysIOFlag.Items.Add("系统内");
            cboCashSysIOFlag.Items.Add("系统外");
            // Defaults to 系统内.
            cboCashSysIOFlag.SelectedIndex = 0;

            // This format matches the string saved with each row, so a row read back parses into
            // the picker.
            dtpSignDate.Format = DateTimePickerFormat.Custom;
            // The same pattern is used when the date is written to a row, which keeps stored dates
            // and the picker text in one format.
            dtpSignDate.CustomFormat = "yyyy-MM-dd";
            // Builds the table and binds the grid before the window is shown.
            InitInputInfoView();
            // Centering happens before maximizing, which is what the window returns to when
            // restored.
            CenterToParent();
            // The form is centred first, then maximized.
            WindowState = FormWindowState.Maximized;

        }

        /// <summary>
        /// 初始化要输入信息对话框，列表内容
        /// </summary>
        private void InitInputInfoView()
        {
            // A fresh empty table. Any replacement would also have to be rebound to the grid and
            // would lose the header set-up below.
            foreignBillOpenDataTable = new ForeignBillOpenDataSet.ForeignBillOpenDataTable();
            // Binding the grid to the table creates its columns. Headers and widths are then set
            // by position.
            dgInputInfo.DataSource = foreignBillOpenDataTable;
            // Header texts in table column order. The 27 names match the 27 columns filled in
            // AddOneRowToForeignBillOpenTable, and index 3 is the hidden business number.
            String[] cloumname = {"编号","集团编号","签发日期","业务编号","发起人户名","发起人账号","出票人名称","出票人账号",
                "出票人开户行行名","出票人开户行行号","出票人开户行BIC","汇票种类","汇票名称","收款人名称","收款人账号","签发行行号",
                "签发币种","签发金额","兑付行行名","兑付方系统内外标志","兑付行行号","兑付行BIC","用途","支票限额","凭证密码","凭证种类","凭证号码"
                                 };
            // Column widths in pixels, 27 entries in the same order as the header names.
            Int32[] width = { 50, 140, 120, 120, 150, 120, 150, 120, 150, 110, 110, 110, 150, 150, 120, 120, 120, 150, 150, 120, 120, 120, 140, 150, 120, 120, 120 };

            // One style instance shared by every column, so a later change to it changes all of
            // them.
            DataGridViewCellStyle centerStyle = new DataGridViewCellStyle();
            centerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Both arrays are indexed by DataTable column position, so they need at least as many
            // entries as the table has columns, in the same order.
            for (int i = 0; i < foreignBillOpenDataTable.Columns.Count; i++)
            {
                dgInputInfo.Columns[i].HeaderText = cloumname[i];
                dgInputInfo.Columns[i].Width = width[i];
                // Sorting is disabled so that grid order stays identical to DataTable order, which
                // every index lookup relies on.
                dgInputInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable; //不能排序
                dgInputInfo.Columns[i].DefaultCellStyle = centerStyle;
                // Cells cannot be edited in place. All changes go through the entry fields.
                dgInputInfo.Columns[i].ReadOnly = true;
                // Column 3 (业务编号/BUSSNO) is hidden. Add and modify always store an empty string
                // there.
                if (i == 3)
                {
                    // The business-number column stays in the table and in import and generation.
                    // It is only hidden from view.
                    dgInputInfo.Columns[i].Visible = false;
                }
            }

        }


        /// <summary>
        /// 组装一笔记录并加入表中
        /// </summary>
        private void AddOneRowToForeignBillOpenTable(ForeignBillOpenInfo fboi)
        {
            // Creates a detached row with the table's schema. It joins the table and the grid only
            // at Rows.Add.
            ForeignBillOpenDataSet.ForeignBillOpenRow newFRow = foreignBillOpenDataTable.NewForeignBillOpenRow();
            // Sequence numbers are 1-based and follow the current grid count. Example: with 3 rows
            // listed, the new row gets "4".
            newFRow.DSZLNO = Convert.ToString(dgInputInfo.Rows.Count + 1);
            // Remaining fields copy straight from the info object, one column each, with no
            // further checks.
            newFRow.CORPNO = fboi.GroupClientNum;
            newFRow.SDATE = fboi.SignDate;
            newFRow.BUSSNO = fboi.OperaNum;
            newFRow.SNAME = fboi.InitiatorAccountName;
            newFRow.SACCOUNT = fboi.InitiatorAccount;
            newFRow.ONAME = fboi.RemitterName;
            newFRow.OACCOUNT = fboi.RemitterAccount;
            newFRow.OCOBNAME = fboi.RemitterBankName;
            newFRow.OCBRA = fboi.RemitterBankNum;
            newFRow.OBIC = fboi.RemitterBankBIC;
            newFRow.DRKIND = fboi.DraftType;
            newFRow.DRNAME = fboi.DraftName;
            newFRow.RNAME = fboi.PayeeName;
            newFRow.RACCOUNT = fboi.PayeeAccount;
            newFRow.SCBRA = fboi.SignBankNum;
            newFRow.CURRTYPE = fboi.CurrencyType;
            newFRow.AMOUNT = fboi.Amount;
            newFRow.PAIDNAME = fboi.CashBankName;
            newFRow.PAIDSYS = fboi.CashSysIOFlag;
            newFRow.PAIDCBRA = fboi.CashBankNum;
            newFRow.PAIDBIC = fboi.CashBankBIC;
            newFRow.USE = fboi.Purpose;
            newFRow.CHELMT = fboi.ChequeLimitation;
            newFRow.PASSWORD = fboi.VoucherPwd;
            newFRow.VOUHTYPE = fboi.VoucherType;
            newFRow.VOUHNO = fboi.VoucherNum;
            // Appending to the bound table makes the grid show the row last, which keeps its
            // number equal to its position.
            foreignBillOpenDataTable.Rows.Add(newFRow);
            // Clearing the inputs after an add also disables modify and delete until a row is
            // selected again.
            ResetForeignBillOpenInput();
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        private void AddForeignBillOpenInfo()
        {
            #region preparation
            // The per-file limit is checked before validation, so a full list refuses new rows
            // even when they are valid.
            if (((UInt64)dgInputInfo.Rows.Count) >= ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                // Reached when the grid already holds the per-file maximum.
                ConstantInfo.ShowTipsInfo("已经达到单个文件的最大笔数5万笔，不能再添加新的笔数了。");
                return;
            }
            // Nothing is added if any field fails its rule.
            if (!CheckForeignBillOpenInfo()) return;
            // Each text is trimmed, so leading or trailing spaces never reach the table. The date
            // is formatted yyyy-MM-dd, and the third argument is an empty string instead of the
            // hidden business-number box.
            ForeignBillOpenInfo fboi = new ForeignBillOpenInfo(
                txtGroupClientNum.Text.Trim(),
                dtpSignDate.Value.ToString("yyyy-MM-dd"),
                "",
                txtInitiatorAccountName.Text.Trim(),
                txtInitiatorAccount.Text.Trim(),
                txtRemitterName.Text.Trim(),
                txtRemitterAccount.Text.Trim(),
                txtRemitterBankName.Text.Trim(),
                txtRemitterBankNum.Text.Trim(),
                txtRemitterBankBIC.Text.Trim(),
                txtDraftType.Text.Trim(),
                txtDraftName.Text.Trim(),
                txtPayeeName.Text.Trim(),
                txtPayeeAccount.Text.Trim(),
                txtSignBankNum.Text.Trim(),
                cboCurrencyType.Text.Trim(),
                txtAmount.Text.Trim(),
                txtCashBankName.Text.Trim(),
                cboCashSysIOFlag.Text.Trim(),
                txtCashBankNum.Text.Trim(),
                txtCashBankBIC.Text.Trim(),
                txtPurpose.Text.Trim(),
                txtChequeLimitation.Text.Trim(),
                txtVoucherPwd.Text.Trim(),
                txtVoucherType.Text.Trim(),
                txtVoucherNum.Text.Trim());
            #endregion

            // Adds the row, which also clears the inputs for the next entry.
            AddOneRowToForeignBillOpenTable(fboi);

        }


        /// <summary>
        /// 录入有效性检查
        /// </summary>
        private bool CheckForeignBillOpenInfo()
        {
            // The control list is built on the first check and reused for the life of the form.
            if (ctrlList.Count == 0)
            {
                // The 25 entry controls, covering every input field except txtID and the hidden
                // business-number box.
                Control[] ctrlArray = {
                                            txtGroupClientNum,
                                            dtpSignDate,
                                            txtInitiatorAccountName,
                                            txtInitiatorAccount,
                                            txtRemitterName,
                                            txtRemitterAccount,
                                            txtRemitterBankName,
                                            txtRemitterBankNum,
                                            txtRemitterBankBIC,
                                            txtDraftType,
                                            txtDraftName,
                                            txtPayeeName,
                                            txtPayeeAccount,
                                            txtSignBankNum,
                                            cboCurrencyType,
                                            txtAmount,
                                            txtCashBankName,
                                            cboCashSysIOFlag,
                                            txtCashBankNum,
                                            txtCashBankBIC,
                                            txtPurpose,
                                            txtChequeLimitation,
                                            txtVoucherPwd,
                                            txtVoucherType,
                                            txtVoucherNum
                                            };
                // Filled only while empty, so later checks reuse the same list.
                ctrlList.AddRange(ctrlArray);
            }

            // The rule file is loaded on the first check and kept for later checks.
            if (checkerReader == null)
            {
                // Created once and then reused, so later edits to the rule file take effect only
                // in a new form.
                checkerReader = new CheckerReader();
                // The rule file is Checker.xml, looked up relative to this form's type.
                checkerReader.LoadFromXml(typeof(ForeignBillOpen), "Checker.xml");
            }
            // Returns false when any control fails its rule, and the caller then leaves the list
            // unchanged.
            return RoutineCheck.BatchCheck(checkerReader.FieldsRuleList, ctrlList);
        }

        /// <summary>
        /// 清除输入控件中的数据
        /// </summary>
        private void ResetForeignBillOpenInput()
        {
            // The locate number is cleared too, so locate needs a freshly typed number.
            txtID.Text = string.Empty;
            txtGroupClientNum.Text = string.Empty;
            // The date resets to today rather than to blank.
            dtpSignDate.Value=DateTime.Today;
            txtOperaNum.Text = string.Empty;
            txtInitiatorAccountName.Text = string.Empty;
            txtInitiatorAccount.Text = string.Empty;
            txtRemitterName.Text = string.Empty;
            txtRemitterAccount.Text = string.Empty;
            txtRemitterBankName.Text = string.Empty;
            txtRemitterBankNum.Text = string.Empty;
            txtRemitterBankBIC.Text = string.Empty;
            txtDraftType.Text = string.Empty;
            txtDraftName.Text = string.Empty;
            txtPayeeName.Text = string.Empty;
            txtPayeeAccount.Text = string.Empty;
            txtSignBankNum.Text = string.Empty;
            // The combos reset to their first item because a DropDownList cannot be empty.
            cboCurrencyType.SelectedIndex = 0;
            txtAmount.Text = string.Empty;
            txtCashBankName.Text = string.Empty;
            // Back to the first flag item, matching the start-up default.
            cboCashSysIOFlag.SelectedIndex = 0;
            txtCashBankNum.Text = string.Empty;
            txtCashBankBIC.Text = string.Empty;
            txtPurpose.Text = string.Empty;
            txtChequeLimitation.Text = string.Empty;
            txtVoucherPwd.Text = string.Empty;
            txtVoucherType.Text = string.Empty;
            txtVoucherNum.Text = string.Empty;

            // No row is loaded after a reset, so the row actions are disabled until a row is
            // chosen again.
            btnModify.Enabled = false;
            btnDelete.Enabled = false;

        }

        /// <summary>
        /// 读取该行记录到文本输入框
        /// </summary>
        private void ReadForeignBillOpenSelRowInfo(ForeignBillOpenDataSet.ForeignBillOpenRow fbor)
        {
            // Every column is copied back, the row number into txtID included, so the entry fields
            // mirror the chosen row.
            txtID.Text = fbor.DSZLNO;
            txtGroupClientNum.Text = fbor.CORPNO;
            // The date is assigned through Text, so it relies on the "yyyy-MM-dd" string stored by
            // add and modify.
            dtpSignDate.Text = fbor.SDATE;
            txtOperaNum.Text = fbor.BUSSNO;
            txtInitiatorAccountName.Text = fbor.SNAME;
            txtInitiatorAccount.Text = fbor.SACCOUNT;
            txtRemitterName.Text = fbor.ONAME;
            txtRemitterAccount.Text = fbor.OACCOUNT;
            txtRemitterBankName.Text = fbor.OCOBNAME;
            txtRemitterBankNum.Text = fbor.OCBRA;
            txtRemitterBankBIC.Text = fbor.OBIC;
            txtDraftType.Text = fbor.DRKIND;
            txtDraftName.Text = fbor.DRNAME;
            txtPayeeName.Text = fbor.RNAME;
            txtPayeeAccount.Text = fbor.RACCOUNT;
            txtSignBankNum.Text = fbor.SCBRA;
            // Combos are set by text, so they pick the item whose text equals the stored value.
            cboCurrencyType.Text = fbor.CURRTYPE;
            txtAmount.Text = fbor.AMOUNT;
            txtCashBankName.Text = fbor.PAIDNAME;
            // Stored flags come from the same combo's text on add and modify, so they match one of
            // its items.
            cboCashSysIOFlag.Text = fbor.PAIDSYS;
            txtCashBankNum.Text = fbor.PAIDCBRA;
            txtCashBankBIC.Text = fbor.PAIDBIC;
            txtPurpose.Text = fbor.USE;
            txtChequeLimitation.Text = fbor.CHELMT;
            txtVoucherPwd.Text = fbor.PASSWORD;
            txtVoucherType.Text = fbor.VOUHTYPE;
            txtVoucherNum.Text = fbor.VOUHNO;

        }


        /// <summary>
        /// 定位此行记录
        /// </summary>
        private void QueryForeignBillOpenInfo()
        {
            // The text is kept as typed after trimming, for use in the not-found message.
            String rowIndex = txtID.Text.Trim();
            // The pattern accepts 1 to 5 digits. "0" or "00000" passes the pattern but parses to 0
            // and is rejected below as a missing number.
            if (!Regex.IsMatch(txtID.Text.Trim(), @"^\d{1,5}$"))
            {
                // The digit count in the message comes from MAX_ITEM_NUMBER_IN_FILE_Len, while the
                // pattern itself is fixed at five.
                ConstantInfo.ShowTipsInfo(String.Format("编号为1至{0}位的数字。", ConstantInfo.MAX_ITEM_NUMBER_IN_FILE_Len));
                txtID.Focus();
                return;
            }
            // Conversion cannot overflow because the pattern allows at most five digits.
            UInt64 activeRow = Convert.ToUInt64(rowIndex);
            // Numbers above the file limit get their own message, before the test against the
            // current row count.
            if (activeRow > ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                // Focus returns to the number box so it can be corrected at once.
                ConstantInfo.ShowTipsInfo(String.Format("编号最大只能为{0}。", ConstantInfo.MAX_ITEM_NUMBER_IN_FILE));
                txtID.Focus();
                return;
            }
            // Valid numbers run from 1 to the current row count. Number n is grid row n - 1.
            if (activeRow <= 0 || activeRow > (UInt64)dgInputInfo.Rows.Count)
            {
                // Shows the number as it was typed. Example: with 3 rows listed, typing 7 reports
                // that number 7 does not exist.
                ConstantInfo.ShowTipsInfo(String.Format("不存在编号{0}。", rowIndex));
                txtID.Focus();
                return;
            }
            // Clearing and then setting Selected makes the grid raise SelectionChanged even if the
            // row was already selected. That handler reloads the row into the inputs and enables
            // modify and delete.
            dgInputInfo.Rows[(Int32)activeRow - 1].Selected = false;
            dgInputInfo.Rows[(Int32)activeRow - 1].Selected = true;
            // Setting CurrentCell scrolls the row into view and makes it CurrentRow, which modify
            // and delete act on.
            dgInputInfo.CurrentCell = dgInputInfo.Rows[(Int32)activeRow - 1].Cells[0];
        }


        /// <summary>
        /// 修改
        /// </summary>
        private void ModifyForeignBillOpenRow()
        {
            // CurrentRow is null when the grid has no rows or no current cell.
            if (dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }
            // DSZLNO is not rewritten on modify, so the row keeps its number.
            int index = dgInputInfo.CurrentRow.Index;
            // Rejects an index that falls outside the grid.
            if (index < 0 || index > dgInputInfo.Rows.Count)
            {
                // Same message as the null case, so the user sees one prompt for both.
                ConstantInfo.ShowTipsInfo("请选择要修改的记录。");
                return;
            }
            // Inputs are validated before asking for confirmation, so an invalid edit never
            // reaches the prompt.
            if (!CheckForeignBillOpenInfo()) return;

            // Cancel leaves the row as it was and keeps the edited values in the inputs.
            if (MessageBox.Show(this, "您确认要修改该条记录吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;
            // The grid's current index is used as the table index, which holds because sorting is
            // off.
            ForeignBillOpenDataSet.ForeignBillOpenRow modRow = (ForeignBillOpenDataSet.ForeignBillOpenRow)foreignBillOpenDataTable.Rows[index];
            // Values go straight into the bound row, so the grid refreshes without rebinding.
            // Trimming and date format match the add path.
            modRow.CORPNO = txtGroupClientNum.Text.Trim();
            modRow.SDATE = dtpSignDate.Value.ToString("yyyy-MM-dd");
            // Modify blanks the business number just as add does.
            modRow.BUSSNO = "";
            modRow.SNAME = txtInitiatorAccountName.Text.Trim();
            modRow.SACCOUNT = txtInitiatorAccount.Text.Trim();
            modRow.ONAME = txtRemitterName.Text.Trim();
            modRow.OACCOUNT = txtRemitterAccount.Text.Trim();
            modRow.OCOBNAME = txtRemitterBankName.Text.Trim();
            modRow.OCBRA = txtRemitterBankNum.Text.Trim();
            modRow.OBIC = txtRemitterBankBIC.Text.Trim();
            modRow.DRKIND = txtDraftType.Text.Trim();
            modRow.DRNAME = txtDraftName.Text.Trim();
            modRow.RNAME = txtPayeeName.Text.Trim();
            modRow.RACCOUNT = txtPayeeAccount.Text.Trim();
            modRow.SCBRA = txtSignBankNum.Text.Trim();
            modRow.CURRTYPE = cboCurrencyType.Text.Trim();
            modRow.AMOUNT = txtAmount.Text.Trim();
            modRow.PAIDNAME = txtCashBankName.Text.Trim();
            modRow.PAIDSYS = cboCashSysIOFlag.Text.Trim();
            modRow.PAIDCBRA = txtCashBankNum.Text.Trim();
            modRow.PAIDBIC = txtCashBankBIC.Text.Trim();
            modRow.USE = txtPurpose.Text.Trim();
            modRow.CHELMT = txtChequeLimitation.Text.Trim();
            modRow.PASSWORD = txtVoucherPwd.Text.Trim();
            modRow.VOUHTYPE = txtVoucherType.Text.Trim();
            modRow.VOUHNO = txtVoucherNum.Text.Trim();
        }

        /// <summary>
        /// Removes the current row after confirmation, renumbers the rows after it and clears the
        /// inputs.
        /// </summary>
        private void DeleteForeignBillOpenRow()
        {
            // No current row means there is nothing to delete.
            if (dgInputInfo.CurrentRow == null)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的纪录。");
                return;
            }
            // Rejects an index that falls outside the grid.
            int index = dgInputInfo.CurrentRow.Index;
            if (index < 0 || index > dgInputInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的纪录。");
                return;
            }
            // Cancel leaves the list untouched.
            if (MessageBox.Show(this, "您确认要删除该条记录吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;
            // The row is fetched before the selection moves, because moving it changes CurrentRow.
            ForeignBillOpenDataSet.ForeignBillOpenRow delRow = (ForeignBillOpenDataSet.ForeignBillOpenRow)foreignBillOpenDataTable.Rows[index];
            // Moves the selection to the next row before the removal, so the current row is never
            // the one being removed. When the last row is deleted, the selection is left as is.
            if (index < (dgInputInfo.Rows.Count - 1))
            {
                // Selecting the next row raises SelectionChanged, which briefly loads that row
                // into the inputs. The reset further down clears them again.
                dgInputInfo.Rows[index + 1].Selected = true;
                dgInputInfo.CurrentCell = dgInputInfo.Rows[index + 1].Cells[0];
            }
            // Removing from the table takes the row out of the grid as well, so grid and table
            // keep the same count and order.
            foreignBillOpenDataTable.Rows.Remove(delRow);
            // Renumbers the rows that followed the removed one so DSZLNO stays equal to position +
            // 1. Example: deleting the 2nd of 5 rows turns the old numbers 3, 4, 5 into 2, 3, 4.
            // The numbers then match the 编号 typed into the locate box.
            for (int i = index; i < dgInputInfo.Rows.Count; i++)
            {
                ((ForeignBillOpenDataSet.ForeignBillOpenRow)foreignBillOpenDataTable.Rows[i]).DSZLNO = Convert.ToString(i + 1);
            }
            // Clears the inputs and disables modify and delete. Selecting another row turns them
            // back on.
            ResetForeignBillOpenInput();
            // With the last row gone there is nothing left to act on.
            if (foreignBillOpenDataTable.Rows.Count == 0)
            {
                // Repeats the disabling for the empty list. The reset above has already done the
                // same.
                btnDelete.Enabled = false;
                btnModify.Enabled = false;
            }

        }

        /// <summary>
        /// 批量导入
        /// </summary>
        private bool BatchImportForeignBillOpenInfo()
        {
            #region 打开文件
            // Accepts Excel and WPS spreadsheet files.
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.FileName = string.Empty;
            openDialog.Filter = "EXCEL文件/WPS表格(*.xls,*.xlsx;*.et)|*.et;*.xls;*.xlsx";
            // Puts the process's current directory back after the dialog closes.
            openDialog.RestoreDirectory = true;
            // Cancelling the file dialog is not an error, so it returns true.
            if (openDialog.ShowDialog() != DialogResult.OK)
                return true;
            #endregion


            #region 检验文件

            // Full path of the chosen spreadsheet, used by the reader and for the error-file name.
            string myFile = openDialog.FileName;

            // Checked again because the chosen file may be missing when it is read.
            if (!File.Exists(myFile))
            {
                System.Windows.Forms.MessageBox.Show("要导入的文件不存在，请重新选择。",
                    "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // Returns false after the message. The click handler does not look at the result.
                return false;
            }

            // A new reader per import. It stays in the field for the progress dialog and
            // GetSheetLines.
            importReader = new ImportReader(myFile);
            // Any exception thrown here propagates to btnImport_Click, which shows and logs it.
            importReader.Begin();

            // Sheet names are read before the reader is closed. The line count checked below is
            // only tested up front when the workbook has a single sheet.
            string[] sheets = importReader.excelReader.GetSheetsName();
            importReader.Close();
            if (sheets.Length == 1)
            {
                // TotalLines is read from the reader after Close. Convert.ToUInt32 throws if the
                // count is negative.
                UInt32 txtRecordNum = Convert.ToUInt32(importReader.TotalLines);
                // A count of 0 or 1 is treated as having nothing to import, so a lone line counts
                // as no data.
                if (txtRecordNum <= 1)
                {
                    // The import stops here without opening the progress dialog.
                    ConstantInfo.ShowTipsInfo("选择的文件中没有记录可供导入。");
                    return false;
                }
            }

            #endregion

            #region 导入

            // The dialog gets the sheet names and drives the import through the two handlers
            // attached below.
            ImportProgress dlg = new ImportProgress(sheets);
            // RunImport does the reading when the dialog raises batchImport.
            dlg.batchImport += new ImportProgress.BatchImport(RunImport);

            // The import is given the current row count along with the reader.
            importSys = new ImportSystem(importReader, (UInt64)foreignBillOpenDataTable.Rows.Count);

            // The checker validates the rows that ImportSystem reads. Rows it rejects end up in
            // ErrorTable instead of Records.
            ImportChecker ic = new ImportChecker();
            importSys.Checker = ic;
            // Progress flows from ImportSystem's ReadingRecord event to the dialog display.
            importSys.ReadingRecord += dlg.ShowImportProgress;
            // Lets the dialog ask for the line count of each sheet.
            dlg.getExcelLines += GetSheetLines;
            // Modal. The reading triggered from the dialog has finished by the time this returns.
            DialogResult rs = dlg.ShowDialog();
            // Brings this form back to the front after the modal progress dialog closes.
            this.Activate();
            // When the dialog is cancelled nothing is merged and no result is shown. It still
            // returns true, the same as cancelling the file dialog.
            if (rs != DialogResult.OK)
                return true;
            #region 提示导入结果

            // The error detail is offered for saving as "<source name>error.txt".
            if (importSys.ErrorTable.Count > 0)
            {
                ResultForm result = new ResultForm();
                // Totals come from the import. Example: ReadRowCount 10 with 7 valid Records
                // reports 10 records, 7 correct and 3 with errors.
                result.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，有错误的记录将不能成功导入，具体错误原因请查看明细。",
                   importSys.ReadRowCount, importSys.Records.Count, importSys.ReadRowCount - importSys.Records.Count);
                // Error rows are passed to the form for display and saving.
                result.ResultDetail = importSys.ErrorTable;
                result.OutFileName = Path.GetFileNameWithoutExtension(myFile) + "error.txt";
                result.ShowDialog(this);
                // Disposed right after the modal dialog closes, because the form is not reused.
                result.Dispose();
                result = null;
            }

            // Reached both when every record failed and when the file held no data rows.
            if (importSys.Records.Count <= 0 && importSys.ErrorTable.Count >= 0)
            {
                // A separate tip from the result form. It can follow the result form when every
                // row failed.
                ConstantInfo.ShowTipsInfo("选择的文件中没有有效的记录可供导入。");
            }

            // Only valid Records are ever merged. Rows with errors are never added.
            if (importSys.Records.Count > 0)
            {
                // Valid records are merged whole only if the combined count stays within the
                // per-file limit. Otherwise only the first records that fit are taken, in file
                // order.
                if ((UInt64)(importSys.Records.Count + dgInputInfo.Rows.Count) <= ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
                {
                    //合并针对datatable有效
                    foreignBillOpenDataTable.Merge(importSys.Records);
                    // The success count appears only when no row had errors. Otherwise the result
                    // form above has already reported the split.
                    if (importSys.Records.Count > 0
                        && importSys.ErrorTable.Count <= 0)
                        ConstantInfo.ShowTipsInfo(String.Format("共成功导入{0}条记录。", importSys.Records.Count));
                }
                else
                {
                    // Temporary table with the same schema. It receives only the rows that still
                    // fit.
                    ForeignBillOpenDataSet.ForeignBillOpenDataTable foreignBillOpen_tmp = new ForeignBillOpenDataSet.ForeignBillOpenDataTable();
                    // The current count is taken before merging, for both the loop bound and the
                    // message.
                    UInt64 current_count = (UInt64)dgInputInfo.Rows.Count;
                    // remain is never negative here, because adding and importing both stop at
                    // MAX_ITEM_NUMBER_IN_FILE. Example with the 50,000 limit named in the message:
                    // 49,990 rows listed and 30 valid imported rows give remain = 10, so 10 rows
                    // are merged and 20 are reported as dropped.
                    Int32 remain = (Int32)(ConstantInfo.MAX_ITEM_NUMBER_IN_FILE - current_count);
                    for (int i = 0; i < remain; i++)
                    {
                        // ImportRow copies each valid row, with its values, into the temporary
                        // table in file order.
                        foreignBillOpen_tmp.ImportRow(importSys.Records[i]);
                    }
                    // Merging the partial table appends the rows that fit to the bound table, and
                    // the grid updates.
                    foreignBillOpenDataTable.Merge(foreignBillOpen_tmp);
                    // The figures are: valid imported rows, rows already listed, rows dropped, and
                    // rows merged. With 49,990 listed and 30 valid, they read 30, 49,990, 20 and
                    // 10.
                    ConstantInfo.ShowTipsInfo(
                        String.Format("批量导入的有效笔数为{0}笔，" +
                                        "加上列表原先的笔数{1}笔，" +
                                        "超过5万笔的最大限制，" +
                                        "剩下的{2}笔有效记录将不被导入。" +
                                        "\r\n此次共导入{3}笔有效数据。",
                        importSys.Records.Count,
                        current_count,
                        (UInt64)importSys.Records.Count + current_count - ConstantInfo.MAX_ITEM_NUMBER_IN_FILE,
                        ConstantInfo.MAX_ITEM_NUMBER_IN_FILE - current_count));
                }
            }

            #endregion
            #endregion

            // Reached after a completed import whether or not any row was merged.
            return true;
        }


        /// <summary>
        /// 生成送银行文件
        /// </summary>
        private void GenerateSendBankFile()
        {
            // An empty list produces no file, and the agent number is not checked in that case.
            if (dgInputInfo.Rows.Count == 0)
            {
                // Nothing to send, so the user is not asked for a file name.
                ConstantInfo.ShowTipsInfo("无录入信息，不能生成送银行文件。");
                return;
            }
            #region agent
            // The agent number is checked before the file is built, so a bad number causes no file
            // work.
            if (txtProxyOperaNum.Text.Trim().Length == 0)
            {
                // Focus returns to the agent-number box for correction.
                ConstantInfo.ShowTipsInfo("代理业务编号不能为空。");
                txtProxyOperaNum.Focus();
                return;
            }
            // The agent number must be exactly 9 digits, which matches the text box MaxLength of
            // 9.
            if (txtProxyOperaNum.Text.Trim().Length != 9 || (!ConstantInfo.IsNumeric(txtProxyOperaNum.Text.Trim())))
            {
                // Covers wrong length and non-digit characters with one message.
                ConstantInfo.ShowTipsInfo(String.Format("代理业务编号必须是{0}位数字。", 9));
                txtProxyOperaNum.Focus();
                return;
            }

            // The agent carries the 9-digit number and the fixed business type from the disabled
            // box.
            GlobalCashAgent agent = new GlobalCashAgent(txtProxyOperaNum.Text.Trim(), txtProxyOperaType.Text.Trim());
            #endregion
            // The reader wraps the bound table, so generation reads exactly the rows and order the
            // grid shows.
            DataTableReader reader = new DataTableReader();
            reader.DataTable = foreignBillOpenDataTable;
            // The generator gets the rows and the agent together.
            GeneratePlainSystem generateSystem = new GeneratePlainSystem(reader, agent);
            // Read and Summarize run before the save dialog, so this work is done even if the user
            // then cancels.
            generateSystem.Read();
            generateSystem.Summarize();

            #region 保存文件

            // Proposes a name and records the folder. The extension is swapped for .txt further
            // down.
            SaveFileDialog saveDialog = new SaveFileDialog();
            // The proposed name comes from the agent number. Only the folder and base name are
            // used later.
            saveDialog.FileName = AppEnvironment.GetSendID(txtProxyOperaNum.Text.Trim());
            // Index 0 saves as .sgn and any other index as .zip, matching the two send modes.
            saveDialog.Filter = cboSendBankMode.SelectedIndex == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";
            // Cancelling here writes no file and leaves the list as it is.
            if (saveDialog.ShowDialog(this) != DialogResult.OK)
                return;

            #endregion

            // The plain text is written as a .txt next to the chosen file, under the same base
            // name. Any file of that name in the folder is replaced, and it is deleted again after
            // pressing.
            generateSystem.FileName = Path.Combine(Path.GetDirectoryName(saveDialog.FileName),
                Path.GetFileNameWithoutExtension(saveDialog.FileName) + ".txt");
            // Record layout is taken from ForeignBillOpenRequest.xml under the send-profile
            // folder.
            generateSystem.RecordXml = Path.Combine(ConstantPaths.SendProfileStructurePath, "ForeignBillOpenRequest.xml");
            // Write returns the number of records it wrote, and that number decides whether
            // pressing runs.
            int count = generateSystem.Write();
            // Pressing runs only when at least one record was written.
            if (count > 0)
            {
                // The presser is chosen by the combo index. The item order set in InitAllCtrl (0 =
                // 数字签名, 1 = 加密压缩) must stay in line with this call and with the save filter above.
                IPresser beforeOp = new PressBuilder().BuildPresser(cboSendBankMode.SelectedIndex);
                // The presser takes the .txt path. Its result tells success, cancellation or
                // another error with a message.
                PressResult presserResult = beforeOp.Press(generateSystem.FileName);
                // Cancel shows neither the error nor the success count. In every case
                // the plain .txt is still deleted below.
                if (presserResult.Error != PressError.None && presserResult.Error != PressError.Cancel)
                {
                    // Any error other than Cancel shows the presser's own message.
                    ConstantInfo.ShowTipsInfo(presserResult.Message);
                }
                else if (presserResult.Error == PressError.None)
                {
                    ConstantInfo.ShowTipsInfo(String.Format("共成功生成{0}笔记录。", generateSystem.Records.Rows.Count - 1));
                }
                // Deleted after every press outcome, so only the pressed output stays in the
                // folder.
                if (File.Exists(generateSystem.FileName))
                    File.Delete(generateSystem.FileName);
            }
        }
        /// <summary>
        /// Called by the progress dialog for each sheet name. It returns that sheet's line count as
        /// an unsigned value.
        /// </summary>
        private UInt32 GetSheetLines(string strSheetName)
        {
            // Side effect: this switches the shared reader to the named sheet before counting, so
            // the last sheet asked for stays selected.
            importReader.sheetName = strSheetName;
            return Convert.ToUInt32(importReader.TotalLines);
        }

        private delegate void ImportThread(ImportSystem importSys);

        /// <summary>
        /// Run when the progress dialog raises batchImport. It needs importSys and its checker set
        /// beforehand, as BatchImportForeignBillOpenInfo does.
        /// </summary>
        private void RunImport()
        {
            // Reads the spreadsheet, fills Records and ErrorTable, and reports progress to the
            // dialog through ReadingRecord.
            importSys.Read();
        }

        #endregion

    }
}
