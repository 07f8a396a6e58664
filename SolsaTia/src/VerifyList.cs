/*
 * Rules that keep one parameter of a product consistent with other parameters of the same product.
 * Each class implements IVerification. Its VerifyParameter looks up controlling parameters through
 * FactoryProducts.GetParameterById with product.Id, reads their raw values, and then flips
 * parameter.Enabled or rewrites the parameter's raw value. It returns true only when it changed
 * something. The simpler rules hand a controlling parameter id and a number to the shared
 * Verification helpers. The oil, temperature and fuel shutdown rules carry their own logic built
 * on valid operating modes and disable states.
 */
using System;

namespace SolsaTia
{
    #region Regen
    /// <summary>
    /// Ties the parameter to three others of the same product: regen throttle mode, throttle source
    /// address and engine template, each read as a single byte.
    /// </summary>
    public class ForcedRegenVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T:Product
        {
            // Stays false when Enabled already agrees with the three inputs, so repeated calls on
            // unchanged data report no change.
            bool ret = false;

            Parameter addr = FactoryProducts.GetParameterById(product.Id, ParameterId.THROTTLE_SOURCE_ADDRESS);
            Parameter eng_temp = FactoryProducts.GetParameterById(product.Id, ParameterId.ENGINE_TEMPLATE);
            Parameter mode = FactoryProducts.GetParameterById(product.Id, ParameterId.REGEN_THROTTLE_MODE);

            byte regen;
            mode.GetRawValueAs<byte>(out regen);

            byte currentAddr;
            addr.GetRawValueAs<byte>(out currentAddr);

            byte eng;
            eng_temp.GetRawValueAs<byte>(out eng);

            // Enabled only when mode is 1, address is anything but 254 and template is 1; the else
            // condition is the exact negation of that test, so each input mix has one target
            // state. Example: mode 1, address 10 and template 1 on a disabled parameter set
            // Enabled and return true; an address of 254 clears it on the next call.
            if(regen == 1 && currentAddr != 254 && eng == 1 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                ret = true;
            }
            else if((regen != 1 || currentAddr == 254 || eng != 1) && parameter.Enabled)
            {
                parameter.Enabled = false;
                ret = true;
            }

            return ret;
        }
    }
    #endregion

    #region Alerts
    /// <summary>
    /// The custom fuel, oil and coolant sender rules each pass their own sender scaling info
    /// parameter and the value 1 to VerifyShort.
    /// </summary>
    public class CustomFuelSenderSelectedVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T:Product
        {
           return Verification.VerifyShort<Parameter>(parameter, ParameterId.NV_FUEL_SACLING_INFO, product.Id, 1);
        }
    }
    public class CustomOilSenderSelectedVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyShort<Parameter>(parameter, ParameterId.NV_OIL_SACLING_INFO, product.Id, 1);
        }
    }
    public class CustomCoolantSenderSelectedVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyShort<Parameter>(parameter, ParameterId.NV_COOLANT_SACLING_INFO, product.Id, 1);
        }
    }
    /// <summary>
    /// Reads the same fuel scaling parameter as CustomFuelSenderSelectedVerify but passes 2 instead
    /// of 1.
    /// </summary>
    public class LinearFuelSenderSelectedVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyShort<Parameter>(parameter, ParameterId.NV_FUEL_SACLING_INFO, product.Id, 2);
        }
    }
    /// <summary>
    /// Goes through the byte-sized helper with SYSTEM_AUTO_RECHARGE_ENABLED and 0.
    /// </summary>
    public class AutoRechargeEnabledVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T:Product
        {
            return Verification.VerifyByte<Parameter>(parameter, ParameterId.SYSTEM_AUTO_RECHARGE_ENABLED, product.Id, 0);
        }
    }
    /// <summary>
    /// Uses the standard short helper with NV_PUMP_PRIMED_TRANSDUCER and the number 1172.
    /// </summary>
    public class PumpPrimedTransducerVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T:Product
        {
            return Verification.VerifyShortStandard<Parameter>(parameter, ParameterId.NV_PUMP_PRIMED_TRANSDUCER, product.Id, 1172);
        }
    }
    /// <summary>
    /// Oil warning rule that passes the warning valid operating modes and 0 to VerifyUInt; every
    /// class whose name ends in PreVerify has this same one-call shape for its own event.
    /// </summary>
    public class EventOilPreVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_OIL_PRES_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// Combines shutdown valid modes, disable states and the oil sender scaling to manage the oil
    /// shutdown event parameter, whose own raw value is read as UInt32.
    /// </summary>
    public class EventOilInvalidIsEventVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            Parameter valid = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES);
            Parameter states = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_OIL_PRES_SHDW_DISABLE_STATES);

            Parameter scaling = FactoryProducts.GetParameterById(product.Id, ParameterId.NV_OIL_SACLING_INFO);

            short scaleType;
            // Scaling is read as a short, so the 255 tests below compare against the full 16-bit
            // value.
            scaling.GetRawValueAs<short>(out scaleType);

            UInt32 evntEnabled;
            parameter.GetRawValueAs<UInt32>(out evntEnabled);

            UInt32 evntState;
            states.GetRawValueAs<UInt32>(out evntState);

            UInt32 validModes;
            valid.GetRawValueAs<UInt32>(out validModes);

            // A scaling type of 255 forces the event value to 0 and returns at once, leaving
            // Enabled as it was; Enabled is only brought in line on a later call, when the raw
            // value is already 0 and this branch is skipped.
            if (scaleType == 255 && evntEnabled != 0)
            {
                parameter.SetRawValueFrom<Int32>(0);
                return true;
            }

            // With nonzero valid modes the parameter is turned off when the disable state is 1 or
            // the scaling is 255, and turned on only when neither holds. Example: modes 3, state 0
            // and scaling 1 on a disabled parameter enable it and return true.
            if (validModes != 0)
            {
                if(parameter.Enabled && ((evntState == 1) || (scaleType == 255)))
                {
                    parameter.Enabled = false;
                    return true;
                }
                else if(!parameter.Enabled && (evntState != 1) && scaleType != 255)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else if(validModes == 0 && parameter.Enabled)
            {
                // Zero valid modes always leave the parameter disabled, whatever the disable state
                // or scaling.
                parameter.Enabled = false;
                return true;
            }

            // Reached when Enabled already matches the inputs, so nothing was changed.
            return false;
        }
    }
    public class EventOilVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            // Every parameter except EVENT_LOW_OIL_PRES_SHDW_ERROR_OPP goes to VerifyUInt with the
            // shutdown valid modes and 0; only the ERROR_OPP parameter uses the mode and state
            // rule below.
            if (parameter.ParameterId != ParameterId.EVENT_LOW_OIL_PRES_SHDW_ERROR_OPP)
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES, product.Id, 0);
            }

            Parameter valid = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES);
            Parameter states = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_OIL_PRES_SHDW_DISABLE_STATES);

            UInt32 evntState;
            states.GetRawValueAs<UInt32>(out evntState);

            UInt32 validModes;
            valid.GetRawValueAs<UInt32>(out validModes);

            // Same rule as the invalid-is-event variant without the scaling check: zero modes
            // disable, otherwise a disable state of 1 disables and any other state enables.
            // Example: modes 1 and state 1 on an enabled parameter give disabled and true.
            if (validModes != 0)
            {
                if (parameter.Enabled && (evntState == 1))
                {
                    parameter.Enabled = false;
                    return true;
                }
                else if (!parameter.Enabled && (evntState != 1))
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else if (validModes == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                return true;
            }

            return false;
        }
    }
    /// <summary>
    /// Low temperature warning rule, one VerifyUInt call with its warning valid modes and 0.
    /// </summary>
    public class LowTempPreVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_TEMP_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class LowTempVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            // Mirrors EventOilVerify with the EVENT_LOW_TEMP ids, special-casing
            // EVENT_LOW_TEMP_SHDW_ERROR_OPP for the mode and state logic.
            if (parameter.ParameterId != ParameterId.EVENT_LOW_TEMP_SHDW_ERROR_OPP)
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_TEMP_SHDW_VALID_OPERATING_MODES, product.Id, 0);
            }

            Parameter valid = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TEMP_SHDW_VALID_OPERATING_MODES);
            Parameter states = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_TEMP_SHDW_DISABLE_STATES);

            UInt32 evntState;
            states.GetRawValueAs<UInt32>(out evntState);

            UInt32 validModes;
            valid.GetRawValueAs<UInt32>(out validModes);

            // Each branch checks Enabled first, so a parameter already in its target state falls
            // through to the false return.
            if (validModes != 0)
            {
                if (parameter.Enabled && (evntState == 1))
                {
                    parameter.Enabled = false;
                    return true;
                }
                else if (!parameter.Enabled && (evntState != 1))
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else if (validModes == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                return true;
            }

            return false;
        }
    }
    public class HighTempPreVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HIGH_TEMP_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// Coolant twin of EventOilInvalidIsEventVerify, with the same four reads and branches, taking
    /// NV_COOLANT_SACLING_INFO as the scaling source and the high temperature shutdown ids.
    /// </summary>
    public class HighTempInvalidIsEventVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            Parameter valid = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES);
            Parameter states = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TEMP_SHDW_DISABLE_STATES);

            Parameter scaling = FactoryProducts.GetParameterById(product.Id, ParameterId.NV_COOLANT_SACLING_INFO);

            short scaleType;
            scaling.GetRawValueAs<short>(out scaleType);

            UInt32 evntEnabled;
            parameter.GetRawValueAs<UInt32>(out evntEnabled);

            UInt32 evntState;
            states.GetRawValueAs<UInt32>(out evntState);

            UInt32 validModes;
            valid.GetRawValueAs<UInt32>(out validModes);

            // As in the oil rule, clearing the value and returning early leaves Enabled untouched
            // until the next call.
            if (scaleType == 255 && evntEnabled != 0)
            {
                parameter.SetRawValueFrom<Int32>(0);
                return true;
            }

            if (validModes != 0)
            {
                if (parameter.Enabled && ((evntState == 1) || (scaleType == 255)))
                {
                    parameter.Enabled = false;
                    return true;
                }
                else if (!parameter.Enabled && (evntState != 1) && scaleType != 255)
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else if (validModes == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                return true;
            }

            return false;
        }
    }
    public class HighTempVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            // High temperature shutdown rule with the same id split as EventOilVerify,
            // special-casing EVENT_HIGH_TEMP_SHDW_ERROR_OPP.
            if (parameter.ParameterId != ParameterId.EVENT_HIGH_TEMP_SHDW_ERROR_OPP)
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES, product.Id, 0);
            }

            Parameter valid = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES);
            Parameter states = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_HIGH_TEMP_SHDW_DISABLE_STATES);

            UInt32 evntState;
            states.GetRawValueAs<UInt32>(out evntState);

            UInt32 validModes;
            valid.GetRawValueAs<UInt32>(out validModes);

            if (validModes != 0)
            {
                if (parameter.Enabled && (evntState == 1))
                {
                    parameter.Enabled = false;
                    return true;
                }
                else if (!parameter.Enabled && (evntState != 1))
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else if (validModes == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                return true;
            }

            return false;
        }
    }
    public class LowDefPreVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_DEF_WARNING_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    /// <summary>
    /// Low DEF shutdown goes straight to VerifyUInt with its valid modes and 0; unlike the oil,
    /// temperature and fuel shutdown rules, it has no ERROR_OPP special case.
    /// </summary>
    public class LowDefVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_DEF_SHUTDOWN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    #endregion

    #region global
    /// <summary>
    /// Passes the self test duration and 0 to the standard short helper.
    /// </summary>
    public class SelfTestVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyShortStandard<Parameter>(parameter, ParameterId.NV_SELF_TEST_DURATION, product.Id, 0);
        }
    }
    public class LowFuelPreVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_FUEL_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class LowFuelVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            // Fuel shutdown rule following the EventOilVerify split, where
            // EVENT_LOW_FUEL_SHDW_ERROR_OPP gets the mode and state logic.
            if(parameter.ParameterId != ParameterId.EVENT_LOW_FUEL_SHDW_ERROR_OPP)
            {
                return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_FUEL_SHDW_VALID_OPERATING_MODES, product.Id, 0);
            }

            Parameter valid = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_FUEL_SHDW_VALID_OPERATING_MODES);
            Parameter states = FactoryProducts.GetParameterById(product.Id, ParameterId.EVENT_LOW_FUEL_SHDW_DISABLE_STATES);

            UInt32 evntState;
            states.GetRawValueAs<UInt32>(out evntState);

            UInt32 validModes;
            valid.GetRawValueAs<UInt32>(out validModes);

            // Example: modes 2 and state 0 on a disabled parameter enable it; setting the disable
            // state to 1 turns it off again on the next call.
            if (validModes != 0)
            {
                if (parameter.Enabled && (evntState == 1))
                {
                    parameter.Enabled = false;
                    return true;
                }
                else if (!parameter.Enabled && (evntState != 1))
                {
                    parameter.Enabled = true;
                    return true;
                }
            }
            else if (validModes == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                return true;
            }

            return false;
        }
    }
    /// <summary>
    /// The low and high battery rules only pass their own warning valid operating modes and 0 to
    /// VerifyUInt.
    /// </summary>
    public class LowBatteryVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_LOW_BATT_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    public class HighBatteryVerify : IVerification
    {
        public bool VerifyParameter<T>(T product, Parameter parameter) where T : Product
        {
            return Verification.VerifyUInt<Parameter>(parameter, ParameterId.EVENT_HIGH_BATT_WRN_VALID_OPERATING_MODES, product.Id, 0);
        }
    }
    #endregion
}
