/*
 * Holds one tradeable good's record (name, type, unit price and weight, quantity, location, trade
 * type, refresh date, ttl, id) with no behavior of its own.
 */
namespace NeoFlyTrader
{
    class Good
    {
        public string name { get; set; }
        public int type { get; set; }
        public int unitPrice { get; set; }
        public double unitWeight { get; set; }
        public int quantity { get; set; }
        public string location { get; set; }
        public int tradeType { get; set; }
        public System.DateTime refreshDate { get; set; }
        public int ttl { get; set; }

        public int id { get; set; }
    }
}
