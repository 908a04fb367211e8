using System.Globalization;

using BatchClient.Constant;

namespace BatchClient.Controller
{
    /// <summary>
    /// Reads fields from one fixed-width send record, as RecordWriter writes them. The byte length
    /// of the record picks its layout in SendFileWordLength:
    /// 319/156/1050 本行(校名/不校名/个性化信息), 263 本行新格式, 546/606 他行(军队零星代发),
    /// 1907 跨行结构, 1641/1701 简化/代收. A length outside these gives an empty string, false or 0.
    /// </summary>
    internal class SendFileController : FileController
    {
        private SendFileController()
        {
        }

        /// <summary>
        /// 本行窄格式(代理总账号9位)的记录
        /// </summary>
        private static bool IsNarrowOBDEVAN(byte[] strByte)
        {
            return strByte.Length == SendFileWordLength.OBDEVANChecked.TOTAL_LEN
                || strByte.Length == SendFileWordLength.OBDEVANUnChecked.TOTAL_LEN
                || strByte.Length == SendFileWordLength.PersonalizedInfoCustomer.TOTAL_LEN;
        }

        /// <summary>
        /// 他行格式的记录
        /// </summary>
        private static bool IsOther(byte[] strByte)
        {
            return strByte.Length == SendFileWordLength.OtherBank.TOTAL_LEN
                || strByte.Length == SendFileWordLength.ArmyOther.TOTAL_LEN;
        }

        /// <summary>
        /// 简化/代收格式的记录(两者前面各域位置相同)
        /// </summary>
        private static bool IsSimple(byte[] strByte)
        {
            return strByte.Length == SendFileWordLength.SimpleCustomer.TOTAL_LEN
                || strByte.Length == SendFileWordLength.AgentCollectionCustomer.TOTAL_LEN;
        }

        /// <summary>
        /// 代理总账号
        /// </summary>
        public static string ReadAgentNo(byte[] strByte)
        {
            if (IsNarrowOBDEVAN(strByte) || IsOther(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.OBDEVANChecked.AGENTNO_STARTPOS, SendFileWordLength.OBDEVANChecked.AGENTNO_2_LEN);
            }
            else if (strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.NewOBDEVAN.AGENTNO_STARTPOS, SendFileWordLength.NewOBDEVAN.AGENTNO_2_LEN);
            }
            else if (strByte.Length == SendFileWordLength.TwoOtherBank.TOTAL_LEN || IsSimple(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.TwoOtherBank.AGENTNO_STARTPOS, SendFileWordLength.TwoOtherBank.AGENTNO_LEN);
            }
            return string.Empty;
        }

        /// <summary>
        /// 代发类别
        /// </summary>
        public static string ReadAgentType(byte[] strByte)
        {
            if (IsNarrowOBDEVAN(strByte) || IsOther(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.OBDEVANChecked.AGENTTP_STARTPOS, SendFileWordLength.OBDEVANChecked.AGENTTP_3_LEN);
            }
            else if (strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN || strByte.Length == SendFileWordLength.TwoOtherBank.TOTAL_LEN || IsSimple(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.NewOBDEVAN.AGENTTP_STARTPOS, SendFileWordLength.NewOBDEVAN.AGENTTP_3_LEN);
            }
            return string.Empty;
        }

        /// <summary>
        /// 是否汇总记录
        /// </summary>
        public static bool IsSumRecord(byte[] strByte)
        {
            if (IsNarrowOBDEVAN(strByte) || IsOther(strByte) || IsSimple(strByte)
                || strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN
                || strByte.Length == SendFileWordLength.TwoOtherBank.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.OBDEVANChecked.RECORDF_STARTPOS, SendFileWordLength.OBDEVANChecked.RECORDF_1_LEN) == AppConstant.RecordFlag.SUM;
            }
            return false;
        }

        /// <summary>
        /// 是否本行部分的汇总记录. 他行和跨行结构的汇总记录行别也写本行, 所以按格式区分;
        /// 简化/代收格式只有一条汇总, 按行别区分.
        /// </summary>
        public static bool IsOBDEVANSumRecord(byte[] strByte)
        {
            if (IsNarrowOBDEVAN(strByte) || strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN)
            {
                return true;
            }
            else if (IsSimple(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.SimpleCustomer.BANKF_STARTPOS, SendFileWordLength.SimpleCustomer.BANKF_LEN) != AppConstant.BankFlag.Other;
            }
            return false;
        }

        /// <summary>
        /// 笔数(汇总记录)
        /// </summary>
        public static string ReadCount(byte[] strByte)
        {
            if (IsNarrowOBDEVAN(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.OBDEVANChecked.COUNTER_STARTPOS, SendFileWordLength.OBDEVANChecked.COUNTER_8_LEN);
            }
            else if (strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.NewOBDEVAN.COUNTER_STARTPOS, SendFileWordLength.NewOBDEVAN.COUNTER_9_LEN);
            }
            else if (strByte.Length == SendFileWordLength.OtherBank.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.OtherBank.OCOUNTER_STARTPOS, SendFileWordLength.OtherBank.OCOUNTER_15_LEN);
            }
            else if (strByte.Length == SendFileWordLength.ArmyOther.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.ArmyOther.OCOUNTER_STARTPOS, SendFileWordLength.ArmyOther.OCOUNTER_15_LEN);
            }
            else if (strByte.Length == SendFileWordLength.TwoOtherBank.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.TwoOtherBank.COUNTER_STARTPOS, SendFileWordLength.TwoOtherBank.COUNTER_LEN);
            }
            else if (IsSimple(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.SimpleCustomer.COUNTER_STARTPOS, SendFileWordLength.SimpleCustomer.COUNTER_LEN);
            }
            return string.Empty;
        }

        /// <summary>
        /// 金额(分)
        /// </summary>
        public static string ReadAmount(byte[] strByte)
        {
            if (IsNarrowOBDEVAN(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.OBDEVANChecked.AMOUNT_STARTPOS, SendFileWordLength.OBDEVANChecked.AMOUNT_7_LEN);
            }
            else if (strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.NewOBDEVAN.AMOUNT_STARTPOS, SendFileWordLength.NewOBDEVAN.AMOUNT_8_LEN);
            }
            else if (strByte.Length == SendFileWordLength.OtherBank.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.OtherBank.OAMOUNT_STARTPOS, SendFileWordLength.OtherBank.OAMOUNT_16_LEN);
            }
            else if (strByte.Length == SendFileWordLength.ArmyOther.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.ArmyOther.OAMOUNT_STARTPOS, SendFileWordLength.ArmyOther.OAMOUNT_16_LEN);
            }
            else if (strByte.Length == SendFileWordLength.TwoOtherBank.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.TwoOtherBank.AMOUNT_STARTPOS, SendFileWordLength.TwoOtherBank.AMOUNT_LEN);
            }
            else if (IsSimple(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.SimpleCustomer.AMOUNT_STARTPOS, SendFileWordLength.SimpleCustomer.AMOUNT_LEN);
            }
            return string.Empty;
        }

        /// <summary>
        /// 交易顺序号
        /// </summary>
        public static int ReadSerialNo(byte[] strByte)
        {
            string serial = string.Empty;
            if (IsNarrowOBDEVAN(strByte))
            {
                serial = ReadByte(strByte, SendFileWordLength.OBDEVANChecked.SERNUM_STARTPOS, SendFileWordLength.OBDEVANChecked.SERNUM_6_LEN);
            }
            else if (strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN)
            {
                serial = ReadByte(strByte, SendFileWordLength.NewOBDEVAN.SERNUM_STARTPOS, SendFileWordLength.NewOBDEVAN.SERNUM_7_LEN);
            }
            else if (IsOther(strByte))
            {
                serial = ReadByte(strByte, SendFileWordLength.OtherBank.SERNUM_STARTPOS, SendFileWordLength.OtherBank.SERNUM_6_LEN);
            }
            else if (strByte.Length == SendFileWordLength.TwoOtherBank.TOTAL_LEN)
            {
                serial = ReadByte(strByte, SendFileWordLength.TwoOtherBank.SERNUM_STARTPOS, SendFileWordLength.TwoOtherBank.SERNUM_LEN);
            }
            else if (IsSimple(strByte))
            {
                serial = ReadByte(strByte, SendFileWordLength.SimpleCustomer.SERNUM_STARTPOS, SendFileWordLength.SimpleCustomer.SERNUM_LEN);
            }
            return serial.Length == 0 ? 0 : int.Parse(serial, NumberStyles.Number);
        }

        /// <summary>
        /// 账号(汇总记录为代理维护账号)
        /// </summary>
        public static string ReadAccount(byte[] strByte)
        {
            if (IsNarrowOBDEVAN(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.OBDEVANChecked.ACCNO_STARTPOS, SendFileWordLength.OBDEVANChecked.ACCNO_4_LEN);
            }
            else if (strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.NewOBDEVAN.ACCNO_STARTPOS, SendFileWordLength.NewOBDEVAN.ACCNO_4_LEN);
            }
            else if (IsOther(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.OtherBank.ACCNO_STARTPOS, SendFileWordLength.OtherBank.ACCNO_12_LEN);
            }
            else if (strByte.Length == SendFileWordLength.TwoOtherBank.TOTAL_LEN || IsSimple(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.TwoOtherBank.ACCNO_STARTPOS, SendFileWordLength.TwoOtherBank.ACCNO_LEN);
            }
            return string.Empty;
        }

        /// <summary>
        /// 明细的账号; 发送记录只有一个账号域, 与ReadAccount相同
        /// </summary>
        public static string ReadAccount2(byte[] strByte)
        {
            return ReadAccount(strByte);
        }

        /// <summary>
        /// 行别, 以文字返回(AppConstant.BankFlag.OBDEVAN_CHS/Other_CHS); 本行格式的记录都是本行
        /// </summary>
        public static string ReadBankFlag(byte[] strByte)
        {
            string flag;
            if (IsNarrowOBDEVAN(strByte) || strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN)
            {
                flag = AppConstant.BankFlag.OBDEVAN;
            }
            else if (IsOther(strByte))
            {
                flag = ReadByte(strByte, SendFileWordLength.OtherBank.BANKF_STARTPOS, SendFileWordLength.OtherBank.BANKF_8_LEN);
            }
            else if (strByte.Length == SendFileWordLength.TwoOtherBank.TOTAL_LEN)
            {
                flag = ReadByte(strByte, SendFileWordLength.TwoOtherBank.BANKF_STARTPOS, SendFileWordLength.TwoOtherBank.BANKF_LEN);
            }
            else if (IsSimple(strByte))
            {
                flag = ReadByte(strByte, SendFileWordLength.SimpleCustomer.BANKF_STARTPOS, SendFileWordLength.SimpleCustomer.BANKF_LEN);
            }
            else
            {
                return string.Empty;
            }
            return flag == AppConstant.BankFlag.Other ? AppConstant.BankFlag.Other_CHS : AppConstant.BankFlag.OBDEVAN_CHS;
        }

        /// <summary>
        /// 户名(汇总记录为单位或代理账户名称); 不校名的本行记录没有户名
        /// </summary>
        public static string ReadName(byte[] strByte)
        {
            if (strByte.Length == SendFileWordLength.OBDEVANChecked.TOTAL_LEN || strByte.Length == SendFileWordLength.PersonalizedInfoCustomer.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.OBDEVANChecked.ACCNAME_STARTPOS, SendFileWordLength.OBDEVANChecked.ACCNAME_16_LEN);
            }
            else if (strByte.Length == SendFileWordLength.NewOBDEVAN.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.NewOBDEVAN.ACCNAME_STARTPOS, SendFileWordLength.NewOBDEVAN.ACCNAME_13_LEN);
            }
            else if (strByte.Length == SendFileWordLength.OtherBank.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.OtherBank.ACCNAME_STARTPOS, SendFileWordLength.OtherBank.ACCNAME_13_LEN);
            }
            else if (strByte.Length == SendFileWordLength.ArmyOther.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.ArmyOther.ACCNAME_STARTPOS, SendFileWordLength.ArmyOther.ACCNAME_13_LEN);
            }
            else if (strByte.Length == SendFileWordLength.TwoOtherBank.TOTAL_LEN)
            {
                return ReadByte(strByte, SendFileWordLength.TwoOtherBank.ACCNAME_STARTPOS, SendFileWordLength.TwoOtherBank.ACCNAME_LEN);
            }
            else if (IsSimple(strByte))
            {
                return ReadByte(strByte, SendFileWordLength.SimpleCustomer.ACCNAME_STARTPOS, SendFileWordLength.SimpleCustomer.ACCNAME_LEN);
            }
            return string.Empty;
        }
    }
}
