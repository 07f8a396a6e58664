/*
 * Immutable event data for one step of a product configuration run: the product, optionally a
 * parameter, a ConfigurationStatus and an integer progress. The three constructors differ only in
 * how much they set. The two shorter ones fix Progress at 0, and the first also leaves ParameterId
 * at its default.
 */
using System;

namespace SolsaTia
{
    public class ProductConfigurationEventArgs : System.EventArgs
	{
        public ProductConfigurationEventArgs(ProductId productid, ConfigurationStatus configstatus)
        {
            this.ProductId = productid;
            this.ConfigStatus = configstatus;
            this.Progress = 0;
        }

        public ProductConfigurationEventArgs(ProductId productid, ParameterId parameterid, ConfigurationStatus configstatus)
        {
            this.ProductId = productid;
            this.ParameterId = parameterid;
            this.ConfigStatus = configstatus;
            this.Progress = 0;
        }

        public ProductConfigurationEventArgs(ProductId productid, ParameterId parameterid, ConfigurationStatus configstatus, int progress)
        {
            this.ProductId = productid;
            this.ParameterId = parameterid;
            this.ConfigStatus = configstatus;
            this.Progress = progress;
        }

        public int Progress { get; private set; }
        public ProductId ProductId { get; private set; }
        public ParameterId ParameterId { get; private set; }
        public ConfigurationStatus ConfigStatus { get; private set; }

        /// <summary>
        /// Values are implicit from CONFIG_STARTED = 0, so ReadParameter is 1 and Completed is 11;
        /// inserting a member renumbers every member after it.
        /// </summary>
        public enum ConfigurationStatus
        {
            CONFIG_STARTED = 0,
            ReadParameter,
            ReadParameterTimeout,
            ReadFailed,
            ReadParameterSuccess,
            WriteParameter,
            WriteParameterTimeout,
            WriteFailed,
            WriteParameterSuccess,
            CONFIG_COMPLETEDWITHWARNINGS,
            CONFIG_COMPLETEDWITHEXCEPTIONS,
            Completed
        }
    }
}
