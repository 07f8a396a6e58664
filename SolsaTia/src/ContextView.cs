/*
 * Static helpers that relate parameter contexts to views for each product and firmware version.
 * GetViewOptions checks whether a parameter is still listed for a product. It then takes the
 * minimum version that product needs and narrows VersionContext.Versions to the entries between
 * that minimum and the current version that define the parameter. AsDefault and AsTab are
 * extension methods that return the same context instance, so calls on a context can be chained.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolsaTia
{
    public static class ContextView
    {
        public static void UpdateViewOptions(Version version, ProductId target)
        {
            var views = FactoryViews.GetViewsByProduct(target);
            var v = VersionContext.Versions.DefaultIfEmpty(null).FirstOrDefault(x => x != null && x.Version == version);
            foreach (var view in views)
            {
            }
        }

        public static object GetViewOptions(Version currentVersion, ProductId product, ParameterId param)
        {
            List<VersionData> versions = VersionContext.Versions;
            Dictionary<ProductId, Version> compatibleProducts = FactoryProducts.GetParameterById(product, param).ProductIds;

            // The product must appear in the parameter's own product map; otherwise there is no
            // view to offer and the result is null.
            if (!compatibleProducts.ContainsKey(product)) //Parameter is no longer compatible
                return null;

            // When no pair matches, FirstOrDefault yields a default pair whose Value is null,
            // which the next check turns into a null result.
            var minVersion = compatibleProducts.DefaultIfEmpty(new KeyValuePair<ProductId, Version>(ProductId.NONE, null)).FirstOrDefault(x => x.Key == product).Value;
            if (minVersion == null)
                return null;    //parameter is not available in any verison

            // A version passes when it lies in the closed range from minVersion to currentVersion
            // and its Data holds an entry with this ParameterId; for example, a minimum of 1.2 and
            // a current version of 2.0 keep 1.2 and 2.0 themselves.
            var filter = versions.Where(x => x.Version <= currentVersion && x.Version >= minVersion && x.Data.DefaultIfEmpty(null).FirstOrDefault(y => y != null && y.ParameterId == param) != null);

            if (!filter.Any())
                return null;    //Not defined in any older versions

            return null;
        }

        public static ParameterContext AsDefault<T>(this T source) where T:ParameterContext
        {
            // A null ParameterView means no product-specific view, which matches what every Create
            // overload sets.
            source.ParameterView = null;
            return source;
        }

        public static ParameterContext AsTab<T>(this T source, string resource) where T : ParameterContext
        {
            foreach(var item in source.ProductIds)
            {
                var key = item.Key;
                switch(key)
                {
                    case ProductId.REGION:
                        {
                            break;
                        }
                }
            }

            return source;
        }
    }
}
