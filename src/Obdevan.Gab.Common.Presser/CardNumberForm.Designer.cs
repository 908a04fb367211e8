using System.Windows.Forms;
using Obdevan.Gab.Common.Forms;

namespace Obdevan.Gab.Common.Presser
{
    partial class CardNumberForm
    {
        private Button btnCancel;
        private Button btnOk;
        private Label label1;
        private Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox txtCardNo;
        private GroupBox grbxUType;
        private RichTextBox rt2UText;
        private RichTextBox rtAUText;
        private RichTextBox rtUText;
        private RadioButton rd2U;
        private RadioButton rdAU;
        private RadioButton rdU;
        private CheckBox cbxHelp;
        private Label lbTips;
        private Panel pnlTips;
        private Panel pnlUTypeInput;
        private Panel pnlUTypeOptions;
        private Panel pnlButtons;
        private TextBox txtCertID;
        private Label label3;
        private Label label2;
        private RadioButton rdftGMU;
        private RichTextBox tdrgmText;
        private RichTextBox mhgmText;
        private RichTextBox hhgmText;
        private RadioButton rdtdrGMU;
        private RadioButton rdmhGMU;
        private RadioButton rdhhGMU;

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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.grbxUType = new System.Windows.Forms.GroupBox();
            this.txtCertID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rdftGMU = new System.Windows.Forms.RadioButton();
            this.tdrgmText = new System.Windows.Forms.RichTextBox();
            this.mhgmText = new System.Windows.Forms.RichTextBox();
            this.hhgmText = new System.Windows.Forms.RichTextBox();
            this.rdtdrGMU = new System.Windows.Forms.RadioButton();
            this.rdmhGMU = new System.Windows.Forms.RadioButton();
            this.rdhhGMU = new System.Windows.Forms.RadioButton();
            this.rt2UText = new System.Windows.Forms.RichTextBox();
            this.rtAUText = new System.Windows.Forms.RichTextBox();
            this.rtUText = new System.Windows.Forms.RichTextBox();
            this.rd2U = new System.Windows.Forms.RadioButton();
            this.rdAU = new System.Windows.Forms.RadioButton();
            this.rdU = new System.Windows.Forms.RadioButton();
            this.cbxHelp = new System.Windows.Forms.CheckBox();
            this.lbTips = new System.Windows.Forms.Label();
            this.pnlTips = new System.Windows.Forms.Panel();
            this.pnlUTypeInput = new System.Windows.Forms.Panel();
            this.txtCardNo = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.pnlUTypeOptions = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            System.Windows.Forms.RichTextBox ftgmText = new System.Windows.Forms.RichTextBox();
            this.grbxUType.SuspendLayout();
            this.pnlTips.SuspendLayout();
            this.pnlUTypeInput.SuspendLayout();
            this.pnlUTypeOptions.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // ftgmText
            // 
            ftgmText.Enabled = false;
            ftgmText.ForeColor = System.Drawing.Color.Blue;
            ftgmText.Location = new System.Drawing.Point(299, 417);
            ftgmText.Name = "ftgmText";
            ftgmText.Size = new System.Drawing.Size(255, 96);
            ftgmText.TabIndex = 9;
            ftgmText.Text = "飞天国密U盾的序号头两位为58,59";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(484, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 32);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(395, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(83, 32);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "请输入U盾上序号的头两位：";
            // 
            // grbxUType
            // 
            this.grbxUType.Controls.Add(this.txtCertID);
            this.grbxUType.Controls.Add(this.label3);
            this.grbxUType.Controls.Add(this.label2);
            this.grbxUType.Controls.Add(ftgmText);
            this.grbxUType.Controls.Add(this.rdftGMU);
            this.grbxUType.Controls.Add(this.tdrgmText);
            this.grbxUType.Controls.Add(this.mhgmText);
            this.grbxUType.Controls.Add(this.hhgmText);
            this.grbxUType.Controls.Add(this.rdtdrGMU);
            this.grbxUType.Controls.Add(this.rdmhGMU);
            this.grbxUType.Controls.Add(this.rdhhGMU);
            this.grbxUType.Controls.Add(this.rt2UText);
            this.grbxUType.Controls.Add(this.rtAUText);
            this.grbxUType.Controls.Add(this.rtUText);
            this.grbxUType.Controls.Add(this.rd2U);
            this.grbxUType.Controls.Add(this.rdAU);
            this.grbxUType.Controls.Add(this.rdU);
            this.grbxUType.Location = new System.Drawing.Point(12, 6);
            this.grbxUType.Name = "grbxUType";
            this.grbxUType.Size = new System.Drawing.Size(570, 529);
            this.grbxUType.TabIndex = 15;
            this.grbxUType.TabStop = false;
            this.grbxUType.Text = "选择U盾类型";
            // 
            // txtCertID
            // 
            this.txtCertID.Location = new System.Drawing.Point(5, 501);
            this.txtCertID.Name = "txtCertID";
            this.txtCertID.Size = new System.Drawing.Size(256, 21);
            this.txtCertID.TabIndex = 21;
            this.txtCertID.Visible = false;
            this.txtCertID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCertID_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 462);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "提示：国密U盾，需要在此处提供U盾证书号";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 485);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "请输入国密U盾证书号：";
            this.label2.Visible = false;
            // 
            // rdftGMU
            // 
            this.rdftGMU.AutoSize = true;
            this.rdftGMU.Location = new System.Drawing.Point(300, 391);
            this.rdftGMU.Name = "rdftGMU";
            this.rdftGMU.Size = new System.Drawing.Size(89, 16);
            this.rdftGMU.TabIndex = 8;
            this.rdftGMU.TabStop = true;
            this.rdftGMU.Text = "飞天国密U盾";
            this.rdftGMU.UseVisualStyleBackColor = true;
            this.rdftGMU.Click += new System.EventHandler(this.rdftGMU_Click);
            // 
            // tdrgmText
            // 
            this.tdrgmText.Enabled = false;
            this.tdrgmText.ForeColor = System.Drawing.Color.Blue;
            this.tdrgmText.Location = new System.Drawing.Point(300, 286);
            this.tdrgmText.Name = "tdrgmText";
            this.tdrgmText.Size = new System.Drawing.Size(255, 99);
            this.tdrgmText.TabIndex = 5;
            this.tdrgmText.Text = "";
            // 
            // mhgmText
            // 
            this.mhgmText.Enabled = false;
            this.mhgmText.ForeColor = System.Drawing.Color.Blue;
            this.mhgmText.Location = new System.Drawing.Point(300, 162);
            this.mhgmText.Name = "mhgmText";
            this.mhgmText.Size = new System.Drawing.Size(255, 96);
            this.mhgmText.TabIndex = 6;
            this.mhgmText.Text = "";
            // 
            // hhgmText
            // 
            this.hhgmText.Enabled = false;
            this.hhgmText.ForeColor = System.Drawing.Color.Blue;
            this.hhgmText.Location = new System.Drawing.Point(300, 42);
            this.hhgmText.Name = "hhgmText";
            this.hhgmText.Size = new System.Drawing.Size(255, 96);
            this.hhgmText.TabIndex = 7;
            this.hhgmText.Text = "";
            // 
            // rdtdrGMU
            // 
            this.rdtdrGMU.AutoSize = true;
            this.rdtdrGMU.Location = new System.Drawing.Point(300, 264);
            this.rdtdrGMU.Name = "rdtdrGMU";
            this.rdtdrGMU.Size = new System.Drawing.Size(101, 16);
            this.rdtdrGMU.TabIndex = 3;
            this.rdtdrGMU.TabStop = true;
            this.rdtdrGMU.Text = "天地融国密U盾";
            this.rdtdrGMU.UseVisualStyleBackColor = true;
            this.rdtdrGMU.Click += new System.EventHandler(this.rdtdrGMU_Click);
            // 
            // rdmhGMU
            // 
            this.rdmhGMU.AutoSize = true;
            this.rdmhGMU.Location = new System.Drawing.Point(292, 144);
            this.rdmhGMU.Name = "rdmhGMU";
            this.rdmhGMU.Size = new System.Drawing.Size(89, 16);
            this.rdmhGMU.TabIndex = 2;
            this.rdmhGMU.TabStop = true;
            this.rdmhGMU.Text = "明华国密U盾";
            this.rdmhGMU.UseVisualStyleBackColor = true;
            this.rdmhGMU.Click += new System.EventHandler(this.rdmhGMU_Click);
            // 
            // rdhhGMU
            // 
            this.rdhhGMU.AutoSize = true;
            this.rdhhGMU.Location = new System.Drawing.Point(299, 20);
            this.rdhhGMU.Name = "rdhhGMU";
            this.rdhhGMU.Size = new System.Drawing.Size(89, 16);
            this.rdhhGMU.TabIndex = 4;
            this.rdhhGMU.TabStop = true;
            this.rdhhGMU.Text = "华虹国密U盾";
            this.rdhhGMU.UseVisualStyleBackColor = true;
            this.rdhhGMU.Click += new System.EventHandler(this.rdhhGMU_Click);
            // 
            // rt2UText
            // 
            this.rt2UText.Enabled = false;
            this.rt2UText.ForeColor = System.Drawing.Color.Blue;
            this.rt2UText.Location = new System.Drawing.Point(7, 286);
            this.rt2UText.Name = "rt2UText";
            this.rt2UText.Size = new System.Drawing.Size(255, 173);
            this.rt2UText.TabIndex = 1;
            this.rt2UText.Text = "";
            // 
            // rtAUText
            // 
            this.rtAUText.Enabled = false;
            this.rtAUText.ForeColor = System.Drawing.Color.Blue;
            this.rtAUText.Location = new System.Drawing.Point(7, 162);
            this.rtAUText.Name = "rtAUText";
            this.rtAUText.Size = new System.Drawing.Size(255, 96);
            this.rtAUText.TabIndex = 1;
            this.rtAUText.Text = "";
            // 
            // rtUText
            // 
            this.rtUText.Enabled = false;
            this.rtUText.ForeColor = System.Drawing.Color.Blue;
            this.rtUText.Location = new System.Drawing.Point(7, 42);
            this.rtUText.Name = "rtUText";
            this.rtUText.Size = new System.Drawing.Size(255, 96);
            this.rtUText.TabIndex = 1;
            this.rtUText.Text = "";
            // 
            // rd2U
            // 
            this.rd2U.AutoSize = true;
            this.rd2U.Location = new System.Drawing.Point(7, 264);
            this.rd2U.Name = "rd2U";
            this.rd2U.Size = new System.Drawing.Size(65, 16);
            this.rd2U.TabIndex = 0;
            this.rd2U.TabStop = true;
            this.rd2U.Text = "二代U盾";
            this.rd2U.UseVisualStyleBackColor = true;
            this.rd2U.Click += new System.EventHandler(this.rd2U_Click);
            // 
            // rdAU
            // 
            this.rdAU.AutoSize = true;
            this.rdAU.Location = new System.Drawing.Point(7, 144);
            this.rdAU.Name = "rdAU";
            this.rdAU.Size = new System.Drawing.Size(113, 16);
            this.rdAU.TabIndex = 0;
            this.rdAU.TabStop = true;
            this.rdAU.Text = "华虹中文二代U盾";
            this.rdAU.UseVisualStyleBackColor = true;
            this.rdAU.Click += new System.EventHandler(this.rdAU_Click);
            // 
            // rdU
            // 
            this.rdU.AutoSize = true;
            this.rdU.Location = new System.Drawing.Point(6, 20);
            this.rdU.Name = "rdU";
            this.rdU.Size = new System.Drawing.Size(101, 16);
            this.rdU.TabIndex = 0;
            this.rdU.TabStop = true;
            this.rdU.Text = "普通(一代)U盾";
            this.rdU.UseVisualStyleBackColor = true;
            this.rdU.Click += new System.EventHandler(this.rdU_Click);
            // 
            // cbxHelp
            // 
            this.cbxHelp.AutoSize = true;
            this.cbxHelp.Location = new System.Drawing.Point(8, 8);
            this.cbxHelp.Name = "cbxHelp";
            this.cbxHelp.Size = new System.Drawing.Size(324, 16);
            this.cbxHelp.TabIndex = 16;
            this.cbxHelp.Text = "我不知道U盾类型，输入U盾序号的头两位，程序帮我选择";
            this.cbxHelp.UseVisualStyleBackColor = true;
            this.cbxHelp.Click += new System.EventHandler(this.cbxHelp_Click);
            // 
            // lbTips
            // 
            this.lbTips.AutoSize = true;
            this.lbTips.ForeColor = System.Drawing.Color.Blue;
            this.lbTips.Location = new System.Drawing.Point(252, 11);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(0, 12);
            this.lbTips.TabIndex = 17;
            // 
            // pnlTips
            // 
            this.pnlTips.Controls.Add(this.cbxHelp);
            this.pnlTips.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTips.Location = new System.Drawing.Point(0, 0);
            this.pnlTips.Name = "pnlTips";
            this.pnlTips.Size = new System.Drawing.Size(592, 29);
            this.pnlTips.TabIndex = 18;
            // 
            // pnlUTypeInput
            // 
            this.pnlUTypeInput.Controls.Add(this.label1);
            this.pnlUTypeInput.Controls.Add(this.txtCardNo);
            this.pnlUTypeInput.Controls.Add(this.lbTips);
            this.pnlUTypeInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUTypeInput.Location = new System.Drawing.Point(0, 29);
            this.pnlUTypeInput.Name = "pnlUTypeInput";
            this.pnlUTypeInput.Size = new System.Drawing.Size(592, 36);
            this.pnlUTypeInput.TabIndex = 19;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(171, 7);
            this.txtCardNo.MaxLength = 2;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(63, 21);
            this.txtCardNo.TabIndex = 1;
            this.txtCardNo.TextChanged += new System.EventHandler(this.txtCardNo_TextChanged);
            this.txtCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNo_KeyPress);
            // 
            // pnlUTypeOptions
            // 
            this.pnlUTypeOptions.Controls.Add(this.grbxUType);
            this.pnlUTypeOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUTypeOptions.Location = new System.Drawing.Point(0, 65);
            this.pnlUTypeOptions.Name = "pnlUTypeOptions";
            this.pnlUTypeOptions.Size = new System.Drawing.Size(592, 549);
            this.pnlUTypeOptions.TabIndex = 20;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(0, 614);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(592, 45);
            this.pnlButtons.TabIndex = 21;
            // 
            // CardNumberForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(592, 670);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlUTypeOptions);
            this.Controls.Add(this.pnlUTypeInput);
            this.Controls.Add(this.pnlTips);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardNumberForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "U盾类型确认";
            this.grbxUType.ResumeLayout(false);
            this.grbxUType.PerformLayout();
            this.pnlTips.ResumeLayout(false);
            this.pnlTips.PerformLayout();
            this.pnlUTypeInput.ResumeLayout(false);
            this.pnlUTypeInput.PerformLayout();
            this.pnlUTypeOptions.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
