namespace BatchClient.Constant
{
    /// <summary>
    /// SendFileWordLength 的摘要说明。
    /// </summary>
    internal class SendFileWordLength
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SendFileWordLength()
        {
        }

        #region 发送文件对它行名行费统一定义的各字段起始位置和长度
        /// <summary>
        /// 发送文件对它行名行费统一定义的各字段起始位置和长度
        /// </summary>
        public class TwoOtherBank
        {
            // 1 记录标志：’9’
            public const int RECORDF_STARTPOS = 0;		// 起始位置
            /// <summary>
            /// Every layout in this file is contiguous: each field's start position is the previous
            /// start plus the previous length. For example, 0 + 1 = 1 gives AGENTNO_STARTPOS, and 1
            /// + 34 = 35 gives AGENTTP_STARTPOS. If a length changes, every later start position
            /// and TOTAL_LEN must move by the same amount.
            /// </summary>
            public const int RECORDF_LEN = 1;			// 长度
            // 2 对它行名行费账号：该账号为建行账号，需按该帐号找到相应的名行费账号后向名行费系统发送批量事务，缺省“0”
            public const int AGENTNO_STARTPOS = 1;		// 起始位置
            /// <summary>
            /// The 34-byte width is wider than the 9-byte AGENTNO field in OtherBank, ArmyOther and
            /// the OBDEVAN layouts. A record built for one layout cannot be sliced with another
            /// layout's offsets.
            /// </summary>
            public const int AGENTNO_LEN = 34;			// 长度
            // 3 对它行行名：（名称）可通过对它行名行费系统显示方式查找到
            public const int AGENTTP_STARTPOS = 35;		// 起始位置
            public const int AGENTTP_LEN = 3;			// 长度
            // 4 被代理行对方账号（含对方行名）：测试暂定5位行代码+账号28位
            public const int ACCNO_STARTPOS = 38;		// 起始位置
            /// <summary>
            /// 38 + 34 = 72, which is where SUBSERNO starts.
            /// </summary>
            public const int ACCNO_LEN = 34;			// 长度
            // 5 交易机构20位前补0：客户交易机构，100行代码 后面15位补0
            public const int SUBSERNO_STARTPOS = 72;	// 起始位置
            public const int SUBSERNO_LEN = 5;			// 长度
            // 6 交易柜员：10位前补0 20位包活003598？
            public const int MGNO_STARTPOS = 77;		// 起始位置
            public const int MGNO_LEN = 7;				// 长度
            // 7 操作员号：暂时默认20位字符串：“IBSGateSOUTH0001 ”
            public const int OPERNO_STARTPOS = 84;		// 起始位置
            public const int OPERNO_LEN = 60;			// 长度
            // 8 报文流水号：20位当天用来区别交易流水
            public const int SERNUM_STARTPOS = 144;		// 起始位置
            /// <summary>
            /// 144 + 8 = 152 gives AMOUNT_STARTPOS. The code width is 8, whatever the field note
            /// above says.
            /// </summary>
            public const int SERNUM_LEN = 8;				// 长度
            // 9 发生额17位
            public const int AMOUNT_STARTPOS = 152;		// 起始位置
            public const int AMOUNT_LEN = 17;			// 长度
            // 10 传递余额信息可空 
            public const int COUNTER_STARTPOS = 169;	// 起始位置
            public const int COUNTER_LEN = 17;			// 长度
            // 11 借方贷方标志：借为1，贷为0
            public const int DRCRF_STARTPOS = 186;		// 起始位置
            public const int DRCRF_LEN = 1;				// 长度
            // 12 摘要信息标志：沉淀为1
            public const int SUMMARYFLAG_STARTPOS = 187;			// 起始位置
            public const int SUMMARYFLAG_LEN = 1;		// 长度
            // 13 摘要信息：20位可空
            public const int SUMMARY1_STARTPOS = 188;				// 起始位置
            public const int SUMMARY1_LEN = 20;			// 长度
            // 14 对方现金标志：缺省000
            public const int CHKNMF_STARTPOS = 208;		// 起始位置
            public const int CHKNMF_LEN = 3;			// 长度
            // 15 对方名称：120 空格补足空；
            public const int ACCNAME_STARTPOS = 211;		// 起始位置
            public const int ACCNAME_LEN = 120;			// 长度
            // 16 对方的业务种 四位
            public const int BUSINESSTP_STARTPOS = 331;			// 起始位置
            /// <summary>
            /// 331 + 12 = 343 gives BANKF_STARTPOS. The code width is 12.
            /// </summary>
            public const int BUSINESSTP_LEN = 12;		// 长度
            // 17 对方的银行标识：24086缺省应该为N，以后提供名银对方代码转换时在传送真正的Y或N
            public const int BANKF_STARTPOS = 343;				// 起始位置
            public const int BANKF_LEN = 1;			// 长度
            // 18 对方行名：16位为综合业务系统的行名描述
            public const int BANKNUM_STARTPOS = 344;				// 起始位置
            public const int BANKNUM_LEN = 14;			// 长度
            // 19 对方清算行名：16位为综合业务系统的行名描述
            public const int CBANKNUM_STARTPOS = 358;			// 起始位置
            public const int CBANKNUM_LEN = 14;				// 长度
            // 20 对方地址：20位
            public const int ACCADDR_STARTPOS = 372;				// 起始位置
            /// <summary>
            /// 372 + 140 = 512 gives PRTCLNUM_STARTPOS. The code width is 140, whatever the field
            /// note above says.
            /// </summary>
            public const int ACCADDR_LEN = 140;				// 长度
            // 21 报文标识：15位；包括银行标识六位+流水六位+报文功能码三位
            public const int PRTCLNUM_STARTPOS = 512;				// 起始位置
            public const int PRTCLNUM_LEN = 60;				// 长度
            // 22 报文摘要：15
            public const int MSGMARK_STARTPOS = 572;				// 起始位置
            public const int MSGMARK_LEN = 120;				// 长度
            // 23 往账扩展段：8
            public const int RTAPPEND_STARTPOS = 692;				// 起始位置
            public const int RTAPPEND_LEN = 140;				// 长度
            // 24 往账汇款业务段：4
            public const int RTBUSIF_STARTPOS = 832;				// 起始位置
            public const int RTBUSIF_LEN = 30;				// 长度
            // 25 来账小报文结尾：3
            public const int RMSGTERM_STARTPOS = 862;				// 起始位置
            public const int RMSGTERM_LEN = 3;				// 长度
            // 26 来账报文备注：15
            public const int BACKMARK_STARTPOS = 865;				// 起始位置
            public const int BACKMARK_LEN = 120;				// 长度
            // 27 拆分：5
            public const int NNOTES_STARTPOS = 985;			 // 起始位置
            public const int NNOTES_LEN = 60;				// 长度
            // 28 交易种子50
            public const int WNOTES1_STARTPOS = 1045;				// 起始位置
            public const int WNOTES1_LEN = 3;				// 长度
            // 29 交易种子52
            public const int WNOTES2_STARTPOS = 1048;				// 起始位置
            public const int WNOTES2_LEN = 17;				// 长度
            // 30 交易种子45
            public const int WNOTES3_STARTPOS = 1065;				// 起始位置
            public const int WNOTES3_LEN = 20;				// 长度
            // 31 客户附言：100字节(50个汉字)
            public const int CUSTREMARKS_STARTPOS = 1085;			// 起始位置
            public const int CUSTREMARKS_LEN = 100;				// 长度
            // 32 加急交易标志：1加急,空不加急
            public const int GDTLFLAG_STARTPOS = 1185;				// 起始位置
            public const int GDTLFLAG_LEN = 1;				// 长度
            // 33 加急原因 300个汉字600字节DDD
            public const int GDTLNOTE_STARTPOS = 1186;				// 起始位置
            /// <summary>
            /// 1186 + 600 = 1786 gives MSGSUMMARY_STARTPOS.
            /// </summary>
            public const int GDTLNOTE_LEN = 600;			// 长度
            //34 报文摘要 由于PBS版本升级150变120
           public const int MSGSUMMARY_STARTPOS = 1786;				// 起始位置
            /// <summary>
            /// MSGSUMMARY is 120 bytes, so the following flag starts at 1786 + 120 = 1906.
            /// </summary>
            public const int MSGSUMMARY_LEN = 120;			// 长度
            //35 报文摘要区分标志
            public const int MSGSUMMARYF_STARTPOS = 1906;				// 起始位置
            public const int MSGSUMMARYF_LEN = 1;			// 长度
            /// <summary>
            /// The last field ends at 1906 + 1 = 1907. A full record of this layout therefore spans
            /// positions 0 to 1906.
            /// </summary>
            public const int TOTAL_LEN = 1907;				// 总长度
        }

        /// <summary>
        /// 它行名行费 异地字段定义
        /// </summary>
        public class OtherBank
        {
            /// <summary>
             /// 异地它行现金汇款往账流水
             /// </summary>

            //  # 记录标志：’9’
            public const int RECORDF_STARTPOS = 0;					// 起始位置
            /// <summary>
            /// OtherBank uses names with a field-number suffix, such as RECORDF_1_LEN. Fields with
            /// the same meaning can differ in length from those in TwoOtherBank, so lengths must be
            /// taken from the same nested class as the start positions.
            /// </summary>
            public const int RECORDF_1_LEN = 1;					// 长度
            //  # 对它行名行费账号
            public const int AGENTNO_STARTPOS = 1;					// 起始位置
            /// <summary>
            /// The 9-byte account field moves AGENTTP to 1 + 9 = 10.
            /// </summary>
            public const int AGENTNO_2_LEN = 9;					// 长度
            //  # 对它行名行费账号
            public const int AGENTTP_STARTPOS = 10;					// 起始位置
            public const int AGENTTP_3_LEN = 3;					// 长度
            //  # 交易码
            public const int BUSINESSF_STARTPOS = 13;				// 起始位置
            public const int BUSINESSF_4_LEN = 5;				// 长度
            //  # 业务类型
            public const int BUSINESSTP_STARTPOS = 18;				// 起始位置
            public const int BUSINESSTP_5_LEN = 12;				// 长度
            //  # 流水号：DDD
            public const int SERNUM_STARTPOS = 30;					// 起始位置
            public const int SERNUM_6_LEN = 8;					// 长度
            //  # 借贷标志
            public const int DRCRF_STARTPOS = 38;					// 起始位置
            public const int DRCRF_7_LEN = 1;					// 长度
            //  # 是否本行
            public const int BANKF_STARTPOS = 39;					// 起始位置
            public const int BANKF_8_LEN = 1;					// 长度
            //  # 对方行号
            public const int BANKNUM_STARTPOS = 40;				// 起始位置
            public const int BANKNUM_9_LEN = 12;					// 长度
            //  # 对方清算行
            public const int CBANKNUM_STARTPOS = 52;				// 起始位置
            public const int CBANKNUM_10_LEN = 12;				// 长度
            //  # 对方账号类型
            public const int ACCOUNTTP_STARTPOS = 64;				// 起始位置
            public const int ACCOUNTTP_11_LEN = 3;				// 长度
            //  # 对方账号
            public const int ACCNO_STARTPOS = 67;					// 起始位置
            public const int ACCNO_12_LEN = 32;				// 长度
            //  # 对方户名
            public const int ACCNAME_STARTPOS = 99;				// 起始位置
            /// <summary>
            /// ACCNAME is 60 bytes here, so ACCADDR starts at 99 + 60 = 159. ArmyOther uses 120
            /// bytes for this field, which shifts everything after it by 60.
            /// </summary>
            public const int ACCNAME_13_LEN = 60;				// 长度
            //  # 对方地址
            public const int ACCADDR_STARTPOS = 159;				// 起始位置
            public const int ACCADDR_14_LEN = 60;				// 长度
            //  型汇点款往账)
            public const int OCOUNTER_STARTPOS = 219;				// 起始位置
            public const int OCOUNTER_15_LEN = 8;				// 长度
            //  (异地现金汇款往账)
            public const int OAMOUNT_STARTPOS = 227;				// 起始位置
            /// <summary>
            /// 227 + 15 = 242 gives OCOUNTER1_STARTPOS. The two counter/amount pairs are each 8 +
            /// 15 = 23 bytes.
            /// </summary>
            public const int OAMOUNT_16_LEN = 15;				// 长度
            //  # (异地凭证汇款往账)
            public const int OCOUNTER1_STARTPOS = 242;				// 起始位置
            public const int OCOUNTER1_17_LEN = 8;				// 长度
            //  # (异地凭证汇款往账)
            public const int OAMOUNT1_STARTPOS = 250;				// 起始位置
            public const int OAMOUNT1_18_LEN = 15;				// 长度
            //  # 报文标识
            public const int PRTCLNUM_STARTPOS = 265;				// 起始位置
            public const int PRTCLNUM_19_LEN = 60;				// 长度
            //  # 交易日期
            public const int DATE_STARTPOS = 325;					// 起始位置
            public const int DATE_20_LEN = 8;				// 长度
            //  # 交易状态
            public const int STATUS_STARTPOS = 333;				// 起始位置
            public const int STATUS_21_LEN = 3;					// 长度
            //  # 摘要
            public const int SUMMARY_STARTPOS = 336;				// 起始位置
            public const int SUMMARY_22_LEN = 60;					// 长度
            //  # 往账扩展段
            public const int RTAPPEND_STARTPOS = 396;				// 起始位置
            public const int RTAPPEND_23_LEN = 60;				// 长度
            //  # 往帐汇款
            public const int RTBUSIF_STARTPOS = 456;				// 起始位置
            public const int RTBUSIF_24_LEN = 30;					// 长度
            //  # 备注
            public const int NOTES_STARTPOS = 486;					// 起始位置
            public const int NOTES_25_LEN = 60;					// 长度
            /// <summary>
            /// The last field ends at 486 + 60 = 546.
            /// </summary>
            public const int TOTAL_LEN = 546;						// 总长度
        }


        /// <summary>
        /// 它行名行费系统
        /// </summary>
        public class ArmyOther
        {
            /// <summary>
            /// 军人军属他行卡开户请求发送文件定义
            /// </summary>
            //  # 记录标志：’9’
            public const int RECORDF_STARTPOS = 0;					// 起始位置
            /// <summary>
            /// ArmyOther matches OtherBank field for field up to ACCNO. From there the only
            /// difference is ACCNAME (120 bytes instead of 60), so every later start is 60 higher.
            /// For example, ACCADDR is at 219 here and at 159 there.
            /// </summary>
            public const int RECORDF_1_LEN = 1;					// 长度
            //  # 对它行名行费账号
            public const int AGENTNO_STARTPOS = 1;					// 起始位置
            public const int AGENTNO_2_LEN = 9;					// 长度
            //  # 对它行名行费账号
            public const int AGENTTP_STARTPOS = 10;					// 起始位置
            public const int AGENTTP_3_LEN = 3;					// 长度
            //  # 交易码
            public const int BUSINESSF_STARTPOS = 13;				// 起始位置
            public const int BUSINESSF_4_LEN = 5;				// 长度
            //  # 业务类型
            public const int BUSINESSTP_STARTPOS = 18;				// 起始位置
            public const int BUSINESSTP_5_LEN = 12;				// 长度
            //  # 流水号：DDD
            public const int SERNUM_STARTPOS = 30;					// 起始位置
            public const int SERNUM_6_LEN = 8;					// 长度
            //  # 借贷标志
            public const int DRCRF_STARTPOS = 38;					// 起始位置
            public const int DRCRF_7_LEN = 1;					// 长度
            //  # 是否本行
            public const int BANKF_STARTPOS = 39;					// 起始位置
            public const int BANKF_8_LEN = 1;					// 长度
            //  # 对方行号
            public const int BANKNUM_STARTPOS = 40;				// 起始位置
            public const int BANKNUM_9_LEN = 12;					// 长度
            //  # 对方清算行
            public const int CBANKNUM_STARTPOS = 52;				// 起始位置
            public const int CBANKNUM_10_LEN = 12;				// 长度
            //  # 对方账号类型
            public const int ACCOUNTTP_STARTPOS = 64;				// 起始位置
            public const int ACCOUNTTP_11_LEN = 3;				// 长度
            //  # 对方账号
            public const int ACCNO_STARTPOS = 67;					// 起始位置
            public const int ACCNO_12_LEN = 32;				// 长度
            //  # 对方户名
            public const int ACCNAME_STARTPOS = 99;				// 起始位置
            /// <summary>
            /// 99 + 120 = 219 gives ACCADDR_STARTPOS.
            /// </summary>
            public const int ACCNAME_13_LEN = 120;				// 长度
            //  # 对方地址
            public const int ACCADDR_STARTPOS = 219;				// 起始位置
            public const int ACCADDR_14_LEN = 60;				// 长度
            //  型汇点款往账)
            public const int OCOUNTER_STARTPOS = 279;				// 起始位置
            public const int OCOUNTER_15_LEN = 8;				// 长度
            //  (异地现金汇款往账)
            public const int OAMOUNT_STARTPOS = 287;				// 起始位置
            public const int OAMOUNT_16_LEN = 15;				// 长度
            //  # (异地凭证汇款往账)
            public const int OCOUNTER1_STARTPOS = 302;				// 起始位置
            public const int OCOUNTER1_17_LEN = 8;				// 长度
            //  # (异地凭证汇款往账)
            public const int OAMOUNT1_STARTPOS = 310;				// 起始位置
            public const int OAMOUNT1_18_LEN = 15;				// 长度
            //  # 报文标识
            public const int PRTCLNUM_STARTPOS = 325;				// 起始位置
            public const int PRTCLNUM_19_LEN = 60;				// 长度
            //  # 交易日期
            public const int DATE_STARTPOS = 385;					// 起始位置
            public const int DATE_20_LEN = 8;				// 长度
            //  # 交易状态
            public const int STATUS_STARTPOS = 393;				// 起始位置
            public const int STATUS_21_LEN = 3;					// 长度
            //  # 摘要
            public const int SUMMARY_STARTPOS = 396;				// 起始位置
            public const int SUMMARY_22_LEN = 60;					// 长度
            //  # 往账扩展段
            public const int RTAPPEND_STARTPOS = 456;				// 起始位置
            public const int RTAPPEND_23_LEN = 60;				// 长度
            //  # 往帐汇款
            public const int RTBUSIF_STARTPOS = 516;				// 起始位置
            public const int RTBUSIF_24_LEN = 30;					// 长度
            //  # 备注
            public const int NOTES_STARTPOS = 546;					// 起始位置
            public const int NOTES_25_LEN = 60;					// 长度
            /// <summary>
            /// The last field ends at 546 + 60 = 606, which is 60 more than OtherBank's 546.
            /// </summary>
            public const int TOTAL_LEN = 606;						// 总长度
        }


        /// <summary>
        /// 一代支付与柜面通请求发送文件的定义字段(农行类似)
        /// </summary>
        public class OBDEVANUnChecked
        {
            //  记\录的标志：’9’
            public const int RECORDF_STARTPOS = 0;					// 起始位置
            /// <summary>
            /// OBDEVANUnChecked, OBDEVANChecked and PersonalizedInfoCustomer share the same first
            /// 156 bytes, with identical starts and lengths up to NOTES. The longer layouts only
            /// append fields after position 156.
            /// </summary>
            public const int RECORDF_1_LEN = 1;					// 长度
            //  对柜面通账号 缺省“0”
            public const int AGENTNO_STARTPOS = 1;					// 起始位置
            public const int AGENTNO_2_LEN = 9;					// 长度
            //  对柜面通账号 缺省“13”
            public const int AGENTTP_STARTPOS = 10;					// 起始位置
            public const int AGENTTP_3_LEN = 3;					// 长度
            //  被代理行对方账号
            public const int ACCNO_STARTPOS = 13;					// 起始位置
            /// <summary>
            /// In this family the account field is 19 bytes, starting at 13. That differs from the
            /// 34-byte account at 38 used by the NewOBDEVAN, SimpleCustomer and
            /// AgentCollectionCustomer layouts.
            /// </summary>
            public const int ACCNO_4_LEN = 19;					// 长度
            //  账户是否妥迪
            public const int ACCUSEF_STARTPOS = 32;				// 起始位置
            public const int ACCUSEF_5_LEN = 1;					// 长度
            //  报文流水号
            public const int SERNUM_STARTPOS = 33;					// 起始位置
            /// <summary>
            /// SERNUM is 6 bytes here, against 8 in TwoOtherBank, SimpleCustomer and
            /// AgentCollectionCustomer.
            /// </summary>
            public const int SERNUM_6_LEN = 6;					// 长度
            //  发生额
            public const int AMOUNT_STARTPOS = 39;					// 起始位置
            public const int AMOUNT_7_LEN = 17;					// 长度
            //  传递余额信息 可控
            public const int COUNTER_STARTPOS = 56;				// 起始位置
            public const int COUNTER_8_LEN = 17;					// 长度
            //  借方贷方标志: 借为1，贷为0
            public const int DRCRF_STARTPOS = 73;					// 起始位置
            public const int DRCRF_9_LEN = 1;					// 长度
            //  摘要信息：20位前后补0
            public const int SUMMARY_STARTPOS = 74;				// 起始位置
            /// <summary>
            /// SUMMARY is 21 bytes, so SUMMARY1 starts at 74 + 21 = 95.
            /// </summary>
            public const int SUMMARY_10_LEN = 21;					// 长度
            // 摘要信息1：为1-摘要信息2：为产权证号码
            public const int SUMMARY1_STARTPOS = 95;				// 起始位置
            public const int SUMMARY1_11_LEN = 1;					// 长度
            // 摘要信息2：20位可空
            public const int SUMMARY2_STARTPOS = 96;				// 起始位置
            public const int SUMMARY2_12_LEN = 20;					// 长度
            //  摘要信息3：可控
            public const int SUMMARY3_STARTPOS = 116;				// 起始位置
            public const int SUMMARY3_13_LEN = 28;				// 长度
            //  拆分：2-第1位表示匹账主表标识，缺省为N；第2位表示是否发起第二条结费指令无触发指令，缺省为N。
            public const int NOTES_STARTPOS = 144;					// 起始位置
            /// <summary>
            /// 144 + 12 = 156, which is where the record ends.
            /// </summary>
            public const int NOTES_14_LEN = 12;				// 长度
            //  总长度156
            public const int TOTAL_LEN = 156;						// 总长度
        }


        /// <summary>
        /// 一代支付 有卡
        /// </summary>
        public class OBDEVANChecked
        {
            // 记\录的标志：’9’
            public const int RECORDF_STARTPOS = 0;					// 起始位置
            public const int RECORDF_1_LEN = 1;					// 长度
            // 对柜面通账号 缺省“0”
            public const int AGENTNO_STARTPOS = 1;					// 起始位置
            public const int AGENTNO_2_LEN = 9;					// 长度
            // 对柜面通账号 缺省“13”
            public const int AGENTTP_STARTPOS = 10;					// 起始位置
            public const int AGENTTP_3_LEN = 3;					// 长度
            // 被代理行对方账号
            public const int ACCNO_STARTPOS = 13;					// 起始位置
            public const int ACCNO_4_LEN = 19;					// 长度
            //  账户是否妥迪
            public const int ACCUSEF_STARTPOS = 32;				// 起始位置
            public const int ACCUSEF_5_LEN = 1;					// 长度
            //  报文流水号
            public const int SERNUM_STARTPOS = 33;					// 起始位置
            public const int SERNUM_6_LEN = 6;					// 长度
            //  发生额
            public const int AMOUNT_STARTPOS = 39;					// 起始位置
            public const int AMOUNT_7_LEN = 17;					// 长度
            //  传递余额信息 可控
            public const int COUNTER_STARTPOS = 56;				// 起始位置
            public const int COUNTER_8_LEN = 17;					// 长度
            //  借方贷方标志: 借为1，贷为0
            public const int DRCRF_STARTPOS = 73;					// 起始位置
            public const int DRCRF_9_LEN = 1;					// 长度
            //  摘要信息：20位前后补0
            public const int SUMMARY_STARTPOS = 74;				// 起始位置
            public const int SUMMARY_10_LEN = 21;					// 长度
            // 摘要信息1：为1-摘要信息2：为产权证号码
            public const int SUMMARY1_STARTPOS = 95;				// 起始位置
            public const int SUMMARY1_11_LEN = 1;					// 长度
            // 摘要信息2：20位可空
            public const int SUMMARY2_STARTPOS = 96;				// 起始位置
            public const int SUMMARY2_12_LEN = 20;					// 长度
            //  摘要信息3：可控
            public const int SUMMARY3_STARTPOS = 116;				// 起始位置
            public const int SUMMARY3_13_LEN = 28;				// 长度
            //  拆分：2-第1位表示匹账主表标识，缺省为N；第2位表示是否发起第二条结费指令无触发指令，缺省为N。
            public const int NOTES_STARTPOS = 144;					// 起始位置
            public const int NOTES_14_LEN = 12;				// 长度
            //  默认000，扣账请传000
            public const int CHKNMF_STARTPOS = 156;				// 起始位置
            /// <summary>
            /// The appended part starts exactly where OBDEVANUnChecked's TOTAL_LEN of 156 ends.
            /// </summary>
            public const int CHKNMF_15_LEN = 3;					// 长度
            //  对方户名
            public const int ACCNAME_STARTPOS = 159;				// 起始位置
            public const int ACCNAME_16_LEN = 60;				// 长度
            //  备用
            public const int BACKUP_STARTPOS = 219;				// 起始位置
            public const int BACKUP_17_LEN = 100;					// 长度
            // 总长度
            public const int TOTAL_LEN = 319;						// 总长度
        }



        //新的一代支付

        public class NewOBDEVAN
        {
            //# 记录的标志：’9’
            public const int RECORDF_STARTPOS = 0;					// 起始位置
            public const int RECORDF_1_LEN = 1;					// 长度
            // # 对柜面通账号 缺省“0”
            public const int AGENTNO_STARTPOS = 1;					// 起始位置
            /// <summary>
            /// NewOBDEVAN shares only the record flag with the OBDEVAN family. From AGENTNO on it
            /// uses the wider 34-byte fields, so the offsets differ from the OBDEVAN family even
            /// where the names match.
            /// </summary>
            public const int AGENTNO_2_LEN = 34;				// 长度
            // # 对它行名行费账号招商有个换算关系
            public const int AGENTTP_STARTPOS = 35;				// 起始位置
            public const int AGENTTP_3_LEN = 3;					// 长度
            //  # 被代理行对方账号
            public const int ACCNO_STARTPOS = 38;					// 起始位置
            public const int ACCNO_4_LEN = 34;				// 长度
            // # 交易柜员：10位前补0 20位683052？
            public const int MGNO_STARTPOS = 72;					// 起始位置
            /// <summary>
            /// 38 + 34 = 72 gives MGNO_STARTPOS. No SUBSERNO field sits between ACCNO and MGNO
            /// here, unlike in TwoOtherBank.
            /// </summary>
            public const int MGNO_5_LEN = 7;					// 长度
            //  # 操作员号：暂时默认20位字符串：“IBSGateSOUTH0001 ”
            public const int OPERNO_STARTPOS = 79;					// 起始位置
            public const int OPERNO_6_LEN = 60;					// 长度
            //  # 报文流水号：15用来区别交易流水
            public const int SERNUM_STARTPOS = 139;				// 起始位置
            /// <summary>
            /// 139 + 6 = 145 gives AMOUNT_STARTPOS. The code width is 6, whatever the field note
            /// above says.
            /// </summary>
            public const int SERNUM_7_LEN = 6;					// 长度
            //  # 发生额
            public const int AMOUNT_STARTPOS = 145;				// 起始位置
            public const int AMOUNT_8_LEN = 17;					// 长度
            //  # 传递余额信息 可空 
            public const int COUNTER_STARTPOS = 162;				// 起始位置
            public const int COUNTER_9_LEN = 17;					// 长度
            //  # 借方贷方标志: 借为1，贷为0
            public const int DRCRF_STARTPOS = 179;					// 起始位置
            public const int DRCRF_10_LEN = 1;					// 长度
            // # Backup缺省为‘N’：信用卡还款要授权的 Y
            public const int NOTES_STARTPOS = 180;					// 起始位置
            /// <summary>
            /// NOTES is 20 bytes, so CHKNMF starts at 180 + 20 = 200.
            /// </summary>
            public const int NOTES_11_LEN = 20;				// 长度
            //  # 对方现金标志 缺省000：扣账请传000请求解压
            public const int CHKNMF_STARTPOS = 200;				// 起始位置
            public const int CHKNMF_12_LEN = 3;					// 长度
            // # 对方户名
            public const int ACCNAME_STARTPOS = 203;				// 起始位置
            public const int ACCNAME_13_LEN = 60;					// 长度
            /// <summary>
            /// The last field ends at 203 + 60 = 263.
            /// </summary>
            public const int TOTAL_LEN = 263;						// 总长度
        }

        /// <summary>
        /// 自选发送文件  和承兑汇票 有卡无卡自定义（类似南京公共事业服务费） 有帐号 有名字    无短信通知定义
        /// </summary>
        public class PersonalizedInfoCustomer
        {
            // 记\录的标志：’9’
            public const int RECORDF_STARTPOS = 0;					// 起始位置
            /// <summary>
            /// The first 219 bytes are identical to OBDEVANChecked. BACKUP is replaced by the
            /// customer remark, urgent flag, urgent reason, message summary and account number
            /// fields.
            /// </summary>
            public const int RECORDF_1_LEN = 1;					// 长度
            // 对柜面通账号 缺省“0”
            public const int AGENTNO_STARTPOS = 1;					// 起始位置
            public const int AGENTNO_2_LEN = 9;					// 长度
            // 对柜面通账号 缺省“13”
            public const int AGENTTP_STARTPOS = 10;					// 起始位置
            public const int AGENTTP_3_LEN = 3;					// 长度
            // 被代理行对方账号
            public const int ACCNO_STARTPOS = 13;					// 起始位置
            public const int ACCNO_4_LEN = 19;					// 长度
            //  账户是否妥迪
            public const int ACCUSEF_STARTPOS = 32;				// 起始位置
            public const int ACCUSEF_5_LEN = 1;					// 长度
            //  报文流水号
            public const int SERNUM_STARTPOS = 33;					// 起始位置
            public const int SERNUM_6_LEN = 6;					// 长度
            //  发生额
            public const int AMOUNT_STARTPOS = 39;					// 起始位置
            public const int AMOUNT_7_LEN = 17;					// 长度
            //  传递余额信息 可控
            public const int COUNTER_STARTPOS = 56;				// 起始位置
            public const int COUNTER_8_LEN = 17;					// 长度
            //  借方贷方标志: 借为1，贷为0
            public const int DRCRF_STARTPOS = 73;					// 起始位置
            public const int DRCRF_9_LEN = 1;					// 长度
            //  摘要信息：20位前后补0
            public const int SUMMARY_STARTPOS = 74;				// 起始位置
            public const int SUMMARY_10_LEN = 21;					// 长度
            // 摘要信息1：为1-摘要信息2：为产权证号码
            public const int SUMMARY1_STARTPOS = 95;				// 起始位置
            public const int SUMMARY1_11_LEN = 1;					// 长度
            // 摘要信息2：20位可空
            public const int SUMMARY2_STARTPOS = 96;				// 起始位置
            public const int SUMMARY2_12_LEN = 20;					// 长度
            //  摘要信息3：可控
            public const int SUMMARY3_STARTPOS = 116;				// 起始位置
            public const int SUMMARY3_13_LEN = 28;				// 长度
            //  拆分：2-第1位表示匹账主表标识，缺省为N；第2位表示是否发起第二条结费指令无触发指令，缺省为N。
            public const int NOTES_STARTPOS = 144;					// 起始位置
            public const int NOTES_14_LEN = 12;				// 长度
            //  默认000，扣账请传000
            public const int CHKNMF_STARTPOS = 156;				// 起始位置
            public const int CHKNMF_15_LEN = 3;					// 长度
            //  对方户名
            public const int ACCNAME_STARTPOS = 159;				// 起始位置
            public const int ACCNAME_16_LEN = 60;					// 长度
            //  客户附言
            public const int CUSTREMARKS_STARTPOS = 219;				// 起始位置
            /// <summary>
            /// 219 + 100 = 319 gives GDTLFLAG_STARTPOS.
            /// </summary>
            public const int CUSTREMARKS_17_LEN = 100;					// 长度
            //加急交易标志
            public const int GDTLFLAG_STARTPOS = 319;				// 起始位置
            public const int GDTLFLAG_18_LEN = 1;					// 长度
            //加急原因
            public const int GDTLNOTE_STARTPOS = 320;				// 起始位置
            /// <summary>
            /// 320 + 600 = 920 gives MSGSUMMARY_STARTPOS.
            /// </summary>
            public const int GDTLNOTE_19_LEN = 600;				// 长度
            //报文摘要
            public const int MSGSUMMARY_STARTPOS = 920;				// 起始位置
            public const int MSGSUMMARY_20_LEN = 120;				// 长度
            /// <summary>
            /// These three fields have no field notes. MSGSUMMARYF and ACCNUM follow directly after
            /// the 120-byte summary: 920 + 120 = 1040, then 1040 + 1 = 1041.
            /// </summary>
            public const int MSGSUMMARYF_STARTPOS = 1040;				// 起始位置
            public const int MSGSUMMARYF_21_LEN = 1;				// 长度
            public const int ACCNUM_STARTPOS = 1041;				// 起始位置
            public const int ACCNUM_22_LEN = 9;					// 长度
            /// <summary>
            /// The last field ends at 1041 + 9 = 1050.
            /// </summary>
            public const int TOTAL_LEN = 1050;						// 总长度
        }
        //南京补充定义，带短信通知

        // # 默认 0 的 9 位账号
        public class SimpleCustomer
        {
            // 记录的标志：’9’
            public const int RECORDF_STARTPOS = 0;					// 起始位置
            /// <summary>
            /// SimpleCustomer starts like TwoOtherBank for the first 72 bytes. It then omits
            /// SUBSERNO, MGNO and OPERNO, so SERNUM moves from 144 to 72. The three notes below
            /// with no constants describe fields that this layout does not have.
            /// </summary>
            public const int RECORDF_LEN = 1;						// 长度
            // 对柜面通账号 缺省“0”
            public const int AGENTNO_STARTPOS = 1;					// 起始位置
            public const int AGENTNO_LEN = 34;						// 长度
            // 对它行名行费账号
            public const int AGENTTP_STARTPOS = 35;				// 起始位置
            public const int AGENTTP_LEN = 3;						// 长度
            //  被代理行对方账号
            public const int ACCNO_STARTPOS = 38;					// 起始位置
            public const int ACCNO_LEN = 34;						// 长度
            //  客户交易机构，100行代码 后面15位补0
            //  交易柜员：10位前补0 20位683052？
            //  操作员号：暂时默认20位字符串：“IBSGateSOUTH0001 ”
            //  报文流水号：15用来区别交易流水
            public const int SERNUM_STARTPOS = 72;					// 起始位置
            /// <summary>
            /// 72 + 8 = 80 gives AMOUNT_STARTPOS.
            /// </summary>
            public const int SERNUM_LEN = 8;						// 长度
            //  发生额
            public const int AMOUNT_STARTPOS = 80;					// 起始位置
            public const int AMOUNT_LEN = 17;						// 长度
            //  传递余额信息 可空 
            public const int COUNTER_STARTPOS = 97;				// 起始位置
            public const int COUNTER_LEN = 17;					// 长度
            //  借方贷方标志: 借为1，贷为0借方圈存取现
            public const int DRCRF_STARTPOS = 114;					// 起始位置
            public const int DRCRF_LEN = 1;						// 长度

            //  摘要信息标志: 1-沉淀，空为无摘要信息
            public const int SUMMARYFLAG_STARTPOS = 115;			// 起始位置
            public const int SUMMARYFLAG_LEN = 1;					// 长度
            //  摘要信息：20位可空
            public const int SUMMARY1_STARTPOS = 116;				// 起始位置
            public const int SUMMARY1_LEN = 20;					// 长度
            // # 老客户端发 0 长度为1，新客户端发交易种子50
            public const int CHKNMF_STARTPOS = 136;				// 起始位置
            /// <summary>
            /// The code width is 3, whatever the field note above says, and ACCNAME starts at 136 +
            /// 3 = 139.
            /// </summary>
            public const int CHKNMF_LEN = 3;						// 长度
            //  对方户名
            public const int ACCNAME_STARTPOS = 139;				// 起始位置
            /// <summary>
            /// ACCNAME is 140 bytes here, against 120 in TwoOtherBank and 60 in the OBDEVAN
            /// layouts.
            /// </summary>
            public const int ACCNAME_LEN = 140;					// 长度
            // # 默认 1005，长度为9
            public const int BUSINESSTP_STARTPOS = 279;			// 起始位置
            /// <summary>
            /// The code width is 12, so BANKF starts at 279 + 12 = 291.
            /// </summary>
            public const int BUSINESSTP_LEN = 12;					// 长度
            //  是否本行标志：缺省为N
            public const int BANKF_STARTPOS = 291;					// 起始位置
            public const int BANKF_LEN = 1;						// 长度
            //  对方行名
            public const int BANKNUM_STARTPOS = 292;				// 起始位置
            /// <summary>
            /// BANKNUM is followed directly by MSGMARK at 306. This layout has no PRTCLNUM field,
            /// which is the only structural difference from AgentCollectionCustomer.
            /// </summary>
            public const int BANKNUM_LEN = 14;						// 长度
            //  报文摘要：15
            public const int MSGMARK_STARTPOS = 306;				// 起始位置
            public const int MSGMARK_LEN = 120;					// 长度
            //  往账扩展段：8
            public const int RTAPPEND_STARTPOS = 426;				// 起始位置
            public const int RTAPPEND_LEN = 140;					// 长度
            //  往账汇款业务段：4 圈存取现这个字段包干交易的账户
            public const int RTBUSIF_STARTPOS = 566;				// 起始位置
            public const int RTBUSIF_LEN = 30;					// 长度
            //  来账小报文结尾：3
            public const int RMSGTERM_STARTPOS = 596;				// 起始位置
            public const int RMSGTERM_LEN = 3;					// 长度
            //  来账报文备注：15
            public const int BACKMARK_STARTPOS = 599;				// 起始位置
            public const int BACKMARK_LEN = 120;					// 长度
            //  拆分：5
            public const int NNOTES_STARTPOS = 719;				// 起始位置
            public const int NNOTES_LEN = 60;						// 长度
            // # 银证特色用 CNY 币种 长度为3
            public const int CURRTYPE_STARTPOS = 779;				// 起始位置
            /// <summary>
            /// CURRTYPE takes the 3-byte slot that TwoOtherBank uses for WNOTES1.
            /// </summary>
            public const int CURRTYPE_LEN = 3;					// 长度
            //  交易种子52
            public const int WNOTES2_STARTPOS = 782;				// 起始位置
            public const int WNOTES2_LEN = 17;					// 长度
            //  交易种子45
            public const int WNOTES3_STARTPOS = 799;				// 起始位置
            public const int WNOTES3_LEN = 20;					// 长度
            //  客户附言：空格填充
            public const int CUSTREMARKS_STARTPOS = 819;			// 起始位置
            public const int CUSTREMARKS_LEN = 100;				// 长度
            //  加急交易标志：1
            public const int GDTLFLAG_STARTPOS = 919;				// 起始位置
            public const int GDTLFLAG_LEN = 1;					// 长度
            //  加急原因 由于原文位示表长度错误，内部自己修改到空格填充 
            public const int GDTLNOTE_STARTPOS = 920;				// 起始位置
            /// <summary>
            /// 920 + 600 = 1520 gives MSGSUMMARY_STARTPOS.
            /// </summary>
            public const int GDTLNOTE_LEN = 600;					// 长度
            // # 报文摘要 由于PBS版本升级150变120
            public const int MSGSUMMARY_STARTPOS = 1520;			// 起始位置
            public const int MSGSUMMARY_LEN = 120;					// 长度
            // # 报文摘要区分标志
            public const int MSGSUMMARYF_STARTPOS = 1640;			// 起始位置
            public const int MSGSUMMARYF_LEN = 1;					// 长度
            /// <summary>
            /// The last field ends at 1640 + 1 = 1641, which is 60 less than
            /// AgentCollectionCustomer's 1701.
            /// </summary>
            public const int TOTAL_LEN = 1641;						// 总长度

        }


        /// <summary>
        /// AgentCollectionCustomer : 代理缴费（代理缴费通知起名为MsgTel.dll，而源文件没有也没有必要修改）交易定义
        /// </summary>
        public class AgentCollectionCustomer
        {
            // 记录的标志：’9’
            public const int RECORDF_STARTPOS = 0;					// 起始位置
            /// <summary>
            /// AgentCollectionCustomer is identical to SimpleCustomer up to BANKNUM, which ends at
            /// 306. It adds a 60-byte PRTCLNUM at 306, so every later start is 60 higher than in
            /// SimpleCustomer. For example, MSGMARK is at 366 here and at 306 there.
            /// </summary>
            public const int RECORDF_LEN = 1;						// 长度
            // 对柜面通账号 缺省“0”
            public const int AGENTNO_STARTPOS = 1;					// 起始位置
            public const int AGENTNO_LEN = 34;						// 长度
            // 对它行名行费账号
            public const int AGENTTP_STARTPOS = 35;				// 起始位置
            public const int AGENTTP_LEN = 3;						// 长度
            //  被代理行对方账号
            public const int ACCNO_STARTPOS = 38;					// 起始位置
            public const int ACCNO_LEN = 34;						// 长度
            //  客户交易机构，100行代码 后面15位补0
            //  交易柜员：10位前补0 20位683052？
            //  操作员号：暂时默认20位字符串：“IBSGateSOUTH0001 ”
            //  报文流水号：15用来区别交易流水
            public const int SERNUM_STARTPOS = 72;					// 起始位置
            public const int SERNUM_LEN = 8;						// 长度
            //  发生额
            public const int AMOUNT_STARTPOS = 80;					// 起始位置
            public const int AMOUNT_LEN = 17;						// 长度
            //  传递余额信息 可空 
            public const int COUNTER_STARTPOS = 97;				// 起始位置
            public const int COUNTER_LEN = 17;					// 长度
            //  借方贷方标志: 借为1，贷为0借方圈存取现
            public const int DRCRF_STARTPOS = 114;					// 起始位置
            public const int DRCRF_LEN = 1;						// 长度

            //  摘要信息标志: 1-沉淀，空为无摘要信息
            public const int SUMMARYFLAG_STARTPOS = 115;			// 起始位置
            public const int SUMMARYFLAG_LEN = 1;					// 长度
            //  摘要信息：20位可空
            public const int SUMMARY1_STARTPOS = 116;				// 起始位置
            public const int SUMMARY1_LEN = 20;					// 长度
            // # 老客户端发 0 长度为1，新客户端发交易种子50
            public const int CHKNMF_STARTPOS = 136;				// 起始位置
            public const int CHKNMF_LEN = 3;						// 长度
            //  对方户名
            public const int ACCNAME_STARTPOS = 139;				// 起始位置
            public const int ACCNAME_LEN = 140;					// 长度
            // # 默认 1005，长度为9
            public const int BUSINESSTP_STARTPOS = 279;			// 起始位置
            public const int BUSINESSTP_LEN = 12;					// 长度
            //  是否本行标志：缺省为N
            public const int BANKF_STARTPOS = 291;					// 起始位置
            public const int BANKF_LEN = 1;						// 长度
            //  对方行名
            public const int BANKNUM_STARTPOS = 292;				// 起始位置
            public const int BANKNUM_LEN = 14;						// 长度
            // 报文标识：
            public const int PRTCLNUM_STARTPOS = 306;				// 起始位置
            /// <summary>
            /// 306 + 60 = 366 gives MSGMARK_STARTPOS.
            /// </summary>
            public const int PRTCLNUM_LEN = 60;					// 长度
            //  报文摘要：15
            public const int MSGMARK_STARTPOS = 366;				// 起始位置
            public const int MSGMARK_LEN = 120;					// 长度
            //  往账扩展段：8
            public const int RTAPPEND_STARTPOS = 486;				// 起始位置
            public const int RTAPPEND_LEN = 140;					// 长度
            //  往账汇款业务段：4 圈存取现这个字段包干交易的账户
            public const int RTBUSIF_STARTPOS = 626;				// 起始位置
            public const int RTBUSIF_LEN = 30;					// 长度
            //  来账小报文结尾：3
            public const int RMSGTERM_STARTPOS = 656;				// 起始位置
            public const int RMSGTERM_LEN = 3;					// 长度
            //  来账报文备注：15
            public const int BACKMARK_STARTPOS = 659;				// 起始位置
            public const int BACKMARK_LEN = 120;					// 长度
            //  拆分：5
            public const int NNOTES_STARTPOS = 779;				// 起始位置
            public const int NNOTES_LEN = 60;						// 长度
            // # 银证特色用 CNY 币种 长度为3
            public const int CURRTYPE_STARTPOS = 839;				// 起始位置
            public const int CURRTYPE_LEN = 3;					// 长度
            //  交易种子52
            public const int WNOTES2_STARTPOS = 842;				// 起始位置
            public const int WNOTES2_LEN = 17;					// 长度
            //  交易种子45
            public const int WNOTES3_STARTPOS = 859;				// 起始位置
            public const int WNOTES3_LEN = 20;					// 长度
            //  客户附言：空格填充
            public const int CUSTREMARKS_STARTPOS = 879;			// 起始位置
            public const int CUSTREMARKS_LEN = 100;				// 长度
            //  加急交易标志：1
            public const int GDTLFLAG_STARTPOS = 979;				// 起始位置
            public const int GDTLFLAG_LEN = 1;					// 长度
            //  加急原因 由于原文位示表长度错误，内部自己修改到空格填充 
            public const int GDTLNOTE_STARTPOS = 980;				// 起始位置
            public const int GDTLNOTE_LEN = 600;					// 长度
            // # 报文摘要 由于PBS版本升级150变120
            public const int MSGSUMMARY_STARTPOS = 1580;			// 起始位置
            public const int MSGSUMMARY_LEN = 120;					// 长度
            // # 报文摘要区分标志
            public const int MSGSUMMARYF_STARTPOS = 1700;			// 起始位置
            public const int MSGSUMMARYF_LEN = 1;					// 长度
            /// <summary>
            /// The last field ends at 1700 + 1 = 1701, which equals 1641 + 60.
            /// </summary>
            public const int TOTAL_LEN = 1701;						// 总长度
        }
        #endregion
    }
}
