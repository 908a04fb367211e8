namespace BatchClient
{
    static partial class Program
    {
        /// <summary>
        /// 是否二代支付格式; AppSetting sets it when it reads TwoOtherFlag from Settings.xml.
        /// </summary>
        public static bool mIs2G;
    }
}
