// Stand-in for Microsoft CAPICOM, which is 32-bit Windows COM and cannot be had here. It offers
// the store, certificate collection and certificate calls the certificate selector makes, over
// System.Security.Cryptography.X509Certificates.X509Store. Select shows a plain list dialog of
// the collection's certificates and throws a COMException when the user cancels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace CAPICOM
{
    public enum CAPICOM_STORE_LOCATION
    {
        CAPICOM_LOCAL_MACHINE_STORE = 1,
        CAPICOM_CURRENT_USER_STORE = 2
    }

    [Flags]
    public enum CAPICOM_STORE_OPEN_MODE
    {
        CAPICOM_STORE_OPEN_READ_ONLY = 0,
        CAPICOM_STORE_OPEN_READ_WRITE = 1,
        CAPICOM_STORE_OPEN_MAXIMUM_ALLOWED = 2,
        CAPICOM_STORE_OPEN_EXISTING_ONLY = 128
    }

    public enum CAPICOM_CERT_INFO_TYPE
    {
        CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME = 0,
        CAPICOM_CERT_INFO_ISSUER_SIMPLE_NAME = 1
    }

    public interface Certificate
    {
        DateTime ValidToDate { get; }

        string GetInfo(CAPICOM_CERT_INFO_TYPE infoType);
    }

    /// <summary>
    /// A certificate collection; the indexer is 1-based.
    /// </summary>
    public interface Certificates : IEnumerable
    {
        int Count { get; }

        object this[int index] { get; }

        void Add(Certificate certificate);

        void Clear();

        Certificates Select(string title, string displayString, bool multiSelect);
    }

    public class CertificateClass : Certificate
    {
        private readonly X509Certificate2 certificate;

        public CertificateClass(X509Certificate2 certificate)
        {
            this.certificate = certificate;
        }

        public DateTime ValidToDate
        {
            get { return certificate.NotAfter; }
        }

        public string GetInfo(CAPICOM_CERT_INFO_TYPE infoType)
        {
            return certificate.GetNameInfo(X509NameType.SimpleName,
                infoType == CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_ISSUER_SIMPLE_NAME);
        }
    }

    public class CertificatesClass : Certificates
    {
        private readonly List<Certificate> items = new List<Certificate>();

        public int Count
        {
            get { return items.Count; }
        }

        public object this[int index]
        {
            get { return items[index - 1]; }
        }

        public void Add(Certificate certificate)
        {
            items.Add(certificate);
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public Certificates Select(string title, string displayString, bool multiSelect)
        {
            CertificatesClass selected = new CertificatesClass();
            using (Form form = new Form())
            using (ListView list = new ListView())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                form.Text = string.IsNullOrEmpty(title) ? "选择证书" : title;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ClientSize = new Size(480, 260);
                list.View = View.Details;
                list.FullRowSelect = true;
                list.MultiSelect = multiSelect;
                list.HideSelection = false;
                list.SetBounds(8, 8, 464, 210);
                list.Columns.Add("颁发给", 300);
                list.Columns.Add("截止日期", 150);
                foreach (Certificate certificate in items)
                {
                    ListViewItem item = new ListViewItem(certificate.GetInfo(CAPICOM_CERT_INFO_TYPE.CAPICOM_CERT_INFO_SUBJECT_SIMPLE_NAME));
                    item.SubItems.Add(certificate.ValidToDate.ToString("yyyy-MM-dd"));
                    item.Tag = certificate;
                    list.Items.Add(item);
                }
                if (list.Items.Count > 0)
                {
                    list.Items[0].Selected = true;
                }
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(316, 226, 75, 25);
                cancel.Text = "取消";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(397, 226, 75, 25);
                form.Controls.AddRange(new Control[] { list, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    throw new COMException("The operation was canceled by the user.", unchecked((int)0x800704C7));
                }
                foreach (ListViewItem item in list.SelectedItems)
                {
                    selected.Add((Certificate)item.Tag);
                }
            }
            return selected;
        }
    }

    public class StoreClass
    {
        private readonly CertificatesClass certificates = new CertificatesClass();

        public Certificates Certificates
        {
            get { return certificates; }
        }

        public void Open(CAPICOM_STORE_LOCATION location, string name, CAPICOM_STORE_OPEN_MODE mode)
        {
            X509Store store = new X509Store(name, location == CAPICOM_STORE_LOCATION.CAPICOM_CURRENT_USER_STORE
                ? StoreLocation.CurrentUser : StoreLocation.LocalMachine);
            OpenFlags flags = (mode & CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_EXISTING_ONLY) != 0
                ? OpenFlags.OpenExistingOnly : 0;
            flags |= (mode & (CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_MAXIMUM_ALLOWED
                | CAPICOM_STORE_OPEN_MODE.CAPICOM_STORE_OPEN_READ_WRITE)) != 0
                ? OpenFlags.MaxAllowed : OpenFlags.ReadOnly;
            store.Open(flags);
            try
            {
                certificates.Clear();
                foreach (X509Certificate2 certificate in store.Certificates)
                {
                    certificates.Add(new CertificateClass(certificate));
                }
            }
            finally
            {
                store.Close();
            }
        }
    }
}
