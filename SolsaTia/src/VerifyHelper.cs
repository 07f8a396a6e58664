/*
 * Applies range and dependency rules to CPIO configuration parameters, one IVerification class per
 * parameter, plus one rule for a CP600 rotary increment. Each VerifyParameter reads the
 * parameter's raw value as a byte or ushort and clamps it, or resets it, into the allowed range.
 * Many rules also read a sibling CPIO setting through FactoryProducts.GetParameterById to decide
 * whether the parameter is Enabled. A local changed flag decides whether SetRawValueFrom writes
 * the value back, and that flag is what the method returns. Rules read the stored values of their
 * siblings at the moment they run, so the speed-request rules chain minimum, idle, intermediate,
 * run and maximum, each held at or above the one before it.
 */
namespace SolsaTia
{
    /// <summary>
    /// Sets Enabled from the governor type and never touches the parameter's own value. Governor
    /// type 0 disables the parameter and 1 enables it. Any other governor type leaves Enabled as it
    /// already was.
    /// </summary>
    public class CPIODisableIfElectronic : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            byte sppara;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_GOVERNOR_TYPE).GetRawValueAs(out sppara);

            if (sppara == 0)
            {
                parameter.Enabled = false;
            }

            if (sppara == 1)
            {
                parameter.Enabled = true;
            }
            // Reports no change on every path, even right after Enabled has been flipped, so a
            // caller that watches only the return value never learns of this rule's effect.
            return false;
        }

        #endregion
    }

    /// <summary>
    /// Preheat mode accepts 0, 1 or 2. Any larger raw value is clamped to 2 rather than reset, so a
    /// raw 7 becomes 2. The value 2 is the one the preheat-time, stealth-glow, heat-while-starting
    /// and after-glow rules test to enable themselves.
    /// </summary>
    public class CPIOPreheatModeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;


            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);
            if (tempvalue > 2)
            {
                tempvalue = 2;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_GOVERNOR_TYPE).GetRawValueAs(out spvalue);

            // Governor type 1 forces the parameter on. No branch here ever turns it off, so for
            // any other governor type Enabled keeps whatever state an earlier rule, such as
            // CPIODisableIfElectronic, left.
            if (spvalue == 1)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            // Also taken when only Enabled changed. In that case the raw value read at the top is
            // written back unmodified.
            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Preheat time is held within 1..250 and is editable only while preheat mode is 2. The value
    /// is clamped whether or not the parameter ends up disabled.
    /// </summary>
    public class CPIOPreheatTimeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            // A byte can fail at most one of the two bounds: 0 is raised to 1, and 251 through 255
            // are lowered to 250.
            if (tempvalue < 1)
            {
                tempvalue = 1;
                changed = true;
            }

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.PREHEAT_MODE).GetRawValueAs(out spvalue);

            // Enabled follows preheat mode in both directions, and each flip counts as a change.
            // The method therefore returns true, and rewrites the unchanged value, even when the
            // value was already in range.
            if (spvalue == 2)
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
            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }



            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Stealth glow time is capped at 30 with no lower bound, so 0 stays 0 and 45 becomes 30. Like
    /// the other preheat-dependent rules, it is enabled only when preheat mode is 2.
    /// </summary>
    public class CPIOStealthGlowTimeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            // Every byte from 31 to 255 lands on exactly 30. No value is reset to 0.
            if (tempvalue > 30)
            {
                tempvalue = 30;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.PREHEAT_MODE).GetRawValueAs(out spvalue);

            // An Enabled flip here counts as a change, unlike the governor-type rules further
            // down, where the flip is not counted.
            if (spvalue == 2)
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
            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Heat-while-starting is treated as a 0/1 flag. Any value above 1 is clamped to 1, turning it
    /// on, rather than being reset to 0. The parameter is shown only in preheat mode 2.
    /// </summary>
    public class CPIOHeatWhileStartingVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            // A raw 9 becomes 1 here, whereas the aux self-test rule would turn the same 9 into 0.
            if (tempvalue > 1)
            {
                tempvalue = 1;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.PREHEAT_MODE).GetRawValueAs(out spvalue);
            if (spvalue == 2)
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
            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// After-glow time is capped at 250 for every larger value, 255 included, and is gated on
    /// preheat mode 2 in the same way as preheat time.
    /// </summary>
    public class CPIOAfterGlowTimeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.PREHEAT_MODE).GetRawValueAs(out spvalue);

            // The sibling value is read fresh on each call, so a preheat mode changed after this
            // rule ran takes effect only on the next call.
            if (spvalue == 2)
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
            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Alarm self test is a 0/1 flag whose out-of-range values clamp to 1. It has no sibling
    /// dependency and never touches Enabled.
    /// </summary>
    public class CPIOAlarmSelfTestVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 1)
            {
                tempvalue = 1;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Alarm time lowers 251 through 254 to 250 but keeps 255 exactly as read, which differs from
    /// the rules that cap every value above 250.
    /// </summary>
    public class CPIOAlarmTimeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            // Both bounds are exclusive, so 250 and 255 fail the test and pass through, while 253
            // becomes 250.
            if (tempvalue > 250 && tempvalue < 255)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Prestart alarm time caps every value above 250, 255 included, so 255 becomes 250 here even
    /// though the alarm-time rule above would keep it.
    /// </summary>
    public class CPIOPrestartAlarmTimeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux self test is a 0/1 flag, but out-of-range values reset to 0 instead of clamping to 1. A
    /// raw 3 becomes 0.
    /// </summary>
    public class CPIOAuxSelfTestVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 1)
            {
                tempvalue = 0;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux mode accepts 0 through 3, and any higher value resets to 0. The engine-at-speed rules
    /// below are shown only while this value is 2.
    /// </summary>
    public class CPIOAuxModeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            // A raw 4 becomes 0, not 3, so an invalid mode falls back to the first mode rather
            // than the nearest one.
            if (tempvalue > 3)
            {
                tempvalue = 0;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux activation delay is capped at 250, with 0 allowed. It has no dependency and leaves
    /// Enabled alone.
    /// </summary>
    public class CPIOAuxActivationDelayVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux deactivation delay has the same limits as the activation delay: 0..250, with everything
    /// above, 255 included, lowered to 250.
    /// </summary>
    public class CPIOAuxDeactivationDelayVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The engine-at-speed trigger is a 16-bit value. Zero is kept as is, 1 through 499 are raised
    /// to 500, and anything above 8030 is lowered to 8030. For example, 120 becomes 500, 9000
    /// becomes 8030, and 0 stays 0.
    /// </summary>
    public class CPIOEngineAtSpeedTriggerVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            ushort tempus = 0;
            parameter.GetRawValueAs(out tempus);

            // The tempus > 0 guard keeps 0 out of the lower clamp. The else-if means a value can
            // be moved by only one of the two bounds.
            if (tempus > 0 && tempus < 500)
            {
                tempus = 500;
                changed = true;
            }
            else if (tempus > 8030)
            {
                tempus = 8030;
                changed = true;
            }

            byte spvalue = 0;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SWITCH_OUTPUT_AUX_MODE).GetRawValueAs(out spvalue);
            // Enabled is reassigned on every call from aux mode, and only mode 2 enables it. This
            // assignment never sets changed, so a false return does not mean Enabled stayed the
            // same.
            if (spvalue != 2)
            {
                parameter.Enabled = false;
            }
            else
            {
                parameter.Enabled = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempus);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The offset below the trigger lowers 251 through 254 to 250 and keeps 255. It is shown only
    /// while aux mode is 2.
    /// </summary>
    public class CPIOEngineAtSpeedOffsetBelowTriggerVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue = 0;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250 && tempvalue < 255)
            {
                tempvalue = 250;
                changed = true;
            }

            byte spvalue = 0;
            // Enabled tracks aux mode on every call, but the return value reflects only the clamp
            // above.
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SWITCH_OUTPUT_AUX_MODE).GetRawValueAs(out spvalue);
            if (spvalue != 2)
            {
                parameter.Enabled = false;
            }
            else
            {
                parameter.Enabled = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The offset above the trigger uses the same byte limits and the same aux-mode-2 gating as the
    /// offset below.
    /// </summary>
    public class CPIOEngineAtSpeedOffsetAboveTriggerVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue = 0;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250 && tempvalue < 255)
            {
                tempvalue = 250;
                changed = true;
            }

            byte spvalue = 0;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SWITCH_OUTPUT_AUX_MODE).GetRawValueAs(out spvalue);
            if (spvalue != 2)
            {
                parameter.Enabled = false;
            }
            else
            {
                parameter.Enabled = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Oil pressure fault input mode is a 0/1 value whose higher values reset to 0. Governor type 0
    /// disables it and every other governor type enables it, so unlike CPIODisableIfElectronic,
    /// this rule always decides Enabled.
    /// </summary>
    public class CPIOOilPressureFaultInputModeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;

            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);
            if (tempvalue > 1)
            {
                tempvalue = 0;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_GOVERNOR_TYPE).GetRawValueAs(out spvalue);
            // This Enabled update never sets changed, so only the reset above makes the method
            // return true.
            if (spvalue == 0)
            {
                parameter.Enabled = false;
            }
            else
            {
                parameter.Enabled = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Oil pressure ignore-after-start time is capped at 250, with 255 included in the cap.
    /// Visibility follows the governor type: 0 hides it and any other value shows it.
    /// </summary>
    public class CPIOOilPressureFaultIgnoreAfterStartVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_GOVERNOR_TYPE).GetRawValueAs(out spvalue);

            if (spvalue == 0)
            {
                parameter.Enabled = false;
            }
            else
            {
                parameter.Enabled = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Oil pressure shutdown delay lowers 251 through 254 to 250 and keeps 255 as read. Its
    /// visibility follows the governor type in the same uncounted way.
    /// </summary>
    public class CPIOOilPressureFaultShutdownDelayVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);
            if (tempvalue > 250 && tempvalue < 255)
            {
                tempvalue = 250;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_GOVERNOR_TYPE).GetRawValueAs(out spvalue);
            if (spvalue == 0)
            {
                parameter.Enabled = false;
            }
            else
            {
                parameter.Enabled = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Temperature fault input mode mirrors the oil pressure input mode: values above 1 reset to 0,
    /// and Enabled is false only when the governor type is 0.
    /// </summary>
    public class CPIOTemperatureFaultInputModeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 1)
            {
                tempvalue = 0;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_GOVERNOR_TYPE).GetRawValueAs(out spvalue);
            if (spvalue == 0)
            {
                parameter.Enabled = false;
            }
            else
            {
                parameter.Enabled = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Temperature ignore-after-start caps all values above 250, 255 included, and is hidden when
    /// the governor type is 0.
    /// </summary>
    public class CPIOTemperatureFaultIgnoreAfterStartVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_GOVERNOR_TYPE).GetRawValueAs(out spvalue);
            if (spvalue == 0)
            {
                parameter.Enabled = false;
            }
            else
            {
                parameter.Enabled = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Temperature shutdown delay keeps 255 and lowers only 251 through 254. The governor-type
    /// gating is not reported through the return value.
    /// </summary>
    public class CPIOTemperatureFaultShutdownDelayVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);
            if (tempvalue > 250 && tempvalue < 255)
            {
                tempvalue = 250;
                changed = true;
            }

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_GOVERNOR_TYPE).GetRawValueAs(out spvalue);
            if (spvalue == 0)
            {
                parameter.Enabled = false;
            }
            else
            {
                parameter.Enabled = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux 1 fault input mode is a 0/1 value reset to 0 when larger. Unlike the oil and temperature
    /// rules, it has no governor dependency and never changes Enabled.
    /// </summary>
    public class CPIOAux1FaultInputModeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 1)
            {
                tempvalue = 0;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux 1 ignore-after-start is capped at 250 for every larger value, 255 included.
    /// </summary>
    public class CPIOAux1FaultIgnoreAfterStartVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux 1 shutdown delay lowers 251 through 254 to 250 and leaves 255 and everything up to 250
    /// alone.
    /// </summary>
    public class CPIOAux1FaultShutdownDelayVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);
            if (tempvalue > 250 && tempvalue < 255)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux 2 fault input mode has the same rule as aux 1: values above 1 reset to 0, with no
    /// dependency.
    /// </summary>
    public class CPIOAux2FaultInputModeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 1)
            {
                tempvalue = 0;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }

            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux 2 ignore-after-start caps every value above 250.
    /// </summary>
    public class CPIOAux2FaultIgnoreAfterStartVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Aux 2 shutdown delay clamps only 251 through 254, so 255 survives as read.
    /// </summary>
    public class CPIOAux2FaultShutdownDelayVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);
            if (tempvalue > 250 && tempvalue < 255)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The autostart start/stop event mode accepts 0 through 5. Any higher value resets to 0, so a
    /// raw 6 becomes 0 rather than 5.
    /// </summary>
    public class CPIOAutostartStartStopEventModeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 5)
            {
                tempvalue = 0;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The autostart function uses the same 0..5 range and the same reset-to-0 rule as the event
    /// mode.
    /// </summary>
    public class CPIOAutostartFunctionVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 5)
            {
                tempvalue = 0;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// This autostart delay accepts 0..250, and every higher byte is lowered to 250. It has no
    /// lower bound and no dependency.
    /// </summary>
    public class CPIOAutostartDelay0to250Verify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }


            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Starter on-time must lie in 1..60. A 0 becomes 1 and 61 through 255 become 60.
    /// </summary>
    public class CPIOAutostartStarterOnTimeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue < 1)
            {
                tempvalue = 1;
                changed = true;
            }

            if (tempvalue > 60)
            {
                tempvalue = 60;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Starter dropout speed must lie in 2..10, so a stored 0 or 1 becomes 2 and 11 or more becomes
    /// 10.
    /// </summary>
    public class CPIOAutostartStarterDropoutSpeedVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue < 2)
            {
                tempvalue = 2;
                changed = true;
            }

            if (tempvalue > 10)
            {
                tempvalue = 10;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Starter restart delay must lie in 1..250. A 0 is raised to 1, so a zero delay is never kept.
    /// </summary>
    public class CPIOAutostartStarterRestartDelayVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue < 1)
            {
                tempvalue = 1;
                changed = true;
            }

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The autostart disable delay has the same 1..250 limits as the restart delay.
    /// </summary>
    public class CPIOAutostartDisableDelayVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue < 1)
            {
                tempvalue = 1;
                changed = true;
            }

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Starter restart attempts are capped at 15, and 0 is allowed. A raw 200 becomes 15.
    /// </summary>
    public class CPIOAutostartStarterRestartAttemptsVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue > 15)
            {
                tempvalue = 15;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Performs no checks at all. The value and Enabled are left untouched, and the method always
    /// reports no change.
    /// </summary>
    public class CPIORPMUnderSpeedFaultVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            return false;
        }

        #endregion
    }

    /// <summary>
    /// The minimum speed request is the first link of the speed-request chain. It is rounded down
    /// to a multiple of 10, kept within 10..8030, and kept at least 10 above a nonzero underspeed
    /// fault setting. Its visibility follows the throttle source address.
    /// </summary>
    public class CPIORPMMinSpeedReqVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            ushort tempus; //Engine Min Speed
            parameter.GetRawValueAs(out tempus);

            byte spvalue; //Throttle Source Address
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out spvalue);
            // Throttle source address 254 disables the parameter and any other address enables it.
            // The else-if always holds when reached, so Enabled is decided on every call, and a
            // flip counts as a change.
            if (spvalue != 254)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else if (spvalue == 254)
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            // The floor comes before rounding, so 0 through 9 become 10, whose remainder is 0, and
            // the result can never round down to 0.
            if (tempus < 10)
            {
                tempus = 10;
                changed = true;
            }

            // Truncates down to a multiple of 10: 1237 has remainder 7 and becomes 1230. Values
            // already on a multiple of 10 are left alone.
            ushort tempRes = (ushort)(tempus % 10);
            if (tempRes != 0)
            {
                tempus -= tempRes;
                changed = true;
            }

            ushort fsp; //Fault Underspeed 
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_FAULT_UNDERSPEED).GetRawValueAs(out fsp);

            // An underspeed fault of 0 skips the check. Otherwise the minimum must be at least the
            // fault plus 10, with that sum capped at 8030. For example, a fault of 1500 raises a
            // request of 1230 to 1510. The raised value is not rounded again, so a fault of 1505
            // yields 1515.
            if (fsp != 0)
            {
                fsp += 10;
                if (fsp > 8030)
                {
                    fsp = 8030;
                }
                if (tempus < fsp)
                {
                    tempus = fsp;
                    changed = true;
                }
            }

            // The raise above is already limited to 8030, so this cap applies to requests that
            // were read above 8030. Rounding only ever lowers the value.
            if (tempus > 8030)
            {
                tempus = 8030;
                changed = true;
            }
            if (changed)
            {
                parameter.SetRawValueFrom(tempus);
            }



            return changed;
        }

        #endregion


    }

    /// <summary>
    /// The idle speed request goes through the same source gating, floor, rounding and cap as the
    /// minimum, then is raised to at least the stored minimum speed request.
    /// </summary>
    public class CPIORPMIdleSpeedReqVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            ushort tempus;
            parameter.GetRawValueAs(out tempus);

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out spvalue);
            if (spvalue != 254)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else if (spvalue == 254)
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            if (tempus < 10)
            {
                tempus = 10;
                changed = true;
            }

            ushort tempRes = (ushort)(tempus % 10);
            if (tempRes != 0)
            {
                tempus -= tempRes;
                changed = true;
            }

            // The cap comes before the raise below, so the final value can exceed 8030 only if the
            // stored minimum does. A value taken from the minimum is not rounded again either.
            if (tempus > 8030)
            {
                tempus = 8030;
                changed = true;
            }

            ushort sppara;  //MinSpeed
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_REQUEST_MIN_SPEED).GetRawValueAs(out sppara);
            // Compares against the minimum as currently stored. For example, idle 800 with minimum
            // 1000 becomes 1000. If the minimum is changed or verified after this rule runs, the
            // idle request is not rechecked until this rule runs again.
            if (tempus < sppara)
            {
                tempus = sppara;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempus);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The intermediate speed request applies the same gating, floor, rounding and cap, then is
    /// raised to at least the stored idle speed request.
    /// </summary>
    public class CPIORPMIntSpeedReqVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            ushort tempus;
            parameter.GetRawValueAs(out tempus);

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out spvalue);
            if (spvalue != 254)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else if (spvalue == 254)
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            if (tempus < 10)
            {
                tempus = 10;
                changed = true;
            }

            ushort tempRes = (ushort)(tempus % 10);
            if (tempRes != 0)
            {
                tempus -= tempRes;
                changed = true;
            }

            if (tempus > 8030)
            {
                tempus = 8030;
                changed = true;
            }

            ushort sppara;  //IdleSpeed
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_REQUEST_IDLE_SPEED).GetRawValueAs(out sppara);
            // An intermediate request of 600 with a stored idle of 750 ends at 750. This value was
            // already rounded and capped by the idle rule when that rule ran.
            if (tempus < sppara)
            {
                tempus = sppara;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempus);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The run speed request follows the same steps and is held at or above the stored intermediate
    /// speed request.
    /// </summary>
    public class CPIORPMRunSpeedReqVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            ushort tempus;
            parameter.GetRawValueAs(out tempus);

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out spvalue);
            if (spvalue != 254)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else if (spvalue == 254)
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            if (tempus < 10)
            {
                tempus = 10;
                changed = true;
            }

            ushort tempRes = (ushort)(tempus % 10);
            if (tempRes != 0)
            {
                tempus -= tempRes;
                changed = true;
            }

            if (tempus > 8030)
            {
                tempus = 8030;
                changed = true;
            }

            ushort sppara;  //IntSpeed
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_REQUEST_INTERMEDIATE_SPEED).GetRawValueAs(out sppara);
            // Only raises the value, never lowers it. A run request above the intermediate one is
            // kept as rounded and capped.
            if (tempus < sppara)
            {
                tempus = sppara;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempus);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The maximum speed request is the last link of the chain. After the common steps it is held
    /// at or above the stored run speed request.
    /// </summary>
    public class CPIORPMMaxSpeedReqVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            ushort tempus;
            parameter.GetRawValueAs(out tempus);

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out spvalue);
            if (spvalue != 254)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else if (spvalue == 254)
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            if (tempus < 10)
            {
                tempus = 10;
                changed = true;
            }

            ushort tempRes = (ushort)(tempus % 10);
            if (tempRes != 0)
            {
                tempus -= tempRes;
                changed = true;
            }

            if (tempus > 8030)
            {
                tempus = 8030;
                changed = true;
            }

            ushort sppara;  //RunSpeed
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_REQUEST_RUN_SPEED).GetRawValueAs(out sppara);
            // With run at 3000 and a requested maximum of 2500, the maximum becomes 3000, so a
            // lower maximum cannot be stored while run is higher.
            if (tempus < sppara)
            {
                tempus = sppara;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempus);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Performs no checks at all. The value and Enabled are left untouched, and the method always
    /// reports no change.
    /// </summary>
    public class CPIORPMOverSpeedFaultVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            return false;
        }

        #endregion
    }

    /// <summary>
    /// Overspeed shutdown delay lowers 251 through 254 to 250 and keeps 255. It has no dependency
    /// and never touches Enabled.
    /// </summary>
    public class CPIORPMOverSpeedShutdownDelayVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);
            if (tempvalue > 250 && tempvalue < 255)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// Throttle switch type must be 1 or 2, and the parameter is visible only when the throttle
    /// source address is not 254.
    /// </summary>
    public class CPIOTSCSwitchTypeVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            byte spvalue;
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out spvalue);
            if (spvalue != 254)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else if (spvalue == 254)
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            // Out-of-range values clamp rather than reset: 0 becomes 1, and 3 through 255 become
            // 2.
            if (tempvalue < 1)
            {
                tempvalue = 1;
                changed = true;
            }

            if (tempvalue > 2)
            {
                tempvalue = 2;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The rotary speed increment is held within 1..250 and is shown only while a throttle source
    /// other than 254 is set and Modbus is off.
    /// </summary>
    public class CPIOTSCRotarySpeedIncVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            byte sppara;  //tsc address
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out sppara);

            byte sppara2;  //modbus  if modbus is being used disable this parameter
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_MODBUS_ENABLED).GetRawValueAs(out sppara2);

            // Needs both conditions: a source address other than 254 and a Modbus flag of exactly
            // 0. The else-if is the exact complement, so Enabled is decided on every call. For
            // example, source 10 with Modbus 1 disables the parameter.
            if (sppara != 254 && sppara2 == 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else if (sppara == 254 || sppara2 != 0)
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            // The range is applied regardless of the Enabled outcome, so a hidden parameter still
            // ends within 1..250.
            if (tempvalue < 1)
            {
                tempvalue = 1;
                changed = true;
            }

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// This rule uses the same 1..250 range as the CPIO rotary increment but reads no sibling
    /// setting and never changes Enabled.
    /// </summary>
    public class CP600TSCRotarySpeedIncVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            if (tempvalue < 1)
            {
                tempvalue = 1;
                changed = true;
            }

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;

        }

        #endregion
    }

    /// <summary>
    /// The ramp speed increment is held within 1..250 and is enabled only when the throttle source
    /// address is not 254. Enabled flips count toward the returned flag.
    /// </summary>
    public class CPIOTSCRampSpeedIncVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            byte spvalue; //Throttle Source Address
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out spvalue);
            if (spvalue != 254)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else if (spvalue == 254)
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            // A 0 becomes 1 and 251 through 255 become 250, so 255 is not kept here as it is in
            // the delay rules.
            if (tempvalue < 1)
            {
                tempvalue = 1;
                changed = true;
            }

            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;

        }


        #endregion
    }

    /// <summary>
    /// The throttle source address read by the throttle-gated rules above. Changing it alters their
    /// Enabled state the next time each of them runs, not at the moment this rule runs.
    /// </summary>
    public class CPIOTSCSourceAddressVerify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);
            // 254 and 255 pass through unclamped. 254 is the value the throttle rules
            // treat as disabling their settings.
            if (tempvalue > 250 && tempvalue < 254)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }

    /// <summary>
    /// The ramp profile accepts 0..250 with no lower bound, and every larger value becomes 250.
    /// Like the other throttle settings, it is hidden when the source address is 254.
    /// </summary>
    public class CPIORampProfile0to250Verify : IVerification
    {

        #region IVerification Members

        public bool VerifyParameter(Parameter parameter)
        {
            bool changed = false;
            byte tempvalue;
            parameter.GetRawValueAs(out tempvalue);

            byte spvalue; //Throttle Source Address
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out spvalue);
            if (spvalue != 254)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    changed = true;
                }
            }
            else if (spvalue == 254)
            {
                if (parameter.Enabled)
                {
                    parameter.Enabled = false;
                    changed = true;
                }
            }

            // Applied even while the parameter is disabled, so a stored 255 is lowered to 250
            // whatever the source address.
            if (tempvalue > 250)
            {
                tempvalue = 250;
                changed = true;
            }

            if (changed)
            {
                parameter.SetRawValueFrom(tempvalue);
            }


            return changed;
        }

        #endregion
    }
}
