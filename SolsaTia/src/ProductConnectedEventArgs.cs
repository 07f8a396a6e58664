/*
 * Event data holding a single ProductId, set at construction and exposed read-only.
 */
using System;


namespace SolsaTia
{
    public class ProductConnectedEventArgs : EventArgs
    {
        private ProductId _productid;

        public ProductConnectedEventArgs(ProductId productid)
        {
            _productid = productid;
        }

        public ProductId ProductId
        {
            get { return _productid; }
        }
    }
}
