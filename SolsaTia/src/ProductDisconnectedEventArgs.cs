/*
 * Same shape as the connected counterpart: one ProductId, set at construction and exposed
 * read-only.
 */
using System;


namespace SolsaTia
{
    public class ProductDisconnectedEventArgs : EventArgs
    {
        private ProductId _productid;

        public ProductDisconnectedEventArgs(ProductId productid)
        {
            _productid = productid;
        }

        public ProductId ProductId
        {
            get { return _productid; }
        }
    }
}
