/*
 * Programs a firmware image into a target over a USB debug adapter by calling functions exported
 * from the native SiUtil.dll. Update connects with the JTAG protocol, extracts the image to a
 * temporary file, downloads that file to the target, then deletes the file and disconnects. A
 * failed download and an exception both repeat that deletion and disconnect before returning
 * false, while a failed connect returns at once. The last outcome text is kept in a static field
 * exposed by UpdateResult.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using SolsaTia;

namespace CANplusUpdate
{
    public class UpdaterSiLabs
    {

        /// <summary>
        /// Static, so it holds only the result of the most recent call.
        /// </summary>
        private static string _updateresult = "";

        public static string UpdateResult
        {
            get
            {
                return _updateresult;
            }
        }

        public static Boolean Update(ProductUpdate update)
        {
            string sSerialNum = "";

            try
            {
                ERROR_CODE errorCode;
                // Connects over JTAG with nPowerTarget and nDisableDialogBoxes both passed as 0.
                errorCode = ConnectUSB(ref sSerialNum, ECProtocol.JTAG_PROTOCOL, 0, 0);

                // Returns before the temporary file is written, so there is nothing to delete.
                if (errorCode != ERROR_CODE.Success)
                {
                    _updateresult = "Could not connect to adapter.";
                    return false;
                }
      
                Tools.Log(String.Format("Extracting temporary file"));
                // Download takes a file name rather than a buffer, so the image is written to disk
                // first under the fixed name tempbin.bin in the firmware folder.
                update.ExtractToFile(Path.Combine(FactorySettings.PathFirmware(), "tempbin.bin"));

                Tools.Log(String.Format("Downloading file"));
                // By position in the import declaration, these are nDeviceErase 1,
                // nDisableDialogBoxes 1, nDownloadScratchPadSFLE 0, nBankSelect -1 and nLockFlash
                // 0.
                ERROR_CODE eCode = Download(Path.Combine(FactorySettings.PathFirmware(), "tempbin.bin"), 1, 1, 0, -1, 0);

                // Any non-Success code deletes the temporary file, then disconnects and reports a
                // generic failure without the code itself.
                if (eCode != ERROR_CODE.Success)
                {
                    if (File.Exists(Path.Combine(FactorySettings.PathFirmware(), "tempbin.bin")))
                    {
                      File.Delete(Path.Combine(FactorySettings.PathFirmware(), "tempbin.bin"));
                    }

                    DisconnectUSB();
            
                    _updateresult = "Update failed.";
                    return false;
                }

                // On success the same cleanup runs in the same order: the file is deleted first,
                // then the adapter is disconnected.
                if (File.Exists(Path.Combine(FactorySettings.PathFirmware(), "tempbin.bin")))
                {
                  File.Delete(Path.Combine(FactorySettings.PathFirmware(), "tempbin.bin"));
                }

                DisconnectUSB();

                _updateresult = "Update complete.";
                return true;
            }
            catch (Exception ex)
            {
                // Only this path writes the exception text to the log. It also catches a missing
                // SiUtil.dll, which surfaces as DllNotFoundException on the first native call.
                Tools.Log(String.Format("Update Exception {0}",ex.Message));

                if (File.Exists(Path.Combine(FactorySettings.PathFirmware(), "tempbin.bin")))
                {
                  File.Delete(Path.Combine(FactorySettings.PathFirmware(), "tempbin.bin"));
                }

                DisconnectUSB();

                _updateresult = "Unknown update exception.";
                return false;
            }
        }

        /// <summary>
        /// Values run 0 through 5 in declaration order and are only used as the type of Connect's
        /// nBaudRateIndex.
        /// </summary>
        private enum BaudRate
	    {
		    Autodetect = 0,
		    baud_115200,
		    baud_57600,
		    baud_38400,
		    baud_9600,
		    baud_2400
	    } ;

        /// <summary>
        /// Passed to the native side as the integers 0 and 1.
        /// </summary>
        private enum ECProtocol
        {
	        JTAG_PROTOCOL = 0,
	        C2_PROTOCOL = 1
        };

        /// <summary>
        /// Mirrors the integer codes returned by the library. The implicit values run
        /// File_Name_Or_Path_Error 1 through Device_Erase_Error 5, and the explicit 7 skips 6, so
        /// Invalid_Parameter is 8, Missing_USB_Dll 9 and USB_Debug_Adapter_Error 10. A returned 6
        /// maps to no named member.
        /// </summary>
        private enum ERROR_CODE
        {
	        Flash_Write_Error = -3,
	        Target_State_Failure = -2,
	        Target_State_Failure1 = -1,
	        Success = 0,
	        File_Name_Or_Path_Error,
	        Com_Port_Error,
	        Download_Sequence_Error,
	        Reset_Sequence_Error,
	        Device_Erase_Error,
	        Error_Closing_ComPort = 7,
	        Invalid_Parameter,
	        Missing_USB_Dll,
	        USB_Debug_Adapter_Error
        };
        [DllImport("SiUtil.dll", EntryPoint = "Connect")]
        unsafe private static extern ERROR_CODE Connect(int nComPort, Int32 nDisableDialogBoxes, ECProtocol nECprotocol, BaudRate nBaudRateIndex);

        [DllImport("SiUtil.dll", EntryPoint = "ConnectUSB")]
        static extern ERROR_CODE ConnectUSB(ref string sSerialNum, ECProtocol nECprotocol, Int32 nPowerTarget, Int32 nDisableDialogBoxes);

        [DllImport("SiUtil.dll", EntryPoint = "Download")]
        static extern ERROR_CODE Download(string sDownloadFile, Int32 nDeviceErase, Int32 nDisableDialogBoxes, Int32 nDownloadScratchPadSFLE, Int32 nBankSelect, Int32 nLockFlash);

        [DllImport("SiUtil.dll", EntryPoint = "Disconnect")]
        static extern ERROR_CODE Disconnect(int nComPort);

        [DllImport("SiUtil.dll", EntryPoint = "DisconnectUSB")]
        static extern ERROR_CODE DisconnectUSB();

        /// <summary>
        /// A ref byte passes the address of a single byte. To move nLength bytes, a caller passes
        /// the first element of a buffer at least that long, such as ref buffer[0].
        /// </summary>
        [DllImport("SiUtil.dll", EntryPoint = "GetRAMMemory")]
        unsafe static extern ERROR_CODE GetRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);
        [DllImport("SiUtil.dll", EntryPoint = "SetRAMMemory")]
        unsafe static extern ERROR_CODE SetRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);
        [DllImport("SiUtil.dll", EntryPoint = "GetXRAMMemory")]
        unsafe static extern ERROR_CODE GetXRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);
        [DllImport("SiUtil.dll", EntryPoint = "SetXRAMMemory")]
        unsafe static extern ERROR_CODE SetXRAMMemory(ref byte ptrMem, uint wStartAddress, uint nLength);
        [DllImport("SiUtil.dll", EntryPoint = "GetCodeMemory")]
        unsafe static extern ERROR_CODE GetCodeMemory(ref byte ptrMem, uint wStartAddress, uint nLength);
        [DllImport("SiUtil.dll", EntryPoint = "SetCodeMemory")]
        unsafe static extern ERROR_CODE SetCodeMemory(ref byte ptrMem, uint wStartAddress, uint nLength, Int32 bDisableDialogs);

        [DllImport("SiUtil.dll", EntryPoint = "Connected")]
        static extern ERROR_CODE Connected();

        [DllImport("SiUtil.dll", EntryPoint = "SetTargetGo")]
        static extern ERROR_CODE SetTargetGo();
        /// <summary>
        /// Returns a raw Int32 rather than ERROR_CODE, so callers compare integers.
        /// </summary>
        [DllImport("SiUtil.dll", EntryPoint = "SetTargetHalt")]
        static extern Int32 SetTargetHalt();

        [DllImport("SiUtil.dll", EntryPoint = "FLASHErase")]
        unsafe static extern ERROR_CODE FLASHErase(int nComPort, Int32 nDisableDialogBoxes, ECProtocol nECprotocol);

        [DllImport("SiUtil.dll", EntryPoint = "FLASHEraseUSB")]
        static extern ERROR_CODE FLASHEraseUSB(ref string sSerialNum, Int32 nDisableDialogBoxes, ECProtocol nECprotocol);

        [DllImport("SiUtil.dll", EntryPoint = "SetJTAGDeviceAndConnect")]
        static extern ERROR_CODE SetJTAGDeviceAndConnect(Int32 nComPort, Int32 nDisableDialogBoxes, Byte DevicesBeforeTarget, Byte DevicesAfterTarget, Int16 IRBitsBeforeTarget, Int16 IRBitsAfterTarget);
        [DllImport("SiUtil.dll", EntryPoint = "SetJTAGDeviceAndConnectUSB")]
        static extern ERROR_CODE SetJTAGDeviceAndConnectUSB(ref string sSerialNum, Int32 nPowerTarget, Int32 nDisableDialogBoxes, Byte DevicesBeforeTarget, Byte DevicesAfterTarget, Int16 IRBitsBeforeTarget, Int16 IRBitsAfterTarget);

        [DllImport("SiUtil.dll", EntryPoint = "ISupportBanking")]
        static extern ERROR_CODE ISupportBanking(ref int nSupportedBanks);

        [DllImport("SiUtil.dll", EntryPoint = "GetSAFirmwareVersion")]
        unsafe static extern ERROR_CODE GetSAFirmwareVersion();

        [DllImport("SiUtil.dll", EntryPoint = "GetDLLVersion")]
        static extern string GetDLLVersion();

        /// <summary>
        /// This and the following imports also return raw Int32 values instead of ERROR_CODE.
        /// </summary>
        [DllImport("SiUtil.dll", EntryPoint = "USBDebugDevices")]
        static extern Int32 USBDebugDevices(ref uint dwDevices);
        [DllImport("SiUtil.dll", EntryPoint = "GetUSBDeviceSN")]
        static extern Int32 GetUSBDeviceSN(uint dwDeviceNum, ref string psSerialNum);
        /// <summary>
        /// Only this import sets CharSet.Auto, which marshals strings as Unicode on Windows
        /// NT-based systems. The other imports use the C# default of ANSI.
        /// </summary>
        [DllImport("SiUtil.dll", EntryPoint = "GetUSBDLLVersion", CharSet = CharSet.Auto)]
        static extern Int32 GetUSBDLLVersion(ref string pVersionString);
        [DllImport("SiUtil.dll", EntryPoint = "GetUSBFirmwareVersion")]
        static extern Int32 GetUSBFirmwareVersion();
        [DllImport("SiUtil.dll", EntryPoint = "GetDeviceName")]
        static extern Int32 GetDeviceName(ref string psDeviceName);
    }
}
