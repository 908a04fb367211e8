/*
 * Implements the RC4 stream cipher as static helpers that work on a CipherContext. Create builds a
 * context only for algorithm type f000752 with class f00075c, and leaves its hash field at
 * f000758. SetKey must then supply a different hash value; it stores that value and rebuilds the
 * 256-entry permutation from the salt. Transform runs the keystream over a buffer, and it refuses
 * a context whose hash field is still f000758, so SetKey has to succeed before any Transform. The
 * two stream indexes live in the context's Rc4State, so consecutive Transform calls continue one
 * keystream, and the same call both encrypts and decrypts.
 */
using System.Security.Cryptography;

namespace Obdevan.Gab.Common.Excel.Cells.Encryption
{
	/// <summary>
	/// RC4 加密算法的輔助方法。
	/// </summary>
	internal class Rc4Cipher
	{
		/// <summary>
		/// Every member is static, so the private constructor keeps the type from being
		/// instantiated.
		/// </summary>
		private Rc4Cipher () 
		{
		}

        #region public 方法
        /// <summary>
        /// 創建密碼句柄.
        /// </summary>
        /// <param name="algType">密碼算法類型.</param>
        /// <param name="algClass">密碼域簡化算法類型.</param>
        /// <returns>返回密碼句柄.</returns>
        public static CipherContext Create (enum0001cf algType,enum0001d1 algClass)
        {
            CipherContext e = null;
            // Any other algorithm type returns null, and SetKey and Transform answer a null
            // context with f000770.
            if (algType == enum0001cf.f000752)
            {
                e = CreateKey(algClass);
            }
            return e;
        }

        /// <summary>
        /// 創建密碼根據指定的口令.
        /// </summary>
        /// <param name="hCryptKey">密碼句柄.</param>
        /// <param name="hashAlg">口令生成的算法.</param>
        /// <param name="salt">鹽數據緩沖區.</param>
        /// <param name="saltSize">鹽長度.</param>
        /// <param name="password">口令.</param>
        /// <param name="passwordSize">口令長度.</param>
        /// <returns>返回創建密碼的狀態.</returns>
        public static enum0001d8 SetKey(CipherContext hCryptKey,enum0001d0 hashAlg,byte[] salt,uint saltSize,byte[] password,uint passwordSize)
        {
            if (hCryptKey == null)
            {
                return enum0001d8.f000770;
            }
            return DeriveKey(hCryptKey, hashAlg, salt, saltSize, password, passwordSize);
        }

        /// <summary>
        /// 使用密碼加密或解密數據
        /// </summary>
        /// <param name="hCryptKey">密碼句柄.</param>
        /// <param name="baseData">用戶輸入數據緩沖區.</param>
        /// <param name="baseOffset">輸入數據的起始位置.</param>
        /// <param name="count">要處理的數據長度.</param>
        /// <param name="addData">導出數據緩沖區.</param>
        /// <param name="addOffset">導出數據的起始位置.</param>
        /// <param name="expandSize">允許處理的最大長度.</param>
        /// <returns>返回運算的狀態.</returns>
        public static enum0001d8 Transform(CipherContext hCryptKey,byte[] baseData,uint baseOffset,uint count,byte[] addData,uint addOffset,uint expandSize)
        {
            if (hCryptKey == null)
            {
                return enum0001d8.f000770;
            }
            return TransformCore(hCryptKey, baseData, baseOffset, count, addData, addOffset, expandSize);
        }

        #endregion

        #region private 方法

        /// <summary>
        /// 創建密碼根據算法ID.
        /// </summary>
        /// <param name="algID">算法Id.</param>
        /// <returns>返回產生的密碼句柄 .</returns>
        private static CipherContext CreateKey(enum0001d1 algID)
        {
            CipherContext cryptKey = null;
            // Only class f00075c is supported; any other value returns null without allocating a
            // context.
            if (algID != enum0001d1.f00075c)
            {
                return null;
            }
            cryptKey = new CipherContext();
            cryptKey.f00074c.f00074e = enum0001cf.f000752;
            // f000758 marks the context as not yet keyed: DeriveKey will not accept it as a hash
            // value, and TransformCore rejects contexts that still hold it.
            cryptKey.f00074c.f00074f = enum0001d0.f000758;
            cryptKey.f00074c.f000750 = enum0001d1.f00075c;
            return cryptKey;
        }

        /// <summary>
        /// 創建密碼根據指定的口令.
        /// </summary>
        /// <param name="key">密碼句柄.</param>
        /// <param name="hashAlg">口令生成的算法.</param>
        /// <param name="salt">鹽數據緩沖區.</param>
        /// <param name="saltSize">鹽長度.</param>
        /// <param name="password">口令.</param>
        /// <param name="passwordSize">口令長度.</param>
        /// <returns>返回創建密碼的狀態.</returns>
        private static enum0001d8 DeriveKey(CipherContext key,enum0001d0 hashAlg,byte[] salt,uint saltSize,byte[] password,uint passwordSize)
        {
            
            CipherContext hCryptKey = key;
            // A null or zero-length salt is rejected before anything is changed, so an existing
            // key state is left intact.
            if (hCryptKey == null || salt == null || saltSize == 0)
            {
                return enum0001d8.f000770;
            }
            if (hCryptKey.f00074c.f00074e != enum0001cf.f000752)
            {
                return enum0001d8.f000771;
            }
            // Accepting f000758 would leave the context looking unkeyed, so it is refused with
            // f000772 and the stored hash value stays as it was.
            if (hashAlg == enum0001d0.f000758)
            {
                return enum0001d8.f000772;
            }
            else
            {
                hCryptKey.f00074c.f00074f = hashAlg;
            }
            return InitializeState(hCryptKey.f00074d, salt, saltSize, password, passwordSize);
        }

        /// <summary>
        /// 創建密碼
        /// </summary>
        /// <param name="paramBlock">紀錄密碼.</param>
        /// <param name="salt">鹽.</param>
        /// <param name="saltSize">鹽長度.</param>
        /// <param name="password">密碼.</param>
        /// <param name="passwordSize">密碼長度.</param>
        /// <returns>返回密碼生成狀態.</returns>
        private static enum0001d8 InitializeState(Rc4State paramBlock,byte[] salt,uint saltSize,byte[] password,uint passwordSize)
        {   
            uint i, j;
            /* define variables */
            uint[] key = new uint[256];
            // The permutation array is reset in place, which discards any earlier keystream state
            // held in the block.
            uint[] s =  paramBlock.f00075f;
            /* Prepare S permutation random bytes */
            for (i = 0; i < 256; i++)
            {
                s[i] = i;
            }
            // The salt is repeated to fill 256 key entries. With saltSize 100, the loop copies it
            // at 0 and at 100, leaving remain 56, and the tail loop copies salt[0..55] into
            // 200..255. With saltSize 16, the loop runs 15 times and the tail copies all 16 bytes.
            uint @base = 0;
            uint remain = (uint)256;
            /* Prepare the key per the salt */
            while (remain > saltSize)
            {
                for (j = 0; j < saltSize; j++)
                {
                    key[@base + j] = salt[j];
                }
                @base = @base + saltSize;

                remain = remain - saltSize;
            }
            // When saltSize is 256 or more, the loop above never runs, and only the first 256 salt
            // bytes are copied here.
            for (j = 0; j < remain; j++)
            {
                key[@base + j] = salt[j];
            }
            
            /* Combine the user input data and create the key */
            i = 0;
            uint index = 0;
            // RC4 key scheduling: each position is swapped with the one chosen by the running sum
            // of the index, permutation and key bytes, modulo 256.
            for (i=0; i < 256; i++)
            {
                index = (index + s[i] + key[i]) % 256;
                uint temp = s[i];
                s[i] = s[index];
                s[index] = temp ;
            }
            // Both stream indexes restart at zero, so the next Crypt call produces the keystream
            // from its beginning.
            paramBlock.f000760 = 0;
            paramBlock.f000761 = 0;
            return enum0001d8.f00076f;
        }

        /// <summary>
        /// 使用密碼加密或解密數據
        /// </summary>
        /// <param name="key">密碼句柄.</param>
        /// <param name="baseData">用戶輸入數據緩沖區.</param>
        /// <param name="baseOffset">輸入數據的起始位置.</param>
        /// <param name="count">要處理的數據長度.</param>
        /// <param name="addData">導出數據緩沖區.</param>
        /// <param name="addOffset">導出數據的起始位置.</param>
        /// <param name="expandSize">允許處理的最大長度.</param>
        /// <returns>返回運算的狀態.</returns>
        private static enum0001d8 TransformCore(CipherContext key,byte[] baseData,uint baseOffset,uint count,byte[] addData,uint addOffset,uint expandSize)
        {
            CipherContext hCryptKey = key;
            if (hCryptKey == null)
            {
                return enum0001d8.f000770;
            }
            // These checks mirror DeriveKey, so a context that was never keyed through SetKey is
            // refused with f000772 instead of producing output.
            if (hCryptKey.f00074c.f00074e !=enum0001cf.f000752)
	        {
                return enum0001d8.f000771;
	        }
            if (hCryptKey.f00074c.f00074f == enum0001d0.f000758)
	        {
                return enum0001d8.f000772;
	        }
            return Crypt(hCryptKey.f00074d, baseData, baseOffset, count, addData, addOffset, expandSize);
        }

        /// <summary>
        /// 使用 RC4 算法加密或解密數據
        /// </summary>
        /// <param name="paramBlock">密碼的歷史記錄.</param>
        /// <param name="baseData">用戶輸入數據緩沖區.</param>
        /// <param name="baseOffset">輸入數據的起始位置.</param>
        /// <param name="count">要處理的數據長度.</param>
        /// <param name="addData">導出數據緩沖區.</param>
        /// <param name="addOffset">導出數據的起始位置.</param>
        /// <param name="expandSize">允許處理的最大長度.</param>
        /// <returns>返回運算的狀態.</returns>
        private static enum0001d8 Crypt(Rc4State paramBlock, byte[] baseData, uint baseOffset, uint count, byte[] addData, uint addOffset, uint expandSize)
        {
            if (baseData == null || addData == null)
            {
                return enum0001d8.f000770;
            }
            // count is unsigned, so this rejects zero and any count above expandSize with f000774.
            // Offsets are not checked, so a range past an array end surfaces as
            // IndexOutOfRangeException in the loop.
            if (0 >= count || count > expandSize)
            {
                return enum0001d8.f000774;
            }

            /* define variables */
            uint[] s = paramBlock.f00075f;
            uint i, j;

            /* Encrypt the packet data with RC4 encryption algorithm */
            for (i = 0; i < count; i++)
            {
                // RC4 output step: advance i, add s[i] to j, swap the two entries, and take
                // s[(s[i]+s[j]) % 256] as the keystream byte. i and j are written back to the
                // state, so a later call resumes where this one stopped.
                paramBlock.f000760 = (paramBlock.f000760+1)%256;
                paramBlock.f000761 = (paramBlock.f000761+ s[paramBlock.f000760])%256;
                uint temp = s[paramBlock.f000760];
                s[paramBlock.f000760] = s[paramBlock.f000761];
                s[paramBlock.f000761] = temp;
                j = (s[paramBlock.f000760] + s[paramBlock.f000761]) % 256;
                // The input byte is read before the output byte is written, so baseData and
                // addData may be the same array with the same offset for in-place work.
                addData[addOffset + i] = (byte)(baseData[baseOffset + i] ^(byte)(s[j] & 0xff));

            }

            return enum0001d8.f00076f;
        }

        #endregion
	}
}
