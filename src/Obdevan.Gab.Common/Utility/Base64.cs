/*
 * Converts between binary data and Base64 text in fixed-size chunks, so whole files need not be
 * held in memory. The path-based overloads open the input read-only, create or truncate the
 * output, and pass both streams to the stream overloads. Encoding reads 1023-byte blocks, a
 * multiple of three, so every block but the last encodes without padding and the pieces join into
 * one valid string. Decoding gathers 1024 non-line-break characters, a multiple of four, before
 * decoding each group.
 */
using System;
using System.Text;
using System.IO;
namespace Obdevan.Gab.Common.Utility
{
    /// <summary>
    /// Base64编码转换类
    /// </summary>
    public class Base64
    {
        /// <summary>
        /// 编码的BUFFERSIZE，由于base64的编码算法使用了3个字符转换成4个字符，因此这里应该为3的整倍数
        /// </summary>
        private const int encryptBufferSize = 1023;
        /// <summary>
        /// 解码的BUFFERSIZE
        /// </summary>
        private const int decryptBufferSize = 1024;
        
        /// <summary>
        /// 对文件进行解码译，该文件中记录的是Base64类型的字符串
        /// </summary>
        /// <param name="inFile">编码后的文件</param>
        /// <param name="outFile">输出二进制解码后同原始格式的二进制文件</param>
        public static void Decrypt(string inFile, string outFile)
        {
            // Both streams are disposed when the stream overload returns or throws, and
            // FileMode.Create truncates an existing output file.
            using (FileStream sfs = new FileStream(inFile, FileMode.Open, FileAccess.Read))
            {
                using (FileStream dfs = new FileStream(outFile, FileMode.Create))
                {
                    Decrypt(sfs, dfs);
                }
            }
        }
        public static void Decrypt(Stream inStream, Stream outStream)
        {
            if (!inStream.CanRead)
            {
                throw new IOException("inStream can't read.");
            }
            if (!outStream.CanWrite)
            {
                throw new IOException("outStream can't write.");
            }
            byte[] bInput = new byte[decryptBufferSize];
            int index = 0;
            int iByte = 0;
            while ((iByte = inStream.ReadByte()) != -1)
            {
                // Carriage returns, line feeds and NUL bytes are dropped so that wrapped Base64
                // text decodes. Every other character is kept and passed to FromBase64String,
                // which may throw on it.
                if (iByte!=(int)'\r' && iByte!=(int)'\n' && iByte!=(int)'\0')
                {
                    bInput[index++] = (byte)iByte;
                    if (index == decryptBufferSize)
                    {
                        string sInput = Encoding.UTF8.GetString(bInput,0,index);
                        // A full 1024-character group decodes to at most 768 bytes.
                        byte[] bOutput = Convert.FromBase64String(sInput);
                        outStream.Write(bOutput, 0, bOutput.Length);
                        index = 0;
                        Array.Clear(bInput, 0, bInput.Length);
                    }
                }
            }
            // The leftover characters are decoded last. Their count must be a valid Base64 length,
            // or FromBase64String throws a FormatException.
            if (index!=0)
            {
                string sInput = Encoding.UTF8.GetString(bInput, 0, index);
                byte[] bOutput = Convert.FromBase64String(sInput);
                outStream.Write(bOutput, 0, bOutput.Length);
            }
        }
        /// <summary>
        /// 对二进制文件进行编码，编码后转换成BASE64字符串形式
        /// </summary>
        /// <param name="inFile">原二进制源文件</param>
        /// <param name="outFile">编码后文件</param>
        public static void Encrypt(string inFile, string outFile)
        {
            using (FileStream sfs = new FileStream(inFile, FileMode.Open, FileAccess.Read))
            {
                using (FileStream dfs = new FileStream(outFile, FileMode.Create))
                {
                    Encrypt(sfs, dfs);
                }
            }
        }
        public static void Encrypt(Stream inStream, Stream outStream)
        {
            if (!inStream.CanRead)
            {
                throw new IOException("inStream can't read.");
            }
            if (!outStream.CanWrite)
            {
                throw new IOException("outStream can't write.");
            }
            byte[] bInput = new byte[encryptBufferSize];
            int index = 0;
            long total = 0;
            while (index < inStream.Length )
            {
                // Takes the smaller of the block size and the bytes still remaining; for a
                // 2500-byte stream the blocks are 1023, 1023, then 454.
                total = index + encryptBufferSize < inStream.Length ? encryptBufferSize : inStream.Length - index;                
                int read = 0;
                int n;
                // Read may return fewer bytes than asked, so it repeats until the block is full or
                // the stream ends.
                while (read < total && (n = inStream.Read(bInput, read, (int)total - read)) > 0)
                {
                    read += n;
                }
                if (read == 0)
                {
                    break;
                }
                // The output has no line breaks; the 454-byte tail becomes 608 characters ending
                // in padding.
                string sInput = Convert.ToBase64String(bInput,0,read);//转换成String字符串
                outStream.Write(System.Text.Encoding.UTF8.GetBytes(sInput), 0, System.Text.Encoding.UTF8.GetByteCount(sInput));//写入文件
                index += (int)total;
            }
        }

    }
}
