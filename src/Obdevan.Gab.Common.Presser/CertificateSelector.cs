/*
 * Lets the user pick a certificate from the current user's personal store through CAPICOM, and
 * records its subject simple name and expiry. On every call, SelectCertificate reopens the store,
 * copies all its certificates into a private collection, then shows the selection dialog over that
 * collection.
 */
using System;
using System.Collections.Generic;
using CAPICOM;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 证书选择器
    /// </summary>
    public class CertificateSelector
    {
        #region Fields

        /// <summary>
        /// These COM objects are created with the instance, so constructing a CertificateSelector
        /// fails when they cannot be created; SgnPresser maps that failure to InitSgnFailed.
        /// </summary>
        CAPICOM.StoreClass currentStore = new StoreClass();
        CAPICOM.Certificates certificateList = new CertificatesClass();
        /// <summary>
        /// Stays null until a selection succeeds.
        /// </summary>
        private string selectedSubject;

        #endregion

        #region Properties

        /// <summary>
        /// 被选择的证书主题
        /// </summary>
        public string SelectedSubject
        {
            get { return selectedSubject; }
        }
        #endregion
        #region Methods

        /// <summary>
        /// 选择证书
        /// </summary>
        /// <param name="overdueTime">证书过期时间</param>
        /// <returns></returns>
        public bool SelectCertificate(ref DateTime overdueTime)
        {
            OpenCertStore();

            CAPICOM.Certificates selectedCertificates;
            try
            {
                // An exception from Select or an empty selection both return false and leave
                // overdueTime unchanged.
                selectedCertificates = certificateList.Select(string.Empty, string.Empty, false);
            }
            catch (Exception)
            {
                return false;
            }
            if (selectedCertificates.Count == 0)
            {
                return false;
            }

            // CAPICOM collections are 1-based, so index 1 is the first selected certificate.
            Certificate selectedCertificate = selectedCertificates[1] as Certificate;
            overdueTime = selectedCertificate.ValidToDate;
            selectedSubject = selectedCertificate.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME);
            return true;
        }


        /// <summary>
        /// 打开证书库
        /// </summary>
        private void OpenCertStore()
        {
            // Clearing first stops repeated calls from adding each certificate again.
            certificateList.Clear();
            // "My" is the personal store; EXISTING_ONLY opens it only if it already exists.
            currentStore.Open(CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE, "My",
                CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_MAXIMUM_ALLOWED
                | CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_EXISTING_ONLY);

            System.Collections.IEnumerator enumValue = currentStore.Certificates.GetEnumerator();
            while (enumValue.MoveNext())
            {
                certificateList.Add(enumValue.Current as Certificate);
            }
        }
        #endregion
    }
}
