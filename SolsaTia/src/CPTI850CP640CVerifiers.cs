/*
 * Keeps CPTI850 and CP640C configuration parameters consistent with the settings they depend on.
 * Each class implements IVerification with one VerifyParameter method, and every call re-reads the
 * values it needs through FactoryProducts.GetParameterById, so nothing is cached between calls.
 * The unit classes read a setup/display unit pair and ask
 * ViewUpDownTransScale.h_UnitConversion_u8ValidConversion whether the pair is accepted; if it is
 * not, they copy the setup code into the display parameter and show an error dialog. The other
 * classes read one controlling value and set the passed parameter's Enabled flag to match it.
 * Every method returns true only when it actually changed something.
 */
using System.Windows.Forms;

namespace SolsaTia
{
      /// <summary>
      /// Unit check for the CPTI850 TRANSUDCER_1 setup/display pair. The four locals and the
      /// lookup, read, test and reset steps are repeated in the other unit classes below, which
      /// differ only in parameter ids and dialog text.
      /// </summary>
      public class CPTI850TransducerSetupUnits1Verify : IVerification
    {
        /// <summary>
        /// The result depends only on the two looked-up unit parameters. An accepted pair changes
        /// nothing and returns false.
        /// </summary>
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            // Starts false so that a pair that passes the check reports no change to the caller.
            bool valueChanged = false;
            // Both lookups pass ProductId.CPTI850, so the pair is taken from that product's
            // parameter set. The setup and display ids must refer to the same transducer, or the
            // check compares unrelated units.
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_1_SETUP_UNITS);
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_1_DISPLAY_UNITS);
            // Both raw values are read as uint, which is the type the conversion check takes.
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            // Setup units are passed first and display units second. The display value is reset
            // only when this call returns false.
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                // The display code is overwritten before the dialog opens, so the reset is already
                // stored whichever way the dialog is closed. For example, if setup holds 3 and
                // display holds 7 and the check rejects the pair, display becomes 3 and the method
                // returns true.
                display.SetRawValueFrom(setupUnits);
                // MessageBox.Show is modal and blocks the calling thread until OK is clicked. The
                // dialog only reports the reset; it does not let the user cancel it.
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 1.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // true tells the caller that the display units parameter now holds a different value
            // than before the call.
            return valueChanged;
        }
    }
    /// <summary>
    /// The same reset-and-warn check, applied to the TRANSUDCER_2 setup and display units of the
    /// CPTI850.
    /// </summary>
    public class CPTI850TransducerSetupUnits2Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            bool valueChanged = false;
            // Only the ids change from the transducer 1 version; the product is still CPTI850.
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_2_SETUP_UNITS);
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_2_DISPLAY_UNITS);
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                // On a rejected pair, transducer 2's display units take the setup code, so both
                // values in the pair become equal.
                display.SetRawValueFrom(setupUnits);
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 2.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// The same check for the TRANSUDCER_3 setup and display units.
    /// </summary>
    public class CPTI850TransducerSetupUnits3Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            bool valueChanged = false;
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_3_SETUP_UNITS);
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_3_DISPLAY_UNITS);
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            // A false result from the shared conversion check is the only path that changes a
            // value or shows a dialog.
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                display.SetRawValueFrom(setupUnits);
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 3.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// The same check for the TRANSUDCER_4 setup and display units.
    /// </summary>
    public class CPTI850TransducerSetupUnits4Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            bool valueChanged = false;
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_4_SETUP_UNITS);
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_4_DISPLAY_UNITS);
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                // Only the display side of the pair is written here; the setup units keep the
                // value read above.
                display.SetRawValueFrom(setupUnits);
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 4.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// The same check for the TRANSUDCER_5 setup and display units.
    /// </summary>
    public class CPTI850TransducerSetupUnits5Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            bool valueChanged = false;
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_5_SETUP_UNITS);
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_5_DISPLAY_UNITS);
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            // The result is not cached. A second call after a reset re-reads both values and runs
            // the check again.
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                display.SetRawValueFrom(setupUnits);
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 5.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// The same check for the TRANSUDCER_6 setup and display units. This is the last transducer
    /// pair handled in this group.
    /// </summary>
    public class CPTI850TransducerSetupUnits6Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            bool valueChanged = false;
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_6_SETUP_UNITS);
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.TRANSUDCER_6_DISPLAY_UNITS);
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                display.SetRawValueFrom(setupUnits);
                // The dialog text names transducer 6, matching the ids read above, so the user can
                // tell which pair was reset.
                MessageBox.Show("Can not convert between the setup units and the display units for transducer 6.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// The same reset-and-warn logic, applied to the pulse 1 unit pair instead of a transducer
    /// pair.
    /// </summary>
    public class CPTI850PulseSetupUnits1Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            bool valueChanged = false;
            // Reads PULSE_1_SETUP_UNITS; the display id on the next code line is spelled
            // PULSE_1_DIPSLAY_UNITS and has to be referenced exactly as written.
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.PULSE_1_SETUP_UNITS);
          
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.PULSE_1_DIPSLAY_UNITS);
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                // On rejection, pulse 1's display units are set to its setup units before the
                // error dialog is shown.
                display.SetRawValueFrom(setupUnits);
                MessageBox.Show("Can not convert between the setup units and the display units for pulse 1.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// The same check for the PULSE_2_SETUP_UNITS and PULSE_2_DIPSLAY_UNITS pair.
    /// </summary>
    public class CPTI850PulseSetupUnits2Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            bool valueChanged = false;
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.PULSE_2_SETUP_UNITS);
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.PULSE_2_DIPSLAY_UNITS);
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            // Same argument order as the other unit checks: setup first, then display.
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                display.SetRawValueFrom(setupUnits);
                MessageBox.Show("Can not convert between the setup units and the display units for pulse 2.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valueChanged;
        }
    }
      /// <summary>
      /// The reset-and-warn check run on the NV_PULSE_6_TOTALIZED setup and display unit ids.
      /// </summary>
      public class CPTI850PulseSetupTotal1Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            bool valueChanged = false;
            // Both ids read here are NV_PULSE_6_TOTALIZED values, still looked up under
            // ProductId.CPTI850.
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.NV_PULSE_6_TOTALIZED_SETUP_UNITS);
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.NV_PULSE_6_TOTALIZED_DISPLAY_UNITS);
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                display.SetRawValueFrom(setupUnits);
                // The dialog text says pulse 1 totalized; the reset on the line above affects
                // NV_PULSE_6_TOTALIZED_DISPLAY_UNITS.
                MessageBox.Show("Can not convert between the setup units and the display units for pulse 1 totalized.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// The reset-and-warn check run on the NV_PULSE_7_TOTALIZED setup and display unit ids.
    /// </summary>
    public class CPTI850PulseSetupTotal2Verify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            uint setupUnits;
            uint displayUnits;
            bool valueChanged = false;
            Parameter setup = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.NV_PULSE_7_TOTALIZED_SETUP_UNITS);
            Parameter display = FactoryProducts.GetParameterById(ProductId.CPTI850, ParameterId.NV_PULSE_7_TOTALIZED_DISPLAY_UNITS);
            setup.GetRawValueAs(out setupUnits);
            display.GetRawValueAs(out displayUnits);
            if (!ViewUpDownTransScale.h_UnitConversion_u8ValidConversion(setupUnits, displayUnits))
            {
                valueChanged = true;
                // On rejection, NV_PULSE_7_TOTALIZED_DISPLAY_UNITS takes the setup code, and the
                // method then reports a change.
                display.SetRawValueFrom(setupUnits);
                MessageBox.Show("Can not convert between the setup units and the display units for pulse 2 totalized.", "Unit Conversion Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Enable gate on the CP640C. The passed parameter is enabled exactly when NV_FUEL_SACLING_INFO
    /// holds 1.
    /// </summary>
    public class CP640CCustomFuelSenderSelected : IVerification
    {
        /// <summary>
        /// The two branches write Enabled only when it disagrees with the controlling value, so a
        /// repeated call with unchanged input returns false. For example, with a value of 1 and
        /// Enabled false, the first call enables the parameter and returns true, and the next call
        /// returns false.
        /// </summary>
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            short fuelType;
            // The controlling value is read as short and compared with the literal 1. Any other
            // value, including 0 or a negative number, counts as not selected.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.NV_FUEL_SACLING_INFO).GetRawValueAs(out fuelType);

            // This branch enables the parameter. The else-if below disables it when the value is
            // not 1, so after either branch Enabled matches the test.
            if (fuelType == 1 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (fuelType != 1 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Same gate as the fuel version, but driven by the CP640C NV_OIL_SACLING_INFO value equalling
    /// 1.
    /// </summary>
    public class CP640CCustomOilSenderSelected : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            short oilType;
            // Read as short, like the fuel and coolant gates, so all three compare against the
            // same literal in the same type.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.NV_OIL_SACLING_INFO).GetRawValueAs(out oilType);

            // For example, if oilType is 2 and the parameter is enabled, the first test fails and
            // the second branch disables it, returning true.
            if (oilType == 1 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (oilType != 1 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Same gate driven by NV_COOLANT_SACLING_INFO equalling 1 on the CP640C.
    /// </summary>
    public class CP640CCustomCoolantSenderSelected : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            short coolantType;
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.NV_COOLANT_SACLING_INFO).GetRawValueAs(out coolantType);

            // When coolantType is 1 and the parameter is already enabled, neither branch runs and
            // the method returns false.
            if (coolantType == 1 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (coolantType != 1 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Enables the passed parameter only when NV_FUEL_SACLING_INFO equals 2. This gate reads from
    /// ProductId.CPTI, not CPTI850 or CP640C.
    /// </summary>
    public class CPTILinearFuelSenderSelected : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            short fuelType;
            FactoryProducts.GetParameterById(ProductId.CPTI, ParameterId.NV_FUEL_SACLING_INFO).GetRawValueAs(out fuelType);

            // The test is for exactly 2, so a value of 1, which enables the parameter in the
            // CP640C custom fuel gate, disables it here.
            if (fuelType == 2 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (fuelType != 2 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// The CP640C counterpart of the gate above: the same value-2 test on NV_FUEL_SACLING_INFO, but
    /// looked up under ProductId.CP640C.
    /// </summary>
    public class CP640CLinearFuelSenderSelected : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            short fuelType;
            // This reads the same id as CP640CCustomFuelSenderSelected. For any single value, at
            // most one of the two gates (value 1 or value 2) enables its parameter.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.NV_FUEL_SACLING_INFO).GetRawValueAs(out fuelType);

            if (fuelType == 2 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (fuelType != 2 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Enables the passed parameter whenever SYSTEM_AUTO_RECHARGE_ENABLED is nonzero.
    /// </summary>
    public class CP640CAutoRechargeEnabledVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            byte autoRechargeVal;
            // Read as a byte. Any of the values 1 to 255 counts as on; only 0 disables.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.SYSTEM_AUTO_RECHARGE_ENABLED).GetRawValueAs(out autoRechargeVal);

            // Testing nonzero rather than 1 means any stored byte other than 0 enables the
            // parameter.
            if (autoRechargeVal != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (autoRechargeVal == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// Operating-mode gate: the passed parameter is enabled when
    /// EVENT_LOW_OIL_PRES_WRN_VALID_OPERATING_MODES is nonzero. The remaining classes repeat this
    /// uint nonzero test, each with its own id.
    /// </summary>
    public class CP640CEventOilPreVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressBl1Count;

            // The whole uint is tested against 0, so the parameter stays enabled as long as any
            // bit is set. For example, 0x4 enables it and 0 disables it.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_WRN_VALID_OPERATING_MODES).GetRawValueAs(out addressBl1Count);

            // This branch enables only when Enabled is currently false, so the return value marks
            // a real flip.
            if (addressBl1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressBl1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// The same gate, reading the SHDW id EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES instead of
    /// the WRN id used above.
    /// </summary>
    public class CP640CEventOilVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LOW_OIL_PRES_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // A nonzero mode value enables the parameter; zero falls through to the disabling
            // branch.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LOW_TEMP_WRN_VALID_OPERATING_MODES; like the other Pre classes here, it reads
    /// the WRN id.
    /// </summary>
    public class CP640CLowTempPreVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressBl1Count;

            // The value is read as uint, so all 32 bits take part in the nonzero test.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_WRN_VALID_OPERATING_MODES).GetRawValueAs(out addressBl1Count);

            if (addressBl1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressBl1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// Gate on EVENT_LOW_TEMP_SHDW_VALID_OPERATING_MODES; it pairs with the class above through the
    /// SHDW id.
    /// </summary>
    public class CP640CLowTempVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LOW_TEMP_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // When the value is already nonzero and the parameter is enabled, neither branch
            // changes anything and false is returned.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_HIGH_TEMP_WRN_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CHighTempPreVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressBl1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_WRN_VALID_OPERATING_MODES).GetRawValueAs(out addressBl1Count);

            // Any nonzero mode mask enables the parameter; the number of bits set makes no
            // difference.
            if (addressBl1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressBl1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// Gate on EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CHighTempVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HIGH_TEMP_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // For example, a value of 0 with Enabled true skips this test, then the else-if
            // disables the parameter and returns true.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// Gate on EVENT_LOW_FUEL_WRN_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowFuelPreVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressBl1Count;

            // Looked up under ProductId.CP640C, like every operating-mode gate in this group.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_WRN_VALID_OPERATING_MODES).GetRawValueAs(out addressBl1Count);

            if (addressBl1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressBl1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// Gate on EVENT_LOW_FUEL_SHDW_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowFuelVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LOW_FUEL_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // Enabled follows the mode value; the method never writes the mode parameter itself.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LOW_BATT_WRN_VALID_OPERATING_MODES. Only a WRN id is read for the low-battery
    /// case.
    /// </summary>
    public class CP640CLowBatteryVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LOW_BATT_WRN_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // A nonzero value turns the parameter on and zero turns it off; the return value
            // reports whether a switch happened.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_HIGH_BATT_WRN_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CHighBatteryVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HIGH_BATT_WRN_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // Same two-branch pattern; Enabled matches the nonzero test after either branch runs.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_HIGH_SPEED_SHDW_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640COverspeedVerify : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HIGH_SPEED_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // If the mode value is nonzero and the parameter is disabled, it is enabled and true
            // is returned.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CTrans1LowWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_WRN_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // The warning parameter is usable only while this mode mask is nonzero.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CTrans1LowShtudown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LOW_TRANS_1_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // Same test as the warning gate above, but with the SHDW id.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CTrans1HighWarning : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_WRN_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // Zero disables the parameter; any other value enables it.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CTrans1HighShutdown : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HIGH_TRANS_1_SHDW_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // The return value is true only on a change, so a caller can skip refreshing when it
            // is false.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// Gate on EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CAlarmOutput0 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_ALARM_OUTPUT_0_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // A nonzero mode mask enables the parameter passed in.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// Gate on EVENT_HSOUT_1_OUTPUT_VALID_OPERATING_MODES. The HSOUT gates 1 to 4 differ only in
    /// this id.
    /// </summary>
    public class CP640CHighSideOut1 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HSOUT_1_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // Enabled is rewritten only when it disagrees with the nonzero test.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_HSOUT_2_OUTPUT_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CHighSideOut2 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HSOUT_2_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_HSOUT_3_OUTPUT_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CHighSideOut3 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HSOUT_3_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }


    /// <summary>
    /// Gate on EVENT_HSOUT_4_OUTPUT_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CHighSideOut4 : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_HSOUT_4_OUTPUT_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // For example, a value of 1 and Enabled false gives Enabled true and a result of true.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LS_OUTPUT_1_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowSide1Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_1_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// Gate on EVENT_LS_OUTPUT_2_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowSide2Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_2_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }


    /// <summary>
    /// Gate on EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES. Unlike the other low-side gates,
    /// this one reads an AUX_OUT id.
    /// </summary>
    public class CP640CLowSide6Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            // The id includes AUX_OUT; the logic is the same nonzero test used by the other
            // low-side gates.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_AUX_OUT_LS_OUTPUT_6_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }

    /// <summary>
    /// Gate on EVENT_LS_OUTPUT_7_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowSide7Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_7_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }


    /// <summary>
    /// Gate on EVENT_LS_OUTPUT_8_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowSide8Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_8_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LS_OUTPUT_9_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowSide9Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_9_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LS_OUTPUT_10_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowSide10Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_10_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LS_OUTPUT_11_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowSide11Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_11_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LS_OUTPUT_12_VALID_OPERATING_MODES.
    /// </summary>
    public class CP640CLowSide12Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_12_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            return valueChanged;
        }
    }
    /// <summary>
    /// Gate on EVENT_LS_OUTPUT_13_VALID_OPERATING_MODES, the last low-side output handled here.
    /// </summary>
    public class CP640CLowSide13Output : IVerification
    {
        public bool VerifyParameter(Parameter parameter)
        {
            bool valueChanged = false;
            uint addressNv1Count;

            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.EVENT_LS_OUTPUT_13_VALID_OPERATING_MODES).GetRawValueAs(out addressNv1Count);

            // A nonzero mode mask enables the parameter, and zero disables it through the else-if
            // below.
            if (addressNv1Count != 0 && !parameter.Enabled)
            {
                parameter.Enabled = true;
                valueChanged = true;
            }
            else if (addressNv1Count == 0 && parameter.Enabled)
            {
                parameter.Enabled = false;
                valueChanged = true;
            }
            // true only if Enabled flipped during this call; false when it already matched the
            // mode value.
            return valueChanged;
        }
    }

  
    
}
