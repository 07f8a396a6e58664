/*
 * Defines request objects whose status can be awaited: the Message base holds a status that Wait
 * polls until it leaves PENDING, and two subclasses hold a parameter read or write with a byte
 * buffer, its length and a remaining count. MessageCAN and its eight-byte payload form a separate
 * plain frame holder.
 */
using System;
using System.Threading;

namespace SolsaTia
{
    public abstract class Message
    {
        private MessageId _messageid;

        /// <summary>
        /// Internal so code in the same assembly can advance them; every message starts at tick 0
        /// and UNKNOWN status.
        /// </summary>
        internal int _tick;
        internal MessageStatus _status;

        public Message(MessageId messageid)
        {
            _messageid = messageid;
            _tick = 0;

            _status = MessageStatus.UNKNOWN;
        }

        /// <summary>
        /// Sleeps briefly between checks until the status leaves PENDING. It returns at once if
        /// the message was never made pending.
        /// </summary>
        public MessageStatus Wait()
        {
            while (_status == MessageStatus.PENDING)
            {
                Thread.Sleep(1);
                // _status is not volatile, so the barrier makes each loop pass read it again
                // instead of reusing a cached value.
                Thread.MemoryBarrier();
            }

            return _status;
        }

        public MessageStatus Status
        {
            get { return _status; }
        }

        public MessageId MessageId
        {
            get { return _messageid; }
        }
    }

    public class MessageParameterRead : Message
    {
        private byte _source;
        private byte _destination;
        private ushort _index;


        internal byte[] _data;
        internal uint _length;
        internal uint _remaining;

        public MessageParameterRead(byte source, byte destination, ushort index, uint length)
            : base(MessageId.ParameterRead)
        {
            _source = source;
            _destination = destination;
            _index = index;

            // Every byte starts as 0xFF and _remaining starts equal to _length, e.g. length 4
            // gives FF FF FF FF with 4 remaining.
            _data = new byte[length];

            for (uint x = 0; x < length; x++)
            {
                _data[x] = 0xFF;
            }

            _length = length;
            _remaining = length;
        }

        public byte[] Data
        {
            get { return _data; }
        }

        public uint Length
        {
            get { return _length; }
        }

        public byte Source
        {
            get { return _source; }
        }

        public byte Destination
        {
            get { return _destination; }
        }

        public UInt16 Index
        {
            get { return _index; }
        }
    }

    public class MessageParameterWrite : Message
    {
        private byte _source;
        private byte _destination;
        private ushort _index;

        internal byte[] _data;
        internal uint _length;
        internal uint _remaining;

        public MessageParameterWrite(byte source, byte destination, ushort index, byte[] data, uint length)
            : base(MessageId.ParameterWrite)
        {
            _source = source;
            _destination = destination;
            _index = index;

            // The copy is cut or padded to length: data of 3 bytes with length 5 gives d0 d1 d2 FF
            // FF, and bytes of data beyond length are dropped. data is read only inside the loop,
            // so null data throws only when length is above 0.
            _data = new byte[length];

            for (uint x = 0; x < length; x++)
            {
                if (x < data.Length)
                {
                    _data[x] = data[x];
                }
                else
                {
                    _data[x] = 0xFF;
                }
            }

            _length = length;
            _remaining = length;
        }

        public uint Length
        {
            get { return _length; }
        }

        public byte Source
        {
            get { return _source; }
        }

        public byte Destination
        {
            get { return _destination; }
        }

        public UInt16 Index
        {
            get { return _index; }
        }

    }

    public class MessageCAN
    {
        public UInt32 ID29;
        public byte DataLen;
        /// <summary>
        /// Always eight bytes, whatever DataLen holds.
        /// </summary>
        public byte[] Data = new byte[8];

        //Constructure
        public MessageCAN()
        {
            
        }
    }
}
