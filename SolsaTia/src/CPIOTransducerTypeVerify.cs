/*
 * Resets the transducer type byte to 0 when it is 3 or above 4, so only 0, 1, 2 and 4 survive. For
 * example, 3 and 7 both become 0.
 */
namespace SolsaTia
{
    public class CPIOTransducerTypeVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte transducerType;
            parameter.GetRawValueAs(out transducerType);

            if (transducerType == 3 || transducerType > 4)
            {
                transducerType = 0;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(transducerType);
            }

            return changed;
        }
    }
}
