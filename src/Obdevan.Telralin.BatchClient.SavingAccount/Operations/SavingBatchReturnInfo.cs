namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    /// <summary>
    /// 批量数据返回文件记录配置参数
    /// </summary>
    internal class SavingBatchReturnInfo
    {
        /// <summary>
        /// 批量数据返回记录的长度
        /// </summary>
        public const int Return_Len = 1187;
        /// <summary>
        /// 定期的长度
        /// </summary>
        public const int Deposit_Return_Len = 1018;
        /// <summary>
        /// 养老金的返回长度
        /// </summary>
        public const int Pension_Return_Len = 1597;

        #region 状态列

        /// <summary>
        /// 借记卡户-状态列
        /// </summary>
        public const int Card_Status_Col = 50;
        /// <summary>
        /// 定期户-状态列
        /// </summary>
        public const int Deposit_Status_Col = 48;
        /// <summary>
        /// 养老金户-状态列
        /// </summary>
        public const int Pension_Status_Col = 47;

        #endregion

        #region 账号列

        /// <summary>
        /// 借记卡户-账号列
        /// </summary>
        public const int Card_Account_Col = 51;
        /// <summary>
        /// Debit-card account-type column, next to the card-number column 52.
        /// </summary>
        public const int Card_AccountType_Col = 53;
        /// <summary>
        /// 养老金户-账号列
        /// </summary>
        public const int Pension_Account_Col = 48;
        /// <summary>
        /// 养老金账户类型
        /// </summary>
        public const int Pension_AccountType_Col = 50;
        /// <summary>
        /// 定期户-账号列
        /// </summary>
        public const int Deposit_Account_Col = 49;

        #endregion

        #region 卡号列

        /// <summary>
        /// 借记卡户-卡号列
        /// </summary>
        public const int Card_CardNo_Col = 52;
        /// <summary>
        /// 养老金户-卡号列
        /// </summary>
        public const int Pension_CardNo_Col = 49;

        #endregion

        #region 账户开户结果、核心系统清分状态列

        /// <summary>
        /// 养老金户-账户开户结果列
        /// </summary>
        public const int Pension_AccountOpenResult_Col = 51;
        /// <summary>
        /// 养老金户-核心系统清分状态列
        /// </summary>
        public const int Pension_AccountSyncResult_Col = 52;

        #endregion
        #region 银行执行利率、下一到期利率，以及对应的列

        /// <summary>
        /// 定期户-银行执行利率列
        /// </summary>
        public const int Deposit_FLORATE_Col = 50;
        /// <summary>
        /// 定期户-下一到期利率列
        /// </summary>
        public const int Deposit_NEXTFLO_Col = 51;

        #endregion

        #region 0 - 状态信息起点偏移

        /// <summary>
        /// 借记卡户-批量数据返回状态列-0起
        /// </summary>
        public const int Status_Off = 0;
        /// <summary>
        /// 定期户-状态偏移值
        /// </summary>
        public const int Deposit_Status_Off = 0;
        /// <summary>
        /// 养老金户-批量数据返回状态列-0起
        /// </summary>
        public const int Pension_Status_Off = 0;

        /// <summary>
        /// 借记卡户-批量状态数据返回状态列-长度
        /// </summary>
        public const int Status_Len = 3;
        /// <summary>
        /// 定期户-批量状态数据长度
        /// </summary>
        public const int Deposit_Status_Len = 3;
        /// <summary>
        /// 养老金户-批量状态数据长度
        /// </summary>
        public const int Pension_Status_Len = 3;

        /// <summary>
        /// 借记卡户-批量数据返回电子流水列-0起
        /// </summary>
        public const int Serial_Off = 890;
        /// <summary>
        /// 定期户-批量数据流水偏移值
        /// </summary>
        public const int Deposit_Serial_Off = 701;
        /// <summary>
        /// 养老金户-批量数据返回电子流水列-0起
        /// </summary>
        public const int Pension_Serial_Off = 890;

        /// <summary>
        /// 借记卡户-批量数据返回电子流水列-长度
        /// </summary>
        public const int Serial_Len = 17;
        /// <summary>
        /// 定期户-批量数据返回电子流水列长度
        /// </summary>
        public const int Deposit_Serial_Len = 17;
        /// <summary>
        /// 养老金户-批量数据返回电子流水列-长度
        /// </summary>
        public const int Pension_Serial_Len = 17;
        /// <summary>
        /// 借记卡户-批量数据返回账号列-0起
        /// </summary>
        public const int Account_Off = 29;
        /// <summary>
        /// 定期户-账号偏移值
        /// </summary>
        public const int Deposit_Account_Off = 29;
        /// <summary>
        /// 养老金户-批量数据返回账号列-0起
        /// </summary>
        public const int Pension_Account_Off = 29;

        /// <summary>
        /// 借记卡户-批量数据返回账号列-长度
        /// </summary>
        public const int Account_Len = 34;
        /// <summary>
        /// 定期批量账号数据的长度
        /// </summary>
        public const int Deposit_Account_Len = 34;
        /// <summary>
        /// 养老金户-批量数据返回账号列-长度
        /// </summary>
        public const int Pension_Account_Len = 34;

        /// <summary>
        /// 批量数据返回账户类型列-0起
        /// </summary>
        public const int AccountType_Off = 821;

        /// <summary>
        /// 批量数据返回账户类型列-长度
        /// </summary>
        public const int AccountType_Len = 1;

        /// <summary>
        /// 借记卡户-批量数据返回卡号列-0起
        /// </summary>
        public const int CardNo_Off = 624;

        /// <summary>
        /// 借记卡户-批量数据返回卡号列-长度
        /// </summary>
        public const int CardNo_Len = 19;

        /// <summary>
        /// 浮动利率正负号
        /// </summary>
        public const int FLOSIGN_Off = 998;
        /// <summary>
        /// 浮动利率正负号长度
        /// </summary>
        public const int FLOSIGN_Len = 1;
        /// <summary>
        /// 利率加挡方式
        /// </summary>
        public const int NXFLOWAY_Off = 999;
        /// <summary>
        /// 利率加挡方式长度
        /// </summary>
        public const int NXFLOWAY_Len = 1;
        /// <summary>
        /// 银行执行利率列
        /// </summary>
        public const int FLORATE_Off = 1000;
        /// <summary>
        /// FLORATE occupies bytes 1000 to 1008, and NEXTFLO follows directly at 1009 to 1017,
        /// ending at the 1018-byte deposit record length.
        /// </summary>
        public const int FLORATE_Len = 9;
        /// <summary>
        /// 下一到期利率列
        /// </summary>
        public const int NEXTFLO_Off = 1009;
        /// <summary>
        /// 1009 + 9 = 1018, equal to Deposit_Return_Len, so the next-term rate is the last field of
        /// a deposit record.
        /// </summary>
        public const int NEXTFLO_Len = 9;

        #endregion

        #region 养老金用信息起点偏移及说明

        /// <summary>
        /// 养老金户-账户开户结果
        ///　　为远程账户的开户返回的信息
        ///　　长度200
        /// </summary>
        public const int Pension_AccountOpenResult_Off = 1187;
        /// <summary>
        /// Pension records extend past the 1187-byte common record: 1187 + 200 = 1387 starts the
        /// clearing-status field.
        /// </summary>
        public const int Pension_AccountOpenResult_Len = 200;
        /// <summary>
        /// 养老金户－核心系统清分状态
        ///　　长度200
        /// </summary>
        public const int Pension_AccountSyncResult_Off = 1387;
        /// <summary>
        /// 1387 + 200 = 1587 ends this field, within the 1597-byte pension record length.
        /// </summary>
        public const int Pension_AccountSyncResult_Len = 200;

        #endregion
    }
}
