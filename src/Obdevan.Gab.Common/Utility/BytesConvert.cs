using System.Collections.Generic;
using System.Text;

namespace Obdevan.Gab.Common.Utility
{
    /// <summary>
    /// Maps characters that GB18030 writes in four bytes to a two-byte (GBK) character of the
    /// same meaning, so that the fixed-width send records keep their byte widths.
    /// </summary>
    public static class BytesConvert
    {
        private static Dictionary<char, char> map;

        /// <summary>
        /// Builds the map: each BMP character that takes four bytes in GB18030 and whose
        /// compatibility form (NFKC) is one character of two bytes or less.
        /// </summary>
        public static void Str4ToStr2Map()
        {
            Encoding gb = Encoding.GetEncoding("gb18030");
            Dictionary<char, char> result = new Dictionary<char, char>();
            for (int c = 0x80; c < 0xFFFF; c++)
            {
                char ch = (char)c;
                if (char.IsSurrogate(ch) || gb.GetByteCount(ch.ToString()) != 4)
                {
                    continue;
                }
                string normal = ch.ToString().Normalize(NormalizationForm.FormKC);
                if (normal.Length == 1 && gb.GetByteCount(normal) <= 2)
                {
                    result[ch] = normal[0];
                }
            }
            map = result;
        }

        public static string GBKCharMapping(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            if (map == null)
            {
                Str4ToStr2Map();
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                char mapped;
                sb.Append(map.TryGetValue(ch, out mapped) ? mapped : ch);
            }
            return sb.ToString();
        }
    }
}
