using System.Collections.Generic;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    /// <summary>
    /// 批量开户源文件逐行检查：姓名、证件类型与号码必填，存单类的金额须为数字，
    /// 税收居民身份、出生国家、税收居民国及原因须在代码表中（转换时按代码表直接取值）。
    /// 一行的错误合为一条，经FindError报给转换系统（记入其ErrorCollection）。
    /// </summary>
    internal class SavingChecker : RecordCheckerBase
    {
        private const int CHNSNAMEColumnIndex = 0;
        private const int LGLDOCTPColumnIndex = 12;
        private const int LGLDOCNOColumnIndex = 13;
        private const int DepositAMOUNTColumnIndex = 25;

        private readonly OpenAccountMode mode;

        public SavingChecker(OpenAccountMode mode)
        {
            this.mode = mode;
        }

        private static string GetString(object[] line, int column)
        {
            if (column >= line.Length || line[column] == null)
            {
                return string.Empty;
            }
            return line[column].ToString().Trim();
        }

        public override bool Check(CheckParameter param)
        {
            object[] line = param.Record as object[];
            if (line == null)
            {
                IsContinue("输入格式不对", param);
                return false;
            }

            List<string> errors = new List<string>();
            if (GetString(line, CHNSNAMEColumnIndex).Length == 0)
            {
                errors.Add("申请人姓名不能为空");
            }
            if (!DataMapper.LGLDOCTPMap.ContainsKey(GetString(line, LGLDOCTPColumnIndex)))
            {
                errors.Add("个人证件类型不正确");
            }
            if (GetString(line, LGLDOCNOColumnIndex).Length == 0)
            {
                errors.Add("个人证件号码不能为空");
            }
            decimal amount;
            if (mode == OpenAccountMode.BatchOpenDeposit && !decimal.TryParse(GetString(line, DepositAMOUNTColumnIndex), out amount))
            {
                errors.Add("金额不正确");
            }

            // 税收居民身份所在列：借记卡36，存单34，养老金33，其后依次为出生国家、税收居民国、纳税人识别号、原因
            int tax = mode == OpenAccountMode.BatchOpenCard ? 36 : mode == OpenAccountMode.BatchOpenDeposit ? 34 : 33;
            string value = GetString(line, tax);
            if (value.Length > 0 && !DataMapper.TAX_RES_IDENT_FLAG_Map.ContainsKey(value))
            {
                errors.Add("税收居民身份不正确");
            }
            value = GetString(line, tax + 1);
            if (value.Length > 0 && !DataMapper.NATIDNODictionary.ContainsName(value))
            {
                errors.Add("出生国家（地区）不正确");
            }
            value = GetString(line, tax + 2);
            if (value.Length > 0 && !DataMapper.NATIDNODictionary.ContainsName(value))
            {
                errors.Add("税收居民国（地区）不正确");
            }
            value = GetString(line, tax + 4);
            if (value.Length > 0 && !DataMapper.REASONMap.ContainsKey(value))
            {
                errors.Add("无居民国（地区）纳税人识别号的原因不正确");
            }

            if (errors.Count == 0)
            {
                return true;
            }
            IsContinue(string.Join("；", errors.ToArray()), param);
            return false;
        }
    }
}
