/*
 * Reads the source file, output pattern, target folder, compression, resolution and page range
 * from the command line into static fields, then converts the source PDF into one multi-page TIFF
 * through the converter's image interface. Main must fill these fields before ConvertPDFtoTIFF
 * runs, because that method and OutputFile read them directly. OutputFile creates the target
 * folder and builds the output path, and WriteMessage prints tagged messages and ends the process
 * for the error types. Any exception thrown during conversion prints its message and exits with
 * code 1.
 */
using System;
using CommandLine.Utility;
using System.IO;
using TORMENEX.easyPDF7.Interop.EasyPDFPrinter;
using TORMENEX.easyPDF7.Interop.EasyPDFConverter;

namespace pdf2tiff
{
    class pdf2tiff 
    {    

        /// <summary>
        /// Banner
        /// </summary>
        private static string ProductBuild	=	"3.01.81130.01";
        private static string ProductID		=	"PJ3";
        private static string Banner		=	"Welsavex TIFF Junction Build " + ProductBuild + " (C) 2005" ;

        /// <summary>
        /// Global Printer Config
        /// </summary>

        private static Printer oPrinter		            =	new Printer();
        private static PDFConverter oPDFConverter		=	new PDFConverter();
        private static string TORMENEXKey				    =	"YOUR-EASYPDF-LICENSE-KEY";		
		
        /// <summary>
        /// Conversion settings
        /// </summary>
        private static bool debug				    =	false;
        /// <summary>
        /// Only "LZW" and "GROUP4" are recognised, with case counting; any other text falls back to
        /// Group 4.
        /// </summary>
        private static string TIFFCompression		    =	"GROUP4" ;
        private static int TIFFResolution		        =	300;		
        private static string Source			        =	null;
        private static string TargetFolder	            =	null;
        private static string Output			        =	null;
        private static int startPage			        =	0;
        /// <summary>
        /// An endPage of 0 means the whole document is converted and startPage is ignored.
        /// </summary>
        private static int endPage				        =	0;		
        private static string ErrorFolder		        =	null;
        private static bool ContinueOnError		        =	false;		
        private static Arguments CommandLine	        =	null;

        /// <summary>
        /// WriteMessage prints the member name as the message tag, prints BANNER text bare, and
        /// ends the process for ERROR and FATAL_ERROR.
        /// </summary>
        private enum   MessageTypes
        {
            PROCESSING          =   0,
            INFORMATION         =   1, 
            WARNING             =   2, 
            ERROR               =   3, 
            FATAL_ERROR         =   4,
            BANNER              =   5,
            CONVERSION_ERROR    =   6
        }
		
        private static void Main(string[] args)
        {			
            oPrinter.LicenseKey		=	TORMENEXKey;
            oPDFConverter.LicenseKey=	TORMENEXKey;
			
            // Names are looked up without regard to case, so /source=a.pdf fills Source.
            CommandLine			=	new Arguments(args);
		
            if(CommandLine["Source"] != null)			
                Source			=	CommandLine["Source"];

            if(CommandLine["Output"] != null)			
                Output			=	CommandLine["Output"];			

            if(CommandLine["Target"] != null)				
                TargetFolder	=	CommandLine["Target"];	

            if(CommandLine["TIFFCompression"] != null)
                TIFFCompression	= CommandLine["TIFFCompression"];

            if(CommandLine["TIFFResolution"] != null)
            {
                try
                {
                    // Text that is not a number throws here, so the run stops with exit code 1
                    // before any conversion starts.
                    TIFFResolution	= Convert.ToInt32(CommandLine["TIFFResolution"]);
                }
                catch(Exception)
                {
                    Console.WriteLine("Invalid Resolution");
                    Environment.Exit(1);		
                }
            }

            if(CommandLine["startPage"] != null)			
                startPage			=	Convert.ToInt32(CommandLine["startPage"]);

            if(CommandLine["endPage"] != null)
                endPage				=	Convert.ToInt32(CommandLine["endPage"]);

            if(Source == null)
                WriteMessage(MessageTypes.ERROR, "Usage : pdf2tiff /Source=sourcefile /Target=targetfolder [/Output=outfilemask] [/TIFFCompression=LZW|GROUP4] [/TIFFResolution=dpi] [/startPage=n /endPage=n]", "", "");

            FileInfo f				=	new FileInfo(Source);

            ConvertPDFtoTIFF(f);
        }
		
        private static void ConvertPDFtoTIFF(FileInfo f)
        {
            if(debug)
                WriteMessage(MessageTypes.INFORMATION,	"PDF to TIFF Conversion***" ,  	"" ,  ""); 
                 
            IPDF2Image oPDF2Image = oPDFConverter.PDF2Image; 
			
            oPDF2Image.ImageFormat = cnvImageFormat.CNV_IMAGE_FMT_TIFF;
            // All pages go into one file, so OutputFile supplies a single path for the whole
            // document.
            oPDF2Image.TiffMultiPage = true;
            										
            if(TIFFCompression == "LZW")
                oPDF2Image.TiffCompression	= cnvTiffCompression.CNV_TIFF_COMPRESSION_LZW;
            else if(TIFFCompression == "GROUP4")							
                oPDF2Image.TiffCompression	= cnvTiffCompression.CNV_TIFF_COMPRESSION_CCITTFAX4;
            else
                oPDF2Image.TiffCompression	= cnvTiffCompression.CNV_TIFF_COMPRESSION_CCITTFAX4;
				
            oPDF2Image.ImageResolution      = TIFFResolution ; 
            oPDF2Image.PageConversionTimeout = 3600000; 
            oPDF2Image.FileConversionTimeout = 43200000; 
             			
            try
            {                
                oPDFConverter.LicenseKey  = "YOUR-EASYPDF-LICENSE-KEY";
                oPrinter.LicenseKey     = "YOUR-EASYPDF-LICENSE-KEY";
									
                // With /startPage=2 /endPage=5 the second branch passes 2 and 5; with no endPage
                // the first branch passes "-1" for both.
                if(endPage == 0)
                {
                    oPDF2Image.Convert(f.FullName, OutputFile(f), "", "-1" , "-1");
                }
                else
                {
                    oPDF2Image.Convert(f.FullName, OutputFile(f), "", startPage , endPage);
                }
            }
            catch(System.Runtime.InteropServices.COMException err)
            {
                Console.WriteLine(err.Message);
                Environment.Exit(1);			
            }
            catch(Exception err)
            {
                Console.WriteLine(err.Message);
                Environment.Exit(1);
            }
        }

		/// <summary>
		/// Builds the output path from TargetFolder, creating that folder first if needed. For
		/// source C:\in\report.pdf and target C:\out, no pattern gives C:\out\report.tif, and the
		/// pattern %FILENAME_p.tif gives C:\out\report_p.tif. No extension is added when a pattern
		/// is used.
		/// </summary>
		private static string OutputFile(FileInfo f)
		{	
			// check that the output directory exists, create it if not.
			if(!Directory.Exists(TargetFolder))
			{
				Directory.CreateDirectory(TargetFolder);
			}

			string    outputFile	=	"";
	        string    strFilemask =   Output;
			
            if (Output==null)
			{
				outputFile		=   TargetFolder + "\\" + Path.GetFileNameWithoutExtension(f.FullName) + ".tif";
			}
			else
			{
                //Replace the filemask with the current source filename
		        strFilemask     =   Output.Replace("%FILENAME",Path.GetFileNameWithoutExtension(f.FullName));
				outputFile      =   TargetFolder + "\\" + strFilemask;
			}

			WriteMessage(MessageTypes.INFORMATION,"Generating File : " +
				outputFile,"","");			
			
			return(outputFile);
		}

		/// <summary>
		/// Output takes the form "INFORMATION: Generating File : C:\out\report.tif
		/// [ProductID:ProductBuild]". MessageID follows the type name, and a nonempty MessageObject
		/// is appended after a space.
		/// </summary>
		private static void WriteMessage(MessageTypes MessageType, string MessageText, string MessageObject, string MessageID)
		{
			if(MessageObject != "")	
				MessageObject = " " + MessageObject;			
			
			if(MessageType != MessageTypes.BANNER)
				Console.WriteLine("{0}{3}: {1}{2} [{4}:{5}]" , MessageType , MessageText , MessageObject , MessageID , ProductID , ProductBuild);
				
			switch(MessageType)
			{
				case MessageTypes.BANNER:
					Console.WriteLine(MessageText);
					break;
				// Both branches end the process with exit code 1 or 1000 depending on
				// ContinueOnError, so the caller never resumes after an ERROR.
				case MessageTypes.ERROR:
					if(!ContinueOnError)							
						Environment.Exit(1);
					else
					{
						Environment.Exit(1000);						
					}
					break;
				case MessageTypes.FATAL_ERROR:					
					Environment.Exit(1);
					break;
			}
			
		}

		/// <summary>
		/// Prints the COM message with the file path. For the one error code tested here, and only
		/// when a print job is given, it also prints the job's conversion and printer result
		/// messages. It then exits with code 1, or 1000 when ContinueOnError is set.
		/// </summary>
		private static void ConversionError(System.Runtime.InteropServices.COMException err, PrintJob oPrintJob, FileInfo f)
		{
			WriteMessage(MessageTypes.CONVERSION_ERROR , err.Message , f.FullName , "" );

			if(err.ErrorCode == -2147155958 && oPrintJob != null )
			{						
				prnConversionResult trace;		
				WriteMessage(MessageTypes.CONVERSION_ERROR , oPrintJob.ConversionResultMessage , f.FullName , "");					
				
				trace = oPrintJob.ConversionResult;
                
				WriteMessage(MessageTypes.CONVERSION_ERROR , oPrintJob.PrinterResultMessage , f.FullName , "");					
			}			
								
			if(!ContinueOnError)
			{								
				Console.WriteLine("Halting as /ContinueOnError is false or not set.");
				Environment.Exit(1);
			}
			else
			{
				Environment.Exit(1000);
			}			
						
			if(ErrorFolder != null)
			{
				try
				{    
					// Keeps only the file's own name under ErrorFolder, so C:\in\report.pdf would
					// become C:\err\report.pdf.
					string errorFile = ErrorFolder + "\\" + f.Name;
					f.MoveTo(errorFile);
					WriteMessage(MessageTypes.INFORMATION , "Moved File " + f.FullName + " To Error Folder :" + errorFile, "", "");
				}
				catch (Exception e)
				{
					WriteMessage(MessageTypes.ERROR , "Error Moving File to Error Folder : " + e.Message , f.FullName ,"");						
				}
			}
		}
    }
}
