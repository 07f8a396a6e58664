/*
 * Keeps a ushort ramp value at most 250 and ties the parameter's Enabled flag to the CPIO throttle
 * source address not being 0xFE.
 */
namespace SolsaTia
{
    public class CPIORampProfile0to250VerifyUshort : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            ushort ramp;
            parameter.GetRawValueAs(out ramp);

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

            // Example: 400 is cut to 250, while 250 itself is left alone.
            if (ramp > 250)
            {
                ramp = 250;
                changed = true;
            }

            // A flag flip on its own also sets changed, so in that case the in-range value is
            // written back unchanged.
            if (changed)
            {
                parameter.SetRawValueFrom(ramp);
            }

            return changed;
        }
    }
}
