/*
 * Caps the ushort throttle point at 1000 and writes it back only when the cap applied, so 1500
 * becomes 1000 while 1000 itself is left alone.
 */
namespace SolsaTia
{
    public class CPIOTransducerThrottlePointHighVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            ushort throttlePointHigh;
            parameter.GetRawValueAs(out throttlePointHigh);

            if (throttlePointHigh > 1000)
            {
                throttlePointHigh = 1000;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(throttlePointHigh);
            }

            return changed;
        }
    }
}
