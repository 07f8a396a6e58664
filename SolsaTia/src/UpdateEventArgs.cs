/*
 * Immutable event data pairing a ProductId with an UpdateStatus and an integer progress, set once
 * by a constructor and exposed through getter-only properties.
 */
using System;

namespace SolsaTia
{
 	public class UpdateEventArgs : System.EventArgs
	{
        private ProductId _productid;
        private UpdateStatus _status;
        private int _progress;


        public UpdateEventArgs(ProductId productid, UpdateStatus status, int progress)
        {
            _productid = productid;
            _status = status;
            _progress = progress;
        }

        /// <summary>
        /// For reports without a progress value; Progress reads 0.
        /// </summary>
        public UpdateEventArgs(ProductId productid, UpdateStatus status)
        {
            _productid = productid;
            _status = status;
            _progress = 0;
        }

        public ProductId ProductId
        {
            get { return _productid; }
        }

        public UpdateStatus Status
        {
            get { return _status; }
        }

        public int Progress
        {
            get { return _progress; }
        }
	}
}
