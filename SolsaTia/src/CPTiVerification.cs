/*
 * Keeps the Enabled flag of CPTI850 event parameters in step with a companion
 * valid-operating-modes value. Each class implements IVerification for one event. Its
 * VerifyParameter looks up a fixed parameter through FactoryProducts under ProductId.CPTI850 and
 * reads that parameter's raw value as a uint. It then enables the passed parameter when the value
 * is nonzero and disables it when the value is zero. The method returns true only when it actually
 * flipped Enabled, so callers can tell whether anything changed. The outcome depends on the mode
 * value at the moment of the call, so that value must be set before verification runs.
 */
namespace SolsaTia
{
    #region Transmission Digital Inputs with Warning and Shutdown Events

    /// <summary>
    /// Sets the Enabled flag of the event parameter passed in from
    /// EVENT_LOW_TRANS_3_SHDW_VALID_OPERATING_MODES. Every class below has the same shape and
    /// differs only in the parameter ID it looks up.
    /// </summary>
    public class CPTI850Trans3LowShtudown : IVerification
    {
        /// <summary>
        /// Compares one stored mode with the current Enabled state and changes Enabled at most once
        /// per call. The lookup does not use the argument, so whichever parameter is passed is
        /// driven by this fixed mode value. A second call with the mode unchanged returns false,
        /// because the first call already left Enabled matching the mode.
        /// </summary>
        public bool VerifyParameter(Parameter parameter)
        {
            // Stays false unless one of the two branches below changes Enabled; a parameter
            // already in step with the mode falls through both.
            bool result = false;
            // Left unassigned here. Because it is passed as an out argument below, GetRawValueAs
            // must assign it before returning normally, which lets the compiler accept the reads
            // that follow.
            uint mode;
            // The lookup key is the constant ProductId.CPTI850 plus a constant parameter ID, never
            // anything on the argument. The raw value is read into an unsigned integer, so it
            // cannot be negative.
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_TRANS_3_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            // Any nonzero mode counts as enabled, and no individual bits are tested. Example: mode
            // 4 with Enabled false sets Enabled to true and returns true. Mode 4 with Enabled
            // already true matches neither branch and returns false.
            if (mode != 0 && parameter.Enabled == false)
            {
                // Written only when it disagrees with the mode, so a parameter that already
                // matches is left untouched.
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                // Only a mode of exactly zero turns the event off. Example: mode 0 with Enabled
                // true clears Enabled and returns true. Mode 0 with Enabled false leaves it alone
                // and returns false.
                parameter.Enabled = false;
                result = true;
            }
            // True means this call changed Enabled, not that the parameter is now enabled; read
            // Enabled itself for the current state.
            return result;
        }
    }

    /// <summary>
    /// Syncs the passed parameter's Enabled flag to EVENT_HIGH_TRANS_3_WRN_VALID_OPERATING_MODES,
    /// the high warning counterpart of the class above.
    /// </summary>
    public class CPTI850Trans3HighWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            // Starts as "no change"; only a flip of Enabled in a branch below sets it to true.
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_TRANS_3_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Enables the passed event whenever EVENT_HIGH_TRANS_3_SHDW_VALID_OPERATING_MODES holds any
    /// nonzero value, and disables it when that value is zero.
    /// </summary>
    public class CPTI850Trans3HighShutdown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_TRANS_3_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            // Example: mode 1 with Enabled false takes this branch, so Enabled becomes true and
            // the call reports a change.
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Ties Enabled to EVENT_LOW_TRANS_4_WRN_VALID_OPERATING_MODES. The mode lookup ignores the
    /// argument, so the caller chooses which event parameter this class governs by passing it in.
    /// </summary>
    public class CPTI850Trans4LowWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_TRANS_4_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            // When this test fails because Enabled is already true, control still goes on to the
            // else-if, where the mode == 0 test fails too and nothing changes.
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Applies the same rule to EVENT_LOW_TRANS_4_SHDW_VALID_OPERATING_MODES: nonzero enables, zero
    /// disables, and the result is true only after a flip.
    /// </summary>
    public class CPTI850Trans4LowShtudown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_TRANS_4_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Reads EVENT_HIGH_TRANS_4_WRN_VALID_OPERATING_MODES under ProductId.CPTI850 and brings the
    /// argument's Enabled flag in line with whether that mode is zero.
    /// </summary>
    public class CPTI850Trans4HighWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_TRANS_4_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            // Because mode is unsigned, this nonzero test covers every value from 1 up to
            // uint.MaxValue.
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Governs the passed event from EVENT_HIGH_TRANS_4_SHDW_VALID_OPERATING_MODES. Two calls in a
    /// row with an unchanged mode return true at most once between them.
    /// </summary>
    public class CPTI850Trans4HighShutdown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_TRANS_4_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Keeps Enabled in step with EVENT_LOW_TRANS_5_WRN_VALID_OPERATING_MODES and changes the flag
    /// only when it disagrees with whether that mode is zero.
    /// </summary>
    public class CPTI850Trans5LowWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_TRANS_5_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            // The Enabled check here runs only when mode is nonzero, because && stops at a false
            // left operand.
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Uses EVENT_LOW_TRANS_5_SHDW_VALID_OPERATING_MODES as the switch for the passed parameter:
    /// zero turns it off, and any other value turns it on.
    /// </summary>
    public class CPTI850Trans5LowShtudown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_TRANS_5_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            // A parameter that already matched the mode reaches this point with Enabled untouched
            // and result still false.
            return result;
        }
    }

    /// <summary>
    /// Drives Enabled from EVENT_HIGH_TRANS_5_WRN_VALID_OPERATING_MODES. Only the passed parameter
    /// is written; the mode parameter is only read.
    /// </summary>
    public class CPTI850Trans5HighWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_TRANS_5_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Copies whether EVENT_HIGH_TRANS_5_SHDW_VALID_OPERATING_MODES is nonzero into Enabled.
    /// Example: mode 0 while Enabled is true sets Enabled to false and returns true.
    /// </summary>
    public class CPTI850Trans5HighShutdown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_TRANS_5_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Enables or disables the passed event according to whether
    /// EVENT_LOW_TRANS_6_WRN_VALID_OPERATING_MODES is nonzero or zero, and reports whether it had
    /// to change anything.
    /// </summary>
    public class CPTI850Trans6LowWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_TRANS_6_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Applies the zero-or-nonzero rule to EVENT_LOW_TRANS_6_SHDW_VALID_OPERATING_MODES.
    /// </summary>
    public class CPTI850Trans6LowShtudown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_TRANS_6_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            // Example: mode 3 with Enabled true skips this branch and the else-if, whose mode == 0
            // test fails, so the call returns false.
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Syncs Enabled to EVENT_HIGH_TRANS_6_WRN_VALID_OPERATING_MODES; the returned flag tells the
    /// caller whether the parameter's state moved.
    /// </summary>
    public class CPTI850Trans6HighWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_TRANS_6_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Last class of the transmission group. It follows
    /// EVENT_HIGH_TRANS_6_SHDW_VALID_OPERATING_MODES with the same rule: enable on nonzero, disable
    /// on zero.
    /// </summary>
    public class CPTI850Trans6HighShutdown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_TRANS_6_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    #endregion

    #region Pulse Width Inputs with Warning and Shutdown Events

    /// <summary>
    /// Starts the pulse width group. Enabled follows EVENT_LOW_PULSE_1_WRN_VALID_OPERATING_MODES,
    /// with the same comparison and the same meaning of the result as the transmission classes.
    /// </summary>
    public class CPTI850Pulse1LowWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            // Only the raw value is taken from this lookup; nothing else about that parameter
            // affects the outcome.
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_PULSE_1_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Keeps Enabled matching EVENT_LOW_PULSE_1_SHDW_VALID_OPERATING_MODES: zero disables, nonzero
    /// enables.
    /// </summary>
    public class CPTI850Pulse1LowShtudown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_PULSE_1_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_HIGH_PULSE_1_WRN_VALID_OPERATING_MODES. Example: mode 2 with Enabled false
    /// sets Enabled to true and returns true.
    /// </summary>
    public class CPTI850Pulse1HighWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_PULSE_1_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_HIGH_PULSE_1_SHDW_VALID_OPERATING_MODES and writes Enabled only when it
    /// disagrees with that mode.
    /// </summary>
    public class CPTI850Pulse1HighShutdown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_PULSE_1_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Ties the passed parameter to EVENT_LOW_PULSE_2_WRN_VALID_OPERATING_MODES, so a true result
    /// identifies an event this call toggled.
    /// </summary>
    public class CPTI850Pulse2LowWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_PULSE_2_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Runs the same check against EVENT_LOW_PULSE_2_SHDW_VALID_OPERATING_MODES.
    /// </summary>
    public class CPTI850Pulse2LowShtudown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LOW_PULSE_2_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                // Reached only when mode is exactly zero and the parameter was still enabled.
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Uses EVENT_HIGH_PULSE_2_WRN_VALID_OPERATING_MODES to decide Enabled; the mode parameter
    /// itself is not changed here.
    /// </summary>
    public class CPTI850Pulse2HighWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_PULSE_2_WRN_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Uses EVENT_HIGH_PULSE_2_SHDW_VALID_OPERATING_MODES. With mode 0 and Enabled already false,
    /// neither branch runs and the call returns false.
    /// </summary>
    public class CPTI850Pulse2HighShutdown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HIGH_PULSE_2_SHDW_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    #endregion

    #region Alarm output Event

    /// <summary>
    /// Enables the passed parameter whenever EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES is nonzero,
    /// and disables it when that mode is zero.
    /// </summary>
    public class CPTI850AlarmOutput0 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            // Reports whether Enabled was flipped, so calls after the first return false until the
            // mode moves between zero and nonzero.
            return result;
        }
    }

    #endregion

    #region High Side Output Event

    /// <summary>
    /// Drives Enabled from EVENT_HSOUT_1_OUTPUT_VALID_OPERATING_MODES; the four high side output
    /// classes differ only in this ID.
    /// </summary>
    public class CPTI850HighSideOut1 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HSOUT_1_OUTPUT_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }
    /// <summary>
    /// Reads EVENT_HSOUT_2_OUTPUT_VALID_OPERATING_MODES and sets Enabled by whether that value is
    /// zero.
    /// </summary>
    public class CPTI850HighSideOut2 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HSOUT_2_OUTPUT_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }
    /// <summary>
    /// Reads EVENT_HSOUT_3_OUTPUT_VALID_OPERATING_MODES. Example: mode 0 with Enabled true disables
    /// the parameter and returns true.
    /// </summary>
    public class CPTI850HighSideOut3 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HSOUT_3_OUTPUT_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }
    /// <summary>
    /// Reads EVENT_HSOUT_4_OUTPUT_VALID_OPERATING_MODES and applies the same enable-on-nonzero
    /// rule.
    /// </summary>
    public class CPTI850HighSideOut4 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_HSOUT_4_OUTPUT_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }
    #endregion

    #region Low Side Output Events

    /// <summary>
    /// Keeps Enabled aligned with EVENT_LS_OUTPUT_1_VALID_OPERATING_MODES and flips it only when
    /// the two disagree.
    /// </summary>
    public class CPTI850LowSide1Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_1_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Keeps Enabled aligned with EVENT_LS_OUTPUT_2_VALID_OPERATING_MODES in the same way.
    /// </summary>
    public class CPTI850LowSide2Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_2_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Takes its mode from EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES, whose ID has an AUX_OUT
    /// prefix unlike the other IDs in this group; the enable rule is the same.
    /// </summary>
    public class CPTI850LowSide6Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_LS_OUTPUT_7_VALID_OPERATING_MODES: nonzero enables the passed parameter, zero
    /// disables it.
    /// </summary>
    public class CPTI850LowSide7Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_7_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_LS_OUTPUT_8_VALID_OPERATING_MODES. Example: mode 5 with Enabled false returns
    /// true and leaves Enabled true.
    /// </summary>
    public class CPTI850LowSide8Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_8_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_LS_OUTPUT_9_VALID_OPERATING_MODES and returns true only when it had to change
    /// Enabled.
    /// </summary>
    public class CPTI850LowSide9Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_9_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_LS_OUTPUT_10_VALID_OPERATING_MODES; a parameter already matching the mode
    /// comes back unchanged with false.
    /// </summary>
    public class CPTI850LowSide10Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_10_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_LS_OUTPUT_11_VALID_OPERATING_MODES using the same two-branch comparison.
    /// </summary>
    public class CPTI850LowSide11Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_11_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            // Each branch tests both mode and Enabled, so at most one of them can run per call.
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_LS_OUTPUT_12_VALID_OPERATING_MODES and sets Enabled by whether that mode is
    /// zero.
    /// </summary>
    public class CPTI850LowSide12Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_12_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_LS_OUTPUT_13_VALID_OPERATING_MODES. Example: mode 0 with Enabled true clears
    /// the flag and returns true.
    /// </summary>
    public class CPTI850LowSide13Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_13_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_LS_OUTPUT_14_VALID_OPERATING_MODES; the lookup always uses ProductId.CPTI850,
    /// whichever parameter is passed.
    /// </summary>
    public class CPTI850LowSide14Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_14_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Last low side output class; follows EVENT_LS_OUTPUT_15_VALID_OPERATING_MODES with the same
    /// rule.
    /// </summary>
    public class CPTI850LowSide15Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_LS_OUTPUT_15_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    #endregion

    #region LED Output Event

    /// <summary>
    /// Syncs Enabled to whether EVENT_AUX_RED_LED_OUTPUT_VALID_OPERATING_MODES is nonzero, and
    /// reports a flip with true.
    /// </summary>
    public class CPTI850AuxLedOutput : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_RED_LED_OUTPUT_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    #endregion

    #region Analog Input Events

    /// <summary>
    /// Starts the analog input group. Enabled follows EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES:
    /// zero disables, nonzero enables.
    /// </summary>
    public class CPTI850AuxInputCoolant : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            // Example: mode 7 with Enabled false enables the parameter and returns true; mode 7
            // with Enabled true returns false.
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }
    /// <summary>
    /// Follows EVENT_AUX_IN_OIL_VALID_OPERATING_MODES and writes Enabled only when it disagrees
    /// with that mode.
    /// </summary>
    public class CPTI850AuxInputOilPress : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_OIL_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES with the same enable-on-nonzero,
    /// disable-on-zero comparison.
    /// </summary>
    public class CPTI850AuxInputFuel : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_AUX_IN_1_VALID_OPERATING_MODES; the mode parameter is only read, and only the
    /// argument's Enabled is written.
    /// </summary>
    public class CPTI850Aux1Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_1_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_AUX_IN_2_VALID_OPERATING_MODES. Example: mode 0 with Enabled false hits
    /// neither branch and returns false.
    /// </summary>
    public class CPTI850Aux2Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_2_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_AUX_IN_4_VALID_OPERATING_MODES and returns whether this call flipped Enabled.
    /// </summary>
    public class CPTI850Aux4Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_4_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_AUX_IN_5_VALID_OPERATING_MODES; an unchanged mode makes a repeated call return
    /// false.
    /// </summary>
    public class CPTI850Aux5Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_5_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_AUX_IN_8_VALID_OPERATING_MODES using the same two-branch rule.
    /// </summary>
    public class CPTI850Aux8Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_8_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_AUX_IN_9_VALID_OPERATING_MODES: any nonzero value enables, and exactly zero
    /// disables.
    /// </summary>
    public class CPTI850Aux9Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_9_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Follows EVENT_AUX_IN_10_VALID_OPERATING_MODES and leaves Enabled alone when it already
    /// matches.
    /// </summary>
    public class CPTI850Aux10Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_10_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            return result;
        }
    }

    /// <summary>
    /// Last analog input class; follows EVENT_AUX_IN_11_VALID_OPERATING_MODES with the same rule.
    /// </summary>
    public class CPTI850Aux11Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool result = false;
            uint mode;
            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.EVENT_AUX_IN_11_VALID_OPERATING_MODES)
                                                                .GetRawValueAs(out mode);
            if (mode != 0 && parameter.Enabled == false)
            {
                parameter.Enabled = true;
                result = true;
            }
            else if (mode == 0 && parameter.Enabled == true)
            {
                parameter.Enabled = false;
                result = true;
            }
            // A true result here means Enabled now differs from what it was on entry.
            return result;
        }
    }

    #endregion
}
