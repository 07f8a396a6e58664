using System;

namespace SolsaTia
{
    /// <summary>
    /// One SPN value inside a PGN. _data holds Size bytes, and its Position is in the PGN payload.
    /// </summary>
    public class SimulationDataDefinition
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="spnname">Name of SPN</param>
        /// <param name="pgnname">Name of PGN</param>
        /// <param name="spn">SPN value</param>
        /// <param name="pgn">PGN value</param>
        /// <param name="size">Size of SPN</param>
        /// <param name="position">Position of SPN within PGN</param>
        /// <param name="content">Content Data</param>
        public SimulationDataDefinition(string spnname, string pgnname, UInt16 spn, UInt32 pgn, Byte size, Byte position, string content)
        {
            // Set Module Values
            _spnname = spnname;
            _pgnname = pgnname;
            _spn = spn;
            _pgn = pgn;
            _size = size;
            _position = position;
            // Size should be 1, 2 or 4. Any other value leaves the bytes at 0xFF, because
            // Update(string) then passes null.
            _data = new Byte[size];

            // Set Content Value
            _content = content;

            // Set Placeholder Data
            for (int i = 0; i < size; i++)
            {
                // 0xFF fills bytes that have no value yet, so any width that is not converted
                // keeps them.
                _data[i] = 0xFF;
            }

            // Perform Update
            Update(content);
        }

        // Update Entire CAN Data Set
        public void Update(byte[] data)
        {
            // A null array leaves the existing bytes as they are.
            if (data == null)
            {
                return;
            }
            else
            {
                // Update Data Set from Incoming Data
                for (int i = 0; i < _size; i++)
                {
                    // Copies exactly _size bytes. A shorter array throws IndexOutOfRangeException.
                    _data[i] = data[i];
                }
            }
        }

        public void Update(string content)
        {
            byte[] data = null;

            // Convert Content to Data Set
            if (_size == 1)
            {
                if (content == string.Empty)
                {
                    // Produces 2 little-endian bytes, and only the first is copied. For example,
                    // content "200" gives {0xC8, 0x00}, and 0xC8 is kept.
                    data = BitConverter.GetBytes((Int16)0xFF);
                }
                else
                {
                    // Convert.ToByte throws for values outside 0–255 or non-numeric text.
                    data = BitConverter.GetBytes((Int16)Convert.ToByte(content));
                }
            }
            else if (_size == 2)
            {
                if (content == string.Empty)
                {
                    data = BitConverter.GetBytes((UInt16)0xFFFF);
                }
                else
                {
                    // Bytes are in host order (little-endian on x86), with the low byte first. For
                    // example, 0x1234 gives {0x34, 0x12}.
                    data = BitConverter.GetBytes(Convert.ToUInt16(content));
                }
            }
            else if (_size == 4)
            {
                if (content == string.Empty)
                {
                    data = BitConverter.GetBytes((UInt32)0xFFFFFFFF);
                }
                else
                {
                    data = BitConverter.GetBytes(Convert.ToUInt32(content));
                }
            }

            Update(data);
        }

        // Return Content Value
        public string Content { get { return (_content); } }

        // Return PGN value
        public UInt32 PGN { get { return (_pgn); } }

        // Return SPN value
        public UInt16 SPN { get { return (_spn); } }

        // Return PGN name
        public string PGNName { get { return (_pgnname); } }

        // Return SPN name
        public string SPNName { get { return (_spnname); } }

        // Return Time Interval
        public UInt16 Interval { get { return (1); } }

        // Return Data Array Value
        public Byte[] Data { get { return (_data); } }

        // Return Size Value of SPN
        public Byte Size { get { return (_size); } }

        // Return Position Value of SPN within PGN
        public Byte Position { get { return (_position); } }

        // Private SPN name
        private string _spnname;
        // Private PGN name
        private string _pgnname;
        // Private SPN value
        private UInt16 _spn;
        // Private PGN value
        private UInt32 _pgn;
        // Private data array
        private Byte[] _data;
        // Private length of data
        private Byte _size;
        // Private position within data array of PGN
        private Byte _position;
        // Private Content Value
        private string _content;
    }
}
