/*
 * Enables the parameter whenever the CPTI throttle source address byte is anything other than
 * 0xFE, and disables it at 0xFE.
 */
namespace SolsaTia
{
    public class CPTIThrottleMenuEnabled : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            
            byte agentSA;
            Parameter agentSAParam = FactoryProducts.GetParameterById(ProductId.CPTI, ParameterId.THROTTLE_SOURCE_ADDRESS);
            agentSAParam.GetRawValueAs(out agentSA);

            // Returns true only on an actual flip, so a parameter that already matches yields
            // false.
            if(agentSA != 0xFE && !parameter.Enabled)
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
