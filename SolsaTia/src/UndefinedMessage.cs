/*
 * Immutable pair of a MessageType and an untyped value, both fixed once by the constructor.
 */
using System;

namespace SolsaTia
{
    public class UndefinedMessage
    {
        public MessageType Type { get; private set; }
        public Object Value { get; private set; }

        public UndefinedMessage(MessageType type, Object value)
        {
            Type = type;
            Value = value;
        }
    }
}
