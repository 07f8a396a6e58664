/*
 * Programs firmware into a board through an FTDI-based programmer. bProgram records the product,
 * connects (first finding the programmer's COM port if none is cached), writes the update to a
 * temporary hex file, mass-erases, programs, activates bank 0 for CPTI850, resets and disconnects.
 * All state is static and shared: the chosen port and product drive the connection options and the
 * console progress text, ProgressHandler updates sf_Progress for getProgress, and each failure
 * path leaves a reason in FailedStatusMessage for getFailedStatus. With that shared state only one
 * programming run at a time fits this class.
 */
using FlashMagicARMCortexNET;
using FTD2XX_NET;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolsaTia
{
    public class FlashMagicDriver
    {
        private static FlashMagic FlashMagicCortex = new FlashMagic();
        private static string FailedStatusMessage = "Unknown";

        /// <summary>
        /// Cached after the first successful search; while it is non-null bConnect connects
        /// straight to it and never searches again.
        /// </summary>
        private static string SelectedCOMPort;
        /// <summary>
        /// Set by bProgram before connecting; chooses the target chip in bConnectToBoard and the
        /// label ProgressHandler prints.
        /// </summary>
        private static ProductId productid;

        public static string ComPort;

        public static float getProgress()
        {
            return sf_Progress;
        }

        public static string getFailedStatus()
        {
            return FailedStatusMessage;
        }

        public static bool bDisconnect()
        {
            try
            {
                FlashMagicCortex.Disconnect();
                return true;
            }
            catch (FMException ex)
            {
                Console.BackgroundColor = ConsoleColor.Red;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.WriteLine("Failed to Disconnect\n\n");
                FailedStatusMessage = "Failed to Disconnect.";
                Console.ResetColor();
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Progress state shared across calls: sf_Progress is a percentage, u32SizeOfProgram the
        /// byte total seen on the first PROGRAMMING report of a run.
        /// </summary>
        static float sf_Progress = 0;
        static uint u32SizeOfProgram = 0;
        static bool bProgressHandler_FirstEntry = true;
        static int ProgressHandler(OperationStatus Status, UInt32 Value, UInt32 Value2, object CallbackParam)
        {
            if (Status.ToString() == "PROGRAMMING")
            {

                // The first PROGRAMMING report carries the total bytes to program, which becomes
                // the denominator; later reports carry what remains. Example: total 40000 and
                // Value 10000 gives 100 * (1 - 0.25) = 75%, and the first report itself gives 0%.
                if (bProgressHandler_FirstEntry)
                {
                    u32SizeOfProgram = Value;
                }
                bProgressHandler_FirstEntry = false;
                sf_Progress = 100f * (1 - (float)Value / (float)u32SizeOfProgram);

                // Products other than these three still update sf_Progress but print nothing.
                switch (productid)
                {
                    case ProductId.CPTI:
                        Console.Write("CPTI Update || Address:     {0:X} || Progress:     {1:N0}%  \r", Value, sf_Progress);
                        break;
                    case ProductId.LED_DISPLAY:
                        Console.Write("LED Display Update || Address:     {0:X} || Progress:     {1:N0}%  \r", Value, sf_Progress);
                        break;
                    case ProductId.CPTI850:
                        Console.Write("CPTI850 Update || Address:     {0:X} || Progress:     {1:N0}%  \r", Value, sf_Progress);
                        break;
                }

               
            }
            else
            {
                Console.WriteLine("\n" + Status.ToString() + "     " + Value.ToString());
                // Any non-PROGRAMMING status, such as the ERASING reports from the erase, re-arms
                // the first-entry flag so the next programming pass captures a fresh total.
                bProgressHandler_FirstEntry = true;
            }
           
          // A non-zero return tells the FlashMagic call to carry on; 0 would stop it.
          return 1;
        }

        public static bool bProgram(ProductUpdate update)
        {
            // A MASS erase ignores the sector list; this array just fills that parameter.
            int[] FlashSectorsToErase = new int[128];
            // Reset each run so a reason left by an earlier call is not reported for this one.
            FailedStatusMessage = "Unknown";

            // Must be set before bConnect, since bConnectToBoard and ProgressHandler read it.
            productid = update.ProductId;
            if (bConnect())
            {
                //Create Hex File
                try
                {
                    // For an invalid update the firmware data is null, so the write throws after
                    // File.Create has already made an empty file, which the catch deletes.
                    update.ExtractToFile(System.IO.Path.Combine(FactorySettings.PathFirmware(), "Temporary.hex"));
                }
                catch
                {
                    FailedStatusMessage = "Failed to Create Hex.";
                    System.IO.File.Delete(System.IO.Path.Combine(FactorySettings.PathFirmware(), "Temporary.hex"));
                }
                
                // The file check, not the extraction result, decides whether to go on; a failed
                // extraction removes any hex file left from an earlier run first.
                if (System.IO.File.Exists(System.IO.Path.Combine(FactorySettings.PathFirmware(), "Temporary.hex")))
                {
                    Console.WriteLine("Attempting to program the connected device.\n");
                    string ImageFileName = System.IO.Path.Combine(FactorySettings.PathFirmware(), "Temporary.hex");
                    try
                    {

                        // An erase failure is logged but does not stop the run; programming is
                        // still attempted over whatever the flash holds.
                        FlashMagicCortex.Erase(EraseTypes.MASS, FlashSectorsToErase, 0, new FlashMagic.PROGRESSFUNC(ProgressHandler), "test", null);
                        Console.WriteLine("Erase completed\n");
                    }
                    catch (FMException ex)
                    {
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine("Failed to Erase\n\n");
                        FailedStatusMessage = "Failed to Erase\n";
                        Console.ResetColor();
                        Console.WriteLine(ex.ToString());
                    }

                    List<ProductionTask> emptyTasks = new List<ProductionTask>();
                    try
                    {
                        // Called with verify, sector erase, blank check, address offset, vector
                        // checksum and end address all off, and with no production tasks.
                        FlashMagicCortex.Program2(ImageFileName, 0, 0, 0, 0, emptyTasks.ToArray(), 0, 0, new FlashMagic.PROGRESSFUNC(ProgressHandler), null);
                        Console.WriteLine("\nProgramming Completed\n");

                        //This activates Flash Bank 0 for the CP-TI850
                        if (productid == ProductId.CPTI850)
                        {
                            // Runs only after Program2 succeeded, since an FMException from either
                            // call goes to the write-failure handler below.
                            FlashMagicCortex.ActivateFlashBank(0);
                            Console.WriteLine("Activated Flash Bank\n");
                        }
                        try
                        {

                            Console.WriteLine("Reseting the device.\n");
                            // Passing 0 for the first two times makes the connection's hwt1 (240
                            // ms) and hwt2 (120 ms) apply, followed by a 10 ms settle.
                            FlashMagicCortex.Reset(ResetTypes.HW_RESET, 0, 0, 10);
                        }
                        catch (FMException ex)
                        {
                            Console.BackgroundColor = ConsoleColor.Red;
                            Console.ForegroundColor = ConsoleColor.Black;
                            Console.WriteLine("Failed to Reset Device\n\n");
                            FailedStatusMessage = "Failed to Reset Device.";
                            Console.ResetColor();
                            Console.WriteLine(ex.ToString());
                        }

                        // A reset failure is logged but not returned: the result comes from
                        // disconnecting alone, and the temporary hex is deleted either way.
                        if (bDisconnect())
                        {
                            System.IO.File.Delete(System.IO.Path.Combine(FactorySettings.PathFirmware(), "Temporary.hex"));
                            return true;
                        }
                        else
                        {
                            System.IO.File.Delete(System.IO.Path.Combine(FactorySettings.PathFirmware(), "Temporary.hex"));
                            return false;
                        }
                    }
                    catch (FMException ex)
                    {
                        // On this path Temporary.hex is left in place until the next run's
                        // extraction recreates it.
                        Console.BackgroundColor = ConsoleColor.Red;
                        Console.ForegroundColor = ConsoleColor.Black;
                        Console.WriteLine("Failed to Write\n\n");
                        FailedStatusMessage = "Failed to Write.";
                        Console.ResetColor();
                        Console.WriteLine(ex.ToString());
                        return false;
                    }

                }
                else
                {
                    Console.BackgroundColor = ConsoleColor.Red;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.WriteLine("Failed to Create Hex.\n\n");
                    FailedStatusMessage = "Failed to Create Hex.";
                    Console.ResetColor();
                    return false;
                }

            }
            else return false;


        }

        //Galaxy Programmer Functions

        private static bool bConnectToBoard()
        {
            // Serial settings for the board link: 115200 baud with the same cap, a 12 MHz
            // oscillator, reset held 240 ms and the boot line released 120 ms later, no half
            // duplex, no high speed and no extra interface.
            COMOptions comOptions = new COMOptions();
            comOptions.baudrate = 115200;
            comOptions.halfduplex = 0;
            comOptions.highspeed = 0; //T/F
            comOptions.hwconfig = HardwareConfigurations.RS232_SYSTEM; //RS232_SYSTEM
            comOptions.interfacetype = Interfaces.NONE;
            comOptions.hwt1 = 240;
            comOptions.hwt2 = 120;
            comOptions.maxbaudrate = 115200;
            comOptions.osc = 12;
            comOptions.port = SelectedCOMPort;
            //It matters if its CPTI or CPTI850
            if (productid == ProductId.CPTI || productid == ProductId.LED_DISPLAY)
            {
                // CPTI and LED_DISPLAY boards use an LPC2468 and CPTI850 an LPC11C24; any other
                // product leaves selecteddevice at its default NONE, which Connect rejects, so
                // this method returns false.
                comOptions.selecteddevice =  Devices.LPC2468;
            }
            else if (productid == ProductId.CPTI850)
            {
                comOptions.selecteddevice = Devices.LPC11C24;
            }

            comOptions.usinginterface = 0;
            comOptions.flashbank = 0;

            try
            {
                FlashMagicCortex.Connect(comOptions);
                Console.WriteLine("Connected\n");
                return true;
            }
            catch (FMException ex)
            {
                Console.BackgroundColor = ConsoleColor.Red;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.WriteLine("Connected Failed\n");
                Console.WriteLine("Programmer Found, but failed to connect to board.");
                FailedStatusMessage = "Programmer found, but failed to connect to board.";
                Console.ResetColor();
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Connects to the cached port, searching for the programmer only when no port has been
        /// cached yet.
        /// </summary>
        private static bool bConnect()
        {
            if (SelectedCOMPort != null)
            {
                return bConnectToBoard();
            }
            else
            {
                if (FindGalaxyProgrammer())
                {
                    return bConnectToBoard();
                }
                else
                {
                    Console.BackgroundColor = ConsoleColor.Red;
                    Console.ForegroundColor = ConsoleColor.Black;
                    Console.WriteLine("Could Not Find Galaxy Programmer.");
                    FailedStatusMessage = "Could Not Find Programmer.";
                    Console.ResetColor();
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns true only when the first FTDI device whose description matches one of the two
        /// programmer names can be opened, can report its COM port and can be closed; that port is
        /// stored in both ComPort and SelectedCOMPort.
        /// </summary>
        public static bool FindGalaxyProgrammer()
        {

            UInt32 ftdiDeviceCount = 0;
            FTD2XX_NET.FTDI ftdiDevice = new FTDI();

            // Determine the number of FTDI devices connected to the machine
            if (ftdiDevice.GetNumberOfDevices(ref ftdiDeviceCount) != FTDI.FT_STATUS.FT_OK)
                return false;

            if (ftdiDeviceCount == 0)
                return false;

            FTDI.FT_DEVICE_INFO_NODE[] ftdidevices = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];

            ftdiDevice.GetDeviceList(ftdidevices);

            for (int x = 0; x < ftdiDeviceCount; x++)
            {
                // Only the first matching device is tried; if it fails to open, the search returns
                // false rather than trying later matches.
                if (ftdidevices[x].Description == "JALTARIA Galaxy Programmer A" || ftdidevices[x].Description == "JALTARIA Galaxy Programmer")
                {

                    FTDI.FT_STATUS ok = ftdiDevice.OpenBySerialNumber(ftdidevices[x].SerialNumber);
                    if (ok != FTDI.FT_STATUS.FT_OK)
                        return false;

                    if (ftdiDevice.GetCOMPort(out ComPort) != FTDI.FT_STATUS.FT_OK)
                        return false;

                    // Stored before Close is checked, so the port stays cached even when a failed
                    // Close makes this return false.
                    SelectedCOMPort = ComPort;

                    ok = ftdiDevice.Close();

                    if (ok != FTDI.FT_STATUS.FT_OK)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
