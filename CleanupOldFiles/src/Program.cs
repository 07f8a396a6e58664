/*
 * Deletes a fixed set of named files from two subfolders of the machine's shared Documents folder
 * and reports progress on the console. Main builds each folder path, checks that it exists, and
 * passes it to a removal method. That method lists the folder's files and deletes each one whose
 * name exactly matches an entry in the matching static array. Any exception while listing or
 * deleting is caught with one message and ends that folder's pass, but Main still goes on to the
 * next folder.
 */
using System;
using System.IO;


namespace CleanupOldFiles
{
    class Program
    {


        /// <summary>
        /// Names are matched with case-sensitive equality against FileInfo.Name, so only files with
        /// exactly these names are deleted.
        /// </summary>
        static string[] FirmwaresToRemove = { "004-00493.lfu", "004-00507.lfu", "004-00510.lfu"};
        /// <summary>
        /// Empty, so the resource pass lists the folder but deletes nothing.
        /// </summary>
        static string[] ResourcesToRemove = { };



        private static void RemoveOldFirmwares(string directoryPath)
        {
            try
            {
                //Get All Files In Directory
                DirectoryInfo dir = new DirectoryInfo(directoryPath);
                // With no search pattern, GetFiles returns only files directly in this folder, so
                // subfolders are never touched.
                FileInfo[] files = dir.GetFiles();

                Console.WriteLine("Removing Old Firmware Files");

                foreach (FileInfo file in files)
                {
                    
                    foreach (string firmware in FirmwaresToRemove)
                    {
                        if (file.Name == firmware)
                        {
                            Console.WriteLine("Removing File: " + file.Name);
                            // If one delete throws, control jumps to the catch and the remaining
                            // files are skipped.
                            File.Delete(file.FullName);
                        }
                    }
                }
            }
            catch
            {
                Console.WriteLine("Failed to remove firmwares.");
            }

        }

        private static void RemoveOldResources(string directoryPath)
        {
            try
            {
                //Get All Files In Directory
                DirectoryInfo dir = new DirectoryInfo(directoryPath);
                FileInfo[] files = dir.GetFiles();

                Console.WriteLine("Removing Old Resource Files");

                foreach (FileInfo file in files)
                {
                    foreach (string firmware in ResourcesToRemove)
                    {
                        if (file.Name == firmware)
                        {
                            Console.WriteLine("Removing File: " + file.Name);
                            File.Delete(file.FullName);
                        }
                    }
                }
            }
            catch
            {
                Console.WriteLine("Failed to remove resources.");
            }

        }

        /// <summary>
        /// Firmware is cleaned before resources, and a missing folder only prints a notice.
        /// </summary>
        static void Main(string[] args)
        {
            //Remove The Specified Firmwares In The Array
            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "/JALTARIA Industries/Firmware"))
            {
                RemoveOldFirmwares(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "/JALTARIA Industries/Firmware");
            }
            else
            {
                Console.WriteLine("Firmware Directory Not Found.");
            }

            //Remove The Specified Resources In The Array
            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "/JALTARIA Industries/Resources"))
            {
                RemoveOldResources(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "/JALTARIA Industries/Resources");
            }
            else
            {
                Console.WriteLine("Resource Directory Not Found.");
            }

            // Printed even when a removal pass caught a failure.
            Console.WriteLine("File Cleanup Complete.");

        }
    }
}
