/*
 * Holds a pilot's id, name, ICAO code and cash balance.
 */
namespace NeoFlyTrader
{
    class Pilot
    {
        public int id { get; set; }
        public string name { get; set; }
        public string icao { get; set; }
        public long cash { get; set; }
        /// <summary>
        /// Arguments do not follow property order: d, third, sets id.
        /// </summary>
        public Pilot(string n, string i, int d, long c)
        {
            name = n;
            icao = i;
            id = d;
            cash = c;
        }
    }
}
