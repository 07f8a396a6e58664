using System;
using System.Collections.Generic;
using System.Xml;

namespace SolsaTia
{
    /// <summary>
    /// Base of every product: its parameter table in registration order, the selection state the
    /// editor uses, and the heartbeat state the Driver writes (connection, version, status and
    /// source address). Values move between the parameters and a Configuration file or the device.
    /// </summary>
    public class Product
    {
        // Read-request polls are 10 ms apart, so this allows about one second per chunk.
        private const int DEVICE_TIMEOUT = 100;

        private readonly List<Parameter> _parameters = new List<Parameter>();
        private readonly Dictionary<ParameterId, Parameter> _parametersbyid = new Dictionary<ParameterId, Parameter>();

        public bool _connected;
        public bool _configured;
        public byte _versionmajor;
        public byte _versionminor;
        public byte _status;
        public byte _address;

        public Product(ProductId productid)
        {
            Id = productid;
        }

        public event EventHandler<ProductConfigurationEventArgs> ConfigurationActivity;

        public ProductId Id { get; private set; }

        public bool IsConfigured
        {
            get { return _configured; }
        }

        public bool IsConnected
        {
            get { return _connected; }
        }

        /// <summary>
        /// True for a product that has no views, so the editor leaves it out.
        /// </summary>
        public bool IgnoreViews
        {
            get { return FactoryViews.GetViewsByProduct(Id).Length == 0; }
        }

        public bool PreviousConnectionStatus { get; set; }

        public byte Address
        {
            get { return _address; }
        }

        public byte VersionMajor
        {
            get { return _versionmajor; }
        }

        public byte VersionMinor
        {
            get { return _versionminor; }
        }

        public Version Version
        {
            get { return new Version(_versionmajor, _versionminor); }
        }

        /// <summary>
        /// The firmware version that the product's selected engine template requires, from
        /// EngineTemplates.lfe (FWMajorRQ.FWMinorRQ of the EngineTemplate[Id] entry whose
        /// TemplateValue is the ENGINE_TEMPLATE value). 0.0 when the product has no engine template
        /// or the file does not list it.
        /// </summary>
        public Version TemplateRequiredVersion
        {
            get
            {
                Parameter parameter = GetParameterById(ParameterId.ENGINE_TEMPLATE);
                if (parameter == null)
                {
                    return new Version(0, 0);
                }

                byte template;
                parameter.GetRawValueAs(out template);
                try
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(FactorySettings.PathResources() + "/EngineTemplates.lfe");
                    XmlNode node = document.SelectSingleNode("/EngineXML/EngineTemplate" + Id + "[@TemplateValue='" + template + "']");
                    if (node != null)
                    {
                        return new Version(byte.Parse(node.Attributes["FWMajorRQ"].Value), byte.Parse(node.Attributes["FWMinorRQ"].Value));
                    }
                }
                catch (Exception)
                {
                }
                return new Version(0, 0);
            }
        }

        public Parameter[] ProductParameters
        {
            get { return _parameters.ToArray(); }
        }

        public void Configure(bool configure)
        {
            _configured = configure;
        }

        public Parameter GetParameterById(ParameterId parameterid)
        {
            Parameter parameter;
            _parametersbyid.TryGetValue(parameterid, out parameter);
            return parameter;
        }

        protected void ParameterAdd(Parameter parameter)
        {
            _parameters.Add(parameter);
            _parametersbyid[parameter.ParameterId] = parameter;
        }

        #region Files
        /// <summary>
        /// The product is configured exactly when the file holds it. Each parameter takes its
        /// value from the file, else from the defaults, else it is cleared.
        /// </summary>
        public void ConfigImportFile(Configuration file, Configuration defaults)
        {
            Configure(Array.IndexOf(file.Products(), Id.ToString()) >= 0);

            file = Loaded(file);
            defaults = Loaded(defaults);
            foreach (Parameter parameter in _parameters)
            {
                if (!ImportSetting(parameter, file, defaults))
                {
                    parameter.Reset();
                }
                parameter.Modified = false;
            }
        }

        public void ConfigExportFile(Configuration file)
        {
            file.ProductAdd(Id.ToString());
            foreach (Parameter parameter in _parameters)
            {
                ExportSetting(parameter, file);
            }
        }

        /// <summary>
        /// The regional parameters take their values from the file, else from the regional
        /// settings when given; a parameter found in neither keeps its value.
        /// </summary>
        public void RegionalImportFile(Configuration file, Configuration regional)
        {
            file = Loaded(file);
            regional = Loaded(regional);
            foreach (Parameter parameter in _parameters)
            {
                if (IsRegional(parameter) && ImportSetting(parameter, file, regional))
                {
                    parameter.Modified = false;
                }
            }
        }

        public void SaveRegional(Configuration file)
        {
            file.ProductAdd(Id.ToString());
            foreach (Parameter parameter in _parameters)
            {
                if (IsRegional(parameter))
                {
                    ExportSetting(parameter, file);
                }
            }
        }

        private static bool IsRegional(Parameter parameter)
        {
            return parameter.ParameterId.ToString().StartsWith("SYSTEM_REGIONAL_");
        }

        private bool ImportSetting(Parameter parameter, Configuration file, Configuration defaults)
        {
            byte[] value;
            if (ReadSetting(file, parameter, out value) || ReadSetting(defaults, parameter, out value))
            {
                parameter.SetRawValueFrom(value);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A configuration that was never loaded holds no products and answers nothing, so it
        /// counts as none (null).
        /// </summary>
        private static Configuration Loaded(Configuration file)
        {
            return file != null && file.Products().Length > 0 ? file : null;
        }

        /// <summary>
        /// An empty value (a width the CSV format cannot carry) counts as absent.
        /// </summary>
        private bool ReadSetting(Configuration file, Parameter parameter, out byte[] value)
        {
            value = null;
            return file != null &&
                file.SettingRead(Id.ToString(), parameter.ParameterId.ToString(), out value) && value.Length > 0;
        }

        private void ExportSetting(Parameter parameter, Configuration file)
        {
            byte[] value;
            parameter.GetRawValueAs(out value);
            file.SettingWrite(Id.ToString(), parameter.ParameterId.ToString(), value);
        }
        #endregion

        #region Device
        /// <summary>
        /// Reads every parameter from the device. The first parameter that fails ends the read
        /// with ReadFailed; otherwise Completed is raised at the end.
        /// </summary>
        public void ConfigImportDevice(Driver driver)
        {
            for (int i = 0; i < _parameters.Count; i++)
            {
                Parameter parameter = _parameters[i];
                int progress = i * 100 / _parameters.Count;
                OnConfigurationActivity(parameter, ProductConfigurationEventArgs.ConfigurationStatus.ReadParameter, progress);

                MessageStatus status;
                if (parameter.Event)
                {
                    status = driver.ReceiveEvent(parameter) ? MessageStatus.OKAY : MessageStatus.TIMEOUT;
                }
                else
                {
                    byte[] response = null;
                    status = driver.MessageParameterRead(DeviceMessage(parameter), Address, DEVICE_TIMEOUT, ref response);
                    if (status == MessageStatus.OKAY)
                    {
                        parameter.SetRawValueFrom(response);
                    }
                }

                if (status != MessageStatus.OKAY)
                {
                    if (status == MessageStatus.TIMEOUT)
                    {
                        OnConfigurationActivity(parameter, ProductConfigurationEventArgs.ConfigurationStatus.ReadParameterTimeout, progress);
                    }
                    OnConfigurationActivity(parameter, ProductConfigurationEventArgs.ConfigurationStatus.ReadFailed, progress);
                    return;
                }

                parameter.Modified = false;
                OnConfigurationActivity(parameter, ProductConfigurationEventArgs.ConfigurationStatus.ReadParameterSuccess, progress);
            }

            OnConfigurationActivity(null, ProductConfigurationEventArgs.ConfigurationStatus.Completed, 100);
        }

        /// <summary>
        /// Writes every enabled parameter to the device. The first parameter that fails ends the
        /// write with WriteFailed; otherwise Completed is raised at the end.
        /// </summary>
        public void ConfigExportDevice(Driver driver)
        {
            for (int i = 0; i < _parameters.Count; i++)
            {
                Parameter parameter = _parameters[i];
                if (!parameter.Enabled)
                {
                    continue;
                }

                int progress = i * 100 / _parameters.Count;
                OnConfigurationActivity(parameter, ProductConfigurationEventArgs.ConfigurationStatus.WriteParameter, progress);

                MessageStatus status;
                if (parameter.Event)
                {
                    status = driver.TransmitEvent(parameter) ? MessageStatus.OKAY : MessageStatus.TIMEOUT;
                }
                else
                {
                    byte[] request;
                    parameter.GetRawValueAs(out request);
                    status = driver.MessageParameterWrite(DeviceMessage(parameter), Address, DEVICE_TIMEOUT, ref request, Address);
                }

                if (status != MessageStatus.OKAY)
                {
                    if (status == MessageStatus.TIMEOUT)
                    {
                        OnConfigurationActivity(parameter, ProductConfigurationEventArgs.ConfigurationStatus.WriteParameterTimeout, progress);
                    }
                    OnConfigurationActivity(parameter, ProductConfigurationEventArgs.ConfigurationStatus.WriteFailed, progress);
                    return;
                }

                parameter.Modified = false;
                OnConfigurationActivity(parameter, ProductConfigurationEventArgs.ConfigurationStatus.WriteParameterSuccess, progress);
            }

            OnConfigurationActivity(null, ProductConfigurationEventArgs.ConfigurationStatus.Completed, 100);
        }

        private static MessageBDT DeviceMessage(Parameter parameter)
        {
            MessageBDT message = new MessageBDT();
            message.Address = parameter.TargetAddress;
            message._totalbytes = parameter.TargetNoOfBytes;
            return message;
        }

        private void OnConfigurationActivity(Parameter parameter, ProductConfigurationEventArgs.ConfigurationStatus status, int progress)
        {
            if (ConfigurationActivity != null)
            {
                ParameterId parameterid = parameter == null ? default(ParameterId) : parameter.ParameterId;
                ConfigurationActivity(this, new ProductConfigurationEventArgs(Id, parameterid, status, progress));
            }
        }
        #endregion
    }
}
