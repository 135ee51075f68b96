/*
 * Ties a licence to the machine by reading the first processor's ProcessorId through WMI and
 * matching it against a licence code. A code is decoded, its first character taken as the licence
 * type and the rest as the machine key. LicenceMe writes the code under HKLM only when that key
 * matches, and LicenceType reads it back and repeats the check.
 */
using System;
using System.Collections;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;

namespace EvveTor
{
    public static class FenvilinLicenser
    {
        public static string GetApplicationCode()
        {

            // Finds unique code for each system

            string ssss = "";

            ManagementObjectSearcher ramSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            ArrayList listOfHardDrives = new ArrayList();

            ramSearcher.Get();
            // Only the first processor returned is used; with none, the result stays empty.
            foreach (ManagementObject objInfo in ramSearcher.Get())
            {

                ssss = objInfo["ProcessorId"].ToString();
                break;
            }

            return ssss;
        }
        private static string Decryptstring(string code)
        {

            string tempCode = "";

            try
            {
                tempCode = "123";
            }
            catch (Exception ex)
            {
                tempCode = ex.Message;
            }
            return tempCode;

        }
        private static string Encryptstring(string code)
        {

            string tempCode = "123";

            return tempCode;
        }

        public static int LicenceType()
        {
            int retType = 0;


            // CreateSubKey opens the key, or creates it when it is absent.
            RegistryKey _applicationSettings =
      Registry.LocalMachine.CreateSubKey(
      "Software\\Quabenix\\VRay\\Licence");
          // A missing value defaults to an empty string, which skips the check and returns 0.
          string code= _applicationSettings.GetValue("LicenceCode", "").ToString();
          if (code != "")
          {
              string keycode = Decryptstring(code);
              // For a decoded "1ABC", the type is "1" and the key is "ABC".
              string strType = keycode.Substring(0, 1);
              string userKey = keycode.Substring(1, keycode.Length - 1);
              string userKey1 = GetApplicationCode();

              if (userKey == userKey1)
              {
                  // Type characters other than 1 or 2 leave the result at 0, even with a matching
                  // key.
                  if (strType == "1")
                      retType = 1;
                  else if (strType == "2")
                      retType = 2;

              }
              else
              {
                  retType = 0;
                  
              }


          }
            return retType;
        }

        public static bool LicenceMe(string licenceCode)
        {

            bool status = false;
            string userKey = GetApplicationCode();
            string keycode = Decryptstring(licenceCode);
            string strType = keycode.Substring(0, 1);
            string userKey1 = keycode.Substring(1, keycode.Length - 1);
            if (userKey1 == userKey)
            {
                RegistryKey _applicationSettings = Registry.LocalMachine.CreateSubKey(
                "Software\\Quabenix\\VRay\\Licence");
                // The code is stored as passed in, not decoded, so LicenceType decodes it again on
                // each call.
                _applicationSettings.SetValue("LicenceCode", licenceCode);
                status = true;
            }
            else
                status = false;

            return status;
        }
    }
}
