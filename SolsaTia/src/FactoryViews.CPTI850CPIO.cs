using System.Drawing;

namespace SolsaTia
{
    public static partial class FactoryViews
    {
        /// <summary>
        /// CPTI850 has no parameters, so it only gets the support tab: the about heading and the
        /// product information.
        /// </summary>
        private static void SetupCPTI850()
        {
            // Support tab
            // ----------------------------
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SUPPORT, ProductId.CPTI850, "LABEL_TAB_SUPPORT"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SUPPORT, ProductId.CPTI850, "LABEL_ABOUT_CPTI850", 2, FontStyle.Bold));
            ViewAdd(new ViewAbout(ParameterGroupId.GROUP_SUPPORT, ProductId.CPTI850));
        }

        /// <summary>
        /// No program here edits CPIO settings, so CPIO gets the support tab only, like CPTI850.
        /// </summary>
        private static void SetupCPIO()
        {
            // Support tab
            // ----------------------------
            ViewAdd(new ViewTab(ParameterGroupId.GROUP_SUPPORT, ProductId.CPIO, "LABEL_TAB_SUPPORT"));
            ViewAdd(new ViewLabel(ParameterGroupId.GROUP_SUPPORT, ProductId.CPIO, "LABEL_ABOUT_CPIO", 2, FontStyle.Bold));
            ViewAdd(new ViewAbout(ParameterGroupId.GROUP_SUPPORT, ProductId.CPIO));
        }
    }
}
