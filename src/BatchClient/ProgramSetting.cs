namespace BatchClient
{
    static partial class Program
    {
        /// <summary>
        /// 是否二代支付格式; AppSetting sets it when it reads TwoOtherFlag from Settings.xml.
        /// </summary>
        public static bool mIs2G;

        /// <summary>
        /// 生成平台记录时发现的业务种类提示; 空串表示没有
        /// </summary>
        public static string strCheckBussinessType = "";

        /// <summary>
        /// 借贷标志的选项(显示Name, 取值Value)
        /// </summary>
        public static System.Collections.IList AppDRCRFSelectItem = new ComboBoxItem[] {
            new ComboBoxItem(Constant.AppConstant.DRCRF.DEBIT_CHS, Constant.AppConstant.DRCRF.DEBIT),
            new ComboBoxItem(Constant.AppConstant.DRCRF.LEND_CHS, Constant.AppConstant.DRCRF.LEND) };
    }
}
