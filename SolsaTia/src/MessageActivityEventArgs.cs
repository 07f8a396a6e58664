/*
 * Carries a MessageBDT together with a source and a destination byte address. The constructor
 * takes the addresses first and the message last, and all three are read-only afterwards.
 */
using System;


namespace SolsaTia
{
    public class MessageActivityEventArgs : EventArgs
    {
        private MessageBDT _message;
        private byte _source;
        private byte _destination;

        public MessageActivityEventArgs(byte SourceAddress, byte DestinationAddress, MessageBDT message)
        {
            _message = message;
            _source = SourceAddress;
            _destination = DestinationAddress;
        }

        public MessageBDT Message
        {
            get { return _message; }
        }

        public byte SourceAddress
        {
            get { return _source; }
        }

        public byte DestinationAddress
        {
            get { return _destination; }
        }
    }
}
