using Obdevan.Gab.Common.Forms;
namespace BatchClient.Forms
{
    partial class DataFmtSet2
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox16 = new System.Windows.Forms.RichTextBox();
            this.richTextBox15 = new System.Windows.Forms.RichTextBox();
            this.richTextBox10 = new System.Windows.Forms.RichTextBox();
            this.txtLoc19 = new System.Windows.Forms.TextBox();
            this.txtLoc18 = new System.Windows.Forms.TextBox();
            this.txtLoc16 = new System.Windows.Forms.TextBox();
            this.txtMean19 = new System.Windows.Forms.TextBox();
            this.txtMean18 = new System.Windows.Forms.TextBox();
            this.txtMean16 = new System.Windows.Forms.TextBox();
            this.richTextBox14 = new System.Windows.Forms.RichTextBox();
            this.richTextBox13 = new System.Windows.Forms.RichTextBox();
            this.richTextBox12 = new System.Windows.Forms.RichTextBox();
            this.richTextBox11 = new System.Windows.Forms.RichTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLoc10 = new System.Windows.Forms.TextBox();
            this.txtLoc11 = new System.Windows.Forms.TextBox();
            this.txtLoc12 = new System.Windows.Forms.TextBox();
            this.txtLoc13 = new System.Windows.Forms.TextBox();
            this.txtLoc14 = new System.Windows.Forms.TextBox();
            this.txtMean10 = new System.Windows.Forms.TextBox();
            this.txtMean11 = new System.Windows.Forms.TextBox();
            this.txtMean12 = new System.Windows.Forms.TextBox();
            this.txtMean13 = new System.Windows.Forms.TextBox();
            this.txtMean14 = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.richTextBox7 = new System.Windows.Forms.RichTextBox();
            this.richTextBox8 = new System.Windows.Forms.RichTextBox();
            this.richTextBox9 = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLoc9 = new System.Windows.Forms.TextBox();
            this.txtMean9 = new System.Windows.Forms.TextBox();
            this.txtLoc8 = new System.Windows.Forms.TextBox();
            this.txtMean8 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLoc1 = new System.Windows.Forms.TextBox();
            this.txtLoc2 = new System.Windows.Forms.TextBox();
            this.txtMean3 = new System.Windows.Forms.TextBox();
            this.txtMean4 = new System.Windows.Forms.TextBox();
            this.txtMean5 = new System.Windows.Forms.TextBox();
            this.txtMean6 = new System.Windows.Forms.TextBox();
            this.txtMean2 = new System.Windows.Forms.TextBox();
            this.txtLoc5 = new System.Windows.Forms.TextBox();
            this.txtLoc4 = new System.Windows.Forms.TextBox();
            this.txtLoc6 = new System.Windows.Forms.TextBox();
            this.txtLoc3 = new System.Windows.Forms.TextBox();
            this.txtMean1 = new System.Windows.Forms.TextBox();
            this.panel_top = new System.Windows.Forms.Panel();
            this.panel_bottom.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel_top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.btnReturn);
            this.panel_bottom.Controls.Add(this.btnSave);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 550);
            this.panel_bottom.Margin = new System.Windows.Forms.Padding(2);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(800, 67);
            this.panel_bottom.TabIndex = 25;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(428, 9);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(78, 25);
            this.btnReturn.TabIndex = 1;
            this.btnReturn.Text = "上一步";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(242, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBox16);
            this.groupBox1.Controls.Add(this.richTextBox15);
            this.groupBox1.Controls.Add(this.richTextBox10);
            this.groupBox1.Controls.Add(this.txtLoc19);
            this.groupBox1.Controls.Add(this.txtLoc18);
            this.groupBox1.Controls.Add(this.txtLoc16);
            this.groupBox1.Controls.Add(this.txtMean19);
            this.groupBox1.Controls.Add(this.txtMean18);
            this.groupBox1.Controls.Add(this.txtMean16);
            this.groupBox1.Controls.Add(this.richTextBox14);
            this.groupBox1.Controls.Add(this.richTextBox13);
            this.groupBox1.Controls.Add(this.richTextBox12);
            this.groupBox1.Controls.Add(this.richTextBox11);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtLoc10);
            this.groupBox1.Controls.Add(this.txtLoc11);
            this.groupBox1.Controls.Add(this.txtLoc12);
            this.groupBox1.Controls.Add(this.txtLoc13);
            this.groupBox1.Controls.Add(this.txtLoc14);
            this.groupBox1.Controls.Add(this.txtMean10);
            this.groupBox1.Controls.Add(this.txtMean11);
            this.groupBox1.Controls.Add(this.txtMean12);
            this.groupBox1.Controls.Add(this.txtMean13);
            this.groupBox1.Controls.Add(this.txtMean14);
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Controls.Add(this.richTextBox2);
            this.groupBox1.Controls.Add(this.richTextBox3);
            this.groupBox1.Controls.Add(this.richTextBox4);
            this.groupBox1.Controls.Add(this.richTextBox5);
            this.groupBox1.Controls.Add(this.richTextBox6);
            this.groupBox1.Controls.Add(this.richTextBox7);
            this.groupBox1.Controls.Add(this.richTextBox8);
            this.groupBox1.Controls.Add(this.richTextBox9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtLoc9);
            this.groupBox1.Controls.Add(this.txtMean9);
            this.groupBox1.Controls.Add(this.txtLoc8);
            this.groupBox1.Controls.Add(this.txtMean8);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtLoc1);
            this.groupBox1.Controls.Add(this.txtLoc2);
            this.groupBox1.Controls.Add(this.txtMean3);
            this.groupBox1.Controls.Add(this.txtMean4);
            this.groupBox1.Controls.Add(this.txtMean5);
            this.groupBox1.Controls.Add(this.txtMean6);
            this.groupBox1.Controls.Add(this.txtMean2);
            this.groupBox1.Controls.Add(this.txtLoc5);
            this.groupBox1.Controls.Add(this.txtLoc4);
            this.groupBox1.Controls.Add(this.txtLoc6);
            this.groupBox1.Controls.Add(this.txtLoc3);
            this.groupBox1.Controls.Add(this.txtMean1);
            this.groupBox1.Location = new System.Drawing.Point(47, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(708, 530);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "当前格式：变长TXT";
            // 
            // richTextBox16
            // 
            this.richTextBox16.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox16.Enabled = false;
            this.richTextBox16.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox16.Location = new System.Drawing.Point(424, 388);
            this.richTextBox16.Name = "richTextBox16";
            this.richTextBox16.Size = new System.Drawing.Size(256, 21);
            this.richTextBox16.TabIndex = 102;
            this.richTextBox16.Text = "";
            // 
            // richTextBox15
            // 
            this.richTextBox15.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox15.Enabled = false;
            this.richTextBox15.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox15.Location = new System.Drawing.Point(424, 361);
            this.richTextBox15.Name = "richTextBox15";
            this.richTextBox15.Size = new System.Drawing.Size(256, 21);
            this.richTextBox15.TabIndex = 102;
            this.richTextBox15.Text = "";
            // 
            // richTextBox10
            // 
            this.richTextBox10.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox10.Enabled = false;
            this.richTextBox10.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox10.Location = new System.Drawing.Point(424, 334);
            this.richTextBox10.Name = "richTextBox10";
            this.richTextBox10.Size = new System.Drawing.Size(256, 21);
            this.richTextBox10.TabIndex = 102;
            this.richTextBox10.Text = "";
            // 
            // txtLoc19
            // 
            this.txtLoc19.Location = new System.Drawing.Point(226, 390);
            this.txtLoc19.MaxLength = 5;
            this.txtLoc19.Name = "txtLoc19";
            this.txtLoc19.Size = new System.Drawing.Size(128, 21);
            this.txtLoc19.TabIndex = 11;
            this.txtLoc19.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc18
            // 
            this.txtLoc18.Location = new System.Drawing.Point(226, 363);
            this.txtLoc18.MaxLength = 5;
            this.txtLoc18.Name = "txtLoc18";
            this.txtLoc18.Size = new System.Drawing.Size(128, 21);
            this.txtLoc18.TabIndex = 10;
            this.txtLoc18.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc16
            // 
            this.txtLoc16.Location = new System.Drawing.Point(226, 336);
            this.txtLoc16.MaxLength = 5;
            this.txtLoc16.Name = "txtLoc16";
            this.txtLoc16.Size = new System.Drawing.Size(128, 21);
            this.txtLoc16.TabIndex = 9;
            this.txtLoc16.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtMean19
            // 
            this.txtMean19.Location = new System.Drawing.Point(75, 388);
            this.txtMean19.Name = "txtMean19";
            this.txtMean19.ReadOnly = true;
            this.txtMean19.Size = new System.Drawing.Size(88, 21);
            this.txtMean19.TabIndex = 101;
            this.txtMean19.Text = "短信附言";
            this.txtMean19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMean18
            // 
            this.txtMean18.Location = new System.Drawing.Point(75, 361);
            this.txtMean18.Name = "txtMean18";
            this.txtMean18.ReadOnly = true;
            this.txtMean18.Size = new System.Drawing.Size(88, 21);
            this.txtMean18.TabIndex = 101;
            this.txtMean18.Text = "回单个性化信息";
            this.txtMean18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMean16
            // 
            this.txtMean16.Location = new System.Drawing.Point(75, 334);
            this.txtMean16.Name = "txtMean16";
            this.txtMean16.ReadOnly = true;
            this.txtMean16.Size = new System.Drawing.Size(88, 21);
            this.txtMean16.TabIndex = 101;
            this.txtMean16.Text = "补充附言";
            this.txtMean16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // richTextBox14
            // 
            this.richTextBox14.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox14.Enabled = false;
            this.richTextBox14.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox14.Location = new System.Drawing.Point(424, 245);
            this.richTextBox14.Name = "richTextBox14";
            this.richTextBox14.Size = new System.Drawing.Size(256, 21);
            this.richTextBox14.TabIndex = 99;
            this.richTextBox14.Text = "";
            // 
            // richTextBox13
            // 
            this.richTextBox13.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox13.Enabled = false;
            this.richTextBox13.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox13.Location = new System.Drawing.Point(424, 277);
            this.richTextBox13.Name = "richTextBox13";
            this.richTextBox13.Size = new System.Drawing.Size(256, 21);
            this.richTextBox13.TabIndex = 99;
            this.richTextBox13.Text = "";
            // 
            // richTextBox12
            // 
            this.richTextBox12.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox12.Enabled = false;
            this.richTextBox12.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox12.Location = new System.Drawing.Point(424, 150);
            this.richTextBox12.Name = "richTextBox12";
            this.richTextBox12.Size = new System.Drawing.Size(256, 21);
            this.richTextBox12.TabIndex = 99;
            this.richTextBox12.Text = "非示例行账户必输入";
            // 
            // richTextBox11
            // 
            this.richTextBox11.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox11.Enabled = false;
            this.richTextBox11.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox11.Location = new System.Drawing.Point(424, 213);
            this.richTextBox11.Name = "richTextBox11";
            this.richTextBox11.Size = new System.Drawing.Size(256, 21);
            this.richTextBox11.TabIndex = 99;
            this.richTextBox11.Text = "";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(18, 279);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 22);
            this.label8.TabIndex = 54;
            this.label8.Text = "*";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLoc10
            // 
            this.txtLoc10.Location = new System.Drawing.Point(226, 120);
            this.txtLoc10.MaxLength = 5;
            this.txtLoc10.Name = "txtLoc10";
            this.txtLoc10.Size = new System.Drawing.Size(128, 21);
            this.txtLoc10.TabIndex = 2;
            this.txtLoc10.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc11
            // 
            this.txtLoc11.Location = new System.Drawing.Point(226, 152);
            this.txtLoc11.MaxLength = 5;
            this.txtLoc11.Name = "txtLoc11";
            this.txtLoc11.Size = new System.Drawing.Size(128, 21);
            this.txtLoc11.TabIndex = 3;
            this.txtLoc11.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc12
            // 
            this.txtLoc12.Location = new System.Drawing.Point(226, 182);
            this.txtLoc12.MaxLength = 5;
            this.txtLoc12.Name = "txtLoc12";
            this.txtLoc12.Size = new System.Drawing.Size(128, 21);
            this.txtLoc12.TabIndex = 4;
            this.txtLoc12.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc13
            // 
            this.txtLoc13.Location = new System.Drawing.Point(226, 215);
            this.txtLoc13.MaxLength = 5;
            this.txtLoc13.Name = "txtLoc13";
            this.txtLoc13.Size = new System.Drawing.Size(128, 21);
            this.txtLoc13.TabIndex = 5;
            this.txtLoc13.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc14
            // 
            this.txtLoc14.Location = new System.Drawing.Point(226, 247);
            this.txtLoc14.MaxLength = 5;
            this.txtLoc14.Name = "txtLoc14";
            this.txtLoc14.Size = new System.Drawing.Size(128, 21);
            this.txtLoc14.TabIndex = 6;
            this.txtLoc14.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtMean10
            // 
            this.txtMean10.Location = new System.Drawing.Point(75, 120);
            this.txtMean10.Name = "txtMean10";
            this.txtMean10.ReadOnly = true;
            this.txtMean10.Size = new System.Drawing.Size(88, 21);
            this.txtMean10.TabIndex = 99;
            this.txtMean10.Text = "行别标志";
            this.txtMean10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMean11
            // 
            this.txtMean11.Location = new System.Drawing.Point(75, 152);
            this.txtMean11.Name = "txtMean11";
            this.txtMean11.ReadOnly = true;
            this.txtMean11.Size = new System.Drawing.Size(88, 21);
            this.txtMean11.TabIndex = 99;
            this.txtMean11.Text = "跨行行号";
            this.txtMean11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMean12
            // 
            this.txtMean12.Location = new System.Drawing.Point(75, 182);
            this.txtMean12.Name = "txtMean12";
            this.txtMean12.ReadOnly = true;
            this.txtMean12.Size = new System.Drawing.Size(88, 21);
            this.txtMean12.TabIndex = 99;
            this.txtMean12.Text = "业务种类";
            this.txtMean12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMean13
            // 
            this.txtMean13.Location = new System.Drawing.Point(75, 213);
            this.txtMean13.Name = "txtMean13";
            this.txtMean13.ReadOnly = true;
            this.txtMean13.Size = new System.Drawing.Size(88, 21);
            this.txtMean13.TabIndex = 99;
            this.txtMean13.Text = "协议书号";
            this.txtMean13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMean14
            // 
            this.txtMean14.Location = new System.Drawing.Point(75, 245);
            this.txtMean14.Name = "txtMean14";
            this.txtMean14.ReadOnly = true;
            this.txtMean14.Size = new System.Drawing.Size(88, 21);
            this.txtMean14.TabIndex = 99;
            this.txtMean14.Text = "账户地址";
            this.txtMean14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.Enabled = false;
            this.richTextBox1.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox1.Location = new System.Drawing.Point(424, 62);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(256, 21);
            this.richTextBox1.TabIndex = 99;
            this.richTextBox1.Text = "户名账号核对时和非示例行账户必输入";
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox2.Enabled = false;
            this.richTextBox2.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox2.Location = new System.Drawing.Point(424, 87);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(256, 21);
            this.richTextBox2.TabIndex = 99;
            this.richTextBox2.Text = "";
            // 
            // richTextBox3
            // 
            this.richTextBox3.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox3.Enabled = false;
            this.richTextBox3.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox3.Location = new System.Drawing.Point(424, 118);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(256, 21);
            this.richTextBox3.TabIndex = 99;
            this.richTextBox3.Text = "非示例行账户必输入";
            // 
            // richTextBox4
            // 
            this.richTextBox4.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox4.Enabled = false;
            this.richTextBox4.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox4.Location = new System.Drawing.Point(424, 182);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(256, 21);
            this.richTextBox4.TabIndex = 99;
            this.richTextBox4.Text = "";
            // 
            // richTextBox5
            // 
            this.richTextBox5.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox5.Enabled = false;
            this.richTextBox5.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox5.Location = new System.Drawing.Point(424, 306);
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.Size = new System.Drawing.Size(256, 21);
            this.richTextBox5.TabIndex = 99;
            this.richTextBox5.Text = "";
            // 
            // richTextBox6
            // 
            this.richTextBox6.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox6.Enabled = false;
            this.richTextBox6.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox6.Location = new System.Drawing.Point(424, 416);
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.Size = new System.Drawing.Size(256, 21);
            this.richTextBox6.TabIndex = 99;
            this.richTextBox6.Text = "银行返传文件数据写入源文件的位置";
            // 
            // richTextBox7
            // 
            this.richTextBox7.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox7.Enabled = false;
            this.richTextBox7.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox7.Location = new System.Drawing.Point(424, 446);
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.Size = new System.Drawing.Size(256, 21);
            this.richTextBox7.TabIndex = 99;
            this.richTextBox7.Text = "银行返传文件数据写入源文件的位置";
            // 
            // richTextBox8
            // 
            this.richTextBox8.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox8.Enabled = false;
            this.richTextBox8.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox8.Location = new System.Drawing.Point(424, 472);
            this.richTextBox8.Name = "richTextBox8";
            this.richTextBox8.Size = new System.Drawing.Size(256, 21);
            this.richTextBox8.TabIndex = 99;
            this.richTextBox8.Text = "银行返传文件数据写入源文件的位置";
            // 
            // richTextBox9
            // 
            this.richTextBox9.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox9.Enabled = false;
            this.richTextBox9.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox9.Location = new System.Drawing.Point(424, 497);
            this.richTextBox9.Name = "richTextBox9";
            this.richTextBox9.Size = new System.Drawing.Size(256, 23);
            this.richTextBox9.TabIndex = 99;
            this.richTextBox9.Text = "银行返传文件数据写入源文件的位置";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 443);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 22);
            this.label7.TabIndex = 24;
            this.label7.Text = "*";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(18, 417);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 22);
            this.label6.TabIndex = 23;
            this.label6.Text = "*";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(18, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 22);
            this.label5.TabIndex = 21;
            this.label5.Text = "*";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLoc9
            // 
            this.txtLoc9.Location = new System.Drawing.Point(226, 62);
            this.txtLoc9.MaxLength = 5;
            this.txtLoc9.Name = "txtLoc9";
            this.txtLoc9.Size = new System.Drawing.Size(128, 21);
            this.txtLoc9.TabIndex = 0;
            this.txtLoc9.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtMean9
            // 
            this.txtMean9.Location = new System.Drawing.Point(76, 62);
            this.txtMean9.Name = "txtMean9";
            this.txtMean9.ReadOnly = true;
            this.txtMean9.Size = new System.Drawing.Size(87, 21);
            this.txtMean9.TabIndex = 99;
            this.txtMean9.Text = "户名";
            this.txtMean9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLoc8
            // 
            this.txtLoc8.Location = new System.Drawing.Point(226, 308);
            this.txtLoc8.MaxLength = 5;
            this.txtLoc8.Name = "txtLoc8";
            this.txtLoc8.Size = new System.Drawing.Size(128, 21);
            this.txtLoc8.TabIndex = 8;
            this.txtLoc8.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtMean8
            // 
            this.txtMean8.Location = new System.Drawing.Point(75, 306);
            this.txtMean8.Name = "txtMean8";
            this.txtMean8.ReadOnly = true;
            this.txtMean8.Size = new System.Drawing.Size(88, 21);
            this.txtMean8.TabIndex = 99;
            this.txtMean8.Text = "备注";
            this.txtMean8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(8, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(672, 40);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(232, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "源文件中第几列";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(78, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "字段含义";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(485, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "字段说明";
            // 
            // txtLoc1
            // 
            this.txtLoc1.Location = new System.Drawing.Point(226, 89);
            this.txtLoc1.MaxLength = 5;
            this.txtLoc1.Name = "txtLoc1";
            this.txtLoc1.Size = new System.Drawing.Size(128, 21);
            this.txtLoc1.TabIndex = 1;
            this.txtLoc1.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc2
            // 
            this.txtLoc2.Location = new System.Drawing.Point(226, 277);
            this.txtLoc2.MaxLength = 5;
            this.txtLoc2.Name = "txtLoc2";
            this.txtLoc2.Size = new System.Drawing.Size(128, 21);
            this.txtLoc2.TabIndex = 7;
            this.txtLoc2.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtMean3
            // 
            this.txtMean3.Location = new System.Drawing.Point(75, 416);
            this.txtMean3.Name = "txtMean3";
            this.txtMean3.ReadOnly = true;
            this.txtMean3.Size = new System.Drawing.Size(88, 21);
            this.txtMean3.TabIndex = 99;
            this.txtMean3.Text = "实处理金额";
            this.txtMean3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMean4
            // 
            this.txtMean4.Location = new System.Drawing.Point(75, 445);
            this.txtMean4.Name = "txtMean4";
            this.txtMean4.ReadOnly = true;
            this.txtMean4.Size = new System.Drawing.Size(88, 21);
            this.txtMean4.TabIndex = 99;
            this.txtMean4.Text = "处理标志";
            this.txtMean4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMean5
            // 
            this.txtMean5.Location = new System.Drawing.Point(75, 472);
            this.txtMean5.Name = "txtMean5";
            this.txtMean5.ReadOnly = true;
            this.txtMean5.Size = new System.Drawing.Size(88, 21);
            this.txtMean5.TabIndex = 99;
            this.txtMean5.Text = "实处理笔数";
            this.txtMean5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMean6
            // 
            this.txtMean6.Location = new System.Drawing.Point(75, 499);
            this.txtMean6.Name = "txtMean6";
            this.txtMean6.ReadOnly = true;
            this.txtMean6.Size = new System.Drawing.Size(88, 21);
            this.txtMean6.TabIndex = 99;
            this.txtMean6.Text = "处理日期";
            this.txtMean6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMean2
            // 
            this.txtMean2.Location = new System.Drawing.Point(75, 277);
            this.txtMean2.Name = "txtMean2";
            this.txtMean2.ReadOnly = true;
            this.txtMean2.Size = new System.Drawing.Size(88, 21);
            this.txtMean2.TabIndex = 99;
            this.txtMean2.Text = "应处理金额";
            this.txtMean2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLoc5
            // 
            this.txtLoc5.Location = new System.Drawing.Point(226, 472);
            this.txtLoc5.MaxLength = 5;
            this.txtLoc5.Name = "txtLoc5";
            this.txtLoc5.Size = new System.Drawing.Size(128, 21);
            this.txtLoc5.TabIndex = 14;
            this.txtLoc5.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc4
            // 
            this.txtLoc4.Location = new System.Drawing.Point(226, 446);
            this.txtLoc4.MaxLength = 5;
            this.txtLoc4.Name = "txtLoc4";
            this.txtLoc4.Size = new System.Drawing.Size(128, 21);
            this.txtLoc4.TabIndex = 13;
            this.txtLoc4.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc6
            // 
            this.txtLoc6.Location = new System.Drawing.Point(226, 499);
            this.txtLoc6.MaxLength = 5;
            this.txtLoc6.Name = "txtLoc6";
            this.txtLoc6.Size = new System.Drawing.Size(128, 21);
            this.txtLoc6.TabIndex = 15;
            this.txtLoc6.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtLoc3
            // 
            this.txtLoc3.Location = new System.Drawing.Point(226, 416);
            this.txtLoc3.MaxLength = 5;
            this.txtLoc3.Name = "txtLoc3";
            this.txtLoc3.Size = new System.Drawing.Size(128, 21);
            this.txtLoc3.TabIndex = 12;
            this.txtLoc3.Leave += new System.EventHandler(this.txtToPartChars);
            this.txtLoc3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txbSleep_KeyPress);
            // 
            // txtMean1
            // 
            this.txtMean1.Location = new System.Drawing.Point(75, 89);
            this.txtMean1.Name = "txtMean1";
            this.txtMean1.ReadOnly = true;
            this.txtMean1.Size = new System.Drawing.Size(88, 21);
            this.txtMean1.TabIndex = 99;
            this.txtMean1.Text = "账号/卡号";
            this.txtMean1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.groupBox1);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Margin = new System.Windows.Forms.Padding(2);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(800, 550);
            this.panel_top.TabIndex = 13;
            // 
            // DataFmtSet2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.panel_bottom);
            this.Name = "DataFmtSet2";
            this.Size = new System.Drawing.Size(800, 617);
            this.panel_bottom.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel_top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLoc9;
        private System.Windows.Forms.TextBox txtMean9;
        private System.Windows.Forms.TextBox txtLoc8;
        private System.Windows.Forms.TextBox txtMean8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLoc1;
        private System.Windows.Forms.TextBox txtLoc2;
        private System.Windows.Forms.TextBox txtMean3;
        private System.Windows.Forms.TextBox txtMean4;
        private System.Windows.Forms.TextBox txtMean5;
        private System.Windows.Forms.TextBox txtMean6;
        private System.Windows.Forms.TextBox txtMean2;
        private System.Windows.Forms.TextBox txtLoc5;
        private System.Windows.Forms.TextBox txtLoc4;
        private System.Windows.Forms.TextBox txtLoc6;
        private System.Windows.Forms.TextBox txtLoc3;
        private System.Windows.Forms.TextBox txtMean1;
        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.RichTextBox richTextBox9;
        private System.Windows.Forms.RichTextBox richTextBox8;
        private System.Windows.Forms.RichTextBox richTextBox7;
        private System.Windows.Forms.RichTextBox richTextBox6;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.RichTextBox richTextBox5;
        private System.Windows.Forms.TextBox txtLoc10;
        private System.Windows.Forms.TextBox txtLoc11;
        private System.Windows.Forms.TextBox txtLoc12;
        private System.Windows.Forms.TextBox txtLoc13;
        private System.Windows.Forms.TextBox txtLoc14;
        private System.Windows.Forms.TextBox txtMean10;
        private System.Windows.Forms.TextBox txtMean11;
        private System.Windows.Forms.TextBox txtMean12;
        private System.Windows.Forms.TextBox txtMean13;
        private System.Windows.Forms.TextBox txtMean14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox richTextBox14;
        private System.Windows.Forms.RichTextBox richTextBox13;
        private System.Windows.Forms.RichTextBox richTextBox12;
        private System.Windows.Forms.RichTextBox richTextBox11;
        private System.Windows.Forms.RichTextBox richTextBox10;
        private System.Windows.Forms.TextBox txtLoc16;
        private System.Windows.Forms.TextBox txtMean16;
        private System.Windows.Forms.RichTextBox richTextBox16;
        private System.Windows.Forms.RichTextBox richTextBox15;
        private System.Windows.Forms.TextBox txtLoc19;
        private System.Windows.Forms.TextBox txtLoc18;
        private System.Windows.Forms.TextBox txtMean19;
        private System.Windows.Forms.TextBox txtMean18;


    }
}
