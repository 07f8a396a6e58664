/*
 * Keeps the ushort high setpoint at or above the CPIO transducer target setpoint while that target
 * parameter is enabled, and never above 1000.
 */
namespace SolsaTia
{
    public class CPIOTransducerSetPointHighVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            ushort setpointHigh;
            parameter.GetRawValueAs(out setpointHigh);

            Parameter setPointHighParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_TARGET);
            ushort setPointTarget = 0;
            setPointHighParam.GetRawValueAs(out setPointTarget);

            // The target parameter is looked up a second time to read its Enabled flag. A disabled
            // target leaves this lower bound unchecked.
            if (setpointHigh < setPointTarget &&
                FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_TARGET).Enabled)
            {
                setpointHigh = setPointTarget;
                changed = true;
            }

            // Runs last, so a target of 1200 lifts the value to 1200 and this cap then lowers it
            // to 1000.
            if (setpointHigh > 1000) {
                setpointHigh = 1000;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(setpointHigh);
            }

            return changed;
        }
    }
}
