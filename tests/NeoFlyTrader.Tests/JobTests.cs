/*
 * Drives the trader form end to end through its own controls. Each test starts it with StartForm
 * on a fresh database from NewDatabase, with optional SQL appended, and disposes it when the using
 * block ends. Results are read back from labels, combo boxes, the load sheet and the trade grid
 * through StandIn's reflection helpers, and from the database file itself. Answer must be called
 * before the click or search that opens the message boxes it answers. The shared Form collection
 * keeps these tests from running in parallel with RuleTests, which start the same form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NeoFlyTrader.Tests.StandIn;

namespace NeoFlyTrader.Tests
{
    /// <summary>One test for each job of the program, driven through the form's controls.</summary>
    [Collection("Form")]
    public class JobTests
    {
        /// <summary>
        /// Beer is sold at LFPG (trade type 0) for 60 and bought at EGLL (type 1) for 80, both at
        /// 2.5 lbs a unit, which gives 20 profit a unit and 8 a lb.
        /// </summary>
        const string Markets = "INSERT INTO goodsMarket VALUES (100, 'Beer', 1, 60, '2.5', 1000, 'LFPG', 0, '01/01/2026 00:00:00', 48);" +
            "INSERT INTO goodsMarket VALUES (101, 'Beer', 1, 80, '2.5', 700, 'EGLL', 1, '01/01/2026 00:00:00', 48);";

        [Fact]
        public void StartShowsTheCurrentPilotWithItsPlanesAtItsAirport()
        {
            // Pilot 2 is made current, so the form must open on that pilot, selected in the list,
            // with only the plane at that pilot's airport.
            using (var form = StartForm(NewDatabase("UPDATE currentpilot SET pilotID = 2;")))
            {
                Assert.Equal(new[] { "Jane Doe", "John Smith" }, Items(form, "cb_pilots"));
                Assert.Equal("John Smith", Get<ComboBox>(form, "cb_pilots").SelectedItem);
                Assert.Equal(new[] { "Cessna 208" }, Items(form, "cb_planes"));
                Assert.Equal(new[] { "EGLL", "120000", "8750", "1500", "0", "2510", "67%", "7%" },
                    Labels(form, "lb_icao", "lb_cash", "lb_tow", "lb_fuelw", "lb_goodsPayload", "lb_payload", "lb_fuelPercentage", "lb_payloadPercentage"));
                Assert.Equal(new[] { "Pilot:170", "Cargo:0" }, Stations(form));
            }
            // With no plane at the pilot's airport the pilot is still shown, and a search lists nothing to carry.
            using (var form = StartForm(NewDatabase("UPDATE hangar SET location = 'EDDF' WHERE owner = 1;" + Markets)))
            {
                Assert.Equal(new[] { "LFPG", "50000" }, Labels(form, "lb_icao", "lb_cash"));
                Assert.Empty(Items(form, "cb_planes"));
                Search(form, "EGLL");
                Assert.Empty(Trades(form));
            }
        }

        [Fact]
        public void ChangingPilotShowsItsIcaoCashAndPlanes()
        {
            using (var form = StartForm(NewDatabase()))
            {
                // Selecting the second pilot alone must refresh the labels and plane list, with no
                // search.
                Get<ComboBox>(form, "cb_pilots").SelectedIndex = 1;

                Assert.Equal(new[] { "EGLL", "120000" }, Labels(form, "lb_icao", "lb_cash"));
                Assert.Equal(new[] { "Cessna 208" }, Items(form, "cb_planes"));
            }
        }

        [Fact]
        public void ChangingPlaneShowsItsWeightsAndPercentages()
        {
            using (var form = StartForm(NewDatabase()))
            {
                Assert.Equal(new[] { "Cessna 172", "King Air 350" }, Items(form, "cb_planes"));
                // The King Air's 3730 free lbs are the figure the buy and stock-cap tests rely on.
                Get<ComboBox>(form, "cb_planes").SelectedIndex = 1;

                Assert.Equal(new[] { "15000", "2000", "3730", "55%", "5%" },
                    Labels(form, "lb_tow", "lb_fuelw", "lb_payload", "lb_fuelPercentage", "lb_payloadPercentage"));
            }
        }

        [Fact]
        public void TypingTheLoadUpdatesPayloadAndLoadSheet()
        {
            using (var form = StartForm(NewDatabase()))
            {
                var pax = Get<TextBox>(form, "tb_pax");
                var missionPayload = Get<TextBox>(form, "tb_missionPayload");
                missionPayload.Text = "400";
                Assert.Equal(new[] { "Pilot:170", "Cargo:400" }, Stations(form));

                // With 400 lbs of mission and 3 passengers, two take 170 each and the third takes
                // the remaining 60. Cargo drops to 0, and free payload is 500 - 400 = 100.
                pax.Text = "3";
                Assert.Equal(new[] { "100", "86%" }, Labels(form, "lb_payload", "lb_payloadPercentage"));
                Assert.Equal(new[] { "Pilot:170", "Passenger 1:170", "Passenger 2:170", "Passenger 3:60", "Cargo:0" }, Stations(form));

                // Clearing the box puts 0 back rather than leaving it empty.
                pax.Text = "";
                Assert.Equal("0", pax.Text);
                // Each numeric box refuses letters but lets digits and backspace through;
                // KeyRefused reads Handled after OnKeyPress.
                foreach (var box in new[] { pax, missionPayload, Get<TextBox>(form, "tb_pilotWeight") })
                {
                    Assert.True(KeyRefused(box, 'x'));
                    Assert.False(KeyRefused(box, '7'));
                    Assert.False(KeyRefused(box, '\b'));
                }
            }
        }

        [Fact]
        public void SearchWithEnterDrawsMissingMarketsAndListsTheirPairs()
        {
            string db = NewDatabase();
            using (var form = StartForm(db))
            {
                // Lowercase input and the Enter key alone must start the search, as the button
                // does.
                Get<TextBox>(form, "tb_arrival").Text = "egll";
                Call(Get<TextBox>(form, "tb_arrival"), "OnKeyDown", new KeyEventArgs(Keys.Enter));

                // The base database holds no markets, so the search must draw one at both ends.
                Assert.NotEmpty(Column(db, "SELECT id FROM goodsMarket WHERE location = 'LFPG'"));
                Assert.NotEmpty(Column(db, "SELECT id FROM goodsMarket WHERE location = 'EGLL'"));
                // The expected list holds every pair of an LFPG sale and an EGLL purchase of the
                // same good, as name, arrival minus departure price, and departure price. Grid
                // cells 0, 1 and 5 must hold the same three values, compared without regard to
                // order.
                var pairs = Column(db, "SELECT d.name || ' ' || (a.unitprice - d.unitprice) || ' ' || d.unitprice FROM goodsMarket d" +
                    " JOIN goodsMarket a ON a.name = d.name WHERE d.location = 'LFPG' AND d.tradetype = 0 AND a.location = 'EGLL' AND a.tradetype = 1");
                var listed = Get<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>()
                    .Select(row => row.Cells[0].Value + " " + row.Cells[1].Value + " " + row.Cells[5].Value);
                Assert.Equal(pairs.OrderBy(pair => pair), listed.OrderBy(pair => pair));
            }
        }

        [Fact]
        public void ForcedRegenerationAsksWhereGoodsAboardAreTradedAndDrawsOnce()
        {
            string db = NewDatabase(Markets + RuleTests.Cargo);
            using (var form = StartForm(db))
            {
                var regenerate = Get<CheckBox>(form, "cb_regenerate");
                regenerate.Checked = true;
                // Two message boxes open during the search and are answered No, then Yes.
                Answer(DialogResult.No, DialogResult.Yes);
                Search(form, "EGLL");

                // The forced regeneration acts once: the check box is cleared after the search.
                Assert.False(regenerate.Checked);
                // Among LFPG rows and rows still bearing the original refresh date, only id 100
                // remains. LFPG is therefore kept as it was, while EGLL's row 101 is gone and a
                // fresh EGLL market exists.
                Assert.Equal(new[] { "100" }, Column(db, "SELECT id FROM goodsMarket WHERE location = 'LFPG' OR refreshDate = '01/01/2026 00:00:00'"));
                Assert.NotEqual(0L, Scalar(db, "SELECT count(*) FROM goodsMarket WHERE location = 'EGLL'"));
            }
        }

        [Fact]
        public void EditingTheQuantityRecomputesPriceFreeLbsAndBenefits()
        {
            using (var form = StartForm(NewDatabase(Markets)))
            {
                Search(form, "EGLL");
                var grid = Get<DataGridView>(form, "dataGridView1");
                // Cell 7 is the quantity to buy; the grid's editing control filters keys as the
                // text boxes do.
                grid.CurrentCell = grid.Rows[0].Cells[7];
                grid.BeginEdit(true);
                Assert.True(KeyRefused(grid.EditingControl, 'a'));
                Assert.False(KeyRefused(grid.EditingControl, '4'));
                grid.EditingControl.Text = "40";
                grid.EndEdit();

                // With 40 units, benefits are 40 × 20 = 800, price is 40 × 60 = 2400, and free lbs
                // are 500 - 40 × 2.5 = 400.
                Assert.Equal(new[] { "Beer 20 8 1000 2.5 60 800 40 2400 400" }, Trades(form));
            }
        }

        [Fact]
        public void BuyingAsksThenStoresCargoAndRefreshesCashPayloadAndList()
        {
            string db = NewDatabase(Markets);
            using (var form = StartForm(db))
            {
                // On the King Air, weight allows 3730 / 2.5 = 1492 units, stock allows 1000, and
                // 50000 cash buys 833 at 60. So 833 are offered: 16660 benefit, 49980 price, and
                // 3730 - 2082.5 leaves 1647 free lbs.
                Get<ComboBox>(form, "cb_planes").SelectedIndex = 1;
                Search(form, "EGLL");
                var grid = Get<DataGridView>(form, "dataGridView1");
                var click = new DataGridViewCellEventArgs(grid.Columns["Buy"].Index, 0);
                Assert.Equal("Beer 20 8 1000 2.5 60 16660 833 49980 1647", Trades(form)[0]);

                // Declining the confirmation must leave cargo, market stock and cash untouched.
                Answer(DialogResult.No);
                Call(grid, "OnCellContentClick", click);
                Assert.Equal(0L, Scalar(db, "SELECT count(*) FROM cargo"));
                Assert.Equal(1000L, Scalar(db, "SELECT quantity FROM goodsMarket WHERE id = 100"));
                Assert.Equal(50000L, Scalar(db, "SELECT cash FROM career WHERE id = 1"));

                Answer(DialogResult.Yes);
                DateTime before = DateTime.Now;
                Call(grid, "OnCellContentClick", click);

                Assert.Equal(new[] { "2 Beer 1 833 60 LFPG 2082 2.5" }, Column(db, "SELECT planeid || ' ' || name || ' ' || type || ' ' || quantity || ' ' || buyPrice || ' ' || locationBuy || ' ' || totalweight || ' ' || unitweight FROM cargo"));
                // Expiry must fall 48 hours after the purchase, bounded by the clock read before
                // and after the click.
                Assert.InRange(DateTime.Parse((string)Scalar(db, "SELECT expirationDate FROM cargo")), before.AddHours(48).AddSeconds(-1), DateTime.Now.AddHours(48));
                // Stock falls to 1000 - 833 = 167, and cash falls to 50000 - 49980 = 20.
                Assert.Equal(167L, Scalar(db, "SELECT quantity FROM goodsMarket WHERE id = 100"));
                Assert.Equal(20L, Scalar(db, "SELECT cash FROM career WHERE id = 1"));
                Assert.Equal(new[] { "20", "2082", "1648" }, Labels(form, "lb_cash", "lb_goodsPayload", "lb_payload"));
                Assert.Equal(new[] { "Pilot:170", "Cargo:2082" }, Stations(form));
                // The relisted row offers 0 units, since 20 cash buys none at 60; free lbs become
                // 3730 - 2082 = 1648.
                Assert.Equal(new[] { "Beer 20 8 167 2.5 60 0 0 0 1648" }, Trades(form));
            }
        }
    }
}
