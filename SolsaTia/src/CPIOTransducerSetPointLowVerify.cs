/*
 * Keeps the ushort low setpoint at or below the CPIO transducer target setpoint while that target
 * parameter is enabled, and never above 1000.
 */
namespace SolsaTia
{
    public class CPIOTransducerSetPointLowVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            ushort setpointLow;
            parameter.GetRawValueAs(out setpointLow);

            Parameter setPointHighParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_TARGET);
            ushort setPointTarget = 0;
            setPointHighParam.GetRawValueAs(out setPointTarget);

            // Example: low 700 with an enabled target of 500 becomes 500. With the target disabled
            // it stays 700.
            if (setpointLow > setPointTarget &&
                FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_TARGET).Enabled)
            {
                setpointLow = setPointTarget;
                changed = true;
            }

            // Can only trigger when the target comparison was skipped or the target itself exceeds
            // 1000.
            if (setpointLow > 1000)
            {
                setpointLow = 1000;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(setpointLow);
            }

            return changed;
        }
    }
}
