/*
 * Enables the parameter only when the CPIO ANALOG_INPUT_TRANSDUCER_TYPE byte is 2 and the
 * AUTOSTART_MODE byte is 5, and disables it whenever either differs.
 */
namespace SolsaTia
{
    public class TemperatureTransducerSelectedVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            Parameter transducerSelected = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_TYPE);
            Parameter autoStartMode = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.AUTOSTART_MODE);

            byte transducerValue;
            byte autoStartModeValue;

            transducerSelected.GetRawValueAs(out transducerValue);
            autoStartMode.GetRawValueAs(out autoStartModeValue);

            // Example: type 2 with mode 5 enables a disabled parameter, while type 2 with mode 4
            // falls through to the disabling branch.
            if(transducerValue == 2 && autoStartModeValue == 5 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                changed = true;
            }
            else if(transducerValue != 2 || autoStartModeValue != 5)
            {
                // Reached when either condition fails. When both hold and the parameter is already
                // enabled, neither branch runs and false is returned.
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
