namespace SolsaTia
{
    using System;

    /// <summary>
    /// Defines how a product can be updated.
    /// </summary>
    public interface IUpdater
    {
        /// <summary>
        /// Checks if a product is supported.
        /// </summary>
        /// <param name="productid">ProductId to test.</param>
        /// <returns>True if productId is supported; otherwise, false.</returns>
        bool IsSupported(ProductId productid);

        /// <summary>
        /// Detects the product.
        /// </summary>
        /// <param name="update">The product to detect.</param>
        /// <returns>Returns an update status.</returns>
        UpdateStatus Detect(ProductUpdate update);

        /// <summary>
        /// Perform an update of the product.
        /// </summary>
        /// <param name="update">The product to update.</param>
        /// <returns>Update status</returns>
        UpdateStatus Update(ProductUpdate update);

        /// <summary>
        /// Event for signaling update status.
        /// </summary>
        event EventHandler<UpdateEventArgs> UpdateEvent;
    }
}
