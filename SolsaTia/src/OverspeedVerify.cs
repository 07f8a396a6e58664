/*
 * Sets the Enabled flag of error-related product parameters from two sibling settings of the same
 * product, and otherwise hands parameters to Verification.VerifyUInt. Each class implements
 * IVerification through one generic VerifyParameter method. OverspeedVerify forwards every
 * parameter to VerifyUInt with its operating-modes id. The TRANS classes share one pattern per
 * group (low or high, warning or shutdown): an ERROR_OPP entry is driven to enabled only when the
 * group's VALID_OPERATING_MODES value is non-zero and its DISABLE_STATES value is not 1, and any
 * other parameter goes to VerifyUInt with the group's operating-modes id. Sibling values are
 * fetched through FactoryProducts.GetParameterById by product.Id, so the outcome depends on what
 * the product holds when the call is made.
 */
namespace SolsaTia
{
    // for e.g EVENT_HIGH_SPEED_SHDW_VALID_OPERATING_MODES
    public class OverspeedVerify : IVerification
    {
        /// <summary>
        /// The type constraint only requires a Product, and only its Id is read. The parameter's
        /// own ParameterId is never checked, so every parameter routed to this class gets the same
        /// treatment.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // Forwards the parameter, the fixed operating-modes id, the product id and 0. Enabled
            // is not written here, and the result is whatever Verification.VerifyUInt returns.
            return Verification.VerifyUInt(parameter, ParameterId.EVENT_HIGH_SPEED_SHDW_VALID_OPERATING_MODES, product.Id, 0);
        }
    }

    // for e.g EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans1LowWarningVerify : IVerification
    {
        /// <summary>
        /// In the ERROR_OPP branch the return value is true only when this call has just changed
        /// parameter.Enabled. The target state is (modes != 0 &amp;&amp; disableStates != 1), so a
        /// second call with unchanged siblings returns false.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // Any parameter of this group other than ERROR_OPP goes to Verification.VerifyUInt
            // with the group's VALID_OPERATING_MODES id, the product id and 0. Its Enabled flag is
            // not touched in this method.
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_1_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            // Both siblings are looked up by product.Id instead of being read from the passed
            // parameter. The decision therefore reflects the values stored for the product at call
            // time, not anything carried on the ERROR_OPP entry itself.
            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_1_WRN_DISABLE_STATES);

            // DISABLE_STATES goes into rawSecond and VALID_OPERATING_MODES into rawFisrt. Below,
            // only rawSecond == 1 counts as disabling, so values such as 0, 2 or 7 all behave
            // alike.
            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // A non-zero operating-modes value lets the ERROR_OPP entry be active. The disable
            // state then chooses between switching it off and switching it on.
            if (rawFisrt != 0)
            {
                // Example: modes 4, disable 1 and Enabled true give Enabled false and return true.
                // If Enabled is already false, this test and the next both fail and the method
                // returns false.
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                // Example: modes 4, disable 0 (or 2) and Enabled false give Enabled true and
                // return true. If Enabled is already true, control falls through to the final
                // false.
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // With modes 0 the disable state is ignored. For example, modes 0, disable 0 and
                // Enabled true switch the entry off and return true, while an already disabled
                // entry is left alone.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            // Reached only when Enabled already matches the target state, so false means no write
            // happened.
            return false;
        }
    }

    // for e.g EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans1LowShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the same rule as the low warning class, here to the low shutdown ERROR_OPP entry
        /// of TRANS 1 and its own VALID_OPERATING_MODES and DISABLE_STATES siblings. A true result
        /// from that branch only signals a flip of Enabled.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // Any parameter other than the low shutdown ERROR_OPP entry is forwarded to VerifyUInt
            // together with the shutdown operating-modes id, not the warning one.
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_1_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            // Worked case: modes 1, disable 1 and an enabled entry. The first inner test switches
            // the entry off and returns true.
            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_1_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 with the entry already disabled. The method returns false
                // without writing Enabled.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans1HighWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the same ERROR_OPP rule to the high warning group of TRANS 1. Its sibling ids
        /// are the high warning VALID_OPERATING_MODES and DISABLE_STATES entries.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // Non-ERROR_OPP parameters of the high warning group leave here through VerifyUInt,
            // keyed on the high warning operating-modes id.
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_1_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_1_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 2, disable 3 and Enabled false. Disable 3 is not 1, so the second
            // inner test turns the entry on and returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                // This branch is the only path in the method that sets Enabled to true, and it
                // needs both a non-zero modes value and a disable value other than 1.
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans1HighShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the same rule to the high shutdown group of TRANS 1, reading that group's own
        /// operating-modes and disable-state siblings for the product.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // Parameters other than the high shutdown ERROR_OPP entry get no Enabled handling here
            // and are delegated to VerifyUInt.
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_1_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_1_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 8, disable 1 and Enabled false. Neither inner test matches, so
            // the method returns false and the entry stays off.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0, disable 1 and Enabled true. The entry is switched off and
                // the method returns true, the same outcome a non-zero mode with disable 1 would
                // give.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }
    // for e.g EVENT_LOW_TRANS_2_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans2LowWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the low warning group of TRANS 2. Apart from the TRANS
        /// number in its five ids, it matches the TRANS 1 low warning class.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // The gate compares against the TRANS 2 low warning ERROR_OPP id, so a TRANS 1 id
            // routed here would go to VerifyUInt instead.
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_2_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_2_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_2_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_2_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 5, disable 0 and Enabled true. The entry already matches the
            // target, so both inner tests fail and the method returns false.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // When modes is 0 an enabled entry is always turned off, whatever DISABLE_STATES
                // holds.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_LOW_TRANS_2_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans2LowShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the low shutdown group of TRANS 2, using that group's
        /// operating-modes and disable-state siblings.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_2_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_2_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_2_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_2_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 9, disable 1 and Enabled true. The entry is switched off and the
            // method returns true; a repeat call then returns false.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled false. Nothing is written and the method
                // returns false.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_2_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans2HighWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the high warning group of TRANS 2. The sibling lookups use
        /// the same product.Id as the delegated call.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_2_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_2_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_2_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_2_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 1, disable 0 and Enabled false. The second inner test enables the
            // entry and returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0, disable 4 and Enabled true. The entry is turned off and
                // the method returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_2_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans2HighShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the high shutdown group of TRANS 2, with true meaning
        /// Enabled was flipped by this call.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_2_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_2_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_2_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_2_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 6, disable 1 and Enabled false. The entry is already off as
            // required, so the method returns false.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled true. The entry is switched off and the method
                // returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_LOW_TRANS_3_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans3LowWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the low warning group of TRANS 3. All five parameter ids
        /// it uses carry the TRANS 3 low warning prefix.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_3_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_3_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_3_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_3_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 3, disable 1 and Enabled true. The first inner test disables the
            // entry and returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0, disable 1 and Enabled false. The method returns false and
                // Enabled stays false.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_LOW_TRANS_3_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans3LowShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the low shutdown group of TRANS 3. Other parameters of the
        /// group are passed to VerifyUInt with the shutdown operating-modes id and 0.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_3_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_3_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_3_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_3_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 2, disable 5 and Enabled false. Disable 5 is not 1, so the entry
            // is enabled and the method returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled true. The entry is turned off and the method
                // returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_3_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans3HighWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the high warning group of TRANS 3, reading modes and
        /// disable state afresh from the product on every call.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_3_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_3_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_3_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_3_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 7, disable 0 and Enabled true. The entry is already on as
            // required, so the method returns false.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0, disable 0 and Enabled true. Because modes is 0 the entry
                // is switched off and the method returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_3_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans3HighShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the high shutdown group of TRANS 3, with its own
        /// operating-modes and disable-state ids.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_3_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_3_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_3_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_3_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 1, disable 1 and Enabled true. The entry is disabled and the
            // method returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled false. Nothing changes and the method returns
                // false.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_LOW_TRANS_4_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans4LowWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the low warning group of TRANS 4. The first branch handles
        /// every other parameter id of the group.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_4_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_4_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_4_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_4_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 4, disable 2 and Enabled false. The entry is enabled and the
            // method returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled true. The entry is switched off and the method
                // returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_LOW_TRANS_4_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans4LowShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the low shutdown group of TRANS 4, using that group's
        /// sibling ids.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_4_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_4_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_4_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_4_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 1, disable 1 and Enabled false. The entry already matches the
            // target, so the method returns false.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0, disable 1 and Enabled true. The entry is turned off and
                // the method returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_4_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans4HighWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the high warning group of TRANS 4. Only the ERROR_OPP
        /// entry can have its Enabled flag written here.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_4_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_4_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_4_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_4_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 3, disable 0 and Enabled false. The entry is turned on and the
            // method returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled false. The method returns false without a
                // write.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_4_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans4HighShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the high shutdown group of TRANS 4, with its own
        /// operating-modes and disable-state ids.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_4_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_4_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_4_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_4_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 2, disable 1 and Enabled true. The entry is switched off and the
            // method returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled true. The entry is disabled and the method
                // returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_LOW_TRANS_5_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans5LowWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the low warning group of TRANS 5. The non-ERROR_OPP path
        /// passes that group's operating-modes id to VerifyUInt.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_5_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_5_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_5_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_5_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 6, disable 0 and Enabled true. The entry already matches the
            // target, so the method returns false.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0, disable 3 and Enabled true. The entry is switched off and
                // the method returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_LOW_TRANS_5_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans5LowShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the low shutdown group of TRANS 5, reading both siblings
        /// by product.Id.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_5_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_5_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_5_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_5_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 1, disable 0 and Enabled false. The entry is enabled and the
            // method returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled false. Nothing changes and the method returns
                // false.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_5_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans5HighWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the high warning group of TRANS 5. A true result means
        /// Enabled was changed during this call.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_5_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_5_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_5_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_5_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 5, disable 1 and Enabled true. The entry is disabled and the
            // method returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled true. The entry is turned off and the method
                // returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_HIGH_TRANS_5_SHDW_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans5HighShutdownVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the high shutdown group of TRANS 5, with that group's
        /// operating-modes and disable-state siblings.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_5_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_5_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_5_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_5_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 2, disable 1 and Enabled false. Neither inner test matches, so
            // the method returns false.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled true. The entry is switched off and the method
                // returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    // for e.g EVENT_LOW_TRANS_6_WRN_VALID_OPERATING_MODES ->
    // from this constant we can reconstruct other well known constants to verify this case
    public class Trans6LowWarningVerify : IVerification
    {
        /// <summary>
        /// Applies the ERROR_OPP rule to the low warning group of TRANS 6, using the TRANS 6 low
        /// warning ids throughout.
        /// </summary>
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_6_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_6_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_6_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_6_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 8, disable 4 and Enabled false. The entry is enabled and the
            // method returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled false. The method returns false without writing
                // Enabled.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Drives the TRANS 6 low shutdown ERROR_OPP entry's Enabled flag to (modes != 0 &amp;&amp;
    /// disable != 1) and returns true only when it flips that flag. Other parameters of the group
    /// go to Verification.VerifyUInt with the group's operating-modes id, product.Id and 0.
    /// </summary>
    public class Trans6LowShutdownVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // Any parameter that is not the low shutdown ERROR_OPP entry leaves here without its
            // Enabled flag being touched.
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TRANS_6_SHDW_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_LOW_TRANS_6_SHDW_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_6_SHDW_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TRANS_6_SHDW_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 3, disable 1 and Enabled true. The entry is disabled and the
            // method returns true.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0, disable 0 and Enabled true. Because modes is 0 the entry
                // is turned off and the method returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Drives the TRANS 6 high warning ERROR_OPP entry's Enabled flag from that group's
    /// VALID_OPERATING_MODES and DISABLE_STATES values, read by product.Id. True is returned only
    /// when the flag is flipped; other group parameters are passed to Verification.VerifyUInt.
    /// </summary>
    public class Trans6HighWarningVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // Non-ERROR_OPP parameters are forwarded together with the high warning
            // operating-modes id, the product id and 0.
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TRANS_6_WRN_ERROR_OPP)
                return Verification.VerifyUInt(parameter,
                    ParameterId.EVENT_HIGH_TRANS_6_WRN_VALID_OPERATING_MODES,
                    product.Id, 0);

            Parameter parentVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_6_WRN_VALID_OPERATING_MODES);
            Parameter parameterVariable = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_6_WRN_DISABLE_STATES);

            parameterVariable.GetRawValueAs(out uint rawSecond);
            parentVariable.GetRawValueAs(out uint rawFisrt);

            // Worked case: modes 4, disable 0 and Enabled true. The entry already matches the
            // target, so both inner tests fail and the method returns false.
            if (rawFisrt != 0)
            {
                if (parameter.Enabled && rawSecond == 1)
                {
                    parameter.Enabled = false;
                    return true;
                }
                if (!parameter.Enabled && rawSecond != 1)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else
            {
                // Worked case: modes 0 and Enabled true. The entry is switched off and the method
                // returns true.
                if (rawFisrt == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }
            }
            // False here means Enabled already matched the target state, so no write happened.
            return false;
        }
    }
}
