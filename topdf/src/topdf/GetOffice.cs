/*
 * Builds a message giving the installed Outlook's version and 32/64-bit build together with the
 * operating system's version and architecture. GetSystemInfo chooses a route by OS architecture.
 * On a 64-bit OS it reads the Outlook 14.0 bitness from the registry through GetOutlookBitness.
 * Otherwise it finds outlook.exe through the App Paths key and maps the file's major version to a
 * release name.
 * Registry lookups try the current user hive before the local machine hive, and every read failure
 * is swallowed, so results fall back to empty strings or fixed messages.
 */
using System;
using System.Linq;
using System.IO;
using System.Security.AccessControl;
using System.Diagnostics;
using Microsoft.Win32;
using CommandLine.Utility;

namespace topdf
{
    class GetOffice
    {
        /// <summary>
        /// Finds an Office executable through the App Paths registry key for the chosen component.
        /// Under the current user, then under the local machine, it reads the "path" value, the
        /// folder. It then appends the executable name, so a folder C:\Office\
        /// becomes C:\Office\outlook.exe. If neither hive gives a value, it returns a fixed message
        /// instead of a path.
        /// </summary>
        private string GetComponentPath(OfficeComponent _component)
        {
            string path = string.Empty;
            string component = string.Empty;

            RegistryKey key;

            switch (_component)
            {
                case OfficeComponent.Word:
                    component = "winword.exe";
                    break;

                case OfficeComponent.Excel:
                    component = "excel.exe";
                    break;

                case OfficeComponent.PowerPoint:
                    component = "powerpnt.exe";
                    break;

                case OfficeComponent.Outlook:
                    component = "outlook.exe";
                    break;
            }

            // try CURRENT USER first
            key = Registry.CurrentUser;
            try
            {
                // A missing key returns null. A missing value throws on ToString, and the empty
                // catch absorbs that, leaving path empty.
                key = key.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + component, false);
                if (key != null)
                {
                    path = key.GetValue("path").ToString();
                }
            }
            catch
            {
            }

            if (key != null)
            {
                key.Close();
            }

            // else try LOCAL MACHINE
            key = Registry.LocalMachine;
            // The local machine hive is read only when the current user hive produced nothing.
            if (string.IsNullOrEmpty(path))
            {
                try
                {
                    key = key.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\" + component, false);
                    if (key != null)
                    {
                        path = key.GetValue("path").ToString();
                    }
                }
                catch
                {
                }
            }

            if (key != null)
            {
                key.Close();
            }

            if (path == string.Empty)
            {
                path = "Cannot run application on a 32 bit app";
            }
            else
            {
                path += component;
            }

            return path;
        }

        /// <summary>
        /// Reads the file's major version, leaving 0 when the file is missing or unreadable, and
        /// maps it to a release name. 12 gives "2007" and 14 gives "2010". 0, 13 and any unlisted
        /// number give an empty string.
        /// </summary>
        private string GetMajorVersion(string _path)
        {
            int majorVersion = 0;
            string result = string.Empty;
            FileVersionInfo outlookInfo;
            if (File.Exists(_path))
            {
                try
                {
                    outlookInfo = FileVersionInfo.GetVersionInfo(_path);
                    majorVersion = outlookInfo.FileMajorPart;
                }
                catch
                {
                }
            }

            switch (majorVersion)
            {
                case 9:
                    result = "2000";
                    break;

                case 10:
                    result = "XP";
                    break;

                case 11:
                    result = "2003";
                    break;

                case 12:
                    result = "2007";
                    break;

                case 14:
                    result = "2010";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Reports the bitness of Outlook 14.0 as "64", "32" or an empty string. The current user
        /// read takes the default value of an InstallRoot subkey; the local machine read takes the
        /// "bitness" value of the Outlook key itself.
        /// </summary>
        private string GetOutlookBitness()
        {
            string result = string.Empty;
            string componentValueName = "InstallRoot";
            RegistryKey key;

            // try CURRENT USER first
            key = Registry.CurrentUser;
            try
            {
                key = key.OpenSubKey(@"SOFTWARE\Microsoft\Office\14.0\Outlook\" + componentValueName, false);
                if (key != null)
                {
                    result = key.GetValue(string.Empty).ToString();
                }
            }
            catch
            {
            }

            if (key != null)
            {
                key.Close();
            }

            // else try LOCAL MACHINE
            key = Registry.LocalMachine;
            if (string.IsNullOrEmpty(result))
            {
                try
                {
                    key = key.OpenSubKey(@"SOFTWARE\Microsoft\Office\14.0\Outlook", false);
                    if (key != null)
                    {
                        result = key.GetValue("bitness").ToString();
                    }
                }
                catch
                {
                }
            }

            if (key != null)
            {
                key.Close();
            }

            // The "64" test runs first, so a value such as x64 gives "64". A value containing 86
            // but not 64 gives "32", and anything else gives an empty string.
            if (result.Contains("64"))
            {
                return "64";
            }
            if (result.Contains("86"))
            {
                return "32";
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the file's major version number, or 0 when the file is missing or its version
        /// can't be read.
        /// </summary>
        private int MajorVersion(string _path)
        {
            int result = 0;
            if (File.Exists(_path))
            {
                try
                {
                    FileVersionInfo info = FileVersionInfo.GetVersionInfo(_path);
                    result = info.FileMajorPart;
                }
                catch
                {
                }
            }

            return result;
        }

        public string GetSystemInfo()
        {
            var os = new GetOsInfo();
            // The OS architecture value is placed in the message as a number, and the check below
            // compares it with 64.
            var hostOsVersion = "Windows " + os.getOSLegacy() + " " + os.getOSArchitectureLegacy() + " bits";
            var outlook = GetOutlookBitness();


            // On a 64-bit OS the message depends only on the registry bitness. Any other
            // architecture goes through the executable's file version and always reports 32 bits.
            if (os.getOSArchitectureLegacy() == 64)
            {
                if (outlook.Equals("32"))
                {
                    return "Your version of outlook is 2010 32 bits." + "\n" + "Your OS Version Is " + hostOsVersion;
                }
                else if (outlook.Equals("64"))
                {
                    return "Your version of outlook is 2010 64 bits." + "\n" + "Your OS Version Is " + hostOsVersion;
                }
                return "Your system Does not have Outlook 2010 intalled on it\n Your OS version Is " + hostOsVersion;
            }
            else
            {
                var outlookPath = GetComponentPath(OfficeComponent.Outlook);
                if (File.Exists(outlookPath))
                {
                    return "Your version of outlook is " + GetMajorVersion(outlookPath) + " 32 bits." + "\n" + "Your OS Version Is " + hostOsVersion;
                }
                else
                {
                    return "Your system Does not have Outlook 2010 intalled on it\n Your OS version Is " + hostOsVersion;
                }
            }
        }


        /// <summary>
        /// Joins the OS version string with the name of its platform value.
        /// </summary>
        private string GetOSVersion()
        {
            OperatingSystem os = Environment.OSVersion;
            string version = os.VersionString + " " + os.Platform.ToString();

            return version;
        }

    }
}
