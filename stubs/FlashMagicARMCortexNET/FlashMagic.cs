// Stand-in for FlashMagicARMCortexNET, the managed FlashMagic library that programs the flash of
// NXP ARM micro-controllers through their serial (ISP) boot loader. SolsaTia uses it in
// FlashMagicDriver.cs to program CPTI, LED display and CPTI850 boards with the "Galaxy Programmer"
// (an FTDI USB-serial adapter, found through FTD2XX_NET).
//
// It is a stand-in: the real library, the programmer and the target boards cannot be had here.
// It was written from its callers only and holds only what they call. It simulates one target
// board on a COM port, with a flash memory that the calls really erase, program and verify:
//
//   FLASHMAGIC_TARGETS    boards that answer, "PORT=DEVICE;PORT=DEVICE", e.g. "COM7=LPC2468".
//                         Unset or empty: no board answers, so Connect fails.
//   FLASHMAGIC_IMAGE_OUT  file that receives the simulated flash after every erase and program,
//                         as raw bytes from address 0 up to the highest byte programmed since the
//                         last mass erase (blank bytes are 0xFF). Unset: not written.
//   FLASHMAGIC_LOG        file to which one line per operation is appended. Unset: no log.
//
// Flash behaves as flash: erasing sets bytes to 0xFF and programming can only clear bits
// (new = old AND data), so programming over content that was not erased gives a mix, which the
// verify option reports.

using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace FlashMagicARMCortexNET
{
    /// <summary>What a progress callback reports.</summary>
    public enum OperationStatus
    {
        /// <summary>Value: bytes to erase (0 when done); Value2: flash bank or first address.</summary>
        ERASING,
        /// <summary>Value: bytes still to program (the first call gives the total, the last 0); Value2: address of the page just written.</summary>
        PROGRAMMING,
        /// <summary>Value: bytes to compare; Value2: 0.</summary>
        VERIFYING,
    }

    /// <summary>Kinds of erase. Only the whole flash (MASS) is asked for.</summary>
    public enum EraseTypes
    {
        MASS,
    }

    /// <summary>Kinds of reset. HW_RESET pulses the reset line through the programmer.</summary>
    public enum ResetTypes
    {
        HW_RESET,
    }

    /// <summary>How the programmer drives reset and boot-mode lines.</summary>
    public enum HardwareConfigurations
    {
        RS232_SYSTEM,
    }

    /// <summary>Extra programming interfaces. Only a direct serial link (NONE) is used.</summary>
    public enum Interfaces
    {
        NONE,
    }

    /// <summary>Target micro-controllers. NONE is the value when none was chosen.</summary>
    public enum Devices
    {
        NONE,
        LPC2468,
        LPC11C24,
    }

    /// <summary>Thrown by every FlashMagic call that fails; the message says why.</summary>
    public class FMException : Exception
    {
        public FMException(string message) : base(message)
        {
        }
    }

    /// <summary>Settings of the serial link to the target.</summary>
    public class COMOptions
    {
        /// <summary>Baud rate of the link; above 0 and at most maxbaudrate.</summary>
        public int baudrate;
        /// <summary>0 or 1.</summary>
        public int halfduplex;
        /// <summary>0 or 1.</summary>
        public int highspeed;
        public HardwareConfigurations hwconfig;
        public Interfaces interfacetype;
        /// <summary>Time in ms the reset line is held by a hardware reset (0 or more).</summary>
        public int hwt1;
        /// <summary>Time in ms after releasing reset before the boot mode line is released (0 or more).</summary>
        public int hwt2;
        /// <summary>Highest baud rate allowed; 0 means no limit.</summary>
        public int maxbaudrate;
        /// <summary>Target oscillator in MHz; above 0.</summary>
        public double osc;
        /// <summary>COM port of the programmer, e.g. "COM7".</summary>
        public string port;
        public Devices selecteddevice;
        /// <summary>0: direct serial link. Anything else needs an interfacetype other than NONE.</summary>
        public int usinginterface;
        /// <summary>Flash bank to work on; 0 on the devices known here.</summary>
        public int flashbank;
    }

    /// <summary>Extra bytes written with the image, e.g. a serial number: Data at Address.</summary>
    public class ProductionTask
    {
        public uint Address;
        public byte[] Data;
    }

    /// <summary>One programming session with one target board.</summary>
    public class FlashMagic
    {
        /// <summary>
        /// Progress callback of Erase and Program2. Returning 0 stops the operation, which then
        /// throws FMException; any other value goes on.
        /// </summary>
        public delegate int PROGRESSFUNC(OperationStatus Status, uint Value, uint Value2, object CallbackParam);

        private const int PageSize = 256;
        private const int SectorSize = 4096;
        private const int BankCount = 1;

        private COMOptions _options;
        private string _port;
        private Devices _device;
        private bool _connected;
        private bool _inBootLoader;
        private byte[] _flash;
        private int _used;

        /// <summary>
        /// Checks the options and opens a session with the board on options.port. Fails when the
        /// options are out of range, when no board answers on the port (FLASHMAGIC_TARGETS) or
        /// when the board there is not options.selecteddevice. Connecting again to the same board
        /// keeps its flash; another board starts blank.
        /// </summary>
        public void Connect(COMOptions options)
        {
            if (options == null)
                throw new FMException("Connect: no options given.");
            if (string.IsNullOrEmpty(options.port))
                throw new FMException("Connect: no COM port given.");
            if (options.selecteddevice == Devices.NONE || !Enum.IsDefined(typeof(Devices), options.selecteddevice))
                throw new FMException("Connect: no target device selected.");
            if (options.baudrate <= 0)
                throw new FMException("Connect: baud rate " + options.baudrate + " is not above 0.");
            if (options.maxbaudrate < 0 || (options.maxbaudrate > 0 && options.baudrate > options.maxbaudrate))
                throw new FMException("Connect: baud rate " + options.baudrate + " is above the highest allowed, " + options.maxbaudrate + ".");
            if (!(options.osc > 0) || double.IsInfinity(options.osc))
                throw new FMException("Connect: oscillator " + options.osc + " MHz is not above 0.");
            if ((options.halfduplex != 0 && options.halfduplex != 1) || (options.highspeed != 0 && options.highspeed != 1))
                throw new FMException("Connect: halfduplex and highspeed must be 0 or 1.");
            if (options.hwt1 < 0 || options.hwt2 < 0)
                throw new FMException("Connect: hardware reset times must not be negative.");
            if (!Enum.IsDefined(typeof(HardwareConfigurations), options.hwconfig))
                throw new FMException("Connect: unknown hardware configuration " + options.hwconfig + ".");
            if (!Enum.IsDefined(typeof(Interfaces), options.interfacetype) || (options.usinginterface != 0 && options.interfacetype == Interfaces.NONE))
                throw new FMException("Connect: an interface is to be used, but none is chosen.");
            if (options.flashbank < 0 || options.flashbank >= BankCount)
                throw new FMException("Connect: " + options.selecteddevice + " has no flash bank " + options.flashbank + ".");

            Devices found = TargetOn(options.port);
            if (found == Devices.NONE)
                throw new FMException("Connect: no answer from a target on " + options.port + ".");
            if (found != options.selecteddevice)
                throw new FMException("Connect: the target on " + options.port + " is an " + found + ", not an " + options.selecteddevice + ".");

            if (_flash == null || _device != found || !string.Equals(_port, options.port, StringComparison.OrdinalIgnoreCase))
            {
                _flash = new byte[FlashSize(found)];
                Fill(_flash, 0, _flash.Length);
                _used = 0;
            }
            _options = options;
            _port = options.port;
            _device = found;
            _connected = true;
            _inBootLoader = true;
            Log("CONNECT " + _port + " " + _device + " " + options.baudrate + " baud " + options.osc.ToString(CultureInfo.InvariantCulture) + " MHz");
        }

        /// <summary>Ends the session; fails when none is open.</summary>
        public void Disconnect()
        {
            if (!_connected)
                throw new FMException("Disconnect: not connected.");
            _connected = false;
            _inBootLoader = false;
            Log("DISCONNECT " + _port);
        }

        /// <summary>
        /// Erases flash bank <paramref name="bank"/> whole (MASS), reporting ERASING through
        /// <paramref name="progress"/> at the start (Value = bytes) and at the end (Value = 0).
        /// <paramref name="sectors"/> would name single sectors for a sector erase, which is never
        /// asked for, so a mass erase ignores it. <paramref name="label"/> names the job in the
        /// log and in messages.
        /// </summary>
        public void Erase(EraseTypes type, int[] sectors, int bank, PROGRESSFUNC progress, string label, object callbackParam)
        {
            string what = "Erase" + (string.IsNullOrEmpty(label) ? "" : " (" + label + ")");
            RequireBootLoader(what);
            if (type != EraseTypes.MASS)
                throw new FMException(what + ": unknown erase type " + type + ".");
            if (bank < 0 || bank >= BankCount)
                throw new FMException(what + ": " + _device + " has no flash bank " + bank + ".");

            Report(what, progress, OperationStatus.ERASING, (uint)_flash.Length, (uint)bank, callbackParam);
            Fill(_flash, 0, _flash.Length);
            _used = 0;
            SaveImage(what);
            Log("ERASE MASS bank " + bank + (string.IsNullOrEmpty(label) ? "" : " " + label));
            Report(what, progress, OperationStatus.ERASING, 0, (uint)bank, callbackParam);
        }

        /// <summary>
        /// Programs the image in <paramref name="fileName"/>: Intel HEX, or raw bytes from address
        /// 0 when the name ends in ".bin". Then writes each task's Data at its Address.
        /// Options (0 = off):
        /// <paramref name="verify"/> compares the flash with the image afterwards;
        /// <paramref name="eraseUsed"/> first erases the 4 KiB sectors the image touches;
        /// <paramref name="blankCheck"/> fails when a byte to program is not blank (0xFF);
        /// <paramref name="addressOffset"/> is added to every address of the file;
        /// <paramref name="fixVectorChecksum"/> writes at 0x1C the word that makes the first eight
        /// vector words add up to 0 (the image must hold 0x00-0x1B);
        /// <paramref name="endAddress"/>, when not 0, is the first address the image must not reach.
        /// Progress: PROGRAMMING with Value = bytes still to program, once with the total before
        /// the first page and then after every 256-byte page, down to 0.
        /// </summary>
        public void Program2(string fileName, int verify, int eraseUsed, int blankCheck, uint addressOffset,
            ProductionTask[] tasks, int fixVectorChecksum, uint endAddress, PROGRESSFUNC progress, object callbackParam)
        {
            const string what = "Program";
            RequireBootLoader(what);
            if (string.IsNullOrEmpty(fileName))
                throw new FMException(what + ": no file given.");
            if (!File.Exists(fileName))
                throw new FMException(what + ": cannot open " + fileName + ".");

            byte[] image = new byte[_flash.Length];
            bool[] inImage = new bool[_flash.Length];
            Action<ulong, byte> put = (address, value) =>
            {
                if (address >= (ulong)_flash.Length)
                    throw new FMException(string.Format("{0}: address 0x{1:X} lies outside the {2}-byte flash of the {3}.", what, address, _flash.Length, _device));
                if (endAddress != 0 && address >= endAddress)
                    throw new FMException(string.Format("{0}: address 0x{1:X} is not below the end address 0x{2:X}.", what, address, endAddress));
                image[address] = value;
                inImage[address] = true;
            };

            try
            {
                if (string.Equals(Path.GetExtension(fileName), ".bin", StringComparison.OrdinalIgnoreCase))
                {
                    byte[] data = File.ReadAllBytes(fileName);
                    for (int i = 0; i < data.Length; i++)
                        put((ulong)i + addressOffset, data[i]);
                }
                else
                {
                    ReadHex(fileName, (address, value) => put(address + addressOffset, value));
                }
            }
            catch (IOException ex)
            {
                throw new FMException(what + ": cannot read " + fileName + ": " + ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new FMException(what + ": cannot read " + fileName + ": " + ex.Message);
            }

            if (tasks != null)
            {
                foreach (ProductionTask task in tasks)
                {
                    if (task == null || task.Data == null)
                        throw new FMException(what + ": a production task without data.");
                    for (int i = 0; i < task.Data.Length; i++)
                        put((ulong)task.Address + (ulong)i, task.Data[i]);
                }
            }

            if (fixVectorChecksum != 0)
            {
                uint sum = 0;
                for (int word = 0; word < 7; word++)
                {
                    for (int i = word * 4; i < word * 4 + 4; i++)
                    {
                        if (!inImage[i])
                            throw new FMException(what + ": the vector table 0x00-0x1B is not all in the image.");
                    }
                    sum += BitConverter.ToUInt32(image, word * 4);
                }
                byte[] check = BitConverter.GetBytes(unchecked(0u - sum));
                for (int i = 0; i < 4; i++)
                    put((ulong)(0x1C + i), check[i]);
            }

            int total = 0;
            foreach (bool b in inImage)
                if (b) total++;
            if (total == 0)
                throw new FMException(what + ": " + fileName + " holds no data.");

            if (eraseUsed != 0)
            {
                Report(what, progress, OperationStatus.ERASING, (uint)total, 0, callbackParam);
                for (int sector = 0; sector < _flash.Length; sector += SectorSize)
                {
                    if (Array.IndexOf(inImage, true, sector, Math.Min(SectorSize, _flash.Length - sector)) >= 0)
                        Fill(_flash, sector, Math.Min(SectorSize, _flash.Length - sector));
                }
            }

            if (blankCheck != 0)
            {
                for (int i = 0; i < _flash.Length; i++)
                {
                    if (inImage[i] && _flash[i] != 0xFF)
                        throw new FMException(string.Format("{0}: flash is not blank at 0x{1:X}.", what, i));
                }
            }

            int remaining = total;
            Report(what, progress, OperationStatus.PROGRAMMING, (uint)remaining, (uint)Array.IndexOf(inImage, true), callbackParam);
            for (int page = 0; page < _flash.Length; page += PageSize)
            {
                int written = 0;
                for (int i = page; i < page + PageSize && i < _flash.Length; i++)
                {
                    if (!inImage[i])
                        continue;
                    _flash[i] &= image[i];
                    if (i + 1 > _used)
                        _used = i + 1;
                    written++;
                }
                if (written == 0)
                    continue;
                remaining -= written;
                Report(what, progress, OperationStatus.PROGRAMMING, (uint)remaining, (uint)page, callbackParam);
            }
            SaveImage(what);
            Log("PROGRAM " + fileName + " " + total + " bytes");

            if (verify != 0)
            {
                Report(what, progress, OperationStatus.VERIFYING, (uint)total, 0, callbackParam);
                for (int i = 0; i < _flash.Length; i++)
                {
                    if (inImage[i] && _flash[i] != image[i])
                        throw new FMException(string.Format("{0}: verify failed at 0x{1:X}: 0x{2:X2} in flash, 0x{3:X2} in the image.", what, i, _flash[i], image[i]));
                }
                Log("VERIFY " + total + " bytes");
            }
        }

        /// <summary>
        /// Makes flash bank <paramref name="bank"/> the one the target boots from. Fails when the
        /// bank does not exist or holds nothing.
        /// </summary>
        public void ActivateFlashBank(int bank)
        {
            const string what = "ActivateFlashBank";
            RequireBootLoader(what);
            if (bank < 0 || bank >= BankCount)
                throw new FMException(what + ": " + _device + " has no flash bank " + bank + ".");
            if (_used == 0)
                throw new FMException(what + ": flash bank " + bank + " holds no program.");
            Log("ACTIVATE bank " + bank);
        }

        /// <summary>
        /// Resets the target, which then leaves its boot loader and runs the program, so a
        /// further Erase or Program2 needs a new Connect. HW_RESET holds reset for
        /// <paramref name="holdMs"/> ms, waits <paramref name="releaseMs"/> ms before releasing the
        /// boot-mode line (0: the hwt1 / hwt2 of the connection), then waits
        /// <paramref name="settleMs"/> ms.
        /// </summary>
        public void Reset(ResetTypes type, int holdMs, int releaseMs, int settleMs)
        {
            const string what = "Reset";
            if (!_connected)
                throw new FMException(what + ": not connected.");
            if (type != ResetTypes.HW_RESET)
                throw new FMException(what + ": unknown reset type " + type + ".");
            if (holdMs < 0 || releaseMs < 0 || settleMs < 0)
                throw new FMException(what + ": times must not be negative.");

            int hold = holdMs > 0 ? holdMs : _options.hwt1;
            int release = releaseMs > 0 ? releaseMs : _options.hwt2;
            Thread.Sleep(hold + release + settleMs);
            _inBootLoader = false;
            Log("RESET " + type);
        }

        private void RequireBootLoader(string what)
        {
            if (!_connected)
                throw new FMException(what + ": not connected.");
            if (!_inBootLoader)
                throw new FMException(what + ": the target was reset and runs its program; connect again.");
        }

        private static void Report(string what, PROGRESSFUNC progress, OperationStatus status, uint value, uint value2, object callbackParam)
        {
            if (progress != null && progress(status, value, value2, callbackParam) == 0)
                throw new FMException(what + ": stopped by the progress callback.");
        }

        private static int FlashSize(Devices device)
        {
            switch (device)
            {
                case Devices.LPC2468: return 512 * 1024;
                case Devices.LPC11C24: return 32 * 1024;
                default: throw new FMException("Unknown device " + device + ".");
            }
        }

        private static void Fill(byte[] memory, int start, int count)
        {
            for (int i = start; i < start + count; i++)
                memory[i] = 0xFF;
        }

        // The device FLASHMAGIC_TARGETS puts on the port, or NONE.
        private static Devices TargetOn(string port)
        {
            string targets = Environment.GetEnvironmentVariable("FLASHMAGIC_TARGETS");
            if (string.IsNullOrEmpty(targets))
                return Devices.NONE;
            foreach (string entry in targets.Split(';'))
            {
                int equals = entry.IndexOf('=');
                if (entry.Trim().Length == 0)
                    continue;
                if (equals < 0)
                    throw new FMException("FLASHMAGIC_TARGETS: \"" + entry + "\" is not PORT=DEVICE.");
                if (!string.Equals(entry.Substring(0, equals).Trim(), port.Trim(), StringComparison.OrdinalIgnoreCase))
                    continue;
                Devices device;
                string name = entry.Substring(equals + 1).Trim();
                if (!Enum.TryParse(name, true, out device) || device == Devices.NONE || !Enum.IsDefined(typeof(Devices), device))
                    throw new FMException("FLASHMAGIC_TARGETS: unknown device \"" + name + "\".");
                return device;
            }
            return Devices.NONE;
        }

        // Reads Intel HEX records (data, end of file, extended segment and linear addresses; start
        // addresses are skipped) and hands every data byte with its address to put.
        private static void ReadHex(string fileName, Action<ulong, byte> put)
        {
            ulong upper = 0;
            bool ended = false;
            int lineNumber = 0;
            foreach (string raw in File.ReadAllLines(fileName))
            {
                lineNumber++;
                string line = raw.Trim();
                if (line.Length == 0)
                    continue;
                string where = fileName + " line " + lineNumber;
                if (ended)
                    throw new FMException("Program: " + where + ": data after the end-of-file record.");
                if (line[0] != ':' || line.Length < 11 || line.Length % 2 == 0)
                    throw new FMException("Program: " + where + ": not an Intel HEX record.");

                byte[] record = new byte[(line.Length - 1) / 2];
                byte sum = 0;
                for (int i = 0; i < record.Length; i++)
                {
                    int high = HexDigit(line[1 + 2 * i]);
                    int low = HexDigit(line[2 + 2 * i]);
                    if (high < 0 || low < 0)
                        throw new FMException("Program: " + where + ": not a hex digit.");
                    record[i] = (byte)(high * 16 + low);
                    sum += record[i];
                }
                int count = record[0];
                if (record.Length != count + 5)
                    throw new FMException("Program: " + where + ": the record length does not match its byte count.");
                if (sum != 0)
                    throw new FMException("Program: " + where + ": bad checksum.");

                ulong offset = (ulong)(record[1] << 8 | record[2]);
                switch (record[3])
                {
                    case 0x00:
                        for (int i = 0; i < count; i++)
                            put(upper + offset + (ulong)i, record[4 + i]);
                        break;
                    case 0x01:
                        ended = true;
                        break;
                    case 0x02:
                        if (count != 2)
                            throw new FMException("Program: " + where + ": bad extended segment address record.");
                        upper = (ulong)(record[4] << 8 | record[5]) << 4;
                        break;
                    case 0x04:
                        if (count != 2)
                            throw new FMException("Program: " + where + ": bad extended linear address record.");
                        upper = (ulong)(record[4] << 8 | record[5]) << 16;
                        break;
                    case 0x03:
                    case 0x05:
                        break;
                    default:
                        throw new FMException("Program: " + where + ": unknown record type " + record[3] + ".");
                }
            }
            if (!ended)
                throw new FMException("Program: " + fileName + " has no end-of-file record.");
        }

        private static int HexDigit(char c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            return -1;
        }

        private void SaveImage(string what)
        {
            string path = Environment.GetEnvironmentVariable("FLASHMAGIC_IMAGE_OUT");
            if (string.IsNullOrEmpty(path))
                return;
            try
            {
                using (FileStream stream = File.Create(path))
                    stream.Write(_flash, 0, _used);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                throw new FMException(what + ": cannot write FLASHMAGIC_IMAGE_OUT " + path + ": " + ex.Message);
            }
        }

        private static void Log(string line)
        {
            string path = Environment.GetEnvironmentVariable("FLASHMAGIC_LOG");
            if (string.IsNullOrEmpty(path))
                return;
            try
            {
                File.AppendAllText(path, line + Environment.NewLine);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // The log only helps tests; the operation itself went through.
            }
        }
    }
}
