namespace SolsaTia
{
    /// <summary>
    /// All available levels of CANplus capabilities.
    /// </summary>
    public enum CapabilitiesId
    {
        /// <summary>
        /// This is the normal mode that all products will be expected to operate in.
        /// </summary>
        CapabilitiesNormal,

        /// <summary>
        /// This mode will allow Administrative controls.
        /// </summary>
        CapabilitiesAdministrator,

        /// <summary>
        /// This is the developer mode that allows for additional capabilities for testing and development.
        /// </summary>
        CapabilitiesTest,

        /// <summary>
        /// Writes are not blocked by the firmware a template requires.
        /// </summary>
        NOUPGRADE,
    }
}
