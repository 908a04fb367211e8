/*
 * Lets the user identify a U-key by the first two digits of its serial number, either by picking a
 * type from radio buttons or, with the help checkbox ticked, by typing the digits and letting the
 * form classify them. Both paths meet at txtCardNo: each radio click writes a representative code
 * into it, and its TextChanged handler maps any two-digit code back to one checked radio and a
 * tip. The OK handler validates that code, and the certificate number when its box is visible,
 * then sets DialogResult.OK and appends a line to a log file. CardNo and CertID expose the trimmed
 * entries for reading once the dialog closes.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Obdevan.Telralin.BatchClient.Common.FormUtility;


namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    /// <summary>
    /// Two modes share one set of controls. In option mode the checkbox is clear, the radios are
    /// enabled and the digit panel is hidden. In input mode the checkbox is ticked, the panel is
    /// shown and the radios are disabled. The form height is adjusted on each switch.
    /// </summary>
    public class CardNoForm : Form
    {
        #region 控件声明和定义

        private System.ComponentModel.IContainer components;
        private Button btnOk;
        private Button btnCancel;
        /// <summary>
        /// Holds the two-digit code in both modes. The designer sets MaxLength to 2, and every
        /// radio handler writes into it, so it is the single field that CardNo reads.
        /// </summary>
        private Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox txtCardNo;
        private System.Windows.Forms.CheckBox cbxHelp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grbxUType;
        private System.Windows.Forms.RadioButton rd2U;
        private System.Windows.Forms.RadioButton rdAU;
        private System.Windows.Forms.RadioButton rdU;
        /// <summary>
        /// The RichTextBox fields are description panes beside the radios. The designer creates
        /// them disabled and empty, and the constructor fills their text.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtUText;
        private System.Windows.Forms.RichTextBox rt2UText;
        private System.Windows.Forms.RichTextBox rtAUText;
        /// <summary>
        /// Shows the classified type name in input mode. It is cleared whenever the code is
        /// incomplete or the mode changes.
        /// </summary>
        private System.Windows.Forms.Label lbTips;
        private System.Windows.Forms.Panel pnlTips;
        /// <summary>
        /// Its Height is the amount the form grows and shrinks by on each mode switch, so resizing
        /// this panel changes both adjustments together.
        /// </summary>
        private System.Windows.Forms.Panel pnlUTypeInput;
        private System.Windows.Forms.Panel pnlUTypeOptions;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.RichTextBox tdrgmText;
        private System.Windows.Forms.RichTextBox mhgmText;
        private System.Windows.Forms.RichTextBox hhgmText;
        private System.Windows.Forms.RadioButton rdtdrGMU;
        private System.Windows.Forms.RadioButton rdmhGMU;
        private System.Windows.Forms.RadioButton rdhhGMU;
        private System.Windows.Forms.RichTextBox ftgmText;
        private System.Windows.Forms.RadioButton rdftGMU;
        private Label label3;
        private Label label2;
        /// <summary>
        /// Starts hidden. OnBunttonClick validates it only while it is Visible, and SelectU,
        /// SelectAU, Select2U and cbxHelp_Click hide it again.
        /// </summary>
        private TextBox txtCertID;

        #endregion

        /// <summary>
        /// U盾凭证号头两位
        /// </summary>
        public string CardNo { get { return this.txtCardNo.Text.Trim(); } }

        /// <summary>
        /// U盾证书号
        /// </summary>
        public string CertID { get { return this.txtCertID.Text.Trim(); } }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CardNoForm()
        {
            InitializeComponent();

            // The explanation texts are assigned here. The designer leaves every one of these
            // boxes empty.
            this.rtUText.Text = "说明：普通（一代）U盾有捷德，金邦达，华虹等";
            this.rtAUText.Text = "说明：华虹二代中文U盾的序号头两位为43";
            // The lines are joined with Environment.NewLine so each vendor rule shows on its own
            // line. This box is 180 px tall, against 96 px for the others, to fit them.
            this.rt2UText.Text = "说明：" + Environment.NewLine +
                                 "华虹二代U盾的序号头两位为45，46，47" + Environment.NewLine +
                                 "飞天二代U盾的序号第一位为5，且第二位不为8、9" + Environment.NewLine +
                                 "明华二代U盾的序号第一位为6，且第二位不为8、9" + Environment.NewLine +
                                 "天地融二代U盾的序号第一位为7，且第二位不为8、9";
            this.ftgmText.Text = "飞天国密U盾的序号头两位为58,59";
            this.mhgmText.Text = "明华国密U盾的序号头两位为68,69";
            // These texts describe the same prefixes that txtCardNo_TextChanged tests, so a change
            // to one should be matched in the other.
            this.tdrgmText.Text = "天地融国密U盾的序号头两位为26，27，28，29，78,79";
            this.hhgmText.Text = "华虹国密U盾的序号头两位为48,49";

            // This must run after InitializeComponent, because it reads pnlUTypeInput.Height and
            // the current form size.
            SetUTypeOptionMode();
        }

        /// <summary>
        /// 确定按钮操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBunttonClick(object sender, EventArgs e)
        {
            // This applies the same two-digit rule in both modes. Only the message differs,
            // depending on whether the user typed the digits or picked a type.
            if (!Regex.IsMatch(this.CardNo, @"^\d{2}$"))
            {
                // cbxHelp.Checked tells which mode is active. Ticked means the user typed the
                // digits. Clear means the code came from a radio click, so an empty code there
                // means no type was chosen.
                if (this.cbxHelp.Checked)
                {
                    ClientMessageBox.Info("U盾序号应输入头2位数字");
                }
                else
                {
                    ClientMessageBox.Info("请选择正确的U盾类型");
                }
                this.txtCardNo.Focus();
                // Returning early leaves DialogResult unset, so the dialog stays open for another
                // attempt.
                return;
            }
            // The certificate number is checked only while its text box is visible. When it is
            // hidden, any value in it is ignored.
            if (this.txtCertID.Visible && !Regex.IsMatch(this.CertID, @"^\d{9}.s.\d{4}.0102$"))
            {
                // The sample in this message, 012345678.s.0200.0102, passes the pattern above:
                // nine digits, any character, s, any character, four digits, any character, then
                // 0102.
                ClientMessageBox.Info("请检查录入的国密U盾证书号是否正确，正确格式例子：012345678.s.0200.0102（以9位数字（代理业务编号）开头 + .s. +4位数字+ .0102结尾的一串字符）");
                // Focus moves to the certificate box and DialogResult stays unset, so the entry
                // can be corrected without the dialog closing.
                this.txtCertID.Focus();
                return;
            }
            // Setting DialogResult closes the modal dialog once this handler returns. The log
            // write that follows cannot change that outcome, because every exception it raises is
            // caught.
            this.DialogResult = DialogResult.OK;

            // Both are declared outside the try so the finally block can close whichever one was
            // opened. Each stays null if its constructor throws.
            FileStream fs = null;
            StreamWriter sw = null;

            try
            {
                // The log file sits next to the executable and is opened for append, so entries
                // build up across runs.
                fs = new FileStream(Application.StartupPath + "\\UKeyLog.log", FileMode.Append, FileAccess.Write);
                sw = new StreamWriter(fs);

                // This appends one line per confirmation: the local time, a fixed label, then the
                // digits as typed, for example "...[U盾凭证号头两位]：45".
                sw.WriteLine(DateTime.Now.ToLongTimeString() + "[U盾凭证号头两位]：" + this.txtCardNo.Text);
                // Flushing inside the try means a write failure is caught here and swallowed,
                // rather than surfacing later.
                sw.Flush();
            }
            catch (Exception)
            {
            }
            finally
            {
                // The writer is closed before the stream it wraps. Closing the stream again
                // afterwards is harmless.
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
        }

        /// <summary>
        /// U盾凭证号头两位输入框：键入回车时等同于点击确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same checks and logging as the OK button.
            if (e.KeyChar == '\r')
            {
                // The key event is passed on as the EventArgs. OnBunttonClick ignores both of its
                // arguments, so any sender works.
                this.OnBunttonClick(sender, e);
            }
        }

        /// <summary>
        /// U盾证书号输入框：键入回车时等同于点击确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCertID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the certificate box validates both fields, in the same order as the OK
                // button, not just the certificate.
                this.OnBunttonClick(sender, e);
            }
        }

        /// <summary>
        /// 选择提示操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxHelp_Click(object sender, EventArgs e)
        {
            // Whichever mode is entered, the certificate prompt and box start hidden again.
            this.label2.Visible = false;
            this.label3.Visible = false;
            this.txtCertID.Visible = false;
            // Click fires after the checkbox has toggled, so Checked here is the new state. Ticked
            // enters input mode, and clear returns to option mode.
            if (this.cbxHelp.Checked == true)
            {
                // The form grows by the input panel's height here and shrinks by the same amount
                // in SetUTypeOptionMode. The checkbox alternates between the two calls, so the
                // height never drifts. With the designer's 36 px panel, the form toggles between
                // two heights 36 px apart.
                this.Size = new Size(this.Size.Width,this.Size.Height+pnlUTypeInput.Height);

                this.pnlUTypeInput.Visible = true;

                this.lbTips.Text = string.Empty;
                // Clearing a non-empty code raises txtCardNo_TextChanged. Its short-input branch
                // also clears the tip, unchecks the radios and disables OK.
                this.txtCardNo.Text = string.Empty;
                this.rdAU.Checked = false;
                this.rd2U.Checked = false;
                this.rdU.Checked = false;

                this.rdftGMU.Checked = false;
                this.rdhhGMU.Checked = false;
                this.rdmhGMU.Checked = false;
                this.rdtdrGMU.Checked = false;

                // The radio buttons are disabled in typed-input mode, so the type can only come
                // from classifying the digits. OK also stays off until two characters are entered.
                this.rdAU.Enabled = false;
                this.rd2U.Enabled = false;
                this.rdU.Enabled = false;
                this.rdftGMU.Enabled = false;
                this.rdhhGMU.Enabled = false;
                this.rdmhGMU.Enabled = false;
                this.rdtdrGMU.Enabled = false;

                this.btnOk.Enabled = false;

                // The digit box is visible now, so typing can start straight away.
                this.txtCardNo.Focus();
            }
            else
            {
                // Leaving input mode shrinks the form back by the panel height and enables the
                // radios again.
                this.SetUTypeOptionMode();
            }
        }

        /// <summary>
        /// 普通U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdU_Click(object sender, EventArgs e)
        {
            this.SelectU();
            // Setting Text raises txtCardNo_TextChanged, which classifies the digits again. Each
            // radio handler therefore writes a code that maps back to its own type. Here "21"
            // lands in the final else branch and selects rdU again.
            this.txtCardNo.Text = "21";
            // OK is enabled explicitly after the text is set. TextChanged also enables it for any
            // two-character code, so both paths agree.
            this.btnOk.Enabled = true;
            // Focus moves to OK so that pressing Enter confirms the choice.
            btnOk.Focus();
        }

        /// <summary>
        /// 华虹中文二代U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdAU_Click(object sender, EventArgs e)
        {
            this.SelectAU();
            // "43" is the only code the classifier maps to SelectAU, so the text and the checked
            // radio stay in step.
            this.txtCardNo.Text = "43";
            this.btnOk.Enabled = true;
            btnOk.Focus();
        }

        /// <summary>
        /// 二代U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rd2U_Click(object sender, EventArgs e)
        {
            this.Select2U();
            // "45" is one of several codes that map to Select2U. The others are 46, 47, and any
            // code starting with 5, 6 or 7 whose second digit is not 8 or 9.
            this.txtCardNo.Text = "45";
            this.btnOk.Enabled = true;
            btnOk.Focus();
        }

        /// <summary>
        /// 飞天国密U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdftGMU_Click(object sender, EventArgs e)
        {
            this.SelectFTGMU();
            // "58" reaches the Feitian branch inside the leading-5 test. Unlike the first three
            // radio handlers, this one does not move focus to OK.
            this.txtCardNo.Text = "58";
            this.btnOk.Enabled = true;
        }

        /// <summary>
        /// 华虹国密U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdhhGMU_Click(object sender, EventArgs e)
        {
            this.SelectHHGMU();
            // "48" maps back through the 48/49 branch to SelectHHGMU.
            this.txtCardNo.Text = "48";
            this.btnOk.Enabled = true;
        }

        /// <summary>
        /// 明华国密U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdmhGMU_Click(object sender, EventArgs e)
        {
            this.SelectMHGMU();
            // "68" maps back to SelectMHGMU. The classifier then also sets Enabled on the
            // certificate prompt and box.
            this.txtCardNo.Text = "68";
            this.btnOk.Enabled = true;
        }

        /// <summary>
        /// 天地融国密U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdtdrGMU_Click(object sender, EventArgs e)
        {
            this.SelectTDRGMU();
            // "78" maps back to SelectTDRGMU, the same radio that 26 to 29 select.
            this.txtCardNo.Text = "78";
            this.btnOk.Enabled = true;
        }

        /// <summary>
        /// Each Select method leaves exactly one type radio checked. The first three also hide the
        /// certificate prompt and box. The SM-key variants leave their visibility as it is.
        /// </summary>
        private void SelectU()
        {
            this.rdAU.Checked = false;
            this.rd2U.Checked = false;
            this.rdftGMU.Checked = false;
            this.rdhhGMU.Checked = false;
            this.rdmhGMU.Checked = false;
            this.rdtdrGMU.Checked = false;
            this.rdU.Checked = true;
            this.label2.Visible = false;
            this.label3.Visible = false;
            this.txtCertID.Visible = false;
        }
        private void SelectAU()
        {
            this.rdU.Checked = false;
            this.rd2U.Checked = false;
            this.rdftGMU.Checked = false;
            this.rdhhGMU.Checked = false;
            this.rdmhGMU.Checked = false;
            this.rdtdrGMU.Checked = false;
            this.rdAU.Checked = true;
            this.label2.Visible = false;
            this.label3.Visible = false;
            this.txtCertID.Visible = false;
        }
        private void Select2U()
        {
            this.rdU.Checked = false;
            this.rdAU.Checked = false;
            this.rdftGMU.Checked = false;
            this.rdhhGMU.Checked = false;
            this.rdmhGMU.Checked = false;
            this.rdtdrGMU.Checked = false;
            this.rd2U.Checked = true;
            this.label2.Visible = false;
            this.label3.Visible = false;
            this.txtCertID.Visible = false;
        }
        private void SelectFTGMU()
        {
            this.rdU.Checked = false;
            this.rdAU.Checked = false;
            this.rd2U.Checked = false;
            this.rdftGMU.Checked = true;
            this.rdhhGMU.Checked = false;
            this.rdmhGMU.Checked = false;
            this.rdtdrGMU.Checked = false;
        }
        private void SelectHHGMU()
        {
            this.rdU.Checked = false;
            this.rdAU.Checked = false;
            this.rd2U.Checked = false;
            this.rdftGMU.Checked = false;
            this.rdhhGMU.Checked = true;
            this.rdmhGMU.Checked = false;
            this.rdtdrGMU.Checked = false;
        }
        private void SelectMHGMU()
        {
            this.rdU.Checked = false;
            this.rdAU.Checked = false;
            this.rd2U.Checked = false;
            this.rdftGMU.Checked = false;
            this.rdhhGMU.Checked = false;
            this.rdmhGMU.Checked = true;
            this.rdtdrGMU.Checked = false;
        }
        private void SelectTDRGMU()
        {
            this.rdU.Checked = false;
            this.rdAU.Checked = false;
            this.rd2U.Checked = false;
            this.rdftGMU.Checked = false;
            this.rdhhGMU.Checked = false;
            this.rdmhGMU.Checked = false;
            this.rdtdrGMU.Checked = true;
        }

        /// <summary>
        /// U盾类型选项：UI风格
        /// </summary>
        private void SetUTypeOptionMode()
        {
            // The panel is hidden first so the docked panels below it move up. The form is then
            // shortened by the same height.
            this.pnlUTypeInput.Visible = false;
            // With the 36 px designer panel, a form of height H becomes H − 36. Because the
            // constructor calls this method, that is the starting height, and the first switch to
            // input mode restores the designer height.
            this.Size = new Size(this.Size.Width, this.Size.Height - pnlUTypeInput.Height);

            this.lbTips.Text = string.Empty;
            this.txtCardNo.Text = string.Empty;
            this.rdAU.Checked = false;
            this.rd2U.Checked = false;
            this.rdU.Checked = false;

            this.rdftGMU.Checked = false;
            this.rdhhGMU.Checked = false;
            this.rdmhGMU.Checked = false;
            this.rdtdrGMU.Checked = false;

            // The radios are enabled again because input mode disables them, and in this mode they
            // are the only way to pick a type.
            this.rdAU.Enabled = true;
            this.rd2U.Enabled = true;
            this.rdU.Enabled = true;
            this.rdftGMU.Enabled = true;
            this.rdhhGMU.Enabled = true;
            this.rdmhGMU.Enabled = true;
            this.rdtdrGMU.Enabled = true;

            // OK stays disabled until a radio click writes a code into txtCardNo.
            this.btnOk.Enabled = false;
        }

        /// <summary>
        /// 检查输入是否合法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
            // Only a full two-character entry is classified. MaxLength is 2, so anything shorter
            // falls to the reset branch below.
            if (txtCardNo.Text.Length == 2)
            {
                // OK is enabled for any two-character entry. OnBunttonClick checks the digits
                // again before accepting them.
                this.btnOk.Enabled = true;
                // Trimming matters when a space is one of the two characters. For example, " 5"
                // has length 2 but trims to "5", which fails the pattern below.
                string cardNo = this.txtCardNo.Text.Trim();
                if (!Regex.IsMatch(cardNo, @"^\d{2}$"))
                {
                    ClientMessageBox.Info("U盾序号应输入头2位数字");
                    this.txtCardNo.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(cardNo))
                {
                    this.SelectU();
                    this.lbTips.Text = "您使用的是普通(一代)U盾";
                }
                else
                {
                    // Digits 26 to 29 are matched before the leading-5/6/7 test, and 58/59, 68/69
                    // and 78/79 inside it, so these more specific codes win over the general
                    // second-generation fallback. For example, "59" gives the Feitian SM key,
                    // while "57" gives second generation.
                    if (cardNo == "26" || cardNo == "27" || cardNo == "28" || cardNo == "29")
                    {
                        this.SelectTDRGMU();
                        this.lbTips.Text = "您使用的是天地融国密U盾";
                    }
                    else if (cardNo.StartsWith("5") || cardNo.StartsWith("6") || cardNo.StartsWith("7"))
                    {
                        if (cardNo == "58" || cardNo == "59")
                        {
                            this.SelectFTGMU();
                            this.lbTips.Text = "您使用的是飞天国密U盾";
                        }
                        else if (cardNo == "68" || cardNo == "69")
                        {
                            this.SelectMHGMU();
                            this.lbTips.Text = "您使用的是明华国密U盾";
                            // For the Minghua SM key, these lines set Enabled on the certificate
                            // controls, not Visible.
                            this.label2.Enabled = true;
                            this.label3.Enabled = true;
                            this.txtCertID.Enabled = true;
                        }
                        else if (cardNo == "78" || cardNo == "79")
                        {
                            this.SelectTDRGMU();
                            this.lbTips.Text = "您使用的是天地融国密U盾";
                        }
                        else
                        {
                            // Reached for 50 to 57, 60 to 67 and 70 to 77.
                            this.Select2U();
                            this.lbTips.Text = "您使用的是二代U盾";
                        }
                    }
                    else if (cardNo == "48" || cardNo == "49")
                    {
                        // 48 and 49 are tested before 45 to 47, but the sets do not overlap, so
                        // the order of these branches does not change the result.
                        this.SelectHHGMU();
                        this.lbTips.Text = "您使用的是华虹国密U盾";
                    }
                    else if (cardNo == "45" || cardNo == "46" || cardNo == "47")
                    {
                        this.Select2U();
                        this.lbTips.Text = "您使用的是二代U盾";
                    }
                    else if (cardNo == "43")
                    {
                        this.SelectAU();
                        this.lbTips.Text = "您使用的是华虹中文二代U盾";
                    }
                    else
                    {
                        // Every other two-digit code, for example "00", "21" or "44", is treated
                        // as a first-generation key. SelectU also hides the certificate box.
                        this.SelectU();
                        this.lbTips.Text = "您使用的是普通(一代)U盾";
                    }
                }
            }
            else
            {
                // Reached for zero or one character, for example after a backspace or while the
                // first digit is typed. It clears any earlier classification, so the tip and
                // radios never show a type for an incomplete code.
                this.lbTips.Text = string.Empty;
                this.rdAU.Checked = false;
                this.rd2U.Checked = false;
                this.rdU.Checked = false;

                this.rdftGMU.Checked = false;
                this.rdhhGMU.Checked = false;
                this.rdmhGMU.Checked = false;
                this.rdtdrGMU.Checked = false;

                // Disabling OK blocks the button for an incomplete code. Enter still reaches
                // OnBunttonClick, and its digit check rejects the code there.
                this.btnOk.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets btnCancel.DialogResult to Cancel, so a modal caller sees
            // Cancel when this click ends the dialog.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only if one was assigned. The base call then lets
            // the form release its child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbxHelp = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grbxUType = new System.Windows.Forms.GroupBox();
            this.txtCertID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ftgmText = new System.Windows.Forms.RichTextBox();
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
            this.lbTips = new System.Windows.Forms.Label();
            this.pnlTips = new System.Windows.Forms.Panel();
            this.pnlUTypeInput = new System.Windows.Forms.Panel();
            this.txtCardNo = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.pnlUTypeOptions = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.grbxUType.SuspendLayout();
            this.pnlTips.SuspendLayout();
            this.pnlUTypeInput.SuspendLayout();
            this.pnlUTypeOptions.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            this.btnOk.Location = new System.Drawing.Point(395, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(83, 32);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.OnBunttonClick);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(484, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.cbxHelp.AutoSize = true;
            this.cbxHelp.Location = new System.Drawing.Point(8, 8);
            this.cbxHelp.Name = "cbxHelp";
            this.cbxHelp.Size = new System.Drawing.Size(324, 16);
            this.cbxHelp.TabIndex = 7;
            this.cbxHelp.Text = "我不知道U盾类型，输入U盾序号的头两位，程序帮我选择";
            this.cbxHelp.UseVisualStyleBackColor = true;
            this.cbxHelp.Click += new System.EventHandler(this.cbxHelp_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "请输入U盾上序号的头两位：";
            this.grbxUType.Controls.Add(this.txtCertID);
            this.grbxUType.Controls.Add(this.label3);
            this.grbxUType.Controls.Add(this.label2);
            this.grbxUType.Controls.Add(this.ftgmText);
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
            this.grbxUType.TabIndex = 10;
            this.grbxUType.TabStop = false;
            this.grbxUType.Text = "选择U盾类型";
            this.txtCertID.Location = new System.Drawing.Point(7, 502);
            this.txtCertID.Name = "txtCertID";
            this.txtCertID.Size = new System.Drawing.Size(256, 21);
            this.txtCertID.TabIndex = 18;
            this.txtCertID.Visible = false;
            this.txtCertID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCertID_KeyPress);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 469);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "提示：国密U盾，需要在此处提供U盾证书号";
            this.label3.Visible = false;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 485);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "请输入国密U盾证书号：";
            this.label2.Visible = false;
            this.ftgmText.Enabled = false;
            this.ftgmText.ForeColor = System.Drawing.Color.Blue;
            this.ftgmText.Location = new System.Drawing.Point(299, 411);
            this.ftgmText.Name = "ftgmText";
            this.ftgmText.Size = new System.Drawing.Size(255, 96);
            this.ftgmText.TabIndex = 13;
            this.ftgmText.Text = "";
            this.rdftGMU.AutoSize = true;
            this.rdftGMU.Location = new System.Drawing.Point(299, 389);
            this.rdftGMU.Name = "rdftGMU";
            this.rdftGMU.Size = new System.Drawing.Size(89, 16);
            this.rdftGMU.TabIndex = 12;
            this.rdftGMU.TabStop = true;
            this.rdftGMU.Text = "飞天国密U盾";
            this.rdftGMU.UseVisualStyleBackColor = true;
            this.rdftGMU.Click += new System.EventHandler(this.rdftGMU_Click);
            this.tdrgmText.Enabled = false;
            this.tdrgmText.ForeColor = System.Drawing.Color.Blue;
            this.tdrgmText.Location = new System.Drawing.Point(300, 286);
            this.tdrgmText.Name = "tdrgmText";
            this.tdrgmText.Size = new System.Drawing.Size(255, 96);
            this.tdrgmText.TabIndex = 8;
            this.tdrgmText.Text = "";
            this.mhgmText.Enabled = false;
            this.mhgmText.ForeColor = System.Drawing.Color.Blue;
            this.mhgmText.Location = new System.Drawing.Point(300, 162);
            this.mhgmText.Name = "mhgmText";
            this.mhgmText.Size = new System.Drawing.Size(255, 96);
            this.mhgmText.TabIndex = 7;
            this.mhgmText.Text = "";
            this.hhgmText.Enabled = false;
            this.hhgmText.ForeColor = System.Drawing.Color.Blue;
            this.hhgmText.Location = new System.Drawing.Point(300, 42);
            this.hhgmText.Name = "hhgmText";
            this.hhgmText.Size = new System.Drawing.Size(255, 96);
            this.hhgmText.TabIndex = 6;
            this.hhgmText.Text = "";
            this.rdtdrGMU.AutoSize = true;
            this.rdtdrGMU.Location = new System.Drawing.Point(300, 264);
            this.rdtdrGMU.Name = "rdtdrGMU";
            this.rdtdrGMU.Size = new System.Drawing.Size(101, 16);
            this.rdtdrGMU.TabIndex = 3;
            this.rdtdrGMU.TabStop = true;
            this.rdtdrGMU.Text = "天地融国密U盾";
            this.rdtdrGMU.UseVisualStyleBackColor = true;
            this.rdtdrGMU.Click += new System.EventHandler(this.rdtdrGMU_Click);
            this.rdmhGMU.AutoSize = true;
            this.rdmhGMU.Location = new System.Drawing.Point(300, 144);
            this.rdmhGMU.Name = "rdmhGMU";
            this.rdmhGMU.Size = new System.Drawing.Size(89, 16);
            this.rdmhGMU.TabIndex = 4;
            this.rdmhGMU.TabStop = true;
            this.rdmhGMU.Text = "明华国密U盾";
            this.rdmhGMU.UseVisualStyleBackColor = true;
            this.rdmhGMU.Click += new System.EventHandler(this.rdmhGMU_Click);
            this.rdhhGMU.AutoSize = true;
            this.rdhhGMU.Location = new System.Drawing.Point(299, 20);
            this.rdhhGMU.Name = "rdhhGMU";
            this.rdhhGMU.Size = new System.Drawing.Size(89, 16);
            this.rdhhGMU.TabIndex = 5;
            this.rdhhGMU.TabStop = true;
            this.rdhhGMU.Text = "华虹国密U盾";
            this.rdhhGMU.UseVisualStyleBackColor = true;
            this.rdhhGMU.Click += new System.EventHandler(this.rdhhGMU_Click);
            this.rt2UText.Enabled = false;
            this.rt2UText.ForeColor = System.Drawing.Color.Blue;
            this.rt2UText.Location = new System.Drawing.Point(7, 286);
            this.rt2UText.Name = "rt2UText";
            this.rt2UText.Size = new System.Drawing.Size(255, 180);
            this.rt2UText.TabIndex = 1;
            this.rt2UText.Text = "";
            this.rtAUText.Enabled = false;
            this.rtAUText.ForeColor = System.Drawing.Color.Blue;
            this.rtAUText.Location = new System.Drawing.Point(7, 162);
            this.rtAUText.Name = "rtAUText";
            this.rtAUText.Size = new System.Drawing.Size(255, 96);
            this.rtAUText.TabIndex = 1;
            this.rtAUText.Text = "";
            this.rtUText.Enabled = false;
            this.rtUText.ForeColor = System.Drawing.Color.Blue;
            this.rtUText.Location = new System.Drawing.Point(7, 42);
            this.rtUText.Name = "rtUText";
            this.rtUText.Size = new System.Drawing.Size(255, 96);
            this.rtUText.TabIndex = 1;
            this.rtUText.Text = "";
            this.rd2U.AutoSize = true;
            this.rd2U.Location = new System.Drawing.Point(7, 264);
            this.rd2U.Name = "rd2U";
            this.rd2U.Size = new System.Drawing.Size(65, 16);
            this.rd2U.TabIndex = 0;
            this.rd2U.TabStop = true;
            this.rd2U.Text = "二代U盾";
            this.rd2U.UseVisualStyleBackColor = true;
            this.rd2U.Click += new System.EventHandler(this.rd2U_Click);
            this.rdAU.AutoSize = true;
            this.rdAU.Location = new System.Drawing.Point(7, 144);
            this.rdAU.Name = "rdAU";
            this.rdAU.Size = new System.Drawing.Size(113, 16);
            this.rdAU.TabIndex = 0;
            this.rdAU.TabStop = true;
            this.rdAU.Text = "华虹中文二代U盾";
            this.rdAU.UseVisualStyleBackColor = true;
            this.rdAU.Click += new System.EventHandler(this.rdAU_Click);
            this.rdU.AutoSize = true;
            this.rdU.Location = new System.Drawing.Point(6, 20);
            this.rdU.Name = "rdU";
            this.rdU.Size = new System.Drawing.Size(101, 16);
            this.rdU.TabIndex = 0;
            this.rdU.TabStop = true;
            this.rdU.Text = "普通(一代)U盾";
            this.rdU.UseVisualStyleBackColor = true;
            this.rdU.Click += new System.EventHandler(this.rdU_Click);
            this.lbTips.AutoSize = true;
            this.lbTips.ForeColor = System.Drawing.Color.Blue;
            this.lbTips.Location = new System.Drawing.Point(252, 11);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(0, 12);
            this.lbTips.TabIndex = 11;
            this.pnlTips.Controls.Add(this.cbxHelp);
            this.pnlTips.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTips.Location = new System.Drawing.Point(0, 0);
            this.pnlTips.Name = "pnlTips";
            this.pnlTips.Size = new System.Drawing.Size(592, 29);
            this.pnlTips.TabIndex = 12;
            this.pnlUTypeInput.Controls.Add(this.label1);
            this.pnlUTypeInput.Controls.Add(this.txtCardNo);
            this.pnlUTypeInput.Controls.Add(this.lbTips);
            this.pnlUTypeInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUTypeInput.Location = new System.Drawing.Point(0, 29);
            this.pnlUTypeInput.Name = "pnlUTypeInput";
            this.pnlUTypeInput.Size = new System.Drawing.Size(592, 36);
            this.pnlUTypeInput.TabIndex = 13;
            this.txtCardNo.Location = new System.Drawing.Point(171, 7);
            this.txtCardNo.MaxLength = 2;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(63, 21);
            this.txtCardNo.TabIndex = 0;
            this.txtCardNo.TextChanged += new System.EventHandler(this.txtCardNo_TextChanged);
            this.txtCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNo_KeyPress);
            this.pnlUTypeOptions.Controls.Add(this.grbxUType);
            this.pnlUTypeOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUTypeOptions.Location = new System.Drawing.Point(0, 65);
            this.pnlUTypeOptions.Name = "pnlUTypeOptions";
            this.pnlUTypeOptions.Size = new System.Drawing.Size(592, 541);
            this.pnlUTypeOptions.TabIndex = 14;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(0, 606);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(592, 51);
            this.pnlButtons.TabIndex = 15;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 670);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlUTypeOptions);
            this.Controls.Add(this.pnlUTypeInput);
            this.Controls.Add(this.pnlTips);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardNoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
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
