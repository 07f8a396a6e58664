// Stand-in for FTD2XX_NET, the managed wrapper of the FTDI D2XX USB driver. SolsaTia uses it in
// FlashMagicDriver.cs to find the "Galaxy Programmer" (an FTDI USB-serial adapter) among the
// attached FTDI devices by its description and to learn its COM port, which FlashMagic then opens.
//
// It is a stand-in: the real driver, its library and the programmer cannot be had here. It was
// written from its callers only and holds only what they call. The attached devices come from one
// environment variable, read at every call:
//
//   FTDI_DEVICES  "SERIAL,COMPORT,DESCRIPTION;SERIAL,COMPORT,DESCRIPTION", e.g.
//                 "GP000123,COM7,JALTARIA Galaxy Programmer A". COMPORT and DESCRIPTION may be
//                 left out (empty). Unset or empty: no device is attached.

using System;
using System.Collections.Generic;

namespace FTD2XX_NET
{
    /// <summary>Access to the FTDI devices attached; one device can be open at a time.</summary>
    public class FTDI
    {
        /// <summary>Result of every call.</summary>
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_INVALID_PARAMETER,
            FT_OTHER_ERROR,
        }

        /// <summary>One attached device as GetDeviceList reports it.</summary>
        public class FT_DEVICE_INFO_NODE
        {
            public string SerialNumber;
            public string Description;
        }

        private sealed class Attached
        {
            public string Serial;
            public string Port;
            public string Description;
        }

        private Attached _open;

        /// <summary>Sets <paramref name="devcount"/> to the number of devices attached.</summary>
        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            List<Attached> devices;
            FT_STATUS status = ReadDevices(out devices);
            if (status != FT_STATUS.FT_OK)
                return status;
            devcount = (uint)devices.Count;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Fills <paramref name="devicelist"/> with one node per attached device, in the order of
        /// FTDI_DEVICES. A list shorter than the number of devices is filled as far as it goes and
        /// gives FT_INVALID_PARAMETER.
        /// </summary>
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            if (devicelist == null)
                return FT_STATUS.FT_INVALID_PARAMETER;
            List<Attached> devices;
            FT_STATUS status = ReadDevices(out devices);
            if (status != FT_STATUS.FT_OK)
                return status;
            for (int i = 0; i < devices.Count && i < devicelist.Length; i++)
                devicelist[i] = new FT_DEVICE_INFO_NODE { SerialNumber = devices[i].Serial, Description = devices[i].Description };
            return devicelist.Length < devices.Count ? FT_STATUS.FT_INVALID_PARAMETER : FT_STATUS.FT_OK;
        }

        /// <summary>Opens the attached device with this serial number.</summary>
        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            if (string.IsNullOrEmpty(serialnumber))
                return FT_STATUS.FT_INVALID_PARAMETER;
            if (_open != null)
                return FT_STATUS.FT_OTHER_ERROR;
            List<Attached> devices;
            FT_STATUS status = ReadDevices(out devices);
            if (status != FT_STATUS.FT_OK)
                return status;
            foreach (Attached device in devices)
            {
                if (device.Serial == serialnumber)
                {
                    _open = device;
                    return FT_STATUS.FT_OK;
                }
            }
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        /// <summary>
        /// Gives the COM port of the open device ("" when it has none). Fails, with null, when no
        /// device is open.
        /// </summary>
        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            if (_open == null)
            {
                ComPortName = null;
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            }
            ComPortName = _open.Port;
            return FT_STATUS.FT_OK;
        }

        /// <summary>Closes the open device; fails when none is open.</summary>
        public FT_STATUS Close()
        {
            if (_open == null)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            _open = null;
            return FT_STATUS.FT_OK;
        }

        // The devices FTDI_DEVICES names; an entry without a serial number, or a serial number named
        // twice, makes the list unreadable (FT_OTHER_ERROR).
        private static FT_STATUS ReadDevices(out List<Attached> devices)
        {
            devices = new List<Attached>();
            string value = Environment.GetEnvironmentVariable("FTDI_DEVICES");
            if (string.IsNullOrEmpty(value))
                return FT_STATUS.FT_OK;
            foreach (string entry in value.Split(';'))
            {
                if (entry.Trim().Length == 0)
                    continue;
                string[] fields = entry.Split(new[] { ',' }, 3);
                Attached device = new Attached
                {
                    Serial = fields[0].Trim(),
                    Port = fields.Length > 1 ? fields[1].Trim() : "",
                    Description = fields.Length > 2 ? fields[2].Trim() : "",
                };
                if (device.Serial.Length == 0 || devices.Exists(d => d.Serial == device.Serial))
                {
                    devices.Clear();
                    return FT_STATUS.FT_OTHER_ERROR;
                }
                devices.Add(device);
            }
            return FT_STATUS.FT_OK;
        }
    }
}
