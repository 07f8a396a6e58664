namespace SolsaTia
{
    /// <summary>
    /// Defines the grouping that a parameter will basically be organized under.
    /// </summary>
    public enum ParameterGroupId
    {
        /// <summary>
        /// A throttling section.
        /// </summary>
        GROUP_THROTTLING,

        /// <summary>
        /// A system section.
        /// </summary>
        GROUP_SYSTEM,

        /// <summary>
        /// Input controls.
        /// </summary>
        GROUP_INPUTS,

        /// <summary>
        /// An output control grouping.
        /// </summary>
        GROUP_OUTPUTS,

        /// <summary>
        /// A fault configuration grouping.
        /// </summary>
        GROUP_FAULTS,

        /// <summary>
        /// An autostart grouping.
        /// </summary>
        GROUP_AUTOSTART,

        /// <summary>
        /// An autothrottle grouping.
        /// </summary>
        GROUP_AUTOTHROTTLE,

        /// <summary>
        /// A transducer grouping.
        /// </summary>
        GROUP_TRANSDUCER,

        /// <summary>
        /// A regional grouping.
        /// </summary>
        GROUP_REGIONAL,

        /// <summary>
        /// A layout grouping.
        /// </summary>
        GROUP_LAYOUT,

        /// <summary>
        /// A Timers grouping.
        /// </summary>
        GROUP_TIMERS,

        /// <summary>
        /// A support grouping.
        /// </summary>
        GROUP_SUPPORT,

        /// <summary>
        /// A sender grouping.
        /// </summary>
        GROUP_SENDER,

        /// <summary>
        /// A preheat grouping.
        /// </summary>
        GROUP_PREHEAT,

        /// <summary>
        /// A test grouping.
        /// </summary>
        GROUP_TEST,

        /// <summary>
        /// A engine type grouping.
        /// </summary>
        GROUP_ENGINE_TYPE,

        /// <summary>
        /// GALLAVIA event parameters.
        /// </summary>
        /// Display only, does not get stored to data file
        GROUP_EVENT_PARAMS,

        /// <summary>
        /// GALLAVIA event external inputs.
        /// </summary>
        /// Display only, does not get stored to data file
        GROUP_EVENT_EXTRN_IN,

        /// <summary>
        /// GALLAVIA event external outputs.
        /// </summary>
        /// Display only, does not get stored to data file
        GROUP_EVENT_EXTRN_OUT,

        /// <summary>
        /// GALLAVIA output setup
        /// </summary>
        GROUP_OUTPUT_SETUP,

        /// <summary>
        /// GALLAVIA input setup
        /// </summary>
        GROUP_INPUT_SETUP,

        /// <summary>
        /// GALLAVIA switch inputs
        /// </summary>
        GROUP_SWITCH_INPUTS_SETUP,

        /// <summary>
        /// GALLAVIA skim setup
        /// </summary>
        GROUP_SKIM_SETUP,

        /// <summary>
        /// GALLAVIA pump times and event log
        /// </summary>
        GROUP_PUMP_EVENTS
    }
}
