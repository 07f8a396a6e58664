/*
 * Starts the update window and keeps a second copy from running by means of a named mutex. If the
 * first command-line argument names an existing file, that path is passed to the form, and the
 * working directory is first moved to the executable's folder. If that folder is not found, only a
 * warning is shown and startup continues.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace CANplusUpdate
{
    static class Program
    {
        /// <summary>
        /// Hier ist der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
      
            string filePath = null;

            // A missing, empty or nonexistent argument leaves filePath null, and the form is then
            // created with null.
            if (args != null && args.Length > 0 && File.Exists(args[0]))
            {
                filePath = args[0];
                // The working directory is only changed when a file argument was accepted; a plain
                // launch keeps the directory it started in.
                if (Directory.GetCurrentDirectory() != Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location))
                {
                    try
                    {
                        Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                    }
                    catch (DirectoryNotFoundException)
                    {
                        MessageBox.Show(string.Format("The Opened File Path:\n\"{0}\"\nwas not found!\n\nThe tool may not load correctly! Please consider opening the file via the tools 'Open' option.\n\nCurrent Directory: \n\"{1}\"", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Directory.GetCurrentDirectory()), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            bool createdNew;

            // createdNew is true only for the process that created this mutex name. Because the
            // using block spans the whole message loop, any later process opening the same name
            // while the form is open gets false.
            using (new System.Threading.Mutex(true, "canplussingleinstance", out createdNew))
            {
                if (createdNew)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Run blocks until the form closes, so the mutex is released only on exit.
                    Application.Run(new FormUpdate(filePath));
                }
                else
                {
                    MessageBox.Show("An application belonging to the CANplus Suite is already running. Please close all existing application members of the CANplus Suite and try again.", "CANplus Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
