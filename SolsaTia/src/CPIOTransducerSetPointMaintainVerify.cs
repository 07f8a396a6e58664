/*
 * Clamps the ushort maintain setpoint into the range set by the CPIO transducer low and high
 * setpoints, then caps it at 1000. It returns true when any bound moved it.
 */
namespace SolsaTia
{
    public class CPIOTransducerSetPointMaintainVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            ushort setPointMaintain;
            parameter.GetRawValueAs(out setPointMaintain);

            Parameter setPointLowParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_LOW);
            ushort setPointLow = 0;
            setPointLowParam.GetRawValueAs(out setPointLow);

            Parameter setPointHighParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_SETPOINT_HIGH);
            ushort setPointHigh = 0;
            setPointHighParam.GetRawValueAs(out setPointHigh);

            if (setPointMaintain > setPointHigh)
            {
                setPointMaintain = setPointHigh;
                changed = true;
            }

            // The low bound is applied after the high one, so it wins if low exceeds high.
            // Example: with low 600 and high 400, 900 becomes 400 and then 600.
            if (setPointMaintain < setPointLow)
            {
                setPointMaintain = setPointLow;
                changed = true;
            }

            // This final cap overrides both bounds, including a low setpoint above 1000.
            if (setPointMaintain > 1000)
            {
                setPointMaintain = 1000;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(setPointMaintain);
            }

            return changed;
        }
    }
}
