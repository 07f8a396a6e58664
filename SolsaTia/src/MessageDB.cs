using System.Dynamic;
using System.Xml.Serialization;

namespace SolsaTia
{
    /// <summary>
    /// Defines the format of a standard command
    /// </summary>
    public class MessageDB
    {
        public byte Command;
        /// <summary>
        /// A 16-bit address.
        /// </summary>
        public ushort Address;
        public byte Priority;
        public MessageStatus Status;
        /// <summary>
        /// CAN Packet Time to Leave. Leave as default value if not used.
        /// </summary>
        public byte Ttl = 0xFF;
        /// <summary>
        /// Content of the CAN packet
        /// </summary>
        public byte[] Data = new byte[4];
        /// <summary>
        /// Total number of bytes to be transmitted
        /// </summary>
        public uint TotalBytes = 4;

        /// <summary>
        /// All four data bytes start as 0xFF rather than 0, which matches the default TotalBytes of
        /// 4.
        /// </summary>
        public MessageDB()
        {
            // A new message stays Unknown until its status is set.
            Status = MessageStatus.UNKNOWN;
            Data[0] = 0xFF;
            Data[1] = 0xFF;
            Data[2] = 0xFF;
            Data[3] = 0xFF;
        }
    }
}
