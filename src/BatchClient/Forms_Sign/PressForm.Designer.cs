namespace BatchClient.Forms_Sign
{
    partial class PressForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnChooseSrcFile = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dgvPressInfo = new System.Windows.Forms.DataGridView();
            this.checkBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.srcPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dealResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.destPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pressInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pressDataSet = new PressDataSet();
            this.btnChooseSrcDir = new System.Windows.Forms.Button();
            this.chkCover = new System.Windows.Forms.CheckBox();
            this.dlgSelectFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.lblPressInfo = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectNone = new System.Windows.Forms.Button();
            this.btnReverseSelect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPressInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressDataSet)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnChooseSrcFile
            // 
            this.btnChooseSrcFile.Location = new System.Drawing.Point(39, 14);
            this.btnChooseSrcFile.Name = "btnChooseSrcFile";
            this.btnChooseSrcFile.Size = new System.Drawing.Size(101, 23);
            this.btnChooseSrcFile.TabIndex = 3;
            this.btnChooseSrcFile.Text = "选择文件(&F)";
            this.btnChooseSrcFile.Click += new System.EventHandler(this.btnChooseSrcFile_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(375, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(101, 49);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "加密压缩(&E)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Multiselect = true;
            // 
            // dgvPressInfo
            // 
            this.dgvPressInfo.AllowUserToAddRows = false;
            this.dgvPressInfo.AllowUserToDeleteRows = false;
            this.dgvPressInfo.AllowUserToResizeRows = false;
            this.dgvPressInfo.AutoGenerateColumns = false;
            this.dgvPressInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPressInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPressInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPressInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkBox,
            this.id,
            this.srcPath,
            this.dealResult,
            this.destPath});
            this.dgvPressInfo.DataSource = this.pressInfoBindingSource;
            this.dgvPressInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPressInfo.Location = new System.Drawing.Point(0, 108);
            this.dgvPressInfo.MultiSelect = false;
            this.dgvPressInfo.Name = "dgvPressInfo";
            this.dgvPressInfo.RowHeadersVisible = false;
            this.dgvPressInfo.RowTemplate.Height = 23;
            this.dgvPressInfo.Size = new System.Drawing.Size(768, 354);
            this.dgvPressInfo.TabIndex = 5;
            // 
            // checkBox
            // 
            this.checkBox.DataPropertyName = "CheckState";
            this.checkBox.Frozen = true;
            this.checkBox.HeaderText = "";
            this.checkBox.Name = "checkBox";
            this.checkBox.Width = 20;
            // 
            // id
            // 
            this.id.DataPropertyName = "Id";
            this.id.HeaderText = "序号";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.Width = 60;
            // 
            // srcPath
            // 
            this.srcPath.DataPropertyName = "Source";
            this.srcPath.HeaderText = "源文件";
            this.srcPath.Name = "srcPath";
            this.srcPath.ReadOnly = true;
            this.srcPath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.srcPath.Width = 250;
            // 
            // dealResult
            // 
            this.dealResult.DataPropertyName = "Result";
            this.dealResult.HeaderText = "处理结果";
            this.dealResult.Name = "dealResult";
            this.dealResult.ReadOnly = true;
            this.dealResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dealResult.Width = 165;
            // 
            // destPath
            // 
            this.destPath.DataPropertyName = "Destiny";
            this.destPath.HeaderText = "生成的加密压缩文件";
            this.destPath.Name = "destPath";
            this.destPath.ReadOnly = true;
            this.destPath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.destPath.Width = 250;
            // 
            // pressInfoBindingSource
            // 
            this.pressInfoBindingSource.DataMember = "PressInfo";
            this.pressInfoBindingSource.DataSource = this.pressDataSet;
            // 
            // pressDataSet
            // 
            this.pressDataSet.DataSetName = "PressDataSet";
            this.pressDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnChooseSrcDir
            // 
            this.btnChooseSrcDir.Location = new System.Drawing.Point(154, 14);
            this.btnChooseSrcDir.Name = "btnChooseSrcDir";
            this.btnChooseSrcDir.Size = new System.Drawing.Size(101, 23);
            this.btnChooseSrcDir.TabIndex = 6;
            this.btnChooseSrcDir.Text = "选择文件夹(&D)";
            this.btnChooseSrcDir.UseVisualStyleBackColor = true;
            this.btnChooseSrcDir.Click += new System.EventHandler(this.btnChooseSrcDir_Click);
            // 
            // chkCover
            // 
            this.chkCover.AutoSize = true;
            this.chkCover.Location = new System.Drawing.Point(39, 47);
            this.chkCover.Name = "chkCover";
            this.chkCover.Size = new System.Drawing.Size(252, 16);
            this.chkCover.TabIndex = 7;
            this.chkCover.Text = "压缩过程中，若存在同名压缩文件，则覆盖";
            this.chkCover.UseVisualStyleBackColor = true;
            // 
            // lblPressInfo
            // 
            this.lblPressInfo.AutoSize = true;
            this.lblPressInfo.ForeColor = System.Drawing.Color.Red;
            this.lblPressInfo.Location = new System.Drawing.Point(373, 83);
            this.lblPressInfo.Name = "lblPressInfo";
            this.lblPressInfo.Size = new System.Drawing.Size(125, 12);
            this.lblPressInfo.TabIndex = 8;
            this.lblPressInfo.Text = "正在执行加密压缩操作";
            this.lblPressInfo.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Source";
            this.dataGridViewTextBoxColumn1.HeaderText = "源文件";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 250;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Result";
            this.dataGridViewTextBoxColumn2.HeaderText = "处理结果";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 165;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Destiny";
            this.dataGridViewTextBoxColumn3.HeaderText = "生成的加密压缩文件";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 250;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn4.HeaderText = "序号";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 60;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnSelectNone);
            this.panel1.Controls.Add(this.btnReverseSelect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.chkCover);
            this.panel1.Controls.Add(this.lblPressInfo);
            this.panel1.Controls.Add(this.btnChooseSrcDir);
            this.panel1.Controls.Add(this.btnChooseSrcFile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 108);
            this.panel1.TabIndex = 9;
            // 
            // btnSelectNone
            // 
            this.btnSelectNone.Location = new System.Drawing.Point(199, 78);
            this.btnSelectNone.Name = "btnSelectNone";
            this.btnSelectNone.Size = new System.Drawing.Size(56, 23);
            this.btnSelectNone.TabIndex = 12;
            this.btnSelectNone.Text = "全不选";
            this.btnSelectNone.UseVisualStyleBackColor = true;
            this.btnSelectNone.Click += new System.EventHandler(this.btnSelectNone_Click);
            // 
            // btnReverseSelect
            // 
            this.btnReverseSelect.Location = new System.Drawing.Point(119, 78);
            this.btnReverseSelect.Name = "btnReverseSelect";
            this.btnReverseSelect.Size = new System.Drawing.Size(56, 23);
            this.btnReverseSelect.TabIndex = 11;
            this.btnReverseSelect.Text = "反选";
            this.btnReverseSelect.UseVisualStyleBackColor = true;
            this.btnReverseSelect.Click += new System.EventHandler(this.btnReverseSelect_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(39, 78);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(56, 23);
            this.btnSelectAll.TabIndex = 10;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // PressForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(768, 462);
            this.Controls.Add(this.dgvPressInfo);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "PressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件加密压缩";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PressForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PressForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPressInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressDataSet)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnChooseSrcFile;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.DataGridView dgvPressInfo;
        private System.Windows.Forms.Button btnChooseSrcDir;
        private System.Windows.Forms.BindingSource pressInfoBindingSource;
        private PressDataSet pressDataSet;
        private System.Windows.Forms.CheckBox chkCover;
        private System.Windows.Forms.FolderBrowserDialog dlgSelectFolder;
        private System.Windows.Forms.Label lblPressInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn srcPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn dealResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn destPath;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSelectNone;
        private System.Windows.Forms.Button btnReverseSelect;
        private System.Windows.Forms.Button btnSelectAll;
    }
}
