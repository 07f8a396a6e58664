/*
 * Ties the parameter's Enabled flag to the CPIO throttle source address byte. Any value other than
 * 0xFE enables it and 0xFE disables it, returning true only when the flag actually flips.
 */
namespace SolsaTia
{
    public class CPIOCoolDownVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte agentSA;
            Parameter agentSAParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS);
            agentSAParam.GetRawValueAs(out agentSA);
            if (agentSA != 0xFE && !parameter.Enabled)
            {
                parameter.Enabled = true;
                changed = true;
            }
            else if (agentSA == 0xFE && parameter.Enabled)
            {
                parameter.Enabled = false;
                changed = true;
            }

            return changed;
        }
    }
}
