/*
 * Enables the parameter only when three CPTI settings line up: REGEN_THROTTLE_MODE equals 1,
 * THROTTLE_SOURCE_ADDRESS is not 0xFE, and ENGINE_TEMPLATE equals 1. It returns true only when the
 * Enabled flag actually flips.
 */
namespace SolsaTia
{
    public class CPTIForcedRegen : IVerification
    {

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte regentThrottleMode;
            byte agentSA;
            byte engineTemplate;
            ushort forceRegenCoolDown;

            parameter.GetRawValueAs(out forceRegenCoolDown);
            Parameter agentSAParam = FactoryProducts.GetParameterById(ProductId.CPTI, ParameterId.THROTTLE_SOURCE_ADDRESS);
            Parameter engineTempParam = FactoryProducts.GetParameterById(ProductId.CPTI, ParameterId.ENGINE_TEMPLATE);
            FactoryProducts.GetParameterById(ProductId.CPTI, ParameterId.REGEN_THROTTLE_MODE).GetRawValueAs(out regentThrottleMode);
            agentSAParam.GetRawValueAs(out agentSA);
            engineTempParam.GetRawValueAs(out engineTemplate);

            // Example: mode 1, address 0x10 and template 1 on a disabled parameter turn it on. If
            // all three hold and the parameter is already enabled, neither branch runs and false
            // is returned.
            if (regentThrottleMode == 1 && agentSA != 0xFE && engineTemplate == 1 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                changed = true;
            }
            else if (regentThrottleMode != 1 || agentSA == 0xFE || engineTemplate != 1)
            {
                // Reached when any one of the three conditions fails. It only reports a change if
                // the flag was set.
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            return changed;
        }
    }
}
