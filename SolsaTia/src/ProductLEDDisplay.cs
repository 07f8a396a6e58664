/*
 * Registers the LED_DISPLAY product id with the Product base and adds no parameters.
 */
namespace SolsaTia
{
    public class ProductLEDDIsplay : Product
    {
        public ProductLEDDIsplay() : base(ProductId.LED_DISPLAY)
        {
        }
    }
}
