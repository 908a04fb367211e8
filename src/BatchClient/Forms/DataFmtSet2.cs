/*
 * Lets the user set, for one proxy number, which column of the source file each data-format field
 * is read from. The constructor pre-fills the column boxes from Program.AppDBC when a format is
 * already stored. Save runs Validation_Check, builds a ZenveRex.DataFormat from every box, rejects
 * repeated positions, and then either modifies or adds the stored format. Both buttons cast the
 * parent form to FormatManage, so the parent passed in must be one. Column boxes take only digit
 * keys and are rewritten through ByteTool.toPartChars when focus leaves them.
 */
using System;
using System.Windows.Forms;
using NLog;
using Obdevan.Gab.Common.Forms;

namespace BatchClient.Forms
{
    public partial class DataFmtSet2 : UserControl
    {
        /// <summary>
        /// Key for the stored data format; the constructor reads it and the save handler checks,
        /// modifies or adds the format under it.
        /// </summary>
        private String t_proxyNum;
        private Form _parentForm; //父窗体，用于新建该窗体的实例的关闭和显示
        private Logger log = LogManager.GetCurrentClassLogger();//日志对象，用于记录日志
        /// <summary>
        /// InitializeComponent must run first so the text boxes exist before they are filled. When
        /// no format is stored for pproxyNum, every column box stays empty. Ids 7, 15 and 17 are
        /// never loaded because no box shows them.
        /// </summary>
        public DataFmtSet2(Form parentForm,String pproxyNum)
        {
            InitializeComponent();
            this.t_proxyNum = pproxyNum;
            this._parentForm = parentForm;
            if (Program.AppDBC.HasDataFormat(pproxyNum))
            {
                ZenveRex.DataFormat dfrmt = Program.AppDBC.FindDataFormat(pproxyNum);
                this.txtLoc1.Text = dfrmt.GetStartPosString("1");
                this.txtLoc2.Text = dfrmt.GetStartPosString("2");
                this.txtLoc3.Text = dfrmt.GetStartPosString("3");
                this.txtLoc4.Text = dfrmt.GetStartPosString("4");
                this.txtLoc5.Text = dfrmt.GetStartPosString("5");
                this.txtLoc6.Text = dfrmt.GetStartPosString("6");
                this.txtLoc8.Text = dfrmt.GetStartPosString("8");
                this.txtLoc9.Text = dfrmt.GetStartPosString("9");
                this.txtLoc10.Text = dfrmt.GetStartPosString("10");
                this.txtLoc11.Text = dfrmt.GetStartPosString("11");
                this.txtLoc12.Text = dfrmt.GetStartPosString("12");
                this.txtLoc13.Text = dfrmt.GetStartPosString("13");
                this.txtLoc14.Text = dfrmt.GetStartPosString("14");
                this.txtLoc16.Text = dfrmt.GetStartPosString("16");
                this.txtLoc18.Text = dfrmt.GetStartPosString("18");

                this.txtLoc19.Text = dfrmt.GetStartPosString("19");

            }
        }

        /// <summary>
        /// Checks the boxes in a fixed order and stops at the first failure, moving focus to that
        /// box and returning false. txtLoc1, txtLoc2, txtLoc3 and txtLoc4 are always passed to
        /// Judger.CheckDataFmtText, even when empty. The other boxes are checked only when they
        /// hold text.
        /// </summary>
        private Boolean Validation_Check()
        {
            if (!this.txtLoc9.Text.Length.Equals(0))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc9.Text, "户名列数"))
                {
                    this.txtLoc9.Focus();
                    return false;
                }
            }

            if (!Judger.CheckDataFmtText(this.txtLoc1.Text, "账号/卡号列数"))
            {
                this.txtLoc1.Focus();
                return false;
            }
            if (!Judger.CheckDataFmtText(this.txtLoc2.Text, "应处理金额列数"))
            {
                this.txtLoc2.Focus();
                return false;
            }

            if (!this.txtLoc8.Text.Length.Equals(0))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc8.Text, "备注列数"))
                {
                    this.txtLoc8.Focus();
                    return false;
                }
            }
            if (!this.txtLoc16.Text.Length.Equals(0))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc16.Text, "备注列数"))
                {
                    this.txtLoc16.Focus();
                    return false;
                }
            }

            if (!this.txtLoc18.Text.Length.Equals(0))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc18.Text, "回单个性化信息列数"))
                {
                    this.txtLoc18.Focus();
                    return false;
                }
            }
            if (!this.txtLoc19.Text.Length.Equals(0))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc19.Text, "短信附言列数"))
                {
                    this.txtLoc19.Focus();
                    return false;
                }
            }

            if (!Judger.CheckDataFmtText(this.txtLoc3.Text, "实处理金额列数"))
            {
                this.txtLoc3.Focus();
                return false;

            }
            if (!Judger.CheckDataFmtText(this.txtLoc4.Text, "处理标志列数"))
            {
                this.txtLoc4.Focus();
                return false;
            }
            if (!this.txtLoc5.Text.Length.Equals(0))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc5.Text, "实处理笔数列数"))
                {
                    this.txtLoc5.Focus();
                    return false;
                }
            }
            if (!this.txtLoc6.Text.Length.Equals(0))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc6.Text, "处理日期列数"))
                {
                    this.txtLoc6.Focus();
                    return false;
                }
            }

            // Filling txtLoc10 requires txtLoc9 to be filled as well. The DataFmtSetError1 warning
            // appears before txtLoc10's own value is checked.
            if (!this.txtLoc10.Text.Length.Equals(0))
            {
                if (this.txtLoc9.Text.Length.Equals(0))
                {
                    SimpleMessageBox.Warn(FormMessage.DataFmtSetError1);
                    this.txtLoc9.Focus();
                    return false;
                }
                else if (!Judger.CheckDataFmtText(this.txtLoc10.Text, "跨行标志列数"))
                {
                    this.txtLoc10.Focus();
                    return false;
                }
            }
            // Skipped only when both txtLoc10 and txtLoc11 are empty, so filling txtLoc10 makes
            // txtLoc11 required. For example, txtLoc10 = "3" with txtLoc11 = "" still runs the
            // check on the empty text.
            if (!(this.txtLoc10.Text.Length.Equals(0) && this.txtLoc11.Text.Length.Equals(0)))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc11.Text, "跨行行号列数"))
                {
                    this.txtLoc11.Focus();
                    return false;
                }
            }
            // Same rule as txtLoc11: txtLoc12 becomes required once txtLoc10 has a value.
            if (!(this.txtLoc10.Text.Length.Equals(0) && this.txtLoc12.Text.Length.Equals(0)))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc12.Text, "业务种类列数"))
                {
                    this.txtLoc12.Focus();
                    return false;
                }
            }

            if (!this.txtLoc13.Text.Length.Equals(0))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc13.Text, "协议书号列数"))
                {
                    this.txtLoc13.Focus();
                    return false;
                }
            }
            if (!this.txtLoc14.Text.Length.Equals(0))
            {
                if (!Judger.CheckDataFmtText(this.txtLoc14.Text, "账户地址列数"))
                {
                    this.txtLoc14.Focus();
                    return false;
                }
            }

                // Reached only when every check above has passed.
                return true;
        }
        /// <summary>
        /// Clears the parent's controls before asking it for the previous step, so this control is
        /// removed instead of being left beneath the new one.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            ((BatchClient.Forms.FormatManage)this._parentForm).Controls.Clear();
            ((BatchClient.Forms.FormatManage)this._parentForm).showCorpInfoSet2();
        }

        /// <summary>
        /// Nothing is written unless validation passes. The format object is built from all boxes,
        /// empty ones included, before the uniqueness check runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Validation_Check())
                return;
            ZenveRex.DataFormat dfrmt = new ZenveRex.DataFormat();

            dfrmt.AddDetail("1", this.txtLoc1.Text.Trim(), this.txtMean1.Text);
            dfrmt.AddDetail("2", this.txtLoc2.Text.Trim(), this.txtMean2.Text);
            dfrmt.AddDetail("3", this.txtLoc3.Text.Trim(), this.txtMean3.Text);
            dfrmt.AddDetail("4", this.txtLoc4.Text.Trim(), this.txtMean4.Text);
            dfrmt.AddDetail("5", this.txtLoc5.Text.Trim(), this.txtMean5.Text);
            dfrmt.AddDetail("6", this.txtLoc6.Text.Trim(), this.txtMean6.Text);
            // Detail 7 has no box on this control, so it is always saved with position "0" and no
            // meaning text.
            dfrmt.AddDetail("7", "0", String.Empty);

            // Positions are trimmed here; the meaning texts are the read-only captions set in the
            // designer.
            dfrmt.AddDetail("8", this.txtLoc8.Text.Trim(), this.txtMean8.Text);
            dfrmt.AddDetail("9", this.txtLoc9.Text.Trim(), this.txtMean9.Text);
            dfrmt.AddDetail("10", this.txtLoc10.Text.Trim(), this.txtMean10.Text);
            dfrmt.AddDetail("11", this.txtLoc11.Text.Trim(), this.txtMean11.Text);
            dfrmt.AddDetail("12", this.txtLoc12.Text.Trim(), this.txtMean12.Text);
            dfrmt.AddDetail("13", this.txtLoc13.Text.Trim(), this.txtMean13.Text);
            dfrmt.AddDetail("14", this.txtLoc14.Text.Trim(), this.txtMean14.Text);
            dfrmt.AddDetail("16", this.txtLoc16.Text.Trim(), this.txtMean16.Text);
            dfrmt.AddDetail("18", this.txtLoc18.Text.Trim(), this.txtMean18.Text);
            dfrmt.AddDetail("19", this.txtLoc19.Text.Trim(), this.txtMean19.Text);


            try
            {
                int ipos;
                // A positive result is shown as the repeated position and stops the save, leaving
                // the form open for correction.
                if ((ipos = dfrmt.CheckPosUnique()) > 0)
                {
                    SimpleMessageBox.Info("位置" + ipos + "不能重复！");
                    return;
                }
                // An existing format for this proxy number is modified; otherwise a new one is
                // added.
                if (Program.AppDBC.HasDataFormat(this.t_proxyNum))
                {
                    try
                    {
                        Program.AppDBC.ModifyDataFormat(this.t_proxyNum, dfrmt);
                    }
                    catch (ZenveRex.DBDestroyedException)
                    {
                        // Handled here so the user sees the specific database message. The return
                        // skips both the success message and closing the parent.
                        SimpleMessageBox.Warn(ZenveRex.AppDBDD.DBDestroyedOrOldMessage);
                        return;
                    }
                }
                else
                {
                    Program.AppDBC.AddDataFormat(this.t_proxyNum, dfrmt);
                }
                // The success message and closing the parent happen only after the modify or add
                // completes without an exception.
                SimpleMessageBox.Info("数据格式设置保存成功。");
                ((BatchClient.Forms.FormatManage)this._parentForm).closethis();
            }
            catch (Exception ex)
            {
                // Any other failure, including one from the add path, is shown to the user and
                // logged, and the control stays open.
                SimpleMessageBox.Warn(ex.Message);
                log.Warn(ex);
            }
        }

        /// <summary>
        /// Shared Leave handler for all column boxes; it casts sender to TextBox, so it must be
        /// wired only to TextBox controls. The text is trimmed before conversion.
        /// </summary>
        private void txtToPartChars(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = ByteTool.toPartChars(((TextBox)sender).Text.Trim());
        }

        private void txbSleep_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is backspace, so deleting still works. char.IsNumber accepts any Unicode
            // number character, not just ASCII 0–9.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
    }
}
