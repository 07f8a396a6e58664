namespace SolsaTia
{
    /// <summary>
    /// Status of a transmitted message.
    /// </summary>
    public enum MessageStatus
    {
        /// <summary>
        /// OKAY.
        /// </summary>
        OKAY,

        /// <summary>
        /// TIMEOUT.
        /// </summary>
        TIMEOUT,

        /// <summary>
        /// EXCEPTION.
        /// </summary>
        EXCEPTION,

        /// <summary>
        /// UNKNOWN.
        /// </summary>
        UNKNOWN,

        /// <summary>
        /// PENDING.
        /// </summary>
        PENDING,
    }
}
