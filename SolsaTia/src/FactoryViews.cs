/*
 * Keeps two static indexes of views, one keyed by parameter group and one by product, and answers
 * lookups over them. Both ViewAdd overloads append a view to both indexes, so the two stay in
 * step. The capability overload adds only when its id matches the registration's capabilities.
 * Queries copy lists out as arrays, either intersecting a product list with a group list or
 * collecting distinct group ids.
 */
using System;
using System.Collections.Generic;

namespace SolsaTia
{
    public static partial class FactoryViews
    {
        /// <summary>
        /// Keeps views found in both lists, in product-list order, with a linear Contains per view;
        /// returns null, not an empty array, when either key is missing or nothing overlaps.
        /// </summary>
        public static View[] GetViewsByProductGroup(ProductId productid, ParameterGroupId groupid)
        {
            var results = new List<View>();

            if (_viewsbyproduct.ContainsKey(productid) && _viewsbygroup.ContainsKey(groupid))
            {
                var products = _viewsbyproduct[productid];
                var groups = _viewsbygroup[groupid];

                foreach (var view in products)
                {
                    if (groups.Contains(view))
                    {
                        results.Add(view);
                    }
                }
            }

            if (results.Count > 0)
            {
                return results.ToArray();
            }

            return null;
        }

        public static View[] GetViewsByGroup(ParameterGroupId groupid)
        {
            // The indexer throws KeyNotFoundException for a group never added.
            return _viewsbygroup[groupid].ToArray();
        }

        public static ParameterGroupId[] GetGroupsByProduct(ProductId productid)
        {
            var results = new List<ParameterGroupId>();

            // Throws for an unknown product, unlike GetViewsByProduct.
            foreach (var view in _viewsbyproduct[productid])
            {
                // Keeps first-seen order without duplicates: views in groups A, B, A yield [A, B].
                if (!results.Contains(view.GroupId))
                {
                    results.Add(view.GroupId);
                }
            }

            if (results.Count == 0)
            {
                return null;
            }

            return results.ToArray();
        }

        public static View[] GetViewsByProduct(ProductId productid)
        {
            if (_viewsbyproduct.Count == 0)
            {
                return new View[0];
            }

            // An unknown product gives an empty array rather than null or an exception.
            if (!_viewsbyproduct.ContainsKey(productid))
            {
                return new View[0];
            }

            return _viewsbyproduct[productid].ToArray();
        }

        private static void ViewAdd(View view)
        {
            // Each key's list is created on its first view.
            if (!_viewsbygroup.ContainsKey(view.GroupId))
            {
                _viewsbygroup.Add(view.GroupId, new List<View>());
            }

            _viewsbygroup[view.GroupId].Add(view);

            if (!_viewsbyproduct.ContainsKey(view.ProductId))
            {
                _viewsbyproduct.Add(view.ProductId, new List<View>());
            }

            _viewsbyproduct[view.ProductId].Add(view);
        }

        private static void ViewAdd(CapabilitiesId capid, View view)
        {
            // Views for any other capability id are dropped without notice.
            if (capid != FactorySettings.Registration().Capabilities)
            {
                return;
            }

            if (!_viewsbygroup.ContainsKey(view.GroupId))
            {
                _viewsbygroup.Add(view.GroupId, new List<View>());
            }

            _viewsbygroup[view.GroupId].Add(view);

            if (!_viewsbyproduct.ContainsKey(view.ProductId))
            {
                _viewsbyproduct.Add(view.ProductId, new List<View>());
            }

            _viewsbyproduct[view.ProductId].Add(view);
        }
    }
}
