/*
 * Clamps the servo throttle gain byte into 1 through 250. It also enables the parameter unless the
 * CPIO throttle source address is 0xFE, returning true on any change.
 */
namespace SolsaTia
{
    public class CPIOTransducerServoThrottleGainVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte servoThrottleGain;
            parameter.GetRawValueAs(out servoThrottleGain);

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

            // Example: gain 0 becomes 1 here and gain 255 becomes 250 below. A byte spans 0 to
            // 255, so both bounds are needed.
            if (servoThrottleGain < 1)
            {
                servoThrottleGain = 1;
                changed = true;
            }


            if (servoThrottleGain > 250)
            {
                servoThrottleGain = 250;
                changed = true;
            }

            // Writes the gain back on any change, including a flag flip with the value already in
            // range.
            if (changed)
            {
                parameter.SetRawValueFrom(servoThrottleGain);
            }

            return changed;
        }
    }
}
