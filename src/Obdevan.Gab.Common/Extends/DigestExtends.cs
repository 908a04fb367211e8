using System.Text;
using Org.BouncyCastle.Crypto;

namespace Obdevan.Gab.Common.Extends
{
    /// <summary>
    /// 摘要结果的转换
    /// </summary>
    public static class DigestExtends
    {
        /// <summary>
        /// Writes a digest result as hexadecimal text, two upper-case digits per byte, so a 32-byte
        /// SM3 result gives 64 characters.
        /// </summary>
        public static string ByteToStr16(this IDigest digest, byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
