/*
 * Caps the ushort alarm value at the CPIO transducer fault-high setpoint and at 1000, whichever is
 * lower, and reports whether it changed.
 */
namespace SolsaTia
{
    public class CPIOTransducerAlarmLowVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            ushort alarm;

            parameter.GetRawValueAs(out alarm);
            Parameter faultHighParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_FAULT_HIGH);
            ushort faultHigh;
            faultHighParam.GetRawValueAs(out faultHigh);

            // Example: fault-high 600 and alarm 800 give 600, which the second cap leaves alone.
            // Fault-high 1500 and alarm 1200 pass here but become 1000 below.
            if (alarm > faultHigh)
            {
                alarm = faultHigh;
                changed = true;
            }

            if (alarm > 1000)
            {
                alarm = 1000;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(alarm);
            }

            return changed;
        }
    }
}
