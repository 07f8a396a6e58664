/*
 * Reads and writes firmware update files: XML whose Update element carries name, version and
 * product id and whose Data element carries the firmware as base64. The constructor parses a file
 * into memory and never throws, marking the object invalid instead. ExtractToFile then writes the
 * raw firmware bytes out, GenerateFile builds such a file from a firmware binary, and ValidateFile
 * runs the same parsing checks without keeping the results.
 */
using System;
using System.IO;
using System.Xml;

namespace SolsaTia
{
    public class ProductUpdate
    {
        private ProductId _productid;
        private bool _valid;
        private byte[] _data;
        private string _name;
        private string _file;

        private byte _versionmajor;
        private byte _versionminor;

        public ProductUpdate(string updatefile)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities the document
                // refers to.
                xmlDoc.XmlResolver = null;
                XmlNode node = null;

                xmlDoc.Load(updatefile);

                node = xmlDoc.SelectSingleNode("/JALTARIA/Updates/Update");
                // A missing node or attribute gives a NullReferenceException, and a version
                // outside 0-255 such as "256" an OverflowException; both end in the catch below.
                _name = node.Attributes["Name"].Value.ToString();
                _versionmajor = Convert.ToByte(node.Attributes["VersionMajor"].Value.ToString());
                _versionminor = Convert.ToByte(node.Attributes["VersionMinor"].Value.ToString());
                // Enum.Parse is case-sensitive here and also accepts a numeric string; an unknown
                // name throws and makes the update invalid.
                _productid = (ProductId)Enum.Parse(typeof(ProductId), node.Attributes["Id"].Value.ToString());

                node = xmlDoc.SelectSingleNode("/JALTARIA/Updates/Update/Data");
                _data = Convert.FromBase64String(node.InnerText);
                _file = updatefile;

                _valid = true;
            }
            catch (Exception)
            {
                // Any failure clears every field, so an invalid update reports NONE, version 0.0,
                // empty name and file, and null firmware data.
                _valid = false;
                _data = null;
                _name = "";
                _productid = SolsaTia.ProductId.NONE;
                _versionmajor = 0;
                _versionminor = 0;
                _file = "";
            }

        }

        public void ExtractToFile(string binaryfile)
        {
            using (FileStream stream = File.Create(binaryfile))
            {
                // _data is null on an invalid update, so this throws after File.Create has already
                // made or emptied the file.
                stream.Write(_data, 0, _data.Length);
                stream.Flush();
                stream.Close();
            }
        }

        public static bool GenerateFile(ProductId productid, string firmwarefile, string name, byte versionmajor, byte versionminor, byte companyid, string description)
        {
            try
            {
                string BinFile;
                string xmldocument = "";
                byte[] data;
                XmlDocument xmlDoc = new XmlDocument();

                // Only the file name is kept, so the .lfu lands in the current working directory:
                // fw/board.hex becomes board.lfu.
                BinFile = Path.GetFileNameWithoutExtension(firmwarefile);
                if(!File.Exists(firmwarefile))
                {
                    return false;
                }

                data = File.ReadAllBytes(firmwarefile);

                xmldocument = "<?xml version=\"1.0\"?>";
                xmldocument += "<!--***********************************-->";
                xmldocument += "<!--*    JALTARIA CANplus Update File     *-->";
                xmldocument += "<!--***********************************-->";
                xmldocument += "<JALTARIA>";
                xmldocument += "\t<Updates>";
                // Escape turns XML special characters in name and description into entities;
                // CompanyId and Description are written, but the constructor does not read them.
                xmldocument += string.Format("\t<Update Id=\"{0}\" Name=\"{1}\" VersionMajor=\"{2}\" VersionMinor=\"{3}\" CompanyId=\"{4}\" Description=\"{5}\">", productid.ToString(), System.Security.SecurityElement.Escape(name), versionmajor, versionminor, companyid, System.Security.SecurityElement.Escape(description));
                xmldocument += "\t\t<Data>";
                xmldocument += Convert.ToBase64String(data);
                xmldocument += "</Data>";
                xmldocument += "\t</Update>";
                xmldocument += "\t</Updates>";
                xmldocument += "</JALTARIA>";

                // Parsing the built string first means a malformed result throws and returns false
                // before anything is saved.
                xmlDoc.LoadXml(xmldocument);
                xmlDoc.Save(BinFile + ".lfu");

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool ValidateFile(string updatefile)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                XmlNode node = null;

                xmlDoc.Load(updatefile);

                node = xmlDoc.SelectSingleNode("/JALTARIA/Updates/Update");
                // Values are read and discarded only to raise the same exceptions the constructor
                // would, so these checks must match it.
                node.Attributes["Name"].Value.ToString();
                Convert.ToByte(node.Attributes["VersionMajor"].Value.ToString());
                Convert.ToByte(node.Attributes["VersionMinor"].Value.ToString());
                ProductId productid = (ProductId)Enum.Parse(typeof(ProductId), node.Attributes["Id"].Value.ToString());

                node = xmlDoc.SelectSingleNode("/JALTARIA/Updates/Update/Data");
                Convert.FromBase64String(node.InnerText);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string Name
        {
            get { return _name; }
        }

        public byte VersionMajor
        {
            get { return _versionmajor; }
        }

        public byte VersionMinor
        {
            get { return _versionminor; }
        }

        public bool IsValid
        {
            get { return _valid; }
        }

        public byte[] FirmwareData
        {
            get { return _data; }
        }

        public string FirmwareFile
        {
            get { return _file; }
        }

        public ProductId ProductId
        {
            get { return _productid;}
        }
    }
}
