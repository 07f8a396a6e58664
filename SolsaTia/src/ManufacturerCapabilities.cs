/*
 * Maps a registration key string to a manufacturer and a capability level, fixed once in the
 * constructor and read through two properties. The key must equal one of the listed keys exactly,
 * case included; each match gives JALTARIA with Administrator, Normal or Test rights.
 */
namespace SolsaTia
{
    public class ManufacturerCapabilities
    {
        private ManufacturerId _mfgid;
        private CapabilitiesId _mfgcaps;

        /// <summary>
        /// The constructor reads entries by position, so moving an entry changes which capability
        /// it grants.
        /// </summary>
        private static string[] _mfgkeys =
        {
            "<REGISTRATION-KEY-1>",
            "<REGISTRATION-KEY-2>",
            "<REGISTRATION-KEY-3>",
            "<REGISTRATION-KEY-4>"
        };

        public ManufacturerCapabilities(string registrationkey)
        {
            // The first and fourth keys grant the same result, JALTARIA with Administrator.
            // Reordering the checks does not change any outcome, because the keys are matched for
            // equality.
            if (registrationkey == _mfgkeys[0])
            {
                _mfgid = ManufacturerId.JALTARIA;
                _mfgcaps = CapabilitiesId.CapabilitiesAdministrator;
            }
            else if (registrationkey == _mfgkeys[1])
            {
                _mfgid = ManufacturerId.JALTARIA;
                _mfgcaps = CapabilitiesId.CapabilitiesNormal;
            }
            else if (registrationkey == _mfgkeys[2])
            {
                _mfgid = ManufacturerId.JALTARIA;
                _mfgcaps = CapabilitiesId.CapabilitiesTest;
            }
            else if (registrationkey == _mfgkeys[3])
            {
                _mfgid = ManufacturerId.JALTARIA;
                _mfgcaps = CapabilitiesId.CapabilitiesAdministrator;
            }
            else
            {
                // Any other key, null or empty included, falls back to Generic with Normal
                // capabilities.
                _mfgid = ManufacturerId.Generic;
                _mfgcaps = CapabilitiesId.CapabilitiesNormal;
            }
        }

        public CapabilitiesId Capabilities 
        {
            get { return _mfgcaps; }
        }

        public ManufacturerId Manufacturer 
        {
            get { return _mfgid; }
        }
    }
}
