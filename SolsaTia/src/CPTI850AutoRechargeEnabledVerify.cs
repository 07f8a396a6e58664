/*
 * Mirrors the CPTI850 SYSTEM_AUTO_RECHARGE_ENABLED byte onto the parameter's Enabled flag, with
 * any nonzero value meaning on.
 */
namespace SolsaTia
{
    public class CPTI850AutoRechargeEnabledVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte autoRechargeEnabled;
            Parameter autoRechargeEnabledParam = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.SYSTEM_AUTO_RECHARGE_ENABLED);
            autoRechargeEnabledParam.GetRawValueAs(out autoRechargeEnabled);

            // Both branches check the current flag, so true is returned only on an actual flip and
            // repeated calls return false.
            if(autoRechargeEnabled != 0x00 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                changed = true;
            }
            else if (autoRechargeEnabled == 0x00 && parameter.Enabled)
            {
                parameter.Enabled = false;
                changed = true;
            }

            return changed;
        }
    }
}
