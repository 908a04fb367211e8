/*
 * Plain data holder with three public string fields describing a card.
 */
namespace BatchClient
{
    class CardInfo
    {
        public string cardType;
        public string cardLen;
        public string cardBin;
    }
}
