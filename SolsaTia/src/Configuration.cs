using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;

namespace SolsaTia
{
    /// <summary>
    /// Holds one configuration as an XML tree of JALTARIA/Products/Product elements, each with
    /// Parameter children that carry an Id and a HexValue attribute. Methods that touch the
    /// document directly need Create or Load to have run first.
    /// </summary>
    public class Configuration
    {
        private XmlDocument _document;
        /// <summary>
        /// Despite its name this points at the Products element, not the JALTARIA root, so new
        /// products are appended there.
        /// </summary>
        private XmlNode _jaltaria;
        public string FileName;
        #region Constructor
        public Configuration()
        {
            _document = null;
        }
        #endregion

        #region File Handling
        public void Save(string filename)
        {
            // Throws if neither Create nor Load has succeeded, because the document is still null.
            _document.Save(filename);
        }
        public void SaveCSV(string filename)
        {
            // If no configuration is loaded, this writes an empty file rather than failing.
            String text = ConvertToCSV();
            File.WriteAllText(filename, text);
        }
        public bool Create()
        {
            try
            {
                _document = new XmlDocument();
                // This header must give the same root shape as ConvertToXML, because every XPath
                // in the class begins at //JALTARIA/Products.
                _document.LoadXml("<?xml version=\"1.0\"?><!--***********************************--><!--* JALTARIA CANplus Configuration File *-->\n<!--***********************************--><JALTARIA><Products></Products></JALTARIA>");
                _jaltaria = _document.SelectSingleNode("//JALTARIA/Products");
            }
            catch (Exception e)
            {
                // File did not create or XML document could not be created.
                return false;
            }
            return true;
        }
        public bool Load(string filename)
        {
            try
            {                
                if (!File.Exists(filename))
                {
                    // File does not exist
                    return false;
                }

                // Determine if the file we are opening is an XML configuration file or a CSV file
                XmlDocument document;
                if (Path.GetExtension(filename).ToLower() == ".lfx" || Path.GetExtension(filename).ToLower() == ".xml")
                {
                    // .lfx and .xml extensions are the same format
                    document = new XmlDocument();
                    // Only the extension decides the parser. Any extension other than .lfx or .xml
                    // is read as CSV, whatever the file actually contains.
                    document.Load(filename);
                }
                else
                {
                    // .csv extensions is the old format that needs to be converted to XML
                    // Any exception from the CSV conversion, such as a short line or a bad hex
                    // field, lands in the catch below and makes Load return false.
                    document = ConvertToXML(filename);
                }
                // When Load returns false after a failed parse, _document keeps the previous
                // configuration.
                _jaltaria = document.SelectSingleNode("//JALTARIA/Products"); 
                _document = document;
            }
            catch (Exception e)
            {
                // File did not create or XML document could not be created.
                return false;
            }

            // Get the file name without the extension for display purposes
            if(Path.GetFileNameWithoutExtension(filename) == "JALTARIA")
            {
                // Default configurations do not require a file name
                FileName = "Untitled";
            }
            else
            {
                // File name is then set to the name of actually configuration file
                FileName = Path.GetFileNameWithoutExtension(filename);
            }
            // FileName is set only after a successful load, so a failed load keeps the previous
            // name.
            return true;
        }
        #endregion

        #region Product Handling
        public void ProductAdd(string productid)
        {
            if (_document == null)
            {
                // Configuration does not exist so return
                return;
            }

            // Check if product already exists
            XmlNode product = _document.SelectSingleNode("//JALTARIA/Products/Product[@Id='" + productid.ToString() + "']");
            // Adding a product that already exists does nothing, which keeps each Product Id
            // unique.
            if (product != null)
            {
                // Product already exist so return
                return;
            }

            // Create new product and then append it to the document
            product = _document.CreateNode(XmlNodeType.Element, "Product", "");

            XmlAttribute id = _document.CreateAttribute("Id");
            id.Value = productid;
            product.Attributes.Append(id);

            // Throws when _document was assigned without _jaltaria being found, for example if a
            // loaded file has no Products element.
            _jaltaria.AppendChild(product);
        }
        public void ProductRemove(string productid)
        {
        }
        #endregion

        #region CSV
        /// <summary>
        /// Writes one CSV line per parameter whose HexValue has 1 to 8 hex digits. Each line holds
        /// the product id, then the event flag, target address, event number, event parameter and
        /// the value padded to 8 digits.
        /// </summary>
        private string ConvertToCSV()
        {
            StringBuilder csv = new StringBuilder();
            string productid;
            string parameterid;
            string addressMode;
            string targetAddress;
            string eventNumber;
            string eventParameter;
            string value;
            string csvcommand = "";

            // Check the configuration has been loaded or created, return empty string otherwise.
            if(_document == null)
            {
                // Configuration does not exist
                return csv.ToString();
            }

            foreach(XmlNode product in _document.SelectNodes("//JALTARIA/Products/Product"))
            {
                // Obtain the parameters id
                productid = product.Attributes["Id"].Value.ToString();

                // Throws if a product or parameter Id is not a name in its enum, so a file with
                // unknown ids cannot be exported.
                ProductId temp = (ProductId)Enum.Parse(typeof(ProductId), productid);

                foreach (XmlNode parameter in _document.SelectNodes("//JALTARIA/Products/Product[@Id='" + productid + "']/Parameter"))
                {
                    // Obtain the parameter id
                    parameterid = parameter.Attributes["Id"].Value.ToString();

                    ParameterId temp1 = (ParameterId)Enum.Parse(typeof(ParameterId), parameterid);

                    Parameter param = FactoryProducts.GetParameterById(temp, temp1);

                    // Obtain the hexvalue, this will be used later to validate the parameter and convert the value to a decimal.
                    value = _document.SelectSingleNode("//JALTARIA/Products/Product[@Id='" + productid + "']/Parameter[@Id='" + parameterid + "']").Attributes["HexValue"].Value.ToString();

                    // Add a command to the file if the value does not equal a blank
                    if (value.Length <= 8 && value.Length >= 1)
                    {
                        // Address Mode
                        uint temp2 = param.TargetAddress;
                        // This value is overwritten just below by the event flag, so the
                        // address-mode column always holds 0 or 1.
                        addressMode = temp2.ToString("X4");

                        // Event
                        if (param.Event == false)
                        {
                            int idummy = 0;
                            addressMode = idummy.ToString("X");
                        }
                        else
                        {
                            int idummy = 1;
                            addressMode = idummy.ToString("X");
                        }

                        // Target Address
                        temp2 = param.TargetAddress;
                        targetAddress = temp2.ToString("X4");

                        // Target Number
                        byte temp3 = param.EventNumber;
                        // Event number and parameter are bytes but are padded to four digits, for
                        // example 5 becomes "0005".
                        eventNumber = temp3.ToString("X4");

                        // Target Parameter
                        temp3 = param.EventParameter;
                        eventParameter = temp3.ToString("X4");

                        // Parsing then reformatting pads short values, for example "1F" becomes
                        // "0000001F". Values longer than 8 digits were skipped by the length
                        // check.
                        uint temp4 = Convert.ToUInt32(value, 16);
                        value = temp4.ToString("X8");

                        // Argument {1}, the parameter id, is left out of the format. The CSV
                        // identifies a parameter by its event flag and addresses, and ConvertToXML
                        // matches it on those fields.
                        csvcommand = String.Format("{0},{2},{3},{4},{5},{6}", productid, parameterid, addressMode, targetAddress, eventNumber, eventParameter, value);

                        csv.AppendLine(csvcommand);

                    }
                }
            }
            
            return csv.ToString();
        }
        /// <summary>
        /// Builds a configuration from the CSV format that ConvertToCSV writes. Each line is
        /// product, event flag, target address, event number, event parameter, value.
        /// </summary>
        private XmlDocument ConvertToXML(String filename)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<?xml version =\"1.0\"?><!--***********************************--><!--* JALTARIA CANplus Configuration File *-->\n<!--***********************************--><JALTARIA><Products></Products></JALTARIA>");
            XmlNode jaltaria = document.SelectSingleNode("//JALTARIA/Products");

            // Obtain the lines from the CSV file
            String[] settings = File.ReadAllLines(filename);

            // Create a list for the products
            List<string> products = new List<string>();

            // Determine the product that are contained in the file
            foreach (String line in settings)
            {
                // Split the line into the elements
                String[] parameters = line.Split(',');

                // If the product does not already exist then add it to the list
                if (products.Count == 0 || !products.Contains(parameters[0]))
                {
                    // Product elements are created in the order products first appear in the file,
                    // with duplicates dropped.
                    products.Add(parameters[0]); 
                }
            }

            // Create all the products in the file
            foreach (String product in products)
            {
                // Create new product
                XmlNode node = document.CreateNode(XmlNodeType.Element, "Product", "");

                XmlAttribute attribute = document.CreateAttribute("Id");
                attribute.Value = product;
                node.Attributes.Append(attribute);
                jaltaria.AppendChild(node);
            }

            // Add all the parameters to the products
            foreach (String line in settings)
            {
                // Split the line into the elements
                String[] parameters = line.Split(',');

                // This reuses the variable to hold the Product element for this line, so
                // parameters are appended under their own product.
                jaltaria = document.SelectSingleNode("//JALTARIA/Products/Product[@Id='" + parameters[0] + "']");

                // Create new node for the parameter
                XmlNode node = document.CreateNode(XmlNodeType.Element, "Parameter", "");

                // Add the defalt parameter id
                XmlAttribute attributeId = document.CreateAttribute("Id");
                // The "undefined" id is never saved, because a line with no matching parameter is
                // dropped at the check below.
                attributeId.Value = "undefined";

                Parameter parameter = null;

                // We need to actually look for the parameter to determine its name
                foreach (Product product in FactoryProducts.Products)
                {
                    if (product.Id.ToString() == parameters[0])
                    {
                        // We have found the product now match the parameter
                        foreach (Parameter item in product.ProductParameters)
                        {
                            // The flag is true only when the field is exactly "1". Comparing
                            // parsed numbers makes "0005" match an event number of 5.
                            if (item.Event == (parameters[1] == 1.ToString("X") ? true : false) && item.TargetAddress == Convert.ToUInt16(parameters[2], 16))
                            {
                                if (Convert.ToUInt16(parameters[3], 16) == Convert.ToUInt16(item.EventNumber.ToString("X"), 16))
                                {
                                    if (Convert.ToUInt16(parameters[4], 16) == Convert.ToUInt16(item.EventParameter.ToString("X"), 16))
                                    {
                                        // This is the one
                                        attributeId.Value = item.ParameterId.ToString();
                                        parameter = item;
                                        break;
                                    }
                                }
                            }
                        }

                        // This stops after the first product with a matching id, whether or not a
                        // parameter matched.
                        break;
                    }
                }

                if (parameter != null)
                {
                    // Add the default value as hex
                    XmlAttribute attributeValue = document.CreateAttribute("HexValue");

                    // Test the parameter value, need to ensure that it matches the correct length, if not we remove it because it is invalid
                    // If it does match store the entire length of number
                    if (parameter.Event)
                    {
                        // Event values are kept exactly as written in the file, without
                        // re-padding.
                        attributeValue.Value = parameters[5];
                    }
                    else
                    {
                        // Other values are re-padded to the parameter's width, for example
                        // "0000001F" becomes "1F" for one byte. For any width other than 1, 2 or 4
                        // the HexValue stays empty.
                        switch (parameter.TargetNoOfBytes)
                        {
                            case 1:
                                {
                                    attributeValue.Value = Convert.ToUInt32(parameters[5], 16).ToString("X2");
                                }
                                break;
                            case 2:
                                {
                                    attributeValue.Value = Convert.ToUInt32(parameters[5], 16).ToString("X4");
                                }
                                break;
                            case 4:
                                {
                                    attributeValue.Value = Convert.ToUInt32(parameters[5], 16).ToString("X8");
                                }
                                break;
                        }
                    }

                    node.Attributes.Append(attributeId);
                    node.Attributes.Append(attributeValue);

                    jaltaria.AppendChild(node);
                }
            }

            return document;
        }
        #endregion

        #region Settings
        ///<summary>
        /// This will return list of all the products in that configuration file. This list can be searched against the
        /// product to determine if it needs to be updated.
        /// </summary>
        public String[] Products()
        {
            List<String> products = new List<String>();

            if (_document == null)
            {
                // Returns an empty array when no configuration is loaded, so callers do not need a
                // null check.
                return products.ToArray();;
            }
            
            // Get all the parameters that exist for that configuration
            foreach(XmlNode node in _document.SelectNodes("//JALTARIA/Products/Product"))
            {
                products.Add(node.Attributes["Id"].Value.ToString());
            }
            
            return products.ToArray();
        }
        public Product[] GetProducts()
        {
            List<Product> products = new List<Product>();

            if (_document == null)
            {
                return products.ToArray();
            }

            // Get all the parameters that exist for that configuration
            foreach (XmlNode node in _document.SelectNodes("//JALTARIA/Products/Product"))
            {
                // Products whose Id matches no factory product are left out, so the result can be
                // shorter than Products().
                foreach (Product product in FactoryProducts.Products)
                {
                    if(node.Attributes["Id"].Value.ToString() == product.Id.ToString())
                    {
                        products.Add(product);
                        break;
                    }
                }
            }

            return products.ToArray();
        }
        public String[] Settings(String product)
        {
             List<String> parameters = new List<String>();

            // Get all the parameters that exist for that configuration
            foreach (XmlNode node in _document.SelectNodes("//JALTARIA/Products/Product[@Id='" + product + "']/Parameter"))
            {
                parameters.Add(node.Attributes["Id"].Value.ToString());
            }
  
            return parameters.ToArray();

        }
        public bool SettingRead(String productid, String parameterid, out byte[] value)
        {
            XmlNode parameter;
            
            // These regional settings are always read from the REGION product, whatever productid
            // is passed.
            if (parameterid.ToString() == "SYSTEM_REGIONAL_DISTANCE1" ||
                parameterid.ToString() == "SYSTEM_REGIONAL_TEMPERATURE1" ||
                parameterid.ToString() == "SYSTEM_REGIONAL_PRESSURE1" ||
                parameterid.ToString() == "SYSTEM_REGIONAL_VOLUME1" ||
                parameterid.ToString() == "SYSTEM_REGIONAL_LANGUAGE1")
            {
                parameter = _document.SelectSingleNode("//JALTARIA/Products/Product[@Id='REGION']/Parameter[@Id='" + parameterid + "']");
            }
            else
            {
               parameter = _document.SelectSingleNode("//JALTARIA/Products/Product[@Id='" + productid.ToString() + "']/Parameter[@Id='" + parameterid + "']");
            }
            if (parameter == null)
            {
                value = null;
                return false;
            }
            String hexvalue = parameter.Attributes["HexValue"].Value.ToString();
            // Assumes an even number of hex digits, which SettingWrite always produces. An odd
            // length throws on the last Substring, and an empty value gives an empty array.
            value = new byte[hexvalue.Length / 2];
            for (int i = 0; i < hexvalue.Length; i += 2)
            {
                value[i / 2] = byte.Parse(hexvalue.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
            }
            return true;
        }
        public bool SettingsAvailableForProduct(String productid)
        {
            // Check the product exists inside the configuration file
            if (_document.SelectSingleNode("//Product[@Id='" + productid.ToString() + "']") == null)
            {
                return false;
            }

            return true;
        }
        public bool SettingWrite(String productid, String setting, Byte[] value)
        {
            if (_document == null)
            {
                return false;
            }
            
            // Obtain the node from the current configuration
            XmlNode node = _document.SelectSingleNode("//Product[@Id='" + productid.ToString() + "']/Parameter[@Id='" + setting + "']");
            // A missing parameter is created with an empty HexValue before being filled below.
            // ProductAdd makes sure its product exists first.
            if (node == null)
            {
                // Product does not exist, so we add it now.
                ProductAdd(productid);

                // Try to obtain the node from the current configuration once the product has been added.
                XmlNode product = _document.SelectSingleNode("//JALTARIA/Products/Product[@Id='" + productid.ToString() + "']");

                node = _document.CreateNode(XmlNodeType.Element, "Parameter", "");

                // Add the required attributes the element.
                XmlAttribute attributeId = _document.CreateAttribute("Id");
                attributeId.Value = setting;

                XmlAttribute attributeValue = _document.CreateAttribute("HexValue");
                attributeValue.Value = "";

                node.Attributes.Append(attributeId);
                node.Attributes.Append(attributeValue);

                product.AppendChild(node);


            }
            
            char[] hex = new char[value.Length * 2];
            int i = 0;
            int k = 0;
            while (i < value.Length)
            {
                byte b = (byte)(value[i] >> 4);
                // 0x37 plus 10 is 'A' and 0x30 is '0', so the digits are uppercase, for example
                // 0xAB becomes "AB".
                hex[k] = (char)(b > 9 ? b + 0x37 : b + 0x30);
                b = (byte)(value[i] & 0xF);
                // k is advanced here and again below, which moves it two places for each byte.
                hex[k += 1] = (char)(b > 9 ? b + 0x37 : b + 0x30);
                i++;
                k++;
            }

            node.Attributes["HexValue"].Value = new string(hex); ;
            return true;
            
        }
        #endregion
    }
}
