/*
 * Starts the configuration tool, optionally with a file named by the first command-line argument.
 * A path goes to FormMain only if that file exists, and the working directory is first moved to
 * the executable's folder. A named mutex then lets only the process that created it run the main
 * window; any other shows a warning and exits.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CANplusConfiguration
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // Stays null when there is no argument or the file does not exist, so FormMain opens
            // without a file.
            string filePath = null;

            if (args != null && args.Length > 0)
            {
                if (File.Exists(args[0]))
                {
                    filePath = args[0];

                    // A launch with a file may leave the working directory elsewhere, so it is
                    // reset so that relative paths resolve against the executable's folder.
                    if (Directory.GetCurrentDirectory() != Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location))
                    {
                        try
                        {
                            Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                        }
                        catch (DirectoryNotFoundException)
                        {
                            MessageBox.Show(string.Format("The Opened File Path:\n\"{0}\"\nwas not found!" +
                                "\n\nThe tool may not load correctly! Please consider opening the file via the tools 'Open' option." +
                                "\n\nCurrent Directory: \n\"{1}\"", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Directory.GetCurrentDirectory()),
                                "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }

            // Check for multiple program instances
            bool isSingleInstance;
            // The mutex is held while Application.Run blocks and is released on dispose, so a
            // second process using the same name gets isSingleInstance false.
            using (Mutex mutex = new Mutex(true, "canplussingleinstance", out isSingleInstance))
            {
                if (isSingleInstance)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new FormMain(filePath));
                }
                else
                {
                    MessageBox.Show("An application belonging to the CANplus Suite is already running. Please close all existing application members of the CANplus Suite and try again.", "CANplus Customizer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
