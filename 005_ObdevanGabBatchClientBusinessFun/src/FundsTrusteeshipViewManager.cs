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
            // Special-fund opening has its own view and ACI maintenance only its transfer form;
            // AccountingGathering, Payment and WithDraw open the accounting view.
            switch (type)
            {
                case FundsTrusteeshipBusinessType.SpecialFundOpeningAccount:
                    return new SpecialFundOpeningAccount.RecordsView();

                case FundsTrusteeshipBusinessType.ACIFundBathMaintain:
                    return new ACIFundBathMaintain.ACIMaintainTransferForm();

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
				// The form is shown modally, so this call does not return until the user closes
				// it.
				form.ShowDialog();
			}
		}
    }
}
