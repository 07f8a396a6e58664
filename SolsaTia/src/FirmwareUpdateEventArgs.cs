/*
 * Carries one firmware-update report: a product id, a progress value, and a status that runs from
 * started through progress to one of three completion outcomes. All three values are fixed at
 * construction.
 */
using System;


namespace SolsaTia
{
    public class FirmwareUpdateEventArgs : EventArgs
    {
        private ProductId _productid;
        private FirmwareUpdateStatus _updatestatus;
        /// <summary>
        /// Stored exactly as passed; no range is enforced here.
        /// </summary>
        private int _progress;

        public enum FirmwareUpdateStatus
        {
            UPDATE_STARTED,
            UPDATE_PROGRESS,
            UPDATE_COMPLETEDWITHWARNINGS,
            UPDATE_COMPLETEDWITHEXCEPTIONS,
            UPDATE_COMPLETEDOKAY
        }

        public FirmwareUpdateEventArgs(ProductId productid, int progress, FirmwareUpdateStatus updatestatus)
        {
            _productid = productid;
            _progress = progress;
            _updatestatus = updatestatus;
        }

        public ProductId ProductId
        {
            get { return _productid; }
        }

        public int Progress
        {
            get { return _progress; }
        }

        public FirmwareUpdateStatus UpdateStatus
        {
            get { return _updatestatus; }
        }
    }
}
