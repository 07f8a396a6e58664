/*
 * Static helpers shared across the program: help-text sizing, a busy-wait delay, a timestamped
 * log, hex and Latin-1 byte conversions, and version checks. The log writes to the console and to
 * a file, and the LogEnabled setter opens and closes that file. VersionCheckProduct compares a
 * connected product's reported version against minimums held in constants. VersionAvailable and
 * ResourceUpdate both fetch appversioninfo.xml from a given site: the first reads the latest
 * application version, and the second downloads each listed resource into a folder chosen by its
 * type.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace SolsaTia
{
    public static class Tools
    {
        /// <summary>
        /// Logging starts off, so Log drops every message until LogEnabled is set to true; only
        /// that setter opens and closes _logfile.
        /// </summary>
        private static bool _logenabled = false;
        private static bool _logconsole = true;
        private static bool _logdebugwindow = true;
        private static StreamWriter _logfile = null;

        /// <summary>
        /// Minimum versions for VersionCheckProduct: 3.0 for CP750 and 2.48 for CPIO.
        /// </summary>
        private const byte DISPLAY_MAJOR = 3;
        private const byte DISPLAY_MINOR = 0;
        private const byte IO_MAJOR = 2;
        private const byte IO_MINOR = 48;

        /// <summary>
        /// Measures the text on one line, then divides that width by width using integer division
        /// and adds three lines. Example: a 450-pixel line at width 200 gives 450 / 200 = 2, plus 3
        /// = 5 lines of measured height. A width of 0 throws DivideByZeroException.
        /// </summary>
        public static Size CalculateHelpTextSize( string helptext, Font helpfont, int width)
        {
            Size txtsize = TextRenderer.MeasureText(helptext, helpfont);
            float lines = (txtsize.Width / width) + 3;
            int trimmedwidth = width;
            int trimmedheight = (int)(lines * txtsize.Height);
            Size lbltxtsize = new Size(trimmedwidth, trimmedheight);

            return lbltxtsize;

        }



        /// <summary>
        /// Spins on the calling thread, polling the stopwatch until the time has passed, so that
        /// thread does nothing else meanwhile; 0 returns after one check.
        /// </summary>
        public static void Delay(UInt32 milliseconds)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            do
            {
            } while (sw.ElapsedMilliseconds < milliseconds);

        }

        public static bool LogDebugWindow
        {
            get { return _logdebugwindow; }
            set { _logdebugwindow = value; }
        }

        public static bool LogConsole
        {
            get { return _logconsole; }
            set { _logconsole = value; }
        }

        public static bool LogEnabled
        {
            get { return _logenabled; }
            // Turning logging on opens logs.txt in FactorySettings.PathLogs() for appending. If
            // that fails, the writer stays null and Log writes to the console only. Turning
            // logging off flushes and closes the file.
            set { _logenabled = value;

                if (_logenabled)
                {
                    try
                    {
                        _logfile = new StreamWriter(Path.Combine(FactorySettings.PathLogs(),"logs.txt"),true);
                    }
                    catch (Exception)
                    {
                        _logfile = null;
                    }
                }
                else
                {
                    if (_logfile != null)
                    {
                        _logfile.Flush();
                        _logfile.Close();
                        _logfile = null;
                    }
                }
            }
        }


        /// <summary>
        /// Each line is a timestamp, a tab and the message, such as 14:03:07.1234 then the message
        /// text. Flushing after each write keeps the file current even if logging is never switched
        /// off.
        /// </summary>
        public static void Log(string message)
        {
            // Skip logging if logging is not enabled
            if (_logenabled)
            {
                // Send message to console if enabled
                if (_logconsole)
                {
                    System.Console.WriteLine(String.Format("{0}\t{1}", DateTime.Now.ToString("HH:mm:ss.ffff"), message));
                }

                // Send message to logfile (if opened)
                if (_logfile != null)
                {
                    _logfile.WriteLine(String.Format("{0}\t{1}", DateTime.Now.ToString("HH:mm:ss.ffff"), message));
                    _logfile.Flush();
                }

            }

        }
	

        /// <summary>
        /// ISO-8859-1 maps each character from U+0000 to U+00FF to one byte of the same value, so
        /// this pair converts one-for-one in that range; other characters become '?'.
        /// </summary>
        private static byte[] StringToBytes(string StringToConvert)
		{
            return System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(StringToConvert);
		}

        private static string BytesToString(byte[] BytesToConvert)
        {
            return System.Text.Encoding.GetEncoding("iso-8859-1").GetString(BytesToConvert);                       
        }


		/// <summary>
		/// Produces uppercase hex, two characters per byte, high nibble first. A nibble above 9
		/// gets 0x37 added, so 10 becomes 'A'; otherwise it gets 0x30, so 3 becomes '3'. Byte 0x3C
		/// yields "3C", and an empty array gives an empty string.
		/// </summary>
		public static string BytesToHexString(byte[] BytesToConvert)
        {
            char[] c = new char[BytesToConvert.Length * 2];
            byte b;

            // cx advances twice per byte, once in the loop header and once in c[++cx].
            for (int bx = 0, cx = 0; bx < BytesToConvert.Length; ++bx, ++cx)
            {
                b = ((byte)(BytesToConvert[bx] >> 4));
                c[cx] = (char)(b > 9 ? b + 0x37 : b + 0x30);

                b = ((byte)(BytesToConvert[bx] & 0x0F));
                c[++cx] = (char)(b > 9 ? b + 0x37 : b + 0x30);
            }
            return new string(c);
        }

		/// <summary>
		/// Reverses BytesToHexString and accepts either letter case: "0A1f" gives { 0x0A, 0x1F }. A
		/// non-hex pair makes byte.Parse throw FormatException.
		/// </summary>
		public static byte[] HexStringToBytes(string HexStringToConvert)
		{
			if (HexStringToConvert == null)
			{
				throw( new System.ArgumentNullException("HexStringToConvert"));
			}
			if ((HexStringToConvert.Length % 2) != 0)
			{
				throw( new System.ArgumentOutOfRangeException("HexStringToConvert", HexStringToConvert, "HexStringToConvert must contain an even number of characters."));
			}
			byte[] bytesArray = new Byte[HexStringToConvert.Length / 2];
			for(int i=0; i<HexStringToConvert.Length; i+=2) 
			{
				bytesArray[i/2] = byte.Parse(HexStringToConvert.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
			}
			return bytesArray;
		}


		/// <summary>
		/// A disconnected product returns false. A connected one returns true when its major.minor
		/// is below its type's minimum, or when its type is neither CPIO nor CP750, since both
		/// versions then stay null. Example: a CPIO reporting 2.47 returns true, and a CP750 at 3.0
		/// returns false.
		/// </summary>
		public static bool VersionCheckProduct(ProductId productid)
        {
            Version majorversion = null;
            Version productversion = null;

            Product p = FactoryProducts.GetProductById(productid);

            if (p.IsConnected)
            {
                switch (productid)
                {
                    case (ProductId.CPIO):
                        majorversion = new Version(IO_MAJOR, IO_MINOR);
                        productversion = new Version(p.VersionMajor, p.VersionMinor);
                        break;

                    case (ProductId.CP750):
                        majorversion = new Version(DISPLAY_MAJOR, DISPLAY_MINOR);
                        productversion = new Version(p.VersionMajor, p.VersionMinor);
                        break;
                }

                if ((majorversion == null) || (productversion == null))
                    return true;

                if (productversion.CompareTo(majorversion) < 0)
                    return true;

                return false;
            }
            return false;
         }

        /// <summary>
        /// Currentversion major, Current version minor.
        /// </summary> 
        /// <param name="v">Version object.</param> 
        /// 
        /// <example>
        /// Version v;
        /// Tools.VersionCurrent(out v);
        /// Tools.Log(String.Format("Application Version:{0}",v.ToString()));
        /// </example>
        public static void VersionCurrent(out Version v)
        {

            int cur_major = System.Reflection.Assembly.GetCallingAssembly().GetName().Version.Major;
            int cur_minor = System.Reflection.Assembly.GetCallingAssembly().GetName().Version.Minor;
            

            v = new Version(cur_major, cur_minor);

        }


        /// <summary>
        /// Check to see if the latest version is available at the site provided.
        /// </summary> 
        /// <param name="site">Web Site containing the version information.</param> 
        /// 
        /// <example>
        /// if (Tools.VersionAvailable(site, out v))
        /// {
        ///     Tools.Log(String.Format("Application Latest Version:{0}",v.ToString()));
        /// }
        /// </example>
        public static bool VersionAvailable(string site, out Version v)
        {
            // Every failure returns false with v null: network errors, bad XML, a missing version
            // attribute or an unparsable version string, the last three through the general catch.
            CookieContainer cookies  = new CookieContainer();
   
            try
            {
                // Create Request
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(site + @"/appversioninfo.xml");
                request.CookieContainer = cookies;
               	request.AllowAutoRedirect = true;
				request.Timeout = 10000;
                request.Method = "GET";
                request.KeepAlive = true;
                request.ContentType = "application/xml";
                request.Accept = "application/xml";  			
                
                // Process Request
	            WebResponse res = request.GetResponse();
		        System.IO.Stream stream = res.GetResponseStream();
		        System.Text.Encoding responseEncoding = System.Text.Encoding.GetEncoding("utf-8");
		        string result = new System.IO.StreamReader(stream).ReadToEnd();
				res.Close();
                 
                // Read Data
				XmlDocument xmldoc = new XmlDocument();
				// With no resolver, LoadXml resolves no external DTDs or entities named in the
				// downloaded text.
				xmldoc.XmlResolver = null;
				xmldoc.LoadXml(result);
                XmlNode node = xmldoc.SelectSingleNode("/apps/app[@name='CANplusSuite']");

                // Check for Application   
                if (node == null)
				{
					v = null;
					return false;
				}

                string latest_version = node.Attributes["version"].Value;
                Log(String.Format("App Available:{0}", latest_version));
				// Version needs two to four numeric parts, such as "2.5" or "2.5.1"; anything else
				// throws into the general catch.
				v = new Version(latest_version);
            
                return true;
                
            }
    		catch (WebException ex)
	    	{
                Log(String.Format("App Version Exception:{0}", ex.Message));
                v = null;
                if (ex.Response != null)
                {
                    string result = new System.IO.StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                }
                return false;
	    	}
		    catch (Exception ex)
		    {
                Log(String.Format("App Version Exception:{0}", ex.Message));
                v = null;
                return false;
            }
        }


        /// <summary>
        /// Download the resources listed at the site provided into the local folders.
        /// </summary> 
        /// <param name="site">Web Site containing the resource information.</param> 
        /// <param name="resources">Set to null when the download fails.</param> 
        public static bool ResourceUpdate(string site, ref string[] resources)
        {
            // Uses the same request and parsing as VersionAvailable, then walks every resource
            // node. It returns true once the list is processed, even if downloads failed or were
            // skipped, and also returns true when there are no nodes. resources is only written on
            // failure, where it becomes null.
            CookieContainer cookies = new CookieContainer();

            try
            {
                // Create Request
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(site + "/appversioninfo.xml");
                request.CookieContainer = cookies;
                request.AllowAutoRedirect = true;
                request.Timeout = 10000;
                request.Method = "GET";
                request.KeepAlive = true;
                request.ContentType = "application/xml";
                request.Accept = "application/xml";

                // Process Request
                WebResponse res = request.GetResponse();
                System.IO.Stream stream = res.GetResponseStream();
                System.Text.Encoding responseEncoding = System.Text.Encoding.GetEncoding("utf-8");
                string result = new System.IO.StreamReader(stream).ReadToEnd();
                res.Close();

                // Read Data
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(result);

                // Obtain Resource Nodes
                XmlNodeList nodes = xmldoc.SelectNodes("/apps/app[@name='CANplusSuite']/resources/resource");

                Log(String.Format("Resources Available:{0}",nodes.Count));

                // Check and Replace Resources
                foreach (XmlNode n in nodes)
                {
                    // Get File To Download Data
                    string path = n.Attributes["path"].Value;
                    string filename_src = n.Attributes["filename"].Value;

                    using (WebClient wc = new WebClient())
                    {

                        // Create Filename
                        string src = site + "/" + path + "/" + filename_src;
                        // An unrecognised type, or a filename that CombineWithinFolder rejects,
                        // leaves dst empty, and that resource is skipped.
                        string type = n.Attributes["type"].Value.ToLower();
                        string filename = n.Attributes["filename"].Value;

                        string dst = "";
                        switch (type)
                        {
                            case ("firmware"):
                                dst = CombineWithinFolder(FactorySettings.PathFirmware(), filename);
                                break;
                            case ("resource"):
                                dst = CombineWithinFolder(FactorySettings.PathResources(), filename);
                                break;
                            case ("simulation"):
                                dst = CombineWithinFolder(FactorySettings.PathSimulation(), filename);
                                break;
                            case ("configuration"):
                                dst = CombineWithinFolder(FactorySettings.PathConfiguration(), filename);
                                break;
                            default:
                                dst = "";
                                break;
                        }

                        Log(String.Format("Download Src:{0}", src));
                        Log(String.Format("Download Dst:{0}", dst));

                        // Obtain and Save
                        if (dst != "")
                        {
                            // A failed download is only logged and the loop continues. A missing
                            // path, filename or type attribute throws outside this inner try, so
                            // the outer catch stops the whole update.
                            try { wc.DownloadFile(src, dst); }
                            catch (Exception) { Log(String.Format("Exception downloading {0} -> {1}", src, dst)); }
                            
                        }
                    }
                }
                return true;
            }
            catch (WebException ex)
            {
                Log(String.Format("Resource Download Exception:{0}", ex.Message));
                if (ex.Response != null)
                {
                    string result = new System.IO.StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                }
                resources = null;

                return false;
            }
            catch (Exception ex)
            {
                Log(String.Format("Resource Download Exception:{0}", ex.Message));
                resources = null;

                return false;
            }
        }

        /// <summary>
        /// Accepts filename only if folder plus filename resolves inside folder, and returns ""
        /// otherwise; the comparison ignores case. The trailing separator on the prefix stops a
        /// sibling folder such as C:\data2 from matching C:\data. Example: folder "fw" with
        /// "..\x.bin" yields "", while "x.bin" yields "fw\x.bin". An empty folder is checked
        /// against the current directory.
        /// </summary>
        private static string CombineWithinFolder(string folder, string filename)
        {
            string basepath = Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder);
            string fullpath = Path.GetFullPath(Path.Combine(basepath, filename));
            string prefix = basepath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? basepath : basepath + Path.DirectorySeparatorChar;

            if (!fullpath.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                return "";
            }

            return Path.Combine(folder, filename);
        }

        /// <summary>
        /// Check and see if the latest version is higher.
        /// </summary> 
        /// <param name="current">Current Version.</param> 
        /// <param name="latest">Latest Version, presumably obtained from the web.</param> 
        /// 
        /// <example>
        /// Tools.VersionLatest(current,latest);
        /// </example>
        public static bool VersionLatest(Version current, Version latest)
        {
            // Check and see the currentversion is less than available from the web

            if (current.CompareTo(latest) < 0)
            {
                // Only an older current returns false: 2.4 against 2.5 gives false, and 2.5
                // against 2.5 gives true. Version ranks a missing part below 0, so two-part 2.5 is
                // older than 2.5.0, and a null latest returns true.
                return false;
            }           

            return true;
        }


    }
}
