namespace SolsaTia
{
    /// <summary>
    /// Defines all registered vendors for CANplus.
    /// </summary>
    public enum ManufacturerId
    {
        /// <summary>
        /// Generic products.
        /// </summary>
        Generic,

        /// <summary>
        /// JALTARIA products.
        /// </summary>
        JALTARIA,
    }
}
