/*
 * Enables the parameter only while the CPTI850 NV_FUEL_SACLING_INFO value, read as a short, equals
 * 1, and disables it for any other value.
 */
namespace SolsaTia
{
    public class CPTI850CustomFuelSenderSelected : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            short customSelected;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.NV_FUEL_SACLING_INFO).GetRawValueAs(out customSelected);


            // Returns true only when the flag actually flips.
            if (customSelected == 1 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                changed = true;
            }
            else if (customSelected != 1 && parameter.Enabled)
            {
                parameter.Enabled = false;
                changed = true;
            }

            return changed;
        }
    }
}
