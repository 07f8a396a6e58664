/*
 * Caps the dead band byte at 250 and writes it back only when the cap applied, so 251 to 255
 * become 250 and everything else is untouched.
 */
namespace SolsaTia
{
    public class CPIOTransducerSetPointDeadBandVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte deadBand;
            parameter.GetRawValueAs(out deadBand);

            if (deadBand > 250)
            {
                deadBand = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(deadBand);
            }

            return changed;
        }
    }
}
