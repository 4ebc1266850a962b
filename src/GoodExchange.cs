/*
 * Carries the trade figures for one good: benefit per unit and per pound, quantity, unit weight
 * and price, benefit, toBuy, price and available payload.
 */
namespace NeoFlyTrader
{
    class GoodExchange
    {
        public string name { get; set; }
        public int benefitsPerUnit { get; set; }
        public double benefitsPerPounds { get; set; }
        public int quantity { get; set; }

        public double unitWeight { get; set; }
        public int unitPrice { get; set; }

        public int benefit { get; set; }

        public int toBuy { get; set; }

        public int price { get; set; }

        public double availablePayload { get; set; }
    }
}
