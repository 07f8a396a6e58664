/*
 * Wraps one MessageCAN for event handlers and exposes it read-only through Message once
 * constructed.
 */
using System;


namespace SolsaTia
{
    public class BusActivityEventArgs : EventArgs
    {
        private MessageCAN _message;

        public BusActivityEventArgs(MessageCAN message)
        {
            _message = message;
        }

        public MessageCAN Message
        {
            get { return _message; }
        }
    }
}
