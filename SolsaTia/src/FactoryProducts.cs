/*
 * Keeps one shared instance of each product type in a static map keyed by ProductId, which Setup
 * fills. Setup must run before any other product member, because each of them dereferences the
 * map, and the map stays null until then. Callers reach a product, its parameters or its
 * configuration through the map by id. The array properties hand back fresh copies, so changing an
 * array does not change the map. ParameterGroupIds does not depend on the map at all.
 */
using System.Collections.Generic;
using System.Linq;


namespace SolsaTia
{
    public static class FactoryProducts
    {
        /// <summary>
        /// Null until Setup fills it; no other member adds or removes entries.
        /// </summary>
        private static Dictionary<ProductId, Product> _products;

        public static Product[] ProductsConnected
        {
            get
            {
                List<Product> products = new List<Product>();

                foreach (KeyValuePair<ProductId, Product> pair in _products)
                {
                    // Filters on each product's _connected flag at the moment of the call, so the
                    // result is a snapshot that later connects or disconnects do not update.
                    if (pair.Value._connected)
                    {
                        products.Add(pair.Value);
                    }
                }

                return products.ToArray();
            }
        }

        public static ProductId[] ProductIds
        {
            get { return _products.Keys.ToArray(); }
        }

        public static ParameterGroupId[] ParameterGroupIds
        {
            get
            {
                // A fixed list of fourteen groups in a set order, built anew on each call
                // whichever products exist.
                return new List<ParameterGroupId>() { ParameterGroupId.GROUP_AUTOSTART,
                                                      ParameterGroupId.GROUP_PREHEAT,
                                                      ParameterGroupId.GROUP_THROTTLING,
                                                      ParameterGroupId.GROUP_INPUTS,
                                                      ParameterGroupId.GROUP_OUTPUTS,
                                                      ParameterGroupId.GROUP_FAULTS,
                                                      ParameterGroupId.GROUP_TRANSDUCER,
                                                      ParameterGroupId.GROUP_TIMERS,
                                                      ParameterGroupId.GROUP_SENDER,
                                                      ParameterGroupId.GROUP_LAYOUT,
                                                      ParameterGroupId.GROUP_REGIONAL,
                                                      ParameterGroupId.GROUP_SYSTEM,
                                                      ParameterGroupId.GROUP_SUPPORT,
                                                      ParameterGroupId.GROUP_TEST }.ToArray();
            }
        }

        public static Product[] Products
        {
            get { return _products.Values.ToArray(); }
        }

        public static void Configure(ProductId productid, bool configure)
        {
            // The indexer throws KeyNotFoundException for an id that Setup did not add, and so do
            // the two lookups below.
            _products[productid].Configure(configure);
        }

        public static Parameter GetParameterById(ProductId productid, ParameterId parameterid)
        {
            return _products[productid].GetParameterById(parameterid);
        }

        public static Product GetProductById(ProductId productid)
        {
            return _products[productid];
        }

        public static void Setup()
        {
            // Each call replaces the whole map with new product instances, so references taken
            // after an earlier Setup no longer belong to the map.
            _products = new Dictionary<ProductId, Product>();

            _products.Add(ProductId.LED_DISPLAY, new ProductLEDDIsplay());
            _products.Add(ProductId.CPIO, new ProductCPIO());
            _products.Add(ProductId.CP850, new ProductCP850());
            _products.Add(ProductId.CP750, new ProductCP750());
            _products.Add(ProductId.CP620, new ProductCP620());
            _products.Add(ProductId.CP640C, new ProductCP640C());
            _products.Add(ProductId.CP800C, new ProductCP800C());
            _products.Add(ProductId.CP600, new ProductCP600());
            _products.Add(ProductId.CPTI, new ProductCPTI());
            _products.Add(ProductId.CPTI850, new ProductCPTI850());
            _products.Add(ProductId.REGION, new ProductREGION());
        }
    }
}
