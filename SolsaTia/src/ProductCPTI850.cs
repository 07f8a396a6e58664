namespace SolsaTia
{
    /// <summary>
    /// No views use the CPTI850. It carries only the three parameters that the CP640C and CP800C
    /// forced-regen rules (CP850ForcedRegen, CP850_iT4_ManualControlVerify) read from it, stored
    /// as in the CPTI table.
    /// </summary>
    public class ProductCPTI850 : Product
    {
        public ProductCPTI850() : base(ProductId.CPTI850)
        {
            ParameterAdd(new Parameter(ParameterId.ENGINE_TEMPLATE,
                ParameterGroupId.GROUP_ENGINE_TYPE, 0x84, 1));

            ParameterAdd(new Parameter(ParameterId.THROTTLE_SOURCE_ADDRESS,
                ParameterGroupId.GROUP_THROTTLING, 0x2D, 1));

            ParameterAdd(new Parameter(ParameterId.REGEN_THROTTLE_MODE,
                ParameterGroupId.GROUP_THROTTLING, 0x3A, 1));
        }
    }
}
