/*
 * Wraps one SQLite connection to a database file and offers reads and writes for airports, hangar
 * planes, the goods catalogue, per-airport goods markets, pilots and bought cargo. Open must run
 * before any other member, because every query reuses the connection it creates, and Close ends
 * that connection. Each query builds a parameterized command, reads it with a data reader and
 * closes the reader. Most single-value lookups return 0, an empty string or null when no row
 * matches. New market and cargo rows take the current max id plus one, and buyGoods ties cargo,
 * market stock and pilot cash together in one call.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NeoFlyTrader
{
    class Database
    {
        /// <summary>
        /// Set by each Open and shared by every query below; it stays null until Open has run.
        /// </summary>
        SQLiteConnection myConnection;
        /// <summary>
        /// Connection string built once in the constructor and reused by every call to Open.
        /// </summary>
        string cs;
        public Database(String source)
        {
            // Uses System.Data.SQLite's URI form, so a source of data.db gives URI=file:data.db.
            cs = @"URI=file:" + source;
        }

       public bool Open()
        {
            // Each call builds a new connection from cs and stores it for all later queries.
            myConnection = new SQLiteConnection(cs);
            try
            {
                myConnection.Open();
                return true;
            }
            catch (SQLiteException error)
            {
                // Only SQLiteException is caught here; the dialog shows the error code, and the
                // false result tells the caller no connection is open.
                MessageBox.Show("Error code: " + error.ErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
        }

        public void Close()
        {
            // Needs a prior Open, since myConnection is only assigned there.
            myConnection.Close();
        }

        public bool AirportExists(String icao)
        {
            String sql = "SELECT lonx,laty FROM airport WHERE ident = @ident";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            // Only this lookup uppercases the ICAO, so eddf and EDDF both match; the other ICAO
            // queries use the text as passed.
            myCommand.Parameters.AddWithValue("@ident", icao.ToUpper());
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            // Any matching row counts; the selected coordinates are never read.
            bool val = myReader.HasRows;
            myReader.Close();
            return val;
        }

        internal List<Plane> GetPlanesAtIcao(String icao, int owner)
        {
            List<Plane> planes = new List<Plane>();
            // SELECT * over the join returns hangar's columns first and then aircraftdata's, so
            // the ordinals read below depend on both table layouts.
            String sql = "SELECT * FROM hangar JOIN aircraftdata ON hangar.Aircraft = aircraftdata.Aircraft WHERE location=@location and owner=@owner";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@location", icao);
            myCommand.Parameters.AddWithValue("@owner", owner.ToString());
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                Plane plane = new Plane();

                // Most numeric fields are read as text and parsed, so a non-integer value in any
                // of them makes Int32.Parse throw and aborts the whole list.
                plane.name = myReader.GetString(0);
                plane.maxPayloadLbs = Int32.Parse(myReader.GetString(4));
                plane.maxTakeOfflbs = Int32.Parse(myReader.GetString(27));
                plane.emptyWeightlbs = Int32.Parse(myReader.GetString(24));
                plane.currentFuel = Int32.Parse(myReader.GetString(12));
                plane.fuelCaplbs = Int32.Parse(myReader.GetString(25));
                plane.pax = Int32.Parse(myReader.GetString(5));                
                // Unlike the fields above, this column is read directly as an integer.
                plane.id = myReader.GetInt32(13);

                planes.Add(plane);
            }
            myReader.Close();
            return planes;
        }

        internal int GetCurrentFuel(int id)
        {
            int currentfuel = 0;
            String sql = "SELECT currentFuel FROM hangar WHERE id=@id";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@id", id.ToString());
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            // With several matching rows the last one wins; with none the result stays 0.
            while (myReader.Read())
            {
                currentfuel = Int32.Parse(myReader.GetString(0));
            }
            myReader.Close();
            return currentfuel;
        }
        
        internal int GetTotalGoodsWeightInPlane(int id)
        {
            int totalweight = 0;
            String sql = "SELECT totalweight FROM cargo WHERE planeid=@planeid";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@planeid", id);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // Totals are summed as int, matching the floored whole-number weights buyGoods
                // stores.
                totalweight += myReader.GetInt32(0);
            }
            myReader.Close();
            // A plane with no cargo rows yields 0; rows of 120 and 45 give 165.
            return totalweight;
        }

        public List<Good> LoadGoodsAtIcao(String icao)
        {
            List<Good> goods = new List<Good>();
            String sql = "SELECT * FROM goodsMarket WHERE location=@location";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@location", icao);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            // Ordinals 0 to 9 follow the same column order that AddGood's INSERT writes.
            while (myReader.Read())
            {
                Good good = new Good();

                good.id = myReader.GetInt32(0);
                good.name = myReader.GetString(1);
                good.type = myReader.GetInt32(2);
                good.unitPrice = myReader.GetInt32(3);
                // Unit weight and refresh date are parsed with the current culture, matching the
                // current-culture ToString calls in AddGood, unlike the invariant parsing used for
                // the goods catalogue.
                good.unitWeight = Double.Parse(myReader.GetString(4));
                good.quantity = myReader.GetInt32(5);
                good.location = myReader.GetString(6);
                good.tradeType = myReader.GetInt32(7);
                good.refreshDate = DateTime.Parse(myReader.GetString(8), CultureInfo.CurrentCulture);
                good.ttl = myReader.GetInt32(9);

                goods.Add(good);
            }
            myReader.Close();
            return goods;
        }

        internal int GetGoodTtl(String goodName)
        {
            int ttl = 0;
            String sql = "SELECT ttl FROM goods WHERE name=@name";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@name", goodName);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // An unknown name leaves the result at 0.
                ttl = myReader.GetInt32(0);
            }
            myReader.Close();
            return ttl;
        }

        internal List<String> GetGoodsNames()
        {
            List<String> goodsnames = new List<String>();
            String sql = "SELECT name FROM goods";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                goodsnames.Add(myReader.GetString(0));
            }
            myReader.Close();
            return goodsnames;
        }

        internal int GetGoodType(String goodName)
        {
            int type = 0;
            String sql = "SELECT type FROM goods WHERE name=@name";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@name", goodName);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                type = myReader.GetInt32(0);
            }
            myReader.Close();
            return type;
        }

        internal Double GetGoodWeight(String goodName)
        {
            Double weight = 0;
            String sql = "SELECT unitweight FROM goods WHERE name=@name";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@name", goodName);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // The catalogue stores the weight with a dot, whatever the machine's culture.
                weight = Double.Parse(myReader.GetString(0), CultureInfo.InvariantCulture);
            }
            myReader.Close();
            // Rounds to two decimals, so a stored 0.456 returns 0.46; an unknown name returns 0.
            return Math.Round(weight,2);
        }

        internal int GetGlobalGoodPrice(String good)
        {
            int unitprice = 0;
            String sql = "SELECT unitprice FROM goods WHERE name=@name";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@name", good);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                unitprice = myReader.GetInt32(0);
            }
            myReader.Close();
            return unitprice;
        }

        internal double GetGoodPriceAtIcao(String good, String icao)
        {
            double unitprice = 0;
            String sql = "SELECT unitprice FROM goodsMarket WHERE name=@name AND location=@location";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@name", good);
            myCommand.Parameters.AddWithValue("@location", icao);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                unitprice = myReader.GetInt32(0);
            }
            myReader.Close();
            // Returns 0 when the good isn't listed at that airport, whereas GetGlobalGoodPrice
            // reads the catalogue price.
            return unitprice;
        }

        internal float GetGoodProbability(string goodName)
        {
            float probability = 0;
            String sql = "SELECT probability FROM goods WHERE name=@name";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@name", goodName);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // Stored with a dot, as the unit weight.
                probability = float.Parse(myReader.GetString(0), CultureInfo.InvariantCulture);
            }
            myReader.Close();
            // An unknown name yields 0.
            return probability;
        }

        internal int GetAvgGoodQuantity(String goodName)
        {
            // Fallback quantities by good name. The table is rebuilt on every call and used only
            // when the average can't be read.
            Dictionary<String, int> def = new Dictionary<String, int>();
            def.Add("Beer", 1300);
            def.Add("Caviar", 1000);
            def.Add("Cigarette", 1100);
            def.Add("Clothes", 1100);
            def.Add("Coffee", 1400);
            def.Add("Computer", 1200);
            def.Add("Contraband Cigars", 350);
            def.Add("Fish", 1300);
            def.Add("Flower", 1100);
            def.Add("Fruit", 1300);
            def.Add("Fuel", 1100);
            def.Add("Magazine", 1100);
            def.Add("Meat", 1500);
            def.Add("Mechanical parts", 1300);
            def.Add("Medicine", 1080);
            def.Add("Old wine", 1100);
            def.Add("Phone", 1100);
            def.Add("Pillza", 350);
            def.Add("Vegetable", 1200);
            def.Add("Whiskey", 1200);

            int quantity = 0;
            // An aggregate always returns one row. When no market row has this name, avg gives
            // NULL, and reading it as a float throws into the catch below, which also covers any
            // other read failure.
            String sql = "SELECT avg(quantity) FROM goodsMarket WHERE name=@name";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@name", goodName);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                try
                {
                    // The average is rounded to a whole count, so 1100.4 becomes 1100.
                    quantity = (int)Math.Round(myReader.GetFloat(0));
                }
                catch (Exception)
                {
                    if (def.ContainsKey(goodName))
                    {
                        quantity = def[goodName];
                    }
                    else
                    {
                        // Names missing from the table fall back to 1000.
                        quantity = 1000;
                    }
                }
            }
            myReader.Close();
            return quantity;
        }

        internal int GetNextGoodId()
        {          
            
            // On an empty table max returns NULL, GetInt32 throws and the id stays 1; otherwise a
            // max of 41 gives 42.
            String sql = "SELECT max(id) from goodsMarket";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            myReader.Read();
            int id = 1;
            try
            {
                id = myReader.GetInt32(0) + 1;         
               
            }
            catch (Exception)
            {
                id = 1;
            }
            myReader.Close();
            return id;
        }

        internal void AddGood(Good good)
        {
            // The id of the passed good is ignored; the row gets max plus one from GetNextGoodId,
            // read just before this insert.
            int nextId = GetNextGoodId();
            // The INSERT has no column list, so the values must stay in the table's column order,
            // the same order LoadGoodsAtIcao reads back.
            String sql = "INSERT INTO goodsMarket VALUES(@id, @name, @type, @unitPrice, @unitWeight, @quantity, @location, @tradeType, @refreshDate, @ttl)";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@id", nextId);
            myCommand.Parameters.AddWithValue("@name", good.name);
            myCommand.Parameters.AddWithValue("@type", good.type);
            myCommand.Parameters.AddWithValue("@unitPrice", good.unitPrice);
            // Stored as current-culture text, which LoadGoodsAtIcao parses with the same culture.
            myCommand.Parameters.AddWithValue("@unitWeight", good.unitWeight.ToString());
            myCommand.Parameters.AddWithValue("@quantity", good.quantity);
            myCommand.Parameters.AddWithValue("@location", good.location);
            myCommand.Parameters.AddWithValue("@tradeType", good.tradeType);
            myCommand.Parameters.AddWithValue("@refreshDate", good.refreshDate.ToString());
            myCommand.Parameters.AddWithValue("@ttl", good.ttl);
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
        }

        internal void RemoveGoods(String icao)
        {
            // Removes every market row at that ICAO, whatever the good.
            String sql = "DELETE FROM goodsMarket WHERE Location=@location";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@location", icao);
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();
        }

        public List<Pilot> GetPilots()
        {

            List<Pilot> res = new List<Pilot>();
            String sql = "SELECT name,pilotCurrentICAO,id,cash FROM career";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // Cash goes through GetValue and ToString before long.Parse, so it parses whether
                // it is stored as an integer or as integer text.
                res.Add(new Pilot(myReader.GetString(0),
                    myReader.GetString(1),
                    myReader.GetInt32(2),
                    long.Parse(myReader.GetValue(3).ToString())
                    ));
            }
            myReader.Close();
            return res;
        }

        internal Pilot GetCurrentPilot(List<Pilot> pilots)
        {
            int id = 0;
            String sql = "SELECT pilotID FROM currentpilot";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // If currentpilot holds several rows the last one wins; an empty table leaves id
                // at 0.
                id = myReader.GetInt32(0);             
            }
            myReader.Close();
            foreach (Pilot p in pilots)
            {
                if (p.id == id)
                {
                    return p;
                }
            }
            // Reached when no pilot in the passed list has the stored id, so callers must handle
            // null.
            return null;
        }

        internal long GetPilotCash(int id)
        {
            long cash = 0; 
            String sql = "SELECT cash FROM career WHERE id=@id";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@id", id);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            // Only the first matching row is read; an unknown id returns 0.
            if (myReader.HasRows)
            {
                myReader.Read();
                cash = long.Parse(myReader.GetValue(0).ToString());
            }
            myReader.Close();
            return cash;
        }

        internal string GetPilotPosition(int id)
        {
            String icao = "";
            String sql = "SELECT pilotCurrentICAO FROM career WHERE id=@id";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@id", id);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            // An unknown id returns an empty string.
            if (myReader.HasRows)
            {
                myReader.Read();
                icao = myReader.GetString(0);
            }
            myReader.Close();
            return icao;
        }

        internal void RefreshPilot(Pilot currentPilot)
        {
            // Overwrites the in-memory cash and ICAO with the stored values, using one query each.
            currentPilot.cash = GetPilotCash(currentPilot.id);
            currentPilot.icao = GetPilotPosition(currentPilot.id);
        }

        internal int GetNextCargoId()
        {
            // Same max-plus-one rule as GetNextGoodId, applied to the cargo table.
            String sql = "SELECT max(id) from cargo";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            SQLiteDataReader myReader = myCommand.ExecuteReader();
            myReader.Read();
            int id = 1;
            try
            {
                id = myReader.GetInt32(0) + 1;

            }
            catch (Exception)
            {
                id = 1;
            }
            myReader.Close();
            return id;
        }

        internal Boolean HaveCargoAtAirport(String icao)
        {
            Boolean have = false;
            // The unqualified location resolves to goodsMarket's column. The result is true when
            // any cargo row, on any plane, shares a name with a good listed at that ICAO.
            String sql = "SELECT * FROM cargo JOIN goodsMarket ON cargo.name=goodsMarket.name WHERE location=@location";
            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@location", icao);
            SQLiteDataReader myReader = myCommand.ExecuteReader();

            if (myReader.HasRows)
            {
                have = true;
            }
            myReader.Close();
            return have;
        }

        internal void buyGoods(Cargo cargo, Pilot pilot)
        {
            // Three writes run in order: the cargo row, the market stock reduction, then the
            // pilot's cash. No transaction wraps them here, so a failure partway leaves the
            // earlier writes in place.
            int nextId = GetNextCargoId();
            String sql = "INSERT INTO cargo VALUES(@id, @planeId, @name, @type, @buyPrice, @quantity, @locationBuy, @totalWeight, @unitweight, @expirationDate)";

            SQLiteCommand myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@id", nextId);
            myCommand.Parameters.AddWithValue("@planeId", cargo.planeId);
            myCommand.Parameters.AddWithValue("@name", cargo.name);
            myCommand.Parameters.AddWithValue("@type", cargo.type);
            myCommand.Parameters.AddWithValue("@buyPrice", cargo.buyPrice.ToString());
            myCommand.Parameters.AddWithValue("@quantity", cargo.quantity);
            myCommand.Parameters.AddWithValue("@locationBuy", cargo.locationBuy);
            // The weight is floored before storing, so 123.9 is saved as 123 and
            // GetTotalGoodsWeightInPlane reads whole numbers.
            myCommand.Parameters.AddWithValue("@totalWeight", Math.Floor(cargo.totalWeight).ToString());
            myCommand.Parameters.AddWithValue("@unitweight", cargo.unitweight.ToString());
            // The expiration date is stored as current-culture text.
            myCommand.Parameters.AddWithValue("@expirationDate", cargo.expirationDate.ToString());
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();

            // Subtracts the bought quantity from the market row the cargo came from, matched by
            // name and buy location.
            sql = "UPDATE goodsMarket SET quantity=quantity-@quantity WHERE name=@name" +
                " AND location=@location";

            myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@quantity", cargo.quantity);
            myCommand.Parameters.AddWithValue("@name", cargo.name);
            myCommand.Parameters.AddWithValue("@location", cargo.locationBuy);
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();

            // Cash is re-read from the database first, so the deduction starts from the stored
            // balance: 10000 with 40 units at 25 leaves 9000.
            pilot.cash = GetPilotCash(pilot.id);
            long cash = pilot.cash - (cargo.buyPrice * cargo.quantity);

            sql = "UPDATE career SET cash=@cash WHERE id=@id";

            myCommand = new SQLiteCommand(sql, myConnection);
            myCommand.Parameters.AddWithValue("@cash", cash.ToString());
            myCommand.Parameters.AddWithValue("@id", pilot.id);
            myCommand.ExecuteNonQuery();
            myCommand.Dispose();


        }
    }
}
