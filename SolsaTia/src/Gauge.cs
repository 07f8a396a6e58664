/*
 * Plain value type pairing a database id with an int address; the constructor only copies both in.
 */
namespace SolsaTia
{
    public struct Gauge
    {
        public DatabaseId   dbID;
        public int dic_Address;

        public Gauge(DatabaseId dbID1, int dic_Address1)
        {
            dbID = dbID1;
            dic_Address = dic_Address1;

        }

    }
}
