/*
 * Uploads a firmware image to a device over a serial port using an XMODEM-1K style transfer of
 * CRC-checked 1 KB packets. Update first calls SearchForDevice to find the port, then reopens it,
 * sends the menu choice "2", waits for "Send File Now" and a 'C' byte, and streams packets until
 * the image is used up, ending with EOT. All methods share one static SerialPort and port name, so
 * calls must not overlap. Progress is raised through FirmwareUpdateActivity and the outcome text
 * is kept in UpdateResult.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;
using System.Text;
using System.Threading;
using SolsaTia;

namespace CANplusUpdate
{
	public class UpdaterSerial
	{
		#region Serial Update

		private const byte STX = 0x02; // Start of text, denotes the start of the packet of data (1K)
		private const byte EOT = 0x04; // End of transmission, sent after the last packet
		private const byte ACK = 0x06; // Acknowledge, general ack for any message
		private const byte NAK = 0x15; // Not acknowledge, general nack for any message
		private const byte CAN = 0x18; // Cancel, Two of these consecutively will cancel any operation
		private const byte CTRLZ = 0x1A; // Padding for the unused part of a packet

		private static string _updateresult="";
		private static SerialPort _port = new SerialPort();
		private static string _portname = "";

		public UpdaterSerial()
		{
		}

		/// <summary>
		/// CRC-16 with polynomial 0x1021 and a zero start value, processed most significant bit
		/// first: each byte is XORed into the high byte, then eight shifts XOR in the polynomial
		/// whenever the top bit is set. Update runs it over the 1024 data bytes only, not the
		/// header.
		/// </summary>
		public static ushort CalcCRC(byte [] data, int offset, int length)
		{
			int i;
			ushort crc = 0;
			for(i=0;i<length;i++)
			{
				crc^=(ushort)(((ushort)data[i+offset])<<8);
				for (int j=0;j<8;j++)
				{
					if ((crc&0x8000)!=0)
						crc=(ushort)((crc<<1)^0x1021);
					else
						crc=(ushort)(crc<<1);
				}
			}
			return crc;
		}

		/// <summary>
		/// Reads and discards bytes until one equals byteresponse, and returns true on that match.
		/// The timeout is checked only while no bytes are waiting, so a steady stream of other
		/// bytes keeps it reading past the timeout.
		/// </summary>
		private static bool WaitForByte(byte byteresponse, int timeout)
		{
			byte rbyte=0;
			Stopwatch stopWatch = new Stopwatch();

			stopWatch.Reset();
			stopWatch.Start();

			for(;;)
			{
				// Wait for data or timeout
				if (_port.BytesToRead == 0 && stopWatch.ElapsedMilliseconds > timeout)
				{
					stopWatch.Stop();
					return false;
				}
				if (_port.BytesToRead>0)
				{
					rbyte=(byte)_port.ReadByte();
					if (rbyte==byteresponse)
						break;
				}
			}

			return true;
		}
		/// <summary>
		/// Unlike WaitForByte, this never returns early. It keeps collecting bytes until the line
		/// is idle after the timeout has passed, then searches the decoded ASCII text for response.
		/// If nothing was received it returns false.
		/// </summary>
		private static bool WaitForResponseString(string response, int timeout)
		{
			byte [] buff= new byte [1024];
			int index=0;
			Stopwatch stopWatch = new Stopwatch();

			stopWatch.Reset();
			stopWatch.Start();
			index=0;
			for(;;)
			{
				// Wait for data or timeout
				if (_port.BytesToRead == 0 && stopWatch.ElapsedMilliseconds > timeout)
					break;
				if (_port.BytesToRead>0)
				{
					buff[index++]=(byte)_port.ReadByte();
				}
			}
			stopWatch.Stop();
			if (index>0)
			{
				String recv=ASCIIEncoding.ASCII.GetString(buff);
				if (recv.IndexOf(response)==-1)
				{
					return false;
				}
				else
					return true;
			}
			else
				return false;
		}
		/// <summary>
		/// Probes each port name in turn with a newline and accepts the first one that answers with
		/// "FLASH Utility" within 2000 ms. The port is closed again on every path, so only
		/// _portname carries the result. An exception on one port clears the name and moves on to
		/// the next port.
		/// </summary>
		public static bool SearchForDevice()
		{
			string [] Ports = System.IO.Ports.SerialPort.GetPortNames();

			_portname="";
			foreach(string p in Ports)
			{
				Console.WriteLine("Scanning {0}", p);
				try
				{
					_port.ReadTimeout=1000;
					_port.WriteTimeout=1000;
					_port.PortName = p;
					_port.BaudRate = 57600;
					_port.Parity = Parity.None;
					_port.StopBits = StopBits.One;
					_port.Handshake = Handshake.None;
					_port.DataBits=8;
					_port.Open();
					_port.DiscardInBuffer();
					_port.DiscardOutBuffer();
					string wakeup = Environment.NewLine;
					_port.Write(wakeup);

					if (WaitForResponseString("FLASH Utility", 2000))
					{
						_port.Close();
						_portname=p;	
						return true;
					}
					else
					{
						_port.Close();
					}
				}
				catch(Exception)
				{
					_portname="";
					_port.Close();
				}
			}
			return false;
		}
		public static event EventHandler<FirmwareUpdateEventArgs> FirmwareUpdateActivity;
		/// <summary>
		/// Fills num bytes from index and returns the same array, so the assignments in Update keep
		/// working on one buffer.
		/// </summary>
		static byte[] memset(byte[] xbuff, Int32 index, byte c, Int32 num)
		{
			for (Int32 i = 0; i < num; i++)
				xbuff[i + index] = c;
			return xbuff;
		}
		static byte[] memcpy(byte[] dest, Int32 d_i, byte[] src, Int32 d_s, Int32 num)
		{
			for (Int32 i = 0; i < num; i++)
				dest[i + d_i] = src[i + d_s];
			return dest;
		}
		private static void WriteByte(byte b)
		{
			byte [] buff = new byte[1];
			buff[0] = b;
			_port.Write(buff, 0, 1);
		}

		public static string UpdateResult { get { return _updateresult; } }

		public static bool Update(ProductUpdate update)
		{
			// 1029 bytes hold one packet: STX, the packet number, its complement, 1024 data bytes
			// and a two-byte CRC.
			byte [] sendbuff =  new byte[1029];
			byte [] firmwaredata;

			byte PacketNumber =1;
			Int32 xsend=0;
			Int32 dlen = 0;
			Int32 nextper = 0;
			Int32 lastper = 0;
			Int32 totalpackets=0;

			try
			{
				Int32 size,packetsize;
				Int32 i;
				UInt16 crc;
			
				if (SearchForDevice()==false)
				{
					_port.Close();
					_updateresult="Could not detect port for update.";
					return false;
				}
				if (_portname=="")
				{
					_port.Close();
					_updateresult="Could not detect port for update.";
					return false;
				}
				firmwaredata=update.FirmwareData;
				
				_port.ReadTimeout=5000;
				_port.WriteTimeout=5000;
				_port.PortName = _portname;
				_port.BaudRate = 57600;
				_port.Parity = Parity.None;
				_port.StopBits = StopBits.One;
				_port.Handshake = Handshake.None;
				_port.DataBits=8;
				_port.Open();
				_port.DiscardInBuffer();
				_port.DiscardOutBuffer();
				_port.Write("2");
				// The device's reply may take up to 10 s; if it never comes, the failure is
				// reported as an erase timeout.
				if (WaitForResponseString("Send File Now",10000)==false)
				{
					_port.Close();
					_updateresult="Timed Out Waiting For Erase.";
					return false;
				}
				_port.DiscardInBuffer();
				_port.DiscardOutBuffer();
				// The receiver asks for CRC mode by sending 'C'. Any other bytes that arrive
				// before it are skipped.
				if (WaitForByte(Convert.ToByte('C'),5000) == false)
				{
					_port.Close();
					_updateresult="Timed Out Waiting For Mode.";
					return false;
				}
				size=firmwaredata.Length;
				i = size;
				packetsize = 1024;
				while(true)
				{
					packetsize=1024;
					sendbuff[0]=STX;
					sendbuff[1]=PacketNumber;
					sendbuff[2]=(byte)~PacketNumber;
					// When the image length is an exact multiple of 1024, the pass after the last
					// full block sees dlen 0 and sends one extra packet, the 11th for 10240 bytes.
					// Otherwise dlen goes negative once xsend passes the end, which for 10000
					// bytes happens after 10 packets.
					dlen=firmwaredata.Length - xsend;
					if (dlen > packetsize)
						dlen = packetsize;
					if (dlen < 0)
						break;

					// Clearing the data area first makes the dlen == 0 packet a CTRLZ followed by
					// zeros.
					sendbuff=memset(sendbuff, 3, 0, packetsize);
					if (dlen == 0)
						sendbuff[3] = CTRLZ;
					else
					{
						sendbuff=memcpy(sendbuff, 3, firmwaredata, xsend, dlen);
						if (dlen<packetsize)
						{
							// Every packet has a fixed length, so a short final block is padded
							// with CTRLZ up to 1024 bytes.
							for (int x=dlen;x<0x400;x++)
								sendbuff[3+x]=CTRLZ;
						}
					}
					
					crc=CalcCRC(sendbuff,3,packetsize);
					// The CRC is stored high byte first after the data.
					sendbuff[1027]=(byte)((crc>>8) &0xff);
					sendbuff[1028]=(byte)((crc) &0xff);
					_port.Write(sendbuff, 0, packetsize + 5);
					i -= packetsize;
					bool done=false;
					// Only an ACK ends this loop. A NAK resends the packet; NAK, CAN or any other
					// byte keeps it reading.
					// ReadByte throws after the 5000 ms ReadTimeout, and the catch block reports
					// that as an unknown exception.
					while(done==false)
					{
						dlen=_port.ReadByte();
						if (dlen>=0)
						{
							switch(dlen)
							{
								case ACK:
									done=true;
									// PacketNumber is a byte, so after 255 it wraps to 0 under
									// C#'s default unchecked arithmetic. Because xsend advances
									// only on ACK, a NAK resend reuses the same block.
									PacketNumber++;
									xsend+=packetsize;
									totalpackets++;
									// Percent counts the packets sent, the whole 1 KB blocks plus
									// one. For 10240 bytes of firmware, 3 ACKs give 100 * 3 / 11 = 27.
									lastper=(int)(100.0*((double)totalpackets/(double)(firmwaredata.Length/1024 + 1)));
									if (FirmwareUpdateActivity!=null)
									{
										// The event is raised only when the whole percent changes,
										// so listeners don't get repeated values.
										if (lastper!=nextper)
										{
											FirmwareUpdateActivity(null, new FirmwareUpdateEventArgs(0, lastper, FirmwareUpdateEventArgs.FirmwareUpdateStatus.Updating));
											nextper=lastper;
										}
									}
									break;
								case CAN:
									// A single CAN is ignored. Two in a row are acknowledged and
									// pending input is dropped, but the loop still waits for an
									// ACK.
									dlen=_port.ReadByte();
									if (dlen==CAN)
									{
										WriteByte(ACK);
										_port.DiscardInBuffer();
									}
									Console.WriteLine(string.Format("CAN"));
									break;
								case NAK:
									Console.WriteLine(string.Format("NAK"));
									_port.Write(sendbuff, 0, packetsize + 5);
									break;
								default:
									Console.WriteLine(string.Format("Other {0}",Convert.ToChar(dlen)));
									break;
							}
						}
					}
				}
				// The result of the ACK wait is not checked, so the update counts as complete once
				// every packet has been acknowledged.
				Thread.Sleep(100);
				WriteByte(EOT);
				WaitForByte(ACK,1000);
				_port.DiscardInBuffer();
				_port.DiscardOutBuffer();
				_portname="";
				_port.Close();
				_updateresult="Update complete.";
				return true;
			}
			catch(Exception)
			{
				// Any exception, such as a ReadByte or Write timeout or a failed Open, closes the
				// port and reports a generic failure.
				_port.Close();
				_updateresult="Unknown update exception.";
				return false;
			}
		}
		#endregion
	}
}
