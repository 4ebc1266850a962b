/*
 * Lets a pilot pick a plane at their current airport and compares goods sold there with goods
 * wanted at an arrival airport, listing per-good profit, units to buy and remaining free weight; a
 * Buy click records the cargo in the database. On load, the ini file may override dbPath, the
 * Database is created, pilots and planes fill the combo boxes, and RefreshUI fills the weight
 * labels. RefreshUI writes the free payload into lb_payload, and ComputeDatas and the grid edit
 * handler parse it back from that label, so RefreshUI has to run before either. Each database
 * access is wrapped in its own Open and Close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NeoFlyTrader
{
    public partial class NeoFlyTrader : Form
    {
        /// <summary>
        /// Used as-is unless NeoFlyTrader.ini contains a dbPath line.
        /// </summary>
        private string dbPath = @"C:\ProgramData\NeoFly\common.db";

        private Database database;
        /// <summary>
        /// Filled in the same order as cb_planes items, so a combo index is also an index into this
        /// list.
        /// </summary>
        private List<Plane> planes;
        private Pilot currentPilot = null;
        private Plane currentPlane = null;
        /// <summary>
        /// Filled in the same order as cb_pilots items, so the two indexes line up.
        /// </summary>
        private List<Pilot> pilots = new List<Pilot>();
        /// <summary>
        /// Both set by ComputeDatas: departure from the pilot's ICAO, arrival from the upper-cased
        /// text box.
        /// </summary>
        private string departure;
        private string arrival;

        public NeoFlyTrader()
        {
            InitializeComponent();
            CenterToScreen();
        }

        private void NeoFlyTrader_Load(object sender, EventArgs e)
        {
            // The ini file is read first so that the Database below is built on the configured
            // path.
            LoadIniConfiguration();

            database = new Database(dbPath);

            // LoadPilots must come first because SelectCurrentPilot falls back to pilots[0], and
            // the plane list depends on the chosen pilot's ICAO.
            LoadPilots();
            SelectCurrentPilot();
            LoadPlanesAtCurrentIcao();
            RefreshUI();
        }

        /// <summary>
        /// Reads the ini file from the working directory line by line. Lines without '=' are
        /// skipped, and the key must equal "dbPath" exactly, with no surrounding spaces. Double
        /// quotes are stripped from the value. If several dbPath lines appear, each is checked and
        /// the last one is kept.
        /// </summary>
        private void LoadIniConfiguration()
        {
            var currentDir = Environment.CurrentDirectory;
            string path = Path.Combine(currentDir, @"NeoFlyTrader.ini");
            StreamReader file = new StreamReader(path);
            string line;
            while ((line = file.ReadLine()) != null)
            {
                if (line.Contains("="))
                {
                    var valuePair = line.Split('=');
                    if (valuePair[0] == "dbPath")
                    {
                        dbPath = valuePair[1].Replace("\"", string.Empty);
                        // A missing database file ends the process with exit code 1 before any
                        // Database is created.
                        if (!File.Exists(dbPath))
                        {
                            MessageBox.Show("Your DB file don't exist. Please update your NeoFlyTrader.ini file to point to your Neofly db target.", "Wrong database file path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Environment.Exit(1);
                        }
                    }
                }
            }
            file.Close();
        }

        private void bt_search_Click(object sender, EventArgs e)
        {
            // Only the arrival is checked here, because the departure is always the pilot's
            // current ICAO.
            if (tb_arrival.TextLength == 0)
            {
                MessageBox.Show("You have to fill both departure and arrival ICAO", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                ComputeDatas();
            }
        }

        private void tb_arrival_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the arrival box takes the same path as the Search button.
                bt_search_Click(this, new EventArgs());
            }
        }

        private void cb_pilots_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Relies on cb_pilots items being added in the same order as pilots.
            currentPilot = pilots[cb_pilots.SelectedIndex];
            LoadPlanesAtCurrentIcao();
            RefreshUI();
            // Results computed for the previous pilot no longer apply, so the grid is emptied.
            dataGridView1.DataSource = null;
        }

        private void cb_planes_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPlane = planes[cb_planes.SelectedIndex];
            RefreshUI();
            // Units to buy and free weight depend on the plane, so the old results are dropped.
            dataGridView1.DataSource = null;
        }

        private void tb_pilotWeight_TextChanged(object sender, EventArgs e)
        {
            // Blank text becomes "0" so that the Int32.Parse calls in RefreshUI and ComputeDatas
            // get a number. This assignment raises TextChanged once more with "0".
            if (tb_pilotWeight.TextLength == 0)
            {
                tb_pilotWeight.Text = "0";
            }
            // Unchecked so that this automatic recompute does not regenerate the goods.
            cb_regenerate.Checked = false;
            // RefreshUI runs first so that lb_payload holds the new free weight before
            // ComputeDatas reads it.
            RefreshUI();
            ComputeDatas();
        }

        private void tb_missionPayload_TextChanged(object sender, EventArgs e)
        {
            if (tb_missionPayload.TextLength == 0)
            {
                tb_missionPayload.Text = "0";
            }
            cb_regenerate.Checked = false;
            RefreshUI();
            ComputeDatas();
        }

        private void tb_pax_TextChanged(object sender, EventArgs e)
        {
            if (tb_pax.TextLength == 0)
            {
                tb_pax.Text = "0";
            }
            // Passenger count only changes how the load sheet splits the mission payload, so no
            // trade recompute is needed.
            RefreshUI();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Cells are read by position and follow the designer column order: 0 name, 4 unit
            // weight, 5 unit price, 7 Buy/Qty, 8 price.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "Buy")
            {
                var goodName = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                var quantityToBuy = Int32.Parse(dataGridView1.Rows[e.RowIndex].Cells[7].Value.ToString());
                var price = Double.Parse(dataGridView1.Rows[e.RowIndex].Cells[8].Value.ToString());
                var buyUnitPrice = Int32.Parse(dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString());
                var buyUnitWeight = Double.Parse(dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString());
                // Example: 20 units at 2.5 lbs each weigh 50 lbs.
                var weight = buyUnitWeight * quantityToBuy;

                if (MessageBox.Show("Are you sure you want to buy " + quantityToBuy.ToString() + " " + goodName + " for " + price.ToString() + "$", "Validation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    this.database.Open();
                    Cargo cargo = new Cargo();
                    // The plane is taken from the list index that matches the selected combo
                    // entry.
                    cargo.planeId = this.planes[cb_planes.SelectedIndex].id;
                    cargo.name = goodName;
                    cargo.type = this.database.GetGoodType(goodName);
                    cargo.buyPrice = buyUnitPrice;
                    cargo.quantity = quantityToBuy;
                    cargo.locationBuy = this.currentPilot.icao;
                    cargo.totalWeight = weight;
                    cargo.unitweight = buyUnitWeight;
                    // The cargo expires the good's TTL in hours after the purchase, for example 48
                    // hours after now for a TTL of 48.
                    cargo.expirationDate = DateTime.Now.AddHours(this.database.GetGoodTtl(goodName));
                    this.database.buyGoods(cargo, this.currentPilot);
                    RefreshUI();
                    ComputeDatas();
                    this.database.Close();
                }

                // This runs even when the user answers No, so the cash and weight labels are
                // refreshed either way.
                RefreshUI();
            }

        }

        /// <summary>
        /// After the user edits Buy/Qty, recomputes that row's price, free weight and benefit. The
        /// sell price comes from the arrival airport. Example: 20 units bought at 10$ and sold at
        /// 15$, at 2.5 lbs each with 500 lbs free, give a price of 200, free weight of 450 and a
        /// benefit of 100.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Columns[e.ColumnIndex].Name == "toBuyDataGridViewTextBoxColumn")
            {

                this.database.Open();
                var goodName = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                var quantityToSell = Int32.Parse(dataGridView1.Rows[e.RowIndex].Cells[7].Value.ToString());
                var buyUnitPrice = Int32.Parse(dataGridView1.Rows[e.RowIndex].Cells[5].Value.ToString());
                var buyUnitWeight = Double.Parse(dataGridView1.Rows[e.RowIndex].Cells[4].Value.ToString());
                var sellUnitPrice = this.database.GetGoodPriceAtIcao(goodName, tb_arrival.Text.ToUpper());
                dataGridView1.Rows[e.RowIndex].Cells[8].Value = buyUnitPrice * quantityToSell;
                // Free weight is counted from the whole available payload shown in lb_payload, not
                // from the row's earlier value.
                dataGridView1.Rows[e.RowIndex].Cells[9].Value = Int32.Parse(lb_payload.Text) - buyUnitWeight * quantityToSell;
                dataGridView1.Rows[e.RowIndex].Cells[6].Value = (int)(quantityToSell * (sellUnitPrice - buyUnitPrice));
                this.database.Close();
            }
        }

        /// <summary>
        /// Adds pilot names in list order, so combo indexes match the pilots list. Setting
        /// SelectedIndex to 0 raises cb_pilots_SelectedIndexChanged, which loads the planes. This
        /// indexes pilots[0], so the database has to return at least one pilot.
        /// </summary>
        private void LoadPilots()
        {
            this.database.Open();
            this.pilots = this.database.GetPilots();
            this.database.Close();

            foreach (var pilot in this.pilots)
            {
                cb_pilots.Items.Add(pilot.name);
            }
            cb_pilots.SelectedIndex = 0;
            currentPilot = this.pilots[0];
        }

        private void SelectCurrentPilot()
        {
            this.database.Open();
            // GetCurrentPilot picks from the loaded list. When it returns null, the first pilot is
            // used.
            this.currentPilot = this.database.GetCurrentPilot(pilots);
            if (this.currentPilot == null)
            {
                this.currentPilot = this.pilots[0];
            }
            this.database.Close();
        }

        /// <summary>
        /// Loads this pilot's planes at the pilot's ICAO. Setting SelectedIndex to 0 after the
        /// clear raises cb_planes_SelectedIndexChanged, which sets currentPlane. With no planes the
        /// combo stays empty, and this method leaves currentPlane unchanged.
        /// </summary>
        private void LoadPlanesAtCurrentIcao()
        {
            this.database.Open();
            this.planes = this.database.GetPlanesAtIcao(currentPilot.icao, currentPilot.id);
            this.database.Close();

            this.cb_planes.Items.Clear();
            foreach (Plane plane in this.planes)
            {
                cb_planes.Items.Add(plane.name);
            }
            if (this.cb_planes.Items.Count > 0)
            {
                this.cb_planes.SelectedIndex = 0;
            }
        }

        private void RefreshUI()
        {
            this.database.Open();
            // Reloads the pilot from the database so that the cash and ICAO shown reflect any
            // purchase.
            this.database.RefreshPilot(this.currentPilot);
            this.database.Close();
            this.cb_pilots.SelectedItem = this.currentPilot.name;
            this.lb_icao.Text = this.currentPilot.icao;
            this.lb_cash.Text = this.currentPilot.cash.ToString();
            // With no plane chosen yet (none at the pilot's ICAO since the start) there is
            // nothing to weigh, and ComputeDatas lists no trade.
            if (this.currentPlane == null)
            {
                return;
            }
            this.lb_tow.Text = this.currentPlane.maxTakeOfflbs.ToString();
            this.lb_fuelw.Text = this.currentPlane.getFuelOnBoard(database);
            this.lb_goodsPayload.Text = this.currentPlane.getGoodsWeightOnBoard(database);
            // Free payload = max takeoff − empty − fuel − mission payload − pilot − goods.
            // Example: 2500 − 1500 − 300 − 0 − 170 − 30 = 500 lbs.
            this.lb_payload.Text = (this.currentPlane.maxTakeOfflbs - this.currentPlane.emptyWeightlbs - this.currentPlane.currentFuel - Int32.Parse(tb_missionPayload.Text) - Int32.Parse(tb_pilotWeight.Text) - this.currentPlane.goodsWeight).ToString();
            // Fuel fill, rounded down. Example: 300 lbs in a 400 lbs tank gives 75%.
            this.lb_fuelPercentage.Text = (Math.Floor((double)(100 * this.currentPlane.currentFuel / this.currentPlane.fuelCaplbs))).ToString() + "%";
            // Used share of the weight left after the empty plane and fuel, rounded up. Example:
            // (170 + 0 + 30) / (2500 − 300 − 1500) = 200/700, or 28.6%, shown as 29%.
            this.lb_payloadPercentage.Text = (Math.Ceiling(100 * (Double.Parse(tb_pilotWeight.Text) + Double.Parse(tb_missionPayload.Text) + Double.Parse(this.lb_goodsPayload.Text)) / (this.currentPlane.maxTakeOfflbs - this.currentPlane.currentFuel - this.currentPlane.emptyWeightlbs))).ToString() + "%";

            RefreshLoads();
        }

        /// <summary>
        /// Rebuilds the load sheet as a pilot row, one row per passenger with a load above zero,
        /// and a cargo row. The mission payload goes to passengers at 170 lbs each, and the last
        /// passenger takes whatever is left. Example: 3 pax and 400 lbs give 170, 170 and 60. With
        /// 3 pax and 200 lbs, the loads are 170, 30 and 0, so only two rows appear. With 1 pax, all
        /// of it goes to that passenger.
        /// </summary>
        private void RefreshLoads() {
            this.dgv_stations.Rows.Clear();
            this.dgv_stations.Rows.Add("Pilot", tb_pilotWeight.Text);
            var pax = Int32.Parse(tb_pax.Text);
            var payloadMission = Int32.Parse(tb_missionPayload.Text);
            var goodsPayload = Int32.Parse(this.currentPlane.getGoodsWeightOnBoard(database));
            if (pax > 0)
            {
                var loads = payloadMission;
                var paxWeight = new List<int>();
                for (int i = 0; i < pax; i++)
                {
                    if (loads >= 170 && i < (pax - 1))
                    {
                        paxWeight.Add(170);
                        loads -= 170;
                    }
                    else
                    {
                        // The last passenger takes all the remaining weight even above 170.
                        // Example: 2 pax and 500 lbs give 170 and 330.
                        paxWeight.Add(loads);
                        loads = 0;
                    }
                }
                // Sorting then reversing lists the heaviest passengers first.
                paxWeight.Sort();
                paxWeight.Reverse();
                int cpt = 1;
                foreach (int paxLoad in paxWeight)
                {
                    if (paxLoad > 0)
                    {
                        dgv_stations.Rows.Add("Passenger " + cpt , paxLoad);
                        cpt += 1;
                    }
                }
            }
            else
            {
                // With no passengers, the mission payload is shown as cargo.
                goodsPayload += payloadMission;
            }
            dgv_stations.Rows.Add("Cargo ", goodsPayload);
        }

        /// <summary>
        /// Does nothing without an arrival ICAO and a selected plane. Otherwise it loads goods at
        /// both airports, generating them when a list is empty or the checkbox asks for it. It then
        /// builds one GoodExchange per profitable pairing and binds the list to the grid.
        /// </summary>
        private void ComputeDatas()
        {
            if (tb_arrival.Text.Length > 0 && this.currentPlane != null)
            {
                this.database.Open();
                this.database.RefreshPilot(this.currentPilot);
                departure = currentPilot.icao;
                arrival = tb_arrival.Text.ToUpper();


                if (this.database.AirportExists(departure) && this.database.AirportExists(arrival))
                {
                    List<Good> goodsAtDeparture = this.database.LoadGoodsAtIcao(departure);
                    List<Good> goodsAtArrival = this.database.LoadGoodsAtIcao(arrival);
                    List<Good> goods = new List<Good>();
                    List<GoodExchange> exchangedGoods = new List<GoodExchange>();

                    if (goodsAtDeparture.Count() == 0 || cb_regenerate.Checked == true)
                    {
                        AskForGoodsGeneration(departure);
                        goodsAtDeparture = this.database.LoadGoodsAtIcao(departure);
                    }
                    if (goodsAtArrival.Count() == 0 || cb_regenerate.Checked == true)
                    {
                        AskForGoodsGeneration(arrival);
                        goodsAtArrival = this.database.LoadGoodsAtIcao(arrival);
                    }
                    // Cleared so that later automatic recomputes reuse the stored goods.
                    cb_regenerate.Checked = false;

                    // Keeps departure goods sold there (tradeType 0) whose name is wanted at the
                    // arrival (tradeType 1).
                    foreach (Good good in goodsAtArrival)
                    {
                        if (good.tradeType == 1)
                        {
                            foreach (Good goodOut in goodsAtDeparture)
                            {
                                if (goodOut.name == good.name && goodOut.tradeType == 0)
                                {
                                    goods.Add(goodOut);
                                }
                            }
                        }
                    }

                    foreach (Good good in goods)
                    {
                        // Each arrival entry with the same name, whatever its tradeType, adds a
                        // row for that good.
                        foreach (Good goodIn in goodsAtArrival)
                        {
                            if (good.name == goodIn.name)
                            {
                                var goodExchanged = new GoodExchange();
                                goodExchanged.name = good.name;
                                // Profit per unit is the arrival price minus the departure price.
                                // Example: 15$ − 10$ = 5$, and at 2.5 lbs per unit that is 2$/lb.
                                goodExchanged.benefitsPerUnit = goodIn.unitPrice - good.unitPrice;
                                goodExchanged.benefitsPerPounds = Math.Round(goodExchanged.benefitsPerUnit / good.unitWeight, 2);
                                goodExchanged.quantity = good.quantity;
                                // This rounded unit weight feeds the unit count, while the free
                                // weight below uses the unrounded value.
                                goodExchanged.unitWeight = Math.Round(good.unitWeight, 2);
                                goodExchanged.unitPrice = good.unitPrice;
                                double availablePayload = Int32.Parse(lb_payload.Text);
                                // The units that fit in the free payload. Example: 500 lbs free
                                // at 2.5 lbs per unit gives 200 units.
                                int unitsToBuy = (int)Math.Floor(availablePayload / goodExchanged.unitWeight);
                                // Goods that sell at a loss or for the same price are listed with
                                // zero units.
                                if (goodExchanged.benefitsPerUnit <= 0)
                                {
                                    unitsToBuy = 0;
                                }
                                // The count is capped by stock, then by cash. Example at 10$ per
                                // unit: 200 units, 150 in stock and 5000$ give 150; with 1000$
                                // they give 100.
                                if (unitsToBuy > good.quantity)
                                {
                                    unitsToBuy = good.quantity;
                                }
                                if ((unitsToBuy * good.unitPrice) > (currentPilot.cash))
                                {
                                    unitsToBuy = (int)Math.Floor((Double)(currentPilot.cash / good.unitPrice));
                                }
                                goodExchanged.benefit = unitsToBuy * goodExchanged.benefitsPerUnit;
                                goodExchanged.toBuy = unitsToBuy;
                                goodExchanged.price = unitsToBuy * good.unitPrice;
                                // Example: 500 lbs free minus 150 units × 2.5 lbs leaves 125 lbs.
                                goodExchanged.availablePayload = Math.Floor(availablePayload - ((unitsToBuy) * (good.unitWeight)));
                                exchangedGoods.Add(goodExchanged);
                            }
                        }
                    }
                    // AutoGenerateColumns is off, so the designer columns take their values by
                    // DataPropertyName.
                    dataGridView1.DataSource = exchangedGoods;

                    // Columns 1 to 9 are centred, while the name column and the Buy button column
                    // keep their default alignment.
                    for (int i = 1; i < 10; i++)
                    {
                        dataGridView1.Columns[i].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    }
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // Odd rows are grey, and the Benefits column (index 6) is shaded darker on
                        // those rows so that it stays distinct.
                        if (i % 2 == 1)
                        {
                            dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(217, 217, 217);
                            dataGridView1.Rows[i].Cells[6].Style.BackColor = Color.FromArgb(254, 102, 70);
                        }
                        else
                        {
                            dataGridView1.Rows[i].Cells[6].Style.BackColor = Color.FromArgb(249, 175, 159);                        }
                    }
                }
                else
                {
                    MessageBox.Show("This airport doesn't exist", "Unknown airport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.database.Close();
                // Runs after Close because RefreshUI opens the database itself.
                RefreshUI();
            }
        }

        private void AskForGoodsGeneration(string icao)
        {
            // Asks before replacing goods at an airport where the pilot already holds cargo.
            // Answering No keeps the existing goods, and the caller reloads them.
            if (this.database.HaveCargoAtAirport(icao))
            {
                if (MessageBox.Show("You currently have a plane transporting goods that can be sell at " + icao + " are you sure you want to regenerate goods?", "You have goods!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CreateGoods(icao);
                }
            }
            else
            {
                CreateGoods(icao);
            }
        }

        private void CreateGoods(String icao)
        {
            // Removes the airport's current goods, then rolls each known good in turn.
            this.database.RemoveGoods(icao);
            var goodsNames = this.database.GetGoodsNames();
            Random rnd = new Random();
            foreach (var name in goodsNames)
            {
                float probability = this.database.GetGoodProbability(name);
                var pickIt = rnd.Next(0, 11);
                // rnd.Next(0, 11) gives 0 to 10. Example: a probability of 0.3 keeps the good on
                // draws 0 to 3, which is 4 of 11 draws. A probability of 1 always keeps it.
                if (pickIt <= probability * 10)
                {
                    var globalPrice = this.database.GetGlobalGoodPrice(name);
                    var avgQuantity = this.database.GetAvgGoodQuantity(name);
                    var good = new Good();
                    good.name = name;
                    good.type = this.database.GetGoodType(name);
                    // Price varies by −30% to +30% of the global price. Example: a global price of
                    // 100 with a draw of 45 gives an offset of +15, so 115.
                    good.unitPrice = globalPrice + (int)Math.Floor((double)((rnd.Next(0, 61) - 30) * globalPrice / 100));
                    good.unitWeight = this.database.GetGoodWeight(name);
                    // Quantity gets the same −30% to +30% spread around the average.
                    good.quantity = avgQuantity + ((rnd.Next(0, 61) - 30) * avgQuantity / 100);
                    good.location = icao;
                    // 0 or 1 at random. ComputeDatas buys goods with 0 at the departure and sells
                    // at an arrival listing the good with 1.
                    good.tradeType = rnd.Next(0, 2);
                    good.refreshDate = DateTime.Now;
                    good.ttl = this.database.GetGoodTtl(name);
                    this.database.AddGood(good);
                }
            }
        }

        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (code 8) are accepted.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control across cells, so the handler is detached first.
            // This stops it from filtering other columns or from being attached twice.
            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);

            // Column 7 is Buy/Qty, the only editable column, whose text CellEndEdit parses as an
            // integer.
            if (dataGridView1.CurrentCell.ColumnIndex == 7)
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
        }

        private void tb_missionPayload_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps typed text digits-only for the Int32.Parse calls in RefreshUI and
            // RefreshLoads.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void tb_pax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digits-and-backspace filter, for the passenger count parsed in RefreshLoads.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void tb_pilotWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter, for the pilot weight used in the payload sums.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
    }
}
