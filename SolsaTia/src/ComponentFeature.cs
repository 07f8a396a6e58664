namespace SolsaTia
{
    using System.Linq;

    /// <summary>
    /// All possible features a product can have.
    /// </summary>
    public enum ComponentFeature
    {
        /// <summary>
        /// Command to exit from language selection.
        /// </summary>
        ApplicationExit,

        /// <summary>
        /// Retry our last command.
        /// </summary>
        Retry,

        /// <summary>
        /// Do a firmware update to product.
        /// </summary>
        ActionUpdate,

        /// <summary>
        /// A cancel or back command.
        /// </summary>
        ActionBack,

        /// <summary>
        /// Command to display a menu.
        /// </summary>
        FEATURE_MENU,

        /// <summary>
        /// Custom1 feature.
        /// </summary>
        FEATURE_CUSTOM1,

        /// <summary>
        /// Custom2 feature.
        /// </summary>
        FEATURE_CUSTOM2,

        /// <summary>
        /// Custom3 feature.
        /// </summary>
        FEATURE_CUSTOM3,

        /// <summary>
        /// Product supports system configuration.
        /// </summary>
        ActionSystem,

        /// <summary>
        /// Product supports an about page.
        /// </summary>
        ActionAbout,

        /// <summary>
        /// Product supports an options page.
        /// </summary>
        FEATURE_OPTIONS,

        /// <summary>
        /// Product supports next operations.
        /// </summary>
        FEATURE_NEXT,

        /// <summary>
        /// Product supports previous operations.
        /// </summary>
        FEATURE_PREVIOUS,

        /// <summary>
        /// Product supports transfer operatrions.
        /// </summary>
        ConfigExport,

        /// <summary>
        /// Product supports regional operations
        /// </summary>
        Action_Regional,

        /// <summary>
        /// Start a new configuration.
        /// </summary>
        ConfigNew,

        /// <summary>
        /// Open or save a configuration file.
        /// </summary>
        ConfigLfc,

        /// <summary>
        /// Read a configuration from the products.
        /// </summary>
        ConfigImport,

        /// <summary>
        /// Finish the current task.
        /// </summary>
        ActionDone,
    }
}
