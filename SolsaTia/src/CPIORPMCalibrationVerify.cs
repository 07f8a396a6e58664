/*
 * Clears the parameter's Enabled flag, returning true only when it was set beforehand.
 */
namespace SolsaTia
{
    public class CPIORPMCalibrationVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            if (parameter.Enabled)
            {
                parameter.Enabled = false;
                changed = true;
            }

            return changed;
        }
    }
}
