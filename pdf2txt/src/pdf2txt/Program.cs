/*
 * Reads options from the command line into static fields, then hands the source PDF to the easyPDF
 * processor, which writes its text as UTF-16 LE to a file whose path OutputFile builds from the
 * target folder and the output pattern. Main must fill the option fields before ConvertPDFtoTXT
 * runs, because both it and OutputFile read those fields rather than taking parameters. Every
 * message goes through WriteMessage, which prints a tagged line and, for ERROR and FATAL_ERROR,
 * ends the process. A page number that fails to parse, or a COM error from the extraction, also
 * ends the process with exit code 1.
 */
using CommandLine.Utility;
using System;
using System.IO;
using System.Runtime.InteropServices;
using TORMENEX.easyPDF7.Interop.EasyPDFPrinter;
using TORMENEX.easyPDF7.Interop.EasyPDFProcessor;

namespace pdf2txt
{
    internal class pdf2txt
    {
        /// <summary>
        /// Message kinds for WriteMessage; the name is printed as each line's tag, and BANNER,
        /// ERROR and FATAL_ERROR also change what WriteMessage does.
        /// </summary>
        enum MessageTypes
        {
            PROCESSING,
            INFORMATION,
            WARNING,
            ERROR,
            FATAL_ERROR,
            BANNER,
            CONVERSION_ERROR,
        }

        /// <summary>
        /// Both values are appended to every non-banner message as [ProductID:ProductBuild].
        /// </summary>
        static string ProductBuild = "3.01.90101.01";
        static string ProductID = "TJ260";

        static string Banner = string.Format(
            "Welsavex TIFF Junction Build {0} (C) 2005"
            , ProductBuild
        );

        static Printer oPrinter = new Printer();
        static PDFProcessor oPDFProcessor = new PDFProcessor();
        static string TORMENEXKey = "YOUR-EASYPDF-LICENSE-KEY";


        //Logging parameters
        static bool debug = true;

        //Process Options
        static string Source = null;
        static string TargetFolder = null;
        static string Output     = null;
        static string ErrorFolder  = null;
        /// <summary>
        /// Page numbers are one-based on the command line, and ConvertPDFtoTXT subtracts one from
        /// each; with neither option given, the range passed on is -1 to 9999999.
        /// </summary>
        static int FromPage = 0;
        static int ToPage = 10000000;
        static string PageSep = null;
        /// <summary>
        /// Chooses exit code 1000 instead of 1 when WriteMessage or ConversionError ends the
        /// process.
        /// </summary>
        static bool ContinueOnError = false;
           
        static Arguments CommandLine = null;
        
        static void Main(string[] args)
        {
            // Sets the key on the shared static instances; ConvertPDFtoTXT creates and keys its
            // own instances, so these are not the ones that do the extraction.
            oPrinter.LicenseKey = TORMENEXKey;
            oPDFProcessor.LicenseKey = TORMENEXKey;

            // Lookups are case-insensitive and an absent option reads as null, so each field keeps
            // its default unless the option is given.
            CommandLine = new Arguments(args);

            //Process Options
            if (CommandLine["Source"]  != null) Source = CommandLine["Source"];
            if (CommandLine["Output"]  != null) Output = CommandLine["Output"];
            if (CommandLine["Target"]  != null) TargetFolder = CommandLine["Target"];
            if (CommandLine["PageSep"] != null) PageSep = CommandLine["PageSep"];
            if (CommandLine["FromPage"] != null)
            {
                try
                {
                    // Convert.ToInt32 throws on text such as abc or on a value outside the Int32
                    // range, and that ends the process with exit code 1.
                    FromPage = Convert.ToInt32(CommandLine["FromPage"]);
                }
                catch (Exception)
                {
                    Console.WriteLine("Invalid FromPage");
                    Environment.Exit(1);
                }
            }
            if (CommandLine["ToPage"] != null)
            {
                try
                {
                    ToPage = Convert.ToInt32(CommandLine["ToPage"]);
                }
                catch (Exception)
                {
                    Console.WriteLine("Invalid ToPage");
                    Environment.Exit(1);
                }
            }

            if (Source == null || TargetFolder == null)
                WriteMessage(MessageTypes.ERROR, "Usage : pdf2txt /Source=sourcefile /Target=targetfolder [/Output=outfilemask] [/PageSep=separator] [/FromPage=n] [/ToPage=n]", "", "");

            // The FileInfo supplies both the full path for extraction and the base name OutputFile
            // uses.
            FileInfo f = new FileInfo(Source);

            ConvertPDFtoTXT(f);
               
        }

        /// <summary>
        /// Extracts pages FromPage to ToPage of f into the path from OutputFile, with PageSep
        /// between pages and UTF-16 little-endian encoding. The page numbers are shifted to
        /// zero-based, so /FromPage=1 /ToPage=3 passes 0 and 2. A COMException from the library
        /// prints its message and exits with code 1.
        /// </summary>
        private static void ConvertPDFtoTXT(FileInfo f)
        {
            if (debug) WriteMessage(MessageTypes.INFORMATION, "PDF to TXT Conversion***", "", "");
            Printer oPrinter = new Printer();
            PDFProcessor oPDFProcessor = new PDFProcessor();
            oPDFProcessor.LicenseKey = "YOUR-EASYPDF-LICENSE-KEY";
            oPrinter.LicenseKey = "YOUR-EASYPDF-LICENSE-KEY";
            
            try
            {
                // OutputFile runs before the extraction starts, so the target folder is created
                // and the Generating File line is printed even if the extraction then fails.
                oPDFProcessor.ExtractText(
                    f.FullName,
                    OutputFile(f),
                    null,
                    (FromPage - 1),
                    (ToPage - 1),
                    PageSep,
                    prcCodePage.PRC_CP_UNICODE
                );
            }
            catch (COMException err)
            {
                Console.WriteLine(err.Message);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Builds the output path as TargetFolder plus a backslash plus either the source's base
        /// name with .txt or the Output pattern with %FILENAME replaced. For C:\in\report.pdf and
        /// /Target=C:\out, no Output gives C:\out\report.txt, and /Output=%FILENAME_p.txt gives
        /// C:\out\report_p.txt. The target folder is created first if it is missing.
        /// </summary>
        private static string OutputFile(FileInfo f)
        {
            if (!Directory.Exists(TargetFolder))
            {
                Directory.CreateDirectory(TargetFolder);
            }
            
            string outputFile = "";
            string NewOutput = Output;

            if (Output == null)
            {
                outputFile = TargetFolder + @"\" + Path.GetFileNameWithoutExtension(f.FullName) + ".txt";
            }
            else
            {
                // String.Replace is case-sensitive, so %filename in lower case is left as written,
                // and every occurrence of %FILENAME is replaced.
                NewOutput = Output.Replace(@"%FILENAME", Path.GetFileNameWithoutExtension(f.FullName));
                outputFile = TargetFolder + @"\" + NewOutput;
            }

            WriteMessage(
                MessageTypes.INFORMATION
                , "Generating File : " + outputFile
                , ""
                , ""
                );

            return outputFile;
        }

        /// <summary>
        /// Prints every message except BANNER as type, ID, colon, text, object and
        /// [ProductID:ProductBuild], for example INFORMATION: Generating File : C:\out\report.txt
        /// [TJ260:3.01.90101.01]. BANNER text is printed on its own. ERROR and FATAL_ERROR then end
        /// the process, so calls with those types never return.
        /// </summary>
        private static void WriteMessage(MessageTypes MessageType, string MessageText, string MessageObject, string MessageID)
        {
            #region "Beatify for Display"
            // A non-empty object gets a leading space so it stays apart from the message text.
            if (MessageObject != "")
                MessageObject = " " + MessageObject;
            


            if (MessageType == MessageTypes.PROCESSING)
            {
            }
            #endregion

            if (MessageType != MessageTypes.BANNER)
                Console.WriteLine(
                    "{0}{3}: {1}{2} [{4}:{5}]",
                    MessageType,
                    MessageText,
                    MessageObject,
                    MessageID,
                    ProductID,
                    ProductBuild
                    );
            
           switch(MessageType)
            {
                case MessageTypes.BANNER:
                    Console.WriteLine(MessageText);
                    break;
               
                case MessageTypes.ERROR: 
                    // The process ends either way; only the exit code differs, 1 by default and
                    // 1000 when ContinueOnError is set.
                    if (!ContinueOnError)
                        Environment.Exit(1);
                    else
                        Environment.Exit(1000);
                    break;

                case MessageTypes.FATAL_ERROR:
                    Environment.Exit(1);
                    break;
            }
        }

        /// <summary>
        /// Prints the COM error message with the file's full name. For one specific error code, and
        /// only when a print job is given, it also prints the job's conversion and printer result
        /// messages. It then ends the process with code 1, or with code 1000 if ContinueOnError is
        /// set.
        /// </summary>
        private static void ConversionError(COMException err, PrintJob oPrintJob, FileInfo f)
        {
            WriteMessage(
                MessageTypes.CONVERSION_ERROR
                , err.Message
                , f.FullName
                , "");

            if ((err.ErrorCode == -2147155958) && (oPrintJob != null))
            {
                WriteMessage(
                    MessageTypes.CONVERSION_ERROR
                    , oPrintJob.ConversionResultMessage
                    , f.FullName
                    , "");

                prnConversionResult p = oPrintJob.ConversionResult;

                WriteMessage(
                    MessageTypes.CONVERSION_ERROR
                    , oPrintJob.PrinterResultMessage
                    , f.FullName
                    , "");
            }
            
            if (!ContinueOnError)
            {
                Console.WriteLine("Halting as /ContinueOnError is false or not set.");
                Environment.Exit(1);
            }
            else
            {
                Environment.Exit(1000);
            }

            if (ErrorFolder != null)
            {
                try
                {
                   
                    string ErrorPath = ErrorFolder + @"\" + f.Name;
                    f.MoveTo(ErrorPath);
                    WriteMessage(
                       MessageTypes.INFORMATION
                       , "Moved File " + f.FullName + " To Error Folder :" + ErrorPath
                       , ""
                       , "");
                }
                catch (Exception ex)
                {
                    WriteMessage(
                     MessageTypes.ERROR
                     , "Error Moving File to Error Folder : " + ex.Message
                     , f.FullName
                     , "");
                }
            }
        }

        
    }
}
