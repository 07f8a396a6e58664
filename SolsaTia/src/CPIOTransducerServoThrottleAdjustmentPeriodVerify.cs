/*
 * Clamps the period byte into 1 through 250. It also ties the parameter's Enabled flag to the CPIO
 * throttle source address not being 0xFE, returning true on any change.
 */
namespace SolsaTia
{
    public class CPIOTransducerServoThrottleAdjustmentPeriodVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte period;
            parameter.GetRawValueAs(out period);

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

            // Zero is the only byte below 1, so it becomes 1, while 251 to 255 become 250 below.
            if (period < 1)
            {
                period = 1;
                changed = true;
            }


            if (period > 250)
            {
                period = 250;
                changed = true;
            }

            // A flag flip alone also sets changed, which writes the unchanged period back.
            if (changed)
            {
                parameter.SetRawValueFrom(period);
            }

            return changed;
        }
    }
}
