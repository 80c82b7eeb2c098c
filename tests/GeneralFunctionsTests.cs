/*
 * Tests the general helpers against real machine state. Two tests write or remove the install key
 * under the local machine registry hive, then read back either the install and temp folders or the
 * recorded error. A third test empties a scratch folder. Both registry tests use the same key, so
 * they depend on the assembly-wide setting that turns off parallel test runs.
 */
using System.IO;
using Microsoft.Win32;
using Xunit;
using ZendaVik.PowerFlashPoint.PFPErrorMessages;
using ZendaVik.PowerFlashPoint.PFPGeneralFunctions;

namespace PowerFlashPoint.Tests
{
    public class GeneralFunctionsTests
    {
        const string KeyPath = @"SOFTWARE\ZendaVik\PowerFlashPoint";

        [Fact]
        public void InstallAndTempFolderComeFromTheRegistry()
        {
            // CreateSubKey opens the key if it exists and creates it if not; the value is written
            // and the key closed before the code under test reads it.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath))
            {
                key.SetValue("InstallFolder", @"C:\Program Files\PowerFlashPoint");
            }
            try
            {
                string installFolder = null, tempFolder = null;
                PowerFlashPointGeneralClass.GetInstallFolder(ref installFolder);
                PowerFlashPointGeneralClass.GetPFPTempFolder(ref tempFolder);

                Assert.Equal(@"C:\Program Files\PowerFlashPoint", installFolder);
                // The temp folder is expected to be the install folder with a Temp subfolder
                // appended.
                Assert.Equal(@"C:\Program Files\PowerFlashPoint\Temp", tempFolder);
            }
            finally
            {
                // The whole key tree is removed even when an assertion fails, so the value does
                // not leak into later tests or runs.
                Registry.LocalMachine.DeleteSubKeyTree(KeyPath);
            }
        }

        [Fact]
        public void MissingRegistryKeyLeavesTheRegistryError()
        {
            // Passing false makes the delete do nothing when the key is already absent, instead of
            // throwing.
            Registry.LocalMachine.DeleteSubKeyTree(KeyPath, false);
            // The sentinel shows that a failed lookup leaves the ref argument as it was, while the
            // error code and message are recorded.
            string installFolder = "unchanged";

            PowerFlashPointGeneralClass.GetInstallFolder(ref installFolder);

            Assert.Equal("unchanged", installFolder);
            Assert.Equal(-120, ErrorMessages.GetErrorCode());
            Assert.Contains("GetInstallFolder: Failed to open the registry hive.", ErrorMessages.GetErrorString());
        }

        [Fact]
        public void DeleteAllFilesInThisFolderEmptiesIt()
        {
            using (TestFolder folder = new TestFolder())
            {
                folder.File("a.swf");
                folder.File("b.xml");

                PowerFlashPointGeneralClass.DeleteAllFilesInThisFolder(folder.Path);

                Assert.Empty(Directory.GetFiles(folder.Path));
            }
        }
    }
}
