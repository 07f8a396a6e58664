/*
 * Keeps the ushort alarm value between the CPIO transducer fault-low setpoint and 1000, returning
 * true whenever it had to be moved.
 */
namespace SolsaTia
{
    public class CPIOTransducerAlarmHighVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            ushort alarm;

            parameter.GetRawValueAs(out alarm);
            Parameter faultLowParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_FAULT_LOW);
            ushort faultLow;
            faultLowParam.GetRawValueAs(out faultLow);

            if (alarm < faultLow)
            {
                alarm = faultLow;
                changed = true;
            }

            // Applied after the lower bound, so it takes precedence. Example: with fault-low 1200
            // and alarm 1100, the value becomes 1200 and then 1000.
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
