/*
 * Holds a named 8-byte CAN payload with its identifier and turns it into a MessageCAN on demand.
 * The constructor sets all eight bytes to 0xFF. Data can replace the array. Each read of Message
 * builds a new message with DataLen 8 from bytes 0 to 7.
 */
using System;

namespace SolsaTia
{
    public class CANDefinition
    {
        public CANDefinition(string defname, UInt32 defpgn)
        {
            // Create 8 Byte Data Array
            _data = new Byte[8];

            // Set Data Array to All Uninitialized
            _data[0] = 0xFF;
            _data[1] = 0xFF;
            _data[2] = 0xFF;
            _data[3] = 0xFF;
            _data[4] = 0xFF;
            _data[5] = 0xFF;
            _data[6] = 0xFF;
            _data[7] = 0xFF;

            // Set Initial Values
            _name = defname;
            _pgn = defpgn;
        }

        public string Name
        {
            get { return (_name); }
        }

        public Byte[] Data
        {
            // The array is stored by reference, not copied. Message reads indices 0 to 7, so an
            // array shorter than eight bytes makes that getter throw.
            set { _data = value; }
            get { return (_data); }
        }

        // Return CAN Message version with current PGN and Data Set
        public MessageCAN Message
        {
            get
            {
                MessageCAN cm = new MessageCAN();
                cm.ID29 = _pgn;
                cm.DataLen = 8;
                cm.Data[0] = _data[0];
                cm.Data[1] = _data[1];
                cm.Data[2] = _data[2];
                cm.Data[3] = _data[3];
                cm.Data[4] = _data[4];
                cm.Data[5] = _data[5];
                cm.Data[6] = _data[6];
                cm.Data[7] = _data[7];
                return (cm);
            }
        }

        private string _name;
        private UInt32 _pgn;
        private Byte[] _data;
    }
}
