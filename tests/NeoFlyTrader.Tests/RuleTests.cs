/*
 * Checks the figures the form's jobs rest on. These cover free payload and its percentages, how
 * mission weight spreads over passengers on the load sheet, and how the trade list pairs markets
 * and caps each quantity. They also cover how a market is drawn for one airport and how Database
 * picks next ids and average stocks. Most tests start the form on a fresh database seeded with
 * rows from Market and Cargo; the last one drives Database directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NeoFlyTrader.Tests.StandIn;

namespace NeoFlyTrader.Tests
{
    /// <summary>The rules that the jobs rest on: weights, the load sheet, the trade list, markets and ids.</summary>
    [Collection("Form")]
    public class RuleTests
    {
        /// <summary>
        /// One cargo row of Beer bought at LFPG, weighing 130 lbs in all; JobTests reuses it.
        /// </summary>
        internal const string Cargo = "INSERT INTO cargo VALUES (1, 1, 'Beer', 1, 60, 52, 'LFPG', 130, '2.5', '01/01/2026 00:00:00');";

        /// <summary>
        /// Builds one goodsMarket row with a fixed refresh date. The trade list test shows that
        /// tradeType 0 is a departure sale and 1 an arrival purchase.
        /// </summary>
        static string Market(int id, string name, int price, string weight, int stock, string icao, int tradeType)
        {
            return string.Format("INSERT INTO goodsMarket VALUES ({0}, '{1}', 1, {2}, '{3}', {4}, '{5}', {6}, '01/01/2026 00:00:00', 48);",
                id, name, price, weight, stock, icao, tradeType);
        }

        [Fact]
        public void FreePayloadAndPayloadShareCountFuelMissionPilotAndGoodsAboard()
        {
            using (var form = StartForm(NewDatabase(Cargo)))
            {
                Get<TextBox>(form, "tb_missionPayload").Text = "50";

                // 2550 - 1680 empty - 200 fuel - 50 mission - 170 pilot - 130 goods; 350 of 670 lbs.
                Assert.Equal(new[] { "130", "320", "62%", "53%" },
                    Labels(form, "lb_goodsPayload", "lb_payload", "lb_fuelPercentage", "lb_payloadPercentage"));
                // With no passengers, mission weight and goods aboard both go to the cargo
                // station: 50 + 130 = 180.
                Assert.Equal(new[] { "Pilot:170", "Cargo:180" }, Stations(form));
            }
        }

        [Fact]
        public void PassengersWeigh170AndTheLastTakesTheRest()
        {
            using (var form = StartForm(NewDatabase(Cargo)))
            {
                Get<TextBox>(form, "tb_missionPayload").Text = "200";
                Get<TextBox>(form, "tb_pax").Text = "3";
                // 200 lbs give Passenger 1 170 and Passenger 2 the 30 left, and no third row
                // appears. Cargo keeps only the 130 lbs of goods.
                Assert.Equal(new[] { "Pilot:170", "Passenger 1:170", "Passenger 2:30", "Cargo:130" }, Stations(form));

                Get<TextBox>(form, "tb_missionPayload").Text = "500";
                Get<TextBox>(form, "tb_pax").Text = "2";
                // For 500 lbs over two passengers, the sheet expects 330 on Passenger 1 and 170 on
                // Passenger 2.
                Assert.Equal(new[] { "Pilot:170", "Passenger 1:330", "Passenger 2:170", "Cargo:130" }, Stations(form));
            }
        }

        [Fact]
        public void TradeListPairsDepartureSalesWithArrivalPurchasesAndCapsTheQuantity()
        {
            // Computer drops out because its LFPG row is a purchase, and Medicine because its EGLL
            // row is a sale; Fish stays listed at a loss.
            string markets = Market(1, "Beer", 60, "2.5", 1000, "LFPG", 0) + Market(2, "Beer", 80, "2.5", 10, "EGLL", 1)
                + Market(3, "Coffee", 100, "1", 150, "LFPG", 0) + Market(4, "Coffee", 130, "1", 10, "EGLL", 1)
                + Market(5, "Caviar", 900, "0.5", 2000, "LFPG", 0) + Market(6, "Caviar", 1200, "0.5", 10, "EGLL", 1)
                + Market(7, "Fish", 200, "4", 1000, "LFPG", 0) + Market(8, "Fish", 150, "4", 10, "EGLL", 1)
                + Market(9, "Computer", 1000, "10", 1000, "LFPG", 1) + Market(10, "Computer", 1500, "10", 10, "EGLL", 1)
                + Market(11, "Medicine", 300, "1", 1000, "LFPG", 0) + Market(12, "Medicine", 400, "1", 10, "EGLL", 0);
            using (var form = StartForm(NewDatabase(markets)))
            {
                // Each row is sized from the full 500 lbs and 50000 cash, not from what earlier
                // rows use, and rows are not sorted by benefit.
                Search(form, "EGLL");

                Assert.Equal(new[]
                {
                    "Beer 20 8 1000 2.5 60 4000 200 12000 0",        // 500 free lbs hold 200
                    "Coffee 30 30 150 1 100 4500 150 15000 350",     // the stock holds 150
                    "Caviar 300 600 2000 0.5 900 16500 55 49500 472", // 50000$ cash buys 55
                    "Fish -50 -12.5 1000 4 200 0 0 0 500",           // no profit, none to buy
                }, Trades(form));
            }
        }

        [Fact]
        public void QuantityToBuyNeverPassesTheStockWhereCashCaps()
        {
            using (var form = StartForm(NewDatabase(Market(1, "Caviar", 300, "1", 50, "LFPG", 0) + Market(2, "Caviar", 400, "1", 10, "EGLL", 1))))
            {
                Get<ComboBox>(form, "cb_planes").SelectedIndex = 1;
                // Benefits are 50 × 100 = 5000, price is 50 × 300 = 15000, and free lbs are 3730 -
                // 50 = 3680.
                Search(form, "EGLL");

                // 3730 free lbs hold 3730 units and 50000$ buy 166, but only 50 are in stock.
                Assert.Equal(new[] { "Caviar 100 100 50 1 300 5000 50 15000 3680" }, Trades(form));
            }
        }

        [Fact]
        public void DrawnGoodIsListedWithItsCatalogueWeight()
        {
            string db = NewDatabase("UPDATE goods SET probability = '1' WHERE name = 'Beer';" + Market(1, "Beer", 80, "2.5", 1300, "EGLL", 1));
            using (var form = StartForm(db))
            {
                var database = Get<Database>(form, "database");
                // CreateGoods is invoked directly, so the form's Database is opened around the
                // call.
                database.Open();
                Call(form, "CreateGoods", "LFPG");
                database.Close();
                // The draw may give either trade type, so LFPG rows are forced to sales to pair
                // with the EGLL purchase.
                Execute(db, "UPDATE goodsMarket SET tradetype = 0 WHERE location = 'LFPG'");
                Search(form, "EGLL");

                var row = Get<DataGridView>(form, "dataGridView1").Rows[0];
                // The weight 2.5 comes from the catalogue as a double, and 200 = 500 free lbs /
                // 2.5.
                Assert.Equal(new object[] { "Beer", 2.5, 200 }, new[] { row.Cells[0].Value, row.Cells[4].Value, row.Cells[7].Value });
            }
        }

        [Fact]
        public void GeneratedMarketStaysWithin30PercentAndReplacesOnlyThatAirport()
        {
            string db = NewDatabase(Market(1, "Beer", 10, "2.5", 5000, "LFPG", 0) + Market(2, "Beer", 55, "2.5", 500, "EDDF", 1) + Cargo);
            using (var form = StartForm(db))
            {
                var database = Get<Database>(form, "database");
                database.Open();
                Assert.True(database.HaveCargoAtAirport("EDDF"));
                Assert.False(database.HaveCargoAtAirport("EGLL"));
                Call(form, "CreateGoods", "LFPG");
                database.Close();

                // Only LFPG is redrawn: EDDF's row keeps its id, price and stock, and the old LFPG
                // row 1 is gone.
                Assert.Equal(new[] { "2 Beer 55 500 EDDF" }, Column(db, "SELECT id || ' ' || name || ' ' || unitprice || ' ' || quantity || ' ' || location FROM goodsMarket WHERE location <> 'LFPG'"));
                Assert.Equal(0L, Scalar(db, "SELECT count(*) FROM goodsMarket WHERE id = 1"));
                // Medicine's probability is 1: it is always drawn. Stock spreads around the average
                // of the other markets (Beer at EDDF), else around the good's default.
                Assert.Contains("Medicine", Column(db, "SELECT name FROM goodsMarket WHERE location = 'LFPG'"));
                Assert.Equal(0L, Scalar(db, "SELECT count(*) FROM goodsMarket m JOIN goods g ON g.name = m.name WHERE m.unitweight <> g.unitweight"));
                var rows = Column(db, "SELECT m.unitprice || ' ' || g.unitprice || ' ' || m.quantity || ' ' || m.tradetype || ' ' || m.name FROM goodsMarket m JOIN goods g ON g.name = m.name WHERE location = 'LFPG'");
                foreach (var row in rows.Select(row => row.Split(' ')))
                {
                    // Beer's 500 is EDDF's stock, the only other Beer market once LFPG's own row
                    // is replaced; the other goods have no other market and use their defaults.
                    int average = new[] { 500, 1000, 1400, 1200, 1300, 1080 }[Array.IndexOf(new[] { "Beer", "Caviar", "Coffee", "Computer", "Fish", "Medicine" }, row[4])];
                    Assert.InRange(int.Parse(row[0]), int.Parse(row[1]) * 0.7, int.Parse(row[1]) * 1.3);
                    Assert.InRange(int.Parse(row[2]), average * 0.7, average * 1.3);
                    Assert.Contains(row[3], new[] { "0", "1" });
                }
            }
        }

        [Fact]
        public void IdsStartAtOneAndAverageStockFallsBackToDefaults()
        {
            string db = NewDatabase();
            var database = new Database(db);
            database.Open();
            // With empty tables both ids start at 1; Coffee with no market falls back to 1400, and
            // Tea to 1000.
            Assert.Equal(1, database.GetNextGoodId());
            Assert.Equal(1, database.GetNextCargoId());
            Assert.Equal(1400, database.GetAvgGoodQuantity("Coffee"));
            Assert.Equal(1000, database.GetAvgGoodQuantity("Tea"));
            database.Close();

            Execute(db, Market(7, "Coffee", 100, "1", 100, "LFPG", 0) + Market(9, "Coffee", 100, "1", 301, "EGLL", 1) + Cargo);
            database.Open();
            // The next good id is the highest id plus one (9 + 1 = 10), not the row count plus
            // one. Coffee's average of 100 and 301 is 200.5, returned as 200.
            Assert.Equal(10, database.GetNextGoodId());
            Assert.Equal(2, database.GetNextCargoId());
            Assert.Equal(200, database.GetAvgGoodQuantity("Coffee"));
            database.Close();
        }
    }
}
