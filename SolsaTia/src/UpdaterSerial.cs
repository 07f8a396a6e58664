/*
 * Finds and flashes serial-connected products through a text-menu flash utility, followed by an
 * XMODEM-1K style transfer with a CRC-16 trailer. Detect probes each COM port at 57600 baud 8N1
 * for the utility's banner and stores the matching port name in _portname. Update refuses to run
 * until that name is set, so Detect must succeed first. Update selects the transfer menu item,
 * waits for the receiver's 'C' request, then sends 1024-byte packets and moves on only after an
 * ACK. Every status either method returns is also raised through UpdateEvent, and a successful
 * Update clears _portname, so the next Update needs a fresh Detect.
 */
using System;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;

namespace SolsaTia
{
    /// <summary>
    /// A non-GUI class to update serial-based devices
    /// </summary>
    public class UpdaterSerial : IUpdater
    {
        /// <summary>
        /// Control bytes of the XMODEM framing: STX opens a 1024-byte packet, EOT ends the
        /// transfer, ACK and NAK are the receiver's replies to each packet, two CAN bytes in a row
        /// signal cancel, and CTRLZ pads the final packet.
        /// </summary>
        private const byte STX = 0x02;
        private const byte EOT = 0x04;
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;
        private const byte CAN = 0x18;
        private const byte CTRLZ = 0x1A;

        /// <summary>
        /// One SerialPort is shared by Detect and Update and reconfigured before each Open;
        /// _portname holds the port Detect found, and an empty string means no product has been
        /// detected.
        /// </summary>
        private SerialPort _port;
        private String _portname;

        public UpdaterSerial()
        {
            _port = new SerialPort();
            _portname = "";
        }

        /// <summary>
        /// Flag serial-enabled products as supported
        /// </summary>
        /// <param name="productid">Product Identifier</param>
        /// <returns>bool</returns>
        public bool IsSupported(ProductId productid)
        {
            // CP850 also appears in the CAN updater's list, so both updaters accept it.
            switch (productid)
            {
                case ProductId.CP260:
                case ProductId.CP260SB:
                case ProductId.CP850:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Generate the update status event for upate without progress
        /// </summary>
        /// <param name="productid">Product Identifier</param>
        /// <param name="status">Update Status</param>
        /// <returns>unchanged Update.Status</returns>
        private UpdateStatus EmitEvent(ProductId productid, UpdateStatus status)
        {
            // Raises UpdateEvent only when a handler is attached and hands the status back, so
            // callers can write return EmitEvent(...) in one step.
            if(UpdateEvent != null)
                UpdateEvent(this, new UpdateEventArgs(productid, status));
            return status;

        }

        /// <summary>
        /// Generate the update status event for update with progress
        /// </summary>
        /// <param name="productid">Product Identifier</param>
        /// <param name="status">Update Status</param>
        /// <param name="progress">Progress value between 0 and 100</param>
        /// <returns></returns>
        private UpdateStatus EmitEvent(ProductId productid, UpdateStatus status, int progress)
        {
            if (UpdateEvent != null)
                UpdateEvent(this, new UpdateEventArgs(productid, status, progress));
            return status;

        }

        /// <summary>
        /// Probes ports in the order GetPortNames gives them and stops at the first one that
        /// answers. A failure on one port raises an EXCEPTION event but the scan continues, and
        /// NOTDETECTED is returned only after every port has been tried.
        /// </summary>
        public UpdateStatus Detect(ProductUpdate update)
        {
            if (IsSupported(update.ProductId) == false)
                return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_NOTSUPPORTED);

            EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_DETECTING);

            //Scan each COM port for the product
            string[] ports = SerialPort.GetPortNames();
            // Closing the port and clearing _portname first means a failed scan leaves no stale
            // port from an earlier Detect.
            _port.Close();
            _portname = "";
            foreach (string port in ports)
            {
                try
                {
                    // Same line settings as Update (57600 baud, 8 data bits, no parity, one stop
                    // bit, no handshake), but with 1 s timeouts for the probe.
                    _port.ReadTimeout = 1000;
                    _port.WriteTimeout = 1000;
                    _port.PortName = port;
                    _port.BaudRate = 57600;
                    _port.Parity = Parity.None;
                    _port.StopBits = StopBits.One;
                    _port.Handshake = Handshake.None;
                    _port.DataBits = 8;
                    _port.Open();
                    _port.DiscardInBuffer();
                    _port.DiscardOutBuffer();
                    _port.Write(Environment.NewLine); //trigger a new line on flashutility
                    // WaitForResponseString always listens for the full second and then searches
                    // everything received for the banner text.
                    if (WaitForResponseString("FLASH Utility", 1000) == true)
                    {
                        // The port is closed once found; Update reopens it by name.
                        _port.Close();
                        _portname = port;
                        return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_DETECTED);
                    }
                    _port.Close();
                }
                catch (Exception)
                {
                    // A port that cannot be opened or written, for example one already held by
                    // another program, ends up here, and the scan moves on to the next port.
                    _portname = "";
                    _port.Close();
                    EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_EXCEPTION);
                }
            }

            return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_NOTDETECTED);
        }

        /// <summary>
        /// Update and verify the firmware for a serial device
        /// </summary>
        /// <param name="update">An initialize ProductUpdate instance</param>
        /// <returns>An UpdateStatus value indicating the status</returns>
        public UpdateStatus Update(ProductUpdate update)
        {
            try
            {
                byte[] ProgData = null;
                byte[] RecData = new byte[1024];
                // Packet layout: byte 0 is STX, byte 1 the packet number, byte 2 its one's
                // complement, bytes 3 to 1026 the data and bytes 1027 and 1028 the CRC, 1029 bytes
                // in all.
                byte[] SendData = new byte[1029];
                byte packetNumber = 1;
                int numBytes = 0;
                int percentageCompleted = 0;
                int oldPercentageCompleted = 0;
                int offset = 0;
                int sentBlocks = 0;

                // An empty _portname means no product has been detected, or an earlier Update has
                // already finished, so nothing is opened.
                if (_portname == "")
                    return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_EXCEPTION);

                ProgData = update.FirmwareData;

                // With these 5 s timeouts, a ReadByte in the packet loop that gets no reply throws
                // TimeoutException, and the outer catch turns that into EXCEPTION.
                _port.ReadTimeout = 5000;
                _port.WriteTimeout = 5000;
                _port.PortName = _portname;
                _port.BaudRate = 57600;
                _port.Parity = Parity.None;
                _port.StopBits = StopBits.One;
                _port.Handshake = Handshake.None;
                _port.DataBits = 8;
                _port.Open();
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();
                _port.Write("2"); //menu item to select file transfer
                // The utility must show its ready prompt within 8 s. The receiver must then send
                // 'C', which in XMODEM requests CRC-16 packets rather than checksum packets.
                if (WaitForResponseString("Send File Now", 8000) == false)
                {
                    _port.Close();
                    return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_TIMEOUT);
                }
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();
                if (WaitForByte(Convert.ToByte('C'), 3000) == false)
                {
                    _port.Close();
                    return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_TIMEOUT);
                }

                EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_STARTING);

                // Each pass builds and sends one packet for the data at offset. With 2500 bytes,
                // offsets 0 and 1024 send full packets, offset 2048 sends 452 bytes plus 572
                // padding bytes, and at offset 3072 numBytes is -572, which ends the loop.
                while (true)
                {
                    int pgsz = 1024;
                    SendData[0] = STX;
                    SendData[1] = packetNumber;
                    // For packet 1 this gives 0x01 followed by 0xFE.
                    SendData[2] = (byte)~packetNumber;

                    //get data to packet
                    numBytes = (ProgData.Length - offset);
                    if (numBytes > pgsz)
                        numBytes = pgsz;

                    // numBytes turns negative only after offset has passed the last byte; a value
                    // of zero still sends a packet.
                    if (numBytes < 0)
                        break;

                    //clear data to packet
                    SendData = MemorySet(SendData, 3, 0, pgsz);

                    //copy data to packet
                    if (numBytes == 0) //padding also required in fill block if last block is full
                    {
                        // With 2048 bytes, offset 2048 lands here, and the packet is one CTRLZ
                        // followed by 1023 zero bytes left by the MemorySet clear.
                        SendData[3] = (byte)CTRLZ;
                    }
                    else
                    {
                        // Copies up to 1024 firmware bytes, starting at offset, into the data
                        // field that begins at index 3.
                        SendData = MemoryCopy(SendData, 3, ProgData, offset, numBytes);

                        //if num bytes read aren't fill block, fill to required size with ctrl-z
                        if (numBytes < pgsz)
                        {
                            // Pads from the end of the real data to the end of the 1024-byte
                            // field; for example, 452 data bytes leave indexes 455 to 1026 set to
                            // CTRLZ.
                            for (int l = numBytes; l < 1024; l++)
                            {
                                SendData[3 + l] = (byte)CTRLZ;
                            }
                        }
                    }

                    //calculate CRC
                    ushort crc = CalcCRC(SendData, 3, pgsz);
                    // The CRC covers only the 1024 data bytes, not the header, and is sent high
                    // byte first.
                    SendData[1024 + 3] = (byte)((crc >> 8) & 0xFF);
                    SendData[1024 + 4] = (byte)((crc >> 0) & 0xFF);

                    //note: need slight delay between writes
                    _port.Write(SendData, 0, pgsz + 5);

                    //check
                    bool completedBlock = false;
                    while (completedBlock == false)
                    {
                        // numBytes is reused to hold each reply byte. Bytes other than ACK, NAK or
                        // CAN are ignored, and the wait continues until a reply arrives or the
                        // read times out.
                        numBytes = _port.ReadByte();
                        if(numBytes >= 0)
                        {
                            switch (numBytes)
                            {
                                case NAK:
                                    // NAK ends the wait without changing offset or packetNumber,
                                    // so the outer loop rebuilds and sends the same packet again.
                                    completedBlock = true;
                                    break;  //resend packet
                                case ACK:
                                    completedBlock = true;
                                    // ACK advances the packet number, the data offset and the
                                    // count used for progress; a progress event is raised only
                                    // when the whole-number percentage changes.
                                    packetNumber++;
                                    offset += 1024;
                                    sentBlocks++;
                                    // Progress is the number of acknowledged packets over the
                                    // total number of packets sent, which is the number of whole
                                    // 1024-byte blocks plus one. For example, 2500 bytes gives
                                    // 3 packets.
                                    percentageCompleted = (int)((double)sentBlocks / (ProgData.Length / 1024 + 1) * 100);
                                    if (percentageCompleted != oldPercentageCompleted)
                                    {
                                        oldPercentageCompleted = percentageCompleted;
                                        EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_PROGRESS, percentageCompleted);
                                    }
                                    break;	// packet acknowledged
                                case CAN:	// cancelled?
                                    // After one CAN the next byte is read. A second CAN is
                                    // answered with ACK and the input is flushed, but
                                    // completedBlock stays false, so the loop keeps waiting for a
                                    // reply to the current packet.
                                    numBytes = _port.ReadByte();
                                    if(numBytes == CAN) //send ACK if next bit is another cancel
                                    {
                                        WriteByte(ACK);
                                        _port.DiscardInBuffer();
                                        break;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    
                }

                // After the last packet, a 100 ms pause comes before EOT. WaitForByte then waits
                // up to 1 s for an ACK (6), and its result does not change the OKAY status
                // returned.
                Thread.Sleep(100);
                WriteByte((byte)EOT);
                WaitForByte(6, 1000);
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();
                _portname = "";
                _port.Close();
                return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_OKAY);
            }
            catch (Exception)
            {
                // Any exception, including read and write timeouts, closes the port and reports
                // EXCEPTION. _portname is kept, so Update can be retried without running Detect
                // again.
                _port.Close();
                return EmitEvent(update.ProductId, UpdateStatus.UPDATE_STATUS_EXCEPTION);
            }
        }

        #region events
        /// <summary>
        /// An event handler for updater events that include the update state,
        /// product id, and optional download progress percentage
        /// </summary>
        public event EventHandler<UpdateEventArgs> UpdateEvent;
        #endregion

        #region helper functions
        /// <summary>
        /// CRC-16 with polynomial 0x1021, starting value 0, no final XOR and most significant bit
        /// first, as used by XMODEM-CRC. Each byte is XORed into the high half, then eight shifts
        /// apply the polynomial whenever the top bit is set.
        /// </summary>
        private ushort CalcCRC(byte[] data, int offset, int length)
        {
            ushort oldCrc = 0;
            for (int i = 0; i < length; ++i)
            {
                oldCrc = (ushort)(oldCrc ^ (data[i + offset] << 8));
                for (int j = 0; j < 8; ++j)
                {
                    if ((oldCrc & 0x8000) != 0)
                        oldCrc = (ushort)((oldCrc << 1) ^ 0x1021); //crc x16 + x12 + x5 + 1
                    else
                        oldCrc = (ushort)(oldCrc << 1);
                }

            }
            return oldCrc;
        }
        /// <summary>
        /// Reads and discards bytes until one equals byteresponse. The timeout is checked only
        /// while the input buffer is empty, and it counts from the start of the call, not from the
        /// last byte received.
        /// </summary>
        private bool WaitForByte(byte byteresponse, int timeout)
        {
            byte inbyte;
            Stopwatch timer = new Stopwatch();
            timer.Reset();
            timer.Start();
            do
            {
                if (_port.BytesToRead == 0)
                {
                    if (timer.ElapsedMilliseconds > timeout)
                    {
                        timer.Stop();
                        return false;
                    }
                }
                if (_port.BytesToRead > 0)
                {
                    inbyte = (byte)_port.ReadByte();
                    if (byteresponse == inbyte)
                        break;
                }
            } while (true);
            return true;

        }

        /// <summary>
        /// Collects every byte that arrives until the buffer is empty and the timeout has passed
        /// since the call began, so it always takes at least timeout milliseconds. It then searches
        /// for response in the whole 1024-byte buffer decoded as ASCII.
        /// </summary>
        private bool WaitForResponseString(string response, int timeout)
        {
            byte[] localrec = new byte[1024];
            int numbytes = 0;
            Stopwatch timer = new Stopwatch();
            timer.Reset();
            timer.Start();
            numbytes = 0;
            do
            {
                if (_port.BytesToRead == 0)
                {
                    if (timer.ElapsedMilliseconds > timeout)
                        break;
                }
                if (_port.BytesToRead > 0)
                {
                    localrec[numbytes++] = (byte)_port.ReadByte();
                }
            } while (true);
            timer.Stop();

            // If no bytes arrived at all, the result is false without any search.
            if (numbytes > 0)
            {
                if (Encoding.ASCII.GetString(localrec).IndexOf(response) == -1)
                    return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// MemorySet and MemoryCopy change the array passed in and return that same array, so the
        /// caller's reassignment keeps the original buffer.
        /// </summary>
        private byte[] MemorySet(byte[] xbuff, int index, byte c, int num)
        {

            for (int i = 0; i < num; i++)
            {
                xbuff[(i) + index] = c;
            }
            return xbuff;
        }

        private byte[] MemoryCopy(byte[] dest, int d_i, byte[] src, int d_s, int num)
        {


            for (int i = 0; i < num; i++)
            {
                dest[i + d_i] = src[i + d_s];
            }
            return dest;
        }

        /// <summary>
        /// Sends a single byte; Update uses it for the ACK and EOT control codes.
        /// </summary>
        private void WriteByte(byte b)
        {
            byte[] writebuffer = new byte[1];
            writebuffer[0] = b;
            _port.Write(writebuffer, 0, 1);
        }
        #endregion
    }
}
