/*
 * Decodes fixed-width return records held as byte arrays. Each public static method picks the
 * record layout from the array's length and reads one field through the inherited ReadByte, using
 * offsets and widths that belong to that layout. IsReturnLengthOK lists the eight lengths the
 * readers branch on. For any other length, most readers return an empty string; ReadSerialNo
 * returns 0, IsSumRecord returns false, IsOBDEVANRecord returns true and ReadRecordType returns
 * Obdevan. ReadActStatusDescription is the one reader that builds on the others: it calls
 * IsSumRecord, ReadReturnFlag, ReadAgentType and ReadDrcrf, and falls back to
 * ByteTool.GetCodeDesc. No state is shared apart from the read-only dateFormat.
 */
using System;

using BatchClient.Constant;
using System.Globalization;

namespace BatchClient.Controller
{
    /// <summary>
    /// Inherits ReadByte and GetStringByCount from FileController, and every record field here is
    /// read through them.
    /// </summary>
    internal class ReturnFileController : FileController
    {
        /// <summary>
        /// ReadActDate passes year, month and day into these slots, so an eight-character value
        /// YYYYMMDD becomes YYYY-MM-DD.
        /// </summary>
        private static readonly string dateFormat = "{0}-{1}-{2}";
        /// <summary>
        /// The constructor is private and every member is static, so the class is used only through
        /// its static readers.
        /// </summary>
        private ReturnFileController()
        {
        }

        /// <summary>
        /// 计算出金额
        /// </summary>
        public static string ReadAmount(byte[] strByte)
        {
            // Five of the layouts use a 17-wide amount field; 546 and 606 use 15. The pairs 201
            // and 1099, and 1918 and 1917, share the same offset. In 201 the amount at 42 is
            // followed by the actual amount at 59, the count at 76 and the actual count at 93,
            // each 17 wide.
            if (strByte.Length == 201)
            {
                return ReadByte(strByte, 42, 17);
            }
            else if (strByte.Length == 546)
            {
                return ReadByte(strByte, 227, 15);
            }
            else if (strByte.Length == 535)
            {
                return ReadByte(strByte, 148, 17);

            }
            else if (strByte.Length == 2058)
            {
                return ReadByte(strByte, 155, 17);
            }
            else if (strByte.Length == 1099)
            {
                return ReadByte(strByte, 42, 17);
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 287, 15);
            }
            else if (strByte.Length == 1918)
            {
                return ReadByte(strByte, 88, 17);
            }
            else if (strByte.Length == 1917)
            {
                return ReadByte(strByte, 88, 17);
            }
            else
            {
                // An unrecognised length returns an empty string rather than throwing.
                return string.Empty;
            }
        }

        /// <summary>
        /// 实付金额
        /// </summary>
        public static string ReadActAmount(byte[] strByte)
        {
            // Each offset here lies just past ReadAmount's field. In the 17-wide layouts it is 17
            // further on (42 to 59, 148 to 165, 155 to 172, 88 to 105). In 546 and 606 it is 23
            // further on, because ReadActCount's 8-wide field sits in between: 227 plus 15 gives
            // 242, and 242 plus 8 gives 250.
            if (strByte.Length == 201)
            {
                return ReadByte(strByte, 59, 17);
            }
            else if (strByte.Length == 546)
            {
                return ReadByte(strByte, 250, 15);
            }
            else if (strByte.Length == 535)
            {
                return ReadByte(strByte, 165, 17);

            }
            else if (strByte.Length == 2058)
            {
                return ReadByte(strByte, 172, 17);
            }
            else if (strByte.Length == 1099)
            {
                return ReadByte(strByte, 59, 17);
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 310, 15);
            }
            else if (strByte.Length == 1918)
            {
                return ReadByte(strByte, 105, 17);
            }
            else if (strByte.Length == 1917)
            {
                return ReadByte(strByte, 105, 17);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 实入标志
        /// </summary>
        public static string ReadActStatus(byte[] strByte, bool isOtherFromHost, bool isOBDEVAN)
        {
            // The bankType chosen here decides, after the length branches, whether the
            // three-character code is normalised to a number or treated as an Other-layout code.
            string actStatus = string.Empty;

            // Obdevan is only the starting value. Every length that reaches the check below sets
            // bankType in its own branch.
            BankType bankType = BankType.Obdevan;
            if (strByte.Length == 201)
            {
                actStatus = ReadByte(strByte, 0, 3);
                bankType = BankType.Obdevan;
            }
            else if (strByte.Length == 546)
            {
                // The 546 and 606 layouts keep their three-character code at 333 and 393 rather
                // than at offset 0.
                actStatus = ReadByte(strByte, 333, 3);
                bankType = BankType.Other;
            }
            else if (strByte.Length == 535)
            {
                actStatus = ReadByte(strByte, 0, 3);
                bankType = BankType.NewObdevan;
            }
            else if (strByte.Length == 2058)
            {
                actStatus = ReadByte(strByte, 0, 3);
                bankType = BankType.TwoOther;
            }
            else if (strByte.Length == 1099)
            {
                actStatus = ReadByte(strByte, 0, 3);
                bankType = BankType.Identical;
            }
            else if (strByte.Length == 606)
            {
                actStatus = ReadByte(strByte, 393, 3);
                bankType = BankType.Other;
            }
            else if (strByte.Length == 1918)
            {
                // The 1918 and 1917 layouts store an eight-wide code at 0 and return it at once.
                // Parsing then formatting with "G" drops leading zeros, so "00000002" becomes "2".
                // A field that is not numeric makes int.Parse throw.
                actStatus = ReadByte(strByte, 0, 8);
                int intactStatus = int.Parse(actStatus, NumberStyles.Number);
                actStatus = intactStatus.ToString("G");
                return actStatus;
            }
            else if (strByte.Length == 1917)
            {
                actStatus = ReadByte(strByte, 0, 8);
                int intactStatus = int.Parse(actStatus, NumberStyles.Number);
                actStatus = intactStatus.ToString("G");
                return actStatus;
            }

            // For Obdevan, NewObdevan, TwoOther and Identical, the three-character code is
            // normalised the same way, so "009" becomes "9".
            if (bankType != BankType.Other)
            {
                actStatus = int.Parse(actStatus, NumberStyles.Number).ToString("G");
            }
            else if (bankType == BankType.Other)
            {
                // An Other code stays as read unless isOtherFromHost is set. In that case the
                // 30-wide return text replaces it; these are the same offsets ReadReturnFlag uses.
                if (isOtherFromHost)
                {
                    if (strByte.Length == 546)
                    {
                        // Only 546 and 606 set bankType to Other, so this else branch handles the
                        // 606 layout.
                        actStatus = ReadByte(strByte, 456, 30);
                    }
                    else
                    {
                        actStatus = ReadByte(strByte, 516, 30);
                    }

                    if (actStatus.IndexOf("[00]") == 0)                // 如果是明细方系统成功，则数据也成功
                    {
                        // A return text that starts with "[00]" is reported as the fixed code
                        // "09". Any other return text is returned as the status itself.
                        return "09";
                    }
                }
            }
            return actStatus;
        }

        /// <summary>
        /// 实入标志描述
        /// </summary>
        public static string ReadActStatusDescription(byte[] strByte, bool isOtherFromHost, bool isOBDEVAN, bool isReturnWriter)
        {
            // Each layout's code is read as in ReadActStatus, but it is turned into display text.
            // TwoOther, 1918 and 1917 return from their own branches. NewObdevan and host-sourced
            // Other records have special rules below. Everything else ends in the code table.
            string actStatus = string.Empty;
            BankType bankType = BankType.Obdevan;

            if (strByte.Length == 201)
            {
                actStatus = ReadByte(strByte, 0, 3);
                bankType = BankType.Obdevan;
            }
            else if (strByte.Length == 546)
            {
                actStatus = ReadByte(strByte, 333, 3);
                bankType = BankType.Other;
            }
            else if (strByte.Length == 606)
            {
                actStatus = ReadByte(strByte, 393, 3);
                bankType = BankType.Other;
            }
            else if (strByte.Length == 535)
            {
                actStatus = ReadByte(strByte, 0, 3);
                bankType = BankType.NewObdevan;
            }
            else if (strByte.Length == 1099)
            {
                actStatus = ReadByte(strByte, 0, 3);
                bankType = BankType.Identical;
            }
            else if (strByte.Length == 2058)
            {
                bankType = BankType.TwoOther;
                // The TwoOther code is normalised first, so "002" compares equal to "2".
                actStatus = ReadByte(strByte, 0, 3);
                int intactStatus = int.Parse(actStatus, NumberStyles.Number);
                actStatus = intactStatus.ToString("G");

                if (actStatus == "2")
                {
                    // A summary record with code 2 gets no description. A detail record with code
                    // 2 gets the fixed success text.
                    if (IsSumRecord(strByte))
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return "处理成功";
                    }
                }
                else
                {
                    // When isReturnWriter is true, the description joins the 40-byte text at 241
                    // with the 140-byte text at 843. Each is bracketed and separated by a tab, for
                    // example "[ a ]\t[ b ]". The second text is read only when isOBDEVAN is false
                    // and is left out when empty.
                    if (isReturnWriter)
                    {
                        string strFirst = ReadByte(strByte, 241, 40);
                        string strSecond = string.Empty;
                        if (!isOBDEVAN)
                        {
                            strSecond = ReadByte(strByte, 843, 140);
                        }
                        actStatus = "[ " + strFirst + " ]";
                        if (!string.IsNullOrEmpty(strSecond))
                        {
                            actStatus = actStatus + "\t[ " + strSecond + " ]";
                        }
                        return actStatus;
                    }
                    else
                    {
                        // The 30-wide text at 983 is trimmed, unlike the writer output above,
                        // whose parts are placed inside brackets as read.
                        actStatus = ReadByte(strByte, 983, 30);
                        actStatus = actStatus.Trim();
                        return actStatus;
                    }
                }
            }
            else if (strByte.Length == 1918)
            {
                // Codes 0, 1 and 2 map to fixed texts for not processed, partial success and
                // processed successfully. Any other code gives a fixed failure text when
                // isReturnWriter is set; otherwise it gives the 100-wide field at 174, untrimmed.
                actStatus = ReadByte(strByte, 0, 8);
                int intactStatus = int.Parse(actStatus, NumberStyles.Number);
                actStatus = intactStatus.ToString("G");
                if (actStatus == "0")
                {
                    return "未处理";
                }
                else if (actStatus == "1")
                {
                    return "部分成功";
                }
                else if (actStatus == "2")
                {
                    return "处理成功";
                }
                else if (isReturnWriter)
                {
                    return "处理失败";
                }
                else
                {
                    return ReadByte(strByte, 174, 100);
                }

            }
            else if (strByte.Length == 1917)
            {
                // Same mapping as the 1918 branch, since both layouts use the same offsets.
                actStatus = ReadByte(strByte, 0, 8);
                int intactStatus = int.Parse(actStatus, NumberStyles.Number);
                actStatus = intactStatus.ToString("G");
                if (actStatus == "0")
                {
                    return "未处理";
                }
                else if (actStatus == "1")
                {
                    return "部分成功";
                }
                else if (actStatus == "2")
                {
                    return "处理成功";
                }
                else if (isReturnWriter)
                {
                    return "处理失败";
                }
                else
                {
                    return ReadByte(strByte, 174, 100);
                }
            }
            // By this point only Obdevan, Other, NewObdevan and Identical remain, because
            // TwoOther, 1918 and 1917 have already returned. Normalising the code here lets the
            // comparisons with "137" and "146" and the table lookup use the plain number.
            if (bankType != BankType.Other)
            {
                actStatus = int.Parse(actStatus, NumberStyles.Number).ToString("G");
            }
            if (bankType == BankType.NewObdevan)
            {
                // Codes 137 and 146 have fixed texts in the NewObdevan layout. Every other code
                // takes its text from the 40-byte field at 234 rather than the code table.
                if (actStatus == "137")
                {
                    return "处理成功(如果明细方有失败，请查看明细方对应的错误码)";
                }
                else if (actStatus == "146")
                {
                    return "明细入账成功";
                }
                else
                {
                    return ReadByte(strByte, 234, 40);
                }
            }
            else if (bankType == BankType.Other)
            {
                // When isOtherFromHost is false, an Other record skips this block and its raw
                // three-character code goes to the table lookup.
                if (isOtherFromHost)
                {
                    // The status code read earlier is replaced by the 30-wide return text.
                    actStatus = ReadReturnFlag(strByte);
                    if (actStatus.IndexOf("[00]") == 0)                // 如果是明细方系统成功，则数据也成功
                    {
                        // As in the TwoOther branch, a summary record gets an empty description
                        // even when the return text reports success.
                        if (IsSumRecord(strByte))
                        {
                            return string.Empty;
                        }
                        else
                        {
                            // Both Other layouts store the agent type at offset 10 (3 wide) and
                            // the direction flag at offset 38 (1 wide). The pending-credit text is
                            // chosen only when isOBDEVAN is false, the type is not "093" and the
                            // flag is "2"; every other combination gives the plain success text.
                            string strAgenTtype = ReadAgentType(strByte);
                            string strDrcrf = ReadDrcrf(strByte);
                            // 对方账号不是本行的账户，并且是代收的账户
                            if (!isOBDEVAN && strAgenTtype != "093"
                                && strDrcrf == "2")
                            {
                                return "本行已处理完毕，待对方行入账";
                            }
                            else
                            {
                                return "处理成功";
                            }
                        }
                    }
                    else
                    {
                        // A return text that does not start with "[00]" is shown as read, with no
                        // table lookup.
                        return actStatus;
                    }
                }
            }

            // This is the table lookup. It covers Obdevan and Identical records, and Other records
            // not from the host.
            return ByteTool.GetCodeDesc(actStatus, bankType);
        }

        /// <summary>
        /// 实际入账日期
        /// </summary>
        public static string ReadActDate(byte[] strByte)
        {
            // Each layout has an eight-wide date field. 1918, 1917 and 535 share offset 274, and
            // 201 and 1099 share 111.
            string actDate;
            if (strByte.Length == 201)
            {
                actDate = ReadByte(strByte, 111, 8);
            }
            else if (strByte.Length == 546)
            {
                actDate = ReadByte(strByte, 325, 8);
            }
            else if (strByte.Length == 535)
            {
                actDate = ReadByte(strByte, 274, 8);
            }
            else if (strByte.Length == 2058)
            {
                actDate = ReadByte(strByte, 281, 8);
            }
            else if (strByte.Length == 1099)
            {
                actDate = ReadByte(strByte, 111, 8);
            }
            else if (strByte.Length == 606)
            {
                actDate = ReadByte(strByte, 385, 8);
            }
            else if (strByte.Length == 1918)
            {
                actDate = ReadByte(strByte, 274, 8);
            }
            else if (strByte.Length == 1917)
            {
                actDate = ReadByte(strByte, 274, 8);
            }
            else
            {
                actDate = string.Empty;
            }

            // An empty field gives an empty result straight away, so the reformatting below runs
            // only on a non-empty value.
            if (!string.IsNullOrEmpty(actDate))
            {
                // Only the length is checked, not the characters. A value shorter than eight
                // characters makes Substring throw ArgumentOutOfRangeException, which becomes an
                // empty result; characters past the eighth are dropped.
                try
                {
                    string strYear = actDate.Substring(0, 4);
                    string strMonth = actDate.Substring(4, 2);
                    string strDay = actDate.Substring(6, 2);
                    actDate = string.Format(dateFormat, strYear, strMonth, strDay);
                }
                catch (ArgumentOutOfRangeException)
                {
                    actDate = string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
            return actDate;
        }

        /// <summary>
        /// 读账号
        /// </summary>
        public static string ReadAccount(byte[] strByte)
        {
            // Account widths differ by layout: 19 in 201 and 1099, 32 in 546 and 606, and 34 in
            // the rest.
            if (strByte.Length == 201)
            {
                return ReadByte(strByte, 16, 19);
            }
            else if (strByte.Length == 546)
            {
                return ReadByte(strByte, 67, 32);
            }
            else if (strByte.Length == 535)
            {
                return ReadByte(strByte, 41, 34);
            }
            else if (strByte.Length == 2058)
            {
                return ReadByte(strByte, 41, 34);
            }
            else if (strByte.Length == 1099)
            {
                // The 1099 layout adds a 9-wide suffix at 1084. The suffix is appended after a
                // hyphen only when it parses as a long greater than zero, and it is appended as
                // read: "000000003" gives account-000000003. "000000000", an empty value or
                // non-digits leave the bare account.
                string strAccount = string.Empty;
                string accountNo = ReadByte(strByte, 16, 19);
                string suffixNo = ReadByte(strByte, 1084, 9);
                // 账号 + 账号后缀
                strAccount = accountNo;
                long suffixNoAmount;
                if (!string.IsNullOrEmpty(suffixNo) && long.TryParse(suffixNo, out suffixNoAmount)
              && suffixNoAmount > 0)
                {
                    strAccount = accountNo + "-" + suffixNo;
                }
                return strAccount;
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 67, 32);
            }
            else if (strByte.Length == 1918)
            {
                return ReadByte(strByte, 46, 34);
            }
            else if (strByte.Length == 1917)
            {
                return ReadByte(strByte, 46, 34);
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// 账户计数
        /// </summary>
        public static string ReadActCount(byte[] strByte)
        {
            // The count is 17 wide except in 546 and 606, where it is 8 wide and sits between the
            // 15-wide amount fields (242 in 546, 302 in 606).
            if (strByte.Length == 201)
            {
                return ReadByte(strByte, 93, 17);
            }
            else if (strByte.Length == 546)
            {
                return ReadByte(strByte, 242, 8);
            }
            else if (strByte.Length == 535)
            {
                return ReadByte(strByte, 216, 17);

            }
            else if (strByte.Length == 2058)
            {
                return ReadByte(strByte, 223, 17);
            }
            else if (strByte.Length == 1099)
            {
                return ReadByte(strByte, 93, 17);
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 302, 8);
            }
            else if (strByte.Length == 1918)
            {
                return ReadByte(strByte, 156, 17);

            }
            else if (strByte.Length == 1917)
            {
                return ReadByte(strByte, 156, 17);
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// 根据文件内容读取协议号
        /// </summary>
        public static string ReadAgentNo(byte[] strByte)
        {
            // Layouts whose status code is 3 wide at offset 0 start this field at 4, right after
            // the one-character summary flag at 3. 201 and 1099 read 9 wide there, and 535 and
            // 2058 read 34. 546 and 606 read 9 wide at 1, just past their flag at 0. 1918 and 1917
            // read 34 wide at 9, past the 8-wide code and the flag at 8.
            if (strByte.Length == 201)
            {
                return ReadByte(strByte, 4, 9);
            }
            else if (strByte.Length == 546)
            {
                return ReadByte(strByte, 1, 9);
            }
            else if (strByte.Length == 535)
            {
                return ReadByte(strByte, 4, 34);

            }
            else if (strByte.Length == 2058)
            {
                return ReadByte(strByte, 4, 34);
            }
            else if (strByte.Length == 1099)
            {
                return ReadByte(strByte, 4, 9);
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 1, 9);
            }
            else if (strByte.Length == 1918)
            {
                return ReadByte(strByte, 9, 34);
            }
            else if (strByte.Length == 1917)
            {
                return ReadByte(strByte, 9, 34);
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// 读取是否为统计记录
        /// </summary>
        public static bool IsSumRecord(byte[] strByte)
        {
            // The flag is a single character compared with AppConstant.RecordFlag.SUM. It lies
            // right after the status code: at 3 after a 3-wide code at 0, at 8 after the 8-wide
            // code of 1918 and 1917, and at 0 in 546 and 606, whose code is stored further in.
            if (strByte.Length == 201)
            {
                return ReadByte(strByte, 3, 1) == AppConstant.RecordFlag.SUM;
            }
            else if (strByte.Length == 546)
            {
                return ReadByte(strByte, 0, 1) == AppConstant.RecordFlag.SUM;
            }
            else if (strByte.Length == 535)
            {
                return ReadByte(strByte, 3, 1) == AppConstant.RecordFlag.SUM;
            }
            else if (strByte.Length == 2058)
            {
                return ReadByte(strByte, 3, 1) == AppConstant.RecordFlag.SUM;
            }
            else if (strByte.Length == 1099)
            {
                return ReadByte(strByte, 3, 1) == AppConstant.RecordFlag.SUM;
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 0, 1) == AppConstant.RecordFlag.SUM;
            }
            else if (strByte.Length == 1918)
            {
                return ReadByte(strByte, 8, 1) == AppConstant.RecordFlag.SUM;
            }
            else if (strByte.Length == 1917)
            {
                return ReadByte(strByte, 8, 1) == AppConstant.RecordFlag.SUM;
            }
            else
            {
                // An unrecognised length counts as a detail record.
                return false;
            }

        }

        /// <summary>
        /// 读取序列号
        /// </summary>
        public static int ReadSerialNo(byte[] strByte)
        {
            // The serial field is 6 or 8 wide, so any all-digit value fits in an int. int.Parse
            // here uses default integer parsing, without the NumberStyles.Number used for the
            // status codes.
            if (strByte.Length == 201)
            {
                return int.Parse(ReadByte(strByte, 36, 6));
            }
            else if (strByte.Length == 546)
            {
                return int.Parse(ReadByte(strByte, 30, 8));
            }
            else if (strByte.Length == 535)
            {
                return int.Parse(ReadByte(strByte, 142, 6));

            }
            else if (strByte.Length == 2058)
            {
                return int.Parse(ReadByte(strByte, 147, 8));
            }
            else if (strByte.Length == 1099)
            {
                return int.Parse(ReadByte(strByte, 36, 6));
            }
            else if (strByte.Length == 606)
            {
                return int.Parse(ReadByte(strByte, 30, 8));
            }
            else if (strByte.Length == 1918)
            {
                return int.Parse(ReadByte(strByte, 80, 8));
            }
            else if (strByte.Length == 1917)
            {
                return int.Parse(ReadByte(strByte, 80, 8));
            }
            else
            {
                // An unrecognised length gives 0 rather than throwing.
                return 0;
            }
        }

        /// <summary>
        /// 读取是否为新旧记录
        /// </summary>
        public static bool IsOBDEVANRecord(byte[] strByte)
        {
            // 201, 535 and 1099 always report true. The other layouts test a single character: at
            // 39 in 546 and 606, at 494 in 2058 and at 507 in 1918 and 1917. A "1" there gives
            // false, and any other character, blank included, gives true.
            if (strByte.Length == 201)
            {
                return true;
            }
            else if (strByte.Length == 535)
            {
                return true;
            }
            else if (strByte.Length == 546)
            {
                return (ReadByte(strByte, 39, 1) != "1");
            }
            else if (strByte.Length == 2058)
            {
                return (ReadByte(strByte, 494, 1) != "1");
            }
            else if (strByte.Length == 1099)
            {
                return true;
            }
            else if (strByte.Length == 606)
            {
                return (ReadByte(strByte, 39, 1) != "1");
            }
            else if (strByte.Length == 1918)
            {
                return (ReadByte(strByte, 507, 1) != "1");
            }
            else if (strByte.Length == 1917)
            {
                return (ReadByte(strByte, 507, 1) != "1");
            }
            else
            {
                // An unrecognised length reports true, just as ReadRecordType reports Obdevan for
                // it.
                return true;
            }
        }

        /// <summary>
        /// 读取根据文件内容确定银行类型
        /// </summary>
        public static BankType ReadRecordType(byte[] strByte)
        {
            // The 1918 and 1917 lengths have no branch here, so they fall to the default and
            // report Obdevan.
            if (strByte.Length == 201)
            {
                return BankType.Obdevan;
            }
            else if (strByte.Length == 535)
            {
                return BankType.NewObdevan;
            }
            else if (strByte.Length == 546)
            {
                // 546 and 606 both map to Other here, matching the bankType that ReadActStatus and
                // ReadActStatusDescription assign to them.
                return BankType.Other;
            }
            else if (strByte.Length == 2058)
            {
                return BankType.TwoOther;
            }
            else if (strByte.Length == 1099)
            {
                return BankType.Identical;
            }
            else if (strByte.Length == 606)
            {
                return BankType.Other;
            }
            else
            {
                return BankType.Obdevan;
            }
        }

        /// <summary>
        /// 读取总记录计数
        /// </summary>
        public static string ReadCount(byte[] strByte)
        {
            // In 546 the 8-wide count at 219 ends at 227, where the 15-wide amount begins. In 1918
            // the 17-wide count at 139 ends at 156, where the actual count begins.
            if (strByte.Length == 201)
            {
                return ReadByte(strByte, 76, 17);
            }
            else if (strByte.Length == 546)
            {
                return ReadByte(strByte, 219, 8);
            }
            else if (strByte.Length == 535)
            {
                return ReadByte(strByte, 199, 17);
            }
            else if (strByte.Length == 2058)
            {
                return ReadByte(strByte, 206, 17);
            }
            else if (strByte.Length == 1099)
            {
                return ReadByte(strByte, 76, 17);
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 279, 8);
            }
            else if (strByte.Length == 1918)
            {
                return ReadByte(strByte, 139, 17);
            }
            else if (strByte.Length == 1917)
            {
                return ReadByte(strByte, 139, 17);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 读取户名
        /// </summary>
        public static string ReadName(byte[] strByte)
        {
            // 201 has no name branch and returns empty. 535 returns a name only when the three
            // characters at 352 are "001"; otherwise it also returns empty.
            if (strByte.Length == 546)
            {
                return ReadByte(strByte, 99, 60);
            }
            else if (strByte.Length == 1099)
            {
                return ReadByte(strByte, 204, 60);
            }
            else if (strByte.Length == 2058)
            {
                // The 2058 layout trims its 120-wide field before passing it to GetStringByCount
                // with a count of 60.
                string strTemp = ReadByte(strByte, 362, 120).Trim();
                return GetStringByCount(strTemp, 60);
            }
            else if ((strByte.Length == 535) && (ReadByte(strByte, 352, 3) == "001"))
            {
                return ReadByte(strByte, 355, 60);
            }
            else if (strByte.Length == 606)
            {
                // 606 reads a 120-wide name at the same offset 99 where 546 reads 60.
                return ReadByte(strByte, 99, 120);
            }
            else if (strByte.Length == 1918)
            {
                return ReadByte(strByte, 355, 140);
            }
            else if (strByte.Length == 1917)
            {
                return ReadByte(strByte, 355, 140);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 收账单位类型
        /// </summary>
        public static string ReadBankFlag(byte[] strByte)
        {
            // The 546 and 606 layouts keep this flag at byte 39. IsOBDEVANRecord tests the same
            // byte against "1".
            if (strByte.Length == 546)
            {
                return ReadByte(strByte, 39, 1);
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 39, 1);
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// 代收付行类型
        /// </summary>
        public static string ReadAgentType(byte[] strByte)
        {
            // Only the two Other layouts carry this field. ReadActStatusDescription compares it
            // with "093" when it chooses between success texts.
            if (strByte.Length == 546)
            {
                return ReadByte(strByte, 10, 3);
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 10, 3);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 对方行返回代码
        /// </summary>
        public static string ReadReturnFlag(byte[] strByte)
        {
            // The 30-wide return text lies at 456 in 546 and at 516 in 606. Both positions are 30
            // bytes before their record's end, and ReadActStatus reads the same positions
            // directly.
            if (strByte.Length == 546)
            {
                return ReadByte(strByte, 456, 30);
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 516, 30);
            }
            else
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// 判断文件长度符合长度
        /// </summary>
        public static bool IsReturnLengthOK(int count)
        {
            // These are the same eight lengths that every reader branches on. The method takes a
            // count rather than an array, so a caller can check a length before it builds the
            // record.
            switch (count)
            {
                case 201:
                case 546:
                case 535:
                case 2058:
                case 1099:
                case 606:
                case 1918:
                case 1917:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 返回借贷方向
        /// </summary>
        public static string ReadDrcrf(byte[] strByte)
        {
            // The direction flag sits at 38, just before the bank flag at 39, in both Other
            // layouts. ReadActStatusDescription treats "2" as one of its conditions for the
            // pending-credit text.
            if (strByte.Length == 546)
            {
                return ReadByte(strByte, 38, 1);
            }
            else if (strByte.Length == 606)
            {
                return ReadByte(strByte, 38, 1);
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
