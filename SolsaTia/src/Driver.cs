/*
 * Drives a USB CAN adapter through the native CANdo.dll to exchange 29-bit frames with products on
 * a bus. Connect opens and configures the adapter and starts two timers. Com_Thread runs every 20
 * ms: it reads one frame from an unmanaged receive ring, raises BusActivity, and turns
 * announcement frames into per-product connection flags and heartbeat stopwatches. Com_Timer runs
 * every second and drops products silent for more than 30 s. Parameter reads and writes are split
 * into 4-byte request and reply exchanges, while bitmap and firmware images go out as 256-byte
 * blocks of numbered frames. These transfers set _busy so the timers stand aside; Setup must run
 * before Connect.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.Threading;

namespace SolsaTia
{
	public class Driver
	{
		//ENUM VALUES
		private const byte CLOSED = 0x00;
		/// <summary>
		/// Value of the native OpenFlag field; Disconnect's running branch closes the device only
		/// when the record shows OPEN.
		/// </summary>
		private const byte OPEN = 0x01;
		private const byte STOP = 0x00;
		private const byte RUN = 0x01;
		private const byte CLEAR = 0x00;
		private const byte SET = 0x01;
		private const byte NORMAL_MODE = 0x00; // CAN Work Mode
		private const byte LISTEN_ONLY_MODE = 0x01;
		private const byte LOOPBACK_MODE = 0x02;
		private const byte ID_11_BIT = 0x00; // CAN Message ID Type
		private const byte ID_29_BIT = 0x01;
		private const byte DATA_FRAME = 0x00; // CAN Message Type
		private const byte REMOTE_FRAME = 0x01;

		/// <summary>
		/// Number of TCANdoCAN slots in the unmanaged receive ring. The read loops wrap ReadIndex
		/// back to 0 when it reaches this value, so it must agree with the ring that CANdoReceive
		/// fills.
		/// </summary>
		private const int CAN_BUFFER_LENGTH = 2048;

		// CANdo Error Codes
		private const int CANDO_SUCCESS = 0x0000; // Driver Okay
		/// <summary>
		/// The status codes are single-bit values (0x0001, 0x0002, 0x0004 and so on). The code here
		/// only compares whole return values with CANDO_SUCCESS or 0.
		/// </summary>
		private const int CANDO_USB_DLL_ERROR = 0x0001; // USB.DLL Did Not Load
		private const int CANDO_USB_DRIVER_ERROR = 0x0002; // No Driver On Each Connected USB Device
		private const int CANDO_NOT_FOUND = 0x0004; // USB Device Not Found
		private const int CANDO_IO_FAILED = 0x0008; // USB Device En/Disable IO Failed
		private const int CANDO_CLOSED = 0x0010; // USB Device Closed Failed
		private const int CANDO_READ_ERROR = 0x0020; // USB Device Read Message Failed
		private const int CANDO_WRITE_ERROR = 0x0040; // USB Read Message Operation Error
		private const int CANDO_WRITE_INCOMPLETE = 0x0080; // USB Write Body Operation Incomplete
		private const int CANDO_BUFFER_OVERFLOW = 0x0100; // Computer Buffer Overflow
		private const int CANDO_RX_OVERRUN = 0x0200; // CANdo Receive Buffer Overrun
		private const int CANDO_RX_TYPE_UNKNOWN = 0x0400; // Message Type Unknow
		private const int CANDO_RX_CRC_ERROR = 0x0800; // CANdo USB Message CRC error
		private const int CANDO_RX_DECODE_ERROR = 0x1000; // CANdo USB Message Decode error
		private const int CANDO_INVALID_HANDLE = 0x2000; // Invalid Operation Handle
		private const int CANDO_ERROR = unchecked((int)0x8000); // Unknown Error

		/// <summary>
		/// A BDT command byte is one of these bases plus the number of data bytes in the frame. A
		/// 4-byte read is sent as 4 and answered with 34 (REPLY + 4); a 3-byte write is sent as 13
		/// and confirmed with 23 (VERIFY + 3).
		/// </summary>
		private const byte BDT_COMMAND_READ = 0;
		private const byte BDT_COMMAND_WRITE = 10;
		private const byte BDT_COMMAND_VERIFY = 20;
		private const byte BDT_COMMAND_REPLY = 30; //Read Reply=30 || Write Reply=40
		private const byte COM_THREAD_TIMEOUT = 20;

		/// <summary>
		/// Besides naming commands, these ints are reused as plain numbers. COMMAND_WRITE is a 10
		/// ms sleep and a 10-try poll count, and COMMAND_VERIFY is the 20 ms period of the receive
		/// timer, so changing them changes timing.
		/// </summary>
		private const int COMMAND_READ = 0;
		private const int COMMAND_WRITE = 10;
		private const int COMMAND_VERIFY = 20;
		private const int COMMAND_REPLY = 30;

		/// <summary>
		/// BITMAP_READ doubles as the 100 ms pause in Connect and as the reply-poll count that the
		/// CommandProgram methods pass as a timeout.
		/// </summary>
		private const int BITMAP_READ = 100;
		private const int BITMAP_WRITE = 110;

		/// <summary>
		/// Every device call passes the same m_CANdoUSB object, marshalled as a pointer to its
		/// sequential layout. Open and close marshal it in both directions so the native side can
		/// update fields such as OpenFlag; the int results are compared with CANDO_SUCCESS.
		/// </summary>
		[DllImport("CANdo.dll")]
		private static extern int CANdoOpen([MarshalAs(UnmanagedType.LPStruct), In, Out] TCANdoUSB CANdoUSBPointer);
		[DllImport("CANdo.dll")]
		private static extern int CANdoClose([MarshalAs(UnmanagedType.LPStruct), In, Out] TCANdoUSB CANdoUSBPointer);
		[DllImport("CANdo.dll")]
		private static extern int CANdoFlushBuffers([MarshalAs(UnmanagedType.LPStruct), In] TCANdoUSB CANdoUSBPointer);
		[DllImport("CANdo.dll")]
		private static extern int CANdoSetBaudRate([MarshalAs(UnmanagedType.LPStruct), In] TCANdoUSB CANdoUSBPointer, byte SJW, byte BRP, byte PHSEG1, byte PHSEG2, byte PROPSEG, byte SAM);
		[DllImport("CANdo.dll")]
		private static extern int CANdoSetMode([MarshalAs(UnmanagedType.LPStruct), In] TCANdoUSB CANdoUSBPointer, byte Mode);
		[DllImport("CANdo.dll")]
		private static extern int CANdoSetFilters([MarshalAs(UnmanagedType.LPStruct), In] TCANdoUSB CANdoUSBPointer, uint Rx1Mask, byte Rx1IDE1, uint Rx1Filter1, byte Rx1IDE2, uint Rx1Filter2, uint Rx2Mask, byte Rx2IDE1, uint Rx2Filter1, byte Rx2IDE2, uint Rx2Filter2, byte Rx2IDE3, uint Rx2Filter3, byte Rx2IDE4, uint Rx2Filter4);
		[DllImport("CANdo.dll")]
		private static extern int CANdoSetState([MarshalAs(UnmanagedType.LPStruct), In] TCANdoUSB CANdoUSBPointer, byte State);
		/// <summary>
		/// The receive call takes a raw pointer to the ring built in the constructor rather than a
		/// marshalled array, so the native side and this class work on the same slots and control
		/// block. The status object is marshalled out on each call.
		/// </summary>
		[DllImport("CANdo.dll")]
		private static extern int CANdoReceive([MarshalAs(UnmanagedType.LPStruct), In] TCANdoUSB CANdoUSBPointer, IntPtr CANdoCANBufferPointer, [MarshalAs(UnmanagedType.LPStruct), Out] TCANdoStatus CANdoStatusPointer);
		/// <summary>
		/// Data is marshalled as a fixed 8-byte array; every caller in this class passes 0 for
		/// BufferNo and RepeatTime.
		/// </summary>
		[DllImport("CANdo.dll")]
		private static extern int CANdoTransmit([MarshalAs(UnmanagedType.LPStruct), In] TCANdoUSB CANdoUSBPointer, byte IDExtended, uint ID, byte RTR, byte DLC, [MarshalAs(UnmanagedType.LPArray, SizeConst = 8), In] byte[] Data, byte BufferNo, byte RepeatTime);
		[DllImport("CANdo.dll")]
		private static extern int CANdoRequestStatus([MarshalAs(UnmanagedType.LPStruct), In] TCANdoUSB CANdoUSBPointer);
		[DllImport("CANdo.dll")]
		private static extern int CANdoClearStatus([MarshalAs(UnmanagedType.LPStruct), In] TCANdoUSB CANdoUSBPointer);
		[DllImport("CANdo.dll")]
		private static extern void CANdoGetVersion(out uint APIVersion, out uint DLLVersion, out uint DriverVersion);
		[DllImport("CANdo.dll")]
		private static extern int CANdoGetPID(uint CANdoNo, StringBuilder PID);

#pragma warning disable 414, 169
		/// <summary>
		/// Managed mirror of the native device record. Pack = 4 and the fixed 256-character strings
		/// set the field offsets, which must stay in step with what CANdo.dll uses. SerialNo feeds
		/// SerialNumber, DriverInfo and the adapter number written by CommandProgramAdapterNumber.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 4)]
		private class TCANdoUSB
		{
			public const int CANDO_STRING_LENGTH = 256;
			public int TotalNo;
			public int No;
			public byte OpenFlag;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = CANDO_STRING_LENGTH)]
			public string Description;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = CANDO_STRING_LENGTH)]
			public string SerialNo;
			public IntPtr Handle;
		}
#pragma warning restore 414, 169

		/// <summary>
		/// Filled by CANdoReceive as an out parameter. _DecodeCANdoStatus acts on it only when
		/// NewFlag is SET, and then clears the flag on the managed copy.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 4)]
		private class TCANdoStatus
		{
			public byte HardwareVersion;
			public byte SoftwareVersion;
			public byte Status;
			public byte BusState;
			public int TimeStamp;
			public byte NewFlag;
		}

		/// <summary>
		/// One slot of the receive ring. With Pack = 4 the offsets are IDE 0, RTR 1, ID 4–7, DLC 8,
		/// Data 9–16, BusState 17 and TimeStamp 20–23, so Marshal.SizeOf gives 24 bytes, the step
		/// used to move from slot to slot.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 4)]
		private struct TCANdoCAN
		{
			public const byte CAN_DATA_LENGTH = 0x8;
			public byte IDE;
			public byte RTR;
			public uint ID;
			public byte DLC;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = CAN_DATA_LENGTH)]
			public byte[] Data;
			public byte BusState;
			public uint TimeStamp;
		}
		/// <summary>
		/// Ring state stored after the last slot: WriteIndex, ReadIndex and FullFlag at offsets 0,
		/// 4 and 8, which is 12 bytes with padding. Readers treat the ring as non-empty while the
		/// indexes differ or FullFlag is 1; the flag covers a full ring whose WriteIndex has come
		/// round to equal ReadIndex.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 4)]
		private struct TCANdoCANBufferControl
		{
			public int WriteIndex;
			public int ReadIndex;
			public byte FullFlag;
		}

		public bool IsRunning
		{
			get
			{
				return m_bIsRunning;
			}
		}

		/// <summary>
		/// Connect sets this to 0x05, overriding any earlier value; it becomes the low byte of
		/// every BDT ID sent.
		/// </summary>
		public byte OurSourceAddress
		{
			get
			{
				return m_OurSourceAddress;
			}
			set
			{
				m_OurSourceAddress = value;
			}
		}

		/// <summary>
		/// ContainsKey stops an unknown id from throwing; the dictionary itself only exists after
		/// Setup has run.
		/// </summary>
		public bool IsProductConnected(ProductId productid)
		{
			return _connectionstatus.ContainsKey(productid) && _connectionstatus[productid];
		}

		public Driver()
		{
			m_bIsRunning = false;
			m_OurSourceAddress = 0;

			m_CANdoUSB = new TCANdoUSB();
			m_CANdoUSB.OpenFlag = CLOSED;

			m_CANDataBuffer = new TCANdoCAN[CAN_BUFFER_LENGTH];

			m_CANBufferControl = new TCANdoCANBufferControl();

			m_CANDataType = typeof(TCANdoCAN);
			m_CANDataSize = Marshal.SizeOf(m_CANDataType);
			m_CANBufferControlType = typeof(TCANdoCANBufferControl);
			m_CANBufferControlSize = Marshal.SizeOf(m_CANBufferControlType);

			// The unmanaged block holds 2048 slots of 24 bytes followed by the 12-byte control
			// struct, 49,164 bytes in all, with the control block at offset 49,152. The ring
			// readers expect the control block directly after the last slot.
			m_CANBufferSize = m_CANDataBuffer.Length * m_CANDataSize + m_CANBufferControlSize;
			m_CANBufferPointer = Marshal.AllocHGlobal(m_CANBufferSize);
			m_CANBufferControlPointer = IntPtr.Add(m_CANBufferPointer, m_CANDataBuffer.Length * m_CANDataSize);

			m_CANBufferControl.WriteIndex = 0;
			m_CANBufferControl.ReadIndex = 0;
			m_CANBufferControl.FullFlag = 0;
			// The control block is zeroed before any receive, so the first read sees an empty ring
			// (ReadIndex == WriteIndex, FullFlag 0).
			Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);

			m_CANdoStatus = new TCANdoStatus();
		}

		/// <summary>
		/// Runs on the finalizer thread. Disconnect stops and closes the adapter before the ring it
		/// was given is released.
		/// </summary>
		~Driver()
		{
			Disconnect();
			Marshal.FreeHGlobal(m_CANBufferPointer);
			m_CANBufferPointer = IntPtr.Zero;
		}

		//---------------------------------------------------------
		public string SerialNumber
		{
			get
			{
				if (m_CANdoUSB != null)
				{
					return m_CANdoUSB.SerialNo;
				}
				else
				{
					return "0";
				}
			}
		}

		public string DriverInfo()
		{
			// Any exception, including a missing CANdo.dll, is turned into an empty string instead
			// of reaching the caller; the returned text carries only the serial number.
			try
			{
				if (m_CANdoUSB != null)
				{
					StringBuilder pid = new StringBuilder("", TCANdoUSB.CANDO_STRING_LENGTH);
					CANdoGetPID(0, pid);
					String pidModel = pid.ToString();
					String serialNo = m_CANdoUSB.SerialNo;
					return String.Format("CANplus Adapter S/N:{0}", serialNo);
				}
				return "";
			}
			catch (Exception)
			{
				return "";
			}
		}

		public bool ValidateAdapter()
		{
			try
			{
				StringBuilder pid = new StringBuilder("", TCANdoUSB.CANDO_STRING_LENGTH);
				CANdoGetPID(0, pid);
				// An adapter passes if its PID string equals the fixed value here. Otherwise it
				// passes only if its serial number, read as a decimal integer, is at or below the
				// fixed limit. An empty serial fails, and a non-numeric one makes Convert.ToInt32
				// throw FormatException, which the catch turns into false.
				if (pid.ToString() == "8768")
				{
					return true;
				}
				else if (pid.ToString() != "8768" && m_CANdoUSB != null)
				{
					if (m_CANdoUSB.SerialNo == "")
					{
						return false;
					}
					else if (Convert.ToInt32(m_CANdoUSB.SerialNo) <= 2716)
					{
						return true;
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		public bool Connect()
		{
			try
			{
				// This source address also matches the low byte of the hard-coded 0x18FFF005
				// command frames.
				OurSourceAddress = 0x05;

				if (CANdoOpen(m_CANdoUSB) == CANDO_SUCCESS)
				{
					// Each configuration step runs only if the one before it succeeded, and
					// m_bIsRunning becomes true only after the buffers are flushed. A failure part
					// way leaves the device open but not running, so Connect returns false even
					// though the timers below are still started.
					if (CANdoSetBaudRate(m_CANdoUSB, 0x00, 0x01, 0x07, 0x07, 0x02, 0x00) == CANDO_SUCCESS)
					{
						// BITMAP_READ and COMMAND_WRITE act here only as 100 ms and 10 ms pauses
						// between configuration calls.
						System.Threading.Thread.Sleep(BITMAP_READ);
						if (CANdoSetMode(m_CANdoUSB, NORMAL_MODE) == CANDO_SUCCESS)
						{
							System.Threading.Thread.Sleep(COMMAND_WRITE);
							// The mask selects which ID bits must equal each filter. Buffer 1
							// compares bits 16–23 (mask 0xFF0000) with 0xD7, so 0x18D72005 passes.
							// Buffer 2 compares bits 12–23 (mask 0xFFF000) with 0xFFF or 0xFF1, so
							// 0x18FFFE20 passes as 0xFFF000. This is how the 0xFFF0, 0xFFFE and
							// 0xFFFD frames used later get through.
							if (CANdoSetFilters(m_CANdoUSB, PGN_BDT_MASK, ID_29_BIT, PGN_BDT, ID_29_BIT, PGN_BDT, PGN_PROP_MASK, ID_29_BIT, PGN_FLASH_TYPE, ID_29_BIT, PGN_FLASH_TYPE, ID_29_BIT, PGN_SA_TYPE, ID_29_BIT, PGN_SA_TYPE) == CANDO_SUCCESS)
							{
								System.Threading.Thread.Sleep(COMMAND_WRITE);
								if (CANdoFlushBuffers(m_CANdoUSB) == CANDO_SUCCESS)
								{
									CANdoSetState(m_CANdoUSB, RUN);
									m_bIsRunning = true;
								}
							}
						}
					}

					// Every known product starts as not connected. If Setup never ran, this
					// indexer throws, the general catch logs "Other Exception", and the timers are
					// not started.
					foreach (Product product in FactoryProducts.Products)
					{
						_connectionstatus[product.Id] = false;
					}

					// Com_Timer runs at once and then every 1000 ms to age heartbeats. Com_Thread
					// runs every COMMAND_VERIFY (20 ms) and pulls one frame per tick. Both start
					// whenever CANdoOpen succeeds, even if the adapter never reached the running
					// state.
					_timer = new System.Threading.Timer(new System.Threading.TimerCallback(Com_Timer), null, 0, 1000);
					_thread = new System.Threading.Timer(new System.Threading.TimerCallback(Com_Thread), null, 0, COMMAND_VERIFY);

					Tools.Log("Adapter: Connected");
				}
				else
				{
					Tools.Log("Adapter: Misc / Connection Error");
				}
			}
			catch (System.DllNotFoundException)
			{
				Tools.Log("Adapter: DLL Not Found");
			}
			catch (Exception)
			{
				Tools.Log("Adapter: Other Exception");

				if (_timer != null)
				{
					_timer.Dispose();
					_timer = null;
				}

				if (_thread != null)
				{
					_thread = null;
				}
			}

			// Polls the adapter status once so an adapter or bus error from setup gets logged; it
			// does nothing unless the adapter is running.
			_GetCANdoStatus();
			return m_bIsRunning;
		}

		public void Disconnect()
		{
			// Check timer if object created
			try
			{
				// The timers are disposed first, so no callback starts a new receive while
				// products are being marked disconnected and the adapter is stopped.
				if (_timer != null)
				{
					_timer.Dispose();
					_timer = null;
				}

				if (_thread != null)
				{
					_thread.Dispose();
					_thread = null;
				}

				foreach (Product product in FactoryProducts.Products)
				{
					// Each heartbeat stopwatch is reset and dropped, and ProductDisconnected fires
					// once for each product still marked connected. If Setup never ran, the
					// dictionaries are null and the exception is swallowed, so the adapter below
					// is still stopped and closed.
					if (_heartbeat[product.Id] != null)
					{
						_heartbeat[product.Id].Reset();
					}
					_heartbeat[product.Id] = null;
					if (_connectionstatus[product.Id] == true)
					{
						if (ProductDisconnected != null)
						{
							ProductDisconnected(null, new ProductDisconnectedEventArgs(product.Id));
						}
					}
					_connectionstatus[product.Id] = false;
				}
			}
			catch (Exception)
			{
			}

			// Stop CANplus Adapter and Close Driver Connection
			// If we're running then attempt to stop and handle errors
			// The timer callback receives under the same lock, so the adapter is not stopped and
			// closed while a receive is still using it.
			lock (this)
			{
				// m_bIsRunning is cleared only when the STOP call returns 0 (CANDO_SUCCESS); the
				// close call depends only on the native record showing OPEN.
				if (m_bIsRunning)
				{
					if (CANdoSetState(m_CANdoUSB, STOP) == 0)
					{
						m_bIsRunning = false;
					}

					// If we're opened then close
					if (m_CANdoUSB.OpenFlag == OPEN)
					{
						CANdoClose(m_CANdoUSB);
					}
				}
				else // Check if the adapter needs to be stopped or closed, ignore errors
				{
					// When the adapter is not running, stop and close are still attempted, so a
					// device opened by a Connect that failed part way is released. Results and
					// exceptions are ignored.
					try
					{
						CANdoSetState(m_CANdoUSB, STOP);
						CANdoClose(m_CANdoUSB);
					}
					catch (Exception)
					{
					}
				}
			}
		}

		public void ClearOldBDTMessagesFromBuffer()
		{
			// Drains every frame that CANdoReceive has placed in the ring, not only BDT frames, so
			// a stale reply cannot be matched by the next write. MessageParameterWrite calls this
			// before each chunk.
			if (m_bIsRunning)
			{
				// Get new messages
				if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) != CANDO_SUCCESS)
				{
					return;
				}

				// Get Control
				m_CANBufferControl = (TCANdoCANBufferControl)Marshal.PtrToStructure(m_CANBufferControlPointer, m_CANBufferControlType);

				// Discard all buffered messages
				while ((m_CANBufferControl.ReadIndex != m_CANBufferControl.WriteIndex) | (m_CANBufferControl.FullFlag == 1))
				{
					// Get Data Buffer
					m_CANDataPointer = IntPtr.Add(m_CANBufferPointer, m_CANBufferControl.ReadIndex * m_CANDataSize);
					m_CANData = (TCANdoCAN)Marshal.PtrToStructure(m_CANDataPointer, m_CANDataType);

					// Shift pointer
					if (++m_CANBufferControl.ReadIndex >= CAN_BUFFER_LENGTH)
					{
						m_CANBufferControl.ReadIndex = 0;
					}

					// Message read
					m_CANBufferControl.FullFlag = CLEAR;
					// Writing the control block back after each step keeps the shared unmanaged
					// copy at the consumed position, so the next receive does not treat the slot
					// as unread. The other ring readers follow the same pattern.
					Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);
				}

				//Decode CANdo Status
				_DecodeCANdoStatus();
			}
		}

		public MessageBDT ReceiveBDTFromDevice(byte DeviceSourceAddress)
		{
			MessageBDT message = null;

			// The scan stops at the first frame from the given device. Every frame examined on the
			// way is consumed, so frames from other senders are lost to later readers.
			if (m_bIsRunning)
			{
				// Get new messages
				if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) != CANDO_SUCCESS)
				{
					return null;
				}

				// Get Control
				m_CANBufferControl = (TCANdoCANBufferControl)Marshal.PtrToStructure(m_CANBufferControlPointer, m_CANBufferControlType);

				// Search for specific 29-bit PGN BDT message
				while ((message == null) && ((m_CANBufferControl.ReadIndex != m_CANBufferControl.WriteIndex) | (m_CANBufferControl.FullFlag == 1)))
				{
					// Get Data Buffer
					m_CANDataPointer = IntPtr.Add(m_CANBufferPointer, m_CANBufferControl.ReadIndex * m_CANDataSize);
					m_CANData = (TCANdoCAN)Marshal.PtrToStructure(m_CANDataPointer, m_CANDataType);

					// Masking with 0xFF00FF keeps the PGN byte (bits 16–23) and the sender's
					// address (bits 0–7) and drops the destination byte. A reply from device 0x20
					// with ID 0x18D70520 gives 0xD70020, which equals PGN_BDT | 0x20.
					uint messagePGNSA = m_CANData.ID & 0xFF00FF;
					if (messagePGNSA == (PGN_BDT | DeviceSourceAddress))
					{
						// Frame layout: byte 0 is the command, bytes 1 and 3 are the low and high
						// address bytes (byte 2 is skipped), and bytes 4–7 are data. For example,
						// Data[1] = 0x34 and Data[3] = 0x12 give Address 0x1234.
						message = new MessageBDT();
						message.Command = m_CANData.Data[0];
						message.Address = m_CANData.Data[3];
						message.Address <<= 8;
						message.Address |= m_CANData.Data[1];
						message.Data[0] = m_CANData.Data[4];
						message.Data[1] = m_CANData.Data[5];
						message.Data[2] = m_CANData.Data[6];
						message.Data[3] = m_CANData.Data[7];
					}

					// Shift pointer
					if (++m_CANBufferControl.ReadIndex >= CAN_BUFFER_LENGTH)
					{
						m_CANBufferControl.ReadIndex = 0;
					}

					// Message read
					m_CANBufferControl.FullFlag = CLEAR;
					Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);
				}

				//Decode CANdo Status
				_DecodeCANdoStatus();
			}
			// Null means the adapter is not running, the receive failed, or no frame from the
			// device is in the ring right now; callers poll this in a loop.
			return message;
		}

		public bool TransmitBDTToDevice(byte DeviceSourceAddress, MessageBDT MessageToTransmit)
		{
			bool result = false;
			uint ID = 0;
			byte[] data = new byte[8];

			if (m_bIsRunning)
			{
				// 0x18000000 sets the priority bits, PGN_BDT puts 0xD7 in bits 16–23, the
				// destination goes in bits 8–15 and our source address in bits 0–7. For
				// destination 0x20 and source 0x05 the ID is 0x18D72005.
				ID = (uint)(0x18000000 | PGN_BDT | (DeviceSourceAddress << 8) | m_OurSourceAddress);
				data[0] = MessageToTransmit.Command;
				data[1] = (byte)(MessageToTransmit.Address & 0xFF);
				data[2] = 0x00;
				// The address is split with the low byte in Data[1] and the high byte in Data[3],
				// the order ReceiveBDTFromDevice reads back; address bits above 15 are dropped by
				// the byte casts.
				data[3] = (byte)(MessageToTransmit.Address >> 8);
				// CopyTo places the data at offsets 4–7 and throws if MessageToTransmit.Data holds
				// more than four bytes.
				MessageToTransmit.Data.CopyTo(data, 4);

				// Always sent as an extended 29-bit data frame with DLC 8.
				if (CANdoTransmit(m_CANdoUSB, ID_29_BIT, ID, DATA_FRAME, 8, data, 0x00, 0x00) == CANDO_SUCCESS)
				{
					result = true;
				}
			}
			return result;
		}

		public MessageCAN ReceiveCANMessageForPGNs(UInt16[] PGNsToLookFor)
		{
			MessageCAN result = null;

			if (m_bIsRunning)
			{
				// Get new messages
				if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) != CANDO_SUCCESS)
				{
					return null;
				}

				// Get Control
				m_CANBufferControl = (TCANdoCANBufferControl)Marshal.PtrToStructure(m_CANBufferControlPointer, m_CANBufferControlType);

				// Search for specific 29-bit PGN  message
				while ((result == null) && ((m_CANBufferControl.ReadIndex != m_CANBufferControl.WriteIndex) | (m_CANBufferControl.FullFlag == 1)))
				{
					// Get Data Buffer
					m_CANDataPointer = IntPtr.Add(m_CANBufferPointer, m_CANBufferControl.ReadIndex * m_CANDataSize);
					m_CANData = (TCANdoCAN)Marshal.PtrToStructure(m_CANDataPointer, m_CANDataType);
				
					foreach (UInt16 v in PGNsToLookFor)
					{
						UInt16 lookingFor = v;
						// ID >> 8 cut to 16 bits keeps bits 8–23, the PGN with its low byte, so
						// 0x18FFFE20 gives 0xFFFE. Frames whose PGN is not in the list are
						// consumed and dropped, and an empty list empties the whole ring and
						// returns null.
						if ((UInt16)(m_CANData.ID >> 8) == lookingFor)
						{
							result = new MessageCAN();
							result.ID29 = m_CANData.ID;
							// DataLen comes from the length of the marshalled array, which is
							// CAN_DATA_LENGTH (8), not from the frame's DLC. Data is the array
							// PtrToStructure copied out of the slot.
							result.DataLen = (byte)m_CANData.Data.GetLength(0);
							result.Data = m_CANData.Data;
							break;
						}
					}

					// Shift pointer
					if (++m_CANBufferControl.ReadIndex >= CAN_BUFFER_LENGTH)
					{
						m_CANBufferControl.ReadIndex = 0;
					}

					// Message read
					m_CANBufferControl.FullFlag = CLEAR;
					Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);
				}

				//Decode CANdo Status
				_DecodeCANdoStatus();
			}
			return result;
		}

		/// <summary>
		/// Reports only whether the native receive succeeded. As a side effect, new frames land in
		/// the ring and m_CANdoStatus is refreshed, without taking the instance lock or decoding
		/// the status.
		/// </summary>
		public bool _IsReceivingCAN()
		{
            if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) == CANDO_SUCCESS)
            {
			    return true;	
            }
            return false;
		}

        public bool _CheckCAN()
        {
            //Request for Power Management
            CommandPowerManagement(0x01);
            CommandConfigurationMode(true);

            // A mask of 0 on both receive buffers lets every 29-bit frame through, so any traffic
            // on the bus counts as a sign of life during the check.
            if (CANdoSetFilters(m_CANdoUSB, 0x00, ID_29_BIT, 0x00, 0x00, 0x00, 0x00, ID_29_BIT, 0x00, 0x00, 0x00, ID_29_BIT, 0x00, 0x00, 0x00) == CANDO_SUCCESS)
            {
                System.Threading.Thread.Sleep(COMMAND_WRITE);
                if (CANdoFlushBuffers(m_CANdoUSB) == CANDO_SUCCESS)
                {
                    CANdoSetState(m_CANdoUSB, RUN);
                    m_bIsRunning = true;
                }
            }
        
            Stopwatch msgRetry = new Stopwatch();
            // After a 1 s pause the ring is drained one frame at a time, with a native flush
            // between reads, so only frames that arrive afterwards are counted.
            Thread.Sleep(1000);
            while (_ReceiveCANMessage() != null)
            {
                FlushBuffers();
            }
            msgRetry.Start();    
            // For up to 2 s the ring is polled without pausing. The first frame restores the BDT
            // and 0xFFF/0xFF1 filters used by Connect and returns true. If no frame arrives, the
            // same filters are restored and false is returned, so both exits leave the adapter
            // filtering as Connect set it.
            while (msgRetry.Elapsed < TimeSpan.FromSeconds(2.0))
            {
                if (_ReceiveCANMessage() != null)
                {
                    if (CANdoSetFilters(m_CANdoUSB, PGN_BDT_MASK, ID_29_BIT, PGN_BDT, ID_29_BIT, PGN_BDT, PGN_PROP_MASK, ID_29_BIT, PGN_FLASH_TYPE, ID_29_BIT, PGN_FLASH_TYPE, ID_29_BIT, PGN_SA_TYPE, ID_29_BIT, PGN_SA_TYPE) == CANDO_SUCCESS)
                    {
                        System.Threading.Thread.Sleep(COMMAND_WRITE);
                        if (CANdoFlushBuffers(m_CANdoUSB) == CANDO_SUCCESS)
                        {
                            CANdoSetState(m_CANdoUSB, RUN);
                            m_bIsRunning = true;
                        }
                    }
                    return true;
                }
            }

            msgRetry.Stop();
            if (CANdoSetFilters(m_CANdoUSB, PGN_BDT_MASK, ID_29_BIT, PGN_BDT, ID_29_BIT, PGN_BDT, PGN_PROP_MASK, ID_29_BIT, PGN_FLASH_TYPE, ID_29_BIT, PGN_FLASH_TYPE, ID_29_BIT, PGN_SA_TYPE, ID_29_BIT, PGN_SA_TYPE) == CANDO_SUCCESS)
            {
                System.Threading.Thread.Sleep(COMMAND_WRITE);
                if (CANdoFlushBuffers(m_CANdoUSB) == CANDO_SUCCESS)
                {
                    CANdoSetState(m_CANdoUSB, RUN);
                    m_bIsRunning = true;
                }
            }
            
            return false;
        }

		/// <summary>
		/// Takes the oldest frame in the ring, whatever its ID, under the instance lock. The ring
		/// handling matches ReceiveCANMessage, but a failed receive is not logged here.
		/// </summary>
		public MessageCAN _ReceiveCANMessage()
		{
			lock (this)
			{
				MessageCAN result = null;

				if (m_bIsRunning)
				{
					// Get new messages
					if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) != CANDO_SUCCESS)
					{
						return null;
					}

					// Get Control
					m_CANBufferControl = (TCANdoCANBufferControl)Marshal.PtrToStructure(m_CANBufferControlPointer, m_CANBufferControlType);

					// Take the next buffered message
					while ((result == null) && ((m_CANBufferControl.ReadIndex != m_CANBufferControl.WriteIndex) | (m_CANBufferControl.FullFlag == 1)))
					{
						// Get Data Buffer
						m_CANDataPointer = IntPtr.Add(m_CANBufferPointer, m_CANBufferControl.ReadIndex * m_CANDataSize);
						m_CANData = (TCANdoCAN)Marshal.PtrToStructure(m_CANDataPointer, m_CANDataType);
						
						result = new MessageCAN();
						result.ID29 = m_CANData.ID;
						result.DataLen = (byte)m_CANData.Data.GetLength(0);
						result.Data = m_CANData.Data;
						
						// Shift pointer
						if (++m_CANBufferControl.ReadIndex >= CAN_BUFFER_LENGTH)
						{
							m_CANBufferControl.ReadIndex = 0;
						}

						// Message read
						m_CANBufferControl.FullFlag = CLEAR;
						Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);
					}

					//Decode CANdo Status
					_DecodeCANdoStatus();
				}

				return result;
			}

		}

        public bool TransmitCANMessage(MessageCAN CANMessageToTransmit)
		{
			lock (this)
			{
				bool result = false;

				if (m_bIsRunning)
				{
					// Always sent as an extended 29-bit data frame, with DataLen passed as the
					// DLC.
					if (CANdoTransmit(m_CANdoUSB, ID_29_BIT, CANMessageToTransmit.ID29, DATA_FRAME, CANMessageToTransmit.DataLen, CANMessageToTransmit.Data, 0x00, 0x00) == CANDO_SUCCESS)
					{
						// The Tools.Delay(2) after each successful send spaces out back-to-back
						// frames, such as the 37 frames per block in MessageBitmapWrite and
						// FirmwareUpdate.
						Tools.Delay(2);
						result = true;
					}
					else
					{
						Tools.Log("Adapter: Transmit Status Not Okay");
					}
				}
				return result;
			}
		}

		public bool TransmitEvent(Parameter parameter)
		{
			// Setup Message
			MessageCAN message = new MessageCAN();
			byte[] dataBytes = null;
			parameter.GetRawValueAs(out dataBytes);
		
			message.ID29 = 0x18FFF005; // Service Priority 6, PGN 65520, SA of CANplus Configurator
			message.DataLen = 8; // Data Length = 8
			// An event write request starts with 0x02 0x0E, followed by the event number and event
			// parameter. The echo that bWaitForEventReplyToWrite accepts starts with 0x04 0x0E and
			// repeats the rest.
			message.Data[0] = 0x02;
			message.Data[1] = 0x0E;
			message.Data[2] = parameter.EventNumber;
			message.Data[3] = parameter.EventParameter;
			// Information start at Byte 5 for one byte or Byte 4 for two bytes
			if (parameter.TargetNoOfBytes == 1)
			{
				message.Data[4] = 0x00;
				message.Data[5] = dataBytes[0];
				message.Data[6] = 0x00;
				message.Data[7] = 0x00;
			}
			else if (parameter.TargetNoOfBytes == 2)
			{
				message.Data[4] = dataBytes[0];
				message.Data[5] = dataBytes[1];
				message.Data[6] = 0x00;
				message.Data[7] = 0x00;
			}
			else if (parameter.TargetNoOfBytes == 4)
			{
				// Four-byte values go out in the reverse order of dataBytes: {0x11, 0x22, 0x33,
				// 0x44} fills Data[4..7] with 0x44, 0x33, 0x22, 0x11. The write echo is checked in
				// that same order.
				message.Data[4] = dataBytes[3];
				message.Data[5] = dataBytes[2];
				message.Data[6] = dataBytes[1];
				message.Data[7] = dataBytes[0];
			}

			lock (this)
			{
                bool result = false;

				if (m_bIsRunning)
				{
					// retry-- != 0, starting at 250, allows 250 transmit attempts, each followed
					// by up to 10 reply polls, all inside the lock. Monitor locks are re-entrant,
					// so the nested ReceiveCANMessage calls on the same thread do not block.
					byte retry = 250;
					while (!result && (retry-- != 0))
					{
						if (CANdoTransmit(m_CANdoUSB, ID_29_BIT, message.ID29, DATA_FRAME, message.DataLen, message.Data, 0x00, 0x00) == CANDO_SUCCESS)
						{
							result = bWaitForEventReplyToWrite(parameter);
						}
						else
						{
							Tools.Log("Adapter: Transmit Status Not Okay");
						}
						Tools.Delay(2);
					}
				}
				else
				{
					result = false;
				}

				return result;
			}
		}

		public bool bWaitForEventReplyToWrite(Parameter parameter)
		{
			bool result = false;
			MessageCAN response = new MessageCAN();

			byte[] dataBytes = null;
			// COMMAND_WRITE is used as a count here: at most 10 reads are made. Frames that are
			// not the matching echo are consumed and lost, and an empty read still uses up a try.
			byte retry = COMMAND_WRITE;
			parameter.GetRawValueAs(out dataBytes);
			
			if (parameter.TargetNoOfBytes == 1)
			{
				// For 1- and 2-byte values the loop stops at the first matching reply.
				while ((retry != 0) && (!result))
				{
					response = ReceiveCANMessage();
					retry--;
					if (response != null)
					{
						// The echo must carry 0x04 in byte 0 and repeat 0x0E, the event number,
						// the event parameter and the value in the bytes TransmitEvent filled.
						if ((response.Data[0] == 0x04) && (response.Data[1] == 0x0E) && (response.Data[2] == parameter.EventNumber) && (response.Data[3] == parameter.EventParameter) && (response.Data[4] == 0x00) && (response.Data[5] == dataBytes[0]) && (response.Data[6] == 0x00) && (response.Data[7] == 0x00))
						{
							result = true;
							continue;
						}
						result = false;
					}
					Tools.Delay(5);
				}
			}
			else if (parameter.TargetNoOfBytes == 2)
			{
				while ((retry != 0) && (!result))
				{
					response = ReceiveCANMessage();
					retry--;
					if (response != null)
					{
						if ((response.Data[0] == 0x04) && (response.Data[1] == 0x0E) && (response.Data[2] == parameter.EventNumber) && (response.Data[3] == parameter.EventParameter) && (response.Data[4] == dataBytes[0]) && (response.Data[5] == dataBytes[1]) && (response.Data[6] == 0x00) && (response.Data[7] == 0x00))
						{
							result = true;
							continue;
						}
						result = false;
					}
					Tools.Delay(5);
				}
			}
			else if (parameter.TargetNoOfBytes == 4)
			{
				// Like the shorter cases, the 4-byte case stops at the first matching reply.
				while ((retry != 0) && (!result))
				{
					response = ReceiveCANMessage();
					retry--;
					if (response != null)
					{
						if ((response.Data[0] == 0x04) && (response.Data[1] == 0x0E) && (response.Data[2] == parameter.EventNumber) && (response.Data[3] == parameter.EventParameter) && (response.Data[4] == dataBytes[3]) && (response.Data[5] == dataBytes[2]) && (response.Data[6] == dataBytes[1]) && (response.Data[7] == dataBytes[0]))
						{
							result = true;
							continue;
						}
						result = false;
					}
					Tools.Delay(5);
				}
			}
			else
			{
				// Any other TargetNoOfBytes fails without reading a frame.
				result = false;
			}
			return result;
		}

		public bool ReceiveEvent(Parameter parameter)
		{
			MessageCAN message = new MessageCAN();
			byte[] dataBytes = null;

			parameter.GetRawValueAs(out dataBytes);
			
			message.ID29 = 0x18FFF005; // Service Priority 6, PGN 65520, SA of CANplus Configurator
			message.DataLen = 8; // Data Length = 8
			// An event read request is 0x01 0x0E, the event number, the event parameter and four
			// zero bytes; the answer is expected to start with 0x03 0x0E.
			message.Data[0] = 0x01;
			message.Data[1] = 0x0E;
			message.Data[2] = parameter.EventNumber;
			message.Data[3] = parameter.EventParameter;
			// Information start at Byte 5 for one byte or Byte 4 for two bytes
			message.Data[4] = 0x00;
			message.Data[5] = 0x00;
			message.Data[6] = 0x00;
			message.Data[7] = 0x00;
			
			lock (this)
			{
                bool result = false;

				if (m_bIsRunning)
				{
					// Five transmit attempts, each followed by up to 10 reply polls in
					// bWaitForEventReplyToRead, all under the instance lock.
					byte retry = 5;
					while (!result && (retry-- != 0))
					{
						if (CANdoTransmit(m_CANdoUSB, ID_29_BIT, message.ID29, DATA_FRAME, message.DataLen, message.Data, 0x00, 0x00) == CANDO_SUCCESS)
						{
							result = bWaitForEventReplyToRead(parameter);
						}
						else
						{
							Tools.Log("Adapter: Transmit Status Not Okay");
						}
						Tools.Delay(2);
					}
				}

				return result;
			}
		}

		public bool bWaitForEventReplyToRead(Parameter parameter)
		{
			bool result = false;
			MessageCAN response = new MessageCAN();
			byte retry = COMMAND_WRITE;
			
			if (parameter.TargetNoOfBytes == 1)
			{
				// The 1- and 2-byte loops do not test result, so all 10 polls always run. A later
				// matching frame overwrites the value from an earlier one, and the delay is
				// skipped only after a poll that matches. Replies in these two cases must have
				// zeros in bytes 6 and 7.
				while (retry != 0)
				{
					response = ReceiveCANMessage();
					retry--;
					if ((response != null) && (response.Data[0] == 0x03) && (response.Data[1] == 0x0E) && (response.Data[2] == parameter.EventNumber) && (response.Data[3] == parameter.EventParameter) && (response.Data[6] == 0x00) && (response.Data[7] == 0x00))
					{
						parameter.SetRawValueFrom(response.Data[5]);
						// Clearing Modified records that the parameter now holds the value read
						// from the device.
						parameter.Modified = false;
						result = true;
					}
					else
					{
						Tools.Delay(5);
					}
				}
			}
			else if (parameter.TargetNoOfBytes == 2)
			{
				while (retry != 0)
				{
					response = ReceiveCANMessage();
					retry--;
					if ((response != null) && (response.Data[0] == 0x03) && (response.Data[1] == 0x0E) && (response.Data[2] == parameter.EventNumber) && (response.Data[3] == parameter.EventParameter) && (response.Data[6] == 0x00) && (response.Data[7] == 0x00))
					{
						// Two-byte values are big-endian in the reply: Data[4] = 0x12 and Data[5]
						// = 0x34 give 0x1234.
						parameter.SetRawValueFrom((UInt16)(response.Data[5] | response.Data[4] << 8));
						parameter.Modified = false;
						result = true;
					}
					else
					{
						Tools.Delay(5);
					}
				}
			}
			else if (parameter.TargetNoOfBytes == 4)
			{
				// The 4-byte loop stops at the first match and does not require bytes 6 and 7 to
				// be zero.
				while ((retry != 0) && (!result))
				{
					response = ReceiveCANMessage();
					retry--;
					if ((response != null) && (response.Data[0] == 0x03) && (response.Data[1] == 0x0E) && (response.Data[2] == parameter.EventNumber) && (response.Data[3] == parameter.EventParameter))
					{
						// Four-byte values are read little-endian from bytes 4–7: 0x78, 0x56,
						// 0x34, 0x12 give 0x12345678.
						parameter.SetRawValueFrom((UInt32)(((response.Data[4] & 0xFF) | (response.Data[5] & 0xFF) << 8 | (response.Data[6] & 0xFF) << 16 | (response.Data[7] & 0xFF) << 24)));
						parameter.Modified = false;
						result = true;
					}
					else
					{
						Tools.Delay(5);
					}
				}
			}
			return result;
		}

		protected void _GetCANdoStatus()
		{
			if (m_bIsRunning)
			{
				// The status request is followed by a receive, because in this class the status
				// only reaches m_CANdoStatus through CANdoReceive's out parameter. Frames fetched
				// by the same call stay in the ring for later readers.
				if (CANdoRequestStatus(m_CANdoUSB) == CANDO_SUCCESS)
				{
					if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) == CANDO_SUCCESS)
					{
						_DecodeCANdoStatus();
					}
					else
					{
						Tools.Log(string.Format("Adapter: Status Not Available"));
					}
				}
				else
				{
					Tools.Log(string.Format("Adapter: Request Status Not Available"));
				}
			}
		}

		protected void _DecodeCANdoStatus()
		{
			// Acts only on a status that the last receive marked as new. A non-zero adapter status
			// is logged and cleared on the device, and a non-zero bus state is logged. NewFlag is
			// then cleared locally, so the same status is not logged twice before the next
			// receive.
			if (m_bIsRunning)
			{
				// Decode Status
				if (m_CANdoStatus.NewFlag == (byte)SET)
				{
					// Check for new status info
					if (m_CANdoStatus.Status != CANDO_SUCCESS)
					{
						Tools.Log(string.Format("Adapter: Adapter Status {0}", m_CANdoStatus.Status));

						// Clear status, note message not to be posted on real failure
						if (CANdoClearStatus(m_CANdoUSB) != CANDO_SUCCESS)
						{
							Tools.Log(string.Format("Adapter: Adapter Status Clear Error", 0));
						}
					}
					// Check for new bus status info
					if (m_CANdoStatus.BusState != 0x00)
					{
						Tools.Log(string.Format("Adapter: Bus Status {0}", m_CANdoStatus.BusState));
					}
					m_CANdoStatus.NewFlag = CLEAR;
				}
			}
		}

		/// <summary>
		/// Returns true regardless of adapter state; CANdoIsConnected is the one that reflects
		/// m_bIsRunning.
		/// </summary>
		public bool IsConnected()
		{
            return true;
		}
		public bool CANdoIsConnected()
		{
			if (m_bIsRunning == false)
			{
				return false;
			}			
			return true;
		}

        /// <summary>
        /// Must run before Connect, Disconnect or the timer callbacks, which all index these
        /// dictionaries. Every product id starts as not connected with a null heartbeat, meaning no
        /// announcement has been seen yet. Calling Setup again resets both dictionaries.
        /// </summary>
        public void Setup()
        {
            _connectionstatus = new Dictionary<ProductId, bool>();
            _heartbeat = new Dictionary<ProductId, Stopwatch>();
            foreach (ProductId productid in FactoryProducts.ProductIds)
            {
                _connectionstatus.Add(productid, false);
                _heartbeat.Add(productid, null);
            }
        }

		private void Com_Timer(object obj)
		{
			lock (this)
			{
				// Skipped while a transfer holds _busy. Com_Thread also stands aside then and
				// cannot restart heartbeats, so ageing them during a long transfer would drop
				// products that are still present.
				if (_busy)
				{
					return;
				}

				foreach (Product product in FactoryProducts.Products)
				{
					if (_heartbeat[product.Id] != null)
					{
                        TimeSpan hearttime = _heartbeat[product.Id].Elapsed;
                        // A connected product is dropped once more than 30 s have passed since its
                        // heartbeat was last restarted. Only the flags are cleared;
                        // ProductDisconnected is raised only by Disconnect.
                        if (_connectionstatus[product.Id] && hearttime > TimeSpan.FromSeconds(30.0))
						{
							_connectionstatus[product.Id] = false;
							product._connected = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns true in every case.
		/// </summary>
		public bool IsActive()
		{
			return true;
		}

		public MessageCAN ReceiveCANMessage()
		{
			lock (this)
			{
				MessageCAN result = null;

				// Returns the oldest frame in the ring, or null. Com_Thread and both event reply
				// waits read through this method, and a failed native receive is logged.
				if (m_bIsRunning)
				{
					// Get new messages
					if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) == CANDO_SUCCESS)
					{
						// Get Control
						m_CANBufferControl = (TCANdoCANBufferControl)Marshal.PtrToStructure(m_CANBufferControlPointer, m_CANBufferControlType);

						// Take the next buffered message
						while ((result == null) && ((m_CANBufferControl.ReadIndex != m_CANBufferControl.WriteIndex) | (m_CANBufferControl.FullFlag == 1)))
						{
							// Get Data Buffer
							m_CANDataPointer = IntPtr.Add(m_CANBufferPointer, m_CANBufferControl.ReadIndex * m_CANDataSize);
							m_CANData = (TCANdoCAN)Marshal.PtrToStructure(m_CANDataPointer, m_CANDataType);
						
							result = new MessageCAN();
							result.ID29 = m_CANData.ID;
							result.DataLen = (byte)m_CANData.Data.GetLength(0);
							result.Data = m_CANData.Data;
				
							// Shift pointer
							if (++m_CANBufferControl.ReadIndex >= CAN_BUFFER_LENGTH)
							{
								m_CANBufferControl.ReadIndex = 0;
							}

							// Message read
							m_CANBufferControl.FullFlag = CLEAR;
							Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);
						}

						//Decode CANdo Status
						_DecodeCANdoStatus();
					}
					else
					{
						Tools.Log("Adapter: Receive Status Not Okay");
					}
				}
				return result;
			}

		}

		private void Com_Thread(object obj)
		{
			lock (this)
			{

				ProductId productid = ProductId.NONE;
				MessageCAN response = null;

				if (_busy)
				{
					return;
				}

				// One frame is consumed per tick, so frames that arrive faster than every 20 ms
				// wait in the ring. Every frame read, whatever its ID, goes to BusActivity first.
				response = ReceiveCANMessage();
				if (response == null)
				{
				    return;
				}
				
			    if (BusActivity != null)
				{
					BusActivity(null, new BusActivityEventArgs(response));
				}

			    UInt16 PGNReceived = (UInt16)(response.ID29 >> 8);

			    //Check if return response from Firmware request command
			    if (PGNReceived == 0xFFF0)
			    {
			        // Frames with PGN 0xFFF0 and Data[1] == 0 are product announcements. Bytes 2–3
			        // hold the product id, high byte first; bytes 4–6 hold the major version,
			        // minor version and status; the ID's low byte is the sender's address. Unknown
			        // ids and ProductId.REGION are ignored.
			        byte source = (byte)(response.ID29 & 0xFF);

		            //Check if its for us
		            if (response.Data[1] == 0x00)
		            {
		                productid = (ProductId)((response.Data[2] << 8) | response.Data[3]);
		                byte major = response.Data[4];
		                byte minor = response.Data[5];
		                byte status = response.Data[6];	
						if (!_heartbeat.ContainsKey(productid))
						{
							return;
						}
						if (productid == ProductId.REGION)
						{
							return;
						}
						// For a product already being tracked, the stopwatch is restarted and the
						// version and status are refreshed; this restart is what keeps Com_Timer
						// from timing the product out.
						if (_heartbeat[productid] != null)
						{
						    FactoryProducts.GetProductById(productid)._versionmajor = major;
						    FactoryProducts.GetProductById(productid)._versionminor = minor;
						    FactoryProducts.GetProductById(productid)._status = status;
						    _heartbeat[productid].Restart();
						}
						// A product seen for the first time, or answering from a new address, gets
						// a fresh stopwatch and is marked connected with its address and version,
						// and ProductConnected is raised. Repeated announcements from the same
						// address raise nothing.
						if (!_connectionstatus[productid] || FactoryProducts.GetProductById(productid)._address != source)
						{
							_heartbeat[productid] = new Stopwatch();
							_heartbeat[productid].Start();
							_connectionstatus[productid] = true;
							FactoryProducts.GetProductById(productid)._connected = true;
							FactoryProducts.GetProductById(productid)._versionmajor = major;
							FactoryProducts.GetProductById(productid)._versionminor = minor;
							FactoryProducts.GetProductById(productid)._status = status;
							FactoryProducts.GetProductById(productid)._address = source;
							if (ProductConnected != null)
							{
								ProductConnected(null, new ProductConnectedEventArgs(productid));
							}
						}
		            }
			    }
			}
		}

		/// <summary>
		/// Checks the beacon. Forces the thread to send out a beacon. thead.change,
		/// </summary>
		/// <param name="product">Product.</param>
		/// <param name="TimeoutSeconds">Timeout in seconds.</param>
		public bool ForceCheckBeacon(Product product, Driver driver, TimeSpan TimeoutSeconds)
		{
			
			// A 1 ms period makes Com_Thread pick up announcements as fast as the lock allows
			// while this method waits. The return value of Change decides whether anything is sent
			// at all.
			if (_thread.Change (0, 1)) 
			{
				Stopwatch _beaconTimer = new Stopwatch();
				_beaconTimer.Start();
				// The commands are sent through the driver argument, while both period changes act
				// on this instance's receive timer.
				driver.CommandConfigurationMode(false);
				driver.CommandPowerManagement(0xFF);
				// This is a busy-wait with no sleep, and it holds no lock while polling
				// product.IsConnected.
				while (_beaconTimer.Elapsed < TimeoutSeconds) {
					if (product.IsConnected) {
						lock (this) {
							_beaconTimer.Stop();
							// Both exits put the receive timer back to its 20 ms period.
							_thread.Change (0, COMMAND_VERIFY);
							return true;
						}
					}
				}
				_beaconTimer.Reset();
				_thread.Change (0, COMMAND_VERIFY);
				return false;
			} 
			else
			{
				return false;
			}
		}

        /// <summary>
        /// The result of the native flush is ignored.
        /// </summary>
        public void FlushBuffers()
        {
            CANdoFlushBuffers(m_CANdoUSB);
         
        }

        /// <summary>
        /// Forgets every product without raising ProductDisconnected. The next announcement is then
        /// handled by Com_Thread as a new connection, and versions read 0xEE.0xEE until it arrives.
        /// </summary>
        public void ResetConnectedDevices()
        {
            foreach (Product product in FactoryProducts.Products)
			{
				_heartbeat[product.Id] = null;
				_connectionstatus[product.Id] = false;
				product._connected = false;
			    product._versionmajor = 0xEE;
			    product._versionminor = 0xEE;
            }
        }

		public MessageStatus MessageParameterRead(MessageBDT message, byte destination,
			int timeout, ref byte[] response)
		{
			MessageStatus transactionStatus = MessageStatus.OKAY;

			// Addresses above 65536 take the bitmap read path, placed between two Tools.Delay(500)
			// calls; the rest of the method works with 16-bit addresses.
			if (message.Address > 65536)
			{
				Tools.Delay(500);
				transactionStatus = MessageBitmapRead(message, destination, timeout, ref response);
				Tools.Delay(500);
				return transactionStatus;
			}

			uint startAddress = message.Address;
			uint addressOffset = 0;
			uint dataBytesTotal = message._totalbytes;
			uint dataBytesLeft = message._totalbytes;
			
			// The running check comes before _busy is set and before response is replaced, so a
			// stopped adapter returns EXCEPTION and leaves response untouched.
			if (!m_bIsRunning)
			{
				return MessageStatus.EXCEPTION;
			}

			// _busy makes Com_Thread and Com_Timer skip their work, so the background reader does
			// not consume the replies this loop waits for.
			_busy = true;
			response = new byte[dataBytesTotal];
			
			// Data is read in chunks of up to four bytes. With _totalbytes = 10 the passes are 4,
			// 4 and 2 bytes at offsets 0, 4 and 8, sent as commands 4, 4, 2 and expecting replies
			// 34, 34, 32. The loop stops after the first chunk whose status is not OKAY; zero
			// bytes returns OKAY with an empty array.
			while ((transactionStatus == MessageStatus.OKAY) && (dataBytesLeft > 0))
			{
				byte dataByteWriteThisPass;
				if (dataBytesLeft > 4)
				{
					dataByteWriteThisPass = 4;
					dataBytesLeft -= 4;
				}
				else
				{
					dataByteWriteThisPass = (byte)dataBytesLeft;
					dataBytesLeft = 0;
				}

				message.Command = BDT_COMMAND_READ;
				message.Command += dataByteWriteThisPass;
				// The address is cut to 16 bits, so start plus offset past 0xFFFF wraps to the
				// bottom of the range.
				message.Address = (UInt16)(startAddress + addressOffset);
				
				// Up to three sends per chunk. Each waits for up to timeout reply polls with a 10
				// ms sleep between them, so a timeout of 100 allows about a second per attempt. A
				// failed transmit leaves the status UNKNOWN and moves on to the next attempt.
				for (int i = 0; i < 3; i++)
				{
					transactionStatus = MessageStatus.UNKNOWN;
					if (TransmitBDTToDevice(destination, message))
					{
						MessageBDT messageReceived = new MessageBDT();
						int timer = 0;
						while (timer < timeout)
						{
							messageReceived = ReceiveBDTFromDevice(destination);
							timer++;
							if (messageReceived != null)
							{
								break;
							}
							System.Threading.Thread.Sleep(COMMAND_WRITE);
						}

						if (messageReceived != null)
						{
							// A reply counts only if its command is REPLY plus this chunk's length
							// and its address repeats the request; any other frame from the device
							// makes the attempt UNKNOWN.
							if ((messageReceived.Command == (BDT_COMMAND_REPLY + dataByteWriteThisPass)) && (messageReceived.Address == message.Address))
							{
								for (int j = 0; j < dataByteWriteThisPass; j++)
								{
									response[addressOffset + j] = messageReceived.Data[j];
									transactionStatus = MessageStatus.OKAY;
								}
							}
							else
							{
								transactionStatus = MessageStatus.UNKNOWN;
							}
						}
						else
						{
							transactionStatus = MessageStatus.TIMEOUT;
						}
					}

					if (transactionStatus == MessageStatus.OKAY)
					{
						break;
					}
				}

				// The offset advances even after a failed chunk, but the while condition then ends
				// the loop.
				addressOffset += dataByteWriteThisPass;
			}
			_busy = false;

			return transactionStatus;
		}

		public MessageStatus MessageParameterWrite(MessageBDT message, byte destination,
			int timeout, ref byte[] request, byte ConfigAddress)
		{
			MessageStatus transactionStatus = MessageStatus.OKAY;

			// Every configured product is checked before any write. A CPTI below firmware 3.11
			// stops the write, and each configured CPIO or CPTI must meet the version required by
			// its selected engine template. Each refusal shows a message box and returns
			// EXCEPTION, whichever product the write is aimed at.
			foreach (Product product in FactoryProducts.Products)
			{
				// Versions compare major first, then minor as a number: firmware 3.9 is below 3.11
				// because 9 < 11.
				Version productVer = new Version(product._versionmajor, product._versionminor);
				if ((product.IsConfigured) && (product.Id == ProductId.CPTI) && (productVer < new Version(3, 11)))
				{
					System.Windows.Forms.MessageBox.Show(string.Format("Please update the CPTI to firmware version 3.11 or use CANplus Suite 3.10 before continuing."), "Incompatiable Firmware", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return MessageStatus.EXCEPTION;
				}
				if ((product.IsConfigured) && ((product.Id == ProductId.CPIO) || (product.Id == ProductId.CPTI)))
				{
					// Each product and each write looks up its own template. 255.255 stays when the
					// lookup fails.
					TemplateRequiredVersion = new Version(255, 255);
					Byte TemplateNumber;
					// The template number is the raw byte of the product's ENGINE_TEMPLATE
					// parameter. FetchTemplateVersionNonView stores the required version in the
					// static TemplateRequiredVersion, which the next block reads.
					FactoryProducts.GetParameterById(product.Id, ParameterId.ENGINE_TEMPLATE).GetRawValueAs(out TemplateNumber);
					FetchTemplateVersionNonView(product.Id, TemplateNumber);
				}
				if ((product.IsConfigured) && ((product.Id == ProductId.CPIO) || (product.Id == ProductId.CPTI)))
				{
						
					if (productVer < TemplateRequiredVersion)
					{
						System.Windows.Forms.MessageBox.Show(string.Format("Selected Engine Template Requires {0} Firmware Version {1}", product.Id.ToString(), TemplateRequiredVersion), "Incompatiable Template", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return MessageStatus.EXCEPTION;
					}
				}

			}

			// Addresses above 65536 take the bitmap path, with configuration mode requested before
			// and after. The product checks above still apply; MessageBitmapWrite makes its own
			// running check in place of the one below.
			if (message.Address > 65536)
			{
				CommandConfigurationMode(true);
				Tools.Delay(500);
				transactionStatus = MessageBitmapWrite(message, destination, timeout, ref request);
				Tools.Delay(15000);
				CommandConfigurationMode(true);
				return transactionStatus;
			}

			UInt32 startAddress = message.Address;
			UInt32 addressOffset = 0;
			UInt32 dataBytesTotal = message._totalbytes;
			UInt32 dataBytesLeft = message._totalbytes;

			if (!m_bIsRunning)
			{
				return MessageStatus.EXCEPTION;
			}

			_busy = true;
			// The request is copied into a working array of _totalbytes. CopyTo throws
			// ArgumentException if request is longer, and a shorter request leaves the remaining
			// bytes zero.
			byte[] tryThisData = new byte[dataBytesTotal];
			request.CopyTo(tryThisData, 0);

			while ((transactionStatus == MessageStatus.OKAY) && (dataBytesLeft > 0))
			{
				byte dataByteWriteThisPass;
				if (dataBytesLeft > 4)
				{
					dataByteWriteThisPass = 4;
					dataBytesLeft -= 4;
				}
				else
				{
					dataByteWriteThisPass = (byte)dataBytesLeft;
					dataBytesLeft = 0;
				}

				// A write chunk is sent as WRITE plus its length, for example 14 for four bytes,
				// and expects VERIFY plus its length (24) back.
				message.Command = BDT_COMMAND_WRITE;
				message.Command += dataByteWriteThisPass;
				message.Address = (UInt16)(startAddress + addressOffset);

				for (int i = 0; i < dataByteWriteThisPass; i++)
				{
					message.Data[i] = tryThisData[addressOffset + i];
				}

				// The ring is drained before each chunk, so a reply left over from an earlier
				// chunk or retry cannot pass the checks below.
				ClearOldBDTMessagesFromBuffer();

				for (int i = 0; i < 3; i++)
				{
					transactionStatus = MessageStatus.UNKNOWN;
					if (TransmitBDTToDevice(destination, message))
					{
						MessageBDT messageReceived = new MessageBDT();
						int timer = 0;
						while (timer < timeout)
						{
							// Replies are looked for from ConfigAddress rather than from
							// destination; the CommandProgram methods pass the product address for
							// both.
							messageReceived = ReceiveBDTFromDevice(ConfigAddress);
							timer++;
							if (messageReceived != null)
							{
								break;
							}						
							System.Threading.Thread.Sleep(COMMAND_WRITE);
						}

						if (messageReceived != null)
						{
							// Each echoed byte must equal the byte sent. The first mismatch makes
							// the attempt UNKNOWN and leads to a retry, with up to three sends per
							// chunk.
							if ((messageReceived.Command == (BDT_COMMAND_VERIFY + dataByteWriteThisPass)) && (messageReceived.Address == message.Address))
							{

								for (int j = 0; j < dataByteWriteThisPass; j++)
								{
									if (messageReceived.Data[j] == message.Data[j])
									{
										tryThisData[addressOffset + j] = messageReceived.Data[j];
										transactionStatus = MessageStatus.OKAY;
									}
									else
									{
										transactionStatus = MessageStatus.UNKNOWN;
										break;
									}
								}
							}
							else
							{
								transactionStatus = MessageStatus.UNKNOWN;
							}
						}
						else
						{
							transactionStatus = MessageStatus.TIMEOUT;
						}
					}

					if (transactionStatus == MessageStatus.OKAY)
					{
						break;
					}
				}

				addressOffset += dataByteWriteThisPass;
			}	
			_busy = false;
			return transactionStatus;
		}

		private void FetchTemplateVersionNonView(ProductId productid, Byte TemplateNumber)
		{
			XmlNodeList nodeList = null;

			// Each failure path shows a message box and leaves TemplateRequiredVersion at 255.255,
			// so the later version check refuses the write.
			if (File.Exists(FactorySettings.PathResources() + "/EngineTemplates.lfe") == false)
			{
				MessageBox.Show("Engine Templates Not Found", "Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				try
				{
					bool flag = false;

					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.Load(FactorySettings.PathResources() + "/EngineTemplates.lfe");
					// The file must have an EngineXML root whose Type attribute is
					// EngineTemplateList. A missing Type attribute throws, and the catch reports
					// it as an exception.
					XmlNode xmlNode = xmlDocument.SelectSingleNode("/EngineXML");
					if (xmlNode == null)
					{
						flag = true;
					}
					if (xmlNode != null && xmlNode.Attributes["Type"].Value.ToString() != "EngineTemplateList")
					{
						flag = true;
					}
					if (flag)
					{
						MessageBox.Show("Engine Template Corrupt", "Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					else
					{
						// Only CPIO, CPTI and CPTI850 have template node lists. Any other product,
						// or a missing file, leaves nodeList null and ends at the "Node List Not
						// Found" message.
						switch (productid)
						{
							case ProductId.CPIO:
								nodeList = xmlDocument.SelectNodes("//EngineTemplateCPIO");
								break;
							case ProductId.CPTI:
								nodeList = xmlDocument.SelectNodes("//EngineTemplateCPTI");
								break;
							case ProductId.CPTI850:
								nodeList = xmlDocument.SelectNodes("//EngineTemplateCPTI850");
								break;
						}
					}

				}
				catch (Exception) 
				{
					MessageBox.Show("Engine Template Exception", "Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			

			// An empty list shows this message and then, since no node can match, the "Failed to
			// match" message as well.
			if (nodeList != null && nodeList.Count == 0)
			{
				MessageBox.Show("Engine Templates Node List Is Empty", "Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			if (nodeList != null)
			{
				try
				{
					bool flagF = false;
					for (int i = 0; i < nodeList.Count; i++)
					{
						// Templates are matched on TemplateValue parsed as a byte, and the first
						// match sets the required version; FWMajorRQ 3 and FWMinorRQ 12, for
						// example, give 3.12. A value that does not parse as a byte throws and is
						// reported as "Failed to get data from template".
						if (byte.Parse(nodeList[i].Attributes["TemplateValue"].Value) == TemplateNumber)
						{
							flagF = true;
							TemplateRequiredVersion = new Version(byte.Parse(nodeList[i].Attributes["FWMajorRQ"].Value), byte.Parse(nodeList[i].Attributes["FWMinorRQ"].Value));
							break;
						}
					}

					if (!flagF)
					{
						MessageBox.Show("Failed to match template values.", "Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					
				}
				catch (Exception) 
				{
					MessageBox.Show("Failed to get data from template.", "Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}
			else
			{
				MessageBox.Show("Engine Templates Node List Not Found", "Template File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void CommandProgramJobNumber(ProductId productid, String jobnumber)
		{
			Product product = FactoryProducts.GetProductById(productid);
			Parameter parameter = product.GetParameterById(ParameterId.PRODUCT_JOBNUMBER);

			if (parameter == null)
			{
				return;
			}

			MessageBDT message = new MessageBDT();
			message.Address = parameter.TargetAddress;
			message._totalbytes = parameter.TargetNoOfBytes;
			// The job number is written as ASCII, one byte per character, to the parameter's
			// address, with BITMAP_READ as a timeout of 100 reply polls. The string must not be
			// longer than TargetNoOfBytes.
			byte[] newdata = (System.Text.Encoding.ASCII.GetBytes(jobnumber));
			this.MessageParameterWrite(message, product.Address, BITMAP_READ, ref newdata, product.Address);
		}

		public void CommandProgramLockNumber(ProductId productid)
		{
			Product product = FactoryProducts.GetProductById(productid);
			Parameter parameter_l = product.GetParameterById(ParameterId.PRODUCT_LOCKNUMBER);
			Parameter parameter_s = product.GetParameterById(ParameterId.PRODUCT_SERIALNUMBER);

			if ((parameter_l == null) || (parameter_s == null))
			{
				return;
			}

			MessageBDT message = new MessageBDT();
			byte[] serialnumber = null;

			//Read serial number from product
			message.Address = parameter_s.TargetAddress;
			message._totalbytes = parameter_s.TargetNoOfBytes;
			// The serial number read from the product is written unchanged into the lock
			// parameter. The write is skipped only when the read left serialnumber null, as when
			// the adapter is not running.
			this.MessageParameterRead(message, product.Address, BITMAP_READ, ref serialnumber);

			//Write serial number to lock
			message.Address = parameter_l.TargetAddress;
			message._totalbytes = parameter_l.TargetNoOfBytes;
			if (serialnumber != null)
			{
				this.MessageParameterWrite(message, product.Address, BITMAP_READ, ref serialnumber, product.Address);
			}
		}

		public void CommandProgramAdapterNumber(ProductId productid)
		{
			Product product = FactoryProducts.GetProductById(productid);
			Parameter parameter = product.GetParameterById(ParameterId.PRODUCT_ADAPTERNUMBER);

			if (parameter == null)
			{
				return;
			}

			MessageBDT message = new MessageBDT();
			message.Address = parameter.TargetAddress;
			message._totalbytes = parameter.TargetNoOfBytes;
			// The adapter serial must parse as an unsigned 16-bit decimal number, or ushort.Parse
			// throws. BitConverter then gives two bytes in machine order, so 1234 (0x04D2) becomes
			// {0xD2, 0x04} on a little-endian machine.
			byte[] newdata = BitConverter.GetBytes(ushort.Parse(SerialNumber));
			this.MessageParameterWrite(message, product.Address, BITMAP_READ, ref newdata, product.Address);
		}

		public void CommandProgramConfigNumber(ProductId productid, String confignumber)
		{
			Product product = FactoryProducts.GetProductById(productid);
			Parameter parameter = product.GetParameterById(ParameterId.PRODUCT_CONFIGNUMBER);

			if (parameter == null)
			{
				return;
			}

			MessageBDT message = new MessageBDT();
			message.Address = parameter.TargetAddress;
			message._totalbytes = parameter.TargetNoOfBytes;
			// Same path as the job number: ASCII bytes written to the parameter's address.
			byte[] newdata = System.Text.Encoding.ASCII.GetBytes(confignumber);
			this.MessageParameterWrite(message, product.Address, BITMAP_READ, ref newdata, product.Address);
		}

		public void CommandPowerManagement(byte mode)
		{
			Tools.Log(string.Format("CommandPowerManagement {0}", mode));

			MessageCAN CANMessageToTransmit = new MessageCAN();
			CANMessageToTransmit.ID29 = 0x18FFF005;
			CANMessageToTransmit.DataLen = 8;

			// Byte 1 = 0x03 sets this frame apart from the configuration-mode frame (0x02). The
			// mode travels in byte 4 and every other byte is 0xFF; _CheckCAN sends mode 0x01 and
			// ForceCheckBeacon sends 0xFF.
			CANMessageToTransmit.Data[0] = 0xFF;
			CANMessageToTransmit.Data[1] = 0x03;
			CANMessageToTransmit.Data[2] = 0xFF;
			CANMessageToTransmit.Data[3] = 0xFF;
			CANMessageToTransmit.Data[4] = mode;
			CANMessageToTransmit.Data[5] = 0xFF;
			CANMessageToTransmit.Data[6] = 0xFF;
			CANMessageToTransmit.Data[7] = 0xFF;

			TransmitCANMessage(CANMessageToTransmit);
		}

		public void CommandSetCurrentTime()
		{
			MessageCAN CANMessageToTransmit = new MessageCAN();
			System.DateTime dttime = DateTime.Now;
			System.DateTime timenow = dttime.ToUniversalTime();

			// hourdiff and mindiff are the Hours and Minutes parts of local time minus UTC, so
			// both carry the offset's sign: UTC+5:30 gives 5 and 30, UTC-5:30 gives -5 and -30.
			// Adding 125 below turns these into bytes 130 and 155, or 120 and 95.
			int hourdiff = (dttime - timenow).Hours;

			int mindiff = (dttime - timenow).Minutes;

			CANMessageToTransmit.ID29 = 0x18D50005;
			CANMessageToTransmit.DataLen = 8;
			// Seconds and day are sent in quarter units by dividing by 0.25, so second 30 becomes
			// 120 and day 15 becomes 60. The year is sent as an offset from 1985, and month, hour
			// and minute are sent as they are.
			CANMessageToTransmit.Data[0] = (byte)(timenow.Second/0.25);
			CANMessageToTransmit.Data[1] = (byte)timenow.Minute;
			CANMessageToTransmit.Data[2] = (byte)timenow.Hour;
			CANMessageToTransmit.Data[3] = (byte)timenow.Month;
			CANMessageToTransmit.Data[4] = (byte)(timenow.Day/0.25);
			CANMessageToTransmit.Data[5] = (byte)(timenow.Year-1985);
			CANMessageToTransmit.Data[6] = (byte)(mindiff + 125);
			CANMessageToTransmit.Data[7] = (byte)(hourdiff + 125);

			TransmitCANMessage(CANMessageToTransmit);
		}

		public void CommandConfigurationMode(bool enable)
		{
			Tools.Log(string.Format("CommandConfigurationMode {0}", enable));

			MessageCAN CANMessageToTransmit = new MessageCAN();
			CANMessageToTransmit.ID29 = 0x18FFF005;
			CANMessageToTransmit.DataLen = 8;

			CANMessageToTransmit.Data[0] = 0xFF;
			// Byte 1 = 0x02 sets this frame apart from the power-management frame (0x03); byte 2
			// is 1 when enable is true and 0 otherwise.
			CANMessageToTransmit.Data[1] = 0x02;
            if (enable)
            {
                CANMessageToTransmit.Data[2] = 0x01;
            }
            else
            {
                CANMessageToTransmit.Data[2] = 0x00;
            }
			CANMessageToTransmit.Data[3] = 0xFF;
			CANMessageToTransmit.Data[4] = 0xFF;
			CANMessageToTransmit.Data[5] = 0xFF;
			CANMessageToTransmit.Data[6] = 0xFF;
			CANMessageToTransmit.Data[7] = 0xFF;

			TransmitCANMessage(CANMessageToTransmit);
		}

		private MessageStatus MessageBitmapWrite(MessageBDT message, byte destination, int timeout, ref byte[] request)
		{
			MessageStatus _status = MessageStatus.OKAY;

			if (!m_bIsRunning)
			{
				return MessageStatus.EXCEPTION;
			}

			// _busy keeps the background reader off the ring during the transfer. Unlike
			// FirmwareUpdate, the receive timer keeps running and transmit results are not
			// checked, so this method returns OKAY whenever the adapter was running.
			_busy = true;

			const int bmpBlockSize = 256;
			const int bmpBodySize = 6 * 1024;

			byte[] requestToDo;
			byte[] data = new byte[5 * 1024 + 3];

			requestToDo = request;

			Tools.Log(string.Format("BitmapWrite: Update Started"));

			MessageCAN message_local = new MessageCAN();
			// OR-ing 0x10000000, PGN_DISPLAY_FLASH_PROG and the destination puts 0xFFFF in bits
			// 8–23 and the destination in the low byte, so destination 0x20 gives 0x10FFFF20. This
			// first frame is followed by a fixed wait before any block is sent.
			message_local.ID29 = (uint)(0x10000000 | PGN_DISPLAY_FLASH_PROG | destination);
			message_local.DataLen = 8;
			message_local.Data[0] = 0xEF;
			message_local.Data[1] = 0x55;
			message_local.Data[2] = 0x02;
			message_local.Data[3] = 0x06;
			message_local.Data[4] = 0x00;
			message_local.Data[5] = 0x01;
			message_local.Data[6] = 0x00;
			message_local.Data[7] = 0xFF;
			TransmitCANMessage(message_local);

			Tools.Log(string.Format("BitmapWrite: Erase Started"));
			Tools.Delay(5000);
			Tools.Log(string.Format("BitmapWrite: Erase Complete"));

			// The image is held in 5 × 1024 + 3 = 5,123 bytes. Request bytes are copied in and the
			// rest is padded with 0xFF; a longer request is cut off at 5,123 bytes.
			for (int i = 0; i < data.Length; i++)
			{
				if (i < bmpBodySize)
				{
					if (i < requestToDo.Length)
					{
						data[i] = requestToDo[i];
					}
					else
					{
						data[i] = 0xFF;
					}
				}
			}

			// 5,123 bytes in 256-byte blocks gives (5,123 + 255) / 256 = 21 blocks; the last block
			// carries three image bytes and 0xFF padding.
			int totalBlocks = (data.GetLength(0) + bmpBlockSize - 1) / bmpBlockSize;
			
			DateTime starttimer = DateTime.Now;

			for (int ib = 0; ib < totalBlocks; ib++)
			{
				int blockProgress = (int)(100.0 * ((double)ib / (double)totalBlocks));
				Tools.Log(string.Format("BitmapWrite: Block {0} / {1} = {2}%", ib, totalBlocks, blockProgress));
				// Each block is a header frame 0xFE with the block number low byte first, then 36
				// frames numbered 0–35 with seven bytes each (252 bytes), then frame 36 with the
				// last four bytes, 256 in total. Block 1, for example, covers image bytes 256–511,
				// with frame 36 carrying bytes 508–511.
				message_local.Data[0] = 0xFE;
				message_local.Data[1] = (byte)(ib);
				message_local.Data[2] = (byte)((ib) >> 8);
				message_local.Data[3] = 0xFF;
				message_local.Data[4] = 0xFF;
				message_local.Data[5] = 0xFF;
				message_local.Data[6] = 0xFF;
				message_local.Data[7] = 0xFF;
				TransmitCANMessage(message_local);
				Tools.Delay(5);

				for (int il = 0; il < 36; il++)
				{
					message_local.Data[0] = (byte)il;

					for (int ix = 1; ix <= 7; ix++)
					{
						if (((ib * bmpBlockSize) + (il * 7) + (ix - 1)) < data.GetLength(0))
						{
							message_local.Data[ix] = data[(ib * bmpBlockSize) + (il * 7) + (ix - 1)];
						}
						else
						{
							message_local.Data[ix] = 0xFF;
						}
					}
					TransmitCANMessage(message_local);
					Tools.Delay(10);
				}

				message_local.Data[0] = 36;
				for (int ix = 1; ix <= 4; ix++)
				{
					int tempIndex = (ib * bmpBlockSize) + (36 * 7) + (ix - 1);
					if (tempIndex < data.GetLength(0))
					{
						message_local.Data[ix] = data[(ib * bmpBlockSize) + (36 * 7) + (ix - 1)];
					}
					else
					{
						message_local.Data[ix] = 0xFF;
					}
				}
				message_local.Data[5] = 0xFF;
				message_local.Data[6] = 0xFF;
				message_local.Data[7] = 0xFF;
				TransmitCANMessage(message_local);
				Tools.Delay(10);
			}
			Tools.Delay(100);

			// Frame 0xFD closes the transfer after the last block.
			message_local.Data[0] = 0xFD;
			message_local.Data[1] = 0xFF;
			message_local.Data[2] = 0xFF;
			message_local.Data[3] = 0xFF;
			message_local.Data[4] = 0xFF;
			message_local.Data[5] = 0xFF;
			message_local.Data[6] = 0xFF;
			message_local.Data[7] = 0xFF;
			TransmitCANMessage(message_local);

			_busy = false;

			DateTime finishtimer = DateTime.Now;

			Tools.Log(string.Format("BitmapWrite: Update Complete {0}", finishtimer.Subtract(starttimer).ToString()));

			return _status;
		}

		private MessageStatus MessageBitmapRead(MessageBDT message, byte destination, int timeout, ref byte[] response)
		{
			MessageStatus _status = MessageStatus.OKAY;

			if (!m_bIsRunning)
			{
				return MessageStatus.EXCEPTION;
			}

			_busy = true;

			MessageCAN message_local = new MessageCAN();
			// The read request goes to 0x10000000 | PGN_DISPLAY_FLASH_READ | destination, for
			// example 0x10FFFE20 for destination 0x20. If the send fails, _busy is cleared and
			// UNKNOWN is returned.
			message_local.ID29 = (uint)(0x10000000 | PGN_DISPLAY_FLASH_READ | destination); 
			message_local.DataLen = 8;
			message_local.Data[0] = 0x55;
			message_local.Data[1] = 0xAA;
			message_local.Data[2] = 0xFF;
			message_local.Data[3] = 0xFF;
			message_local.Data[4] = 0xFF;
			message_local.Data[5] = 0xFF;
			message_local.Data[6] = 0xFF;
			message_local.Data[7] = 0xFF;
			if (!TransmitCANMessage(message_local))
			{
				_busy = false;
				return MessageStatus.UNKNOWN;
			}

			// totalBlocks counts the in-sequence frames received, and blockProgress is the number
			// expected. blockProgress starts at 1 so the loop keeps running until the first data
			// frame sets the real count.
			int totalBlocks = 0;
			int blockProgress = 1;
			// Timer is a deadline 5,000 ms of Environment.TickCount ahead, pushed forward by every
			// in-sequence frame, so the read ends with TIMEOUT only after 5 s without progress.
			int Timer = Environment.TickCount + 5000;
			byte[] bitmapData = new byte[5*1024+3];
			byte[] readBuffer = new byte[(6*1024) + 512];
			byte[] trailerData = new byte[512];
			bool alternateLayout = false;
			bool noResponse = true;
			Int32 bytesReceived = 0;

			while (_status == MessageStatus.OKAY && totalBlocks < blockProgress)
			{
				message_local = ReceiveCANMessageForPGNs(new UInt16[] { 0xFFFE, 0xFFFD});
				if (message_local != null)
				{
					UInt16 pgn_id = (UInt16)(message_local.ID29 >> 8);
					
					if (pgn_id == 0xFFFE)
					{
						// Data frames carry a 16-bit sequence number in bytes 0–1, low byte first,
						// and six payload bytes in bytes 2–7, stored at offset sequence × 6.
						UInt16 tsid_id = message_local.Data[1];
						tsid_id <<= 8;
						tsid_id |= message_local.Data[0];

						Tools.Log(string.Format("BitmapRead: Frame Got:{0} Expected:{1}", tsid_id, totalBlocks));
						
						if (tsid_id == totalBlocks)
						{
							if (totalBlocks == 0)
							{
								// The expected count is the buffer size in 6-byte frames, rounded
								// up: (6,656 + 5) / 6 = 1,110. The last frame, number 1,109,
								// starts at offset 6,654, so only its first two bytes fit.
								blockProgress = (readBuffer.Length + 6 - 1) / 6;
							}

							for (int i = 0; i <= 5; i++)
							{
								if ((tsid_id * 6 + i) < readBuffer.GetLength(0))
								{
									readBuffer[tsid_id * 6 + i] = message_local.Data[i + 2];
									bytesReceived++;
								}
							}
							totalBlocks++;
							Timer = Environment.TickCount + 5000;
						}
						else
						{
							// Any frame whose sequence number is not the next one expected ends
							// the read with EXCEPTION; there is no resynchronisation.
							Tools.Log(string.Format("BitmapRead: Read Frame Out Of Sequence"));
							_status = MessageStatus.EXCEPTION;
						}
					}
					else if (pgn_id == 0xFFFD)
					{
						// A 0xFFFD frame ends the read early as a success, leaving any unfilled
						// part of the buffer zero.
						totalBlocks = blockProgress;
					}
				}

				//If timeout while reading then stop it
				if (Environment.TickCount >= Timer && totalBlocks != blockProgress)
				{
					Tools.Log(string.Format("BitmapRead: Read Timeout"));
					_status = MessageStatus.TIMEOUT;
				}
				Tools.Delay(10);
			}

			//We are out getting our read data now
			if (_status == MessageStatus.OKAY)
			{
				noResponse = false;

				// Bytes 0–5,122 of the received buffer become the result, and bytes from 6,144 on
				// go to trailerData; bytes 5,123–6,143 are not copied.
				if (!alternateLayout)
				{
					for (int i = 0; i < readBuffer.GetLength(0); i++)
					{
						if (i < 1024 * 6)
						{
							if (i < bitmapData.GetLength(0))
							{
								bitmapData[i] = readBuffer[i];
							}
						}
						else if (i >= 6144)
						{
							trailerData[i-6144] = readBuffer[i];
						}
					}
				}

				if (!noResponse)
                {
                    // response is replaced only on OKAY, so after TIMEOUT or EXCEPTION the
                    // caller's array stays as it was.
                    response = bitmapData;
                }
			}

			_busy = false;
			Tools.Log(string.Format("BitmapRead: Read Done"));
            return _status;
        }

		public MessageStatus FirmwareUpdate(byte destination, byte[] firmwaredata)
		{
			int lastProgress = 0;

			if (!m_bIsRunning)
			{
				return MessageStatus.EXCEPTION;
			}

			_busy = true;
			// _busy is set before the timer change, so the single immediate Com_Thread call caused
			// by Change(0, Infinite) returns at once. The infinite period then stops further
			// ticks, and every later exit restores the 20 ms period.
			_thread.Change(0, Timeout.Infinite);

			const int fwBlockSize = 256;
			const int fwSectorSize = 65536;

			// A 100,000-byte image gives (100,000 + 255) / 256 = 391 blocks and (100,000 + 65,535)
			// / 65,536 = 2 sectors. The sector count goes into byte 5 of the first frame, so
			// counts above 255 are cut by the byte cast.
			int totalBlocks = (firmwaredata.GetLength(0) + fwBlockSize - 1) / fwBlockSize;
			int totalSectors = (firmwaredata.GetLength(0) + fwSectorSize - 1) / fwSectorSize;

			Tools.Log(string.Format("FirmwareUpdate: Update Started"));

			MessageCAN message_local = new MessageCAN();
			message_local.ID29 = (uint)(0x10000000 | PGN_DISPLAY_FLASH_PROG | destination);
			message_local.DataLen = 8;
			message_local.Data[0] = 0xEF;
			message_local.Data[1] = 0x55;
			message_local.Data[2] = 0x00;
			message_local.Data[3] = 0x00;
			message_local.Data[4] = 0x00;
			message_local.Data[5] = (byte)totalSectors;
			message_local.Data[6] = 0x00;
			message_local.Data[7] = 0xFF;
			if (!TransmitCANMessage(message_local))
			{
				_thread.Change(0, COMMAND_VERIFY);
				_busy = false;
				return MessageStatus.UNKNOWN;
			}

			Tools.Log(string.Format("FirmwareUpdate: Erase Started"));
			// Fifteen Tools.Delay(1000) calls give the erase its time before the first block is
			// sent.
			for (int i = 1; i <= 15; i++)
			{
				Tools.Delay(1000);
			}
			Tools.Log(string.Format("FirmwareUpdate: Erase Complete"));

			DateTime starttimer = DateTime.Now;

			for (int ib = 0; ib < totalBlocks; ib++)
			{
				int blockProgress = (int)(100.0 * ((double)ib / (double)totalBlocks));
				// FirmwareUpdateActivity fires only when the whole-number percentage changes.
				// Block 0 gives 0, which equals the starting lastProgress, so no event is raised
				// for it. ib / totalBlocks never reaches 100 inside the loop, so 100 is reported
				// after it.
				if ((FirmwareUpdateActivity != null) && (blockProgress != lastProgress))
				{
					FirmwareUpdateActivity(null, new FirmwareUpdateEventArgs(ProductId.NONE, blockProgress, FirmwareUpdateEventArgs.FirmwareUpdateStatus.UPDATE_PROGRESS));
					lastProgress = blockProgress;
				}
				Tools.Log(string.Format("FirmwareUpdate: Block {0} / {1} = {2}%", ib, totalBlocks, blockProgress));
				message_local.Data[0] = 0xFE;
				// Block numbers go out as two bytes, low byte first, giving a range of 0–65,535.
				// The frame layout matches MessageBitmapWrite, but here each data frame's transmit
				// result is checked, and a failure aborts with UNKNOWN.
				message_local.Data[1] = (byte)(ib);
				message_local.Data[2] = (byte)((ib) >> 8);
				message_local.Data[3] = 0xFF;
				message_local.Data[4] = 0xFF;
				message_local.Data[5] = 0xFF;
				message_local.Data[6] = 0xFF;
				message_local.Data[7] = 0xFF;
				TransmitCANMessage(message_local);
				Tools.Delay(5);

				for (int il = 0; il < 36; il++)
				{
					message_local.Data[0] = (byte)il;

					for (int ix = 1; ix <= 7; ix++)
					{
						if (((ib * fwBlockSize) + (il * 7) + (ix - 1)) < firmwaredata.GetLength(0))
						{
							message_local.Data[ix] = firmwaredata[(ib * fwBlockSize) + (il * 7) + (ix - 1)];
						}
						else
						{
							message_local.Data[ix] = 0xFF;
						}
					}
					if (!TransmitCANMessage(message_local))
					{
						_thread.Change(0, COMMAND_VERIFY);
						_busy = false;
						return MessageStatus.UNKNOWN;
					}
				}

				message_local.Data[0] = 36;
				for (int ix = 1; ix <= 4; ix++)
				{
					int tempIndex = (ib * fwBlockSize) + (36 * 7) + (ix - 1);
					if (tempIndex < firmwaredata.GetLength(0))
					{
						message_local.Data[ix] = firmwaredata[tempIndex];
					}
					else
					{
						message_local.Data[ix] = 0xFF;
					}
				}
				message_local.Data[5] = 0xFF;
				message_local.Data[6] = 0xFF;
				message_local.Data[7] = 0xFF;
				if (!TransmitCANMessage(message_local))
				{
					_thread.Change(0, COMMAND_VERIFY);
					_busy = false;
					return MessageStatus.UNKNOWN;
				}
				Tools.Delay(5);
			}

			if (FirmwareUpdateActivity != null)
			{
				FirmwareUpdateActivity(null, new FirmwareUpdateEventArgs(ProductId.NONE, 100, FirmwareUpdateEventArgs.FirmwareUpdateStatus.UPDATE_PROGRESS));
			}

			message_local.Data[0] = 0xFD;
			message_local.Data[1] = 0xFF;
			message_local.Data[2] = 0xFF;
			message_local.Data[3] = 0xFF;
			message_local.Data[4] = 0xFF;
			message_local.Data[5] = 0xFF;
			message_local.Data[6] = 0xFF;
			message_local.Data[7] = 0xFF;
			if (!TransmitCANMessage(message_local))
			{
				_thread.Change(0, COMMAND_VERIFY);
				_busy = false;
				return MessageStatus.UNKNOWN;
			}

			// Completion is reported only after the closing 0xFD frame has been sent successfully.
			if (FirmwareUpdateActivity != null)
			{
				FirmwareUpdateActivity(null, new FirmwareUpdateEventArgs(ProductId.NONE, 100, FirmwareUpdateEventArgs.FirmwareUpdateStatus.UPDATE_COMPLETEDOKAY));
			}

			DateTime finishtimer = DateTime.Now;
			Tools.Log(string.Format("FirmwareUpdate: Update Complete {0}", finishtimer.Subtract(starttimer).ToString()));

			_thread.Change(0, COMMAND_VERIFY);
			_busy = false;
			return MessageStatus.OKAY;
		}

        /// <summary>
        /// All four events are raised with a null sender. ProductConnected and BusActivity come
        /// from Com_Thread on a timer thread-pool thread, inside the instance lock;
        /// ProductDisconnected comes from Disconnect and FirmwareUpdateActivity from
        /// FirmwareUpdate.
        /// </summary>
        public event EventHandler<ProductConnectedEventArgs> ProductConnected;
        public event EventHandler<ProductDisconnectedEventArgs> ProductDisconnected;
        public event EventHandler<BusActivityEventArgs> BusActivity;
        public event EventHandler<FirmwareUpdateEventArgs> FirmwareUpdateActivity;

		/// <summary>
		/// Set to true by Connect and _CheckCAN once the adapter has been started, and cleared by
		/// Disconnect after a successful stop.
		/// </summary>
		protected bool m_bIsRunning;
		protected byte m_OurSourceAddress;
		private TCANdoUSB m_CANdoUSB;				// CANdo USB Info
		private TCANdoStatus m_CANdoStatus;			// CANdo Status - Event & Response
		private Type m_CANDataType;
		private Type m_CANBufferControlType;
		private int m_CANDataSize;
		private int m_CANBufferControlSize;
		private int m_CANBufferSize;
		/// <summary>
		/// Base of the unmanaged ring, allocated in the constructor and freed in the finalizer;
		/// m_CANBufferControlPointer points at its last 12 bytes.
		/// </summary>
		private System.IntPtr m_CANBufferPointer;
		/// <summary>
		/// Scratch pointer and slot copy for the frame being read, shared by all the ring readers.
		/// </summary>
		private System.IntPtr m_CANDataPointer;
		private System.IntPtr m_CANBufferControlPointer;
		private TCANdoCAN m_CANData;				// CANdo CAN Receive Buffer
		private TCANdoCAN[] m_CANDataBuffer;		// CANdo CAN Receive Data Buffers
		private TCANdoCANBufferControl m_CANBufferControl;	// CANdo CAN Receive Buffer State
		/// <summary>
		/// Static, so shared by every Driver instance. MessageParameterWrite resets it,
		/// FetchTemplateVersionNonView sets it, and MessageParameterWrite reads it straight after
		/// for the version check.
		/// </summary>
		public static Version TemplateRequiredVersion = new Version(255, 255);

		public int IntBusActivity;
        private System.Threading.Timer _timer;
        /// <summary>
        /// _thread is the timer that drives Com_Thread; FirmwareUpdate and ForceCheckBeacon change
        /// its period, and _timer drives Com_Timer.
        /// </summary>
        private System.Threading.Timer _thread;
        private Dictionary<ProductId, bool> _connectionstatus;
        private System.Collections.Generic.Dictionary<ProductId, Stopwatch> _heartbeat;
		/// <summary>
		/// A plain flag set by the transfer methods and cleared when they finish; the timer
		/// callbacks read it under the lock and return early while it is set.
		/// </summary>
		private bool _busy;

		/// <summary>
		/// The PGN constants sit where they appear in a 29-bit ID (bits 8–23, or 16–23 for
		/// PGN_BDT), so they can be OR-ed with priority bits and addresses or passed directly as
		/// filter values.
		/// </summary>
		private const int PGN_BDT_MASK = 0xFF0000;
		private const int PGN_BDT = 0xD70000;
		private const int PGN_PROP_MASK = 0xFFF000;
		private const int PGN_FLASH_TYPE = 0xFFF000;
		private const int PGN_DISPLAY_FLASH_PROG = 0xFFFF00;
		private const int PGN_DISPLAY_FLASH_READ = 0xFFFE00;
		private const int PGN_DISPLAY_FLASH_READ_NACK = 0xFFFD00;
		private const int PGN_SA_TYPE = 0xFF1000;
	}
}
