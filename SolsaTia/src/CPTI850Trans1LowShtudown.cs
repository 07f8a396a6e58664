/*
 * Enables the parameter when the CPTI850 EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES value, read
 * as a uint, is nonzero, and disables it when that value is 0.
 */
namespace SolsaTia
{
    public class CPTI850Trans1LowShtudown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            uint validModes;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out validModes);


            // A flip in either direction returns true, and a flag that already matches returns
            // false.
            if (validModes != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                changed = true;
            }
            else if (validModes == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                changed = true;
            }

            return changed;
        }
    }
}
