using System;
using System.IO;
using System.IO.Compression;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Obdevan.Gab.Common.Utility;
using Xunit;
using Gab = Obdevan.Gab.Common.Presser;
using Telralin = Obdevan.Telralin.BatchClient.Common.Presser;

namespace BatchClient.Tests
{
    /// <summary>
    /// The 002 and 009 press chains over the Xceed Zip, CAPICOM and CryptoKit stand-ins. The zip
    /// stand-in's licence is process-wide: each test that zips sets it itself, and Dispose clears it.
    /// </summary>
    public class PresserTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "presser-" + Guid.NewGuid().ToString("N"));

        public PresserTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            XceedZipLib.XceedZipClass.Licensed = false;
            Directory.Delete(dir, true);
        }

        private string MakeFile(string name)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, "0001|张三|6222000011112222|1234.50\r\n0002|李四|6222000033334444|99.00\r\n", System.Text.Encoding.GetEncoding("GB18030"));
            return file;
        }

        [Fact]
        public void ZipPipelineTurnsFileIntoZipOfItsBase64()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            string file = MakeFile("wage.txt");

            Telralin.IPresser presser = new Telralin.PressBuilder().BuildPresser(1);
            Telralin.PressResult result = presser.Press(file);

            Assert.Equal(Telralin.PressError.None, result.Error);
            string zip = Path.Combine(dir, "wage.zip");
            Assert.Equal(zip, presser.OutFiles);
            Assert.False(File.Exists(Path.Combine(dir, "wage.base64")));
            string extracted = Path.Combine(dir, "entry.base64");
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                Assert.Single(archive.Entries);
                Assert.Equal("wage.base64", archive.Entries[0].FullName);
                archive.Entries[0].ExtractToFile(extracted);
            }
            string decoded = Path.Combine(dir, "decoded.txt");
            Base64.Decrypt(extracted, decoded);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(decoded));
        }

        [Fact]
        public void ZipPipelineUnlicensedReportsFailure()
        {
            string file = MakeFile("wage.txt");

            Telralin.PressResult result = new Telralin.PressBuilder().BuildPresser(1).Press(file);

            Assert.Equal(Telralin.PressError.OpError, result.Error);
            Assert.Contains("not licensed", result.Message);
            Assert.False(File.Exists(Path.Combine(dir, "wage.zip")));
            Assert.False(File.Exists(Path.Combine(dir, "wage.base64")));
        }

        [Fact]
        public void ZipPipelineReusedZipsEachFileAlone()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            Telralin.IPresser presser = new Telralin.PressBuilder().BuildPresser(1);

            Assert.Equal(Telralin.PressError.None, presser.Press(MakeFile("a.txt")).Error);
            Assert.Equal(Telralin.PressError.None, presser.Press(MakeFile("b.txt")).Error);

            using (ZipArchive archive = ZipFile.OpenRead(Path.Combine(dir, "b.zip")))
            {
                Assert.Equal("b.base64", Assert.Single(archive.Entries).FullName);
            }
        }

        [Fact]
        public void SignPipelineSignsAndDecodeReadsTheFileBack()
        {
            string file = MakeFile("wage.txt");
            Telralin.IPresser presser = new BatchClient.FileWriter.WagePressBuilder().BuildPresser(0);

            // The user answers the card dialog as a 华虹国密 (48) key.
            Telralin.PressResult result = null;
            Dialogs.CloseWhile(() => result = presser.Press(file), form =>
            {
                ((RadioButton)form.Controls.Find("rdhhGMU", true)[0]).PerformClick();
                ((Button)form.Controls.Find("btnOk", true)[0]).PerformClick();
                return true;
            });

            Assert.Equal(Telralin.PressError.None, result.Error);
            string sgn = Path.Combine(dir, "wage.sgn");
            Assert.Equal(sgn, presser.OutFiles);
            Assert.False(File.Exists(Path.Combine(dir, "wage.base64")));
            string back = Path.Combine(dir, "back.txt");
            Assert.Equal(Gab.UnPressResultState.Success, new Gab.UnPressBuilder().BuildSgnUnPresser("48").UnPress(sgn, back).State);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(back));
        }

        [Fact]
        public void GabZipPresserRoundTrip()
        {
            XceedZipLib.XceedZipClass.Licensed = true;
            string file = MakeFile("remit.txt");

            Gab.PressResult pressed = new Gab.PressBuilder().BuildPresser(Gab.PressType.Zip).Press(file, string.Empty);
            Assert.Equal(Gab.PressResultState.Success, pressed.State);

            string back = Path.Combine(dir, "back.txt");
            Gab.UnPressResult unpressed = new Gab.UnPressBuilder().BuildZipUnPresser().UnPress(Path.Combine(dir, "remit.zip"), back);

            Assert.Equal(Gab.UnPressResultState.Success, unpressed.State);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(back));
            Assert.False(File.Exists(Path.Combine(dir, "remit.base64")));
        }

        [Theory]
        [InlineData("21", typeof(Telralin.Signer))]
        [InlineData("43", typeof(Telralin.SignerAU))]
        [InlineData("46", typeof(Telralin.Signer2Hash))]
        [InlineData("49", typeof(Telralin.SignerGM))]
        public void SgnOpBuilderPicksSignerByCardPrefix(string prefix, Type signer)
        {
            Assert.IsType(signer, Telralin.SgnOpBuilder.BuildSgnOp(prefix));
        }

        [Fact]
        public void GabSgnPresserSignsWithChosenCertificate()
        {
            const string subject = "012345678.s.0200";
            X509Certificate2 certificate = MakeCertificate(subject);
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(certificate);
            string file = MakeFile("open.txt");
            Timer chooser = new Timer { Interval = 200 };
            chooser.Tick += (sender, e) => ChooseCertificate(chooser, subject);
            try
            {
                chooser.Start();
                Gab.PressResult result = new Gab.PressBuilder().BuildSgnUnPresser("45").Press(file, string.Empty);

                Assert.Equal(Gab.PressResultState.Success, result.State);
                string sgn = Path.Combine(dir, "open.sgn");
                string back = Path.Combine(dir, "back.txt");
                Gab.UnPressResult verified = new Gab.UnPressBuilder().BuildSgnUnPresser("45").UnPress(sgn, back);
                Assert.Equal(Gab.UnPressResultState.Success, verified.State);
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(back));
            }
            finally
            {
                chooser.Dispose();
                store.Remove(certificate);
                store.Close();
            }
        }

        /// <summary>
        /// Acts as the user in the certificate dialog: picks the row of the subject and presses OK.
        /// </summary>
        private static void ChooseCertificate(Timer chooser, string subject)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text != "选择证书")
                {
                    continue;
                }
                foreach (Control control in form.Controls)
                {
                    ListView list = control as ListView;
                    if (list == null)
                    {
                        continue;
                    }
                    chooser.Stop();
                    foreach (ListViewItem item in list.Items)
                    {
                        item.Selected = item.Text == subject;
                    }
                    ((Button)form.AcceptButton).PerformClick();
                    return;
                }
            }
        }

        private static X509Certificate2 MakeCertificate(string subject)
        {
            RsaKeyPairGenerator keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            X509Name name = new X509Name("CN=" + subject);
            generator.SetSerialNumber(BigInteger.One);
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(pair.Public);
            return new X509Certificate2(generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private)).GetEncoded());
        }
    }
}
