/*
 * Lets the user set where each of nine customer-notice fields sits in a batch record, using a
 * start box and a length box per field, each keyed by a field code. The constructor runs SetValue,
 * and so does every showing of the panel. SetValue reads FileFormat, sets the start-column headers
 * and needLength from the file type, and fills each box pair through SetStartPosAndLength.
 * CheckInputValid tests the pairs in panel order using needLength. SaveToFormat writes the pairs
 * back into a DataFormat under the same codes.
 */
using ZenveRex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.GobalCashManagement;

namespace BatchClient.Forms
{
	/// <summary>
	/// 用户控件：有关客户通知记单位基本数据格式。
	/// </summary>
	public class SetBaseDataFormat : FormatControl
	{
		#region 私有成员属性

		private IContainer components = null;

		/// <summary>
		/// Each field has a Loc/Len pair of boxes. InitializeComponent creates every NumericTextBox
		/// length box disabled and caps every box at five characters.
		/// </summary>
		private NumericTextBox txtNameLen;
		private NumericTextBox txtNameLoc;
		/// <summary>
		/// These are read-only captions. The number in each name is the field code that
		/// SaveToFormat and SetValue use for the pair beside it: txtMean9 reads 户名, sits beside
		/// txtNameLoc, and that pair is saved under code "9".
		/// </summary>
		private TextBox txtMean9;
		private NumericTextBox txtNotesLoc;
		private TextBox txtMean8;
		private NumericTextBox txtNotesLen;
		private NumericTextBox txtAccountLoc;
		private NumericTextBox txtAmountLoc;
		private TextBox txtMean3;
		private TextBox txtMean4;
		private TextBox txtMean5;
		private TextBox txtMean6;
		private TextBox txtMean2;
		private NumericTextBox txtActCountLoc;
		private NumericTextBox txtActStatusLoc;
		private NumericTextBox txtActDateLoc;
		private NumericTextBox txtActAmountLoc;
		private TextBox txtMean1;
		private NumericTextBox txtAccountLen;
		private NumericTextBox txtAmountLen;
		private NumericTextBox txtActAmountLen;
		private NumericTextBox txtActStatusLen;
		private NumericTextBox txtActCountLen;
		private NumericTextBox txtActDateLen;

		private Label label1;
		private GroupBox groupBox1;
		private Label label5;
		private Label label4;
		private Label label3;
		private Label label2;
		private Label lblLength;
		/// <summary>
		/// These head the left and right start columns. SetValue rewrites both together, while the
		/// two length headers keep their text.
		/// </summary>
		private Label lblStartPos1;
		private Label label9;
		private Label lblStartPos2;
		/// <summary>
		/// The 补充附言 pair is built from plain TextBox controls, and its length box is left enabled,
		/// unlike the NumericTextBox pairs.
		/// </summary>
		private TextBox txtBackMarkLoc;
		private TextBox txtMean16;
		private TextBox txtBackMarkLen;
		/// <summary>
		/// Set by SetValue from the file type. It stays true when no format is loaded, so
		/// CheckInputValid then checks the boxes as fixed-width ones.
		/// </summary>
		private bool needLength = true;

		#endregion

		#region 构造函数

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="format"></param>
		public SetBaseDataFormat(ZenveRex.FileFormat format):base(format)
		{
			// The controls must exist before SetValue writes into them.
			InitializeComponent();

			SetValue();
		}

		#endregion

		#region 公共函数

		/// <summary>
		/// 保存到数据库格式对象
		/// </summary>
		/// <param name="dataFormat">数据库格式对象</param>
		public void SaveToFormat(DataFormat dataFormat)
		{			
			// Each code ties a field to its entry in the format. It must match the code passed to
			// SetStartPosAndLength in SetValue, or a saved field reloads into another field's
			// boxes.
			SaveToFormat(dataFormat, "9", txtNameLoc, txtNameLen);
			SaveToFormat(dataFormat, "1", txtAccountLoc, txtAccountLen);
			SaveToFormat(dataFormat, "2", txtAmountLoc, txtAmountLen);
            SaveToFormat(dataFormat, "3", txtActAmountLoc, txtActAmountLen);
            SaveToFormat(dataFormat, "4", txtActStatusLoc, txtActStatusLen);
            SaveToFormat(dataFormat, "6", txtActDateLoc, txtActDateLen);
            SaveToFormat(dataFormat, "5", txtActCountLoc, txtActCountLen);
            SaveToFormat(dataFormat, "8", txtNotesLoc, txtNotesLen);
            SaveToFormat(dataFormat, "16", txtBackMarkLoc, txtBackMarkLen);
		}

		/// <summary>
		/// 检查用户控件输入的信息是否有效
		/// </summary>
		/// <returns></returns>
		public bool CheckInputValid()
		{
			bool blnReturn = false;

            // The first argument is true only for the four fields marked "*" on the panel. The &&
            // chain stops at the first field that fails, so later fields are not checked.
            blnReturn = CheckTextBoxValid(false, needLength, "户名", txtNameLoc, txtNameLen) &&
                        CheckTextBoxValid(true, needLength, "账号/卡号", txtAccountLoc, txtAccountLen) &&
                        CheckTextBoxValid(true, needLength, "应处理金额", txtAmountLoc, txtAmountLen) &&
                        CheckTextBoxValid(true, needLength, "实处理金额", txtActAmountLoc, txtActAmountLen) &&
                        CheckTextBoxValid(true, needLength, "处理标志", txtActStatusLoc, txtActStatusLen) &&
                        CheckTextBoxValid(false, needLength, "处理日期", txtActDateLoc, txtActDateLen) &&
                        CheckTextBoxValid(false, needLength, "实处理笔数", txtActCountLoc, txtActCountLen) &&
                        CheckTextBoxValid(false, needLength, "备注", txtNotesLoc, txtNotesLen) &&
                        CheckTextBoxValid(false, needLength, "补充附言", txtBackMarkLoc, txtBackMarkLen); 
			// This is true only when all nine fields pass. A false result comes from the first
			// field that failed.
			return blnReturn;
		}
		
		#endregion
		#region 私有函数
		/// <summary>
		/// 设置每个控件的值
		/// </summary>
		private void SetValue()
		{
			// With no format or no data format, the boxes and labels keep their designer values.
			if (FileFormat != null && FileFormat.DataFormat!=null)
			{
				// Any type other than FixedTXT is column-based: the start box holds a column
				// number, and no length is required.
				if (FileFormat.FileType != FileFormatType.FixedTXT)
				{
                    this.lblStartPos1.Text = "第几列";
                    this.lblStartPos2.Text = "第几列";
					this.needLength = false;
				}
				else
				{
                    this.lblStartPos1.Text = "起始位置";
                    this.lblStartPos2.Text = "起始位置";
					this.needLength = true;
				}

				DataFormat dataFormat = FileFormat.DataFormat;

				SetStartPosAndLength(txtAccountLoc, txtAccountLen, FileFormat, "1");
				SetStartPosAndLength(txtActAmountLoc, txtActAmountLen, FileFormat, "3");
				SetStartPosAndLength(txtActCountLoc, txtActCountLen, FileFormat, "5");
				SetStartPosAndLength(txtActDateLoc, txtActDateLen, FileFormat, "6");
				SetStartPosAndLength(txtActStatusLoc, txtActStatusLen, FileFormat, "4");
				SetStartPosAndLength(txtAmountLoc, txtAmountLen, FileFormat, "2");
				SetStartPosAndLength(txtNameLoc, txtNameLen, FileFormat, "9");
				SetStartPosAndLength(txtNotesLoc, txtNotesLen, FileFormat, "8");
                SetStartPosAndLength(txtBackMarkLoc, txtBackMarkLen, FileFormat, "16");
			}
		}	

		/// <summary>
		/// InitializeComponent hooks this to VisibleChanged. Hiding the panel also raises the
		/// event, but Visible is false then, so nothing reloads.
		/// </summary>
		private void SetBaseDataFormat_VisibleChanged(object sender, EventArgs e)
		{
			// This reloads from FileFormat every time the panel is shown, so edits not yet written
			// through SaveToFormat are replaced.
			if (Visible)
			{
				// Re-reading also resets needLength and the column headers, so a change to
				// FileFormat's file type takes effect before the next CheckInputValid.
				SetValue();
			}
		}
		#endregion	
		#region  组件设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose. The finalizer path, where
			// disposing is false, goes straight to the base.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds every control, places them inside groupBox1 between SuspendLayout and
		/// ResumeLayout, and hooks VisibleChanged. The four "*" labels sit beside 账号/卡号, 应处理金额,
		/// 实处理金额 and 处理标志, the fields that CheckInputValid treats as required.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtNameLen = new NumericTextBox();
			this.txtNameLoc = new NumericTextBox();
			this.txtMean9 = new TextBox();
			this.txtNotesLoc = new NumericTextBox();
			this.txtMean8 = new TextBox();
			this.txtNotesLen = new NumericTextBox();
			this.txtAccountLoc = new NumericTextBox();
			this.txtAmountLoc = new NumericTextBox();
			this.txtMean3 = new TextBox();
			this.txtMean4 = new TextBox();
			this.txtMean5 = new TextBox();
			this.txtMean6 = new TextBox();
			this.txtMean2 = new TextBox();
			this.txtActCountLoc = new NumericTextBox();
			this.txtActStatusLoc = new NumericTextBox();
			this.txtActDateLoc = new NumericTextBox();
			this.txtActAmountLoc = new NumericTextBox();
			this.txtMean1 = new TextBox();
			this.txtAccountLen = new NumericTextBox();
			this.txtAmountLen = new NumericTextBox();
			this.txtActAmountLen = new NumericTextBox();
			this.txtActStatusLen = new NumericTextBox();
			this.txtActCountLen = new NumericTextBox();
			this.txtActDateLen = new NumericTextBox();
			this.label1 = new Label();
			this.groupBox1 = new GroupBox();
			this.label9 = new Label();
			this.lblStartPos2 = new Label();
			this.lblLength = new Label();
			this.lblStartPos1 = new Label();
			this.label5 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.txtBackMarkLoc = new System.Windows.Forms.TextBox();
			this.txtMean16 = new System.Windows.Forms.TextBox();
			this.txtBackMarkLen = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtNameLen
			// 
			this.txtNameLen.Enabled = false;
			this.txtNameLen.Location = new System.Drawing.Point(172, 48);
			this.txtNameLen.MaxLength = 5;
			this.txtNameLen.Name = "txtNameLen";
			this.txtNameLen.Size = new System.Drawing.Size(40, 21);
			this.txtNameLen.TabIndex = 48;
			// 
			// txtNameLoc
			// 
			this.txtNameLoc.Location = new System.Drawing.Point(116, 48);
			this.txtNameLoc.MaxLength = 5;
			this.txtNameLoc.Name = "txtNameLoc";
			this.txtNameLoc.Size = new System.Drawing.Size(40, 21);
			this.txtNameLoc.TabIndex = 47;
			// 
			// txtMean9
			// 
			this.txtMean9.Location = new System.Drawing.Point(22, 48);
			this.txtMean9.Name = "txtMean9";
			this.txtMean9.ReadOnly = true;
			this.txtMean9.Size = new System.Drawing.Size(85, 21);
			this.txtMean9.TabIndex = 46;
            this.txtMean9.Text = "户名";
			this.txtMean9.TextAlign = HorizontalAlignment.Right;
			// 
			// txtNotesLoc
			// 
			this.txtNotesLoc.Location = new System.Drawing.Point(116, 150);
			this.txtNotesLoc.MaxLength = 5;
			this.txtNotesLoc.Name = "txtNotesLoc";
			this.txtNotesLoc.Size = new System.Drawing.Size(40, 21);
			this.txtNotesLoc.TabIndex = 43;
			// 
			// txtMean8
			// 
			this.txtMean8.Location = new System.Drawing.Point(22, 150);
			this.txtMean8.Name = "txtMean8";
			this.txtMean8.ReadOnly = true;
			this.txtMean8.Size = new System.Drawing.Size(85, 21);
			this.txtMean8.TabIndex = 41;
			this.txtMean8.Text = "备注";
			this.txtMean8.TextAlign = HorizontalAlignment.Right;
			// 
			// txtNotesLen
			// 
			this.txtNotesLen.Enabled = false;
			this.txtNotesLen.Location = new System.Drawing.Point(172, 150);
			this.txtNotesLen.MaxLength = 5;
			this.txtNotesLen.Name = "txtNotesLen";
			this.txtNotesLen.Size = new System.Drawing.Size(40, 21);
			this.txtNotesLen.TabIndex = 45;
			// 
			// txtAccountLoc
			// 
			this.txtAccountLoc.Location = new System.Drawing.Point(116, 83);
			this.txtAccountLoc.MaxLength = 5;
			this.txtAccountLoc.Name = "txtAccountLoc";
			this.txtAccountLoc.Size = new System.Drawing.Size(40, 21);
			this.txtAccountLoc.TabIndex = 37;
			// 
			// txtAmountLoc
			// 
			this.txtAmountLoc.Location = new System.Drawing.Point(116, 118);
			this.txtAmountLoc.MaxLength = 5;
			this.txtAmountLoc.Name = "txtAmountLoc";
			this.txtAmountLoc.Size = new System.Drawing.Size(40, 21);
			this.txtAmountLoc.TabIndex = 36;
			// 
			// txtMean3
			// 
			this.txtMean3.Location = new System.Drawing.Point(253, 51);
			this.txtMean3.Name = "txtMean3";
			this.txtMean3.ReadOnly = true;
			this.txtMean3.Size = new System.Drawing.Size(73, 21);
			this.txtMean3.TabIndex = 39;
			this.txtMean3.Text = "实处理金额";
			this.txtMean3.TextAlign = HorizontalAlignment.Right;
			// 
			// txtMean4
			// 
			this.txtMean4.Location = new System.Drawing.Point(253, 83);
			this.txtMean4.Name = "txtMean4";
			this.txtMean4.ReadOnly = true;
			this.txtMean4.Size = new System.Drawing.Size(73, 21);
			this.txtMean4.TabIndex = 38;
			this.txtMean4.Text = "处理标志";
			this.txtMean4.TextAlign = HorizontalAlignment.Right;
			// 
			// txtMean5
			// 
			this.txtMean5.Location = new System.Drawing.Point(253, 118);
			this.txtMean5.Name = "txtMean5";
			this.txtMean5.ReadOnly = true;
			this.txtMean5.Size = new System.Drawing.Size(73, 21);
			this.txtMean5.TabIndex = 35;
			this.txtMean5.Text = "实处理笔数";
			this.txtMean5.TextAlign = HorizontalAlignment.Right;
			// 
			// txtMean6
			// 
			this.txtMean6.Location = new System.Drawing.Point(253, 150);
			this.txtMean6.Name = "txtMean6";
			this.txtMean6.ReadOnly = true;
			this.txtMean6.Size = new System.Drawing.Size(73, 21);
			this.txtMean6.TabIndex = 25;
			this.txtMean6.Text = "处理日期";
			this.txtMean6.TextAlign = HorizontalAlignment.Right;
			// 
			// txtMean2
			// 
			this.txtMean2.Location = new System.Drawing.Point(22, 118);
			this.txtMean2.Name = "txtMean2";
			this.txtMean2.ReadOnly = true;
			this.txtMean2.Size = new System.Drawing.Size(85, 21);
			this.txtMean2.TabIndex = 26;
			this.txtMean2.Text = "应处理金额";
			this.txtMean2.TextAlign = HorizontalAlignment.Right;
			// 
			// txtActCountLoc
			// 
			this.txtActCountLoc.Location = new System.Drawing.Point(338, 118);
			this.txtActCountLoc.MaxLength = 5;
			this.txtActCountLoc.Name = "txtActCountLoc";
			this.txtActCountLoc.Size = new System.Drawing.Size(40, 21);
			this.txtActCountLoc.TabIndex = 27;
			// 
			// txtActStatusLoc
			// 
			this.txtActStatusLoc.Location = new System.Drawing.Point(338, 83);
			this.txtActStatusLoc.MaxLength = 5;
			this.txtActStatusLoc.Name = "txtActStatusLoc";
			this.txtActStatusLoc.Size = new System.Drawing.Size(40, 21);
			this.txtActStatusLoc.TabIndex = 22;
			// 
			// txtActDateLoc
			// 
			this.txtActDateLoc.Location = new System.Drawing.Point(338, 150);
			this.txtActDateLoc.MaxLength = 5;
			this.txtActDateLoc.Name = "txtActDateLoc";
			this.txtActDateLoc.Size = new System.Drawing.Size(40, 21);
			this.txtActDateLoc.TabIndex = 23;
			// 
			// txtActAmountLoc
			// 
			this.txtActAmountLoc.Location = new System.Drawing.Point(338, 51);
			this.txtActAmountLoc.MaxLength = 5;
			this.txtActAmountLoc.Name = "txtActAmountLoc";
			this.txtActAmountLoc.Size = new System.Drawing.Size(40, 21);
			this.txtActAmountLoc.TabIndex = 24;
			// 
			// txtMean1
			// 
			this.txtMean1.Location = new System.Drawing.Point(22, 83);
			this.txtMean1.Name = "txtMean1";
			this.txtMean1.ReadOnly = true;
			this.txtMean1.Size = new System.Drawing.Size(85, 21);
			this.txtMean1.TabIndex = 28;
            this.txtMean1.Text = "账号/卡号";
			this.txtMean1.TextAlign = HorizontalAlignment.Right;
			// 
			// txtAccountLen
			// 
			this.txtAccountLen.Enabled = false;
			this.txtAccountLen.Location = new System.Drawing.Point(172, 83);
			this.txtAccountLen.MaxLength = 5;
			this.txtAccountLen.Name = "txtAccountLen";
			this.txtAccountLen.Size = new System.Drawing.Size(40, 21);
			this.txtAccountLen.TabIndex = 32;
			// 
			// txtAmountLen
			// 
			this.txtAmountLen.Enabled = false;
			this.txtAmountLen.Location = new System.Drawing.Point(172, 118);
			this.txtAmountLen.MaxLength = 5;
			this.txtAmountLen.Name = "txtAmountLen";
			this.txtAmountLen.Size = new System.Drawing.Size(40, 21);
			this.txtAmountLen.TabIndex = 33;
			// 
			// txtActAmountLen
			// 
			this.txtActAmountLen.Enabled = false;
			this.txtActAmountLen.Location = new System.Drawing.Point(390, 51);
			this.txtActAmountLen.MaxLength = 5;
			this.txtActAmountLen.Name = "txtActAmountLen";
			this.txtActAmountLen.Size = new System.Drawing.Size(40, 21);
			this.txtActAmountLen.TabIndex = 34;
			// 
			// txtActStatusLen
			// 
			this.txtActStatusLen.Enabled = false;
			this.txtActStatusLen.Location = new System.Drawing.Point(390, 83);
			this.txtActStatusLen.MaxLength = 5;
			this.txtActStatusLen.Name = "txtActStatusLen";
			this.txtActStatusLen.Size = new System.Drawing.Size(40, 21);
			this.txtActStatusLen.TabIndex = 29;
			// 
			// txtActCountLen
			// 
			this.txtActCountLen.Enabled = false;
			this.txtActCountLen.Location = new System.Drawing.Point(390, 118);
			this.txtActCountLen.MaxLength = 5;
			this.txtActCountLen.Name = "txtActCountLen";
			this.txtActCountLen.Size = new System.Drawing.Size(40, 21);
			this.txtActCountLen.TabIndex = 30;
			// 
			// txtActDateLen
			// 
			this.txtActDateLen.Enabled = false;
			this.txtActDateLen.Location = new System.Drawing.Point(390, 150);
			this.txtActDateLen.MaxLength = 5;
			this.txtActDateLen.Name = "txtActDateLen";
			this.txtActDateLen.Size = new System.Drawing.Size(40, 21);
			this.txtActDateLen.TabIndex = 31;
			// 
			// label1
			// 
			this.label1.ForeColor = Color.Blue;
			this.label1.Location = new System.Drawing.Point(54, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(393, 61);
			this.label1.TabIndex = 49;
            this.label1.Text = "1. 设置客户的基本信息，其中*为必填项目。\r\n\r\n2. 若有跨行数据，则户名也是必填项目。\r\n\r\n3. 若与“数据格式转换-文件格式管理”一致，则不用修改。";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtBackMarkLoc);
			this.groupBox1.Controls.Add(this.txtMean16);
			this.groupBox1.Controls.Add(this.txtBackMarkLen);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.lblStartPos2);
			this.groupBox1.Controls.Add(this.lblLength);
			this.groupBox1.Controls.Add(this.lblStartPos1);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtNameLen);
			this.groupBox1.Controls.Add(this.txtActDateLen);
			this.groupBox1.Controls.Add(this.txtNameLoc);
			this.groupBox1.Controls.Add(this.txtActCountLen);
			this.groupBox1.Controls.Add(this.txtMean9);
			this.groupBox1.Controls.Add(this.txtActStatusLen);
			this.groupBox1.Controls.Add(this.txtActAmountLen);
			this.groupBox1.Controls.Add(this.txtNotesLoc);
			this.groupBox1.Controls.Add(this.txtAmountLen);
			this.groupBox1.Controls.Add(this.txtMean8);
			this.groupBox1.Controls.Add(this.txtAccountLen);
			this.groupBox1.Controls.Add(this.txtMean1);
			this.groupBox1.Controls.Add(this.txtActAmountLoc);
			this.groupBox1.Controls.Add(this.txtNotesLen);
			this.groupBox1.Controls.Add(this.txtActDateLoc);
			this.groupBox1.Controls.Add(this.txtAccountLoc);
			this.groupBox1.Controls.Add(this.txtActStatusLoc);
			this.groupBox1.Controls.Add(this.txtAmountLoc);
			this.groupBox1.Controls.Add(this.txtActCountLoc);
			this.groupBox1.Controls.Add(this.txtMean3);
			this.groupBox1.Controls.Add(this.txtMean2);
			this.groupBox1.Controls.Add(this.txtMean4);
			this.groupBox1.Controls.Add(this.txtMean6);
			this.groupBox1.Controls.Add(this.txtMean5);
			this.groupBox1.Location = new System.Drawing.Point(25, 84);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(461, 228);
			this.groupBox1.TabIndex = 50;
			this.groupBox1.TabStop = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(397, 32);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 56;
			this.label9.Text = "长度";			
			// 
			// lblStartPos2
			// 
			this.lblStartPos2.AutoSize = true;
			this.lblStartPos2.Location = new System.Drawing.Point(333, 32);
			this.lblStartPos2.Name = "lblStartPos2";
			this.lblStartPos2.Size = new System.Drawing.Size(53, 12);
			this.lblStartPos2.TabIndex = 55;
			this.lblStartPos2.Text = "起始位置";
			// 
			// lblLength
			// 
			this.lblLength.AutoSize = true;
			this.lblLength.Location = new System.Drawing.Point(179, 32);
			this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(29, 12);
            this.lblLength.TabIndex = 54;
			this.lblLength.Text = "长度";
			// 
			// lblStartPos1
			// 
			this.lblStartPos1.AutoSize = true;
			this.lblStartPos1.Location = new System.Drawing.Point(111, 32);
			this.lblStartPos1.Name = "lblStartPos1";
			this.lblStartPos1.Size = new System.Drawing.Size(53, 12);
			this.lblStartPos1.TabIndex = 53;
			this.lblStartPos1.Text = "起始位置";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 86);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(11, 12);
			this.label5.TabIndex = 52;
			this.label5.Text = "*";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 121);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(11, 12);
			this.label4.TabIndex = 51;
			this.label4.Text = "*";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(236, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(11, 12);
			this.label3.TabIndex = 50;
			this.label3.Text = "*";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(236, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(11, 12);
			this.label2.TabIndex = 49;
			this.label2.Text = "*";
			// 
			// txtBackMarkLoc
			// 
			this.txtBackMarkLoc.Location = new System.Drawing.Point(116, 184);
			this.txtBackMarkLoc.MaxLength = 5;
			this.txtBackMarkLoc.Name = "txtBackMarkLoc";
			this.txtBackMarkLoc.Size = new System.Drawing.Size(40, 21);
			this.txtBackMarkLoc.TabIndex = 67;
			// 
			// txtMean16
			// 
			this.txtMean16.Location = new System.Drawing.Point(22, 184);
			this.txtMean16.Name = "txtMean16";
			this.txtMean16.ReadOnly = true;
			this.txtMean16.Size = new System.Drawing.Size(85, 21);
			this.txtMean16.TabIndex = 66;
			this.txtMean16.Text = "补充附言";
			this.txtMean16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtBackMarkLen
			// 
			this.txtBackMarkLen.Location = new System.Drawing.Point(172, 184);
			this.txtBackMarkLen.MaxLength = 5;
			this.txtBackMarkLen.Name = "txtBackMarkLen";
			this.txtBackMarkLen.Size = new System.Drawing.Size(40, 21);
			this.txtBackMarkLen.TabIndex = 68;
			// 
			// SetBaseDataFormat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Name = "SetBaseDataFormat";
			this.Size = new System.Drawing.Size(510, 330);
			this.VisibleChanged += new System.EventHandler(this.SetBaseDataFormat_VisibleChanged);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
