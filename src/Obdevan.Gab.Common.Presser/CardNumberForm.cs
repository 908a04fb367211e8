/*
 * Lets the user identify a USB key type in one of two ways: by picking one of seven radio options,
 * or, with cbxHelp checked, by typing the first two digits of the key's serial number so that
 * txtCardNo_TextChanged picks the option. Each radio handler writes a representative two-digit
 * prefix into txtCardNo. That write fires txtCardNo_TextChanged again, so clicking and typing go
 * through the same classification and leave btnOk in the same state. SetUTypeOptionMode and the
 * cbxHelp toggle shrink and grow the form by the height of the prefix input panel. On OK the
 * prefix is validated, and the certificate ID too when its box is visible; then the dialog result
 * is set and the prefix is appended to a log, after which callers read CardNo and CertID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obdevan.Gab.Common.Forms;

namespace Obdevan.Gab.Common.Presser
{
    public partial class CardNumberForm : Form
    {
        /// <summary>
        /// Holds designer components; the designer's Dispose override releases it when it is not
        /// null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// 获取主窗口中是输入的凭证序号
        /// </summary>
        public string CardNo
        {
            // Trimmed text of a box limited to two characters. It holds what the user typed, or
            // the prefix a radio handler wrote, such as "21" for rdU or "45" for rd2U.
            get { return txtCardNo.Text.Trim(); }
        }
        //国密U盾证书号
        public string CertID
        {
            // Trimmed certificate ID. The national-crypto select methods prefill it with a default
            // value that passes the OK-button pattern.
            get { return txtCertID.Text.Trim(); }
        }
        #region "--------构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        public CardNumberForm()
        {
            // InitializeComponent must run first, because the description boxes and panels it
            // creates are written to below.
            InitializeComponent();
            rtUText.Text = "说明：普通（一代）U盾有捷德，金邦达，华虹等";
            rtAUText.Text = "说明：华虹二代中文U盾的序号头两位为43";
            rt2UText.Text = "说明：" + Environment.NewLine + "华虹二代U盾的序号头两位为45，46，47" + Environment.NewLine +
                            "飞天二代U盾的序号第一位为5，且第二位不为8、9" + Environment.NewLine + "明华二代U盾的序号第一位为6，且第二位不为8、9" +
                            Environment.NewLine + "天地融二代U盾的序号第一位为7，且第二位不为8、9";
            mhgmText.Text = "明华国密U盾的序号头两位为68,69";
            tdrgmText.Text = "天地融国密U盾的序号头两位为26,27,28,29,78,79";
            hhgmText.Text = "华虹国密U盾的序号头两位为48,49";
            // Starts in pick-from-list mode. This hides the prefix panel, shrinks the form by that
            // panel's height and leaves btnOk disabled until an option is chosen.
            SetUTypeOptionMode();
        }
        #endregion

        #region "--------控件事件-----------"
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The check uses the trimmed CardNo, so a value such as " 4" with a leading space
            // becomes "4" and fails the two-digit rule.
            if (!Regex.IsMatch(CardNo, "^\\d{2}$"))
            {
                SimpleMessageBox.Info("应输入2位数字");
                txtCardNo.Focus();
                return;
            }
            // The certificate ID is checked only while its box is visible. When the box is hidden,
            // any prefilled value is ignored here.
            if (txtCertID.Visible)
            {
                // The pattern expects nine digits, one character, "s", one character, four digits,
                // one character and "0102". The default "020010103.s.0200.0102" matches as
                // 020010103, .s., 0200, .0102.
                if (!Regex.IsMatch(CertID, "^\\d{9}.s.\\d{4}.0102$"))
                {
                    SimpleMessageBox.Info("请检查录入的国密U盾证书号是否正确，正确格式例子：012345678.s.0200.0102（以9位数字（代理业务编号）开头 + .s. +4位数字+ .0102结尾的一串字符）");
                    txtCertID.Focus();
                    return;
                }
            }
            // On a modal form, setting DialogResult closes it once this handler returns, so the
            // logging below still runs before the dialog ends.
            DialogResult = DialogResult.OK;
            System.IO.FileStream fs = null;
            System.IO.StreamWriter sw = null;
            try
            {
                // Opens UKeyLog.log beside the executable in append mode, creating it when absent,
                // so each confirmed choice adds one line.
                fs = new System.IO.FileStream(Application.StartupPath + "\\UKeyLog.log", System.IO.FileMode.Append, System.IO.FileAccess.Write);
                sw = new System.IO.StreamWriter(fs);
                // Logs the time of day only, not the date, followed by the raw untrimmed box text.
                sw.WriteLine(DateTime.Now.ToLongTimeString() + "[U盾凭证号头两位]：" + txtCardNo.Text);
                sw.Flush();
            }
            catch (Exception)
            { }
            finally
            {
                // The writer is closed before the stream it wraps. The empty catch above means a
                // failed log write never stops the dialog from returning OK.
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
        /// U盾凭证号按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the prefix box runs the OK validation directly. It does so even while btnOk
            // is disabled, so an incomplete prefix produces the two-digit message.
            if (e.KeyChar == '\r')
            {
                btnOk_Click(sender, e);
            }
        }
        private void txtCertID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnOk_Click(sender, e);
            }
        }
        /// <summary>
        /// 帮助选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxHelp_Click(object sender, EventArgs e)
        {
            // Switching mode in either direction hides the certificate-ID prompt and box.
            label2.Visible = false;
            label3.Visible = false;
            txtCertID.Visible = false;
            if (cbxHelp.Checked)
            {
                // Grows the form by the prefix panel's height (36 in the designer) before showing
                // the panel. This undoes the shrink that SetUTypeOptionMode applied.
                Size = new Size(Size.Width, Size.Height + pnlUTypeInput.Height);
                pnlUTypeInput.Visible = true;//输入序号头两位
                lbTips.Text = string.Empty;
                // Clearing the text fires txtCardNo_TextChanged with length 0, which also unchecks
                // every radio and disables btnOk.
                txtCardNo.Text = string.Empty;
                rdAU.Checked = false;
                rd2U.Checked = false;
                rdU.Checked = false;
                rdftGMU.Checked = false;
                rdhhGMU.Checked = false;
                rdmhGMU.Checked = false;
                rdtdrGMU.Checked = false;
                // In help mode the radios are disabled so that only the typed prefix decides the
                // choice; TextChanged still checks them programmatically to show the result.
                rdAU.Enabled = false;
                rd2U.Enabled = false;
                rdU.Enabled = false;
                rdftGMU.Enabled = false;
                rdhhGMU.Enabled = false;
                rdmhGMU.Enabled = false;
                rdtdrGMU.Enabled = false;
                btnOk.Enabled = false;
                txtCardNo.Focus();
            }
            else
                SetUTypeOptionMode();
        }
        /// <summary>
        /// 普通U盾选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdU_Click(object sender, EventArgs e)
        {
            SelectU();
            // Setting the text re-enters txtCardNo_TextChanged. "21" matches no special prefix, so
            // it falls through to SelectU and sets the lbTips message.
            txtCardNo.Text = "21";
            btnOk.Enabled = true;
            btnOk.Focus();
        }

        /// <summary>
        /// 华虹中文二代U盾选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdAU_Click(object sender, EventArgs e)
        {
            SelectAU();
            txtCardNo.Text = "43";
            btnOk.Enabled = true;
            btnOk.Focus();
        }

        /// <summary>
        /// 二代U盾选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rd2U_Click(object sender, EventArgs e)
        {
            Select2U();
            txtCardNo.Text = "45";
            btnOk.Enabled = true;
            btnOk.Focus();
        }
        /// <summary>
        /// 飞天国密U盾选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdftGMU_Click(object sender, EventArgs e)
        {
            SelectFTGMU();
            // "58" is classified back to SelectFTGMU by TextChanged. Unlike the first three
            // handlers, this one does not move focus to btnOk.
            txtCardNo.Text = "58";
            btnOk.Enabled = true;
        }
        /// <summary>
        /// 华虹国密U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdhhGMU_Click(object sender, EventArgs e)
        {
            SelectHHGMU();
            txtCardNo.Text = "48";
            // Repeats the default certificate ID that SelectHHGMU has already set, so the value is
            // the same whichever path runs.
            txtCertID.Text = "020010103.s.0200.0102";
            btnOk.Enabled = true;
        }
        /// <summary>
        /// 明华国密U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdmhGMU_Click(object sender, EventArgs e)
        {
            SelectMHGMU();
            txtCardNo.Text = "68";
            txtCertID.Text = "020010103.s.0200.0102";
            btnOk.Enabled = true;
        }
        /// <summary>
        /// 天地融国密U盾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdtdrGMU_Click(object sender, EventArgs e)
        {
            SelectTDRGMU();
            txtCardNo.Text = "78";
            txtCertID.Text = "020010103.s.0200.0102";
            btnOk.Enabled = true;
        }
        #endregion

        #region "--------功能函数-----------"
        /// <summary>
        /// 选择普通版选项
        /// </summary>
        private void SelectU()
        {
            // Each Select method unchecks the other six radios and checks its own, keeping exactly
            // one option checked. This matters because the radios are switched in code.
            rdAU.Checked = false;
            rd2U.Checked = false;
            rdftGMU.Checked = false;
            rdhhGMU.Checked = false;
            rdmhGMU.Checked = false;
            rdtdrGMU.Checked = false;

            rdU.Checked = true;
            label2.Visible = false;
            label3.Visible = false;
            // The three non-national-crypto options hide the certificate-ID prompt and box, so
            // btnOk_Click skips the certificate check for them.
            txtCertID.Visible = false;
        }
        /// <summary>
        /// 选择中文二代U版选项
        /// </summary>
        private void SelectAU()
        {
            rdU.Checked = false;
            rd2U.Checked = false;
            rdftGMU.Checked = false;
            rdhhGMU.Checked = false;
            rdmhGMU.Checked = false;
            rdtdrGMU.Checked = false;
            rdAU.Checked = true;
            label2.Visible = false;
            label3.Visible = false;
            txtCertID.Visible = false;
        }
        /// <summary>
        /// 选择二代U盾版选项
        /// </summary>
        private void Select2U()
        {
            rdU.Checked = false;
            rdAU.Checked = false;
            rdftGMU.Checked = false;
            rdhhGMU.Checked = false;
            rdmhGMU.Checked = false;
            rdtdrGMU.Checked = false;

            rd2U.Checked = true;
            label2.Visible = false;
            label3.Visible = false;
            txtCertID.Visible = false;
        }
        /// <summary>
        /// 飞天国密U盾选项
        /// </summary>
        private void SelectFTGMU()
        {
            rdU.Checked = false;
            rdAU.Checked = false;
            rd2U.Checked = false;
            rdftGMU.Checked = true;
            rdhhGMU.Checked = false;
            rdmhGMU.Checked = false;
            rdtdrGMU.Checked = false;
            // The national-crypto selectors only prefill the certificate ID; they leave the
            // visibility of label2, label3 and txtCertID as it was.
            txtCertID.Text = "020010103.s.0200.0102";
        }
        /// <summary>
        /// 华虹国密U盾选项
        /// </summary>
        private void SelectHHGMU()
        {
            rdU.Checked = false;
            rdAU.Checked = false;
            rd2U.Checked = false;
            rdftGMU.Checked = false;
            rdhhGMU.Checked = true;
            rdmhGMU.Checked = false;
            rdtdrGMU.Checked = false;
            txtCertID.Text = "020010103.s.0200.0102";
        }
        /// <summary>
        /// 明华国密U盾选项
        /// </summary>
        private void SelectMHGMU()
        {
            rdU.Checked = false;
            rdAU.Checked = false;
            rd2U.Checked = false;
            rdftGMU.Checked = false;
            rdhhGMU.Checked = false;
            rdmhGMU.Checked = true;
            rdtdrGMU.Checked = false;
            txtCertID.Text = "020010103.s.0200.0102";
        }
        /// <summary>
        /// 天地融国密U盾选项
        /// </summary>
        private void SelectTDRGMU()
        {
            rdU.Checked = false;
            rdAU.Checked = false;
            rd2U.Checked = false;
            rdftGMU.Checked = false;
            rdhhGMU.Checked = false;
            rdmhGMU.Checked = false;
            rdtdrGMU.Checked = true;
            txtCertID.Text = "020010103.s.0200.0102";
        }
        /// <summary>
        /// 不帮助选择
        /// </summary>
        private void SetUTypeOptionMode()
        {
            // The panel is docked Top, so hiding it moves the option and button panels up into its
            // space.
            pnlUTypeInput.Visible = false;//输入序号头两位
            // Shrinks the form by the hidden panel's height. Because the shrink is paired with the
            // grow in cbxHelp_Click, repeated toggling keeps the height stable.
            Size = new Size(Size.Width, Size.Height - pnlUTypeInput.Height);
            lbTips.Text = string.Empty;
            // Clearing fires TextChanged; its short-text branch unchecks the radios and disables
            // btnOk. The lines below repeat that and re-enable the radios for manual picking.
            txtCardNo.Text = string.Empty;
            rdAU.Checked = false;
            rd2U.Checked = false;
            rdU.Checked = false;
            rdftGMU.Checked = false;
            rdhhGMU.Checked = false;
            rdmhGMU.Checked = false;
            rdtdrGMU.Checked = false;
            rdAU.Enabled = true;
            rd2U.Enabled = true;
            rdU.Enabled = true;
            rdftGMU.Enabled = true;
            rdhhGMU.Enabled = true;
            rdmhGMU.Enabled = true;
            rdtdrGMU.Enabled = true;
            btnOk.Enabled = false;
        }
        #endregion

        /// <summary>
        /// U盾凭证有变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
            // Classification runs only at exactly two characters. Shorter text goes to the reset
            // branch at the end.
            if (txtCardNo.Text.Length == 2)
            {
                // btnOk is enabled before validation, so a non-digit pair leaves it enabled and
                // the OK handler repeats the digit check.
                btnOk.Enabled = true;
                string cn = txtCardNo.Text.Trim();
                if (!Regex.IsMatch(cn, "^\\d{2}$"))
                {
                    SimpleMessageBox.Info("U盾序号应输入头2位数字");
                    txtCardNo.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(cn))
                {
                    SelectU();
                    lbTips.Text = "您使用的是普通(一代)U盾";
                    return;
                }
                // "26" to "29" are tested before the first-digit rules, which would otherwise not
                // match them at all.
                if (cn == "26" || cn == "27" || cn == "28" || cn == "29")
                {
                    SelectTDRGMU();
                    lbTips.Text = "您使用的是天地融国密U盾";
                    return;
                }
                // Within the 5x, 6x and 7x ranges, the 8 and 9 endings pick a national-crypto
                // option and any other second digit means second generation. For example, "61"
                // reaches Select2U, while "69" reaches SelectMHGMU.
                if (cn.StartsWith("5") || cn.StartsWith("6") || cn.StartsWith("7"))
                {
                    if (cn == "58" || cn == "59")
                    {
                        SelectFTGMU();
                        lbTips.Text = "您使用的是飞天国密U盾";
                        return;
                    }
                    if (cn == "68" || cn == "69")
                    {
                        SelectMHGMU();
                        lbTips.Text = "您使用的是明华国密U盾";
                        return;
                    }
                    if (cn == "78" || cn == "79")
                    {
                        SelectTDRGMU();
                        lbTips.Text = "您使用的是天地融国密U盾";
                        return;
                    }
                    Select2U();
                    lbTips.Text = "您使用的是二代U盾";
                }
                else if (cn == "48" || cn == "49")
                {
                    SelectHHGMU();
                    lbTips.Text = "您使用的是华虹国密U盾";
                    return;
                }
                else if (cn == "45" || cn == "46" || cn == "47")
                {
                    Select2U();
                    lbTips.Text = "您使用的是二代U盾";
                    return;
                }
                else if (cn == "43")
                {
                    SelectAU();
                    lbTips.Text = "您使用的是华虹中文二代U盾";
                }
                else
                {
                    // Any remaining two-digit prefix, such as "30" or "44", is treated as first
                    // generation.
                    SelectU();
                    lbTips.Text = "您使用的是普通(一代)U盾";
                }
            }
            else
            {
                // Fewer than two characters: the tip is cleared, no option stays checked and OK
                // stays disabled until a full prefix is present.
                lbTips.Text = string.Empty;
                rdAU.Checked = false;
                rd2U.Checked = false;
                rdU.Checked = false;
                rdftGMU.Checked = false;
                rdhhGMU.Checked = false;
                rdmhGMU.Checked = false;
                rdtdrGMU.Checked = false;
                btnOk.Enabled = false;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel's DialogResult is Cancel and it is the form's CancelButton, so closing
            // here returns Cancel to the caller.
            Close();
        }
    }
}
