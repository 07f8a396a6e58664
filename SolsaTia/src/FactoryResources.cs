/*
 * Serves text, images and raw bytes stored as Resource elements keyed by their Id attribute, from
 * an XML file that Setup loads once into a shared static document. Every lookup runs the same
 * XPath query on that document, so Setup must run before any lookup can return real data. The
 * regional methods work apart from that document. Each of their calls loads a per-user marker file
 * afresh. CreateRegionalResource adds a marker with an empty version, RegionalChangeVersion later
 * stores a version in it, and RegionalVersionCheck compares against the stored value.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;


namespace SolsaTia
{
    /// <summary>
    /// Reads strings, images and binary data from JALTARIA.xml. Every lookup catches its own
    /// exceptions and falls back to a default instead of throwing.
    /// </summary>
    public static class FactoryResources
    {
        /// <summary>
        /// Null both before Setup and after a failed load; each lookup tests for null and returns
        /// its fallback.
        /// </summary>
        private static XmlDocument _resources;

        public static void Setup()
        {
            try
            {
                _resources = new XmlDocument();
                _resources.XmlResolver = null;
                // A relative name, so the file is looked up in the process's current directory,
                // not necessarily beside the executable.
                _resources.Load("JALTARIA.xml");
            }
            catch (Exception exception)
            {
                Tools.Log(String.Format("Resources Loading Error {0}", exception.Message));
                _resources = null;
            }
        }

        /// <summary>
        /// Falls back to the id itself, so a missing entry shows up as its key: with no Resource
        /// whose Id is "Title", ResourceString("Title") returns "Title". A Resource without a Data
        /// attribute throws inside the try and also yields the id.
        /// </summary>
        public static String ResourceString(String id)
        {
            try
            {
                if (_resources == null)
                {
                    return (id);
                }

                XmlNode resource = _resources.SelectSingleNode("/JALTARIA/Resources/Resource[@Id='" + id + "']");

                if (resource == null)
                {
                    return (id);
                }

                String data = resource.Attributes["Data"].Value.ToString();

                if (data == "")
                {
                    return (id);
                }

                return (data);
            }
            catch (Exception)
            {
                return (id);
            }
        }

        /// <summary>
        /// Unlike ResourceString, every fallback here is the empty string, and a missing Comment
        /// attribute is tested explicitly rather than left to the catch.
        /// </summary>
        public static String ResourceComment(String id)
        {
            try
            {
                if (_resources == null)
                {
                    return ("");
                }

                XmlNode resource = _resources.SelectSingleNode("/JALTARIA/Resources/Resource[@Id='" + id + "']");

                if (resource == null)
                {
                    return ("");
                }

                if (resource.Attributes["Comment"] == null)
                {
                    return ("");
                }

                return (resource.Attributes["Comment"].Value.ToString());
            }
            catch (Exception)
            {
                return ("");
            }
        }

        /// <summary>
        /// True for any matching Resource element, even one whose Data is empty, although
        /// ResourceString would still return the id for it.
        /// </summary>
        public static bool ResourceExists(String id)
        {
            try
            {
                if (_resources == null)
                {
                    return (false);
                }

                if (_resources.SelectSingleNode("/JALTARIA/Resources/Resource[@Id='" + id + "']") == null)
                {
                    return (false);
                }

                return (true);
            }
            catch (Exception)
            {
                return (false);
            }
        }

        public static Bitmap ResourceImage(String id)
        {
            try
            {
                if (_resources == null)
                {
                    return (null);
                }

                XmlNode resource = _resources.SelectSingleNode("/JALTARIA/Resources/Resource[@Id='" + id + "']");

                if (resource == null)
                {
                    return (null);
                }

                Bitmap image = null;
                String data = "";
                String path = "";

                if (resource.Attributes["Data"]  != null)
                {
                    data = resource.Attributes["Data"].Value.ToString();
                }

                if (resource.Attributes["Path"] != null)
                {
                    path = resource.Attributes["Path"].Value.ToString();
                }

                // Embedded Data takes precedence. Path is read only when Data is absent or empty,
                // and null comes back when neither is set.
                if (data == "")
                {
                    if (path == "")
                    {
                        return (null);
                    }

                    image = new Bitmap(path);
                }
                else
                {
                    // Data holds base64-encoded image bytes; malformed base64, or bytes that are
                    // not an image, end in the catch and return null.
                    MemoryStream stream = new MemoryStream(Convert.FromBase64String(data));

                    image = new Bitmap(stream);
                }

                return (image);
            }
            catch (Exception)
            {
                return (null);
            }
        }

        /// <summary>
        /// Returns null when the Resource has no Data attribute, but an empty Data decodes to a
        /// zero-length array, so null and empty mean different cases.
        /// </summary>
        public static byte[] ResourceBinary(String id)
        {
            try
            {
                if (_resources == null)
                {
                    return (null);
                }

                XmlNode resource = _resources.SelectSingleNode("/JALTARIA/Resources/Resource[@Id='" + id + "']");

                if (resource == null)
                {
                    return (null);
                }

                byte[] bytes = null;

                if (resource.Attributes["Data"] != null)
                {
                    MemoryStream stream = new MemoryStream(Convert.FromBase64String(resource.Attributes["Data"].Value.ToString()));

                    bytes = stream.ToArray();
                }

                return (bytes);
            }
            catch (Exception)
            {
                return (null);
            }
        }

        #region Regional
        /// <summary>
        /// Markers kept with the user's Customizer files, in the resource layout of JALTARIA.xml:
        /// a Resource per marker whose Data holds its version.
        /// </summary>
        private static String RegionalResourceFile()
        {
            // Recomputed on every call; ApplicationData is a per-user folder, so each user keeps
            // separate markers.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/Resources.xml");
        }

        /// <summary>
        /// Returns null when the marker or its file is missing or unreadable.
        /// </summary>
        private static XmlNode RegionalResource(XmlDocument document, String id)
        {
            try
            {
                document.Load(RegionalResourceFile());
                return document.SelectSingleNode("/JALTARIA/Resources/Resource[@Id='" + id + "']");
            }
            catch (Exception)
            {
                // A missing file lands here too and leaves the caller's document empty, which is
                // how CreateRegionalResource knows to start a new file.
                return (null);
            }
        }

        public static bool RegionalResourceExists(String id)
        {
            return RegionalResource(new XmlDocument(), id) != null;
        }

        public static bool RegionalVersionCheck(String id, String version)
        {
            XmlNode resource = RegionalResource(new XmlDocument(), id);
            // The match is an exact, case-sensitive string comparison. A marker just created holds
            // Data "", so checking it against "2" gives false until RegionalChangeVersion(id, "2")
            // has run.
            return resource != null && resource.Attributes["Data"] != null && resource.Attributes["Data"].Value == version;
        }

        /// <summary>
        /// Adds the marker, with no version yet, creating the file when needed.
        /// </summary>
        public static void CreateRegionalResource(String id)
        {
            XmlDocument document = new XmlDocument();
            // Returns early when the marker already exists, so repeated calls keep a single
            // element and do not clear a stored version.
            if (RegionalResource(document, id) != null)
            {
                return;
            }

            // Reached with an empty document when the file was missing, or with loaded content
            // that lacks this path. In either case the content is replaced by an empty skeleton
            // before the marker is appended.
            if (document.SelectSingleNode("/JALTARIA/Resources") == null)
            {
                document.LoadXml("<JALTARIA><Resources></Resources></JALTARIA>");
            }

            XmlElement resource = document.CreateElement("Resource");
            resource.SetAttribute("Id", id);
            resource.SetAttribute("Data", "");
            document.SelectSingleNode("/JALTARIA/Resources").AppendChild(resource);
            // Creates any missing folders in the chain. Failures here and in Save are not caught
            // and reach the caller.
            Directory.CreateDirectory(Path.GetDirectoryName(RegionalResourceFile()));
            document.Save(RegionalResourceFile());
        }

        public static void RegionalChangeVersion(String id, String version)
        {
            XmlDocument document = new XmlDocument();
            XmlNode resource = RegionalResource(document, id);
            // Without an existing marker nothing is written, so CreateRegionalResource has to run
            // first for a version to be stored.
            if (resource == null)
            {
                return;
            }

            ((XmlElement)resource).SetAttribute("Data", version);
            document.Save(RegionalResourceFile());
        }
        #endregion
    }
}
