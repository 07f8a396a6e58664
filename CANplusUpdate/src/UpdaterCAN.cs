/*
 * Sends a firmware image to a device through the CAN driver and stores a text outcome in a static
 * field read through UpdateResult. It targets the product's own address when the product is found
 * and connected, and the all-slaves address otherwise. On success, on failure and after an
 * exception, the driver is taken out of configuration mode and sent power-management command 0xFF
 * before returning.
 */
using System;

using SolsaTia;

namespace CANplusUpdate
{
    public class UpdaterCAN
    {
        /// <summary>
        /// Static, so it holds only the message from the most recent call.
        /// </summary>
        private static string _updateresult = "";

        public static string UpdateResult
        {
            get
            {
                return _updateresult;
            }
        }
        public static Boolean Update(Driver driver, ProductUpdate update)
        {
            try
            {
                Product product = FactoryProducts.GetProductById(update.ProductId);

                byte address = 0x28; //All-Slaves Address

                if (product != null && product.IsConnected())
                {
                    // Only used when the product is found and reports a connection; a null product
                    // keeps 0x28.
                    address = product.Address;
                }

                MessageStatus status = driver.FirmwareUpdate(address, update.FirmwareData);

                driver.CommandConfigurationMode(false);

                driver.CommandPowerManagement(0xFF);

                // Any status other than OK returns false, with the enum's name as the message.
                if (status == MessageStatus.OK)
                {
                    _updateresult = "Update complete.";
                    return true;
                }
                else
                {
                    _updateresult = status.ToString();
                    return false;
                }

            }
            catch (Exception)
            {
                driver.CommandConfigurationMode(false);

                driver.CommandPowerManagement(0xFF);

                _updateresult = "Unknown update exception.";
                return false;
            }
        }
    }
}
