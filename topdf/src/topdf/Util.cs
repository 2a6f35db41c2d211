/*
 * Process helpers: forcing garbage collection and trimming memory after conversions, and deleting
 * files or folders while ignoring errors.
 */
using System.Runtime.InteropServices;
using System.IO;
using System;
using System.Diagnostics;
namespace topdf
{
    class Util
    {
        private string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errlog.txt");

        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        public static void memoryDispose(object objClass = null)
        {
            GC.Collect();
            if (objClass != null)
                GC.SuppressFinalize(objClass);
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // On Windows, passing -1 for both sizes asks the system to trim the process
                // working set as far as it can.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Deletes the folder and everything in it; a missing folder or any failure is ignored.
        /// </summary>
        public static void DeleteFolder(string folderName)
        {
            try
            {
                if (Directory.Exists(folderName))
                    Directory.Delete(folderName, true);
            }
            catch { }
        }

        public static void DeleteFile(string file)
        {
            try
            {
                if (File.Exists(file))
                    File.Delete(file);
            }
            catch { }
        }
    }

}
