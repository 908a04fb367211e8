using System;
using System.Collections;
using System.IO;

using BatchClient.Constant;
using BatchClient.Controller;

namespace BatchClient
{
    /// <summary>
    /// 卡bin表: reads CardBin.txt from the program folder, one card per line as
    /// "卡种,卡号长度,卡bin" (lines starting with "#" are comments), and tells whether an
    /// account number is a personal card by its length and leading digits.
    /// </summary>
    class CardDealer
    {
        public static readonly string CARD_BIN_FILE = AppConstant.CURRENT_PATH + "CardBin.txt";

        private ArrayList cards = new ArrayList();

        /// <summary>
        /// 读卡bin文件; 文件读不到时返回false
        /// </summary>
        public bool readCardBin()
        {
            cards.Clear();
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(CARD_BIN_FILE, AppConstant.AppEncoding);
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    string[] fields = line.Split(',');
                    if (line.Length == 0 || line.StartsWith("#") || fields.Length < 3)
                    {
                        continue;
                    }
                    CardInfo card = new CardInfo();
                    card.cardType = fields[0].Trim();
                    card.cardLen = fields[1].Trim();
                    card.cardBin = fields[2].Trim();
                    cards.Add(card);
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                FileController.CloseStream(sr);
            }
            return true;
        }

        /// <summary>
        /// 是否个人卡号: 长度与某卡种相同且以其卡bin开头
        /// </summary>
        public bool checkPersonalAcct(string account)
        {
            foreach (CardInfo card in cards)
            {
                if (account.Length.ToString() == card.cardLen && account.StartsWith(card.cardBin))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
