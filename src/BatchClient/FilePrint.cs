/*
 * A Windows Forms dialog where the user picks a text file and prints it either as data sent to the
 * bank or as the bank's returned data. The radio buttons decide which combo box is shown and how
 * the file prompt reads. Clicking the send button hides the decrypted-file checkbox, and clicking
 * the return button shows it. On print, the controller checks the path, decrypts a return file
 * unless the box is ticked, and builds a print result from the selected combo index and the path.
 * A non-null result opens a report form; a null result or an exception shows a warning.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using Obdevan.Gab.Common;
using Obdevan.Gab.Common.Forms;
using NLog;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship;
namespace BatchClient
{
    public class FilePrint : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnChoosePrintFile;
        private System.Windows.Forms.TextBox txtPrintFile;
        private System.Windows.Forms.Label lblPrintFile;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cboSendPrintType;
        private System.Windows.Forms.ComboBox cboReturnType;
        private System.Windows.Forms.RadioButton rbtnReturn;
        private System.Windows.Forms.RadioButton rbtnSend;
        private System.Windows.Forms.TextBox textBox1;
        private CheckBox chkIsDecrypted;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnChoosePrintFile = new System.Windows.Forms.Button();
            this.txtPrintFile = new System.Windows.Forms.TextBox();
            this.lblPrintFile = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cboSendPrintType = new System.Windows.Forms.ComboBox();
            this.cboReturnType = new System.Windows.Forms.ComboBox();
            this.rbtnReturn = new System.Windows.Forms.RadioButton();
            this.rbtnSend = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.chkIsDecrypted = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(12, 199);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnChoosePrintFile
            // 
            this.btnChoosePrintFile.Location = new System.Drawing.Point(400, 159);
            this.btnChoosePrintFile.Name = "btnChoosePrintFile";
            this.btnChoosePrintFile.Size = new System.Drawing.Size(60, 23);
            this.btnChoosePrintFile.TabIndex = 15;
            this.btnChoosePrintFile.Text = "选择";
            this.btnChoosePrintFile.UseVisualStyleBackColor = true;
            this.btnChoosePrintFile.Click += new System.EventHandler(this.btnChoosePrintFile_Click);
            // 
            // txtPrintFile
            // 
            this.txtPrintFile.Location = new System.Drawing.Point(12, 161);
            this.txtPrintFile.Name = "txtPrintFile";
            this.txtPrintFile.Size = new System.Drawing.Size(373, 21);
            this.txtPrintFile.TabIndex = 14;
            // 
            // lblPrintFile
            // 
            this.lblPrintFile.AutoSize = true;
            this.lblPrintFile.Location = new System.Drawing.Point(10, 136);
            this.lblPrintFile.Name = "lblPrintFile";
            this.lblPrintFile.Size = new System.Drawing.Size(149, 12);
            this.lblPrintFile.TabIndex = 13;
            this.lblPrintFile.Text = "选择供打印的送银行文件：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboSendPrintType);
            this.groupBox3.Controls.Add(this.cboReturnType);
            this.groupBox3.Controls.Add(this.rbtnReturn);
            this.groupBox3.Controls.Add(this.rbtnSend);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(465, 89);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "数据种类";
            // 
            // cboSendPrintType
            // 
            this.cboSendPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSendPrintType.FormattingEnabled = true;
            this.cboSendPrintType.Items.AddRange(new object[] {
            "打印汇总记录",
            "打印明细记录"});
            this.cboSendPrintType.Location = new System.Drawing.Point(111, 37);
            this.cboSendPrintType.Name = "cboSendPrintType";
            this.cboSendPrintType.Size = new System.Drawing.Size(106, 20);
            this.cboSendPrintType.TabIndex = 4;
            // 
            // cboReturnType
            // 
            this.cboReturnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReturnType.FormattingEnabled = true;
            this.cboReturnType.Items.AddRange(new object[] {
            "打印全部",
            "打印成功清单",
            "打印失败清单"});
            this.cboReturnType.Location = new System.Drawing.Point(327, 37);
            this.cboReturnType.Name = "cboReturnType";
            this.cboReturnType.Size = new System.Drawing.Size(121, 20);
            this.cboReturnType.TabIndex = 3;
            this.cboReturnType.Visible = false;
            // 
            // rbtnReturn
            // 
            this.rbtnReturn.AutoSize = true;
            this.rbtnReturn.Location = new System.Drawing.Point(250, 41);
            this.rbtnReturn.Name = "rbtnReturn";
            this.rbtnReturn.Size = new System.Drawing.Size(71, 16);
            this.rbtnReturn.TabIndex = 2;
            this.rbtnReturn.Text = "返回数据";
            this.rbtnReturn.UseVisualStyleBackColor = true;
            this.rbtnReturn.Click += new System.EventHandler(this.rbtnReturn_Click);
            // 
            // rbtnSend
            // 
            this.rbtnSend.AutoSize = true;
            this.rbtnSend.Checked = true;
            this.rbtnSend.Location = new System.Drawing.Point(22, 38);
            this.rbtnSend.Name = "rbtnSend";
            this.rbtnSend.Size = new System.Drawing.Size(83, 16);
            this.rbtnSend.TabIndex = 1;
            this.rbtnSend.TabStop = true;
            this.rbtnSend.Text = "送银行数据";
            this.rbtnSend.UseVisualStyleBackColor = true;
            this.rbtnSend.Click += new System.EventHandler(this.rbtnSend_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(12, 243);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(448, 128);
            this.textBox1.TabIndex = 18;
            this.textBox1.Text = "可支持的文件类型：\r\n\r\n1. 安心账户托管资金批量账务处理(转入，转出，退回)\r\n\r\n2. 安心账户托管（专项资金）子账户批量开户";
            // 
            // chkIsDecrypted
            // 
            this.chkIsDecrypted.AutoSize = true;
            this.chkIsDecrypted.Location = new System.Drawing.Point(106, 204);
            this.chkIsDecrypted.Name = "chkIsDecrypted";
            this.chkIsDecrypted.Size = new System.Drawing.Size(108, 16);
            this.chkIsDecrypted.TabIndex = 19;
            this.chkIsDecrypted.Text = "返传文件已解密";
            this.chkIsDecrypted.UseVisualStyleBackColor = true;
            this.chkIsDecrypted.CheckedChanged += new System.EventHandler(this.chkIsDecrypted_CheckedChanged);
            // 
            // FilePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 374);
            this.Controls.Add(this.chkIsDecrypted);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnChoosePrintFile);
            this.Controls.Add(this.txtPrintFile);
            this.Controls.Add(this.lblPrintFile);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FilePrint";
            this.Text = "安心账户文件打印";
            this.Load += new System.EventHandler(this.FilePrint_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// One controller handles input checking, decryption and building print data for both kinds
        /// of file.
        /// </summary>
        PrinterController controller = new PrinterController();
        public FilePrint()
        {
            InitializeComponent();
            // Both drop-down lists start with no selection, which would give an index of -1.
            // Setting index 0 means the print methods always get a valid item position.
            cboSendPrintType.SelectedIndex = 0;
            cboReturnType.SelectedIndex = 0;
            this.CenterToParent();
        }

        Logger log = NLog.LogManager.GetCurrentClassLogger();

        FundsTrusteeshipPrinter fundsTrusteeshipPrinter = new FundsTrusteeshipPrinter();

        private void FilePrint_Load(object sender, System.EventArgs e)
        {
        }

        private void btnChoosePrintFile_Click(object sender, System.EventArgs e)
        {
            var od = new System.Windows.Forms.OpenFileDialog();
            od.Filter = "文本文档(*.txt)|*.txt";
            od.FileName = string.Empty;
            if (od.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                txtPrintFile.Text = od.FileName;
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // A non-empty message means the path failed the check, so nothing is printed.
            string checkMessage = controller.CheckInput(txtPrintFile.Text.Trim());
            if (!string.IsNullOrEmpty(checkMessage))
            {
                SimpleMessageBox.Warn(checkMessage);
                return;
            }

            object resultObj = null;
            string sendOrReturn = string.Empty;
            string invalidFilePath = string.Empty;
            try
            {
                // The captions default to the return-file case before branching, and the send
                // branch overwrites them. The catch block then warns with text that matches
                // whichever branch ran.
                sendOrReturn = "银行回盘文件";
                invalidFilePath = "请选择正确的银行返传文件";
                if (rbtnReturn.Checked)
                {
                    string printFilePath = txtPrintFile.Text.Trim();
                    if (!this.chkIsDecrypted.Checked)
                    {
                        // The decrypted file's path replaces the chosen one. An empty result is
                        // taken as a wrong or unreadable return file.
                        printFilePath = controller.Decrpyt(printFilePath);
                        if (string.IsNullOrEmpty(printFilePath))
                        {
                            SimpleMessageBox.Info(invalidFilePath);
                            return;
                        }
                    }
                    // The index is the position in the list: 0 for all records, 1 for successes, 2
                    // for failures.
                    resultObj = controller.PrintOtherReturnFile(cboReturnType.SelectedIndex, printFilePath);

                }
                else
                {
                    sendOrReturn = "送银行文件";
                    invalidFilePath = "请选择正确的送银行文件";
                    string filePath = txtPrintFile.Text.Trim();
                    // The index is 0 for summary records and 1 for detail records.
                    resultObj = controller.PrintOtherSendFile(cboSendPrintType.SelectedIndex, filePath);
                }
                
                // A null result is treated as a file of the wrong kind rather than as an error.
                if (resultObj != null)
                {
                    var frm = new Forms_Sign.ReportForm(sendOrReturn, resultObj);
                    frm.ShowDialog(this);
                }
                else
                {
                    SimpleMessageBox.Warn(invalidFilePath);
                }
            }
            catch (Exception e1)
            {
                // The exception is only logged, and the user sees just the branch-specific hint.
                log.WarnException("打印异常" + e1.Message, e1);
                log.Warn(e1);
                SimpleMessageBox.Warn(invalidFilePath);
            }
        }

        private void rbtnSend_Click(object sender, EventArgs e)
        {
            cboReturnType.Visible = false;
            cboSendPrintType.Visible = true;
            // Switching modes always resets the choice to the first item.
            cboSendPrintType.SelectedIndex = 0;
            lblPrintFile.Text = "选择供打印的送银行文件";
            chkIsDecrypted.Visible = false;
        }

        private void rbtnReturn_Click(object sender, EventArgs e)
        {
            cboReturnType.Visible = true;
            cboReturnType.SelectedIndex = 0;
            cboSendPrintType.Visible = false;
            // The prompt depends on whether the file is already decrypted. The checkbox handler
            // below keeps the prompt in step when the box changes.
            lblPrintFile.Text = chkIsDecrypted.Checked?"选择已解密的银行返传文件":"选择未解密的银行返传文件";
            chkIsDecrypted.Visible = true;
        }

        private void chkIsDecrypted_CheckedChanged(object sender, EventArgs e)
        {
            lblPrintFile.Text = chkIsDecrypted.Checked?"选择已解密的银行返传文件":"选择未解密的银行返传文件";
        }
    }
}
