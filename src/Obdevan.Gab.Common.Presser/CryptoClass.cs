/*
 * Holds the algorithm kind, device vendor code and certificate number that signing and
 * verification need, all derived from a card number, and owns one COM crypto agency instance per
 * object. Setting CardNumber, directly or through the constructor, re-runs GetKindFromCardNumber.
 * That method splits off the first two characters as a prefix, keeps the rest as CertNo, and sets
 * Type and, for GM, UkeyCompany. With the parameterless constructor nothing is derived, so Type
 * stays Old.
 */
using System;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 验签算法类型
    /// </summary>
    enum CryptoClassKind
    {
        Old = 0,            //旧版算法
        AU = 1,             //AU算法
        AU2Hash = 2,        //AU2HASH算法
        GM = 3              //GM算法
    }

    /// <summary>
    /// 加解密类
    /// </summary>
    class CFCACryptoClass
    {
        #region Fields

        /// <summary>
        /// Full card string: its first two characters choose the algorithm and the rest becomes
        /// certNo.
        /// </summary>
        private string cardNumber;    //证书类型
        private int ukeyCompany;      //厂家
        private string certNo;        //证书号
        private CryptoClassKind type; //加解密算法类型

        #endregion

        #region Properties

        /// <summary>
        /// Created with each instance, so every signer or verifier works through its own COM
        /// object.
        /// </summary>
        private CRYPTOKITAXAUICBCGABLib.CryptoAgencyAUICBCGABClass cryptoClass
            = new CRYPTOKITAXAUICBCGABLib.CryptoAgencyAUICBCGABClass();
        /// <summary>
        /// 加解密对象
        /// </summary>
        public CRYPTOKITAXAUICBCGABLib.CryptoAgencyAUICBCGABClass CryptoClass
        {
            get { return cryptoClass; }
        }

        /// <summary>
        /// 证书类型
        /// </summary>
        public string CardNumber
        {
            get { return cardNumber; }
            // Assigning here re-derives Type, CertNo and, for GM prefixes, UkeyCompany. For non-GM
            // prefixes an earlier UkeyCompany value is left as it was.
            set 
            { 
                cardNumber = value;
                GetKindFromCardNumber();
            }
        }

        /// <summary>
        /// 厂家
        /// </summary>
        public int UkeyCompany
        {
            get { return ukeyCompany; }
            set { ukeyCompany = value; }
        }
        /// <summary>
        /// 证书号
        /// </summary>
        public string CertNo
        {
            get { return certNo; }
            set { certNo = value; }
        }
        /// <summary>
        /// 算法类型
        /// </summary>
        public CryptoClassKind Type
        {
            get { return type; }
        }

        #endregion

        #region Constructor

        protected CFCACryptoClass()
        {}
        protected CFCACryptoClass(string cardNumber)
        {
            CardNumber = cardNumber;
        }

        #endregion

        #region Methods
        /// <summary>
        /// 转换证书类型
        /// </summary>
        private void GetKindFromCardNumber()
        {
            // A string shorter than two characters makes Substring throw
            // ArgumentOutOfRangeException, and null throws NullReferenceException.
            string cardPrefix = cardNumber.Substring(0, 2);
            certNo = cardNumber.Substring(2);
            // For example, "27123" gives prefix 27, CertNo 123, Type GM and UkeyCompany 8.
            if (cardPrefix == "26" || cardPrefix == "27" || cardPrefix == "28"
                || cardPrefix == "29")
            {
                type = CryptoClassKind.GM;
                UkeyCompany = 8;
                return;
            }
            else if (cardPrefix.StartsWith("5") || cardPrefix.StartsWith("6")
                || cardPrefix.StartsWith("7"))
            {
                if (cardPrefix == "58" || cardPrefix == "59")
                {
                    type = CryptoClassKind.GM;
                    ukeyCompany = 10;
                    return;
                }
                else if (cardPrefix == "68" || cardPrefix == "69")
                {
                    type = CryptoClassKind.GM;
                    ukeyCompany = 9;
                    return;
                }
                else if (cardPrefix == "78" || cardPrefix == "79")
                {
                    type = CryptoClassKind.GM;
                    ukeyCompany = 8;
                    return;
                }
                else
                {
                    type = CryptoClassKind.AU2Hash;
                    return;
                }
            }
            else if (cardPrefix == "48" || cardPrefix == "49")
            {
                type = CryptoClassKind.GM;
                ukeyCompany = 7;
                return;
            }
            else if (cardPrefix == "45" || cardPrefix == "46" || cardPrefix == "47")
            {
                type = CryptoClassKind.AU2Hash;
                return;
            }
            else if (cardPrefix == "43")
            {
                type = CryptoClassKind.AU;
                return;
            }
            else
            {
                type = CryptoClassKind.Old;
            }
        }

        #endregion
    }
}
