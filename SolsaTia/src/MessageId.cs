namespace SolsaTia
{
    /// <summary>
    /// Messages that are supported.
    /// </summary>
    public enum MessageId
    {
        /// <summary>
        /// Read parameter from a unit.
        /// </summary>
        ParameterRead,

        /// <summary>
        /// Write parameter to a unit.
        /// </summary>
        ParameterWrite,
    }
}
