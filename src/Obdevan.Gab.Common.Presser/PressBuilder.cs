namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 压缩类型
    /// </summary>
    public enum PressType
    {
        Sgn = 0,//验签
        Zip = 1//ZIP
    }

    /// <summary>
    /// 签名压缩工厂
    /// </summary>
    public class PressBuilder
    {
        /// <summary>
        /// 生成压缩类
        /// </summary>
        /// <param name="type">压缩类型</param>
        /// <returns></returns>
        public IPresser BuildPresser(PressType type)
        {
            if (type == PressType.Sgn)
            {
                return new SgnPresser();
            }
            else
            {
                return new ZipPresser();
            }
        }

        /// <summary>
        /// 生成压缩类
        /// </summary>
        /// <param name="type">压缩类型</param>
        /// <returns></returns>
        public IPresser BuildPresser(int type)
        {
            // Only 0 means signing; any other value, including invalid ones, yields a zip presser.
            if (type == 0)
            {
                return BuildPresser(PressType.Sgn);
            }
            else
            {
                return BuildPresser(PressType.Zip);
            }
        }

        /// <summary>
        /// 生成ZIP压缩类
        /// </summary>
        /// <returns></returns>
        public IPresser BuildZipUnPresser()
        {
            // Despite the name, this builds a presser, not an unpresser.
            return new ZipPresser();
        }

        /// <summary>
        /// 生成验签压缩类
        /// </summary>
        /// <param name="cardNumber">证书类型</param>
        /// <returns></returns>
        public IPresser BuildSgnUnPresser(string cardNumber)
        {
            // With a card number set, SgnPresser skips the card number dialog.
            return new SgnPresser(cardNumber);
        }
    }
}
