/*
 * Carries one bootloader command with an address, a byte total and four data bytes that start as
 * 0xFF.
 */
using System;

namespace SolsaTia
{
    public class MessageBDT
    {
        public byte Command;             // Bootloader Command
        public UInt32 Address;
        public UInt32 _totalbytes;
        public byte[] Data = new byte[4];

        //Constructure

        public MessageBDT()
        {
            Data[0] = 0xFF;
            Data[1] = 0xFF;
            Data[2] = 0xFF;
            Data[3] = 0xFF;
        }
    }
}
