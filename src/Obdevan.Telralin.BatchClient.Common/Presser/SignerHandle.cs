using System;
using CRYPTOKITAXAUICBCGABLib;
using Obdevan.Gab.Common.Presser;
using Obdevan.Telralin.BatchClient.Common.FormUtility;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    /// <summary>
    /// 签名操作基类：持有U盾加解密对象，签名前选择并校验用户证书
    /// </summary>
    public abstract class SignerHandle : ISigner
    {
        /// <summary>
        /// 旧算法签名的分块大小
        /// </summary>
        protected int pressSize = 0x200000;

        private CryptoAgencyAUICBCGABClass cryptoClass = new CryptoAgencyAUICBCGABClass();
        private string selectedSubject = string.Empty;

        public abstract string OpId { get; }

        public string OutFile { get; protected set; }

        public abstract bool Execute(string file);

        public virtual bool SetParameters(object obj)
        {
            return true;
        }

        /// <summary>
        /// 加解密对象
        /// </summary>
        protected CryptoAgencyAUICBCGABClass CryptoClass
        {
            get { return cryptoClass; }
        }

        /// <summary>
        /// 被选择的证书主题
        /// </summary>
        protected string SelectedSubject
        {
            get { return selectedSubject; }
        }

        /// <summary>
        /// 选择证书并校验主题和有效期，通过后交给U盾使用。取消选择、主题不符或证书过期时返回 false。
        /// </summary>
        protected bool ValidateCerticate()
        {
            CertificateSelector selector = new CertificateSelector();
            DateTime overdue = DateTime.MaxValue;
            if (!selector.SelectCertificate(ref overdue))
            {
                return false;
            }
            if (CertificateJudge.Judger(selector.SelectedSubject) != PressResultState.Success)
            {
                ClientMessageBox.Warn("不支持的证书：" + selector.SelectedSubject);
                return false;
            }
            if (overdue.CompareTo(DateTime.Now) < 0)
            {
                ClientMessageBox.Warn("您的证书已过期，请到银行办理证书展期。");
                return false;
            }
            if ((overdue - DateTime.Now).Days <= 30)
            {
                ClientMessageBox.Info("与当前系统时间相比，您的证书将在30天内（含）到期，请尽快到银行办理证书展期。");
            }
            selectedSubject = selector.SelectedSubject;
            CryptoClass.CFCA_SelectUseCerts(true, selectedSubject);
            return true;
        }
    }
}
