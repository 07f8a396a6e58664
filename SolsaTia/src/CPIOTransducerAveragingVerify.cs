/*
 * Ties the parameter's Enabled flag to the CPIO throttle source address not being 0xFE. It also
 * resets an averaging byte above 50 to 0.
 */
namespace SolsaTia
{
    public class CPIOTransducerAveragingVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte averaging;
            parameter.GetRawValueAs(out averaging);

            byte agentSA;
            Parameter agentSAParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS);
            agentSAParam.GetRawValueAs(out agentSA);
            if (agentSA != 0xFE && !parameter.Enabled) {
                parameter.Enabled = true;
                changed = true;
            }
            else if (agentSA == 0xFE && parameter.Enabled) {
                parameter.Enabled = false;
                changed = true;
            }

            // Out-of-range values are reset to 0 rather than clamped, so 51 becomes 0, not 50.
            if (averaging > 50)
            {
                averaging = 0;
                changed = true;
            }

            // Also runs after a flag flip alone, writing the unchanged byte back.
            if (changed)
            {
                parameter.SetRawValueFrom(averaging);
            }

            return changed;
        }
    }
}
