/*
 * Builds the factory views by running ten per-product setup routines in a fixed order; the two
 * static dictionaries index views by parameter group and by product.
 */
using System.Collections.Generic;

namespace SolsaTia
{
    public static partial class FactoryViews
    {
        private static readonly Dictionary<ParameterGroupId, List<View>> _viewsbygroup = new Dictionary<ParameterGroupId, List<View>>();
        private static readonly Dictionary<ProductId, List<View>> _viewsbyproduct = new Dictionary<ProductId, List<View>>();

        public static void Setup()
        {
            SetupCP640C();

            SetupCP800C();

            SetupCPTI850();

            SetupCPIO();

            SetupCP750();

            SetupCP600();

            SetupCPTI();

            SetupCP620();

            SetupREGION();

            SetupCP850();
        }
    }
}
