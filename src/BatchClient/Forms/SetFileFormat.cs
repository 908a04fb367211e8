/*
 * Edits a ZenveRex.FileFormat through a form: source file type, amount unit, zero-amount
 * filtering, separator, start row and data count. The constructor copies a given format into the
 * controls. SaveFormat runs CheckInputValid and, only when that passes, has SaveToFileFormat write
 * the controls back into that same format object. Picking a file type enables the separator box
 * only for variable-length TXT (index 1) and empties it for the other types. The held format is
 * the only shared state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.GobalCashManagement;

namespace BatchClient.Forms
{
    public class SetFileFormat : UserControl
    {
        private IContainer components;
        private ComboBox combIsFilter;
        private ComboBox combUnit;
        private ComboBox combFormat;
        private NumericTextBox txtEnd;
        private NumericTextBox txtStart;
        private InputTextBox txtSignal;
        private Label lblEndRow;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private GroupBox groupBox1;
        private Label label1;
        /// <summary>
        /// Holds the format given to the constructor, or null when none was given.
        /// </summary>
        private ZenveRex.FileFormat fileFormat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// combFormat is a DropDownList, so only its four listed types can be picked. combUnit and
        /// combIsFilter accept typed text, which can leave their SelectedIndex at -1.
        /// </summary>
        private void InitializeComponent()
        {
            this.combIsFilter = new ComboBox();
            this.combUnit = new ComboBox();
            this.combFormat = new ComboBox();
            this.lblEndRow = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.groupBox1 = new GroupBox();
            this.txtEnd = new NumericTextBox();
            this.txtStart = new NumericTextBox();
            this.txtSignal = new InputTextBox();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // combIsFilter
            // 
            this.combIsFilter.FormattingEnabled = true;
            this.combIsFilter.Items.AddRange(new object[] {
            "否",
            "是"});
            this.combIsFilter.Location = new Point(341, 109);
            this.combIsFilter.Name = "combIsFilter";
            this.combIsFilter.Size = new Size(77, 20);
            this.combIsFilter.TabIndex = 33;
            // 
            // combUnit
            // 
            this.combUnit.FormattingEnabled = true;
            this.combUnit.Items.AddRange(new object[] {
            "元",
            "分"});
            this.combUnit.Location = new Point(341, 56);
            this.combUnit.Name = "combUnit";
            this.combUnit.Size = new Size(77, 20);
            this.combUnit.TabIndex = 32;
            // 
            // combFormat
            // 
            this.combFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combFormat.FormattingEnabled = true;
            this.combFormat.Items.AddRange(new object[] {
            "EXCEL文件/WPS表格",
            "变长TXT",
            "定长TXT",
            "DBF文件"});
            this.combFormat.Location = new Point(113, 56);
            this.combFormat.Name = "combFormat";
            this.combFormat.Size = new Size(133, 20);
            this.combFormat.TabIndex = 31;
            this.combFormat.SelectedIndexChanged += new EventHandler(this.combFormat_SelectedIndexChanged);
            // 
            // lblEndRow
            // 
            this.lblEndRow.AutoSize = true;
            this.lblEndRow.Location = new Point(294, 158);
            this.lblEndRow.Name = "lblEndRow";
            this.lblEndRow.Size = new Size(41, 12);
            this.lblEndRow.TabIndex = 28;
            this.lblEndRow.Text = "笔数：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(258, 112);
            this.label14.Name = "label14";
            this.label14.Size = new Size(77, 12);
            this.label14.TabIndex = 27;
            this.label14.Text = "过滤零金额：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(270, 59);
            this.label15.Name = "label15";
            this.label15.Size = new Size(65, 12);
            this.label15.TabIndex = 26;
            this.label15.Text = "金额单位：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(36, 158);
            this.label16.Name = "label16";
            this.label16.Size = new Size(77, 12);
            this.label16.TabIndex = 25;
            this.label16.Text = "数据起始行：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(34, 59);
            this.label17.Name = "label17";
            this.label17.Size = new Size(77, 12);
            this.label17.TabIndex = 23;
            this.label17.Text = "源文件格式：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(34, 111);
            this.label18.Name = "label18";
            this.label18.Size = new Size(77, 12);
            this.label18.TabIndex = 24;
            this.label18.Text = "文件分隔符：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combUnit);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.combIsFilter);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.combFormat);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtEnd);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtStart);
            this.groupBox1.Controls.Add(this.lblEndRow);
            this.groupBox1.Controls.Add(this.txtSignal);
            this.groupBox1.Location = new Point(25, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(461, 228);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new Point(341, 155);
            this.txtEnd.MaxLength = 9;
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new Size(77, 21);
            this.txtEnd.TabIndex = 30;
            // 
            // txtStart
            // 
            this.txtStart.Location = new Point(113, 155);
            this.txtStart.MaxLength = 9;
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new Size(133, 21);
            this.txtStart.TabIndex = 29;
            // 
            // txtSignal
            // 
            this.txtSignal.Location = new Point(113, 108);
            this.txtSignal.MaxLength = 5;
            this.txtSignal.Name = "txtSignal";
            this.txtSignal.Size = new Size(133, 21);
            this.txtSignal.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(61, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(361, 55);
            this.label1.TabIndex = 54;
            this.label1.Text = "1. 设置数据文件的格式，必填。\r\n\r\n2. 若与“数据格式转换-文件格式管理”一致，则不用修改。";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SetFileFormat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Name = "SetFileFormat";
            this.Size = new Size(510, 330);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        public SetFileFormat(ZenveRex.FileFormat format)
        {
            Initialize();
            if (format != null)
            {
                this.fileFormat = format;
                // combFormat's item order must match FileFormatType's numeric values, because the
                // index and the enum are cast into each other here and on save. Setting the index
                // fires combFormat_SelectedIndexChanged before the separator below is loaded.
                this.combFormat.SelectedIndex = (int)format.FileType;
                this.combIsFilter.SelectedIndex = format.IsFilterZero ? 1 : 0;
                // The enum's number becomes the index. SaveToFileFormat maps index 0 back to YUAN,
                // so the first item stands for YUAN.
                this.combUnit.SelectedIndex = (int)format.Unit;
                this.txtSignal.Text = format.DivSignal;
                // "D" writes plain digits with no group separators, so CheckInputValid can parse
                // the text back as an int.
                this.txtStart.Text = format.StartRow.ToString("D");
                this.txtEnd.Text = format.DataCount.ToString("D");
            }
        }

        private void Initialize()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs on every selection change, including the one the constructor makes. For example,
        /// switching from variable TXT (1) to fixed TXT (2) disables the separator box and empties
        /// it.
        /// </summary>
        private void combFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSignal.Enabled = this.combFormat.SelectedIndex == 1;
            if (!this.txtSignal.Enabled)
                this.txtSignal.Text = string.Empty;
        }

        private bool SaveFormat()
        {
            // With no format given, nothing is checked or saved and the result is still true.
            if (this.fileFormat != null)
            {
                // Validating before writing means a failed check leaves the held format unchanged.
                if (!CheckInputValid()) return false;
                this.SaveToFileFormat(fileFormat);
            }
            return true;
        }

        public void SaveToFileFormat(ZenveRex.FileFormat format)
        {
            // The index is stored directly as the enum value, so index 2 stores the FileFormatType
            // numbered 2.
            format.FileType = (ZenveRex.FileFormatType)this.combFormat.SelectedIndex;
            format.DivSignal = this.txtSignal.Text.Trim();
            // Only index 1 gives true. Index 0 and no selection (-1) both save false.
            format.IsFilterZero = this.combIsFilter.SelectedIndex == 1;
            // Any index but 0, including no selection, saves Cent.
            format.Unit = (this.combUnit.SelectedIndex == 0) ? ZenveRex.AmountUnit.YUAN : ZenveRex.AmountUnit.FEN;

            int startRow;
            // A failed parse leaves 0, and this method does no checking, so callers run
            // CheckInputValid first, as SaveFormat does.
            int.TryParse(this.txtStart.Text.Trim(), out startRow);
            int dataCount;
            int.TryParse(this.txtEnd.Text.Trim(), out dataCount);
            format.StartRow = startRow;
            format.DataCount = dataCount;


        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and returns
        /// false. The separator rules come first, then the start row, then the count. Most failures
        /// also move focus to the box at fault.
        /// </summary>
        public bool CheckInputValid()
        {
            
            // The disabled separator box can still hold text loaded by the constructor, so any
            // type other than variable-length TXT clears it and fails here.
            if (this.combFormat.SelectedIndex != 1 &&
                this.txtSignal.Text.Trim().Length > 0)
            {
                MessageBox.Show("文件格式为Excel文件或定长TXT时不需要设置文件分隔符！",
                    string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Clearing here lets a second save pass this check without the user editing the
                // box.
                txtSignal.Text = string.Empty;
                return false;
            }

            //如果是变长文件，分隔符不能为空
            if (this.combFormat.SelectedIndex == 1 && 
                string.IsNullOrEmpty(this.txtSignal.Text.Trim()))
            {
                Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("文件格式中设置变长文件时，要设置分隔符！");
                txtSignal.Focus(); return false;
            }

            // The separator must encode to at most one byte in AppEncoding. Empty text gives zero
            // bytes and passes.
            if (BatchClient.Constant.AppConstant.AppEncoding.GetBytes(this.txtSignal.Text).Length > 1)
            {
                Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("文件分隔符长度为1个字节！");
                txtSignal.Focus(); return false;
            }

            //起始行
            if (!Judger.CheckRowsNum(this.txtStart.Text.Trim()))
            {
                Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("请输入合法的起始行！");
                txtStart.Focus(); return false;
            }
            // MaxLength 9 allows at most 999999999, which is within int range.
            if (int.Parse(this.txtStart.Text) <= 0)
            {
                Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("起始行必须大于0");
                txtStart.Focus(); return false;
            }
            //数据笔数
            if (!Judger.CheckRowsNum(this.txtEnd.Text.Trim()))
            {
                Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("请输入合法的笔数！");
                txtEnd.Focus(); return false;
            }

            // NumberStyles.Integer is int.Parse's default, so this parses the same way as the
            // start row above. A count of 0 or less is refused.
            if (int.Parse(this.txtEnd.Text, System.Globalization.NumberStyles.Integer) <= 0)
            {
                Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("笔数必须大于0！");
                txtEnd.Focus(); return false;
            }

            // Reached only when the type, separator, start row and count all passed.
            return true;
        }
    }
}
