/*
 * Each class implements IVerification with a single VerifyParameter method that brings one
 * parameter in line with other settings. Those settings are looked up by product and parameter id
 * through FactoryProducts. There are three kinds of rule. The first enables or disables the passed
 * parameter according to whether a valid-operating-modes value is nonzero. The second overwrites a
 * display-units value with its setup-units value, and shows an error dialog, when
 * ViewUpDownTransScale.h_UnitConversion_u8ValidConversion rejects the pair. The third switches
 * ReadOnly or Enabled according to the registration capabilities, or to the engine template and
 * throttle source address. No class keeps state between calls: every call re-reads current values,
 * and the bool result is true only when that call changed something.
 */
using System;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Only the Enabled flag of the passed parameter is used. Whether it should be on comes
    /// entirely from the raw value of EVENT_LS_OUTPUT_7_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CLowSide7Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            // Starts false and becomes true only in a branch that actually flips Enabled, so the
            // caller can tell whether this call changed the parameter.
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            // The raw value is read as a uint and is tested only for zero or nonzero. For example,
            // 0x04 and 0x80000000 both enable the parameter, while 0 disables it.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_7_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            // Any set bit counts as a valid mode; the specific bits are never examined here.
            if (h_valid_op_modes != 0)
            {
                // Writing only when the flag is currently false means a repeated call with
                // unchanged modes returns false instead of reporting a change.
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                // Reached only when the modes value is 0 and the parameter is enabled. A parameter
                // that is already disabled with zero modes skips both branches and the method
                // returns false.
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            // Returns true after a flip in either direction, false when Enabled already matched
            // the modes value.
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule as output 7, driven by EVENT_LS_OUTPUT_8_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CLowSide8Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            // For example, with a raw value of 3 and the parameter disabled, Enabled becomes true
            // and the method returns true. A second call then returns false.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_8_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                // Zero modes with the parameter enabled: disable it and report the change.
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Enables the parameter when EVENT_LS_OUTPUT_9_VALID_OPERATING_MODES is nonzero and disables
    /// it when zero, returning true only on a flip.
    /// </summary>
    public class CP800CLowSide9Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            // Read fresh on every call, so a later edit to the modes value is picked up the next
            // time this verifier runs.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_9_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same enable/disable rule, keyed to EVENT_LS_OUTPUT_10_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CLowSide10Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_10_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                // With modes 0 and Enabled true, this sets Enabled to false and returns true.
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, keyed to EVENT_LS_OUTPUT_11_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CLowSide11Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            // A nonzero value such as 1 leaves an already enabled parameter untouched and returns
            // false.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_11_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, keyed to EVENT_LS_OUTPUT_12_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CLowSide12Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_12_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, keyed to EVENT_LS_OUTPUT_13_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CLowSide13Output  : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_13_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, keyed to EVENT_LS_OUTPUT_14_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CLowSide14Output  : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_14_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, keyed to EVENT_LS_OUTPUT_15_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CLowSide15Output  : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_15_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same enable/disable rule, driven by the modes value for the auxiliary red LED output rather
    /// than a numbered low-side output.
    /// </summary>
    public class CP800CAuxLedOutput : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            // The LED's modes parameter is read as a uint like the low-side outputs; only zero
            // versus nonzero matters.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_AUX_RED_LED_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, driven by EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CAuxInputCoolant : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, driven by EVENT_AUX_IN_OIL_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CAuxInputOilPress : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_AUX_IN_OIL_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, driven by EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CAuxInputFuel : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, driven by EVENT_AUX_IN_1_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CAux1Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_AUX_IN_1_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same rule, driven by EVENT_AUX_IN_2_VALID_OPERATING_MODES.
    /// </summary>
    public class CP800CAux2Input : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            uint h_valid_op_modes;
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_AUX_IN_2_VALID_OPERATING_MODES).GetRawValueAs(out h_valid_op_modes);
            if (h_valid_op_modes != 0)
            {
                if (!parameter.Enabled)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if (parameter.Enabled)
            {
                parameter.Enabled = false;
                VerifyStatus = true;
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Checks transducer 1's setup units against its display units. When
    /// ViewUpDownTransScale.h_UnitConversion_u8ValidConversion returns false for the pair, it
    /// copies the setup units into the display units and tells the user with a modal error box.
    /// </summary>
    public class CP800CTransducerSetupUnits1Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            // Both unit values are raw uints taken straight from the parameters, with no scaling,
            // so they are passed to the conversion check as stored.
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            // Both parameters are fetched by id for CP800C. Only the display-units parameter is
            // ever written; the setup-units one is treated as fixed.
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_1_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_1_DISPLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            // Only a false result triggers the reset. Any other result leaves both parameters as
            // they are and the method returns false.
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                // The raw setup-units value is copied as is. For example, setup 5 with display 9
                // rejected leaves display at 5, so the two now hold the same code.
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                // The display units are already reset before this box appears. MessageBox.Show
                // blocks until OK is pressed, so the method returns only after the user dismisses
                // it.
                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for transducer 1.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            // True means the display units were overwritten during this call.
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same units check for transducer 2, using TRANSUDCER_2_SETUP_UNITS and
    /// TRANSUDCER_2_DISPLAY_UNITS.
    /// </summary>
    public class CP800CTransducerSetupUnits2Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_2_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_2_DISPLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                // Display units take the setup units' raw value before the dialog is shown.
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for transducer 2.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same units check for transducer 3.
    /// </summary>
    public class CP800CTransducerSetupUnits3Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_3_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_3_DISPLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for transducer 3.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same units check for transducer 4.
    /// </summary>
    public class CP800CTransducerSetupUnits4Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_4_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_4_DISPLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for transducer 4.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same units check for transducer 5.
    /// </summary>
    public class CP800CTransducerSetupUnits5Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_5_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_5_DISPLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for transducer 5.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same units check for transducer 6.
    /// </summary>
    public class CP800CTransducerSetupUnits6Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_6_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.TRANSUDCER_6_DISPLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for transducer 6.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same units check for pulse input 1, using PULSE_1_SETUP_UNITS and the display-units id
    /// spelled PULSE_1_DIPSLAY_UNITS.
    /// </summary>
    public class CP800CPulseSetupUnits1Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.PULSE_1_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.PULSE_1_DIPSLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            // The same conversion check used for transducers decides whether the pulse display
            // units may stay.
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for pulse 1.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same units check for pulse input 2, using PULSE_2_SETUP_UNITS and PULSE_2_DIPSLAY_UNITS.
    /// </summary>
    public class CP800CPulseSetupUnits2Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.PULSE_2_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.PULSE_2_DIPSLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for pulse 2.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same units check applied to the totalized pair NV_PULSE_6_TOTALIZED_SETUP_UNITS and
    /// NV_PULSE_6_TOTALIZED_DISPLAY_UNITS. Its message labels this pulse 1 totalized.
    /// </summary>
    public class CP800CPulseSetupTotal1Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.NV_PULSE_6_TOTALIZED_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.NV_PULSE_6_TOTALIZED_DISPLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                // The totalized display units are overwritten with the totalized setup units when
                // the pair is rejected.
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for pulse 1 totalized.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            return VerifyStatus;
        }
    }
    /// <summary>
    /// Same units check applied to NV_PULSE_7_TOTALIZED_SETUP_UNITS and
    /// NV_PULSE_7_TOTALIZED_DISPLAY_UNITS, reported as pulse 2 totalized.
    /// </summary>
    public class CP800CPulseSetupTotal2Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint h_hardcoded_setup_units, h_display_units;
            bool VerifyStatus = false;
            Parameter param_hardcoded_setup_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.NV_PULSE_7_TOTALIZED_SETUP_UNITS);
            Parameter param_display_units = FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.NV_PULSE_7_TOTALIZED_DISPLAY_UNITS);
            param_hardcoded_setup_units.GetRawValueAs(out h_hardcoded_setup_units);
            param_display_units.GetRawValueAs(out h_display_units);
            if (ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(h_hardcoded_setup_units, h_display_units) == false)
            {
                VerifyStatus = true;
                param_display_units.SetRawValueFrom(h_hardcoded_setup_units);

                System.Windows.Forms.MessageBox.Show("Can not convert between the setup units and the display units for pulse 2 totalized.",
                                                        "Unit Conversion Error",
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Error);
            }
            return VerifyStatus;
        }
    }

    /// <summary>
    /// Makes the passed parameter editable only for a registration with CapabilitiesAdministrator,
    /// and read-only for every other capability level.
    /// </summary>
    public class CPIOFeatureSetVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            // The registration is queried on every call, so a capability change takes effect the
            // next time this verifier runs.
            if(FactorySettings.Registration().Capabilities != CapabilitiesId.CapabilitiesAdministrator)
            {
                if(parameter.ReadOnly == false)
                {
                    // A non-administrator with a writable parameter gets it locked, and the call
                    // reports the change.
                    parameter.ReadOnly = true;
                    VerifyStatus = true;
                }
            }
            else
            {
                // Administrator branch: an already writable parameter is left alone and false is
                // returned.
                if (parameter.ReadOnly == true)
                {
                    parameter.ReadOnly = false;
                    VerifyStatus = true;
                }
            }

            // Returns true only when ReadOnly was flipped in either direction.
            return VerifyStatus;
        }
    }

    /// <summary>
    /// For the CPTI product, enables the passed parameter only when ENGINE_TEMPLATE holds 1 and
    /// THROTTLE_SOURCE_ADDRESS is anything other than 254; otherwise it disables it.
    /// </summary>
    public class CPTI_iT4_ManualControlVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            Parameter pSelectedEngineTemplate = FactoryProducts.GetParameterById(ProductId.CPTI, ParameterId.ENGINE_TEMPLATE);
            Byte SelectedEngineTemplate;
            Byte ConsoleSourceAddress;
            
            // Both values are read as single bytes, so the comparisons below work on 0..255.
            FactoryProducts.GetParameterById(ProductId.CPTI, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out ConsoleSourceAddress);
            pSelectedEngineTemplate.GetRawValueAs(out SelectedEngineTemplate);

            // Both conditions must hold. For example, template 1 with address 10 enables, while
            // template 1 with address 254, or template 2 with any address, disables.
            if ((SelectedEngineTemplate == 1) && (ConsoleSourceAddress != 254))
            {
                if (parameter.Enabled == false)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if ((SelectedEngineTemplate != 1) || (ConsoleSourceAddress == 254))
            {
                // This test is the exact negation of the one above, so this branch runs whenever
                // the first one does not.
                if (parameter.Enabled == true)
                {
                    parameter.Enabled = false;
                    VerifyStatus = true;
                }
            }

            // True only when Enabled was actually switched.
            return VerifyStatus;
        }
    }

    /// <summary>
    /// Same enable rule as the CPTI version, but reading ENGINE_TEMPLATE and
    /// THROTTLE_SOURCE_ADDRESS from the CPTI850 product.
    /// </summary>
    public class CP850_iT4_ManualControlVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool VerifyStatus = false;
            Parameter pSelectedEngineTemplate = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.ENGINE_TEMPLATE);
            Byte SelectedEngineTemplate;
            Byte ConsoleSourceAddress;

            FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.THROTTLE_SOURCE_ADDRESS).GetRawValueAs(out ConsoleSourceAddress);
            pSelectedEngineTemplate.GetRawValueAs(out SelectedEngineTemplate);

            // Enabled requires template 1 and a throttle source address other than 254. Any other
            // combination leads to the disabling branch.
            if ((SelectedEngineTemplate == 1) && (ConsoleSourceAddress != 254))
            {
                if (parameter.Enabled == false)
                {
                    parameter.Enabled = true;
                    VerifyStatus = true;
                }
            }
            else if ((SelectedEngineTemplate != 1) || (ConsoleSourceAddress == 254))
            {
                if (parameter.Enabled == true)
                {
                    parameter.Enabled = false;
                    VerifyStatus = true;
                }
            }

            // Returns false when the Enabled flag already matched, so repeated calls with
            // unchanged settings report no change.
            return VerifyStatus;
        }
    }
}
