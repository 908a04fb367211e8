/*
 * A WinForms control for one step of a file-format setup that edits where five cross-bank fields
 * sit in a record: by start position and length for FixedTXT files, or by column number for other
 * file types. The constructor builds the controls and then calls SetValue, which reruns whenever
 * the control becomes visible. SetValue fills each field's pair of boxes from FileFormat and sets
 * needLength. needLength and chkOther together decide which boxes are enabled and what
 * CheckInputValid requires. SaveToFormat writes the boxes into a DataFormat under field codes "10"
 * to "14", or zeroes those codes when chkOther is cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BatchClient.Forms
{
	/// <summary>
	/// 设置跨行格式控件。<br />
	/// 主要包括跨行行号。对应“数据格式转换->文件格式管理”中的第五步和第六步的组合。
	/// </summary>
	public class SetOtherFormat : BatchClient.FormatControl
	{
		#region 控件初始化

		/// <summary>
		/// InitializeComponent never assigns this field, so the null check in Dispose is what keeps
		/// disposal from failing.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtPrtcllLen;
		private System.Windows.Forms.TextBox txtBankfLen;
		private System.Windows.Forms.TextBox txtBankfLoc;
		private System.Windows.Forms.TextBox txtMean9;
		private System.Windows.Forms.TextBox txtPrtcllLoc;
		private System.Windows.Forms.TextBox txtAccAddrLoc;
		private System.Windows.Forms.TextBox txtBusiTpLen;
		private System.Windows.Forms.TextBox txtMean8;
		private System.Windows.Forms.TextBox txtBankNumLen;
		private System.Windows.Forms.TextBox txtMean7;
		private System.Windows.Forms.TextBox txtMean1;
		private System.Windows.Forms.TextBox txtAccAddrLen;
		private System.Windows.Forms.TextBox txtBankNumLoc;
		private System.Windows.Forms.TextBox txtBusiTpLoc;
		private System.Windows.Forms.TextBox txtMean2;
		private System.Windows.Forms.Label lblLength;
		private System.Windows.Forms.Label lblStartPos;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkOther;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Stays false until SetValue finds a DataFormat. It is true only for
		/// FixedTXT, where each field needs both a start position and a length.
		/// </summary>
		private bool needLength;

		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// components may be null. Child controls are released by base.Dispose.
			if( disposing &&  components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Each field is a row inside groupBox1: a read-only caption box at x=180, a start-position
		/// box at x=271 and a length box at x=330, all on the same y. chkOther starts checked, and
		/// every text box starts enabled until SetTextBoxEnable runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chkOther = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblLength = new System.Windows.Forms.Label();
			this.lblStartPos = new System.Windows.Forms.Label();
			this.txtPrtcllLen = new System.Windows.Forms.TextBox();
			this.txtBankfLen = new System.Windows.Forms.TextBox();
			this.txtBankfLoc = new System.Windows.Forms.TextBox();
			this.txtMean9 = new System.Windows.Forms.TextBox();
			this.txtPrtcllLoc = new System.Windows.Forms.TextBox();
			this.txtAccAddrLoc = new System.Windows.Forms.TextBox();
			this.txtBusiTpLen = new System.Windows.Forms.TextBox();
			this.txtMean8 = new System.Windows.Forms.TextBox();
			this.txtBankNumLen = new System.Windows.Forms.TextBox();
			this.txtMean7 = new System.Windows.Forms.TextBox();
			this.txtMean1 = new System.Windows.Forms.TextBox();
			this.txtAccAddrLen = new System.Windows.Forms.TextBox();
			this.txtBankNumLoc = new System.Windows.Forms.TextBox();
			this.txtBusiTpLoc = new System.Windows.Forms.TextBox();
			this.txtMean2 = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(54, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(396, 63);
			this.label1.TabIndex = 51;
			this.label1.Text = "1. 设置跨行客户的信息，如果源数据中没有跨行客户，则不用设置。\r\n\r\n2. 其中*为必填项目。\r\n\r\n3. 若与”数据格式转换-文件格式管理“一致，则不用修改。\r\n\r\n";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.chkOther);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.lblLength);
			this.groupBox1.Controls.Add(this.lblStartPos);
			this.groupBox1.Controls.Add(this.txtPrtcllLen);
			this.groupBox1.Controls.Add(this.txtBankfLen);
			this.groupBox1.Controls.Add(this.txtBankfLoc);
			this.groupBox1.Controls.Add(this.txtMean9);
			this.groupBox1.Controls.Add(this.txtPrtcllLoc);
			this.groupBox1.Controls.Add(this.txtAccAddrLoc);
			this.groupBox1.Controls.Add(this.txtBusiTpLen);
			this.groupBox1.Controls.Add(this.txtMean8);
			this.groupBox1.Controls.Add(this.txtBankNumLen);
			this.groupBox1.Controls.Add(this.txtMean7);
			this.groupBox1.Controls.Add(this.txtMean1);
			this.groupBox1.Controls.Add(this.txtAccAddrLen);
			this.groupBox1.Controls.Add(this.txtBankNumLoc);
			this.groupBox1.Controls.Add(this.txtBusiTpLoc);
			this.groupBox1.Controls.Add(this.txtMean2);
			this.groupBox1.Location = new System.Drawing.Point(25, 84);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(461, 228);
			this.groupBox1.TabIndex = 52;
			this.groupBox1.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(163, 107);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(11, 12);
			this.label3.TabIndex = 62;
			this.label3.Text = "*";
			// 
			// chkOther
			// 
			this.chkOther.AutoSize = true;
			this.chkOther.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkOther.Checked = true;
			this.chkOther.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOther.Location = new System.Drawing.Point(21, 39);
			this.chkOther.Name = "chkOther";
			this.chkOther.Size = new System.Drawing.Size(108, 16);
			this.chkOther.TabIndex = 61;
			this.chkOther.Text = "是否有跨行数据";
			this.chkOther.UseVisualStyleBackColor = true;
			this.chkOther.CheckedChanged += new System.EventHandler(this.chkOther_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(163, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(11, 12);
			this.label2.TabIndex = 57;
			this.label2.Text = "*";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(163, 72);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(11, 12);
			this.label5.TabIndex = 57;
			this.label5.Text = "*";
			// 
			// lblLength
			// 
			this.lblLength.AutoSize = true;
			this.lblLength.Location = new System.Drawing.Point(338, 16);
			this.lblLength.Name = "lblLength";
			this.lblLength.Size = new System.Drawing.Size(29, 12);
			this.lblLength.TabIndex = 56;
			this.lblLength.Text = "长度";
			// 
			// lblStartPos
			// 
			this.lblStartPos.AutoSize = true;
			this.lblStartPos.Location = new System.Drawing.Point(266, 15);
			this.lblStartPos.Name = "lblStartPos";
			this.lblStartPos.Size = new System.Drawing.Size(53, 12);
			this.lblStartPos.TabIndex = 55;
			this.lblStartPos.Text = "起始位置";
			// 
			// txtPrtcllLen
			// 
			this.txtPrtcllLen.Location = new System.Drawing.Point(330, 139);
			this.txtPrtcllLen.MaxLength = 5;
			this.txtPrtcllLen.Name = "txtPrtcllLen";
			this.txtPrtcllLen.Size = new System.Drawing.Size(40, 21);
			this.txtPrtcllLen.TabIndex = 40;
			// 
			// txtBankfLen
			// 
			this.txtBankfLen.Location = new System.Drawing.Point(330, 34);
			this.txtBankfLen.MaxLength = 5;
			this.txtBankfLen.Name = "txtBankfLen";
			this.txtBankfLen.Size = new System.Drawing.Size(40, 21);
			this.txtBankfLen.TabIndex = 48;
			// 
			// txtBankfLoc
			// 
			this.txtBankfLoc.Location = new System.Drawing.Point(271, 34);
			this.txtBankfLoc.MaxLength = 5;
			this.txtBankfLoc.Name = "txtBankfLoc";
			this.txtBankfLoc.Size = new System.Drawing.Size(40, 21);
			this.txtBankfLoc.TabIndex = 47;
			// 
			// txtMean9
			// 
			this.txtMean9.Location = new System.Drawing.Point(180, 34);
			this.txtMean9.Name = "txtMean9";
			this.txtMean9.ReadOnly = true;
			this.txtMean9.Size = new System.Drawing.Size(70, 21);
			this.txtMean9.TabIndex = 46;
			this.txtMean9.Text = "行别";
			this.txtMean9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPrtcllLoc
			// 
			this.txtPrtcllLoc.Location = new System.Drawing.Point(271, 139);
			this.txtPrtcllLoc.MaxLength = 5;
			this.txtPrtcllLoc.Name = "txtPrtcllLoc";
			this.txtPrtcllLoc.Size = new System.Drawing.Size(40, 21);
			this.txtPrtcllLoc.TabIndex = 44;
			// 
			// txtAccAddrLoc
			// 
			this.txtAccAddrLoc.Location = new System.Drawing.Point(271, 176);
			this.txtAccAddrLoc.MaxLength = 5;
			this.txtAccAddrLoc.Name = "txtAccAddrLoc";
			this.txtAccAddrLoc.Size = new System.Drawing.Size(40, 21);
			this.txtAccAddrLoc.TabIndex = 43;
			// 
			// txtBusiTpLen
			// 
			this.txtBusiTpLen.Location = new System.Drawing.Point(330, 104);
			this.txtBusiTpLen.MaxLength = 5;
			this.txtBusiTpLen.Name = "txtBusiTpLen";
			this.txtBusiTpLen.Size = new System.Drawing.Size(40, 21);
			this.txtBusiTpLen.TabIndex = 33;
			// 
			// txtMean8
			// 
			this.txtMean8.Location = new System.Drawing.Point(180, 176);
			this.txtMean8.Name = "txtMean8";
			this.txtMean8.ReadOnly = true;
			this.txtMean8.Size = new System.Drawing.Size(70, 21);
			this.txtMean8.TabIndex = 41;
			this.txtMean8.Text = "账号地址";
			this.txtMean8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtBankNumLen
			// 
			this.txtBankNumLen.Location = new System.Drawing.Point(330, 69);
			this.txtBankNumLen.MaxLength = 5;
			this.txtBankNumLen.Name = "txtBankNumLen";
			this.txtBankNumLen.Size = new System.Drawing.Size(40, 21);
			this.txtBankNumLen.TabIndex = 32;
			// 
			// txtMean7
			// 
			this.txtMean7.Location = new System.Drawing.Point(180, 139);
			this.txtMean7.Name = "txtMean7";
			this.txtMean7.ReadOnly = true;
			this.txtMean7.Size = new System.Drawing.Size(70, 21);
			this.txtMean7.TabIndex = 42;
			this.txtMean7.Text = "协议书号";
			this.txtMean7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMean1
			// 
			this.txtMean1.Location = new System.Drawing.Point(180, 69);
			this.txtMean1.Name = "txtMean1";
			this.txtMean1.ReadOnly = true;
			this.txtMean1.Size = new System.Drawing.Size(70, 21);
			this.txtMean1.TabIndex = 28;
			this.txtMean1.Text = "跨行行号";
			this.txtMean1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAccAddrLen
			// 
			this.txtAccAddrLen.Location = new System.Drawing.Point(330, 176);
			this.txtAccAddrLen.MaxLength = 5;
			this.txtAccAddrLen.Name = "txtAccAddrLen";
			this.txtAccAddrLen.Size = new System.Drawing.Size(40, 21);
			this.txtAccAddrLen.TabIndex = 45;
			// 
			// txtBankNumLoc
			// 
			this.txtBankNumLoc.Location = new System.Drawing.Point(271, 69);
			this.txtBankNumLoc.MaxLength = 5;
			this.txtBankNumLoc.Name = "txtBankNumLoc";
			this.txtBankNumLoc.Size = new System.Drawing.Size(40, 21);
			this.txtBankNumLoc.TabIndex = 37;
			// 
			// txtBusiTpLoc
			// 
			this.txtBusiTpLoc.Location = new System.Drawing.Point(271, 104);
			this.txtBusiTpLoc.MaxLength = 5;
			this.txtBusiTpLoc.Name = "txtBusiTpLoc";
			this.txtBusiTpLoc.Size = new System.Drawing.Size(40, 21);
			this.txtBusiTpLoc.TabIndex = 36;
			// 
			// txtMean2
			// 
			this.txtMean2.Location = new System.Drawing.Point(180, 104);
			this.txtMean2.Name = "txtMean2";
			this.txtMean2.ReadOnly = true;
			this.txtMean2.Size = new System.Drawing.Size(70, 21);
			this.txtMean2.TabIndex = 26;
			this.txtMean2.Text = "业务种类";
			this.txtMean2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// SetOtherFormat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Name = "SetOtherFormat";
			this.Size = new System.Drawing.Size(510, 330);
			this.VisibleChanged += new System.EventHandler(this.SetOtherFormat_VisibleChanged);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}


		#endregion

		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="format">文件格式</param>
		public SetOtherFormat(ZenveRex.FileFormat  format) :base(format)
		{
			InitializeComponent();
			// Must follow InitializeComponent, because SetValue writes into the text boxes and
			// labels it creates.
			SetValue();
		}

		#endregion

		#region 界面方法
		/// <summary>
		/// 设置界面控件可用性
		/// </summary>
		private void SetTextBoxEnable()
		{
			// Worked cases: ticked with FixedTXT enables all ten boxes, ticked with any other type
			// enables only the five position boxes, and unticked enables none.
			this.txtPrtcllLoc.Enabled = this.chkOther.Checked;
			// Length boxes open only when cross-bank data is ticked and the file type needs a
			// length. Otherwise only the column number is entered.
			this.txtPrtcllLen.Enabled = this.chkOther.Checked & needLength;
			this.txtBusiTpLoc.Enabled = this.chkOther.Checked;
			this.txtBusiTpLen.Enabled = this.chkOther.Checked & needLength;
			this.txtBankNumLoc.Enabled = this.chkOther.Checked;
			this.txtBankNumLen.Enabled = this.chkOther.Checked & needLength;
			this.txtBankfLoc.Enabled = this.chkOther.Checked;
			this.txtBankfLen.Enabled = this.chkOther.Checked & needLength;
			this.txtAccAddrLoc.Enabled = this.chkOther.Checked;
			this.txtAccAddrLen.Enabled = this.chkOther.Checked & needLength;
		}

		/// <summary>
		/// 设置是否有跨行数据时的响应事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkOther_CheckedChanged(object sender, System.EventArgs e)
		{
			// Uses the current needLength, so after a file-type change this is only correct once
			// SetValue has run again.
			SetTextBoxEnable();
		}


		#endregion

		#region 界面初始化

		/// <summary>
		/// 设置界面默认值
		/// </summary>
		private void SetValue()
		{
			// If FileFormat or its DataFormat is null, nothing is loaded and SetTextBoxEnable is
			// not called. The label keeps its earlier text and needLength keeps its earlier value,
			// which is false if SetValue has never found a DataFormat.
			if (FileFormat != null)
			{
				if (FileFormat.DataFormat != null)
				{
					ZenveRex.DataFormat format = FileFormat.DataFormat;

					// For every type other than FixedTXT, a field is located by column number
					// alone, so the position label changes and lengths are not used.
					if (FileFormat.FileType != ZenveRex.FileFormatType.FixedTXT)
					{
                        this.lblStartPos.Text = "第几列";
						needLength = false;
					}
					else
					{
						this.lblStartPos.Text = "起始位置";
						needLength = true;
					}
					// These field codes must match the ones used in both SaveToFormat branches, or
					// values would load from one key and save to another.
					SetStartPosAndLength(this.txtAccAddrLoc, this.txtAccAddrLen, FileFormat, "14");
					// The code-to-field mapping used throughout is "10" 行别, "11" 跨行行号, "12" 业务种类,
					// "13" 协议书号 and "14" 账号地址.
					SetStartPosAndLength(this.txtBankfLoc, this.txtBankfLen, FileFormat, "10");
					SetStartPosAndLength(this.txtBankNumLoc, this.txtBankNumLen, FileFormat, "11");
					SetStartPosAndLength(this.txtBusiTpLoc, this.txtBusiTpLen, FileFormat, "12");
					SetStartPosAndLength(this.txtPrtcllLoc, this.txtPrtcllLen, FileFormat, "13");

					// Runs after needLength is set, so the length boxes reflect the current file
					// type.
					SetTextBoxEnable();
				}
			}
		}

		#endregion

		#region 数据初始化
		/// <summary>
		/// 检查数据是否有效
		/// </summary>
		/// <returns></returns>
		public bool CheckInputValid()
		{
			// needLength is passed to every check, so length boxes are only checked when the file
			// type uses lengths.
			if (this.chkOther.Checked)
			{
				bool valid = false;

				// The first three fields are required and the last two are optional. Because of
				// &&, later checks are skipped once one fails.
				valid = CheckTextBoxValid(true, needLength, "行别", txtBankfLoc, txtBankfLen);
				valid = valid && CheckTextBoxValid(true, needLength, "跨行行号", txtBankNumLoc, txtBankNumLen);
				valid = valid && CheckTextBoxValid(true, needLength, "业务种类", txtBusiTpLoc, txtBusiTpLen);
				valid = valid && CheckTextBoxValid(false, needLength, "协议书号", txtPrtcllLoc, txtPrtcllLen);
				valid = valid && CheckTextBoxValid(false, needLength, "账号地址", txtAccAddrLoc, txtAccAddrLen);

				// The result is false as soon as the first failing field is reached. For example,
				// if 行别 fails, none of the other four fields are checked.
				return valid;
			}
			else
			{
				// With no cross-bank data there is nothing to check, because SaveToFormat zeroes
				// these fields instead.
				return true;
			}
		}

		/// <summary>
		/// 将输入的信息保存到数据格式中
		/// </summary>
		/// <param name="dataFormat">数据格式</param>
		public void SaveToFormat(ZenveRex.DataFormat dataFormat)
		{
			// Each call pairs a field code with the same two boxes that SetValue filled for it.
			if (this.chkOther.Checked)
			{
				SaveToFormat(dataFormat, "14", txtAccAddrLoc, txtAccAddrLen);
				SaveToFormat(dataFormat, "10", txtBankfLoc, txtBankfLen);
				SaveToFormat(dataFormat, "11", txtBankNumLoc, txtBankNumLen);
				SaveToFormat(dataFormat, "12", txtBusiTpLoc, txtBusiTpLen);
				SaveToFormat(dataFormat, "13", txtPrtcllLoc, txtPrtcllLen);
			}
			else
			{
				// Zeroes the start position and length of all five fields, so the saved format
				// keeps no stale cross-bank positions.
				dataFormat.SetStartPos("13", 0);
				// Both start position and length are zeroed for all five codes, even for file
				// types that use no length.
				dataFormat.SetStartPos("12", 0);
				dataFormat.SetStartPos("11", 0);
				dataFormat.SetStartPos("10", 0);
				dataFormat.SetStartPos("14", 0);
				dataFormat.SetLength("13", 0);
				dataFormat.SetLength("12", 0);
				dataFormat.SetLength("11", 0);
				dataFormat.SetLength("10", 0);
				dataFormat.SetLength("14", 0);
			}
		}
		#endregion

		#region 界面事件
		private void SetOtherFormat_VisibleChanged(object sender, EventArgs e)
		{
			// Only the change to visible triggers a reload; hiding the control leaves the boxes
			// unchanged.
			if (this.Visible)
			{
				// Reloads from FileFormat each time the step is shown, so the labels and enabled
				// boxes follow the current file type.
				SetValue();
			}
		}
		#endregion
	}
}
