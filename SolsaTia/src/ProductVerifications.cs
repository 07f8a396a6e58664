/*
 * Checks and corrects single product parameters against other parameters of the same product, with
 * one IVerification class per parameter or group of parameters. Each class has one VerifyParameter
 * method that takes a product and the parameter under check and returns a bool. Where a class
 * decides for itself, true is returned only after it has changed the parameter's Enabled flag or
 * raw value; the other classes pass back whatever a Verification helper returns. Sibling values
 * are looked up through FactoryProducts.GetParameterById, keyed on product.Id. None of the classes
 * declare fields, so nothing is kept between calls and the order of verifier calls matters only
 * through the shared parameter values.
 */
using System;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Handles two cases. The EVENT_HIGH_TRANS_6_SHDW_ERROR_OPP parameter gets its Enabled flag
    /// from two sibling parameters. Any other parameter is checked by VerifyUInt against the
    /// VALID_OPERATING_MODES id.
    /// </summary>
    public class Trans6HighShutdownVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // The rule is chosen by the id of the parameter passed in, so a parameter with any
            // other id takes the else branch even though it is handled by this same class.
            if (parameter.ParameterId == ParameterId.EVENT_HIGH_TRANS_6_SHDW_ERROR_OPP)
            {
                // Both siblings are looked up by product.Id. The VALID_OPERATING_MODES value
                // (routing) decides whether the parameter may be enabled at all. When routing is
                // set, the DISABLE_STATES value decides the flag.
                Parameter routing = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_6_SHDW_VALID_OPERATING_MODES);
                Parameter configuredSOO = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TRANS_6_SHDW_DISABLE_STATES);

                uint configSOOValue;
                // Both raw values are read as uint. The tests below only look for routing equal to
                // zero and for DISABLE_STATES equal to exactly 1, so every other value of either
                // behaves the same.
                configuredSOO.GetRawValueAs<uint>(out configSOOValue);

                uint routingValue;
                routing.GetRawValueAs<uint>(out routingValue);

                // When routing is nonzero there are four cases. Enabled with SOO 1 becomes
                // disabled. Disabled with SOO not 1 becomes enabled. Enabled with SOO not 1
                // already matches, and so does disabled with SOO 1; both drop through to return
                // false. Example: routing 4, SOO 1 and Enabled true give Enabled false and a
                // return of true.
                if (routingValue != 0)
                {
                    if (parameter.Enabled && configSOOValue == 1)
                    {
                        parameter.Enabled = false;
                        return true;
                    }
                    else if (!(parameter.Enabled) && configSOOValue != 1)
                    {
                        parameter.Enabled = true;
                        return true;
                    }
                }
                else if (routingValue == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }

                // Reached when the flag already fits the rule, so false tells the caller that
                // nothing was touched.
                return false;
            }
            else
            {
                // Non-ERROR_OPP parameters go to VerifyUInt with the VALID_OPERATING_MODES id, the
                // product id and 0, and its result is returned as is.
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HIGH_TRANS_6_SHDW_VALID_OPERATING_MODES, product.Id, 0);
            }
        }
    }
    /// <summary>
    /// A single VerifyUInt call with this event's own VALID_OPERATING_MODES id, the product id and
    /// 0. Every class from here through AuxInputFuelVerify has this same shape and differs only in
    /// the ParameterId it passes.
    /// </summary>
    public class Pulse1LowWarningVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // The product supplies only its Id here. The parameter itself is passed to the helper
            // with Parameter as the type argument.
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_PULSE_1_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class Pulse1LowShutdownVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_PULSE_1_SHDW_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class Pulse1HighWarningVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HIGH_PULSE_1_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class Pulse1HighShutdownVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HIGH_PULSE_1_SHDW_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class Pulse2LowWarningVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_PULSE_2_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// Shutdown counterpart of Pulse1LowShutdownVerify, keyed on the EVENT_LOW_PULSE_2_SHDW id.
    /// </summary>
    public class Pulse2LowShutdownVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_PULSE_2_SHDW_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class Pulse2HighWarningVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HIGH_PULSE_2_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class Pulse2HighShutdownVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HIGH_PULSE_2_SHDW_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// Checks against the VALID_OPERATING_MODES id of alarm output 0.
    /// </summary>
    public class AlarmOutputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// High-side outputs 3 and 4 each check against their own EVENT_HSOUT_n_OUTPUT id.
    /// </summary>
    public class HighSideOut3Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HSOUT_3_OUTPUT_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class HighSideOut4Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HSOUT_4_OUTPUT_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// Each low-side output class checks against its EVENT_LS_OUTPUT_n_VALID_OPERATING_MODES id.
    /// The classes are not declared in numeric order.
    /// </summary>
    public class LowSideOut1Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LS_OUTPUT_1_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class LowSideOut2Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LS_OUTPUT_2_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// Unlike the neighbouring low-side classes, this one passes
    /// EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES.
    /// </summary>
    public class LowSideOut6Verify : IVerification
    { 
        public bool VerifyParameter<T>(T product, Parameter parameter) 
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class LowSideOut7Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LS_OUTPUT_7_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class LowSideOut3Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LS_OUTPUT_3_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class LowSideOut9Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LS_OUTPUT_9_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class LowSideOut4Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LS_OUTPUT_4_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// BBA output classes 1 to 6 each pass their EVENT_EXTRN_OUTPUT_BBA_n_VALID_OPERATING_MODES id.
    /// </summary>
    public class BbaOutput1Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_EXTRN_OUTPUT_BBA_1_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class BbaOutput2Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_EXTRN_OUTPUT_BBA_2_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class BbaOutput3Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_EXTRN_OUTPUT_BBA_3_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class BbaOutput4Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_EXTRN_OUTPUT_BBA_4_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class BbaOutput5Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_EXTRN_OUTPUT_BBA_5_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class BbaOutput6Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_EXTRN_OUTPUT_BBA_6_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class LowSideOut15Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LS_OUTPUT_15_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// Checks against the VALID_OPERATING_MODES id of the aux red LED output event.
    /// </summary>
    public class AuxLedOutputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_RED_LED_OUTPUT_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// The three fixed aux inputs (coolant, oil and fuel) each pass their
    /// EVENT_AUX_IN_*_VALID_OPERATING_MODES id. They have no ERROR_OPP special case, unlike the
    /// numbered aux inputs below.
    /// </summary>
    public class AuxInputCoolantVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class AuxInputOilPressVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_OIL_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class AuxInputFuelVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// Uses the same routing rule as Trans6HighShutdownVerify, keyed on the EVENT_AUX_IN_1 ids. The
    /// ERROR_OPP parameter ends up enabled only when VALID_OPERATING_MODES is nonzero and
    /// DISABLE_STATES is not 1. Any other parameter goes to VerifyUInt.
    /// </summary>
    public class Aux1InputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId == ParameterId.EVENT_AUX_IN_1_ERROR_OPP)
            {
                Parameter routing = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_1_VALID_OPERATING_MODES);
                // DISABLE_STATES is consulted only when routing is nonzero. A zero routing value
                // overrides it.
                Parameter configuredSOO = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_1_DISABLE_STATES);
                
                uint configSOOValue;
                configuredSOO.GetRawValueAs<uint>(out configSOOValue);

                uint routingValue;
                routing.GetRawValueAs<uint>(out routingValue);


                // Example: routing 2, SOO 0 and Enabled false give Enabled true and a return of
                // true. Routing 2, SOO 0 and Enabled true give no change and a return of false.
                if (routingValue != 0)
                {
                    if (parameter.Enabled && configSOOValue == 1)
                    {
                        parameter.Enabled = false;
                        return true;
                    }
                    else if (!(parameter.Enabled) && configSOOValue != 1)
                    {
                        parameter.Enabled = true; 
                        return true;
                    }
                }
                else if (routingValue == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }

                return false;
            }
            else
            {
                // Every id other than EVENT_AUX_IN_1_ERROR_OPP reaches this call.
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_1_VALID_OPERATING_MODES, product.Id, 0);
            }
        }
    }
    /// <summary>
    /// Same routing rule, applied to the EVENT_AUX_IN_2 ids.
    /// </summary>
    public class Aux2InputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId == ParameterId.EVENT_AUX_IN_2_ERROR_OPP)
            {
                Parameter routing = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_2_VALID_OPERATING_MODES);
                Parameter configuredSOO = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_2_DISABLE_STATES);

                uint configSOOValue;
                configuredSOO.GetRawValueAs<uint>(out configSOOValue);

                uint routingValue;
                routing.GetRawValueAs<uint>(out routingValue);


                // Example: routing 1, SOO 1 and Enabled true give Enabled false and a return of
                // true. The same inputs with Enabled false give a return of false.
                if (routingValue != 0)
                {
                    if (parameter.Enabled && configSOOValue == 1)
                    {
                        parameter.Enabled = false;
                        return true;
                    }
                    else if (!(parameter.Enabled) && configSOOValue != 1)
                    {
                        parameter.Enabled = true;
                        return true;
                    }
                }
                else if (routingValue == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }

                return false;
            }
            else
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_2_VALID_OPERATING_MODES, product.Id, 0);
            }
        }
    }
    /// <summary>
    /// Same routing rule for the EVENT_AUX_IN_4 ids. The ERROR_OPP branch and the VerifyUInt
    /// fallback use the same VALID_OPERATING_MODES id.
    /// </summary>
    public class Aux4InputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
           where T : Product
        {
            if (parameter.ParameterId == ParameterId.EVENT_AUX_IN_4_ERROR_OPP)
            {
                Parameter routing = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_4_VALID_OPERATING_MODES);
                Parameter configuredSOO = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_4_DISABLE_STATES);

                uint configSOOValue;
                configuredSOO.GetRawValueAs<uint>(out configSOOValue);

                uint routingValue;
                routing.GetRawValueAs<uint>(out routingValue);


                if (routingValue != 0)
                {
                    if (parameter.Enabled && configSOOValue == 1)
                    {
                        parameter.Enabled = false;
                        return true;
                    }
                    else if (!(parameter.Enabled) && configSOOValue != 1)
                    {
                        parameter.Enabled = true;
                        return true;
                    }
                }
                else if (routingValue == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }

                return false;
            }
            else
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_4_VALID_OPERATING_MODES, product.Id, 0);
            }
        }
    }
    /// <summary>
    /// Same routing rule for the EVENT_AUX_IN_5 ids.
    /// </summary>
    public class Aux5InputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId == ParameterId.EVENT_AUX_IN_5_ERROR_OPP)
            {
                Parameter routing = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_5_VALID_OPERATING_MODES);
                Parameter configuredSOO = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_5_DISABLE_STATES);

                uint configSOOValue;
                configuredSOO.GetRawValueAs<uint>(out configSOOValue);

                uint routingValue;
                routing.GetRawValueAs<uint>(out routingValue);


                // Example: routing 7, SOO 3 and Enabled false give Enabled true, because only an
                // SOO of exactly 1 keeps the parameter off.
                if (routingValue != 0)
                {
                    if (parameter.Enabled && configSOOValue == 1)
                    {
                        parameter.Enabled = false;
                        return true;
                    }
                    else if (!(parameter.Enabled) && configSOOValue != 1)
                    {
                        parameter.Enabled = true;
                        return true;
                    }
                }
                else if (routingValue == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }

                return false;
            }
            else
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_5_VALID_OPERATING_MODES, product.Id, 0);
            }
        }
    }
    /// <summary>
    /// Same routing rule for the EVENT_AUX_IN_8 ids.
    /// </summary>
    public class Aux8InputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId == ParameterId.EVENT_AUX_IN_8_ERROR_OPP)
            {
                Parameter routing = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_8_VALID_OPERATING_MODES);
                Parameter configuredSOO = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_8_DISABLE_STATES);

                uint configSOOValue;
                configuredSOO.GetRawValueAs<uint>(out configSOOValue);

                uint routingValue;
                routing.GetRawValueAs<uint>(out routingValue);


                if (routingValue != 0)
                {
                    if (parameter.Enabled && configSOOValue == 1)
                    {
                        parameter.Enabled = false;
                        return true;
                    }
                    else if (!(parameter.Enabled) && configSOOValue != 1)
                    {
                        parameter.Enabled = true;
                        return true;
                    }
                }
                else if (routingValue == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }

                return false;
            }
            else
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_8_VALID_OPERATING_MODES, product.Id, 0);
            }
        }
    }
    /// <summary>
    /// Same routing rule for the EVENT_AUX_IN_6 ids.
    /// </summary>
    public class Aux6InputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId == ParameterId.EVENT_AUX_IN_6_ERROR_OPP)
            {
                Parameter routing = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_6_VALID_OPERATING_MODES);
                Parameter configuredSOO = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_6_DISABLE_STATES);

                uint configSOOValue;
                configuredSOO.GetRawValueAs<uint>(out configSOOValue);

                uint routingValue;
                routing.GetRawValueAs<uint>(out routingValue);


                if (routingValue != 0)
                {
                    if (parameter.Enabled && configSOOValue == 1)
                    {
                        parameter.Enabled = false;
                        return true;
                    }
                    else if (!(parameter.Enabled) && configSOOValue != 1)
                    {
                        parameter.Enabled = true;
                        return true;
                    }
                }
                else if (routingValue == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }

                return false;
            }
            else
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_6_VALID_OPERATING_MODES, product.Id, 0);
            }
        }
    }
    /// <summary>
    /// Same routing rule for the EVENT_AUX_IN_3 ids.
    /// </summary>
    public class Aux3InputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId == ParameterId.EVENT_AUX_IN_3_ERROR_OPP)
            {
                Parameter routing = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_3_VALID_OPERATING_MODES);
                Parameter configuredSOO = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_3_DISABLE_STATES);

                uint configSOOValue;
                configuredSOO.GetRawValueAs<uint>(out configSOOValue);

                uint routingValue;
                routing.GetRawValueAs<uint>(out routingValue);


                if (routingValue != 0)
                {
                    if (parameter.Enabled && configSOOValue == 1)
                    {
                        parameter.Enabled = false;
                        return true;
                    }
                    else if (!(parameter.Enabled) && configSOOValue != 1)
                    {
                        parameter.Enabled = true;
                        return true;
                    }
                }
                else if (routingValue == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }

                return false;
            }
            else
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_3_VALID_OPERATING_MODES, product.Id, 0);
            }
        }
    }
    /// <summary>
    /// Same routing rule for the EVENT_AUX_IN_11 ids.
    /// </summary>
    public class Aux11InputVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            if (parameter.ParameterId == ParameterId.EVENT_AUX_IN_11_ERROR_OPP)
            {
                Parameter routing = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_11_VALID_OPERATING_MODES);
                Parameter configuredSOO = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_AUX_IN_11_DISABLE_STATES);

                uint configSOOValue;
                configuredSOO.GetRawValueAs<uint>(out configSOOValue);

                uint routingValue;
                routing.GetRawValueAs<uint>(out routingValue);


                // Example: routing 0, any SOO and Enabled false give no change and a return of
                // false.
                if (routingValue != 0)
                {
                    if (parameter.Enabled && configSOOValue == 1)
                    {
                        parameter.Enabled = false;
                        return true;
                    }
                    else if (!(parameter.Enabled) && configSOOValue != 1)
                    {
                        parameter.Enabled = true;
                        return true;
                    }
                }
                else if (routingValue == 0 && parameter.Enabled)
                {
                    parameter.Enabled = false;
                    return true;
                }

                return false;
            }
            else
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_AUX_IN_11_VALID_OPERATING_MODES, product.Id, 0);
            }
        }
    }
    /// <summary>
    /// Passes the transducer 1 setup-units id, its display-units id, the product id and a text
    /// label to VerifyTransducerSetupUnits. The result comes from the helper working on those ids,
    /// and its bool is returned unchanged.
    /// </summary>
    public class TransducerSetupUnits1Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyTransducerSetupUnits(ParameterId.TRANSUDCER_1_SETUP_UNITS, 
                                                           ParameterId.TRANSUDCER_1_DISPLAY_UNITS, 
                                                           product.Id, "transducer 1");
        }
    }
    /// <summary>
    /// Same call as the transducer 1 class, using the TRANSUDCER_2 id pair and label.
    /// </summary>
    public class TransducerSetupUnits2Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyTransducerSetupUnits(ParameterId.TRANSUDCER_2_SETUP_UNITS, 
                                                           ParameterId.TRANSUDCER_2_DISPLAY_UNITS, 
                                                           product.Id, "transducer 2");
        }
    }
    /// <summary>
    /// Same call using the TRANSUDCER_3 id pair and label.
    /// </summary>
    public class TransducerSetupUnits3Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyTransducerSetupUnits(ParameterId.TRANSUDCER_3_SETUP_UNITS, 
                                                           ParameterId.TRANSUDCER_3_DISPLAY_UNITS, 
                                                           product.Id, "transducer 3");
        }
    }
    /// <summary>
    /// Same call using the TRANSUDCER_4 id pair and label.
    /// </summary>
    public class TransducerSetupUnits4Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyTransducerSetupUnits(ParameterId.TRANSUDCER_4_SETUP_UNITS, 
                                                           ParameterId.TRANSUDCER_4_DISPLAY_UNITS, 
                                                           product.Id, "transducer 4");
        }
    }
    /// <summary>
    /// Same call using the TRANSUDCER_5 id pair and label.
    /// </summary>
    public class TransducerSetupUnits5Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyTransducerSetupUnits(ParameterId.TRANSUDCER_5_SETUP_UNITS, 
                                                           ParameterId.TRANSUDCER_5_DISPLAY_UNITS, 
                                                           product.Id, "transducer 5");
        }
    }
    /// <summary>
    /// Same call using the TRANSUDCER_6 id pair and label.
    /// </summary>
    public class TransducerSetupUnits6Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyTransducerSetupUnits(ParameterId.TRANSUDCER_6_SETUP_UNITS,
                                                           ParameterId.TRANSUDCER_6_DISPLAY_UNITS,
                                                           product.Id, "transducer 6");
        }
    }
    /// <summary>
    /// The pulse setup checks reuse VerifyTransducerSetupUnits with the PULSE_n_SETUP_UNITS and
    /// PULSE_n_DIPSLAY_UNITS ids.
    /// </summary>
    public class PulseSetupUnits1Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
             return Verification.VerifyTransducerSetupUnits(ParameterId.PULSE_1_SETUP_UNITS,
                                                           ParameterId.PULSE_1_DIPSLAY_UNITS,
                                                           product.Id, "pulse 1");
        }
    }
    public class PulseSetupUnits2Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
             return Verification.VerifyTransducerSetupUnits(ParameterId.PULSE_2_SETUP_UNITS,
                                                           ParameterId.PULSE_2_DIPSLAY_UNITS,
                                                           product.Id, "pulse 2");
        }
    }
    /// <summary>
    /// The totalized check passes the NV_PULSE_6_TOTALIZED setup and display ids with the label
    /// "pulse 1 totalized".
    /// </summary>
    public class PulseSetupTotal1Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyTransducerSetupUnits(ParameterId.NV_PULSE_6_TOTALIZED_SETUP_UNITS,
                                                          ParameterId.NV_PULSE_6_TOTALIZED_DISPLAY_UNITS,
                                                          product.Id, "pulse 1 totalized");
        }
    }
    /// <summary>
    /// Passes the NV_PULSE_7_TOTALIZED id pair with the label "pulse 2 totalized".
    /// </summary>
    public class PulseSetupTotal2Verify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyTransducerSetupUnits(ParameterId.NV_PULSE_7_TOTALIZED_SETUP_UNITS,
                                                          ParameterId.NV_PULSE_7_TOTALIZED_DISPLAY_UNITS,
                                                          product.Id, "pulse 2 totalized");
        }
    }
    /// <summary>
    /// Each regional check hands the parameter and a pair of integers to VerifyRegionalSettings,
    /// and the classes differ only in that pair. Here the pair is 7 and 8.
    /// </summary>
    public class RegionalDistanceVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyRegionalSettings<Parameter>(parameter, 7, 8);
        }
    }
    /// <summary>
    /// Passes the pair 0 and 2.
    /// </summary>
    public class RegionalPressureVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyRegionalSettings<Parameter>(parameter, 0, 2);
        }
    }
    /// <summary>
    /// Passes the pair 9 and 10.
    /// </summary>
    public class RegionalTemperatureVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyRegionalSettings<Parameter>(parameter, 9, 10);
        }
    }
    /// <summary>
    /// Passes the pair 16 and 18.
    /// </summary>
    public class RegionalVolumeVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyRegionalSettings<Parameter>(parameter, 16, 18);
        }
    }
    /// <summary>
    /// Passes the pair 0 and 3, the same pair RegionalLanguagePanelVerify uses for CP1000, LC40 and
    /// LC45.
    /// </summary>
    public class RegionalLanguageVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            return Verification.VerifyRegionalSettings<Parameter>(parameter, 0, 3);
        }
    }
    /// <summary>
    /// Picks the pair passed to VerifyRegionalSettings by product model, and on the other models
    /// shows a notice when the helper reports a change.
    /// </summary>
    public class RegionalLanguagePanelVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            // By De Morgan's law the condition is true exactly when Id is CP1000, LC40 or LC45.
            // Those take 0 and 3 and show no message. Example: LC40 takes this branch; CP900 falls
            // to the else branch.
            if (!(product.Id != ProductId.CP1000 && product.Id != ProductId.LC40) || product.Id == ProductId.LC45)        
            {
                return Verification.VerifyRegionalSettings<Parameter>(parameter, 0, 3);
            }
            else
            {
                // Every other model uses 0 and 1. A true result from the helper is the only
                // trigger for the notice.
                bool changed = Verification.VerifyRegionalSettings<Parameter>(parameter, 0, 1);
                if (changed)
                {
                    string panelVersion = String.Empty;
                    // Only CP640C, CP800C and CP900 get a panel name in the text. For any other id
                    // panelVersion keeps its initial value, so no name is prepended.
                    switch (product.Id)
                    {
                        case ProductId.CP640C:
                            panelVersion = "CP640";
                            break;
                        case ProductId.CP800C:
                            panelVersion = "CP800";
                            break;
                        case ProductId.CP900:
                            panelVersion = "CP900";
                            break;
                    }

                    // MessageBox.Show is modal and does not return until the user presses OK, so
                    // the verification call waits on the user whenever a change occurs.
                    MessageBox.Show(panelVersion + "\n\nRequested regional language is not supported for this panel.\n\nDefaulting to English.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The helper's result is returned whether or not the message appeared.
                return changed;
            }
        }
    }
    /// <summary>
    /// Sets Enabled from ENGINE_TEMPLATE and THROTTLE_SOURCE_ADDRESS alone. The parameter's own
    /// value is neither read nor written.
    /// </summary>
    public class IT4ManualControlVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            bool altered = false;

            Parameter engineTemplate = FactoryProducts.GetParameterById(product.Id, ParameterId.ENGINE_TEMPLATE);
            Parameter throttleSource = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_SOURCE_ADDRESS);
            byte throttleSourceVal;
            // Both siblings are read as single bytes and compared with the literals 1 and 254
            // below.
            throttleSource.GetRawValueAs<byte>(out throttleSourceVal);

            byte engineTemplateVal;
            engineTemplate.GetRawValueAs<byte>(out engineTemplateVal);
            // The parameter should be enabled exactly when the template byte is 1 and the throttle
            // source is not 254. Example: template 1 with source 0 enables it; template 1 with
            // source 254, or template 2 with any source, disables it.
            if (engineTemplateVal == 1 && throttleSourceVal != 254 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                altered = true;
            }
            else if ((engineTemplateVal != 1 || throttleSourceVal == 254) && parameter.Enabled)
            {
                // This branch is the negation of the first branch's template and source test, so
                // the two cover every combination. altered stays false only when Enabled already
                // matches.
                parameter.Enabled = false;
                altered = true;
            }

            // true means only that the Enabled flag was flipped.
            return altered; 
        }
    }
    /// <summary>
    /// Clamps the parameter's byte value and ties Enabled to whether ENGINE_TEMPLATE equals
    /// product.MechanicalTemplate. The value is written back only when something changed.
    /// </summary>
    public class PreheatTimeVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            bool altered = false; 

            byte preheatTimeVal;
            // The value is read as a byte, so the largest stored value is 255.
            parameter.GetRawValueAs<byte>(out preheatTimeVal);
            // Example: a raw 255 becomes 250 and marks the parameter altered, while 250 itself
            // passes through untouched.
            if (preheatTimeVal > 250) //maximum allowed value
            {
                preheatTimeVal = 250;
                altered = true;
            }

            // The template is read after the clamp, so a clamped value stays altered even if the
            // Enabled flag needs no change.
            Parameter engineTemplate = FactoryProducts.GetParameterById(product.Id, ParameterId.ENGINE_TEMPLATE);
            byte engineTemplateVal;
            engineTemplate.GetRawValueAs<byte>(out engineTemplateVal);

            // The enabling template comes from product.MechanicalTemplate rather than a constant,
            // so the rule follows whichever product is passed in.
            if (engineTemplateVal == product.MechanicalTemplate && !parameter.Enabled)
            {
                parameter.Enabled = true;
                altered = true;
            }
            else if (engineTemplateVal != product.MechanicalTemplate && parameter.Enabled)
            {
                parameter.Enabled = false;
                altered = true;
            }

            // A clamp or a flag change both lead to this write. When only Enabled changed, the
            // byte read above is written back as it was. An untouched parameter is not written at
            // all.
            if (altered)
            {
                parameter.SetRawValueFrom<byte>(preheatTimeVal);
            }

            return altered;
        }
    }
    /// <summary>
    /// Same clamp-and-enable steps as PreheatTimeVerify, except that the enabling template is the
    /// literal 30 rather than product.MechanicalTemplate.
    /// </summary>
    public class AfterGlowTimeVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter)
            where T : Product
        {
            bool altered = false;

            byte afterGlowTimeVal;
            // The value is read as a byte, as in PreheatTimeVerify, so 255 is the largest value
            // the clamp can meet.
            parameter.GetRawValueAs<byte>(out afterGlowTimeVal);
            if (afterGlowTimeVal > 250) //maximum allowed value
            {
                afterGlowTimeVal = 250;
                altered = true;
            }

            Parameter engineTemplate = FactoryProducts.GetParameterById(product.Id, ParameterId.ENGINE_TEMPLATE);
            byte engineTemplateVal;
            engineTemplate.GetRawValueAs<byte>(out engineTemplateVal);

            // Example: template 30 with Enabled false becomes enabled and altered. Template 12
            // with Enabled true becomes disabled and altered. Template 30 with Enabled true leaves
            // the flag as it is.
            if (engineTemplateVal == 30 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                altered = true;
            }
            else if (engineTemplateVal != 30 && parameter.Enabled)
            {
                parameter.Enabled = false;
                altered = true;
            }

            if (altered)
            {
                // Writes back the value, clamped if it exceeded 250. If only the flag changed,
                // this is the same byte that was read.
                parameter.SetRawValueFrom<byte>(afterGlowTimeVal);
            }

            // true covers a clamp, a flag change or both, and the caller cannot tell which
            // occurred.
            return altered;
        }
    }
}
