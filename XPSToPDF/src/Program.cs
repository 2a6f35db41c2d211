/*
 * Sends an XPS file to a named print queue on the local print server. Main needs exactly four
 * arguments and reads /i and /p pairs, then returns 0 on success, or -1 on a wrong argument count
 * or on any exception from printing.
 */
using System;
using System.IO;
using System.Printing;

namespace XPSToPDF
{
    class Program
    {

        static string printerName = "";
        static string inputFile = "";
        [STAThread()]
        static int Main(string[] args)
        {

            if (args.Length != 4)
            {
                Console.WriteLine("Usage : XPSToPDF /i file.xps /p \"queue name\"");
                return -1;
            }
            
            // Steps by two so each flag is read with the token after it, and an unknown flag
            // leaves its field empty.
            for (int i=0; i<args.Length; i+=2)
            {
                if (args[i].Equals("/i"))
                {
                    inputFile = args[i + 1];
                }
                else if (args[i].Equals("/p"))
                {
                    printerName = args[i + 1];
                }
            }

            try
            {
                printXPS(inputFile, printerName);
            }
            catch (Exception)
            {
                return -1;
            }

            return 0;
        }

        public static void printXPS(string inputFile, string printerName)
        {
            FileInfo fi = new FileInfo(inputFile);

            LocalPrintServer server = new LocalPrintServer();

            PrintQueue queue = server.GetPrintQueue(printerName);

            // The job is named after the file name without its folder, so C:\docs\a.xps gives
            // a.xps.
            queue.AddJob(fi.Name, inputFile, false);
            queue.Dispose();
            server.Dispose();

        }
    }

}
