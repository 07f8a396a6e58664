/*
 * Fixed record pairing a PGN name and number with one SimulationInterval choice. All three values
 * are set once in the constructor and exposed only through read-only properties.
 */
using System;

namespace SolsaTia
{
    public class SimulationIntervalDefinition
    {
        /// <summary>
        /// Members take the default values 0 through 5 in declaration order.
        /// SimulationIntervalDisabled is 0, which is also what default(SimulationInterval) gives.
        /// </summary>
        public enum SimulationInterval
        {
            SimulationIntervalDisabled,
            SimulationIntervalRequest,
            SimulationInterval10MS,
            SimulationInterval100MS,
            SimulationInterval500MS,
            SimulationInterval1000MS,
        };

        // Constructor
        public SimulationIntervalDefinition(string pgnname, UInt32 pgn, SimulationInterval interval)
        {
            // No argument is checked. A null name or an out-of-range interval cast from an integer
            // is stored as given.
            _pgnname = pgnname;
            _pgn = pgn;
            _interval = interval;
        }

        // Return PGN value
        public UInt32 PGN
        {
            get
            {
                return (_pgn);
            }
        }

        // Return PGN name
        public string Name
        {
            get
            {
                return (_pgnname);
            }
        }

        // Return PGN interval
        public SimulationInterval Interval
        {
            get
            {
                return (_interval);
            }
        }

        // Private PGN name
        private string _pgnname;
        // Private PGN value
        private UInt32 _pgn;
        // Private PGN data transmit interval
        private SimulationInterval _interval;
    }
}
