/*
 * Checks the range byte against a limit chosen by the CPIO ANALOG_INPUT_TRANSDUCER_TYPE and
 * enables the parameter only for types 0 to 2. A range over its limit is reset to 0 rather than
 * clamped, and the method reports any value or flag change.
 */
namespace SolsaTia
{
    public class CPIOTransducerRangeVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte transducerRange;
            parameter.GetRawValueAs(out transducerRange);

            byte transducerType;
            Parameter transducerTypeParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.ANALOG_INPUT_TRANSDUCER_TYPE);
            transducerTypeParam.GetRawValueAs(out transducerType);

            // The allowed maxima are 6 for type 0, 15 for type 1 and 0 for type 2. Any other type
            // skips this check, so range 20 with type 4 stays 20.
            switch (transducerType)
            {
                case 0:
                    {
                        if (transducerRange > 6)
                        {
                            transducerRange = 0;
                            changed = true;
                        }
                        break;
                    }
                case 1:
                    {
                        if (transducerRange > 15)
                        {
                            transducerRange = 0;
                            changed = true;
                        }
                        break;
                    }
                case 2:
                    {
                        if (transducerRange > 0)
                        {
                            transducerRange = 0;
                            changed = true;
                        }
                        break;
                    }
            }


            // Types above 2 disable the parameter but leave its stored range as it was.
            if (transducerType <= 2)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            // Writes the range back even when only Enabled changed.
            if (changed)
            {
                parameter.SetRawValueFrom(transducerRange);
            }

            return changed;
        }
    }
}
