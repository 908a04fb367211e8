/*
 * Collects a source spreadsheet path, agent number, agent type, account number and send method,
 * checks them in order and hands the file to CircleDepositController. A non-null table from
 * DoTransfer goes on to GenerateSendFile with an Agent built from the agent number and the mapped
 * agent type. Each check that fails shows a message, focuses the field it concerns and stops the
 * click. Controller exceptions end as a warning and leave the form open. The agent number text is
 * rewritten whenever its box loses focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Stockpile.Common;

namespace Stockpile.CircleDeposit
{
    /// <summary>
    /// Form that converts a batch hold or release spreadsheet into a send file. It checks the agent
    /// number and account number before handing the file to CircleDepositController.
    /// </summary>
    public class CircleDepositTransferForm : Form
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;

        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.ComboBox cboSendMethod;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Limited to 9 characters in InitializeComponent and rewritten through ToPartChar in
        /// txtAgentNo_Leave.
        /// </summary>
        private Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox txtAgentNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnTransfer;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.OpenFileDialog openDlg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboAgentType;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Agent account number. It is checked either against the fixed 29-character cross-bank
        /// pattern or by CheckAgentAccount, and is passed on as the last argument of
        /// GenerateSendFile.
        /// </summary>
        private TextBox txtCardNo;
        
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 初始化文件转换表单
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboAgentType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAgentNo = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboSendMethod = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.openDlg = new System.Windows.Forms.OpenFileDialog();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.txtCardNo);
            this.groupBox1.Controls.Add(this.cboAgentType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtAgentNo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboSendMethod);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtFileName);
            this.groupBox1.Controls.Add(this.btnSelectFile);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(8, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(539, 188);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            //
            // cboAgentType
            //
            this.cboAgentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgentType.FormattingEnabled = true;
            this.cboAgentType.Items.AddRange(new object[] {
            "批量圈存",
            "批量撤消圈存"});
            this.cboAgentType.Location = new System.Drawing.Point(401, 68);
            this.cboAgentType.Name = "cboAgentType";
            this.cboAgentType.Size = new System.Drawing.Size(118, 20);
            this.cboAgentType.TabIndex = 3;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "代理业务种类：";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "代理业务账户账号：";
            //
            // txtAgentNo
            //
            this.txtAgentNo.Location = new System.Drawing.Point(131, 68);
            this.txtAgentNo.MaxLength = 9;
            this.txtAgentNo.Name = "txtAgentNo";
            this.txtAgentNo.Size = new System.Drawing.Size(118, 21);
            this.txtAgentNo.TabIndex = 2;
            this.txtAgentNo.Leave += new System.EventHandler(this.txtAgentNo_Leave);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "代理业务编号：";
            //
            // cboSendMethod
            //
            this.cboSendMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSendMethod.FormattingEnabled = true;
            this.cboSendMethod.Items.AddRange(new object[] {
            "数字签名",
            "加密压缩"});
            this.cboSendMethod.Location = new System.Drawing.Point(131, 149);
            this.cboSendMethod.Name = "cboSendMethod";
            this.cboSendMethod.Size = new System.Drawing.Size(118, 20);
            this.cboSendMethod.TabIndex = 5;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(48, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "送银行方式：";
            //
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(131, 24);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(320, 21);
            this.txtFileName.TabIndex = 0;
            //
            // btnSelectFile
            //
            this.btnSelectFile.Location = new System.Drawing.Point(457, 23);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFile.TabIndex = 1;
            this.btnSelectFile.Text = "浏览...";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(60, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "源文件名：";
            //
            // panel2
            //
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(554, 296);
            this.panel2.TabIndex = 1;
            //
            // label2
            //
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(28, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(499, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "温馨提醒：后续如果需要将银行回盘文件回写到源文件中，请妥善保存源文件。";
            //
            // panel3
            // 
            this.panel3.Controls.Add(this.btnTransfer);
            this.panel3.Controls.Add(this.btnExit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 226);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(554, 70);
            this.panel3.TabIndex = 2;
            //
            // btnTransfer
            //
            this.btnTransfer.Location = new System.Drawing.Point(364, 21);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(75, 23);
            this.btnTransfer.TabIndex = 0;
            this.btnTransfer.Text = "转换(&T)";
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            //
            // btnExit
            //
            this.btnExit.Location = new System.Drawing.Point(465, 21);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出(&E)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // openDlg
            // 
            this.openDlg.Filter = "EXCEL文件/WPS表格|*.xls;*.xlsx;*.et";
            //
            // txtCardNo
            //
            this.txtCardNo.Location = new System.Drawing.Point(131, 112);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(218, 21);
            this.txtCardNo.TabIndex = 30;
            //
            // CircleDepositTransferForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 296);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.Name = "CircleDepositTransferForm";
            this.Text = "批量圈存批量转换";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public CircleDepositTransferForm()
        {
            InitializeComponent();
            // Both combos start on their first item, so Text and SelectedIndex are never empty or
            // -1. The AgentTypeMap lookup and the send-type index in btnTransfer_Click depend on
            // this.
            cboAgentType.SelectedIndex = 0;
            cboSendMethod.SelectedIndex = 0;
            this.CenterToParent();
        }

        #region 文件传输事件

        void btnSelectFile_Click(object sender, EventArgs e)
        {
            // Cleared so the dialog does not preselect the previously chosen file.
            openDlg.FileName = string.Empty;
            // Only an OK result replaces the text, so cancelling the dialog keeps the previous
            // path.
            if (openDlg.ShowDialog(this) == DialogResult.OK)
            {
                txtFileName.Text = openDlg.FileName;
            }
        }

        /// <summary>
        /// 执行批量转换
        /// </summary>
        void btnTransfer_Click(object sender, EventArgs e)
        {
            // Checks run in a fixed order: path present, file exists, agent number, then account.
            // The first failure returns before the controller is called.
            if (txtFileName.Text.Trim().Length == 0)
            {
                ClientMessageBox.Warn("请选择要批量转换的源文件。");
                txtFileName.Focus();
                return;
            }
            // The trimmed path is both the one tested here and the one later passed to DoTransfer,
            // so surrounding spaces in the box do no harm.
            if(!File.Exists(txtFileName.Text.Trim()))
            {
                ClientMessageBox.Warn("源文件不存在，请重新选择。");
                txtFileName.Focus();
                return;
            }
            //检查代理业务编号
            string strCheck = CommonController.Instance.CheckAgentNumber(txtAgentNo.Text.Trim());
            if (!string.IsNullOrEmpty(strCheck))
            {
                ClientMessageBox.Warn(strCheck);
                txtAgentNo.Focus();
                return;
            }
            #region 跨行多领用户
            // 29 characters containing a dash is treated as a cross-bank account: 19 digits + "-"
            // + 9 digits = 29. Because the length is fixed at 29, the unanchored pattern can only
            // match the whole text. On this branch strCheck still holds the empty result of the
            // agent number check.
            if (txtCardNo.Text.Trim().Length == 29 && txtCardNo.Text.Trim().IndexOf("-") != -1)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtCardNo.Text.Trim(), @"[0-9]{19}-[0-9]{9}"))
                {
                    ClientMessageBox.Warn("账户不合法！");
                    txtCardNo.Focus();
                    return;
                }
            }
            else
            {
                //检查代理业务账户账号
                strCheck = CommonController.Instance.CheckAgentAccount(txtCardNo.Text.Trim());
            }
            #endregion

            // Reached with a non-empty strCheck only from the CheckAgentAccount branch, because an
            // agent number error has already returned above. This message uses Info, while the
            // other checks use Warn.
            if (!string.IsNullOrEmpty(strCheck))
            {
                ClientMessageBox.Info(strCheck);
                txtCardNo.Focus();
                return;
            }
            // Exceptions from DoTransfer or GenerateSendFile are reduced to their message text,
            // and the entered values stay in the form.
            try
            {
                // The trimmed combo text is passed as the agent type, and the same text is used
                // below as the AgentTypeMap key.
                DataTable dt = CircleDepositController.Instance.DoTransfer(txtFileName.Text.Trim(), this, cboAgentType.Text.Trim());
                // A null table means the user cancelled, row errors were reported, or there was
                // nothing to convert, so no send file is produced.
                if (dt != null)
                {
                    // AgentTypeMap is keyed by the displayed combo text, so renaming a combo item
                    // breaks this lookup.
                    Stockpile.Common.Generate.Agent agent = new Stockpile.Common.Generate.Agent(txtAgentNo.Text.Trim(), 
                                                DataMapper.AgentTypeMap[cboAgentType.Text.Trim()].ToString());
                    // SelectedIndex 0 is the digital signature and 1 is encrypted compression. The
                    // controller picks the file filter and presser from this index.
                    CircleDepositController.Instance.GenerateSendFile(agent, dt, 
                                                    cboSendMethod.SelectedIndex, txtCardNo.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                ClientMessageBox.Warn(ex.Message);
            }
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        void txtAgentNo_Leave(object sender, EventArgs e)
        {
            // An empty box is left untouched. Any other text is trimmed and replaced by the
            // ToPartChar result, so the value checked on transfer is the converted one.
            if (txtAgentNo.Text.Trim() != "")
            {
                txtAgentNo.Text = Obdevan.Telralin.BatchClient.Common.CharConvert.ToPartChar(txtAgentNo.Text.Trim());
            }
        }
    }
}
