namespace Stockpile.CancelCard
{
    /// <summary>
    /// Fixed layout of a card-cancellation reply. The _Col values are 0-based column indexes, and
    /// the _Off and _Len pairs are 0-based character ranges within one reply.
    /// </summary>
    class CancelCardReturnInfo
    {
        /// <summary>
        /// 应答报文长度 429
        /// </summary>
        public const int Return_Len = 429;

        /// <summary>
        /// 第5列( 0-开始计数）
        /// </summary>
        public const int Status_Col = 5;

        /// <summary>
        /// 第6列( 0-开始计数）
        /// </summary>
        public const int RealDealAmt_Col = 6;

        /// <summary>
        /// 第7列( 0-开始计数）
        /// </summary>
        public const int DealDate_Col = 7;

        /// <summary>
        /// 第8列( 0-开始计数）
        /// </summary>
        public const int ClientInfo_Col = 8;

        /// <summary>
        /// 第9列( 0-开始计数）
        /// </summary>
        public const int CancelCardFlag_Col = 9;

        /// <summary>
        /// 序列号 位置
        /// </summary>
        public const int Serial_Off = 16;

        /// <summary>
        /// 序列号 长度
        /// </summary>
        public const int Serial_Len = 17;

        /// <summary>
        /// 交易状态 位置
        /// </summary>
        public const int Status_Off = 0;

        /// <summary>
        /// 交易状态 长度
        /// </summary>
        public const int Status_Len = 3;

        /// <summary>
        /// 交易金额(实际发生) 位置
        /// </summary>
        public const int RealDealAmt_Off = 126;

        /// <summary>
        /// 交易金额(实际发生) 长度
        /// </summary>
        public const int RealDealAmt_Len = 17;

        /// <summary>
        /// 交易日期 位置
        /// </summary>
        public const int DealDate_Off = 143;

        /// <summary>
        /// 交易日期 长度
        /// </summary>
        public const int DealDate_Len = 10;

        /// <summary>
        /// 客户标识 位置
        /// </summary>
        public const int ClientInfo_Off = 153;

        /// <summary>
        /// 客户标识 长度
        /// </summary>
        public const int ClientInfo_Len = 15;

        /// <summary>
        /// 销卡标记 位置
        /// </summary>
        public const int CancelCardFlag_Off = 168;

        /// <summary>
        /// 销卡标记 长度
        /// </summary>
        public const int CancelCardFlag_Len = 1;

    }
}
