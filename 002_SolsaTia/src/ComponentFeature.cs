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
        FEATURE_EXIT,

        /// <summary>
        /// Retry our last command.
        /// </summary>
        FEATURE_RETRY,

        /// <summary>
        /// Do a firmware update to product.
        /// </summary>
        FEATURE_UPDATE,

        /// <summary>
        /// A cancel or back command.
        /// </summary>
        FEATURE_CANCEL,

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
        FEATURE_SYSTEM,

        /// <summary>
        /// Product supports an about page.
        /// </summary>
        FEATURE_ABOUT,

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
        FEATURE_TRANSFER,

        /// <summary>
        /// Product supports regional operations
        /// </summary>
        FEATURE_REGIONAL,
    }
}
