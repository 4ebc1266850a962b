/*
 * Holds one bought batch of goods on a plane; buyGoods in Database writes these fields as a cargo
 * row, flooring totalWeight first.
 */
using System;

namespace NeoFlyTrader
{
    class Cargo
    {
        public int planeId { get; set; }
        public String name { get; set; }
        public int type { get; set; }
        public int buyPrice { get; set; }
        public int quantity { get; set; }
        public String locationBuy { get; set; }
        public double totalWeight { get; set; }
        public double unitweight { get; set; }
        public DateTime expirationDate { get; set; }
    }
}
