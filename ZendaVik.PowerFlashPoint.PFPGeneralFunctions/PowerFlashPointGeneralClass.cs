/*
 * Reads the product's install folder from the local-machine registry, builds a Temp path under it,
 * and deletes a folder's files. GetPFPTempFolder calls GetInstallFolder and passes its status on,
 * where 0 means success.
 */
using System;
using System.IO;
using Microsoft.Win32;
using ZendaVik.PowerFlashPoint.PFPErrorMessages;
using ZendaVik.Utils.GeneralFunctions;

namespace ZendaVik.PowerFlashPoint.PFPGeneralFunctions
{
    public class PowerFlashPointGeneralClass
    {
        public static int GetInstallFolder(ref string installFolder)
        {
            int retVal = 0;
            RegistryKey hklm = Registry.LocalMachine;
            RegistryKey hkSoftware = hklm.OpenSubKey("SOFTWARE\\ZendaVik\\PowerFlashPoint");

            if (hkSoftware != null)
            {
                // A present key without an InstallFolder value yields null here, yet the method
                // still returns 0.
                installFolder = (String)hkSoftware.GetValue("InstallFolder");
                hkSoftware.Close();
            }
            else
            {
                ErrorMessages.RegistryHiveOpenFailed("GetInstallFolder");
                // On failure installFolder keeps whatever value the caller passed in.
                retVal = ErrorMessages.GetErrorCode();
            }

            return retVal;
        }
        
        public static int GetPFPTempFolder(ref string tempFolder)
        {
            int retVal = GetInstallFolder(ref tempFolder);
            
            // This runs even when the lookup failed, so callers should check the returned code
            // first.
            GeneralFunctions.AppendSlashIfNecessary(ref tempFolder);

            tempFolder = tempFolder + "Temp";

            return retVal;
        }


        public static int DeleteAllFilesInThisFolder(string folderPath)
        {
            int retVal = 0;
            // Only files directly in folderPath are deleted, not subfolders.
            string[] fileNames = Directory.GetFiles(folderPath);

            foreach (string fileName in fileNames)
            {
                File.Delete(fileName);
            }

            return retVal;
        }
    }
}
