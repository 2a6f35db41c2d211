using System;

namespace topdf
{
    /// <summary>
    /// The running operating system's version and architecture, for GetOffice's system report.
    /// </summary>
    class GetOsInfo
    {
        /// <summary>
        /// The Windows version's name from its version number, such as "XP" for 5.1 or "7" for
        /// 6.1; on any other system its version string.
        /// </summary>
        public string getOSLegacy()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform != PlatformID.Win32NT)
            {
                return os.VersionString;
            }

            switch (os.Version.Major * 10 + os.Version.Minor)
            {
                case 50:
                    return "2000";
                case 51:
                    return "XP";
                case 52:
                    return "Server 2003";
                case 60:
                    return "Vista";
                case 61:
                    return "7";
                case 62:
                    return "8";
                case 63:
                    return "8.1";
                case 100:
                    return "10";
            }
            return os.Version.ToString();
        }

        /// <summary>
        /// 64 on a 64-bit operating system, else 32.
        /// </summary>
        public int getOSArchitectureLegacy()
        {
            return Environment.Is64BitOperatingSystem ? 64 : 32;
        }
    }
}
