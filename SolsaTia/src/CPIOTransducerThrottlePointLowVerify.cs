/*
 * Limits the ushort throttle point to 1000, writing back and returning true only when it exceeded
 * that, so 65535 becomes 1000 and 999 stays.
 */
namespace SolsaTia
{
    public class CPIOTransducerThrottlePointLowVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            ushort throttlePointLow;
            parameter.GetRawValueAs(out throttlePointLow);

            if (throttlePointLow > 1000)
            {
                throttlePointLow = 1000;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(throttlePointLow);
            }

            return changed;
        }
    }
}
