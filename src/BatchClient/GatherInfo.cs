/*
 * Holds totals split into same-bank (OBDEVAN) and other-bank groups, each kept as a count, a
 * decimal sum and a money string, plus a combined army total. SetValue fills the per-group fields
 * from raw amounts in either unit. CountSpecSumValue fills the army fields first and then hands
 * off to SetValue. The constructor starts strings empty and numbers at zero, so an instance that
 * has not been filled reads as an empty total. Every field also has a public setter, so callers
 * can overwrite any value without going through these methods.
 */
using ZenveRex;
namespace BatchClient
{
    /// <summary>
    /// 合计信息类
    /// </summary>
    public class GatherInfo
    {
        private string moneyStringOfOBDEVAN;
        private int countOfOBDEVAN;
        public int CountOfOBDEVAN
        {
            get
            {
                return countOfOBDEVAN;
            }
            set
            {
                countOfOBDEVAN = value;
            }
        }
        private string moneyStringOfOther;
        private int countOfOther;
        public int CountOfOther
        {
            get
            {
                return countOfOther;
            }
            set
            {
                countOfOther = value;
            }
        }

        private decimal sumOfOBDEVAN;
        public decimal SumOfOBDEVAN
        {
            get
            {
                return sumOfOBDEVAN;
            }
            set
            {
                sumOfOBDEVAN = value;
            }
        }
        private decimal sumOfOther;

        public string MoneyStringOfOBDEVAN
        {
            get
            {
                return moneyStringOfOBDEVAN;
            }
            set
            {
                moneyStringOfOBDEVAN = value;
            }
        }
        public string MoneyStringOfOther
        {
            get
            {
                return moneyStringOfOther;
            }
            set
            {
                moneyStringOfOther = value;
            }
        }

        public decimal SumOfOther
        {
            get { return sumOfOther; }
            set { sumOfOther = value; }
        }

        /// <summary>
        /// Every field, the army ones included, gets its starting value here, so the money strings
        /// are never null before a set call.
        /// </summary>
        public GatherInfo()
        {
            moneyStringOfOBDEVAN = "";
            countOfOBDEVAN = 0;
            moneyStringOfOther = "";
            countOfOther = 0;
            sumOfOBDEVAN = 0;
            sumOfOther = 0;
            moneyStringOfOther_army = string.Empty;
            sumOfOther_army = 0;
            countOfOther_army = 0;
        }
        /// <summary>
        /// Amounts in yuan keep the raw amounts as sums and give the strings in fen. Amounts in fen
        /// give the strings rounded to whole fen, and the sums are parsed back as yuan.
        /// </summary>
        public void SetValue(decimal obdevanAmt, decimal oAmt, int obdevanNum, int oNum, ZenveRex.AmountUnit unit)
        {
            // Any unit other than YUAN takes the else branch, so the amounts are then treated as
            // fen.
            if (unit == ZenveRex.AmountUnit.YUAN)
            {
                moneyStringOfOBDEVAN = MoneyFormatTool.ParseMoneyInFen(obdevanAmt);
                moneyStringOfOther = MoneyFormatTool.ParseMoneyInFen(oAmt);
                sumOfOBDEVAN = obdevanAmt;
                sumOfOther = oAmt;
            }
            else
            {

                // F0 formatting rounds to zero decimal places, so 1234.6 becomes "1235". The sums
                // are parsed from these rounded strings, which keeps each sum and its string on
                // the same whole-fen amount. NumberStyles.Number accepts group separators and a
                // decimal point in the parsed text.
                moneyStringOfOBDEVAN = obdevanAmt.ToString("F0");
                moneyStringOfOther = oAmt.ToString("F0");
                sumOfOBDEVAN = decimal.Parse(MoneyFormatTool.ParseMoneyInYuan(obdevanAmt.ToString("F0")),
                    System.Globalization.NumberStyles.Number);
                sumOfOther = decimal.Parse(MoneyFormatTool.ParseMoneyInYuan(oAmt.ToString("F0")),
                 System.Globalization.NumberStyles.Number);
            }
            // Counts are stored unchanged whatever the unit.
            CountOfOBDEVAN = obdevanNum;
            CountOfOther = oNum;
        }





        /// <summary>
        /// The army totals combine both banks, e.g. 100 same-bank plus 250 other-bank fen gives
        /// 350. The army amount is only set for yuan amounts, while the army count is always set.
        /// </summary>
        public void CountSpecSumValue(decimal obdevanAmt, decimal oAmt, int obdevanNum, int oNum, ZenveRex.AmountUnit unit)
        {
            // For units other than YUAN, the army string and sum keep their previous values: empty
            // and zero on a fresh instance, or whatever an earlier call set.
            if (unit == ZenveRex.AmountUnit.YUAN)
            {
                decimal specUseable = oAmt + obdevanAmt;
                moneyStringOfOther_army = MoneyFormatTool.ParseMoneyInFen(specUseable);
                sumOfOther_army = specUseable;
            }
            countOfOther_army = oNum + obdevanNum;
            // SetValue runs last and overwrites all six per-group fields, so this method sets
            // everything SetValue does plus the army fields.
            SetValue(obdevanAmt, oAmt, obdevanNum, oNum, unit);
        }

        /// <summary>
        /// Army fields are written only by CountSpecSumValue and their own property setters;
        /// SetValue leaves them unchanged.
        /// </summary>
        private string moneyStringOfOther_army;

        public string MoneyStringOfOtherArmy
        {
            get { return moneyStringOfOther_army; }
            set { moneyStringOfOther_army = value; }
        }
        private decimal sumOfOther_army;

        public decimal SumOfOtherArmy
        {
            get { return sumOfOther_army; }
            set { sumOfOther_army = value; }
        }
        private int countOfOther_army;

        public int CountOfOtherArmy
        {
            get { return countOfOther_army; }
            set { countOfOther_army = value; }
        }
    }
}
