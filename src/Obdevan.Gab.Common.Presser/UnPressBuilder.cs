namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 解压工厂
    /// </summary>
    public class UnPressBuilder
    {
        /// <summary>
        /// 生成ZIP解压类
        /// </summary>
        /// <returns></returns>
        public IUnPresser BuildZipUnPresser()
        {
            // Returns a new instance on each call, with no shared state.
            return new ZipUnPresser();
        }

        /// <summary>
        /// 生成验签解压类
        /// </summary>
        /// <param name="cardNumber">证书类型</param>
        /// <returns></returns>
        public IUnPresser BuildSgnUnPresser(string cardNumber)
        {
            // The card number's first two characters decide the verification algorithm.
            return new SgnUnPresser(cardNumber);
        }
    }
}
