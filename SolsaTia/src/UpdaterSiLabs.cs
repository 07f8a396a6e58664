/*
 * Flashes CPIO products through SiUtil.dll, a native library called by P/Invoke, over a USB debug
 * adapter using the JTAG protocol. Detect only checks that ConnectUSB succeeds and then
 * disconnects. Update connects, writes the firmware image to a fixed file under the user's
 * application data folder, and has Download erase and program the device from that file. It then
 * disconnects and deletes the file whether or not the download succeeded. Download and SetTargetGo
 * take no connection handle, so they act on the connection ConnectUSB opened, which is why each
 * use is wrapped in ConnectUSB and DisconnectUSB.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.IO;

namespace SolsaTia
{
    public class UpdaterSiLabs : IUpdater
    {
        // SiUtil enumerations and structures

        #region DLLs from Silicon Labs
        #region SiUtil.dll exports

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE Connect(int nComPort, int nDisableDialogBoxes, ECProtocol nECprotocol, BaudRate nBaudRateIndex);

        /// <summary>
        /// Every call in this class passes the serial number by reference as an empty string and
        /// compares the result only with Success.
        /// </summary>
        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE ConnectUSB(ref String sSerialNum, ECProtocol nECprotocol, int nPowerTarget, int nDisableDialogBoxes);

        /// <summary>
        /// Takes a file path rather than a byte buffer, which is why Update writes the firmware to
        /// a temporary file first.
        /// </summary>
        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE Download(String sDownloadFile, int nDeviceErase, int nDisableDialogBoxes, int nDownloadScratchPadSFLE, int nBankSelect, int nLockFlash);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE Disconnect(int nComPort);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE DisconnectUSB();

        /// <summary>
        /// The memory accessors take a ref to the first byte of a caller buffer, a start address
        /// and a length.
        /// </summary>
        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE GetRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE SetRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE GetXRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE SetXRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE GetCodeMemory(ref byte ptrMem, uint wStartAddress, uint nLength);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE SetCodeMemory(ref byte ptrMem, uint wStartAddress, uint nLength, int bDisableDialogs);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE Connected();

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE SetTargetGo();

        [DllImport("SiUtil.dll")]
        static extern Int32 SetTargetHalt();

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE FLASHErase(int nComPort, int nDisableDialogBoxes, ECProtocol nECprotocol);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE FLASHEraseUSB(ref String sSerialNum, int nDisableDialogBoxes, ECProtocol nECprotocol);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE SetJTAGDeviceAndConnect(int nComPort, int nDisableDialogBoxes, byte DevicesBeforeTarget, byte DevicesAfterTarget, short IRBitsBeforeTarget, short IRBitsAfterTarget);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE SetJTAGDeviceAndConnectUSB(ref String sSerialNum, int nPowerTarget, int nDisableDialogBoxes, byte DevicesBeforeTarget, byte DevicesAfterTarget, short IRBitsBeforeTarget, short IRBitsAfterTarget);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE ISupportBanking(ref Int32 nSupportedBanks);

        [DllImport("SiUtil.dll")]
        static extern ERROR_CODE GetSAFirmwareVersion();

        [DllImport("SiUtil.dll")]
        static extern String GetDLLVersion();

        [DllImport("SiUtil.dll")]
        static extern Int32 USBDebugDevices(ref uint dwDevices);

        [DllImport("SiUtil.dll")]
        static extern Int32 GetUSBDeviceSN(uint dwDeviceNum, ref String psSerialNum);

        [DllImport("SiUtil.dll", CharSet = CharSet.Auto)]
        static extern Int32 GetUSBDLLVersion(ref String pVersionString);

        [DllImport("SiUtil.dll")]
        static extern Int32 GetUSBFirmwareVersion();

        [DllImport("SiUtil.dll")]
        static extern Int32 GetDeviceName(ref String psDeviceName);

        #endregion
        #endregion

        // Definitions used for SiUtil.dll imports

        enum BaudRate : int
        {
            /// <summary>
            /// These values are indexes passed as nBaudRateIndex to Connect, not baud rates.
            /// </summary>
            Autodetect = 0,
            baud_115200 = 1,
            baud_57600 = 2,
            baud_38400 = 3,
            baud_9600 = 4,
            baud_2400 = 5,
        }

        enum ECProtocol : int
        {
            /// <summary>
            /// Every call in this class passes JTAG_PROTOCOL.
            /// </summary>
            JTAG_PROTOCOL = 0,
            C2_PROTOCOL = 1
        }

        enum ERROR_CODE : int
        {
            /// <summary>
            /// Mirrors the DLL's integer return codes; 6 has no entry. The code here tests only for
            /// Success and assigns Download_Sequence_Error itself when Download throws.
            /// </summary>
            Flash_Write_Error = -3,
            Target_State_Failure = -2,
            Target_State_Failure1 = -1,
            Success = 0,
            File_Name_Or_Path_Error = 1,
            Com_Port_Error = 2,
            Download_Sequence_Error = 3,
            Reset_Sequence_Error = 4,
            Device_Erase_Error = 5,
            Error_Closing_ComPort = 7,
            Invalid_Parameter = 8,
            Missing_USB_Dll = 9,
            USB_Debug_Adapter_Error = 10
        }

        /// <summary>
        /// ERASE goes to Download's nDeviceErase; DIALOG goes to the nDisableDialogBoxes argument
        /// of both ConnectUSB and Download.
        /// </summary>
        private const int ERASE = 1;
        private const int DIALOG = 1;

        /// <summary>
        /// Flag CPIO as supported
        /// </summary>
        /// <param name="productid">Product Identifier</param>
        /// <returns>bool</returns>
        public bool IsSupported(ProductId productid)
        {
            // Only CPIO is accepted. Detect and Update in this class do not call IsSupported
            // themselves.
            if (productid == ProductId.CPIO)
                return true;
            return false;
        }

        /// <summary>
        /// Detection is a trial USB connection: a success is followed at once by DisconnectUSB, so
        /// no connection stays open.
        /// </summary>
        public UpdateStatus Detect(ProductUpdate update)
        {
            String serialnumber = "";

            if (UpdateEvent != null)
                UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_DETECTING));
            try
            {
                if (ConnectUSB(ref serialnumber, ECProtocol.JTAG_PROTOCOL, 0, DIALOG) != ERROR_CODE.Success)
                {
                    if (UpdateEvent != null)
                        UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_NOTDETECTED));
                    return UpdateStatus.UPDATE_STATUS_NOTDETECTED;
                }
                else
                {
                    // If disconnecting fails, EXCEPTION is returned without raising an event.
                    if (DisconnectUSB() != ERROR_CODE.Success)
                        return UpdateStatus.UPDATE_STATUS_EXCEPTION;
                }
                if (UpdateEvent != null)
                    UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_DETECTED));
                return UpdateStatus.UPDATE_STATUS_DETECTED;
            }
            catch (Exception)
            {
                // Any exception, such as DllNotFoundException when SiUtil.dll cannot be loaded,
                // gives NOTDETECTED without raising an event.
                return UpdateStatus.UPDATE_STATUS_NOTDETECTED;
            }
        }

        // Target go
        public static bool bSetTargetGo()
        {
            // Returns true only when both ConnectUSB and SetTargetGo return Success. DisconnectUSB
            // is called on all three paths, including after a failed connect, and its result is
            // ignored.
            ERROR_CODE eReturn;
            String serialnumber = "";
            eReturn = ConnectUSB(ref serialnumber, ECProtocol.JTAG_PROTOCOL, 0, DIALOG);
            if (eReturn == ERROR_CODE.Success)
            {
                eReturn = SetTargetGo();
                if (eReturn != ERROR_CODE.Success)
                {
                    DisconnectUSB();
                    return false;
                }
                else
                {
                    DisconnectUSB();
                    return true;
                }
            }
            else
            {
                DisconnectUSB();
                return false;
            }
        }

        /// <summary>
        /// Unlike the serial updater, this needs no earlier Detect: Update opens its own connection
        /// and raises DETECTED and STARTING itself.
        /// </summary>
        public UpdateStatus Update(ProductUpdate update)
        {
            ERROR_CODE eReturn;
            String serialnumber = "";

            try
            {
                if (UpdateEvent != null)
                    UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_DETECTING));

                eReturn = ConnectUSB(ref serialnumber, ECProtocol.JTAG_PROTOCOL, 0, DIALOG);
                if (eReturn != ERROR_CODE.Success)
                {
                    if (UpdateEvent != null)
                        UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_NOTDETECTED));
                    return UpdateStatus.UPDATE_STATUS_NOTDETECTED;
                }

                if (UpdateEvent != null)
                    UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_DETECTED));

                if (UpdateEvent != null)
                    UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_STARTING));

                // TemporaryCreate swallows its own exceptions, so the existence check is what
                // decides whether there is a file to download. A missing file returns EXCEPTION
                // without raising an event.
                TemporaryCreate(update);
                if (TemporaryExists() == false)
                    return UpdateStatus.UPDATE_STATUS_EXCEPTION;

                // WAIT is raised before Download because the call reports no progress and blocks
                // until programming ends.
                if (UpdateEvent != null)
                    UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_WAIT));
                try
                {
                    // The download erases the device first (ERASE) and passes -1 for the bank
                    // selection. Any exception thrown here sets eReturn to a download error.
                    eReturn = Download(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC\\tempbin.bin"), ERASE, DIALOG, 0, -1, 0);
                }
                catch
                {
                    eReturn = ERROR_CODE.Download_Sequence_Error;
                }
                // On failure the adapter is disconnected and the temporary file deleted before
                // FAILED is raised, in the same order as on success.
                if (eReturn != ERROR_CODE.Success)
                {
                    DisconnectUSB();
                    TemporaryDelete();
                    if (UpdateEvent != null)
                        UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_FAILED));
                    return UpdateStatus.UPDATE_STATUS_FAILED;
                }
                DisconnectUSB();
                TemporaryDelete();
                if (UpdateEvent != null)
                    UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_OKAY));
                return UpdateStatus.UPDATE_STATUS_OKAY;
            }
            catch (Exception)
            {
                // The outer catch repeats the cleanup. TemporaryDelete checks for the file first,
                // so it does nothing when the file was never written.
                DisconnectUSB();
                TemporaryDelete();
                if (UpdateEvent != null)
                    UpdateEvent(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_EXCEPTION));
                return UpdateStatus.UPDATE_STATUS_EXCEPTION;
            }
        }

        /// <summary>
        /// An event handler for updater events that include the update state,
        /// product id, and optional download progress percentage
        /// </summary>
        public event EventHandler<UpdateEventArgs> UpdateEvent;
        #region temporary file procedures
        private bool TemporaryExists()
        {
            // Builds the same path as TemporaryCreate, TemporaryDelete and the Download call in
            // Update; all four must name the same file so that Download reads what was extracted.
            return File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC\\tempbin.bin"));
        }

        private void TemporaryCreate(ProductUpdate update)
        {
            // Removes any earlier file, creates the subfolder if it is missing, then writes the
            // image through ExtractToFile. Any exception is swallowed, which leaves Update to
            // check the result with TemporaryExists.
            try
            {
                if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC\\tempbin.bin")))
                    File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC\\tempbin.bin")); //delete the old temp file if it exists
                if (!Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC")))
                    Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC"));
                update.ExtractToFile(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC\\tempbin.bin"));
            }
            catch (Exception)
            {
            }
        }

        private void TemporaryDelete()
        {
            // Deletes only when the file is present, so it can be called on each exit path of
            // Update.
            if (File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC\\tempbin.bin")))
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC\\tempbin.bin"));
        }
        #endregion
    }
}
