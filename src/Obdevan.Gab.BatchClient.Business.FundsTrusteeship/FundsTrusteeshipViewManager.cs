/*
 * Opens the funds-trusteeship records window for a business type as a modal dialog, choosing the
 * view class from the type.
 */
namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    /// <summary>
    /// 资金托管业务窗体管理器。
    /// </summary>
    public sealed class FundsTrusteeshipViewManager
    {
		/// <summary>
		/// 获取预定Form
		/// </summary>
		/// <param name="type">业务类型</param>
		/// <returns>预定窗体。</returns>
		private static System.Windows.Forms.Form GetForm(FundsTrusteeshipBusinessType type)
		{            
            // Only SpecialFundOpeningAccount has its own view; every other type,
            // ACIFundBathMaintain included, goes to the accounting view, whose constructor
            // receives the type.
            switch (type)
            {
                case FundsTrusteeshipBusinessType.SpecialFundOpeningAccount:
                    return new SpecialFundOpeningAccount.RecordsView();

                default:
                    return new AccountingManagement.RecordsView(type);
            }
		}

        /// <summary>
        /// 激活资金托管业务窗体。
        /// </summary>
        /// <param name="type">业务类型。</param>
		public static void AciveForm(FundsTrusteeshipBusinessType type)
		{
			var form = GetForm(type);
			if (form != null)
			{
				form.ShowDialog();
			}
		}
    }
}
