namespace SolsaTia
{
    /// <summary>
    /// Code for verification of a parameter.
    /// </summary>
    public interface IVerification
    {
        /// <summary>
        /// Verify a parameter.
        /// </summary>
        /// <param name="Parameter">Parameter to verify.</param>
        /// <returns>True if parameter is correct.</returns>
        bool VerifyParameter(Parameter Parameter);
    }
}
