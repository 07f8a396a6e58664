/*
 * Runs the CleanupOldFiles program's Main through reflection, with its console output captured,
 * against real folders under the common documents folder. One test fills the Firmware folder with
 * one file Main removes and one it keeps, then deletes the whole tree. The other checks the
 * message printed when the Firmware folder is absent.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CleanupOldFilesTests
    {
        // Under Mono, SpecialFolder.CommonDocuments is "", so the program looks under the root.
        static readonly string Root = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "/JALTARIA Industries";

        static string RunMain()
        {
            var main = Assembly.Load("CleanupOldFiles").GetType("CleanupOldFiles.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            var output = new StringWriter();
            var previous = Console.Out;
            // Console.Out is shared by the whole process, so the previous writer goes back in the
            // finally even when Main throws.
            Console.SetOut(output);
            try { main.Invoke(null, new object[] { new string[0] }); }
            finally { Console.SetOut(previous); }
            return output.ToString();
        }

        [Fact]
        public void RemovesListedFirmwareAndKeepsOthers()
        {
            string firmware = Root + "/Firmware";
            Directory.CreateDirectory(firmware);
            try
            {
                File.WriteAllText(firmware + "/004-00493.lfu", "old");
                File.WriteAllText(firmware + "/keep.lfu", "new");
                string output = RunMain();
                Assert.False(File.Exists(firmware + "/004-00493.lfu"));
                Assert.True(File.Exists(firmware + "/keep.lfu"));
                Assert.Contains("File Cleanup Complete.", output);
            }
            finally { Directory.Delete(Root, true); }
        }

        [Fact]
        public void ReportsMissingFirmwareFolder()
        {
            // This holds only while no other test has left the folder behind; the other test
            // deletes Root in its finally.
            Assert.False(Directory.Exists(Root + "/Firmware"));
            Assert.Contains("Firmware Directory Not Found.", RunMain());
        }
    }
}
