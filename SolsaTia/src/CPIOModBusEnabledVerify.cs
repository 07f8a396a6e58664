/*
 * Mirrors the CPIO SYSTEM_MODBUS_ENABLED byte onto the parameter's Enabled flag, with any nonzero
 * value meaning on and 0x00 meaning off.
 */
namespace SolsaTia
{
    public class CPIOModBusEnabledVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte systemModbusEnabled;
            Parameter systemModbusEnabledParam = FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_MODBUS_ENABLED);
            systemModbusEnabledParam.GetRawValueAs(out systemModbusEnabled);

            // Each branch fires only on a mismatch, so repeated calls with unchanged inputs return
            // false.
            if(systemModbusEnabled != 0x00 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                changed = true;
            }
            else if (systemModbusEnabled == 0x00 && parameter.Enabled)
            {
                parameter.Enabled = false;
                changed = true;
            }

            return changed;
        }
    }
}
