/*
 * Base64-encodes a file and signs the encoded copy into a .sgn file beside it, collecting any
 * missing card number or certificate through dialogs. Press writes a .base64 file next to the
 * source and asks for the card number via CardNumberForm if none was given. It runs the
 * certificate picker when no subject is known and the card number is only a prefix, then hands
 * both to CFCASigner. Failures come back as PressResult values rather than exceptions, and the
 * .base64 intermediate is deleted on every path after it is created.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obdevan.Gab.Common.Utility;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 验签压缩类
    /// </summary>
    public class SgnPresser : IPresser
    {
        #region Fields

        /// <summary>
        /// Both fields persist across calls, so once they are set, later Press calls on the same
        /// instance skip the matching dialogs.
        /// </summary>
        private string selectedSubject = string.Empty;
        private string cardNumber = string.Empty;

        #endregion

        #region Constructors

        public SgnPresser()
        { }

        public SgnPresser(string cardNumber)
        {
            this.cardNumber = cardNumber;
        }

        #endregion

        #region Methods

        /// <summary>
        /// 获取证书类型
        /// </summary>
        /// <returns></returns>
        private PressResultState GetCardNumber()
        {
            using (CardNumberForm form = new CardNumberForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The form's two values are joined. When the result is only two characters
                    // long, Press goes on to the certificate picker.
                    cardNumber = form.CardNo + form.CertID;
                    return PressResultState.Success;
                }
                else
                {
                    return PressResultState.Cancel;
                }
            }
        }

        /// <summary>
        /// 获取证书
        /// </summary>
        /// <returns></returns>
        private PressResultState GetCertificate()
        {
            CertificateSelector selecter = null;
            try
            {
                // Construction creates CAPICOM COM objects, so a failure here is reported as
                // InitSgnFailed.
                selecter = new CertificateSelector();
            }
            catch
            {
                return PressResultState.InitSgnFailed;
            }

            DateTime overdue = DateTime.MaxValue;
            if (selecter.SelectCertificate(ref overdue))
            {
                selectedSubject = selecter.SelectedSubject;
                // selectedSubject is assigned before validation, so it stays set even when Judger
                // or the expiry check rejects it.
                PressResultState result = CertificateJudge.Judger(selectedSubject);
                if (result != PressResultState.Success)
                {
                    return result;
                }

                if (overdue.CompareTo(DateTime.Now) < 0)
                {
                    return PressResultState.CertOverDue;
                }

                TimeSpan span = overdue - DateTime.Now;
                // TimeSpan.Days truncates, so a certificate expiring in 30 days and 23 hours still
                // gets the notice. An already expired one returned CertOverDue above.
                if (span.Days <= 30)
                {
                    MessageBox.Show("与当前系统时间相比，您的证书将在30天内（含）到期，请尽快到银行办理证书展期。",
                        "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return PressResultState.Success;
            }
            else
            {
                return PressResultState.Cancel;
            }
        }

        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="file"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public PressResult Press(string file, string target)
        {
            Guard.ArgumentNotNull(file, "file");

            Guard.FileExists(file);

            string dir = Path.GetDirectoryName(file);
            string fileName = Path.GetFileNameWithoutExtension(file);
            // For in/data.txt this gives in/data.base64, and below in/data.sgn; any existing files
            // with those names are deleted first.
            string out1 = Path.Combine(dir, fileName + ".base64");
            if (File.Exists(out1))
            {
                File.Delete(out1);
            }
            PressResultState result;
            try
            {
                Base64.Encrypt(file, out1);//BASE64编码
            }
            catch (Exception ex)
            {
                if (File.Exists(out1))
                {
                    File.Delete(out1);
                }
                return new PressResult(ex, PressResultState.Baes64Exception);
            }

            string out2 = Path.Combine(dir, fileName + ".sgn");
            // The old .sgn is removed before any dialog, so a cancelled run leaves no earlier
            // result behind.
            if (File.Exists(out2))
            {
                File.Delete(out2);
            }

            
            if (string.IsNullOrEmpty(cardNumber))
            {
                result = GetCardNumber();
                if (result != PressResultState.Success)
                {
                    if (File.Exists(out1))
                    {
                        File.Delete(out1);
                    }
                    return new PressResult(result, "select card number failed");
                }
            }

            // The picker runs only when no subject was chosen before and the card number is at
            // most a two-character prefix with nothing after it.
            if (string.IsNullOrEmpty(selectedSubject) && (cardNumber ==null ||cardNumber.Length == 2))
            {
                result = GetCertificate();
                if (result != PressResultState.Success)
                {
                    if (File.Exists(out1))
                    {
                        File.Delete(out1);
                    }
                    return new PressResult(result, "Get certificate failed");
                }
            }

            CFCASigner signer = null;

            try
            {
                // If the constructor throws, for example on a card number too short for the prefix
                // split, signer stays null and the catch reports InitSgnFailed instead of
                // SgnException.
                signer = new CFCASigner(cardNumber);
                signer.Sgn(out1, out2, selectedSubject);
                return PressResult.Success;
            }
            catch (Exception ex)
            {
                if (File.Exists(out2))
                {
                    ///获取秘钥时抛出的异常,要情况验签密钥
                    ///已经被用户选择，这样可以不出现文件残缺
                    File.Delete(out2);
                }

                if (signer == null)
                {
                    return new PressResult(PressResultState.InitSgnFailed, ex.Message);
                }
                else
                {
                    return new PressResult(ex, PressResultState.SgnException);
                }
            }
            finally
            {
                // Runs after the return value is computed, so the .base64 intermediate is removed
                // on both success and failure.
                if (File.Exists(out1))
                {
                    File.Delete(out1);
                }
            }
        }
        #endregion
    }
}
