namespace Stockpile.BatchRemit
{
    partial class BatchRemitReturnDealForm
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectSrc = new System.Windows.Forms.Button();
            this.txtSrc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelectReturn = new System.Windows.Forms.Button();
            this.txtReturn = new System.Windows.Forms.TextBox();
            this.btnWriteBack = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.prgbWriteBack = new Obdevan.Telralin.BatchClient.Common.BeautyCtrl.BeautyProgressBar();
            this.chkDecrypt = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "源文件：";
            // 
            // btnSelectSrc
            // 
            this.btnSelectSrc.Location = new System.Drawing.Point(506, 20);
            this.btnSelectSrc.Name = "btnSelectSrc";
            this.btnSelectSrc.Size = new System.Drawing.Size(75, 23);
            this.btnSelectSrc.TabIndex = 1;
            this.btnSelectSrc.Text = "浏览...";
            this.btnSelectSrc.UseVisualStyleBackColor = true;
            this.btnSelectSrc.Click += new System.EventHandler(this.btnSelectSrc_Click);
            // 
            // txtSrc
            // 
            this.txtSrc.Location = new System.Drawing.Point(111, 22);
            this.txtSrc.Name = "txtSrc";
            this.txtSrc.Size = new System.Drawing.Size(389, 21);
            this.txtSrc.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "银行返传文件：";
            // 
            // btnSelectReturn
            // 
            this.btnSelectReturn.Location = new System.Drawing.Point(506, 58);
            this.btnSelectReturn.Name = "btnSelectReturn";
            this.btnSelectReturn.Size = new System.Drawing.Size(75, 23);
            this.btnSelectReturn.TabIndex = 3;
            this.btnSelectReturn.Text = "浏览...";
            this.btnSelectReturn.UseVisualStyleBackColor = true;
            this.btnSelectReturn.Click += new System.EventHandler(this.btnSelectReturn_Click);
            // 
            // txtReturn
            // 
            this.txtReturn.Location = new System.Drawing.Point(111, 60);
            this.txtReturn.Name = "txtReturn";
            this.txtReturn.Size = new System.Drawing.Size(389, 21);
            this.txtReturn.TabIndex = 2;
            // 
            // btnWriteBack
            // 
            this.btnWriteBack.Location = new System.Drawing.Point(397, 14);
            this.btnWriteBack.Name = "btnWriteBack";
            this.btnWriteBack.Size = new System.Drawing.Size(75, 23);
            this.btnWriteBack.TabIndex = 0;
            this.btnWriteBack.Text = "回写(&W)";
            this.btnWriteBack.UseVisualStyleBackColor = true;
            this.btnWriteBack.Click += new System.EventHandler(this.btnWriteBack_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(514, 14);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出(&E)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 142);
            this.panel1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDecrypt);
            this.groupBox1.Controls.Add(this.txtSrc);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnSelectReturn);
            this.groupBox1.Controls.Add(this.btnSelectSrc);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtReturn);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 129);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnExit);
            this.pnlButton.Controls.Add(this.btnWriteBack);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 192);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(608, 49);
            this.pnlButton.TabIndex = 6;
            // 
            // pnlProgress
            // 
            this.pnlProgress.Controls.Add(this.prgbWriteBack);
            this.pnlProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProgress.Location = new System.Drawing.Point(0, 142);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(608, 50);
            this.pnlProgress.TabIndex = 7;
            // 
            // prgbWriteBack
            // 
            this.prgbWriteBack.BackGroundColor = System.Drawing.Color.White;
            this.prgbWriteBack.BarBorderColor = System.Drawing.Color.Lime;
            this.prgbWriteBack.BarCenterColor = System.Drawing.Color.Blue;
            this.prgbWriteBack.GradualStyle = Obdevan.Telralin.BatchClient.Common.BeautyCtrl.GradualType.Vertical;
            this.prgbWriteBack.Location = new System.Drawing.Point(31, 11);
            this.prgbWriteBack.Name = "prgbWriteBack";
            this.prgbWriteBack.Position = 100;
            this.prgbWriteBack.PositionMax = 10000;
            this.prgbWriteBack.PositionMin = 0;
            this.prgbWriteBack.Size = new System.Drawing.Size(546, 29);
            this.prgbWriteBack.StepDistance = ((byte)(0));
            this.prgbWriteBack.TabIndex = 0;
            this.prgbWriteBack.TextColor = System.Drawing.Color.Red;
            // 
            // chkDecrypt
            // 
            this.chkDecrypt.AutoSize = true;
            this.chkDecrypt.Location = new System.Drawing.Point(111, 97);
            this.chkDecrypt.Name = "chkDecrypt";
            this.chkDecrypt.Size = new System.Drawing.Size(108, 16);
            this.chkDecrypt.TabIndex = 4;
            this.chkDecrypt.Text = "返传文件已解密";
            this.chkDecrypt.UseVisualStyleBackColor = true;
            // 
            // BatchRemitReturnDealForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 241);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "BatchRemitReturnDealForm";
            this.Text = "批量开汇款套餐回盘回写";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockpileOpenReturnDealForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockpileOpenReturnDealForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.pnlProgress.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSelectSrc;
        private System.Windows.Forms.TextBox txtSrc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSelectReturn;
        private System.Windows.Forms.TextBox txtReturn;
        private System.Windows.Forms.Button btnWriteBack;
        private System.Windows.Forms.Button btnExit;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Panel pnlProgress;
        private Obdevan.Telralin.BatchClient.Common.BeautyCtrl.BeautyProgressBar prgbWriteBack;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkDecrypt;
    }
}
