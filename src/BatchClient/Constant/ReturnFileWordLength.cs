/*
 * Holds the fixed-width layouts of several record formats as pairs of integer constants: a start
 * offset and a length for each field, plus a total record length for each format. Offsets count
 * from 0. In every layout except NewOBDEVANCustomer and IdenticalCustomer, each field starts
 * exactly where the previous one ends, so the last field's start plus its length equals the total.
 * The nested classes share no state and need no call order; callers simply read the constants.
 * Because these are C# const values, the compiler copies them into each place that uses them, so a
 * changed value only takes effect where that code is rebuilt.
 */
namespace BatchClient.Constant
{
    /// <summary>
    /// If a layout here is read through FixedTxtInput.GetValue, note that GetValue slices the
    /// encoded bytes of a line and counts col from 1. A field is therefore read there with col =
    /// STARTPOS + 1. For example, AGENTNO in TwoOtherCustomer starts at 4 with length 34, so it
    /// would be read as col 5, len 34.
    /// </summary>
    class ReturnFileWordLength
    {
        /// <summary>
        /// 代发明细文件结构
        /// </summary>
        public class TwoOtherCustomer
        {
            /// <summary>
            /// 返回状态
            /// </summary>
            public const int STATUS_STARTPOS = 0;
            /// <summary>
            /// Status spans positions 0 to 2, and the record flag follows at 3. Like
            /// IdenticalCustomer, this class names its lengths with _LEN, while the other layouts
            /// use _LENGTH, so code moving between layouts must use the matching suffix.
            /// </summary>
            public const int STATUS_LEN = 3;
            
            /// <summary>
            /// 记录标志
            /// </summary>
            public const int RECORDF_STARTPOS = 3;
            /// <summary>
            /// A single position at 3, so the unit account number begins at 3 + 1 = 4.
            /// </summary>
            public const int RECORDF_LEN = 1;
            /// <summary>
            /// 单位账号
            /// </summary>
            public const int AGENTNO_STARTPOS = 4;
            /// <summary>
            /// 34 positions, 4 to 37. This is the same width as ACCNO below and as AGENTNO in
            /// NewOBDEVANCustomer and both TwoOther…Customer layouts, against 9 in OBDEVANCustomer,
            /// OtherCustomer and ArmyCustomer.
            /// </summary>
            public const int AGENTNO_LEN = 34;
            /// <summary>
            /// 业务标志
            /// </summary>
            public const int AGENTTP_STARTPOS = 38;
            /// <summary>
            /// Three positions, 38 to 40, so ACCNO starts at 38 + 3 = 41.
            /// </summary>
            public const int AGENTTP_LEN = 3;
            /// <summary>
            /// 银行账号
            /// </summary>
            public const int ACCNO_STARTPOS = 41;
            /// <summary>
            /// 34 positions, 41 to 74.
            /// </summary>
            public const int ACCNO_LEN = 34;
            
            /// <summary>
            /// 单位子账号
            /// </summary>
            public const int SUBSERNO_STARTPOS = 75;
            /// <summary>
            /// SUBSERNO, MGNO and OPERNO appear only in this layout and together fill 75 to 146: 75
            /// + 5 + 7 + 60 = 147, where SERNUM starts.
            /// </summary>
            public const int SUBSERNO_LEN = 5;
            
            /// <summary>
            /// 柜员号
            /// </summary>
            public const int MGNO_STARTPOS = 80;
            /// <summary>
            /// Seven positions, 80 to 86.
            /// </summary>
            public const int MGNO_LEN = 7;
            
            /// <summary>
            /// 操作编号
            /// </summary>
            public const int OPERNO_STARTPOS = 87;
            /// <summary>
            /// 60 positions, 87 to 146, ending right before the serial number.
            /// </summary>
            public const int OPERNO_LEN = 60;
            /// <summary>
            /// 交易编号
            /// </summary>
            public const int SERNUM_STARTPOS = 147;
            /// <summary>
            /// Eight positions, 147 to 154. OBDEVANCustomer and NewOBDEVANCustomer use six
            /// positions for their serial number.
            /// </summary>
            public const int SERNUM_LEN = 8;
            /// <summary>
            /// 本位币金额
            /// </summary>
            public const int AMOUNT_STARTPOS = 155;
            /// <summary>
            /// AMOUNT, AMOUNT1, FEEAT, COUNTER and COUNTER1 are each 17 positions and sit back to
            /// back from 155: 155 + 5 × 17 = 240, which is where DRCRF starts.
            /// </summary>
            public const int AMOUNT_LEN = 17;
            /// <summary>
            /// 交易账户币种金额
            /// </summary>
            public const int AMOUNT1_STARTPOS = 172;
            /// <summary>
            /// 172 to 188.
            /// </summary>
            public const int AMOUNT1_LEN = 17;
            /// <summary>
            /// 托管费
            /// </summary>
            public const int FEEAT_STARTPOS = 189;
            /// <summary>
            /// 189 to 205.
            /// </summary>
            public const int FEEAT_LEN = 17;
            /// <summary>
            /// 借方累计金额
            /// </summary>
            public const int COUNTER_STARTPOS = 206;
            /// <summary>
            /// 206 to 222.
            /// </summary>
            public const int COUNTER_LEN = 17;
            /// <summary>
            /// 贷方累计金额
            /// </summary>
            public const int COUNTER1_STARTPOS = 223;
            /// <summary>
            /// 223 to 239, ending just before the one-position debit/credit flag.
            /// </summary>
            public const int COUNTER1_LEN = 17;
            /// <summary>
            /// 借贷标志
            /// </summary>
            public const int DRCRF_STARTPOS = 240;
            /// <summary>
            /// One position at 240; the error text starts right after it at 241.
            /// </summary>
            public const int DRCRF_LEN = 1;
            /// <summary>
            /// 错误提示码
            /// </summary>
            public const int ERRMSG_STARTPOS = 241;
            /// <summary>
            /// 40 positions, 241 to 280. TwoOtherSimpleCustomer and TwoOtherBankCollectionCustomer
            /// give this field 100 positions instead.
            /// </summary>
            public const int ERRMSG_LEN = 40;
            /// <summary>
            /// 日期
            /// </summary>
            public const int DATE_STARTPOS = 281;
            /// <summary>
            /// Eight positions, 281 to 288.
            /// </summary>
            public const int DATE_LEN = 8;
            /// <summary>
            /// 本位币摘要
            /// </summary>
            public const int SUMMARY1_STARTPOS = 289;
            /// <summary>
            /// SUMMARY1 covers 289 to 310 and SUMMARY2 follows at 311 for 48 positions. Together
            /// they make 22 + 48 = 70 positions, the same width as the single SUMMARY field in
            /// OBDEVANCustomer.
            /// </summary>
            public const int SUMMARY1_LEN = 22;
            /// <summary>
            /// 摘要说明
            /// </summary>
            public const int SUMMARY2_STARTPOS = 311;
            /// <summary>
            /// Ends at 358, so the three-position CHKNMF starts at 359.
            /// </summary>
            public const int SUMMARY2_LEN = 48;
            /// <summary>
            /// 对方户名
            /// </summary>
            public const int CHKNMF_STARTPOS = 359;
            /// <summary>
            /// Three positions, 359 to 361.
            /// </summary>
            public const int CHKNMF_LEN = 3;

            /// <summary>
            /// ACCNAME has no doc comment of its own; it starts at 359 + 3 = 362.
            /// </summary>
            public const int ACCNAME_STARTPOS = 362;
            /// <summary>
            /// 120 positions, 362 to 481. NewOBDEVANCustomer gives ACCNAME 60 positions and
            /// TwoOtherSimpleCustomer gives it 140, both starting at 355.
            /// </summary>
            public const int ACCNAME_LEN = 120;
            /// <summary>
            /// 业务种类
            /// </summary>
            public const int BUSINESSTP_STARTPOS = 482;
            /// <summary>
            /// Twelve positions, 482 to 493.
            /// </summary>
            public const int BUSINESSTP_LEN = 12;
            /// <summary>
            /// 对方行政区划标志
            /// </summary>
            public const int BANKF_STARTPOS = 494;
            /// <summary>
            /// One position at 494.
            /// </summary>
            public const int BANKF_LEN = 1;
            /// <summary>
            /// 对方开户行
            /// </summary>
            public const int BANKNUM_STARTPOS = 495;
            /// <summary>
            /// BANKNUM and CBANKNUM take 14 positions each, 495 to 508 and 509 to 522.
            /// OtherCustomer and ArmyCustomer use 12 for both.
            /// </summary>
            public const int BANKNUM_LEN = 14;
            /// <summary>
            /// 他行行号
            /// </summary>
            public const int CBANKNUM_STARTPOS = 509;
            /// <summary>
            /// Ends at 522, so ACCADDR begins at 523.
            /// </summary>
            public const int CBANKNUM_LEN = 14;
            /// <summary>
            /// 对方账号
            /// </summary>
            public const int ACCADDR_STARTPOS = 523;
            /// <summary>
            /// 140 positions, 523 to 662.
            /// </summary>
            public const int ACCADDR_LEN = 140;
            /// <summary>
            /// 业务标记
            /// </summary>
            public const int PRTCLNUM_STARTPOS = 663;
            /// <summary>
            /// 60 positions, 663 to 722.
            /// </summary>
            public const int PRTCLNUM_LEN = 60;
            /// <summary>
            /// 领取账户信息
            /// </summary>
            public const int MSGMARK_STARTPOS = 723;
            /// <summary>
            /// 120 positions, 723 to 842.
            /// </summary>
            public const int MSGMARK_LEN = 120;
            /// <summary>
            /// 银行录入账户
            /// </summary>
            public const int RTAPPEND_STARTPOS = 843;
            /// <summary>
            /// 140 positions, 843 to 982.
            /// </summary>
            public const int RTAPPEND_LEN = 140;
            /// <summary>
            /// 支付业务信息
            /// </summary>
            public const int RTBUSIF_STARTPOS = 983;
            /// <summary>
            /// 30 positions, 983 to 1012.
            /// </summary>
            public const int RTBUSIF_LEN = 30;
            /// <summary>
            /// 支付场次
            /// </summary>
            public const int RMSGTERM_STARTPOS = 1013;
            /// <summary>
            /// Three positions, 1013 to 1015.
            /// </summary>
            public const int RMSGTERM_LEN = 3;
            /// <summary>
            /// 发卡行、发往行
            /// </summary>
            public const int BACKMARK_STARTPOS = 1016;
            /// <summary>
            /// 120 positions, 1016 to 1135.
            /// </summary>
            public const int BACKMARK_LEN = 120;
            /// <summary>
            /// 用途
            /// </summary>
            public const int NNOTES_STARTPOS = 1136;
            /// <summary>
            /// 60 positions, 1136 to 1195.
            /// </summary>
            public const int NNOTES_LEN = 60;
            /// <summary>
            /// 本外币币种
            /// </summary>
            public const int WNOTES1_STARTPOS = 1196;
            /// <summary>
            /// Three positions, 1196 to 1198. TwoOtherSimpleCustomer calls its three-position
            /// currency field CURRTYPE instead.
            /// </summary>
            public const int WNOTES1_LEN = 3;
            /// <summary>
            /// 外币客户号
            /// </summary>
            public const int WNOTES2_STARTPOS = 1199;
            /// <summary>
            /// 17 positions, 1199 to 1215.
            /// </summary>
            public const int WNOTES2_LEN = 17;
            /// <summary>
            /// 费用账号
            /// </summary>
            public const int WNOTES3_STARTPOS = 1216;
            /// <summary>
            /// 20 positions, 1216 to 1235.
            /// </summary>
            public const int WNOTES3_LEN = 20;
            /// <summary>
            /// 港方备注
            /// </summary>
            public const int CUSTREMARKS_STARTPOS = 1236;
            /// <summary>
            /// 100 positions, 1236 to 1335.
            /// </summary>
            public const int CUSTREMARKS_LEN = 100;
            /// <summary>
            /// 详细信息选项
            /// </summary>
            public const int GDTLFLAG_STARTPOS = 1336;
            /// <summary>
            /// One position at 1336, directly before the detail text.
            /// </summary>
            public const int GDTLFLAG_LEN = 1;
            /// <summary>
            /// 详细信息
            /// </summary>
            public const int GDTLNOTE_STARTPOS = 1337;
            /// <summary>
            /// The widest field in any layout here: 600 positions, 1337 to 1936.
            /// </summary>
            public const int GDTLNOTE_LEN = 600;
            /// <summary>
            /// 对方单位信息
            /// </summary>
            public const int MSGSUMMARY_STARTPOS = 1937;
            /// <summary>
            /// 120 positions, 1937 to 2056.
            /// </summary>
            public const int MSGSUMMARY_LEN = 120;
            /// <summary>
            /// 对方单位信息选项
            /// </summary>
            public const int MSGSUMMARYF_STARTPOS = 2057;
            /// <summary>
            /// The last field: 2057 + 1 = 2058, which equals TOTAL_LEN. Widening any field above
            /// therefore means moving every later start and this total by the same amount.
            /// </summary>
            public const int MSGSUMMARYF_LEN = 1;
            /// <summary>
            /// 单笔记录长度
            /// </summary>
            public const int TOTAL_LEN = 2058;
        }

        /// <summary>
        /// 工行代发明细文件结构
        /// </summary>
        public class OBDEVANCustomer
        {
            /// <summary>
            /// 返回状态
            /// </summary>
            public const int STATUS_STARTPOS = 0;
            /// <summary>
            /// Status again spans 0 to 2. IdenticalCustomer uses the same start and width as this
            /// class for status, record flag, unit code, account, serial, the four amount fields
            /// and date.
            /// </summary>
            public const int STATUS_LENGTH = 3;
            
            /// <summary>
            /// 记录标志
            /// </summary>
            public const int RECORD_STARTPOS = 3;
            /// <summary>
            /// One position at 3.
            /// </summary>
            public const int RECORD_LENGTH = 1;

            /// <summary>
            /// 单位代号
            /// </summary>
            public const int AGENTNO_STARTPOS = 4;
            /// <summary>
            /// Nine positions, 4 to 12, against 34 in TwoOtherCustomer. This narrower field is why
            /// every later start here is much smaller than in that layout.
            /// </summary>
            public const int AGENTNO_LENGTH = 9;
            /// <summary>
            /// 业务种类
            /// </summary>
            public const int AGENTTP_STARTPOS = 13;
            /// <summary>
            /// Three positions, 13 to 15.
            /// </summary>
            public const int AGENTTP_LENGTH = 3;
            /// <summary>
            /// 账号
            /// </summary>
            public const int ACCNO_STARTPOS = 16;
            /// <summary>
            /// 19 positions, 16 to 34.
            /// </summary>
            public const int ACCNO_LENGTH = 19;

            /// <summary>
            /// 钞汇标志
            /// </summary>
            public const int ACCUSEF_STARTPOS = 35;
            /// <summary>
            /// One position at 35. No other layout in this class has this field.
            /// </summary>
            public const int ACCUSEF_LENGTH = 1;
            

            /// <summary>
            /// 交易流水号
            /// </summary>
            public const int SERNUM_STARTPOS = 36;
            /// <summary>
            /// Six positions, 36 to 41.
            /// </summary>
            public const int SERNUM_LENGTH = 6;
            /// <summary>
            /// 本位币金额
            /// </summary>
            public const int AMOUNT_STARTPOS = 42;
            /// <summary>
            /// AMOUNT, AMOUNT1, COUNTER and COUNTER1 run back to back from 42: 42 + 4 × 17 = 110,
            /// where the debit/credit flag starts.
            /// </summary>
            public const int AMOUNT_LENGTH = 17;
            /// <summary>
            /// 交易账户金额
            /// </summary>
            public const int AMOUNT1_STARTPOS = 59;
            /// <summary>
            /// 59 to 75.
            /// </summary>
            public const int AMOUNT1_LENGTH = 17;
            /// <summary>
            /// 借方累计金额
            /// </summary>
            public const int COUNTER_STARTPOS = 76;
            /// <summary>
            /// 76 to 92.
            /// </summary>
            public const int COUNTER_LENGTH = 17;
            /// <summary>
            /// 贷方累计金额
            /// </summary>
            public const int COUNTER1_STARTPOS = 93;
            /// <summary>
            /// 93 to 109.
            /// </summary>
            public const int COUNTER1_LENGTH = 17;

            /// <summary>
            /// 借贷方标志
            /// </summary>
            public const int DRCRF_STARTPOS = 110;
            /// <summary>
            /// One position at 110.
            /// </summary>
            public const int DRCRF_LENGTH = 1;

            /// <summary>
            /// 日期
            /// </summary>
            public const int DATE_STARTPOS = 111;
            /// <summary>
            /// Eight positions, 111 to 118.
            /// </summary>
            public const int DATE_LENGTH = 8;

            /// <summary>
            /// 摘要
            /// </summary>
            public const int SUMMARY_STARTPOS = 119;
            /// <summary>
            /// 70 positions, 119 to 188, held as one field, whereas TwoOtherCustomer splits this
            /// space into SUMMARY1 and SUMMARY2.
            /// </summary>
            public const int SUMMARY_LENGTH = 70;
            
            /// <summary>
            /// 详细摘要信息
            /// </summary>
            public const int NOTES_STARTPOS = 189;
            /// <summary>
            /// Twelve positions, 189 to 200: 189 + 12 = 201, which equals TOTAL_LENGTH.
            /// </summary>
            public const int NOTES_LENGTH = 12;

            /// <summary>
            /// 单笔记录长度
            /// </summary>
            public const int TOTAL_LENGTH = 201;
        }

        /// <summary>
        /// 两他代发明细文件结构
        /// </summary>
        public class OtherCustomer
        {
            /// <summary>
            /// 记录标志
            /// </summary>
            public const int RECOREDF_STARTPOS = 0;
            /// <summary>
            /// Here the record flag comes first at 0, and the status code sits near the end at 333.
            /// The field is spelled RECOREDF in this class and in ArmyCustomer.
            /// </summary>
            public const int RECOREDF_LENGTH = 1;
            /// <summary>
            /// 单位账号
            /// </summary>
            public const int AGENTNO_STARTPOS = 1;
            /// <summary>
            /// Nine positions, 1 to 9.
            /// </summary>
            public const int AGENTNO_LENGTH = 9;
            /// <summary>
            /// 业务种类
            /// </summary>
            public const int AGENTTP_STARTPOS = 10;
            /// <summary>
            /// Three positions, 10 to 12.
            /// </summary>
            public const int AGENTTP_LENGTH = 3;
            /// <summary>
            /// 单位代发业务信息
            /// </summary>
            public const int BUSINESSF_STARTPOS = 13;
            /// <summary>
            /// Five positions, 13 to 17.
            /// </summary>
            public const int BUSINESSF_LENGTH = 5;
            /// <summary>
            /// 单位代发业务代码
            /// </summary>
            public const int BUSINESSTP_STARTPOS = 18;
            /// <summary>
            /// Twelve positions, 18 to 29.
            /// </summary>
            public const int BUSINESSTP_LENGTH = 12;
            /// <summary>
            /// 渠道交易流水号
            /// </summary>
            public const int SERNUM_STARTPOS = 30;
            /// <summary>
            /// Eight positions, 30 to 37.
            /// </summary>
            public const int SERNUM_LENGTH = 8;
            /// <summary>
            /// 借贷方标志
            /// </summary>
            public const int DRCRF_STARTPOS = 38;
            /// <summary>
            /// One position at 38.
            /// </summary>
            public const int DRCRF_LENGTH = 1;
            /// <summary>
            /// 行政区划标记
            /// </summary>
            public const int BANKF_STARTPOS = 39;
            /// <summary>
            /// One position at 39.
            /// </summary>
            public const int BANKF_LENGTH = 1;
            /// <summary>
            /// 银行行号
            /// </summary>
            public const int BANKNUM_STARTPOS = 40;
            /// <summary>
            /// BANKNUM and CBANKNUM take 12 positions each, 40 to 51 and 52 to 63.
            /// </summary>
            public const int BANKNUM_LENGTH = 12;
            /// <summary>
            /// 他方行号
            /// </summary>
            public const int CBANKNUM_STARTPOS = 52;
            /// <summary>
            /// Ends at 63, so ACCOUNTTP starts at 64.
            /// </summary>
            public const int CBANKNUM_LENGTH = 12;
            /// <summary>
            /// 账户类型
            /// </summary>
            public const int ACCOUNTTP_STARTPOS = 64;
            /// <summary>
            /// Three positions, 64 to 66.
            /// </summary>
            public const int ACCOUNTTP_LENGTH = 3;
            /// <summary>
            /// 账号
            /// </summary>
            public const int ACCNO_STARTPOS = 67;
            /// <summary>
            /// 32 positions, 67 to 98.
            /// </summary>
            public const int ACCNO_LENGTH = 32;
            /// <summary>
            /// 户名
            /// </summary>
            public const int ACCNAME_STARTPOS = 99;
            /// <summary>
            /// 60 positions, 99 to 158. ArmyCustomer widens this field to 120, which is the only
            /// difference between the two layouts and pushes each later start there up by 60.
            /// </summary>
            public const int ACCNAME_LENGTH = 60;
            /// <summary>
            /// ACCADDR carries no doc comment; it starts at 99 + 60 = 159.
            /// </summary>
            public const int ACCADDR_STARTPOS = 159;
            /// <summary>
            /// 60 positions, 159 to 218.
            /// </summary>
            public const int ACCADDR_LENGTH = 60;
            /// <summary>
            /// 本位币累计金额
            /// </summary>
            public const int OCOUNTER_STARTPOS = 219;
            /// <summary>
            /// Each currency comes as an 8-position counter followed by a 15-position amount. The
            /// base-currency pair spans 219 + 8 + 15 = 242, and the account-currency pair spans 242
            /// + 23 = 265.
            /// </summary>
            public const int OCOUNTER_LENGTH = 8;
            /// <summary>
            /// 本位币金额
            /// </summary>
            public const int OAMOUNT_STARTPOS = 227;
            /// <summary>
            /// 227 to 241.
            /// </summary>
            public const int OAMOUNT_LENGTH = 15;
            /// <summary>
            /// 交易账户币种累计金额
            /// </summary>
            public const int OCOUNTER1_STARTPOS = 242;
            /// <summary>
            /// 242 to 249.
            /// </summary>
            public const int OCOUNTER1_LENGTH = 8;
            /// <summary>
            /// 交易账户币种金额
            /// </summary>
            public const int OAMOUNT1_STARTPOS = 250;
            /// <summary>
            /// 250 to 264.
            /// </summary>
            public const int OAMOUNT1_LENGTH = 15;
            /// <summary>
            /// 业务标记
            /// </summary>
            public const int PRTCLNUM_STARTPOS = 265;
            /// <summary>
            /// 60 positions, 265 to 324.
            /// </summary>
            public const int PRTCLNUM_LENGTH = 60;
            /// <summary>
            /// 日期
            /// </summary>
            public const int DATE_STARTPOS = 325;
            /// <summary>
            /// Eight positions, 325 to 332.
            /// </summary>
            public const int DATE_LENGTH = 8;
            /// <summary>
            /// 反馈状态码
            /// </summary>
            public const int STATUS_STARTPOS = 333;
            /// <summary>
            /// Three positions, 333 to 335.
            /// </summary>
            public const int STATUS_LENGTH = 3;
            /// <summary>
            /// 中文说明
            /// </summary>
            public const int SUMMARY_STARTPOS = 336;
            /// <summary>
            /// 60 positions, 336 to 395.
            /// </summary>
            public const int SUMMARY_LENGTH = 60;
            /// <summary>
            /// 支付业务信息
            /// </summary>
            public const int RTAPPEND_STARTPOS = 396;
            /// <summary>
            /// 60 positions, 396 to 455.
            /// </summary>
            public const int RTAPPEND_LENGTH = 60;
            /// <summary>
            /// 报文头标志
            /// </summary>
            public const int RTBUSIF_STARTPOS = 456;
            /// <summary>
            /// The length paired with RTBUSIF_STARTPOS is named RTBUFIF_LENGTH, here and in
            /// ArmyCustomer. It spans 456 + 30 = 486.
            /// </summary>
            public const int RTBUFIF_LENGTH = 30;
            /// <summary>
            /// 备注
            /// </summary>
            public const int NOTES_STARTPOS = 486;
            /// <summary>
            /// 486 + 60 = 546, which equals TOTAL_LENGTH.
            /// </summary>
            public const int NOTES_LENGTH = 60;
            /// <summary>
            /// 单笔记录长度
            /// </summary>
            public const int TOTAL_LENGTH = 546;
        }

        /// <summary>
        /// 军警代发明细文件结构
        /// </summary>
        public class ArmyCustomer
        {
            /// <summary>
            /// 记录标志
            /// </summary>
            public const int RECOREDF_STARTPOS = 0;
            /// <summary>
            /// Same field order and widths as OtherCustomer up to and including ACCNO.
            /// </summary>
            public const int RECOREDF_LENGTH = 1;
            /// <summary>
            /// 单位账号
            /// </summary>
            public const int AGENTNO_STARTPOS = 1;
            /// <summary>
            /// Nine positions, 1 to 9.
            /// </summary>
            public const int AGENTNO_LENGTH = 9;
            /// <summary>
            /// 业务种类
            /// </summary>
            public const int AGENTTP_STARTPOS = 10;
            /// <summary>
            /// Three positions, 10 to 12.
            /// </summary>
            public const int AGENTTP_LENGTH = 3;
            /// <summary>
            /// 单位代发业务信息
            /// </summary>
            public const int BUSINESSF_STARTPOS = 13;
            /// <summary>
            /// BUSINESSF and BUSINESSTP share the same doc text but are separate fields, 13 to 17
            /// and 18 to 29.
            /// </summary>
            public const int BUSINESSF_LENGTH = 5;
            /// <summary>
            /// 单位代发业务信息
            /// </summary>
            public const int BUSINESSTP_STARTPOS = 18;
            public const int BUSINESSTP_LENGTH = 12;
            /// <summary>
            /// 渠道交易流水号
            /// </summary>
            public const int SERNUM_STARTPOS = 30;
            /// <summary>
            /// Eight positions, 30 to 37.
            /// </summary>
            public const int SERNUM_LENGTH = 8;
            /// <summary>
            /// 借贷方标志
            /// </summary>
            public const int DRCRF_STARTPOS = 38;
            /// <summary>
            /// One position at 38.
            /// </summary>
            public const int DRCRF_LENGTH = 1;
            /// <summary>
            /// 行政区划标记
            /// </summary>
            public const int BANKF_STARTPOS = 39;
            /// <summary>
            /// One position at 39.
            /// </summary>
            public const int BANKF_LENGTH = 1;
            /// <summary>
            /// 银行行号
            /// </summary>
            public const int BANKNUM_STARTPOS = 40;
            /// <summary>
            /// Twelve positions, 40 to 51.
            /// </summary>
            public const int BANKNUM_LENGTH = 12;
            /// <summary>
            /// 他方行号
            /// </summary>
            public const int CBANKNUM_STARTPOS = 52;
            /// <summary>
            /// Twelve positions, 52 to 63.
            /// </summary>
            public const int CBANKNUM_LENGTH = 12;
            /// <summary>
            /// 账户类型
            /// </summary>
            public const int ACCOUNTTP_STARTPOS = 64;
            /// <summary>
            /// Three positions, 64 to 66.
            /// </summary>
            public const int ACCOUNTTP_LENGTH = 3;
            /// <summary>
            /// 账号
            /// </summary>
            public const int ACCNO_STARTPOS = 67;
            /// <summary>
            /// 32 positions, 67 to 98.
            /// </summary>
            public const int ACCNO_LENGTH = 32;
            /// <summary>
            /// 户名
            /// </summary>
            public const int ACCNAME_STARTPOS = 99;
            /// <summary>
            /// 120 positions, 99 to 218, twice the width OtherCustomer uses. Every field after it
            /// sits 60 positions later than there; for example, DATE is at 385 here against 325.
            /// </summary>
            public const int ACCNAME_LENGTH = 120;
            /// <summary>
            /// 住所
            /// </summary>
            public const int ACCADDR_STARTPOS = 219;
            /// <summary>
            /// 60 positions, 219 to 278.
            /// </summary>
            public const int ACCADDR_LENGTH = 60;
            /// <summary>
            /// 本位币累计金额
            /// </summary>
            public const int OCOUNTER_STARTPOS = 279;
            /// <summary>
            /// Counter and amount pairs again: 279 + 23 = 302 and 302 + 23 = 325.
            /// </summary>
            public const int OCOUNTER_LENGTH = 8;
            /// <summary>
            /// 本位币金额
            /// </summary>
            public const int OAMOUNT_STARTPOS = 287;
            /// <summary>
            /// 287 to 301.
            /// </summary>
            public const int OAMOUNT_LENGTH = 15;
            /// <summary>
            /// 交易账户币种累计金额
            /// </summary>
            public const int OCOUNTER1_STARTPOS = 302;
            /// <summary>
            /// 302 to 309.
            /// </summary>
            public const int OCOUNTER1_LENGTH = 8;
            /// <summary>
            /// 交易账户币种金额
            /// </summary>
            public const int OAMOUNT1_STARTPOS = 310;
            /// <summary>
            /// 310 to 324.
            /// </summary>
            public const int OAMOUNT1_LENGTH = 15;
            /// <summary>
            /// 业务标记
            /// </summary>
            public const int PRTCLNUM_STARTPOS = 325;
            /// <summary>
            /// 60 positions, 325 to 384.
            /// </summary>
            public const int PRTCLNUM_LENGTH = 60;
            /// <summary>
            /// 日期
            /// </summary>
            public const int DATE_STARTPOS = 385;
            /// <summary>
            /// Eight positions, 385 to 392.
            /// </summary>
            public const int DATE_LENGTH = 8;
            /// <summary>
            /// 反馈状态码
            /// </summary>
            public const int STATUS_STARTPOS = 393;
            /// <summary>
            /// Three positions, 393 to 395.
            /// </summary>
            public const int STATUS_LENGTH = 3;
            /// <summary>
            /// 中文说明
            /// </summary>
            public const int SUMMARY_STARTPOS = 396;
            /// <summary>
            /// 60 positions, 396 to 455.
            /// </summary>
            public const int SUMMARY_LENGTH = 60;
            /// <summary>
            /// 支付业务信息
            /// </summary>
            public const int RTAPPEND_STARTPOS = 456;
            /// <summary>
            /// 60 positions, 456 to 515.
            /// </summary>
            public const int RTAPPEND_LENGTH = 60;
            /// <summary>
            /// 报文头标志
            /// </summary>
            public const int RTBUSIF_STARTPOS = 516;
            /// <summary>
            /// 30 positions, 516 to 545, again under the name RTBUFIF_LENGTH.
            /// </summary>
            public const int RTBUFIF_LENGTH = 30;
            /// <summary>
            /// 备注
            /// </summary>
            public const int NOTES_STARTPOS = 546;
            /// <summary>
            /// 546 + 60 = 606, which equals TOTAL_LENGTH: OtherCustomer's 546 plus the extra 60 in
            /// ACCNAME.
            /// </summary>
            public const int NOTES_LENGTH = 60;
            /// <summary>
            /// 单笔记录长度
            /// </summary>
            public const int TOTAL_LENGTH = 606;
        }

        /// <summary>
        /// 新工行代发明细文件结构
        /// </summary>
        public class NewOBDEVANCustomer
        {
            /// <summary>
            /// 返回状态
            /// </summary>
            public const int STATUS_STARTPOS = 0;
            /// <summary>
            /// Only some fields of this 535-position layout have constants, and their starts are
            /// not contiguous. Positions between them belong to no constant in this class.
            /// </summary>
            public const int STATUS_LENGTH = 3;

            /// <summary>
            /// 记录标志
            /// </summary>
            public const int RECORD_STARTPOS = 3;
            /// <summary>
            /// One position at 3.
            /// </summary>
            public const int RECORD_LENGTH = 1;

            /// <summary>
            /// 单位账号
            /// </summary>
            public const int AGENTNO_STARTPOS = 4;
            /// <summary>
            /// 34 positions, 4 to 37.
            /// </summary>
            public const int AGENTNO_LENGTH = 34;

            /// <summary>
            /// 银行账号
            /// </summary>
            public const int ACCNO_STARTPOS = 41;
            /// <summary>
            /// Starts at 41, leaving 38 to 40 without a constant. TwoOtherCustomer puts AGENTTP
            /// there and also starts its account at 41.
            /// </summary>
            public const int ACCNO_LENGTH = 34;

            /// <summary>
            /// 交易编号
            /// </summary>
            public const int SERNUM_STARTPOS = 142;
            /// <summary>
            /// Six positions at 142, so 75 to 141 lie between the account and the serial number
            /// with no constant.
            /// </summary>
            public const int SERNUM_LENGTH = 6;

            /// <summary>
            /// 本位币金额
            /// </summary>
            public const int AMOUNT_STARTPOS = 148;
            /// <summary>
            /// 148 to 164.
            /// </summary>
            public const int AMOUNT_LENGTH = 17;

            /// <summary>
            /// 交易账户币种金额
            /// </summary>
            public const int AMOUNT1_STARTPOS = 165;
            /// <summary>
            /// 165 to 181.
            /// </summary>
            public const int AMOUNT1_LENGTH = 17;

            /// <summary>
            /// 借方累计金额
            /// </summary>
            public const int COUNTER_STARTPOS = 199;
            /// <summary>
            /// Starts at 199, leaving 182 to 198 (17 positions) without a constant.
            /// </summary>
            public const int COUNTER_LENGTH = 17;

            /// <summary>
            /// 贷方累计金额
            /// </summary>
            public const int COUNTER1_STARTPOS = 216;
            /// <summary>
            /// 216 to 232.
            /// </summary>
            public const int COUNTER1_LENGTH = 17;

            /// <summary>
            /// 日期
            /// </summary>
            public const int DATE_STARTPOS = 274;
            /// <summary>
            /// 274 to 281, after 41 unnamed positions from 233.
            /// </summary>
            public const int DATE_LENGTH = 8;

            /// <summary>
            /// 对方户名
            /// </summary>
            public const int CHKNMF_STARTPOS = 352;
            /// <summary>
            /// Three positions, 352 to 354.
            /// </summary>
            public const int CHKNMF_LENGTH = 3;

            /// <summary>
            /// ACCNAME has no doc comment; it begins at 352 + 3 = 355.
            /// </summary>
            public const int ACCNAME_STARTPOS = 355;
            /// <summary>
            /// 60 positions, 355 to 414. The remaining 415 to 534, up to TOTAL_LENGTH of 535, have
            /// no constants.
            /// </summary>
            public const int ACCNAME_LENGTH = 60;

            /// <summary>
            /// 单笔记录长度
            /// </summary>
            public const int TOTAL_LENGTH = 535;
        }

        /// <summary>
        /// 代发明细两条完全相同记录文件结构
        /// </summary>
        public class IdenticalCustomer
        {
            /// <summary>
            /// 单笔记录长度
            /// </summary>
            public const int TOTAL_LENGTH = 1099;

            /// <summary>
            /// 记录标志
            /// </summary>
            public const int RECORDF_STARTPOS = 3;
            /// <summary>
            /// Fields here are declared out of position order and with gaps, so rely on each start
            /// value rather than on declaration order. Sorted by start they are: status 0, record
            /// flag 3, unit account 4, account 16, serial 36, amounts 42 to 109, date 111, name
            /// 204, sub-account 1084.
            /// </summary>
            public const int RECORDF_LEN = 1;

            /// <summary>
            /// 交易流水号
            /// </summary>
            public const int SERNUM_STARTPOS = 36;
            /// <summary>
            /// Six positions, 36 to 41.
            /// </summary>
            public const int SERNUM_LEN = 6;

            /// <summary>
            /// 贷方累计金额
            /// </summary>
            public const int COUNTER1_STARTPOS = 93;
            /// <summary>
            /// 93 to 109; declared before COUNTER even though COUNTER starts earlier at 76.
            /// </summary>
            public const int COUNTER1_LEN = 17;

            /// <summary>
            /// 借方累计金额
            /// </summary>
            public const int COUNTER_STARTPOS = 76;
            /// <summary>
            /// 76 to 92.
            /// </summary>
            public const int COUNTER_LEN = 17;

            /// <summary>
            /// 账号
            /// </summary>
            public const int ACCNO_STARTPOS = 16;
            /// <summary>
            /// 19 positions, 16 to 34.
            /// </summary>
            public const int ACCNO_LEN = 19;

            /// <summary>
            /// 日期
            /// </summary>
            public const int DATE_STARTPOS = 111;
            /// <summary>
            /// Eight positions, 111 to 118.
            /// </summary>
            public const int DATE_LEN = 8;

            /// <summary>
            /// 反馈状态码
            /// </summary>
            public const int STATUS_STARTPOS = 0;
            /// <summary>
            /// Three positions, 0 to 2.
            /// </summary>
            public const int STATUS_LEN = 3;

            /// <summary>
            /// 交易账户金额
            /// </summary>
            public const int AMOUNT1_STARTPOS = 59;
            /// <summary>
            /// 59 to 75.
            /// </summary>
            public const int AMOUNT1_LEN = 17;

            /// <summary>
            /// 金额
            /// </summary>
            public const int AMOUNT_STARTPOS = 42;
            /// <summary>
            /// 42 to 58.
            /// </summary>
            public const int AMOUNT_LEN = 17;

            /// <summary>
            /// 户名
            /// </summary>
            public const int ACCNAME_STARTPOS = 204;
            /// <summary>
            /// 60 positions, 204 to 263.
            /// </summary>
            public const int ACCNAME_LEN = 60;

            /// <summary>
            /// 单位账号
            /// </summary>
            public const int AGENTOPNO_STARTPOS = 4;
            /// <summary>
            /// Named AGENTOPNO here. Nine positions, 4 to 12, the same slot as AGENTNO in
            /// OBDEVANCustomer.
            /// </summary>
            public const int AGENTOPNO_LEN = 9;

            /// <summary>
            /// 单位子账号
            /// </summary>
            public const int SUBACC_STARTPOS = 1084;
            /// <summary>
            /// Nine positions, 1084 to 1092. TOTAL_LENGTH of 1099 leaves 1093 to 1098 without a
            /// constant.
            /// </summary>
            public const int SUBACC_LEN = 9;
        }

        /// <summary>
        /// 海关代发明细文件结构
        /// </summary>
        public class TwoOtherSimpleCustomer
        {
            /// <summary>
            /// 返回状态
            /// </summary>
            public const int STATUS_STARTPOS = 0;
            /// <summary>
            /// Status is eight positions, 0 to 7, rather than three as in TwoOtherCustomer. The
            /// next four fields therefore start five positions later than there: record flag at 8,
            /// not 3, and account at 46, not 41.
            /// </summary>
            public const int STATUS_LENGTH = 8;

            /// <summary>
            /// 记录标志
            /// </summary>
            public const int RECORDF_STARTPOS = 8;
            /// <summary>
            /// One position at 8.
            /// </summary>
            public const int RECORDF_LENGTH = 1;
            /// <summary>
            /// 单位账号
            /// </summary>
            public const int AGENTNO_STARTPOS = 9;
            /// <summary>
            /// 34 positions, 9 to 42.
            /// </summary>
            public const int AGENTNO_LENGTH = 34;
            /// <summary>
            /// 业务标志
            /// </summary>
            public const int AGENTTP_STARTPOS = 43;
            /// <summary>
            /// Three positions, 43 to 45.
            /// </summary>
            public const int AGENTTP_LENGTH = 3;
            /// <summary>
            /// 银行账号
            /// </summary>
            public const int ACCNO_STARTPOS = 46;
            /// <summary>
            /// 34 positions, 46 to 79.
            /// </summary>
            public const int ACCNO_LENGTH = 34;
            /// <summary>
            /// 交易编号
            /// </summary>
            public const int SERNUM_STARTPOS = 80;
            /// <summary>
            /// Eight positions at 80. This layout has no SUBSERNO, MGNO or OPERNO, so the serial
            /// number follows the account directly.
            /// </summary>
            public const int SERNUM_LENGTH = 8;
            /// <summary>
            /// 本位币金额
            /// </summary>
            public const int AMOUNT_STARTPOS = 88;
            /// <summary>
            /// From 88 the five 17-position amount fields run back to back: 88 + 5 × 17 = 173,
            /// where the debit/credit flag starts.
            /// </summary>
            public const int AMOUNT_LENGTH = 17;
            /// <summary>
            /// 交易账户币种金额
            /// </summary>
            public const int AMOUNT1_STARTPOS = 105;
            /// <summary>
            /// 105 to 121.
            /// </summary>
            public const int AMOUNT1_LENGTH = 17;
            /// <summary>
            /// 托管费
            /// </summary>
            public const int FEEAT_STARTPOS = 122;
            /// <summary>
            /// 122 to 138.
            /// </summary>
            public const int FEEAT_LENGTH = 17;
            /// <summary>
            /// 借方累计金额
            /// </summary>
            public const int COUNTER_STARTPOS = 139;
            /// <summary>
            /// 139 to 155.
            /// </summary>
            public const int COUNTER_LENGTH = 17;
            /// <summary>
            /// 贷方累计金额
            /// </summary>
            public const int COUNTER1_STARTPOS = 156;
            /// <summary>
            /// 156 to 172.
            /// </summary>
            public const int COUNTER1_LENGTH = 17;
            /// <summary>
            /// 借贷标志
            /// </summary>
            public const int DRCRF_STARTPOS = 173;
            /// <summary>
            /// One position at 173.
            /// </summary>
            public const int DRCRF_LENGTH = 1;
            /// <summary>
            /// 错误提示码
            /// </summary>
            public const int ERRMSG_STARTPOS = 174;
            /// <summary>
            /// 100 positions, 174 to 273.
            /// </summary>
            public const int ERRMSG_LENGTH = 100;
            /// <summary>
            /// 日期
            /// </summary>
            public const int DATE_STARTPOS = 274;
            /// <summary>
            /// Eight positions, 274 to 281.
            /// </summary>
            public const int DATE_LENGTH = 8;
            /// <summary>
            /// 本位币摘要
            /// </summary>
            public const int SUMMARY1_STARTPOS = 282;
            /// <summary>
            /// 摘要说明
            /// </summary>
            public const int SUMMARY1_LENGTH = 22;
            /// <summary>
            /// SUMMARY1 is 282 to 303, and SUMMARY2 starts right after it at 304.
            /// </summary>
            public const int SUMMARY2_STARTPOS = 304;
            /// <summary>
            /// 48 positions, ending at 351; CHKNMF follows at 352.
            /// </summary>
            public const int SUMMARY2_LENGTH = 48;
            /// <summary>
            /// 对方户名
            /// </summary>
            public const int CHKNMF_STARTPOS = 352;
            /// <summary>
            /// Three positions, 352 to 354.
            /// </summary>
            public const int CHKNMF_LENGTH = 3;
            /// <summary>
            /// 账户名称
            /// </summary>
            public const int ACCNAME_STARTPOS = 355;
            /// <summary>
            /// 140 positions, 355 to 494.
            /// </summary>
            public const int ACCNAME_LENGTH = 140;
            /// <summary>
            /// 业务种类
            /// </summary>
            public const int BUSINESSTP_STARTPOS = 495;
            /// <summary>
            /// Twelve positions, 495 to 506.
            /// </summary>
            public const int BUSINESSTP_LENGTH = 12;
            /// <summary>
            /// 对方行政区域标志
            /// </summary>
            public const int BANKF_STARTPOS = 507;
            /// <summary>
            /// One position at 507.
            /// </summary>
            public const int BANKF_LENGTH = 1;
            /// <summary>
            /// 对方开户行
            /// </summary>
            public const int BANKNUM_STARTPOS = 508;
            /// <summary>
            /// 14 positions, 508 to 521. There is no CBANKNUM or ACCADDR in this layout, so
            /// PRTCLNUM follows at 522.
            /// </summary>
            public const int BANKNUM_LENGTH = 14;
            /// <summary>
            /// 业务标记
            /// </summary>

            public const int PRTCLNUM_STARTPOS = 522;
            /// <summary>
            /// 60 positions, 522 to 581.
            /// </summary>
            public const int PRTCLNUM_LENGTH = 60;
            /// <summary>
            /// 领取账户信息
            /// </summary>
            public const int MSGMARK_STARTPOS = 582;
            /// <summary>
            /// 120 positions, 582 to 701.
            /// </summary>
            public const int MSGMARK_LENGTH = 120;
            /// <summary>
            /// 银行录入账户
            /// </summary>
            public const int RTAPPEND_STARTPOS = 702;
            /// <summary>
            /// 140 positions, 702 to 841.
            /// </summary>
            public const int RTAPPEND_LENGTH = 140;
            /// <summary>
            /// 支付业务信息
            /// </summary>
            public const int RTBUSIF_STARTPOS = 842;
            /// <summary>
            /// 30 positions, 842 to 871.
            /// </summary>
            public const int RTBUSIF_LENGTH = 30;
            /// <summary>
            /// 支付场次
            /// </summary>
            public const int RMSGTERM_STARTPOS = 872;
            /// <summary>
            /// Three positions, 872 to 874.
            /// </summary>
            public const int RMSGTERM_LENGTH = 3;
            /// <summary>
            /// 发卡行/发往行账号
            /// </summary>
            public const int BACKMARK_STARTPOS = 875;
            /// <summary>
            /// 120 positions, 875 to 994.
            /// </summary>
            public const int BACKMARK_LENGTH = 120;
            /// <summary>
            /// 用途
            /// </summary>
            public const int NNOTES_STARTPOS = 995;
            /// <summary>
            /// 60 positions, 995 to 1054.
            /// </summary>
            public const int NNOTES_LENGTH = 60;
            /// <summary>
            /// 本外币币种
            /// </summary>
            public const int CURRTYPE_STARTPOS = 1055;
            /// <summary>
            /// Three positions, 1055 to 1057, in the slot TwoOtherCustomer names WNOTES1.
            /// </summary>
            public const int CURRTYPE_LENGTH = 3;
            /// <summary>
            /// 外币客户号
            /// </summary>
            public const int WNOTES2_STARTPOS = 1058;
            /// <summary>
            /// 17 positions, 1058 to 1074.
            /// </summary>
            public const int WNOTES2_LENGTH = 17;
            /// <summary>
            /// 运输方式
            /// </summary>
            public const int WNOTES3_STARTPOS = 1075;
            /// <summary>
            /// 20 positions, 1075 to 1094.
            /// </summary>
            public const int WNOTES3_LENGTH = 20;
            /// <summary>
            /// 港方备注
            /// </summary>
            public const int CUSTREMARKS_STARTPOS = 1095;
            /// <summary>
            /// 100 positions, 1095 to 1194.
            /// </summary>
            public const int CUSTREMARKS_LENGTH = 100;
            /// <summary>
            /// 详细信息选项
            /// </summary>
            public const int GDTLFLAG_STARTPOS = 1195;
            /// <summary>
            /// One position at 1195.
            /// </summary>
            public const int GDTLFLAG_LENGTH = 1;
            /// <summary>
            /// 详细信息
            /// </summary>
            public const int GDTLNOTE_STARTPOS = 1196;
            /// <summary>
            /// 600 positions, 1196 to 1795.
            /// </summary>
            public const int GDTLNOTE_LENGTH = 600;
            /// <summary>
            /// 对方单位信息
            /// </summary>
            public const int MSGSUMMARY_STARTPOS = 1796;
            /// <summary>
            /// 120 positions, 1796 to 1915.
            /// </summary>
            public const int MSGSUMMARY_LENGTH = 120;
            /// <summary>
            /// 对方单位信息选项
            /// </summary>
            public const int MSGSUMMARYF_STARTPOS = 1916;
            /// <summary>
            /// One position at 1916.
            /// </summary>
            public const int MSGSUMMARYF_LENGTH = 1;
            /// <summary>
            /// 路由标志
            /// </summary>
            public const int ROUTE_STARTPOS = 1917;
            /// <summary>
            /// ROUTE is the one field this layout has beyond TwoOtherBankCollectionCustomer: 1917 +
            /// 1 = 1918, which equals TOTAL_LENGTH.
            /// </summary>
            public const int ROUTE_LENGTH = 1;
            /// <summary>
            /// 单笔记录长度
            /// </summary>
            public const int TOTAL_LENGTH = 1918;
        }

        /// <summary>
        /// 广州排污费小额前置代发明细文件结构
        /// </summary>
        public class TwoOtherBankCollectionCustomer
        {
            /// <summary>
            /// 返回状态
            /// </summary>
            public const int STATUS_STARTPOS = 0;
            /// <summary>
            /// Every start and length in this class equals the constant of the same name in
            /// TwoOtherSimpleCustomer. Only ROUTE is absent, so TOTAL_LENGTH is 1917, one less.
            /// </summary>
            public const int STATUS_LENGTH = 8;

            /// <summary>
            /// 记录标志
            /// </summary>
            public const int RECORDF_STARTPOS = 8;
            /// <summary>
            /// One position at 8.
            /// </summary>
            public const int RECORDF_LENGTH = 1;
            /// <summary>
            /// 单位账号
            /// </summary>
            public const int AGENTNO_STARTPOS = 9;
            /// <summary>
            /// 34 positions, 9 to 42.
            /// </summary>
            public const int AGENTNO_LENGTH = 34;
            /// <summary>
            /// 业务标志
            /// </summary>
            public const int AGENTTP_STARTPOS = 43;
            public const int AGENTTP_LENGTH = 3;
            /// <summary>
            /// 银行账号
            /// </summary>
            public const int ACCNO_STARTPOS = 46;
            /// <summary>
            /// 34 positions, 46 to 79.
            /// </summary>
            public const int ACCNO_LENGTH = 34;
            /// <summary>
            /// 交易编号
            /// </summary>
            public const int SERNUM_STARTPOS = 80;
            public const int SERNUM_LENGTH = 8;
            /// <summary>
            /// 本位币金额
            /// </summary>
            public const int AMOUNT_STARTPOS = 88;
            /// <summary>
            /// The five 17-position amount fields run from 88 to 172.
            /// </summary>
            public const int AMOUNT_LENGTH = 17;
            /// <summary>
            /// 交易账户币种金额
            /// </summary>
            public const int AMOUNT1_STARTPOS = 105;
            public const int AMOUNT1_LENGTH = 17;
            /// <summary>
            /// 托管费
            /// </summary>
            public const int FEEAT_STARTPOS = 122;
            public const int FEEAT_LENGTH = 17;
            /// <summary>
            /// 借方累计金额
            /// </summary>
            public const int COUNTER_STARTPOS = 139;
            public const int COUNTER_LENGTH = 17;
            /// <summary>
            /// 贷方累计金额
            /// </summary>
            public const int COUNTER1_STARTPOS = 156;
            public const int COUNTER1_LENGTH = 17;
            /// <summary>
            /// 借贷标志
            /// </summary>
            public const int DRCRF_STARTPOS = 173;
            public const int DRCRF_LENGTH = 1;
            /// <summary>
            /// 错误提示码
            /// </summary>
            public const int ERRMSG_STARTPOS = 174;
            /// <summary>
            /// 100 positions, 174 to 273.
            /// </summary>
            public const int ERRMSG_LENGTH = 100;
            /// <summary>
            /// 日期
            /// </summary>
            public const int DATE_STARTPOS = 274;
            public const int DATE_LENGTH = 8;
            /// <summary>
            /// 本位币摘要
            /// </summary>
            public const int SUMMARY1_STARTPOS = 282;
            /// <summary>
            /// 摘要说明
            /// </summary>
            public const int SUMMARY1_LENGTH = 22;
            public const int SUMMARY2_STARTPOS = 304;
            /// <summary>
            /// SUMMARY2 spans 304 to 351, right after SUMMARY1's 22 positions from 282.
            /// </summary>
            public const int SUMMARY2_LENGTH = 48;
            /// <summary>
            /// 对方户名
            /// </summary>
            public const int CHKNMF_STARTPOS = 352;
            public const int CHKNMF_LENGTH = 3;
            /// <summary>
            /// 账户名称
            /// </summary>
            public const int ACCNAME_STARTPOS = 355;
            /// <summary>
            /// 140 positions, 355 to 494.
            /// </summary>
            public const int ACCNAME_LENGTH = 140;
            /// <summary>
            /// 业务种类
            /// </summary>
            public const int BUSINESSTP_STARTPOS = 495;
            public const int BUSINESSTP_LENGTH = 12;
            /// <summary>
            /// 对方行政区域标志
            /// </summary>
            public const int BANKF_STARTPOS = 507;
            public const int BANKF_LENGTH = 1;
            /// <summary>
            /// 对方开户行
            /// </summary>
            public const int BANKNUM_STARTPOS = 508;
            /// <summary>
            /// 14 positions, 508 to 521, followed directly by PRTCLNUM at 522.
            /// </summary>
            public const int BANKNUM_LENGTH = 14;
            /// <summary>
            /// 业务标记
            /// </summary>

            public const int PRTCLNUM_STARTPOS = 522;
            public const int PRTCLNUM_LENGTH = 60;
            /// <summary>
            /// 领取账户信息
            /// </summary>
            public const int MSGMARK_STARTPOS = 582;
            public const int MSGMARK_LENGTH = 120;
            /// <summary>
            /// 银行录入账户
            /// </summary>
            public const int RTAPPEND_STARTPOS = 702;
            public const int RTAPPEND_LENGTH = 140;
            /// <summary>
            /// 支付业务信息
            /// </summary>
            public const int RTBUSIF_STARTPOS = 842;
            public const int RTBUSIF_LENGTH = 30;
            /// <summary>
            /// 支付场次
            /// </summary>
            public const int RMSGTERM_STARTPOS = 872;
            public const int RMSGTERM_LENGTH = 3;
            /// <summary>
            /// 发卡行/发往行账号
            /// </summary>
            public const int BACKMARK_STARTPOS = 875;
            public const int BACKMARK_LENGTH = 120;
            /// <summary>
            /// 用途
            /// </summary>
            public const int NNOTES_STARTPOS = 995;
            public const int NNOTES_LENGTH = 60;
            /// <summary>
            /// 本外币币种
            /// </summary>
            public const int CURRTYPE_STARTPOS = 1055;
            /// <summary>
            /// Three positions, 1055 to 1057.
            /// </summary>
            public const int CURRTYPE_LENGTH = 3;
            /// <summary>
            /// 外币客户号
            /// </summary>
            public const int WNOTES2_STARTPOS = 1058;
            public const int WNOTES2_LENGTH = 17;
            /// <summary>
            /// 运输方式
            /// </summary>
            public const int WNOTES3_STARTPOS = 1075;
            public const int WNOTES3_LENGTH = 20;
            /// <summary>
            /// 港方备注
            /// </summary>
            public const int CUSTREMARKS_STARTPOS = 1095;
            public const int CUSTREMARKS_LENGTH = 100;
            /// <summary>
            /// 详细信息选项
            /// </summary>
            public const int GDTLFLAG_STARTPOS = 1195;
            public const int GDTLFLAG_LENGTH = 1;
            /// <summary>
            /// 详细信息
            /// </summary>
            public const int GDTLNOTE_STARTPOS = 1196;
            /// <summary>
            /// 600 positions, 1196 to 1795.
            /// </summary>
            public const int GDTLNOTE_LENGTH = 600;
            /// <summary>
            /// 对方单位信息
            /// </summary>
            public const int MSGSUMMARY_STARTPOS = 1796;
            public const int MSGSUMMARY_LENGTH = 120;
            /// <summary>
            /// 对方单位信息选项
            /// </summary>
            public const int MSGSUMMARYF_STARTPOS = 1916;
            /// <summary>
            /// 1916 + 1 = 1917, which equals TOTAL_LENGTH.
            /// </summary>
            public const int MSGSUMMARYF_LENGTH = 1;
            /// <summary>
            /// 单笔记录长度
            /// </summary>
            public const int TOTAL_LENGTH = 1917;
        }
    }
}
