using System;
using System.Diagnostics;
using System.IO;

namespace SolsaTia {
    /// <summary>
    /// Runs the external configurator to program a device with an image file and turns its exit
    /// code into a console message.
    /// </summary>
    public class DynaGenUpdate {

        public bool bLoadImageFile(string sFilePath) {
            bool updateSuccess = false;

            // arguments sent to rapid configurator utility
            string arguments = string.Format("/program \"{0}\" -auto", sFilePath);

            // RC utility path
            string appPath = @"C:\Program Files (x86)\Dynagen\RapidCore Configurator\Dynagen Configurator.exe";


            //Ensure the image file exists on the system
            if (File.Exists(sFilePath)) {
                //Ensure the RapidCore Utility exists on the system
                if (File.Exists(appPath))
                {
                    // The executable path is fixed in code, so the tool must be installed in that
                    // exact folder.
                    var process = new Process {
                        StartInfo =
                                {
                                    FileName = appPath,
                                    Arguments = arguments
                                }
                    };
                    Console.WriteLine("Programming Device. Do not disconnect.");
                    // Execute the utility and send the arguments
                    process.Start();

                    // wait for external process to complete before continuing
                    process.WaitForExit();

                    // Only exit code 0 counts as success. Every other code, including unknown
                    // ones, returns false.
                    switch (process.ExitCode)
                    {
                        case 0:
                            updateSuccess = true;
                            break;
                        case 1000: //valid input/setting was not found.
                            Console.WriteLine("Invalid setting or image file.");
                            break;
                        case 6200: //Timeout occured communicating with system
                            Console.WriteLine("Device timeout.");
                            Console.WriteLine("Please power cycle the panel and try again.");
                            break;
                        case 6210: //Multiple products connected in path.
                            Console.WriteLine("Multiple products connected.");
                            break;
                        default:
                            Console.WriteLine("Error Code: {0}",process.ExitCode);
                            break;

                    }
                }
                else
                    Console.WriteLine("RapidCore software could not be found.");
            }
            else
                Console.WriteLine("Image file does not exists.");

            return updateSuccess;
        }
    };
}
