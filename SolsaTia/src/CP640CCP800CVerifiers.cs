using System;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Verifies whether the CP640C Low Side 14 parameters should be enabled or disabled
    /// </summary>
    public class CP640CLowSide14Output : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP640C Low Side 14 parameters 
        /// </summary>
        /// <param name="parameter">Low Side 14's parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            // Stays false when Enabled already matches the mode value, so callers can tell a real
            // change from a no-op.
            Boolean verifyChecked = false;
            UInt32 value;

            // Reads the operating-mode value of Low Side 14 from the CP640C product table. This
            // value alone decides the state of the parameter passed in.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_14_VALID_OPERATING_MODES).GetRawValueAs(out value);

            // The mode value works as an on/off gate: any nonzero value enables the dependent
            // parameter and zero disables it. Enabled is written only when it disagrees, so the
            // return value means "state changed", not "state is on".
            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }
            // A second call with the same mode value returns false, because the first call already
            // brought Enabled into line.
            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP640C Low Side 15 parameters should be enabled or disabled
    /// </summary>
    public class CP640CLowSide15Output : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP640C Low Side 15 parameters 
        /// </summary>
        /// <param name="parameter">Low Side 15's parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Reads the Low Side 15 operating-mode value, which alone decides the state of the
            // passed parameter.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_15_VALID_OPERATING_MODES).GetRawValueAs(out value);

            // Zero disables the parameter and any nonzero value enables it. Enabled changes only
            // on a mismatch.
            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }
            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP640C Aux Led Output parameters should be enabled or disabled
    /// </summary>
    public class CP640CAuxLedOutput : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP640C Aux Led Output parameters 
        /// </summary>
        /// <param name="parameter">Aux Led Output's parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Gated by the Aux Red LED output operating-mode value.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_AUX_RED_LED_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }
            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP640C Aux Input Coolant parameters should be enabled or disabled
    /// </summary>
    public class CP640CAuxInputCoolant : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP640C Aux Input Coolant 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Aux Input Coolant's parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Gated by the Aux Input Coolant operating-mode value.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_AUX_IN_COOLANT_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }
            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP640C Aux Input Oil Pressure parameters should be enabled or disabled
    /// </summary>
    public class CP640CAuxInputOilPress : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP640C Aux Input Oil Pressure 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Aux Input Oil Pressure's parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Gated by the Aux Input Oil operating-mode value.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_AUX_IN_OIL_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }
            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP640C Aux Input Fuel parameters should be enabled or disabled
    /// </summary>
    public class CP640CAuxInputFuel : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP640C Aux Input Fuel parameters 
        /// </summary>
        /// <param name="parameter">Aux Input Fuel's parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Gated by the Aux Input Fuel operating-mode value.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_AUX_IN_FUEL_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }
            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP640C Aux 1 Input parameters should be enabled or disabled
    /// </summary>
    public class CP640CAux1Input : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP640C Aux 1 Input parameters 
        /// </summary>
        /// <param name="parameter">Aux 1 Input's parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Gated by the Aux Input 1 operating-mode value.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_AUX_IN_1_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }
            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP640C Aux 2 Input parameters should be enabled or disabled
    /// </summary>
    public class CP640CAux2Input : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP640C Aux 2 Input parameters 
        /// </summary>
        /// <param name="parameter">Aux 2 Input's parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Gated by the Aux Input 2 operating-mode value.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_AUX_IN_2_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Transducer 1 can convert to the selected 
    /// Display Units
    /// </summary>
    public class CP640CTransducerSetupUnits1Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Transducer 1 parameter value can be
        /// converted to units selected for the associated Display Units parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Transducer 1</param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            // Unit codes are read as raw UInt32 values and compared only through the conversion
            // check, so any code the check rejects triggers the reset.
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_1_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_1_DISPLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                // Flag the change before resetting so the caller learns the display units were
                // rewritten, even though the incoming parameter itself is left as it was.
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 1.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // True only when the display units were overwritten. Calling again with the same pair
            // returns false, because setup units always convert to themselves once they are copied
            // across.
            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Transducer 2 can convert to the selected 
    /// Display Units
    /// </summary>
    public class CP640CTransducerSetupUnits2Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Transducer 2 parameter value can be
        /// converted to units selected for the associated Display Units parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Transducer 2</param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_2_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_2_DISPLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 2.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Transducer 3 can convert to the selected 
    /// Display Units
    /// </summary>
    public class CP640CTransducerSetupUnits3Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Transducer 3 parameter value can be
        /// converted to units selected for the associated Display Units parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Transducer 3</param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_3_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_3_DISPLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 3.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Transducer 4 can convert to the selected 
    /// Display Units
    /// </summary>
    public class CP640CTransducerSetupUnits4Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Transducer 4 parameter value can be
        /// converted to units selected for the associated Display Units parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Transducer 4</param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_4_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_4_DISPLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 4.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Transducer 5 can convert to the selected 
    /// Display Units
    /// </summary>
    public class CP640CTransducerSetupUnits5Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Transducer 5 parameter value can be
        /// converted to units selected for the associated Display Units parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Transducer 5</param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_5_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_5_DISPLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 5.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Transducer 6 can convert to the selected 
    /// Display Units
    /// </summary>
    public class CP640CTransducerSetupUnits6Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Transducer 6 parameter value can be
        /// converted to units selected for the associated Display Units parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Transducer 6</param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_6_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.TRANSUDCER_6_DISPLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 6.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Pulse 1 can convert to the selected 
    /// Display Units
    /// </summary>
    public class CP640CPulseSetupUnits1Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Pulse 1 parameter value can be
        /// converted to units selected for the associated Display Units parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Pulse 1</param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.PULSE_1_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.PULSE_1_DIPSLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for pulse 1.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Pulse 2 can convert to the selected 
    /// Display Units
    /// </summary>
    public class CP640CPulseSetupUnits2Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Pulse 2 parameter value can be
        /// converted to units selected for the associated Display Units parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Pulse 2</param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.PULSE_2_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.PULSE_2_DIPSLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for pulse 2.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Pulse 1 Totalized can convert
    /// to the selected Display Units
    /// </summary>
    public class CP640CPulseSetupTotal1Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Pulse 1 Totalized parameter value 
        /// can be converted to units selected for the associated Display Units
        /// parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Pulse 1 Totalized
        /// </param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.NV_PULSE_6_TOTALIZED_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.NV_PULSE_6_TOTALIZED_DISPLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for pulse 1 totalized.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies that Setup Units for Pulse 2 Totalized can convert
    /// to the selected Display Units
    /// </summary>
    public class CP640CPulseSetupTotal2Verify : IVerification
    {
        /// <summary>
        /// Verifies that the setup units for Pulse 2 Totalized parameter value 
        /// can be converted to units selected for the associated Display Units
        /// parameter
        /// </summary>
        /// <param name="parameter">Setup Units parameter of Pulse 2 Totalized
        /// </param>
        /// <returns>TRUE if parameter value changed, otherwise FALSE</returns>
        public Boolean VerifyParameter(Parameter parameter)
        {
            UInt32 setupUnits, displayUnits;
            Boolean verifyChecked = false;

            // Get both the setup units and display units
            Parameter setupUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.NV_PULSE_7_TOTALIZED_SETUP_UNITS);
            Parameter displayUnitsParameter = FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.NV_PULSE_7_TOTALIZED_DISPLAY_UNITS);
            setupUnitsParameter.GetRawValueAs(out setupUnits);
            displayUnitsParameter.GetRawValueAs(out displayUnits);

            // Verify that a valid conversion can be done for display usage
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                verifyChecked = true;

                // Set the display units to the setup units
                displayUnitsParameter.SetRawValueFrom(setupUnits);

                // Notify the user
                MessageBox.Show("Can not convert between the setup units and the display units for pulse 2 totalized.",
                    "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Custom Fuel Sender Selected parameter should be enabled or disabled
    /// </summary>
    public class CP800CCustomFuelSenderSelected : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Custom Fuel Sender Selected 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Custom Fuel Sender Selected parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            Int16 value;

            // The fuel scaling value is read as Int16. Only the exact value 1 enables the custom
            // sender parameter, and every other value, including 2, disables it.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.NV_FUEL_SACLING_INFO).GetRawValueAs(out value);

            // The check is for equality with 1, not for nonzero. For example, a scaling value of 2
            // disables this parameter while enabling the linear fuel sender parameter.
            if (value == 1 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value != 1 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Custom Oil Sender Selected parameter should be enabled or disabled
    /// </summary>
    public class CP800CCustomOilSenderSelected : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Custom Oil Sender Selected 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Custom Oil Sender Selected parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            Int16 value;

            // Only an oil scaling value of exactly 1 enables the custom oil sender parameter.
            // Every other value disables it.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.NV_OIL_SACLING_INFO).GetRawValueAs(out value);

            if (value == 1 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value != 1 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }
       
    /// <summary>
    /// Verifies whether the CP800C Custom Coolant Sender Selected parameter should be enabled or disabled
    /// </summary>
    public class CP800CCustomCoolantSenderSelected : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Custom Coolant Sender Selected 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Custom Coolant Sender Selected parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            Int16 value;

            // Only a coolant scaling value of exactly 1 enables the custom coolant sender
            // parameter. Every other value disables it.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.NV_COOLANT_SACLING_INFO).GetRawValueAs(out value);

            if (value == 1 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value != 1 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }
       
    /// <summary>
    /// Verifies whether the CP800C Linear Fuel Sender Selected parameter should be enabled or disabled
    /// </summary>
    public class CP800CLinearFuelSenderSelected : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Linear Fuel Sender Selected 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Linear Fuel Sender Selected parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            Int16 value;

            // This reads the same fuel scaling value as the custom fuel sender check, but enables
            // only on 2. Because of that, the custom and linear fuel parameters are never both
            // enabled by the same value.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.NV_FUEL_SACLING_INFO).GetRawValueAs(out value);

            // Exactly 2 enables the parameter. Values 1, 0 and any other value disable it.
            if (value == 2 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value != 2 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }
            
            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Auto-Recharge Enabled parameter should be enabled or disabled
    /// </summary>
    public class CP800CAutoRechargeEnabledVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Auto Recharge Enabled 
        /// parameter
        /// </summary>
        /// <param name="parameter">Auto Recharge Enable parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            Byte value;

            // Auto-recharge is read as a single Byte, and any nonzero value enables the dependent
            // parameter.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.SYSTEM_AUTO_RECHARGE_ENABLED).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }
    /// <summary>
    /// Verifies whether the CP800C Low Oil Pressure Pre-Warning parameter should be enabled or disabled
    /// </summary>
    public class CP800CEventOilPreVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Oil Pre-Warning 
        /// parameters 
        /// </summary>
        /// <param name="parameter">LOP Warning parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the low oil pressure warning has any operating mode set, that is,
            // while the value is nonzero.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_WRN_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Low Oil Pressure Shutdown parameter should be enabled or disabled
    /// </summary>
    public class CP800CEventOilVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Oil SHutdown 
        /// parameters 
        /// </summary>
        /// <param name="parameter">LOP Shutdown parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the low oil pressure shutdown has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Low Temperature Pre-Warning parameter should be enabled or disabled
    /// </summary>
    public class CP800CLowTempPreVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Temperature Pre-Warning 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Low temp Warning parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the low temperature warning has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_WRN_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Low Temperature Shutdown parameter should be enabled or disabled
    /// </summary>
    public class CP800CLowTempVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Temperature Shutdown 
        /// parameters 
        /// </summary>
        /// <param name="parameter">LowTemp Shutdown parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the low temperature shutdown has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LOW_TEMP_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C High Temperature Pre-Warning parameter should be enabled or disabled
    /// </summary>
    public class CP800CHighTempPreVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C High Temperature Pre-Warning 
        /// parameters 
        /// </summary>
        /// <param name="parameter">High Temp Warning parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the high temperature warning has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_WRN_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C High Temperature Shutdown parameter should be enabled or disabled
    /// </summary>
    public class CP800CHighTempVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C High Temperature Shutdown 
        /// parameters 
        /// </summary>
        /// <param name="parameter">High Temp Shutdown parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the high temperature shutdown has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Low Fuel Pre-Warning parameter should be enabled or disabled
    /// </summary>
    public class CP800CLowFuelPreVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Fuel Pre-Warning 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Low Fuel Warning parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the low fuel warning has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_WRN_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Low Fuel Shutdown parameter should be enabled or disabled
    /// </summary>
    public class CP800CLowFuelVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Fuel Shutdown 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Low Fuel Shutdown parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the low fuel shutdown has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LOW_FUEL_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Low Battery Pre-Warning parameter should be enabled or disabled
    /// </summary>
    public class CP800CLowBatteryVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Battery Pre-Warning 
        /// parameters 
        /// </summary>
        /// <param name="parameter">Low Battery Warning parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the low battery warning has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LOW_BATT_WRN_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C High Battery Pre-Warning parameter should be enabled or disabled
    /// </summary>
    public class CP800CHighBatteryVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C High Battery Pre-Warning 
        /// parameters 
        /// </summary>
        /// <param name="parameter">HIgh Battery Warning parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the high battery warning has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HIGH_BATT_WRN_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Overspeed Shutdown parameter should be enabled or disabled
    /// </summary>
    public class CP800COverspeedVerify : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Overspeed Shutdown 
        /// parameters 
        /// </summary>
        /// <param name="parameter">High Speed Shutdown parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the high speed shutdown has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HIGH_SPEED_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Trans 1 Low Warning parameter should be enabled or disabled
    /// </summary>
    public class CP800CTrans1LowWarning : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Trans 1 Low Warning parameters 
        /// </summary>
        /// <param name="parameter">Trans 1 Low Warning parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the Trans 1 low warning has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Trans 1 Low Shutdown parameter should be enabled or disabled
    /// </summary>
    public class CP800CTrans1LowShtudown : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Trans 1 Low Shutdown parameters 
        /// </summary>
        /// <param name="parameter">Low 1 Shutdown parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the Trans 1 low shutdown has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Trans 1 High Warning parameter should be enabled or disabled
    /// </summary>
    public class CP800CTrans1HighWarning : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Trans 1 High Warning parameters 
        /// </summary>
        /// <param name="parameter">High 1 Warning parameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the Trans 1 high warning has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Trans 1 High Shutdown parameter should be enabled or disabled
    /// </summary>
    public class CP800CTrans1HighShutdown : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Trans 1 High Shutdown 
        /// parameters 
        /// </summary>
        /// <param name="parameter">High 1 Shutdownparameter is tied to</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while the Trans 1 high shutdown has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }
    
    /// <summary>
    /// Verifies whether the CP800C Alarm Output 0 parameter should be enabled or disabled
    /// </summary>
    public class CP800CAlarmOutput0 : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Alarm Output 0 parameter
        /// </summary>
        /// <param name="parameter">CP800C Alarm Output 0 parameter</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while Alarm Output 0 has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C High Side Out1 parameter should be enabled or disabled
    /// </summary>
    public class CP800CHighSideOut1 : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C High Side Out1 parameters 
        /// </summary>
        /// <param name="parameter">High Side Out1 parameter</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while High Side Out 1 has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HSOUT_1_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C High Side Out2 parameter should be enabled or disabled
    /// </summary>
    public class CP800CHighSideOut2 : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C High Side Out2 parameters 
        /// </summary>
        /// <param name="parameter">High Side Out2 parameter</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while High Side Out 2 has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HSOUT_2_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C High Side Out3 parameter should be enabled or disabled
    /// </summary>
    public class CP800CHighSideOut3 : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C High Side Out3 parameters 
        /// </summary>
        /// <param name="parameter">High Side Out3 parameter</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while High Side Out 3 has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HSOUT_3_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C High Side Out4 parameter should be enabled or disabled
    /// </summary>
    public class CP800CHighSideOut4 : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C High Side Out4 parameters 
        /// </summary>
        /// <param name="parameter">High Side Out4 parameter</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while High Side Out 4 has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_HSOUT_4_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Low Side Output 1 parameter should be enabled or disabled
    /// </summary>
    public class CP800CLowSide1Output : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Side Output 1 parameter 
        /// </summary>
        /// <param name="parameter">Low Side Output 1 parameter</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while Low Side Output 1 has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_1_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }
    }

    /// <summary>
    /// Verifies whether the CP800C Low Side Output 2 parameter should be enabled or disabled
    /// </summary>
    public class CP800CLowSide2Output : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Side Output 2 parameter 
        /// </summary>
        /// <param name="parameter">Low Side Output 2 parameter</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // Enabled while Low Side Output 2 has any operating mode set.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_LS_OUTPUT_2_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        }    
    }

    /// <summary>
    /// Verifies whether the CP800C Low Side Output 6 parameter should be enabled or disabled
    /// </summary>
    public class CP800CLowSide6Output : IVerification
    {
        /// <summary>
        /// Verifies either the enabling or disabling CP800C Low Side Output 6 parameter 
        /// </summary>
        /// <param name="parameter">Low Side Output 6 parameter</param>
        public Boolean VerifyParameter(Parameter parameter)
        {
            Boolean verifyChecked = false;
            UInt32 value;

            // The mode value comes from the aux-out Low Side 6 entry, and any nonzero value
            // enables the parameter.
            FactoryProducts.GetParameterById(ProductId.CP800C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES).GetRawValueAs(out value);

            if (value != 0 && (!parameter.Enabled))
            {
                parameter.Enabled = true;
                verifyChecked = true;
            }
            else if (value == 0 && (parameter.Enabled))
            {
                parameter.Enabled = false;
                verifyChecked = true;
            }

            return verifyChecked;
        } 
    }

}
