using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Text;

namespace SolsaTia
{
    /// <summary>
    /// Wraps one CANdo adapter through native calls, and owns an unmanaged receive ring plus a
    /// receive thread. Frames are only sent or received while _running is true.
    /// </summary>
    public class DriverDebug
    {
        #region CANdo constants

        // OpenFlag
        private const byte CLOSED = 0x0;
        private const byte OPEN = 0x1;

        // State
        private const byte STOP = 0x0;
        private const byte RUN = 0x1;

        // ClearFlag
        private const byte CLEAR = 0x0;
        private const byte SET = 0x1;

        // Mode
        private const byte NORMAL_MODE = 0x0;
        private const byte LISTEN_ONLY_MODE = 0x1;
        private const byte LOOPBACK_MODE = 0x2;

        // IDE
        private const byte ID_11_BIT = 0x0;
        private const byte ID_29_BIT = 0x1;

        // RTR
        private const byte DATA_FRAME = 0x0;
        private const byte REMOTE_FRAME = 0x1;

        // Length of buffers inside adapter hardware (to be read when adding receive data to DataView)
        private const Int32 CAN_BUFFER_LENGTH = 2048;

        #endregion

        #region Adapter

        // Different Status Variables
        private Boolean _running = false;

        /// <summary>
        /// Com_Thread sets this when it leaves its loop, so Disconnect can wait for the thread to
        /// end.
        /// </summary>
        private ManualResetEvent _signal;

        private Thread _thread;

        #endregion

        #region CANdo Declarations
        ///////////////////////
        // CANdo Declarations

        // Status Enum
        private const Int32 CANDO_SUCCESS = 0x0;
        private const Int32 CANDO_USB_DLL_ERROR = 0x1;
        private const Int32 CANDO_USB_DRIVER_ERROR = 0x2;
        private const Int32 CANDO_NOT_FOUND = 0x4;
        private const Int32 CANDO_IO_FAILED = 0x8;
        private const Int32 CANDO_CLOSED = 0x10;
        private const Int32 CANDO_READ_ERROR = 0x20;
        private const Int32 CANDO_WRITE_ERROR = 0x40;
        private const Int32 CANDO_WRITE_INCOMPLETE = 0x80;
        private const Int32 CANDO_BUFFER_OVERFLOW = 0x100;
        private const Int32 CANDO_RX_OVERRUN = 0x200;
        private const Int32 CANDO_RX_TYPE_UNKNOWN = 0x400;
        private const Int32 CANDO_RX_CRC_ERROR = 0x800;
        private const Int32 CANDO_RX_DECODE_ERROR = 0x1000;
        private const Int32 CANDO_INVALID_HANDLE = 0x2000;
        private const Int32 CANDO_ERROR = 0x8000;

        // CANdoUSB Structure
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private class TCANdoUSB
        {
            /// <summary>
            /// This matches the ByValTStr SizeConst on Description and SerialNo, so the marshalled
            /// layout keeps its fixed size.
            /// </summary>
            public const Int32 CANDO_STRING_LENGTH = 256;

            public Int32 TotalNo;
            public Int32 No;
            public Byte OpenFlag;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CANDO_STRING_LENGTH)]
            public string Description;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CANDO_STRING_LENGTH)]
            public string SerialNo;
            /// <summary>
            /// The native library fills this in on open. Every later call passes the same TCANdoUSB
            /// instance, so it must not be replaced while the adapter is open.
            /// </summary>
            public IntPtr Handle;
        }

        // CANdoStatus Structure
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private class TCANdoStatus
        {
            public Byte HardwareVersion;
            public Byte SoftwareVersion;
            public Byte Status;
            public Byte BusState;
            public Int32 TimeStamp;
            public Byte NewFlag;
        }

        // CANdoCAN Structure
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct TCANdoCAN
        {
            /// <summary>
            /// Data always marshals as 8 bytes, whatever DLC says, so each ring slot has a fixed
            /// size.
            /// </summary>
            public const Byte CAN_DATA_LENGTH = 8;
            public Byte IDE; //UInt8
            public Byte RTR; //UInt8
            public UInt32 ID; //UInt32
            public Byte DLC; //UInt8
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CAN_DATA_LENGTH)]
            public Byte[] Data; //UInt8[CANDATALEN]
            public Byte BusState; //UInt8
            public UInt32 TimeStamp; //UInt32
        }

        // CANdoCANBufferControl Structure
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct TCANdoCANBufferControl
        {
            /// <summary>
            /// The ring is empty when ReadIndex equals WriteIndex and FullFlag is 0. Equal indices
            /// with FullFlag 1 mean the ring is full.
            /// </summary>
            public Int32 WriteIndex;
            public Int32 ReadIndex;
            public Byte FullFlag;
        }

        // CANdoOpen external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoOpen")]
        private static extern int CANdoOpen([In, Out, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer);

        [DllImport("CANdo.dll", EntryPoint = "CANdoClose")]
        private static extern int CANdoClose([In, Out, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer);

        // CANdoFlushBuffers external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoFlushBuffers")]
        private static extern int CANdoFlushBuffers([In, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer);

        // CANdoSetBaudRate external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoSetBaudRate")]
        private static extern int CANdoSetBaudRate([In, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer, Byte SJW, Byte BRP, Byte PHSEG1, Byte PHSEG2, Byte PROPSEG, Byte SAM);

        // CANdoSetMode external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoSetMode")]
        private static extern int CANdoSetMode([In, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer, Byte Mode);

        // CANdoSetFilters external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoSetFilters")]
        private static extern int CANdoSetFilters([In, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer, UInt32 Rx1Mask, Byte Rx1IDE1, UInt32 Rx1Filter1, Byte Rx1IDE2, UInt32 Rx1Filter2, UInt32 Rx2Mask, Byte Rx2IDE1, UInt32 Rx2Filter1, Byte Rx2IDE2, UInt32 Rx2Filter2, Byte Rx2IDE3, UInt32 Rx2Filter3, Byte Rx2IDE4, UInt32 Rx2Filter4);

        // CANdoSetState external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoSetState")]
        private static extern int CANdoSetState([In, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer, Byte State);

        // CANdoReceive external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoReceive")]
        private static extern int CANdoReceive([In, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer, IntPtr CANdoCANBufferPointer, [Out, MarshalAs(UnmanagedType.LPStruct)] TCANdoStatus CANdoStatusPointer);

        // CANdoTransmit external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoTransmit")]
        private static extern int CANdoTransmit([In, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer, Byte IDExtended, UInt32 ID, Byte RTR, Byte DLC, [In, MarshalAs(UnmanagedType.LPArray, SizeConst = 8)] Byte[] Data, Byte BufferNo, Byte RepeatTime);

        // CANdoRequestStatus external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoRequestStatus")]
        private static extern int CANdoRequestStatus([In, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer);

        // CANdoClearStatus external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoClearStatus")]
        private static extern int CANdoClearStatus([In, MarshalAs(UnmanagedType.LPStruct)] TCANdoUSB CANdoUSBPointer);

        // CANdoGetVersion external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoGetVersion")]
        private static extern void CANdoGetVersion(out UInt32 APIVersion, out UInt32 DLLVersion, out UInt32 DriverVersion);

        // CANdoGetPID external function prototype
        [DllImport("CANdo.dll", EntryPoint = "CANdoGetPID")]
        private static extern int CANdoGetPID(UInt32 CANdoNo, StringBuilder PID);
        #endregion

        #region CANdoVariables

        // CANdo USB Element
        private TCANdoUSB m_CANdoUSB;
        // CANdo Status Element
        private TCANdoStatus m_CANdoStatus;

        // CANdo Data Type
        private Type m_CANDataType;
        // CANdo Buffer Control Type
        private Type m_CANBufferControlType;

        // CANdo Data Structure Size
        private Int32 m_CANDataSize;
        // CANdo Buffer Control Structure Size
        private Int32 m_CANBufferControlSize;
        // CANdo Buffer Size
        private Int32 m_CANBufferSize;

        // CANdo Buffer Pointer
        private IntPtr m_CANBufferPointer;
        // CANdo Data Pointer
        private IntPtr m_CANDataPointer;
        // CANdo Buffer Control Data Pointer
        private IntPtr m_CANBufferControlPointer;

        // CANdo Data Element
        private TCANdoCAN m_CANData;
        // CANdo Data Buffer Array
        private TCANdoCAN[] m_CANDataBuffer;
        // CANdo Buffer Control Element
        private TCANdoCANBufferControl m_CANBufferControl;

        #endregion

        #region J1939 Stuff
        /// <summary>
        /// The two constants below share the same value, 0x00FFF000.
        /// </summary>
        private const Int32 PGN_PROP_MASK = 0x00FFF000;
        private const Int32 PGN_FLASH_TYPE = 0x00FFF000;
        private const Int32 PGN_SA_TYPE = 0x00FF1000;
        #endregion

        /// <summary>
        /// Class constructor - sets up instance of CANdo driver to work with ElmeLin adapter
        /// </summary>
        public DriverDebug()
        {
            // Create CANdo ManualResetEvent used to stop CANdo capture thread
            _signal = new ManualResetEvent(false);
            // The signal starts unset, so Disconnect blocks until Com_Thread sets it or the 3000
            // ms wait times out.
            _signal.Reset();

            // Create CANdo USB DualPort RAM Data Element
            m_CANdoUSB = new TCANdoUSB();
            m_CANdoUSB.OpenFlag = CLOSED;

            // Create CANdo Data Buffer Array Memory Space
            m_CANDataBuffer = new TCANdoCAN[CAN_BUFFER_LENGTH];

            // Create CANdo Buffer Control Data Structure Memory Space
            m_CANBufferControl = new TCANdoCANBufferControl();

            // Get CANdo Data Element Structure Size
            m_CANDataType = typeof(TCANdoCAN);
            // The native side reads raw memory, so ring offsets must use the marshalled size, not
            // the managed size.
            m_CANDataSize = Marshal.SizeOf(m_CANDataType);

            // Get Buffer Control Element Structure Size
            m_CANBufferControlType = typeof(TCANdoCANBufferControl);
            m_CANBufferControlSize = Marshal.SizeOf(m_CANBufferControlType);

            // Get Buffer Memory Size
            m_CANBufferSize = (m_CANDataBuffer.Length * m_CANDataSize) + m_CANBufferControlSize;

            // Allocate Buffer Memory Space within Unmanaged Memory
            m_CANBufferPointer = Marshal.AllocHGlobal(m_CANBufferSize);

            // Set CANdo Buffer Pointers to Memory Locations
            m_CANBufferControlPointer = m_CANBufferPointer + (m_CANDataBuffer.Length * m_CANDataSize);

            // Initialize CANdo Buffer Control Data Structure
            m_CANBufferControl.WriteIndex = 0;
            m_CANBufferControl.ReadIndex = 0;
            m_CANBufferControl.FullFlag = 0;

            // Enter CANdo Buffer Control Data Structure into Memory
            Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);

            // Create CANdo Status Data Element
            m_CANdoStatus = new TCANdoStatus();
        }

        /// <summary>
        /// Class destructor - disconnects from adapter and frees buffer memory
        /// </summary>
        ~DriverDebug()
        {
            // Disconnect from Adapter
            Disconnect();
            // Free Allocated Buffer Memory Space within Unmanaged Memory
            Marshal.FreeHGlobal(m_CANBufferPointer);
            // Disconnect runs first, because the native side may still reference this memory while
            // the adapter is open.
            m_CANBufferPointer = IntPtr.Zero;
        }

        /// <summary>
        /// Get driver information
        /// </summary>
        public string DriverInfo()
        {
            try
            {
                if (m_CANdoUSB != null)
                {
                    // get the PID from the adapter
                    StringBuilder PID = new StringBuilder("", CANDO_BUFFER_OVERFLOW);
                    // The returned PID is read but not used here. Only the serial number reaches
                    // the result.
                    CANdoGetPID(0, PID);
                    PID.ToString();

                    // get only the CP adapter's serial number from the drivers
                    string strSerialNo = m_CANdoUSB.SerialNo;
                    return (string.Format("ElmeLin Adapter S/N:{0}", strSerialNo));
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns true when the PID is "8768", or otherwise when SerialNo parses to 2716 or less.
        /// An empty serial gives false. A non-numeric serial throws inside the try and also gives
        /// false.
        /// </summary>
        public Boolean ValidateAdapter()
        {
            // CP firmware revisions accepted
            Boolean valid = false;
            try
            {
                // get the adapters version number
                StringBuilder PID = new StringBuilder("", CANDO_BUFFER_OVERFLOW);
                CANdoGetPID(0, PID);

                // detect rev1
                if (PID.ToString() == "8768")
                {
                    return true;
                }
                if (PID.ToString() != "8768") // if the adapter is NOT rev1, and the driver connection exist
                {
                    if (m_CANdoUSB != null)
                    {
                        if (m_CANdoUSB.SerialNo == "") // no serial number from driver
                        {
                            return false;
                        }
                        else if (Convert.ToInt32(m_CANdoUSB.SerialNo) <= 2716) // get the serial number of the adapter, if valid number return true
                        {
                            return true;
                        }
                    }
                }
                return valid;
            }
            catch (Exception)
            {
                return valid;
            }

        }

        /// <summary>
        /// Connect with adapter by creating DriverDebug thread
        /// </summary>
        public Boolean Connect()
        {
            try
            {
                if (CANdoOpen(m_CANdoUSB) == CANDO_SUCCESS)
                {
                    // The numbers are passed straight to the native bit-timing call in the order
                    // SJW, BRP, PHSEG1, PHSEG2, PROPSEG, SAM.
                    if (CANdoSetBaudRate(m_CANdoUSB, 0, 1, 7, 7, 2, 0) == CANDO_SUCCESS)
                    {
                        Thread.Sleep(100);
                        if (CANdoSetMode(m_CANdoUSB, NORMAL_MODE) == CANDO_SUCCESS)
                        {
                            Thread.Sleep(10);
                            if (CANdoFlushBuffers(m_CANdoUSB) == CANDO_SUCCESS)
                            {
                                // _running becomes true only when every configuration step
                                // succeeds. If any step fails, "Connected" is still logged but the
                                // method returns false.
                                CANdoSetState(m_CANdoUSB, RUN);
                                _running = true;
                            }
                        }
                    }
                    Tools.Log("Adapter: Connected");
                }
                else
                {
                    Tools.Log("Adapter: Misc / Connection Error");
                }
            }
            catch (DllNotFoundException)
            {
                Tools.Log("Adapter: DLL Not Found");
            }
            catch (Exception)
            {
                Tools.Log("Adapter: Other Exception");
                if (_thread != null)
                    _thread = null;
            }

            // The thread starts even on failure. Com_Thread then exits at once because _running is
            // false, and it sets _signal.
            _thread = new Thread(Com_Thread);
            _thread.Start();
            lock (this)
            {
                _GetCANdoStatus();
            }

            return _running;
        }

        /// <summary>
        /// Disconnect from adapter by waiting for the receive thread to end
        /// </summary>
        public void Disconnect()
        {
            try
            {
                // This is cleared first so Com_Thread leaves its loop before the adapter is
                // stopped and closed.
                _running = false;
                // The wait is capped at 3 s so shutdown cannot hang if the thread never set the
                // signal.
                _signal.WaitOne(3000);
                _signal.Reset();
                CANdoSetState(m_CANdoUSB, STOP);
                if (m_CANdoUSB.OpenFlag == OPEN)
                {
                    CANdoClose(m_CANdoUSB);
                }
                _thread = null;
            }
            catch (Exception)
            {
                Tools.Log("Exception in Disconnect");
            }
        }

        /// <summary>
        /// Receive CAN Message Data from CAN Device
        /// </summary>
        public MessageCAN ReceiveCANMessageForPGNs(UInt16[] PGNsToLookFor)
        {
            // Returns null when the adapter is not running, when the receive call fails, or when
            // no queued frame matches.
            lock (this)
            {
                MessageCAN cm = null;
                if (_running)
                {
                    if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) == CANDO_SUCCESS)
                    {
                        // Get Buffer Control Data
                        m_CANBufferControl = (TCANdoCANBufferControl)Marshal.PtrToStructure(m_CANBufferControlPointer, m_CANBufferControlType);

                        // Stops at the first matching frame. Frames that don't match are consumed and
                        // lost to other readers.
                        while ((cm == null) && ((m_CANBufferControl.ReadIndex != m_CANBufferControl.WriteIndex) || (m_CANBufferControl.FullFlag == 1)))
                        {
                            // Get Data from Read Index
                            m_CANDataPointer = IntPtr.Add(m_CANBufferPointer, m_CANBufferControl.ReadIndex * m_CANDataSize);
                            m_CANData = (TCANdoCAN)Marshal.PtrToStructure(m_CANDataPointer, m_CANDataType);

                            foreach (UInt16 PGNLookup in PGNsToLookFor)
                            {
                                // Compares bits 8–23 of the 29-bit identifier, leaving out the low
                                // source-address byte. For example, ID 0x18FEF100 >> 8 = 0x18FEF1, and
                                // truncating to UInt16 gives 0xFEF1.
                                if ((UInt16)(m_CANData.ID >> 8) == PGNLookup)
                                {
                                    cm = new MessageCAN();
                                    cm.ID29 = m_CANData.ID;
                                    // This is always 8, because Data is marshalled at a fixed length.
                                    // The frame's DLC is not used.
                                    cm.DataLen = (Byte)m_CANData.Data.GetLength(0);
                                    cm.Data = m_CANData.Data;
                                    break;
                                }
                            }

                            // Update Buffer Control Read Index
                            if (++m_CANBufferControl.ReadIndex >= CAN_BUFFER_LENGTH)
                            {
                                m_CANBufferControl.ReadIndex = 0;
                            }
                            // Reading one slot always clears the full condition.
                            m_CANBufferControl.FullFlag = 0;
                            Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);

                        }
                        _DecodeCANdoStatus();
                    }
                }
                return cm;
            }
        }

        /// <summary>
        /// Receive CAN Message Data from CAN Device, only one at a time
        /// </summary>
        public MessageCAN _ReceiveCANMessage()
        {
            // Locks on the instance, shared with TransmitCANMessage, ReceiveCANMessageForPGNs and
            // Com_Thread, so receive and transmit calls do not overlap.
            lock (this)
            {
                MessageCAN cm = null;
                if (_running)
                {
                    if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) == CANDO_SUCCESS)
                    {
                        // Get Buffer Control Data
                        m_CANBufferControl = (TCANdoCANBufferControl)Marshal.PtrToStructure(m_CANBufferControlPointer, m_CANBufferControlType);

                        // Takes only the oldest queued frame. Any remaining frames stay in the
                        // ring for the next call.
                        while ((cm == null) && ((m_CANBufferControl.ReadIndex != m_CANBufferControl.WriteIndex) || (m_CANBufferControl.FullFlag == 1)))
                        {
                            // Get Data from Read Index
                            m_CANDataPointer = IntPtr.Add(m_CANBufferPointer, m_CANBufferControl.ReadIndex * m_CANDataSize);
                            m_CANData = (TCANdoCAN)Marshal.PtrToStructure(m_CANDataPointer, m_CANDataType);

                            cm = new MessageCAN();
                            cm.ID29 = m_CANData.ID;
                            cm.DataLen = (Byte)m_CANData.Data.GetLength(0);
                            cm.Data = m_CANData.Data;

                            // Update Buffer Control Read Index
                            if (++m_CANBufferControl.ReadIndex >= CAN_BUFFER_LENGTH)
                            {
                                m_CANBufferControl.ReadIndex = 0;
                            }
                            m_CANBufferControl.FullFlag = 0;
                            Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);
                        }
                        _DecodeCANdoStatus();
                    }
                }
                return cm;
            }
        }

        /// <summary>
        /// Transmit CAN Message Data to CAN Device
        /// </summary>
        public Boolean TransmitCANMessage(MessageCAN CANMessageToTransmit)
        {
            lock (this)
            {
                Boolean success = false;
                if (_running)
                {
                    // Always sends a 29-bit data frame using buffer 0 and repeat time 0. DataLen
                    // comes from the caller and is not checked against Data's length.
                    if (CANdoTransmit(m_CANdoUSB, ID_29_BIT, CANMessageToTransmit.ID29, DATA_FRAME, CANMessageToTransmit.DataLen, CANMessageToTransmit.Data, 0, 0) == CANDO_SUCCESS)
                    {
                        // Successful sends wait 2 units of delay before returning, which spaces
                        // out back-to-back transmits.
                        Tools.Delay(2);
                        success = true;
                    }
                    else
                        Tools.Log("Adapter: Transmit Status Not Okay");
                }
                return success;
            }
        }

        /// <summary>
        /// Get CANdo Status without block
        /// </summary>
        protected void _GetCANdoStatus()
        {
            if (_running)
            {
                if (CANdoRequestStatus(m_CANdoUSB) == CANDO_SUCCESS)
                {
                    // The receive call also collects the status reply, and may move frames into
                    // the ring without reading them here.
                    if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) == CANDO_SUCCESS)
                    {
                        _DecodeCANdoStatus();
                    }
                    else
                        Tools.Log("Adapter: Status Not Available");
                }
                else
                    Tools.Log("Adapter: Request Status Not Available");
            }
        }

        /// <summary>
        /// Decode CANdo Status
        /// </summary>
        protected void _DecodeCANdoStatus()
        {
            if (_running)
            {
                // Logs only when a fresh status has arrived, then clears NewFlag so the same
                // status is not reported twice.
                if (m_CANdoStatus.NewFlag == 1)
                {
                    if (m_CANdoStatus.Status != CANDO_SUCCESS)
                    {
                        Tools.Log(string.Format("Adapter: Adapter Status {0}", m_CANdoStatus.Status));
                        if (CANdoClearStatus(m_CANdoUSB) != CANDO_SUCCESS)
                        {
                            Tools.Log(string.Format("Adapter: Adapter Status Clear Error"));
                        }
                    }

                    // Any nonzero bus state is logged, using zero as the healthy value.
                    if (m_CANdoStatus.BusState != CANDO_SUCCESS)
                    {
                        Tools.Log(string.Format("Adapter: Bus Status {0}", m_CANdoStatus.BusState));
                    }
                    m_CANdoStatus.NewFlag = CLEAR;
                }
            }
        }

        #region CANdo DLL functions

        // Receive one CAN frame from CANdo received queue
        private MessageCAN ReceiveCANMessage()
        {
            MessageCAN cm = null;
            if (_running)
            {
                if (CANdoReceive(m_CANdoUSB, m_CANBufferPointer, m_CANdoStatus) == CANDO_SUCCESS)
                {
                    // Get Buffer Control Data
                    m_CANBufferControl = (TCANdoCANBufferControl)Marshal.PtrToStructure(m_CANBufferControlPointer, m_CANBufferControlType);

                    while ((cm == null) && ((m_CANBufferControl.ReadIndex != m_CANBufferControl.WriteIndex) || (m_CANBufferControl.FullFlag == 1)))
                    {
                        // Get Data from Read Index
                        m_CANDataPointer = IntPtr.Add(m_CANBufferPointer, m_CANBufferControl.ReadIndex * m_CANDataSize);
                        m_CANData = (TCANdoCAN)Marshal.PtrToStructure(m_CANDataPointer, m_CANDataType);

                        cm = new MessageCAN();
                        cm.ID29 = m_CANData.ID;
                        cm.DataLen = (Byte)m_CANData.Data.GetLength(0);
                        cm.Data = m_CANData.Data;

                        // Update Buffer Control Read Index
                        if (++m_CANBufferControl.ReadIndex >= CAN_BUFFER_LENGTH)
                        {
                            m_CANBufferControl.ReadIndex = 0;
                        }
                        m_CANBufferControl.FullFlag = 0;
                        Marshal.StructureToPtr(m_CANBufferControl, m_CANBufferControlPointer, true);

                    }
                    _DecodeCANdoStatus();
                }
                else
                    Tools.Log("Adapter: Receive Status Not Okay");
            }
            return cm;
        }
        #endregion

        #region Thread COM

        // Thread to communicate with CANdo
        private void Com_Thread()
        {
            // Forever thread tries to receive from CANdo
            while (_running)
            {
                MessageCAN cm = null;
                lock (this)
                {
                    cm = ReceiveCANMessage();
                }

                // Send data to client, when we receive new frame from CANdo
                if (cm != null)
                {
                    if (BusActivity != null)
                    {
                        BusActivity(null, new BusActivityEventArgs(cm));
                    }
                }
            }
            // Signals Disconnect that the loop has finished.
            _signal.Set();
        }

        #endregion

        #region CANDriverDLL
        public event EventHandler<BusActivityEventArgs> BusActivity = null;
        #endregion
    }
}
