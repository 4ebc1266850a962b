/*
 * Describes an aircraft's specifications and loads two figures from the database. Each getter
 * opens the database, reads one value for this plane's id, stores it in the matching property,
 * closes the database and returns the number as text.
 */
namespace NeoFlyTrader
{
    class Plane
    {
        public int id { get; set; }
        public string name { get; set; }
        public int type { get; set; }
        public int engines { get; set; }
        public string qualification { get; set; }
        public int cruiseSpeedktas { get; set; }
        public int rangenm { get; set; }
        public int emptyWeightlbs { get; set; }
        public int currentFuel { get; set; }
        public int fuelCaplbs { get; set; }
        public int maxPayloadLbs { get; set; }
        public int maxTakeOfflbs { get; set; }
        public int pax { get; set; }
        public int cost { get; set; }
        public int goodsWeight { get; set; }

        /// <summary>
        /// Needs id set first; overwrites currentFuel, so the property keeps the last value read.
        /// </summary>
        internal string getFuelOnBoard(Database db)
        {
            db.Open();
            currentFuel = db.GetCurrentFuel(this.id);
            db.Close();
            return currentFuel.ToString();
        }

        /// <summary>
        /// Same sequence as the fuel getter, but the value read replaces goodsWeight.
        /// </summary>
        internal string getGoodsWeightOnBoard(Database db)
        {
            db.Open();
            goodsWeight = db.GetTotalGoodsWeightInPlane(this.id);
            db.Close();
            return goodsWeight.ToString();
        }
    }
}
