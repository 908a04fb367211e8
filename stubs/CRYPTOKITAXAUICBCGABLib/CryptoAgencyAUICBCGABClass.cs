// Plain stand-in for the CFCA CryptoKit ActiveX that drives the bank's USB key (U盾); no key and no
// vendor driver exist here. It offers the CFCA_* calls the signers and the verifier make. A signed
// file is a small container: the kind of call, the certificate subject chosen with
// CFCA_SelectUseCerts, a SHA-256 digest over the subject and the carried files, then the files.
// The verify calls read the container back, check the digest and write the files out. In the
// 2HASH call the file given at index 0 is hashed only; the files from index 1 on are carried.
// Failures raise COMException, and CFCA_GetLastErrorDesc returns the last failure's text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace CRYPTOKITAXAUICBCGABLib
{
    public class CryptoAgencyAUICBCGABClass
    {
        private const string Magic = "CFCA-STANDIN-SGN";

        private string subject = string.Empty;
        private string lastError = string.Empty;
        private int comTypeGM;
        private readonly SortedList<int, string> signInfo = new SortedList<int, string>();
        private readonly SortedList<int, string> signFiles = new SortedList<int, string>();
        private readonly Dictionary<string, byte[]> fileList = new Dictionary<string, byte[]>();

        public void CFCA_SelectUseCerts(bool useCerts, string certSubject)
        {
            subject = certSubject ?? string.Empty;
        }

        public string CFCA_GetLastErrorDesc()
        {
            return lastError;
        }

        public void CFCA_SignFile(string source, string target, int blockSize)
        {
            Run(() => Write(target, "OLD", Carry(source)));
        }

        public void CFCA_SetSignInfo(string data, int type, int index)
        {
            SetInfo(data, type, index);
        }

        public void CFCA_SetSignInfo_2HASH(string data, int type, int index)
        {
            SetInfo(data, type, index);
        }

        public void CFCA_AUSign_FILE(int mode, string target)
        {
            Run(() => Write(target, "AU", CarryFiles(0)));
        }

        public void CFCA_AUSign_2HASH_FILE(int mode, string target)
        {
            Run(() => Write(target, "AU2HASH", CarryFiles(1)));
        }

        public void CFCA_SetCOMType_GM(int comType)
        {
            comTypeGM = comType;
        }

        public void CFCA_SetWarning_GM(string warning)
        {
            signInfo[0] = warning;
        }

        public void CFCA_SignFile_GM(string certSn, string certIssuer, string userData, string confirm, string source, string target)
        {
            Run(() => Write(target, "GM" + comTypeGM, Carry(source)));
        }

        public void CFCA_VerifySignedFile(string source, string target)
        {
            Run(() => File.WriteAllBytes(target, First(Read(source))));
        }

        public void CFCA_VerifySignedFile_AU(string source, string tempFile)
        {
            Run(() => File.WriteAllBytes(tempFile, First(Read(source))));
        }

        public void CFCA_GetFile_AU(string tempFile, string dir, string fileName)
        {
            Run(() => File.Copy(tempFile, Path.Combine(dir, fileName), true));
        }

        public void CFCA_VerifySignedFile_AU2HASH(string source, ref string inputFileDigest, ref bool isOK, string tempFile)
        {
            string digest = null;
            bool ok = false;
            Run(() =>
            {
                byte[] raw = File.ReadAllBytes(source);
                try
                {
                    Read(source);
                    ok = true;
                }
                catch (InvalidDataException)
                {
                }
                File.WriteAllBytes(tempFile, raw);
                digest = Hex(Sha256(raw));
            });
            inputFileDigest = digest;
            isOK = ok;
        }

        public string CFCA_GetFileListFromFile(string tempFile)
        {
            string names = null;
            Run(() =>
            {
                fileList.Clear();
                foreach (KeyValuePair<string, byte[]> file in Read(tempFile))
                {
                    fileList[file.Key] = file.Value;
                }
                names = string.Join("|", new List<string>(fileList.Keys).ToArray());
            });
            return names;
        }

        public void CFCA_GetFile2(string fileName, string target)
        {
            Run(() =>
            {
                byte[] content;
                if (!fileList.TryGetValue(fileName, out content))
                {
                    throw new FileNotFoundException("签名文件中没有此文件：" + fileName);
                }
                File.WriteAllBytes(target, content);
            });
        }

        private void SetInfo(string data, int type, int index)
        {
            // Type 3 names a file to sign; the other types are texts shown on the key.
            if (type == 3)
            {
                signFiles[index] = data;
            }
            else
            {
                signInfo[type] = data;
            }
        }

        private void Run(Action action)
        {
            try
            {
                action();
                lastError = string.Empty;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                throw new COMException(ex.Message, unchecked((int)0x80004005));
            }
        }

        private List<KeyValuePair<string, byte[]>> Carry(string source)
        {
            List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();
            files.Add(new KeyValuePair<string, byte[]>(Path.GetFileName(source), File.ReadAllBytes(source)));
            return files;
        }

        private List<KeyValuePair<string, byte[]>> CarryFiles(int firstCarried)
        {
            if (signFiles.Count == 0)
            {
                throw new InvalidOperationException("没有设置要签名的文件");
            }
            List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();
            byte[] hashedOnly = new byte[0];
            foreach (KeyValuePair<int, string> file in signFiles)
            {
                if (file.Key < firstCarried)
                {
                    hashedOnly = Sha256(File.ReadAllBytes(file.Value));
                    continue;
                }
                files.Add(new KeyValuePair<string, byte[]>(Path.GetFileName(file.Value), File.ReadAllBytes(file.Value)));
            }
            if (hashedOnly.Length > 0)
            {
                files.Insert(0, new KeyValuePair<string, byte[]>(string.Empty, hashedOnly));
            }
            signFiles.Clear();
            return files;
        }

        private void Write(string target, string kind, List<KeyValuePair<string, byte[]>> files)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(target), Encoding.UTF8))
            {
                writer.Write(Magic);
                writer.Write(kind);
                writer.Write(subject);
                writer.Write(Hex(Digest(subject, files)));
                writer.Write(files.Count);
                foreach (KeyValuePair<string, byte[]> file in files)
                {
                    writer.Write(file.Key);
                    writer.Write(file.Value.Length);
                    writer.Write(file.Value);
                }
            }
        }

        /// <summary>
        /// Reads a signed container and checks its digest; the hash-only entry is left out.
        /// </summary>
        private List<KeyValuePair<string, byte[]>> Read(string source)
        {
            List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();
            using (BinaryReader reader = new BinaryReader(File.OpenRead(source), Encoding.UTF8))
            {
                string digest;
                string signer;
                try
                {
                    if (reader.ReadString() != Magic)
                    {
                        throw new InvalidDataException("不是签名文件");
                    }
                    reader.ReadString();
                    signer = reader.ReadString();
                    digest = reader.ReadString();
                    int count = reader.ReadInt32();
                    for (int i = 0; i < count; i++)
                    {
                        string name = reader.ReadString();
                        files.Add(new KeyValuePair<string, byte[]>(name, reader.ReadBytes(reader.ReadInt32())));
                    }
                }
                catch (EndOfStreamException)
                {
                    throw new InvalidDataException("签名文件不完整");
                }
                if (Hex(Digest(signer, files)) != digest)
                {
                    throw new InvalidDataException("验签失败");
                }
            }
            files.RemoveAll(file => file.Key.Length == 0);
            return files;
        }

        private static byte[] First(List<KeyValuePair<string, byte[]>> files)
        {
            if (files.Count == 0)
            {
                throw new InvalidDataException("签名文件中没有数据");
            }
            return files[0].Value;
        }

        private static byte[] Digest(string signer, List<KeyValuePair<string, byte[]>> files)
        {
            using (MemoryStream data = new MemoryStream())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(signer);
                data.Write(bytes, 0, bytes.Length);
                foreach (KeyValuePair<string, byte[]> file in files)
                {
                    data.Write(file.Value, 0, file.Value.Length);
                }
                return Sha256(data.ToArray());
            }
        }

        private static byte[] Sha256(byte[] data)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(data);
            }
        }

        private static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", string.Empty);
        }
    }
}
