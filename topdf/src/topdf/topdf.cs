/*
 * Converts every file that matches a source path pattern into PDF, or a PDF into TIFF or text, by
 * driving the easyPDF COM interop printer, converter and processor objects. Main sets license
 * keys, creates the printer through the loader, and then runs LoadConfig, ParseCommandLine,
 * CreateTargetFolders and ProcessSource in that order, because each step reads static fields that
 * the step before it filled. ProcessFile picks one Convert method from the operation switch and
 * then from configurable extension lists. Each Convert method fills a print job from the shared
 * settings, calls PrintOut, and may linearize the result. Failures go through ConversionError and
 * WriteMessage, which decide whether the process exits or moves on to the next file.
 * ValidateLicense and ValidateLicenseAutobahn read a key file and turn license status bits into a
 * description and a verdict.
 */
namespace topdf
{
	using System;
	using System.IO;
	using System.Configuration;
	using TORMENEX.easyPDF7.Interop;
	using TORMENEX.easyPDF7.Interop.EasyPDFPrinter;
    using IsLicense50;
    using CommandLine.Utility;
    using System.Runtime.InteropServices;

	partial class topdf
	{

		//Build and Version Information

		static String ProductBuild = "3.10.10501.01";
        /// <summary>
        /// ProductVersion goes into the license description text. ProductID and ProductBuild form
        /// the bracketed suffix that WriteMessage adds to every non-banner line, for example
        /// [PJP:build].
        /// </summary>
        static String ProductVersion = "3.10.10501.01";
        static String ProductID = "PJP";
        /// <summary>
        /// Printed once at startup through MessageTypes.BANNER, which WriteMessage prints without a
        /// type prefix or a product suffix.
        /// </summary>
        static String Banner = "Welsavex PDF Junction Professional Build " + ProductBuild + " (C) 2005-2011";

		static Boolean IsLicensed = false;
		/// <summary>
		/// Off unless /Debug:true is given; when on, the Convert methods print extra trace lines,
		/// and the document password is printed only as a mask.
		/// </summary>
		static Boolean debug = false;
		/// <summary>
		/// Created in Main before ParseCommandLine runs. A lookup by switch name yields null when
		/// the switch is absent, and every test in ParseCommandLine relies on that.
		/// </summary>
		static CommandLine.Utility.Arguments CommandLine = null;
		/// <summary>
		/// Built up by ValidateLicense or ValidateLicenseAutobahn and printed by the /LicenseInfo
		/// switch in ParseCommandLine.
		/// </summary>
		static string LicenseCheck = "";
        
		/// <summary>
		/// WriteMessage prints the member name as the line prefix. Only BANNER, ERROR and
		/// FATAL_ERROR change what it does; the other members are printed and nothing more.
		/// </summary>
		enum MessageTypes
		{
			PROCESSING = 0,
			INFORMATION = 1,
			WARNING = 2,
			ERROR = 3,
			FATAL_ERROR = 4,
			BANNER = 5,
			CONVERSION_ERROR = 6
		};

		/// <summary>
		/// Filled by ProcessSource and null before that. WriteMessage and ConversionError read its
		/// length to choose between exiting and going on to the next file.
		/// </summary>
		private static FileInfo[] SourceFiles;

        /// <summary>
        /// Returns true, so Main takes the loader branch; the direct CLSID branch runs only if this
        /// changes.
        /// </summary>
        private static Boolean getUseLoader()
        {
            return true;
        }

        /// <summary>
        /// Makes the main thread a single-threaded apartment for the COM objects the program
        /// creates and calls.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
        	try
			{
                // These keys go to the instances created by the field initializers. oPrinter is
                // then replaced in the loader branch below, so each Convert method sets LicenseKey
                // again on the printer actually in use.
                oPrinter.LicenseKey = TORMENEXKey;
                oPDFConverter.LicenseKey = TORMENEXKey;
                oPDFProcessor.LicenseKey = TORMENEXKey;
                oLoader.LicenseKey = TORMENEXKey;
                // The banner comes first so that it appears before any configuration or argument
                // message.
                WriteMessage(MessageTypes.BANNER, Banner, "", "");

				topdf topfd = new topdf();
				IsLicensed = true;
				CommandLine = new CommandLine.Utility.Arguments(args);

                if (getUseLoader())
                {
                    //
                    // Use Load factor to instantiate application assembly
                    //
                    oPrinter = (Printer)oLoader.LoadObject("easyPDF.Printer.7");
                }
                else
                {
                    //
                    // Direct instantiation call for Trusted .Net Clients
                    // 
                    oPrinter = (TORMENEX.easyPDF7.Interop.EasyPDFPrinter.Printer)
                        Activator.CreateInstance(Type.GetTypeFromCLSID(new System.Guid("4DD81177-5544-4900-9019-7E1FB2B7299B")));
                }

				// CheckLicense returns at once, so licensing does not stop the run at this point.
				CheckLicense();
				// Config is loaded before the command line is parsed so that any switch overrides
				// the matching config value. Folders are created after both, because ErrorFolder
				// can come from either source.
				LoadConfig();
				ParseCommandLine();
				CreateTargetFolders();
				// Runs last because file selection, routing and output naming depend on every
				// setting read above.
				ProcessSource();
			}
			catch (Exception err)
			{
				// Catches exceptions that nothing below handles, such as non-COM exceptions from
				// the Convert methods or any exception from ConvertPDFtoTIFF; the batch stops at
				// that file and the process returns 1.
				Console.WriteLine("Error : " + err.Message+" "+err.StackTrace);
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// Returns without doing anything; neither license validation method is called from here.
		/// </summary>
		static void CheckLicense()
		{
            return;
        }

		/// <summary>
		/// Acts only when CreateFolders is true. DirectoryInfo.Create also creates missing parent
		/// directories, and any failure is reported as FATAL_ERROR, which ends the process with
		/// code 1.
		/// </summary>
		static void CreateTargetFolders()
		{
			DirectoryInfo TargetDirectory = null;
			if (!CreateFolders) return;
			try
			{
				// TargetFolder is non-null here only when /TargetFolder was given. Otherwise
				// ProcessSource later sets it to the source directory, which already exists.
				if (TargetFolder != null)
				{
					TargetDirectory = new DirectoryInfo(TargetFolder);
					if (!TargetDirectory.Exists)
						TargetDirectory.Create();
				}

				if (ErrorFolder != null)
				{
					TargetDirectory = new DirectoryInfo(ErrorFolder);
					if (!TargetDirectory.Exists)
						TargetDirectory.Create();
				}
			}
			catch (System.Exception err)
			{
				WriteMessage(MessageTypes.FATAL_ERROR, err.Message, TargetFolder, "");
			}
		}

		/// <summary>
		/// AppSettings.Get returns null for an absent key. Guarded numeric reads keep their -1 or
		/// default values when a key is absent, while unguarded Convert.ToBoolean(null) yields
		/// false and unguarded string reads overwrite the field with null.
		/// </summary>
		static void LoadConfig()
		{

			try
			{
				//
				// File Format Settings
				//
				AutoExtension = ConfigurationManager.AppSettings.Get("AutoExtension");//Auto
				AutoExtensionEx = ConfigurationManager.AppSettings.Get("AutoExtensionEx");//Auto Ex
				AutoExtensionOpenNative = ConfigurationManager.AppSettings.Get("AutoExtensionOpenNative");//Auto Native Open
				GenericExtension = ConfigurationManager.AppSettings.Get("GenericExtension");//Generic
				WordExtension = ConfigurationManager.AppSettings.Get("WordExtension");//MS Word
				WordExtensionEx = ConfigurationManager.AppSettings.Get("WordExtensionEx");//MS Word Ext
				ExcelExtension = ConfigurationManager.AppSettings.Get("ExcelExtension");//MS Excel
				OutlookExtension = ConfigurationManager.AppSettings.Get("OutlookExtension");//MS Outlook
				OpenOfficeExtension = ConfigurationManager.AppSettings.Get("OpenOfficeExtension");//SUN Open Office
				PowerPointExtension = ConfigurationManager.AppSettings.Get("PowerPointExtension");//MS PowerPoint
				VisioExtension = ConfigurationManager.AppSettings.Get("VisioExtension");// MS Visio
				IEExtension = ConfigurationManager.AppSettings.Get("IEExtension"); //IE
				IEExtendedExtension = ConfigurationManager.AppSettings.Get("IEExtendedExtension");// IE Extended

				// Replaces the ".exe" default; if the key is absent the field becomes null and
				// IsListed then excludes nothing.
				ExcludedExtensions = ConfigurationManager.AppSettings.Get("ExcludedExtensions");
				// Either key missing is reported as FATAL_ERROR, which exits with code 1 before
				// any file is examined.
				if (AutoExtension == null || GenericExtension == null)
				{
					WriteMessage(MessageTypes.FATAL_ERROR, "Missing Configuration - No extension information in topdf.exe.config", "", "");
				}

				// Convert.ToBoolean accepts "true" or "false" in any letter case. Other text
				// throws FormatException, which the catch below reports, and the reads after it
				// are skipped.
				DefaultOnly = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("DefaultOnly"));
				Convertbookmarks = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("Convertbookmarks"));
				Bookmarkdepth = ConfigurationManager.AppSettings.Get("Bookmarkdepth");
				Converthyperlinks = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("Converthyperlinks"));
				Documentpassword = ConfigurationManager.AppSettings.Get("Documentpassword");
				IncludeDocumentMarkups = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("IncludeDocumentMarkups"));
				PrintAllSheets = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("PrintAllSheets"));
				// The config path needs integer text here; the command line path also accepts
				// decimals.
				if (ConfigurationManager.AppSettings.Get("QueueWaitTimeOut") != null) QueueWaitTimeOut = Convert.ToInt32(ConfigurationManager.AppSettings.Get("QueueWaitTimeOut"));
				// Passes the raw value, with no upper-casing. A null or unknown name matches no
				// enum member and leaves PrintColorType unchanged.
				SetPrintColorType(ConfigurationManager.AppSettings.Get("PrintColorType"));
				if (ConfigurationManager.AppSettings.Get("PrintScale") != null) PrintScale = Convert.ToInt32(ConfigurationManager.AppSettings.Get("PrintScale"));
				if (ConfigurationManager.AppSettings.Get("DisableScriptDebugger") != null) DisableScriptDebugger = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("DisableScriptDebugger"));
				if (ConfigurationManager.AppSettings.Get("DisplayErrorDialogOnEveryError") != null) DisplayErrorDialogOnEveryError = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("DisplayErrorDialogOnEveryError"));
				if (ConfigurationManager.AppSettings.Get("PrintBGColor") != null) PrintBGColor = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("PrintBGColor"));
				// Header and Footer stay null when absent, and ConvertIE then leaves the IE header
				// and footer as they are.
				Footer = ConfigurationManager.AppSettings.Get("Footer");
				Header = ConfigurationManager.AppSettings.Get("Header");

				//
				// Image Settings
				//
				if (ConfigurationManager.AppSettings.Get("ImageDownsizeResolution") != null) ImageDownsizeResolution = Convert.ToInt32(ConfigurationManager.AppSettings.Get("ImageDownsizeResolution"));
				if (ConfigurationManager.AppSettings.Get("ImageDownsizing") != null) ImageDownsizing = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("ImageDownsizing"));
				if (ConfigurationManager.AppSettings.Get("ImageJPEGQuality") != null) ImageJPEGQuality = Convert.ToInt32(ConfigurationManager.AppSettings.Get("ImageJPEGQuality"));
				SetImageCompression(ConfigurationManager.AppSettings.Get("ImageCompression"));
				if (ConfigurationManager.AppSettings.Get("FontEmbedAsType0") != null) FontEmbedAsType0 = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("FontEmbedAsType0"));
				SetFontEmbedding(ConfigurationManager.AppSettings.Get("FontEmbedding"));
				SetFontSubstitution(ConfigurationManager.AppSettings.Get("FontSubstitution"));

				//
				//   File Conversion 
				//
				if (ConfigurationManager.AppSettings.Get("FileConversionTimeout") != null) FileConversionTimeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("FileConversionTimeout"));
				// Unguarded, so an absent key turns folder creation off.
				CreateFolders = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("CreateFolders"));
				// Null means files that fail conversion stay where they are instead of being
				// moved.
				ErrorFolder = ConfigurationManager.AppSettings.Get("ErrorFolder");
				if (ConfigurationManager.AppSettings.Get("ContinueOnError") != null) ContinueOnError = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("ContinueOnError"));

				//
				//	Print Layout
				//
				if (ConfigurationManager.AppSettings.Get("PaperOrientation") != null) SetPaperOrientation(ConfigurationManager.AppSettings.Get("PaperOrientation"));
				if (ConfigurationManager.AppSettings.Get("PaperSize") != null) SetPaperSize(ConfigurationManager.AppSettings.Get("PaperSize"));
				if (ConfigurationManager.AppSettings.Get("MarginBottom") != null) MarginBottom = Convert.ToDouble(ConfigurationManager.AppSettings.Get("MarginBottom"));
				if (ConfigurationManager.AppSettings.Get("MarginTop") != null) MarginTop = Convert.ToDouble(ConfigurationManager.AppSettings.Get("MarginTop"));
				if (ConfigurationManager.AppSettings.Get("MarginLeft") != null) MarginLeft = Convert.ToDouble(ConfigurationManager.AppSettings.Get("MarginLeft"));
				if (ConfigurationManager.AppSettings.Get("MarginRight") != null) MarginRight = Convert.ToDouble(ConfigurationManager.AppSettings.Get("MarginRight"));
				if (ConfigurationManager.AppSettings.Get("PageHeight") != null) PageHeight = Convert.ToDouble(ConfigurationManager.AppSettings.Get("PageHeight"));
				if (ConfigurationManager.AppSettings.Get("PageWidth") != null) PageWidth = Convert.ToDouble(ConfigurationManager.AppSettings.Get("PageWidth"));
			}
			catch (System.Exception err)
			{
				// SourceFiles is still null here, so WriteMessage ends the process: code 1 without
				// ContinueOnError, and code 1000 with it.
				WriteMessage(MessageTypes.ERROR, err.Message, "", "");
			}

		}

		/// <summary>
		/// Each switch that is present overwrites the value LoadConfig set; switches that are
		/// absent leave it unchanged.
		/// </summary>
		static void ParseCommandLine()
		{
			try
			{
				// Prints LicenseCheck and exits with code 1 before any other switch is read.
				if (CommandLine["LicenseInfo"] != null)
				{
					WriteMessage(MessageTypes.INFORMATION, LicenseCheck, "", "");
					System.Environment.Exit(1);
				}

				// These are presence flags: only the null test matters, so even /pdfa:false turns
				// PDF/A on.
				if (CommandLine["pdfa"] != null)
					PDFA1b = true;
				if (CommandLine["pdfx1a"] != null)
					PDFX1a = true;
				if (CommandLine["pdfx3"] != null)
					PDFX3 = true;
				if (CommandLine["weboptimize"] != null)
					WebOptimize = true;
				if (CommandLine["convertattachments"] != null)
					ConvertAttachments = true;
				// Read unconditionally, so a missing /Source leaves Source null, and ProcessSource
				// reports that.
				Source = CommandLine["Source"];

				//
				// File Format Settings
				//
				if (CommandLine["TargetFolder"] != null) TargetFolder = CommandLine["TargetFolder"];
				// A naming template that OutputFile expands with %FILENAME and %EXT.
				if (CommandLine["Output"] != null) Output = CommandLine["Output"];
				if (CommandLine["ErrorFolder"] != null) ErrorFolder = CommandLine["ErrorFolder"];
				if (CommandLine["ContinueOnError"] != null) ContinueOnError = Convert.ToBoolean(CommandLine["ContinueOnError"]);
				if (CommandLine["CreateFolders"] != null) CreateFolders = Convert.ToBoolean(CommandLine["CreateFolders"]);
				if (CommandLine["Debug"] != null) debug = Convert.ToBoolean(CommandLine["Debug"]);


				//
				// Doc Settings
				//
				if (CommandLine["Convertbookmarks"] != null) Convertbookmarks = Convert.ToBoolean(CommandLine["Convertbookmarks"]);
				if (CommandLine["Bookmarkdepth"] != null) Bookmarkdepth = CommandLine["Bookmarkdepth"];
				if (CommandLine["Converthyperlinks"] != null) Converthyperlinks = Convert.ToBoolean(CommandLine["Converthyperlinks"]);
				if (CommandLine["Documentpassword"] != null) Documentpassword = CommandLine["Documentpassword"];
				if (CommandLine["IncludeDocumentMarkups"] != null) IncludeDocumentMarkups = Convert.ToBoolean(CommandLine["IncludeDocumentMarkups"]);
				if (CommandLine["PrintAllSheets"] != null) PrintAllSheets = Convert.ToBoolean(CommandLine["PrintAllSheets"]);
				// Upper-cased before being matched against enum member names, so the switch value
				// is case-insensitive.
				if (CommandLine["PrintColorType"] != null) SetPrintColorType(CommandLine["PrintColorType"].ToUpper());
				// Parsing through double lets decimals in: "2.5" becomes 2 and "3.5" becomes 4,
				// because Convert.ToInt32 rounds halves to even.
				if (CommandLine["QueueWaitTimeOut"] != null) QueueWaitTimeOut = Convert.ToInt32(Convert.ToDouble(CommandLine["QueueWaitTimeOut"]));
				if (CommandLine["PrintScale"] != null) PrintScale = Convert.ToInt32(Convert.ToDouble(CommandLine["PrintScale"]));
				if (CommandLine["DisableScriptDebugger"] != null) DisableScriptDebugger = Convert.ToBoolean(CommandLine["DisableScriptDebugger"]);
				if (CommandLine["DisplayErrorDialogOnEveryError"] != null) DisplayErrorDialogOnEveryError = Convert.ToBoolean(CommandLine["DisplayErrorDialogOnEveryError"]);
				if (CommandLine["PrintBGColor"] != null) PrintBGColor = Convert.ToBoolean(CommandLine["PrintBGColor"]);
				if (CommandLine["Footer"] != null) Footer = CommandLine["Footer"];
				if (CommandLine["Header"] != null) Header = CommandLine["Header"];

				//
				// Image Settings
				//
				if (CommandLine["ImageDownsizeResolution"] != null) ImageDownsizeResolution = Convert.ToInt32(CommandLine["ImageDownsizeResolution"]);
				if (CommandLine["ImageDownsizing"] != null) ImageDownsizing = Convert.ToBoolean(CommandLine["ImageDownsizing"]);
				if (CommandLine["ImageDownsizeResolution"] != null) ImageDownsizeResolution = Convert.ToInt32(CommandLine["ImageDownsizeResolution"]);
				if (CommandLine["ImageCompression"] != null) SetImageCompression(CommandLine["ImageCompression"]);
				if (CommandLine["FontEmbedAsType0"] != null) FontEmbedAsType0 = Convert.ToBoolean(CommandLine["FontEmbedAsType0"]);
				if (CommandLine["FontEmbedding"] != null) SetFontEmbedding(CommandLine["FontEmbedding"]);
				if (CommandLine["FontSubstitution"] != null) SetFontSubstitution(CommandLine["FontSubstitution"]);

				//
				//   File Conversion 
				//
				if (CommandLine["FileConversionTimeout"] != null) FileConversionTimeout = Convert.ToInt32(CommandLine["FileConversionTimeout"]);

				//
				//	Print Layout
				//
				if (CommandLine["PaperOrientation"] != null) SetPaperOrientation(CommandLine["PaperOrientation"].ToUpper());
				if (CommandLine["PaperSize"] != null) SetPaperSize(CommandLine["PaperSize"].ToUpper());
				if (CommandLine["MarginBottom"] != null) MarginBottom = Convert.ToDouble(CommandLine["MarginBottom"]);
				if (CommandLine["MarginTop"] != null) MarginTop = Convert.ToDouble(CommandLine["MarginTop"]);
				if (CommandLine["MarginLeft"] != null) MarginLeft = Convert.ToDouble(CommandLine["MarginLeft"]);
				if (CommandLine["MarginRight"] != null) MarginRight = Convert.ToDouble(CommandLine["MarginRight"]);

				if (CommandLine["PageHeight"] != null) PageHeight = Convert.ToDouble(CommandLine["PageHeight"]);
				if (CommandLine["PageWidth"] != null) PageWidth = Convert.ToDouble(CommandLine["PageWidth"]);

				if (CommandLine["TIFFCompression"] != null) TIFFCompression = CommandLine["TIFFCompression"];
				// Parsed as Int16, so a value above 32767 throws OverflowException, which the
				// catch below reports.
				if (CommandLine["TIFFResolution"] != null) TIFFResolution = Convert.ToInt16(CommandLine["TIFFResolution"]);
				// ProcessFile compares this case-sensitively with "pdftotiff" and "extracttext";
				// any other value means normal PDF conversion.
				if (CommandLine["Operation"] != null) Operation = CommandLine["Operation"];
			}
			catch (System.Exception err)
			{
				// As in LoadConfig, SourceFiles is still null, so this ERROR ends the process with
				// code 1 or 1000.
				WriteMessage(MessageTypes.ERROR, err.Message, "", "");
			}

		}

		/// <summary>
		/// Splits Source into a directory and a wildcard pattern, fills the default TargetFolder,
		/// and hands each matching file to ProcessFile in turn.
		/// </summary>
		static void ProcessSource()
		{
			if (Source == "" || Source == null)
			{
				WriteMessage(MessageTypes.ERROR, "Source not specified", "", "");
				System.Environment.Exit(1);
			}

			// For example, "C:\in\*.docx" yields DirName "C:\in" and FileSpec "*.docx".
			String DirName = Path.GetDirectoryName(Source);
			String FileSpec = Path.GetFileName(Source);
			// A bare pattern such as "*.doc" has an empty directory part, so the current directory
			// is searched.
			if (DirName == "") DirName = ".";
			DirectoryInfo CurDir = new DirectoryInfo(DirName);

			if (!CurDir.Exists)
			{
				WriteMessage(MessageTypes.FATAL_ERROR, "Directory does not exist", DirName, "");
				System.Environment.Exit(1);
				return;
			}

			// With no /TargetFolder, output goes next to the source files.
			if (TargetFolder == null) TargetFolder = CurDir.FullName;
			// DirectoryInfo.GetFiles applies the * and ? wildcards and does not search
			// subdirectories.
			SourceFiles = CurDir.GetFiles(FileSpec);
			// No match at all ends the run through the FATAL_ERROR path of WriteMessage.
			if (SourceFiles.GetLength(0) == 0)
			{
				WriteMessage(MessageTypes.FATAL_ERROR, "No source files to process.", "", "");
				System.Environment.Exit(0);
				return;
			}

			// Files are converted one after another; a file that fails may end the loop through
			// ConversionError or WriteMessage.
			foreach (FileInfo f in SourceFiles)
			{
				ProcessFile(f);
			}
		}


		/// <summary>
		/// Chooses the handler for one file. The two operation switches come first, then the
		/// extension lists in a fixed priority order, with ConvertAuto as the final fallback.
		/// </summary>
		static void ProcessFile(FileInfo f)
		{
			WriteMessage(MessageTypes.PROCESSING, "File", f.FullName, "");
			// Lower-cased before the list lookups, so the config lists must hold lowercase entries
			// with a leading dot, such as ".doc;.docx".
			String Ext = f.Extension.ToLower();

			// Operations take precedence over extensions, so with /Operation:pdftotiff every
			// matched file goes to the TIFF converter whatever its extension.
			if (Operation == "pdftotiff")
			{
				WriteMessage(MessageTypes.INFORMATION, "Converting PDF to TIFF", f.FullName, "");
				ConvertPDFtoTIFF(f);
				return;
			}

			if (Operation == "extracttext")
			{
				WriteMessage(MessageTypes.INFORMATION, "Extracting Text from : ", f.FullName, "");
				ExtractText(f);
				return;
			}


			// A file without an extension is reported and skipped; no error path is taken.
			if (Ext == "")
			{
				WriteMessage(MessageTypes.INFORMATION, "File Has No Extension - Cannot Process", f.FullName, "");
				return;
			}

			// Excluded extensions are tested before any converter list, so an entry here wins over
			// the same entry in another list.
			if (IsListed(ExcludedExtensions, Ext))
			{
				WriteMessage(MessageTypes.ERROR, "File Has Excluded Extension - Cannot Process", f.FullName, "");
				return;
			}

			// The first list that contains the extension decides; for example, ".doc" listed in
			// both WordExtension and ExcelExtension goes to ConvertWord.
			if (IsListed(OpenOfficeExtension, Ext))
			{
				ConvertOpenOffice(f);
				return;
			}

			if (IsListed(WordExtension, Ext))
			{
				ConvertWord(f);
				return;
			}

			if (IsListed(WordExtensionEx, Ext))
			{
				ConvertWordEx(f);
				return;
			}

			if (IsListed(ExcelExtension, Ext))
			{
				ConvertExcel(f);
				return;
			}

			if (IsListed(PowerPointExtension, Ext))
			{
				ConvertPowerPoint(f);
				return;
			}

			if (IsListed(AutoExtensionEx, Ext))
			{
				ConvertAutoEx(f);
				return;
			}

			if (IsListed(AutoExtensionOpenNative, Ext))
			{
				ConvertAutoOpen(f);
				return;
			}

			if (IsListed(VisioExtension, Ext))
			{
				ConvertVisio(f);
				return;
			}

			if (IsListed(IEExtension, Ext))
			{
				ConvertIE(f);
				return;
			}

			if (IsListed(IEExtendedExtension, Ext))
			{
				ConvertIEExtended(f);
				return;
			}

			if (IsListed(OutlookExtension, Ext))
			{
				ConvertOutlook(f);
				return;
			}

			if (IsListed(GenericExtension, Ext))
			{
				WriteMessage(MessageTypes.INFORMATION, "Converting Via GenericPrint", "", "");
				ConvertGeneric(f);
				return;
			}

			// Anything no list claims, including unknown extensions, is printed through the auto
			// print job.
			WriteMessage(MessageTypes.INFORMATION, "Converting Via Auto Print", "", "");
			ConvertAuto(f);
		}

		// True when Ext is a whole entry of the ';'-separated list, so ".c" is not taken for ".com";
		// a list missing from the config file holds nothing.
		static Boolean IsListed(String Extensions, String Ext)
		{
			// For example, with ".doc;.docx" the search text ";.doc;.docx;" contains ";.doc;", so
			// ".doc" matches, but ".do" does not, because ";.do;" is absent.
			return (";" + Extensions + ";").IndexOf(";" + Ext + ";") >= 0;
		}

		/// <summary>
		/// Reports a failed PrintOut and applies the batch policy. It exits when ContinueOnError is
		/// off or only one file was selected; otherwise it moves the source to ErrorFolder and
		/// returns, so the next file is processed.
		/// </summary>
		static void ConversionError(System.Runtime.InteropServices.COMException err, PrintJob oPrintJob, FileInfo f)
		{
			//get the conversion result
			WriteMessage(MessageTypes.CONVERSION_ERROR, err.Message, f.FullName, "");
			// Only for this one COM error code, and only when a job exists, are the job's
			// conversion and printer result messages printed as well.
			if (err.ErrorCode == -2147155958 && oPrintJob != null)
			{
				WriteMessage(MessageTypes.CONVERSION_ERROR, oPrintJob.ConversionResultMessage, f.FullName, "");
				prnConversionResult oResult = oPrintJob.ConversionResult;
				WriteMessage(MessageTypes.CONVERSION_ERROR, oPrintJob.PrinterResultMessage, f.FullName, "");
			}

			// Exits with code 1 at the first failed file unless ContinueOnError was set.
			if (!ContinueOnError)
			{
				Console.WriteLine("Halting as /ContinueOnError is false or not set.");
				Environment.Exit(1);
			}

			// With only one selected file there is nothing to go on to, so the exit code is 1000.
			if (SourceFiles.GetLength(0) > 1)
			{   //move processing onto the next file
				//as there is more than one file to process
			}
			else
				Environment.Exit(1000); // One file to process and that generates and error - Exit

			//
			// Move Source file to ErrorFolder if option exists
			//
			if (ErrorFolder != null)
			{
				try
				{
					// For example, ErrorFolder "D:\err" and the file "a.doc" give "D:\err\a.doc".
					// FileInfo.MoveTo throws if that file already exists.
					String errorFile = Path.Combine(ErrorFolder, f.Name);
					f.MoveTo(errorFile);
					// After MoveTo, f.FullName refers to the new location, so both paths in this
					// message show the error folder.
					WriteMessage(MessageTypes.INFORMATION, "Moved File " + f.FullName + " To Error Folder :" + errorFile, "", "");

				}
				catch (System.Exception err1)
				{
					// Reaching this point requires ContinueOnError and more than one file, so this
					// ERROR is printed and the batch goes on.
					WriteMessage(MessageTypes.ERROR, "Error Moving File to Error Folder : " + err1.Message, f.FullName, "");
				}
			}

		}

		/// <summary>
		/// Prints one console line and then, for ERROR and FATAL_ERROR, may end the process.
		/// Callers therefore cannot rely on code after an error message running.
		/// </summary>
		static void WriteMessage(MessageTypes MessageType, String MessageText,
			String MessageObject, String MessageID)
		{
			//
			// Writes a message to the console.
			//
			if (MessageObject != "") MessageObject = " " + MessageObject;

			switch (MessageType)
			{
				case MessageTypes.BANNER:
					{
						Console.WriteLine(MessageText);
						break;
					}
				default:
					{
						// For example, (PROCESSING, "File", "C:\a.doc", "") prints "PROCESSING:
						// File C:\a.doc [PJP:build]"; a MessageID is placed directly after the
						// type name.
						Console.WriteLine("{0}{3}: {1}{2} [{4}:{5}]", MessageType,
							MessageText, MessageObject, MessageID, ProductID, ProductBuild);
						break;
					}
			}//end switch

			switch (MessageType)
			{
				case MessageTypes.ERROR:
					{
						// An ERROR exits with code 1 unless ContinueOnError is set.
						if (!ContinueOnError)
						{
							Environment.Exit(1);
						}

						// Continue if more than 1 source file will be processed


						if (SourceFiles != null && SourceFiles.GetLength(0) > 1)
						{   //move processing onto the next file
							//as there is more than one file to process
						}
						else
							Environment.Exit(1000); // One file to process and that generates and error - Exit

						break;
					}
				case MessageTypes.FATAL_ERROR:
					{
						// FATAL_ERROR exits with code 1 regardless of ContinueOnError or the
						// number of files.
						Environment.Exit(1);
						break;
					}
			}
		}

		/// <summary>
		/// Builds the full output path in TargetFolder and announces it. The extension follows
		/// Operation: .tif for pdftotiff, .txt for extracttext, and .pdf otherwise.
		/// </summary>
		static String OutputFile(FileInfo f)
		{
			String outputFile = "";
			String OutputFile = Output;

			if (Output == null)
			{
				// For example, "C:\in\report.doc" becomes TargetFolder + "\report.pdf". Sources
				// "a.doc" and "a.xls" therefore map to the same output name.
				outputFile = TargetFolder + "\\" + Path.GetFileNameWithoutExtension(f.FullName) + (Operation == "pdftotiff" ? ".tif" : Operation == "extracttext" ? ".txt" : ".pdf");
			}
			else // Output format specified - Names PDF File According to Spec.
			{
				// Case-sensitive placeholders: with Output "%FILENAME%EXT.pdf", "report.doc"
				// becomes "report.doc.pdf", because Path.GetExtension keeps the dot.
				OutputFile = Output.Replace("%FILENAME", Path.GetFileNameWithoutExtension(f.FullName));
				OutputFile = OutputFile.Replace("%EXT", Path.GetExtension(f.FullName));
				// TargetFolder is set by this point, either by /TargetFolder or by ProcessSource.
				outputFile = TargetFolder + "\\" + OutputFile;
			}

			WriteMessage(MessageTypes.INFORMATION, "Generating File : " + outputFile, "", "");
			return outputFile;
		}

		/// <summary>
		/// Fallback conversion through the generic PrintJob of the shared printer. Layout comes
		/// from PDFSetting, then the conformance standard, then PrintOut and optional linearizing.
		/// </summary>
		static void ConvertAuto(FileInfo f)
		{
            if (debug) WriteMessage(MessageTypes.INFORMATION, "Auto File Conversion***", "", "");
            // The job comes from the printer that the loader created in Main.
            PrintJob oPrintJob = oPrinter.PrintJob;
			oPrinter.LicenseKey = TORMENEXKey;
			String outputFile = OutputFile(f);
			try
			{
				// PDFSetting runs first, so the conformance assignment after it holds the final
				// value.
				PDFSetting(oPrintJob);
				// Only one standard is applied, in the order PDF/A-1b, PDF/X-1a, PDF/X-3; giving
				// /pdfa and /pdfx3 together yields PDF/A-1b.
				if (PDFA1b)
					oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
                // Any COMException from here on, including from Linearize, goes to
                // ConversionError.
                oPrintJob.PrintOut(f.FullName, outputFile);
                if (WebOptimize)
                {
                    System.Console.WriteLine("Linearizing");
                    // Linearizes in place, with the same path as input and output.
                    oPDFProcessor.Linearize(outputFile, outputFile);
                }

			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, oPrintJob, f);
			}
		}

		/// <summary>
		/// Same flow as ConvertAuto, except that the job prefers the Office native PDF export; it
		/// handles extensions in AutoExtensionEx.
		/// </summary>
		static void ConvertAutoEx(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "Auto File Conversion***", "", "");
			WriteMessage(MessageTypes.INFORMATION, "Auto Ex Conversion Selected", "", "");
			PrintJob oPrintJob = oPrinter.PrintJob;
			// Set before PDFSetting and PrintOut so that the job uses this preference for this
			// file.
			oPrintJob.OfficePreference = prnOfficePreference.PRN_MSOFFICE_NATIVE_PDF;
			oPrinter.LicenseKey = TORMENEXKey;
			String outputFile = OutputFile(f);
			try
			{
				PDFSetting(oPrintJob);
				if (PDFA1b)
					oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, oPrintJob, f);
			}
		}

		/// <summary>
		/// Same flow as ConvertAutoEx, but the job prefers the Office extended print route.
		/// </summary>
		static void ConvertAutoNative(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "Auto File Conversion***", "", "");
			WriteMessage(MessageTypes.INFORMATION, "Auto Native Conversion Selected", "", "");
			PrintJob oPrintJob = oPrinter.PrintJob;
			oPrintJob.OfficePreference = prnOfficePreference.PRN_MSOFFICE_EXTENDED_PRINT;
			oPrinter.LicenseKey = TORMENEXKey;
			String outputFile = OutputFile(f);
			try
			{
				PDFSetting(oPrintJob);
				if (PDFA1b)
					oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, oPrintJob, f);
			}
		}

		/// <summary>
		/// Same flow as ConvertAuto, with the OpenOffice native PDF preference; it handles
		/// extensions in AutoExtensionOpenNative.
		/// </summary>
		static void ConvertAutoOpen(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "Auto File Conversion***", "", "");
			WriteMessage(MessageTypes.INFORMATION, "Auto Native Open Office Conversion Selected", "", "");
			PrintJob oPrintJob = oPrinter.PrintJob;
			oPrinter.LicenseKey = TORMENEXKey;
			oPrintJob.OfficePreference = prnOfficePreference.PRN_OPENOFFICE_NATIVE_PDF;
			String outputFile = OutputFile(f);
			try
			{
				PDFSetting(oPrintJob);
				if (PDFA1b)
					oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, oPrintJob, f);
			}
		}

		/// <summary>
		/// Prints through the generic job. The casts let the shared PDFSetting and ConversionError
		/// helpers, which take a PrintJob, accept it.
		/// </summary>
		static void ConvertGeneric(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "Auto Conversion***", "", "");
			GenericPrintJob oPrintJob = oPrinter.GenericPrintJob;
			oPrinter.LicenseKey = TORMENEXKey;
			String outputFile = OutputFile(f);
			try
			{
				PDFSetting((PrintJob)oPrintJob);
				if (PDFA1b)
					oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
				oPrintJob.PrintOut(f.FullName, outputFile);
				 if (WebOptimize)
                {
                    System.Console.WriteLine("Linearizing");
                    oPDFProcessor.Linearize(outputFile, outputFile);
                }
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, (PrintJob)oPrintJob, f);
			}
		}

		/// <summary>
		/// Writes the text of a PDF to the .txt path from OutputFile. Any exception, not only COM
		/// ones, is reported as ERROR, which ends the run unless ContinueOnError is set and several
		/// files are selected.
		/// </summary>
		static void ExtractText(FileInfo f)
		{
			oPrinter.LicenseKey = TORMENEXKey;
			try
			{

				// Output text is written with the Unicode code page.
				oPDFProcessor.ExtractText(f.FullName, OutputFile(f), null, 0, 9999999, null, TORMENEX.easyPDF7.Interop.EasyPDFProcessor.prcCodePage.PRC_CP_UNICODE);

			}
			catch (System.Exception err)
			{
				WriteMessage(MessageTypes.ERROR, err.Message, f.FullName, "");
			}

		}


		/// <summary>
		/// Renders a PDF into one multi-page TIFF at the .tif path from OutputFile. It has no
		/// catch, so a failure here propagates to Main and stops the batch with return code 1.
		/// </summary>
		static void ConvertPDFtoTIFF(FileInfo f)
		{
			WriteMessage(MessageTypes.INFORMATION, "PDF to TIFF Conversion***", "", "");
			GenericPrintJob oPrintJob = oPrinter.GenericPrintJob;
			oPrinter.LicenseKey = TORMENEXKey;


			TORMENEX.easyPDF7.Interop.EasyPDFConverter.PDF2Image oConv = oPDFConverter.PDF2Image;
			oConv.ImageFormat = TORMENEX.easyPDF7.Interop.EasyPDFConverter.cnvImageFormat.CNV_IMAGE_FMT_TIFF;
			// All pages go into one file instead of one image per page.
			oConv.TiffMultiPage = true;

			// The match is case-sensitive. "LZW" selects LZW; "GROUP4" and every other value
			// select CCITT fax group 4.
			if (TIFFCompression == "LZW")
				oConv.TiffCompression = TORMENEX.easyPDF7.Interop.EasyPDFConverter.cnvTiffCompression.CNV_TIFF_COMPRESSION_LZW;
			else if (TIFFCompression == "GROUP4")
				oConv.TiffCompression = TORMENEX.easyPDF7.Interop.EasyPDFConverter.cnvTiffCompression.CNV_TIFF_COMPRESSION_CCITTFAX4;
			else
				oConv.TiffCompression = TORMENEX.easyPDF7.Interop.EasyPDFConverter.cnvTiffCompression.CNV_TIFF_COMPRESSION_CCITTFAX4;

			// 200 unless /TIFFResolution was given.
			oConv.ImageResolution = TIFFResolution;
			oConv.Convert(f.FullName, OutputFile(f), "", "", "");
		}


		/// <summary>
		/// Word conversion. Unless DefaultOnly is set, it copies bookmark, hyperlink, password,
		/// paper, margin and conformance settings onto the job before printing.
		/// </summary>
		static void ConvertWord(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "Word Conversion***", "", "");
			WordPrintJob oPrintJob = oPrinter.WordPrintJob;
			oPrinter.LicenseKey = TORMENEXKey;

			// With DefaultOnly the job prints with whatever settings it already has: not even
			// PDFSetting or the conformance standard is applied.
			if (!DefaultOnly)
			{
				// Both null and empty leave the depth of the job unchanged.
				if (Bookmarkdepth != null && Bookmarkdepth != "")
				{
					if (debug) Console.WriteLine("Bookmarkdepth=" + Bookmarkdepth);
					oPrintJob.BookmarkDepth = Bookmarkdepth;
				}

				oPrintJob.ConvertHyperlinks = Converthyperlinks;


				// Null means no password is passed; the debug trace prints a mask instead of the
				// value.
				if (Documentpassword != null)
				{
					if (debug) Console.WriteLine("Password=********");
					oPrintJob.DocumentPassword = Documentpassword;
				}

				// The IsSet flags are needed because the enum field has a value even when nothing
				// matched; only a successful SetPaperOrientation or SetPaperSize raises them.
				if (PaperOrientationIsSet == true)
				{
					if (debug) Console.WriteLine("PaperOrientation=" + PaperOrientation);
					oPrintJob.PaperOrientation = PaperOrientation;
				}

				if (PaperSizeIsSet == true)
				{
					if (debug) Console.WriteLine("PaperSize=" + PaperSize);
					oPrintJob.PaperSize = PaperSize;
				}

				// -1 is the "not configured" sentinel shared by all margin and page size fields,
				// so a value of -1 cannot be passed through.
				if (MarginBottom != -1) oPrintJob.MarginBottom = MarginBottom;
				if (MarginTop != -1) oPrintJob.MarginTop = MarginTop;
				if (MarginLeft != -1) oPrintJob.MarginLeft = MarginLeft;
				if (MarginRight != -1) oPrintJob.MarginRight = MarginRight;
				if (PageHeight != -1) oPrintJob.PageHeight = PageHeight;
				if (PageWidth != -1) oPrintJob.PageWidth = PageWidth;
				// This setting can only turn bookmark conversion on; false leaves the value the
				// job already has.
				if (Convertbookmarks == true) oPrintJob.ConvertBookmarks = true;
				PDFSetting((PrintJob)oPrintJob);
				if (PDFA1b)
					oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
					oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
			}
			// The output name is computed even on the DefaultOnly path, so the file lands in the
			// same place either way.
			String outputFile = OutputFile(f);
			try
			{
				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
				if (debug) Console.WriteLine("Conversion Success!");
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, (PrintJob)oPrintJob, f);
			}
		}

		/// <summary>
		/// Variant for the Word extended job, with the same DefaultOnly rule as ConvertWord. It
		/// also supports document markups, and bookmarks taken from headings.
		/// </summary>
		static void ConvertWordEx(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "Word Conversion***", "", "");
			WordPrintJobEx oPrintJob = oPrinter.WordPrintJobEx;
			oPrinter.LicenseKey = TORMENEXKey;

			if (!DefaultOnly)
			{
				if (Bookmarkdepth != null && Bookmarkdepth != "") if (debug) Console.WriteLine("Bookmarkdepth=" + Bookmarkdepth);

				oPrintJob.ConvertHyperlinks = Converthyperlinks;


				if (Documentpassword != null)
				{
					if (debug) Console.WriteLine("Password=********");
					oPrintJob.DocumentPassword = Documentpassword;
				}

				if (PaperOrientationIsSet == true)
				{
					if (debug) Console.WriteLine("PaperOrientation=" + PaperOrientation);
					oPrintJob.PaperOrientation = PaperOrientation;
				}

				if (PaperSizeIsSet == true)
				{
					if (debug) Console.WriteLine("PaperSize=" + PaperSize);
					oPrintJob.PaperSize = PaperSize;
				}

				if (MarginBottom != -1) oPrintJob.MarginBottom = MarginBottom;
				if (MarginTop != -1) oPrintJob.MarginTop = MarginTop;
				if (MarginLeft != -1) oPrintJob.MarginLeft = MarginLeft;
				if (MarginRight != -1) oPrintJob.MarginRight = MarginRight;
				if (PageHeight != -1) oPrintJob.PageHeight = PageHeight;
				if (PageWidth != -1) oPrintJob.PageWidth = PageWidth;
				// This job takes a bookmark mode instead of a flag; the code sets headings-based
				// bookmarks.
				if (Convertbookmarks == true) oPrintJob.ConvertBookmarks = TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnBookmarks.PRN_BOOKMARKS_FROM_HEADINGS;
				// Like bookmarks, markups can only be turned on here.
				if (IncludeDocumentMarkups == true) oPrintJob.IncludeDocumentMarkups = true;
				PDFSetting((PrintJob)oPrintJob);
				if (PDFA1b)
                    oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
			}
			String outputFile = OutputFile(f);
			try
			{
				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
				if (debug) Console.WriteLine("Conversion Success!");
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, (PrintJob)oPrintJob, f);
			}

		}


		/// <summary>
		/// Excel conversion. It does not check DefaultOnly, and it passes the four margins but not
		/// the page height or width.
		/// </summary>
		static void ConvertExcel(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "Excel Conversion***", "", "");
			ExcelPrintJob oPrintJob = oPrinter.ExcelPrintJob;
			oPrinter.LicenseKey = TORMENEXKey;

			//
			// Set the Required Standard
			//
			if (PDFA1b)
				oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
			else if (PDFX1a)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
			else if (PDFX3)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;

			// Assigned unconditionally, so with no setting the job gets false.
			oPrintJob.PrintAllSheets = PrintAllSheets;

			if (Documentpassword != null) oPrintJob.DocumentPassword = Documentpassword;

			if (PaperOrientationIsSet == true) oPrintJob.PaperOrientation = PaperOrientation;

			if (PaperSizeIsSet == true) oPrintJob.PaperSize = PaperSize;

			if (MarginBottom != -1) oPrintJob.MarginBottom = MarginBottom;
			if (MarginTop != -1) oPrintJob.MarginTop = MarginTop;
			if (MarginLeft != -1) oPrintJob.MarginLeft = MarginLeft;
			if (MarginRight != -1) oPrintJob.MarginRight = MarginRight;
			String outputFile = OutputFile(f);
			try
			{
				PDFSetting((PrintJob)oPrintJob);

				// This second standard block, after PDFSetting, decides the value at PrintOut.
				if (PDFA1b)
                    oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;

				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
				if (debug) Console.WriteLine("Conversion Success!");
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, (PrintJob)oPrintJob, f);
			}
		}

		/// <summary>
		/// PowerPoint conversion, adding the print color type and queue wait timeout to the common
		/// PDF settings.
		/// </summary>
		static void ConvertPowerPoint(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "PPT Conversion***", "", "");
			PowerPointPrintJob oPrintJob = oPrinter.PowerPointPrintJob;
			oPrinter.LicenseKey = TORMENEXKey;

			//
			// Set the Required Standard
			//
			if (PDFA1b)
                oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
			else if (PDFX1a)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
			else if (PDFX3)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;

			String outputFile = OutputFile(f);
			try
			{
				// Applied only when a name from config or /PrintColorType matched an enum member.
				if (PrintColorTypeIsSet == true) oPrintJob.PrintColorType = PrintColorType;
				// -1 means no timeout was configured, and the job's own value stays in place.
				if (QueueWaitTimeOut != -1) oPrintJob.QueueWaitTimeout = QueueWaitTimeOut;
				PDFSetting((PrintJob)oPrintJob);
				if (PDFA1b)
					oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
				if (debug) Console.WriteLine("Conversion Success!");
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, (PrintJob)oPrintJob, f);
			}
		}

		/// <summary>
		/// Converts HTML-style content through the IE print job. IE settings are assigned and saved
		/// before the layout and standard settings, then it prints.
		/// </summary>
		static void ConvertIE(FileInfo f)
		{
			Console.WriteLine("IE Standard Conversion");
			if (debug) WriteMessage(MessageTypes.INFORMATION, "IE Conversion/F="+PrintBGColor+" H="+PaperOrientation, "", "");
			IEPrintJob oPrintJob = oPrinter.IEPrintJob;
			oPrinter.LicenseKey = TORMENEXKey;

			//
			// Set the Required Standard
			//
			if (PDFA1b)
				oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
			else if (PDFX1a)
				oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
			else if (PDFX3)
				oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;

			String outputFile = OutputFile(f);
			try
			{
				//Set IE PD Settings
				oPrintJob.IESetting.DisableScriptDebugger = DisableScriptDebugger;
				oPrintJob.IESetting.DisplayErrorDialogOnEveryError = DisplayErrorDialogOnEveryError;
				oPrintJob.IESetting.PrintBGColor = PrintBGColor;
				// Null Header and Footer leave the IE values as they are; an empty string would be
				// passed through.
				if (Footer != null) oPrintJob.IESetting.Footer = Footer;
				if (Header != null) oPrintJob.IESetting.Header = Header;
				// The shared margin fields, with the same -1 sentinel, are written into the IE
				// settings rather than onto the job.
				if (MarginBottom != -1) oPrintJob.IESetting.MarginBottom = MarginBottom;
				if (MarginTop != -1) oPrintJob.IESetting.MarginTop = MarginTop;
				if (MarginLeft != -1) oPrintJob.IESetting.MarginLeft = MarginLeft;
				if (MarginRight != -1) oPrintJob.IESetting.MarginRight = MarginRight;
				// Saved after every assignment above, so a new IE setting belongs above this line.
				oPrintJob.IESetting.Save();

				//Set Layout Settings
				PDFSetting((PrintJob)oPrintJob);
				if (PDFA1b)
                    oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
				if (debug) Console.WriteLine("Conversion Success!");
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, (PrintJob)oPrintJob, f);
			}
		}

		/// <summary>
		/// Like ConvertIE, but through the extended IE job, whose settings cover only the script
		/// debugger and error dialog flags.
		/// </summary>
		static void ConvertIEExtended(FileInfo f)
		{
			Console.WriteLine("IE Extended Conversion");
			IEExtendedPrintJob oPrintJob = oPrinter.IEExtendedPrintJob;
			oPrinter.LicenseKey = TORMENEXKey;

			//
			// Set the Required Standard
			//
			if (PDFA1b)
                oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
			else if (PDFX1a)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
			else if (PDFX3)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
			String outputFile = OutputFile(f);
			try
			{
				//Set IE Extended PD Settings
				oPrintJob.IEExtendedSetting.DisableScriptDebugger = DisableScriptDebugger;
				oPrintJob.IEExtendedSetting.DisplayErrorDialogOnEveryError = DisplayErrorDialogOnEveryError;
				// Follows both assignments for the same reason as the Save in ConvertIE.
				oPrintJob.IEExtendedSetting.Save();

				//Set Layout Settings
				PDFSetting((PrintJob)oPrintJob);
				if (PDFA1b)
                    oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;

				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
				if (debug) Console.WriteLine("Conversion Success!");
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, (PrintJob)oPrintJob, f);
			}
		}

		/// <summary>
		/// Outlook conversion. A COM failure also prints the Office troubleshooting text from
		/// checkOffice before the usual error handling.
		/// </summary>
		static void ConvertOutlook(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "Outlook Conversion", "", "");
			OutlookPrintJob oPrintJob = oPrinter.OutlookPrintJob;
			oPrinter.LicenseKey = TORMENEXKey;

			// Can only turn attachment conversion on; set by /convertattachments.
			if (ConvertAttachments)
                oPrintJob.ConvertAttachments = true;
            
            //
            // Set Layout Style
            //
            PDFSetting((PrintJob)oPrintJob);

            //
            // Set the Required Standard
            //
            if (PDFA1b)
					oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
			else if (PDFX1a)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
			else if (PDFX3)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;

            String outputFile = OutputFile(f);
            try
            {
                oPrintJob.PrintOut(f.FullName, outputFile);
                if (WebOptimize)
                {
                    System.Console.WriteLine("Linearizing");
                    oPDFProcessor.Linearize(outputFile, outputFile);
                }
                if (debug) Console.WriteLine("Conversion Success!");
            }
            catch (System.Runtime.InteropServices.COMException err)
            {
                // checkOffice is an instance method, so a temporary instance is created to call it
                // from this static context.
                new topdf().checkOffice();
                ConversionError(err, (PrintJob)oPrintJob, f);
            }
        }

        /// <summary>
        /// Check For Security Issues with MS Office and if so guide user to resolve issue
        /// </summary>
        public void checkOffice()
        {
            GetOffice oget=new GetOffice();
            String messageerr = string.Empty;
            
              messageerr = "Your job was aborted because of one or two errors concerning microsoft office security issues. Try the options below\n";
              messageerr += "1. Read the following blogs on our website\n\n   a)  http://www.pdfvendor.example/wp/index.php/autobahn-dx-windows-service/";
              messageerr += "\n  b) http://www.pdfvendor.example/wp/index.php/microsoft-word-setup-for-autobahn-dx/";
              messageerr +="\n\n2. If the above steps fail, Contact the Welsavex support team at support@pdfvendor.example with the following information\n";
              // Appends the text GetOffice.GetSystemInfo returns. The method only prints;
              // ConversionError, called next, decides whether the run ends.
              messageerr+= oget.GetSystemInfo() + "\n";
              System.Console.WriteLine(messageerr);
        }

        /// <summary>
        /// OpenOffice conversion: PDFSetting, then the standard, then PrintOut and optional
        /// linearizing.
        /// </summary>
        static void ConvertOpenOffice(FileInfo f)
        {
            if (debug) WriteMessage(MessageTypes.INFORMATION, "Open Office Conversion", "", "");
            OpenOfficePrintJob oPrintJob = oPrinter.OpenOfficePrintJob;
            oPrinter.LicenseKey = TORMENEXKey;

            //
            // Set Layout Style
            //
            PDFSetting((PrintJob)oPrintJob);

            //
            // Set the Required Standard
            //
            if (PDFA1b)
                oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
            else if (PDFX1a)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
            else if (PDFX3)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;

            String outputFile = OutputFile(f);
            try
            {
                oPrintJob.PrintOut(f.FullName, outputFile);
                if (WebOptimize)
                {
                    System.Console.WriteLine("Linearizing");
                    oPDFProcessor.Linearize(outputFile, outputFile);
                }
                if (debug) Console.WriteLine("Conversion Success!");
            }
            catch (System.Runtime.InteropServices.COMException err)
            {
                ConversionError(err, (PrintJob)oPrintJob, f);
            }
        }

        /// <summary>
        /// Visio conversion, adding the print scale to the common PDF settings.
        /// </summary>
        static void ConvertVisio(FileInfo f)
		{
			if (debug) WriteMessage(MessageTypes.INFORMATION, "VSD Conversion***", "", "");
			VisioPrintJob oPrintJob = oPrinter.VisioPrintJob;
			oPrinter.LicenseKey = TORMENEXKey;

			//
			// Set the Required Standard
			//
			if (PDFA1b)
                oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
			else if (PDFX1a)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
			else if (PDFX3)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;

			String outputFile = OutputFile(f);
			try
			{
				// -1 means no scale was configured.
				if (PrintScale != -1) oPrintJob.PrintScale = PrintScale;
				PDFSetting((PrintJob)oPrintJob);
				if (PDFA1b)
                    oPrintJob.PDFSetting.StandardPdfAConformance = prnPdfAConformance.PRN_PDFA_CONFORM_1B_TC1;
				else if (PDFX1a)
                    oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_1A;
				else if (PDFX3)
                oPrintJob.PDFSetting.StandardPdfXConformance = prnPdfXConformance.PRN_PDFX_CONFORM_3;
				oPrintJob.PrintOut(f.FullName, outputFile);
				if (WebOptimize)
				{
					System.Console.WriteLine("Linearizing");
					oPDFProcessor.Linearize(outputFile, outputFile);
				}
				if (debug) Console.WriteLine("Conversion Success!");
			}
			catch (System.Runtime.InteropServices.COMException err)
			{
				ConversionError(err, (PrintJob)oPrintJob, f);
			}
		}
		/// <summary>
		/// Prints every member of the paper size enum with its numeric value, for choosing a
		/// /PaperSize name.
		/// </summary>
		static void ListPaperSizes()
		{
			Type enumType = typeof(TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnMsoPaperSize);
			// A boxed default value gives GetValue an object to read from; for static enum member
			// fields that argument is ignored.
			object enumInstance = Activator.CreateInstance(enumType);

			//Use reflection to iterate the enuemration names

			foreach (System.Reflection.FieldInfo info in enumType.GetFields())
			{
				object o = info.GetValue(enumInstance);
				Console.WriteLine("{0} = {1}", o, (int)o);
			}
		}


		/// <summary>
		/// Holds the parsed orientation. PaperOrientationIsSet tells the Convert methods whether a
		/// name actually matched.
		/// </summary>
		static TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPaperOrientation PaperOrientation;
		static Boolean PaperOrientationIsSet = false;

		/// <summary>
		/// Finds the enum member whose name equals s exactly, stores it and raises the flag. A null
		/// or unknown name changes nothing, so an earlier value stays in place.
		/// </summary>
		static void SetPaperOrientation(string s)
		{
			Type enumType = typeof(TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPaperOrientation);
			object enumInstance = Activator.CreateInstance(enumType);
			foreach (System.Reflection.FieldInfo info in enumType.GetFields())
			{
				object o = info.GetValue(enumInstance);
				if (s == o.ToString())
				{
					PaperOrientation = (TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPaperOrientation)o;
					PaperOrientationIsSet = true;
					break;
				}
			}
		}

		/// <summary>
		/// Same pattern as PaperOrientation: PaperSizeIsSet is raised only by a successful match in
		/// SetPaperSize.
		/// </summary>
		static TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnMsoPaperSize PaperSize;
		static Boolean PaperSizeIsSet = false;

		/// <summary>
		/// Exact, case-sensitive name match as in SetPaperOrientation; the switch path upper-cases
		/// the value before calling it.
		/// </summary>
		static void SetPaperSize(string s)
		{
			Type enumType = typeof(TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnMsoPaperSize);
			object enumInstance = Activator.CreateInstance(enumType);
			foreach (System.Reflection.FieldInfo info in enumType.GetFields())
			{
				object o = info.GetValue(enumInstance);
				if (s == o.ToString())
				{
					PaperSize = (TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnMsoPaperSize)o;
					PaperSizeIsSet = true;
					break;
				}
			}
		}

		/// <summary>
		/// Its flag, PrintColorTypeIsSet, is declared with the defaults and is read by
		/// ConvertPowerPoint.
		/// </summary>
		static TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPpColorType PrintColorType;

		/// <summary>
		/// Same name-matching rule as SetPaperOrientation; both LoadConfig and /PrintColorType can
		/// call it, and the later match wins.
		/// </summary>
		static void SetPrintColorType(string s)
		{
			Type enumType = typeof(TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPpColorType);
			object enumInstance = Activator.CreateInstance(enumType);
			foreach (System.Reflection.FieldInfo info in enumType.GetFields())
			{
				object o = info.GetValue(enumInstance);
				if (s == o.ToString())
				{
					PrintColorType = (TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPpColorType)o;
					PrintColorTypeIsSet = true;
					break;
				}
			}
		}

		/// <summary>
		/// Filled by SetImageCompression, with ImageCompressionIsSet marking a successful match.
		/// </summary>
		static TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnImageCompression ImageCompression;

		static void SetImageCompression(string s)
		{
			Type enumType = typeof(TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnImageCompression);
			object enumInstance = Activator.CreateInstance(enumType);
			foreach (System.Reflection.FieldInfo info in enumType.GetFields())
			{
				object o = info.GetValue(enumInstance);
				if (s == o.ToString())
				{
					ImageCompression = (TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnImageCompression)o;
					ImageCompressionIsSet = true;
					break;
				}
			}
		}
		/// <summary>
		/// Filled by SetFontEmbedding, with FontEmbeddingIsSet marking a successful match.
		/// </summary>
		static TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnFontEmbedding FontEmbedding;

		static void SetFontEmbedding(string s)
		{
			Type enumType = typeof(TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnFontEmbedding);
			object enumInstance = Activator.CreateInstance(enumType);
			foreach (System.Reflection.FieldInfo info in enumType.GetFields())
			{
				object o = info.GetValue(enumInstance);
				if (s == o.ToString())
				{
					FontEmbedding = (TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnFontEmbedding)o;
					FontEmbeddingIsSet = true;
					break;
				}
			}
		}

		/// <summary>
		/// Filled by SetFontSubstitution, with FontSubstitutionIsSet marking a successful match.
		/// </summary>
		static TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnFontSubstitution FontSubstitution;

		static void SetFontSubstitution(string s)
		{
			Type enumType = typeof(TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnFontSubstitution);
			object enumInstance = Activator.CreateInstance(enumType);
			foreach (System.Reflection.FieldInfo info in enumType.GetFields())
			{
				object o = info.GetValue(enumInstance);
				if (s == o.ToString())
				{
					FontSubstitution = (TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnFontSubstitution)o;
					FontSubstitutionIsSet = true;
					break;
				}
			}
		}


		//License Verification
		public Boolean ValidateLicense()
		{
			// Finds the install directory from the assembly location and reads the key from
			// license/key.txt. It validates the key with the license manager, then builds
			// LicenseCheck and returns true only for a demo key that has not expired or for a
			// permanent key.
			Boolean bResult = false;
			FileInfo FI;
			String theKey = "";

			//
			// Get Product Install Directory
			// by getting Location of CFE DLL

			string sAssembly = System.Reflection.Assembly.GetAssembly(this.GetType()).CodeBase.ToString();
			string sDLLPath = sAssembly.Substring(sAssembly.IndexOf("file:///") + 8);
			// Keeps the part before "/bin/", giving "C:/App"; without a "/bin/" segment, IndexOf
			// returns -1 and Substring throws.
			sDLLPath = sDLLPath.Substring(0, sDLLPath.IndexOf("/bin/"));

			LicenseCheck = "PDF Junction Professional Version " + ProductVersion + " ";
			LicenseCheck += "Installation Directory : " + sDLLPath + " ";

			string licfile = sDLLPath + "/license/key.txt";

			FI = new FileInfo(licfile);
			if (FI.Exists)
			{
				StreamReader sr = FI.OpenText();
				theKey = sr.ReadLine();
				// Keys longer than 30 characters are cut to their first 30. An empty file makes
				// ReadLine return null, and this Length check then throws.
				if (theKey.Length > 30) theKey = theKey.Substring(0, 30);
				sr.Close();
			}

			IsLicenseMgrClass oLic = new IsLicenseMgrClass();
			oLic.DefineProduct(6, "PDF Junction Professional", 3, 1, "pjp", "{36A2B805-231E-4977-8BA0-C45E48F0CC38}");
			string szLicenseInfo = oLic.ValidateLicense(theKey);
			int lResult = oLic.GetStatus();
			// A key starting with "AUTOBAHN" is checked by ValidateLicenseAutobahn instead, and
			// its verdict is returned directly.
			if (theKey.IndexOf("AUTOBAHN") == 0)
			{
				return ValidateLicenseAutobahn();
			}

			//
			// Check for Trial Key
			//
			if (theKey.IndexOf("TRIALSE") == 0)
				LicenseCheck += "Standard Edition Trial License";
			else if (theKey.IndexOf("TRIALPE") == 0)
				LicenseCheck += "Professional Edition Trial License";
			else if (IsTrue(lResult, 8) || IsTrue(lResult, 16) ||
			IsTrue(lResult, 32) || IsTrue(lResult, 256) ||
				IsTrue(lResult, 128))
			{
				// Keys with a TRIALSE or TRIALPE prefix only get a label and keep bResult false;
				// other keys reach this branch whenever IsTrue matches any of these five status
				// bits.
				LicenseCheck += "Invalid :" + szLicenseInfo;
				bResult = false;
			}
			else if (IsTrue(lResult, 4))
			{
				// Within the demo status, bit 64 separates an expired key, which is rejected, from
				// a current one, which is accepted.
				if (IsTrue(lResult, 64))
				{
					LicenseCheck += "Expired :" + szLicenseInfo;
					bResult = false;
				}
				else
				{
					LicenseCheck += "Demo Key :" + szLicenseInfo;
					bResult = true;
				}
			}
			else if (IsTrue(lResult, 2))
			{
				// Reached only when none of the bits tested above matched; this branch appends the
				// key itself to the description.
				LicenseCheck += "Permanent License " + theKey;
				bResult = true;
			}
			if (debug)
			{
				System.Console.WriteLine(LicenseCheck);
			}

			return (bResult);
		}

		//License Verification
		public Boolean ValidateLicenseAutobahn()
		{
			// Same shape as ValidateLicense, for keys of the Autobahn family. When the first
			// product definition rejects the key, up to three more definitions are tried in turn,
			// and the last status decides the result.
			Boolean bResult = false;
			FileInfo FI;
			String theKey = "";

			//
			// Get Product Install Directory
			// by getting Location of CFE DLL

			string sAssembly = System.Reflection.Assembly.GetAssembly(this.GetType()).CodeBase.ToString();
			string sDLLPath = sAssembly.Substring(sAssembly.IndexOf("file:///") + 8);
			sDLLPath = sDLLPath.Substring(0, sDLLPath.IndexOf("/bin/"));

			LicenseCheck = "PDF Junction Professional Version " + ProductVersion + " ";
			LicenseCheck += "Installation Directory : " + sDLLPath + " ";

			// The key file sits one level above the install directory found from "/bin/".
			string licfile = sDLLPath + "/../license/key.txt";

			FI = new FileInfo(licfile);
			if (FI.Exists)
			{
				StreamReader sr = FI.OpenText();
				theKey = sr.ReadLine();
				// Keys longer than 30 characters lose their last 14; for example, a 44-character
				// line keeps 30.
				if (theKey.Length > 30) theKey = theKey.Substring(0, theKey.Length - 14);
				sr.Close();
			}
			else
			{
				System.Console.WriteLine("Cannot Open Autobahn License Key File");
			}

			IsLicenseMgrClass oLic = new IsLicenseMgrClass();
			oLic.DefineProduct(2, "Autobahn DX Workstation", 3, 0, "dxws", "{2A8C46EC-8475-47D8-8AD1-CAB69976477F}");
			string szLicenseInfo = oLic.ValidateLicense(theKey);
			int lResult = oLic.GetStatus();
			Boolean isOCRLicense = false;
			//
			// Check for Trial Key
			//
			if (theKey.IndexOf("TRIAL") == 0)
				LicenseCheck += "Autobahn DX Trial License";
			else if (IsTrue(lResult, 8) || IsTrue(lResult, 16) ||
			IsTrue(lResult, 32) || IsTrue(lResult, 256) ||
				IsTrue(lResult, 128))
			{
				// Marks the fallback route, so a key accepted by a later definition is described
				// as an OCR license.
				isOCRLicense = true;
				oLic.DefineProduct(3, "Autobahn DX Server", 3, 0, "dxsv", "{34C97619-9853-474F-9B52-8369E958DFFF}");
				szLicenseInfo = oLic.ValidateLicense(theKey);
				lResult = oLic.GetStatus();
				//
				// Check For server OCR Lic
				//
				if (IsTrue(lResult, 8) || IsTrue(lResult, 16) ||
					IsTrue(lResult, 32) || IsTrue(lResult, 256) ||
					IsTrue(lResult, 128))
				{
					// Check for Server Lic
					oLic.DefineProduct(3, "Autobahn DX Server", 2, 14, "dxsv", "{84465202-72F9-4066-9A0A-9DC7A33F7BE4}");
					// Tried only while the previous definition still reported one of the rejecting
					// bits.
					szLicenseInfo = oLic.ValidateLicense(theKey);
					lResult = oLic.GetStatus();

					if (IsTrue(lResult, 8) || IsTrue(lResult, 16) ||
						IsTrue(lResult, 32) || IsTrue(lResult, 256) ||
						IsTrue(lResult, 128))
					{
						//
						// Check for Network version
						//
						oLic.DefineProduct(4, "Autobahn DX Network Server", 3, 0, "dxns", "{EDB698CE-A39B-4163-92EA-A0E383C47F2E}");
						szLicenseInfo = oLic.ValidateLicense(theKey);
						lResult = oLic.GetStatus();
					}
				}

				LicenseCheck += "Invalid :" + szLicenseInfo;
				bResult = false;

			}

			// This verdict uses lResult from whichever definition ran last, so a key rejected by
			// the first product can still pass here.
			if (IsTrue(lResult, 8) || IsTrue(lResult, 16) ||
				IsTrue(lResult, 32) || IsTrue(lResult, 256) ||
				IsTrue(lResult, 128))
			{
				LicenseCheck += "Invalid :" + szLicenseInfo;
				bResult = false;
			}
			else if (IsTrue(lResult, 4))
			{
				if (IsTrue(lResult, 64))
				{
					LicenseCheck += "Expired :" + szLicenseInfo;
					bResult = false;
				}
				else
				{
					LicenseCheck += "Demo Key :" + szLicenseInfo;
					bResult = true;
				}
			}
			else if (IsTrue(lResult, 2))
			{
				if (isOCRLicense)
					LicenseCheck += "Autobahn DX OCR License " + theKey;
				else
					LicenseCheck += "Autobahn DX License " + theKey;
				bResult = true;
			}
			if (debug)
			{
				System.Console.WriteLine(LicenseCheck);
			}

			return (bResult);
		}

		/// <summary>
		/// True when nVal1 &amp; nVal2 equals either operand. For example, IsTrue(6, 4) gives 4 ==
		/// nVal2, so true; IsTrue(2, 4) gives 0, which equals neither, so false; IsTrue(0, 8) gives
		/// 0 == nVal1, so a status of 0 counts as true.
		/// </summary>
		private Boolean IsTrue(int nVal1, int nVal2)
		{
			if (((nVal1 & nVal2) == nVal1) || ((nVal1 & nVal2) == nVal2))
				return (true);
			else
				return (false);
		}


		//
		// Defaults
		//

		static String Source = null;
		/// <summary>
		/// Null until /TargetFolder is given or ProcessSource fills in the source directory.
		/// </summary>
		static String TargetFolder = null;
		/// <summary>
		/// Null selects default naming in OutputFile; otherwise it is the %FILENAME / %EXT
		/// template.
		/// </summary>
		static String Output = null;
		static String ErrorFolder = null;
		/// <summary>
		/// When false, the first ERROR or failed conversion ends the process.
		/// </summary>
		static Boolean ContinueOnError = false;
		static Boolean CreateFolders = false;

		//
		// File Format Settings
		//

		static String AutoExtension = "";
		/// <summary>
		/// These lists start empty, but LoadConfig overwrites each with the config value, which is
		/// null when a key is absent; IsListed then matches nothing for that list.
		/// </summary>
		static String AutoExtensionEx = "";
		static String AutoExtensionOpenNative = "";
		static String GenericExtension = "";
		static String WordExtension = "";
		static String WordExtensionEx = "";
		static String ExcelExtension = "";
		static String VisioExtension = "";
		static String OutlookExtension = "";
		static String OpenOfficeExtension = "";
		static String PowerPointExtension = "";
		static String IEExtension = "";
		static String IEExtendedExtension = "";
		/// <summary>
		/// LoadConfig overwrites this default.
		/// </summary>
		static String ExcludedExtensions = ".exe"; // Store a list of file types not to process. used for directories etc.

		//
		// Document Settings
		//
		static Boolean DefaultOnly = false;
		static Boolean Convertbookmarks = false;
		static String Bookmarkdepth = null;
		static Boolean Converthyperlinks = false;
		static String Documentpassword = null;

		static Boolean PrintAllSheets = false;
		static Boolean PrintColorTypeIsSet = false;
		/// <summary>
		/// -1 in these numeric fields means not configured, and the Convert methods skip the
		/// matching job property.
		/// </summary>
		static int QueueWaitTimeOut = -1;
		static int PrintScale = -1;

		/// <summary>
		/// Defaults to true and is copied into both IE setting blocks unless config or a switch
		/// changes it.
		/// </summary>
		static Boolean DisableScriptDebugger = true;
		static Boolean DisplayErrorDialogOnEveryError = false;
		static String Footer = null;
		static String Header = null;
		/// <summary>
		/// Copied unconditionally into the IE settings, so the default true applies when nothing
		/// sets it.
		/// </summary>
		static Boolean PrintBGColor = true;

        static Boolean ImageCompressionIsSet = false;
		static int ImageDownsizeResolution = -1;
		static Boolean ImageDownsizing = false;
		static int ImageJPEGQuality = -1;
        static Boolean FontEmbedAsType0 = false;
		static Boolean FontEmbeddingIsSet = false;
		static Boolean FontSubstitutionIsSet = false;

		//Paper Orientation defined above
		//Paper Size defined above
		static Double MarginBottom = -1;
		/// <summary>
		/// All margins and page sizes use the -1 "not configured" sentinel described above.
		/// </summary>
		static Double MarginTop = -1;
		static Double MarginLeft = -1;
		static Double MarginRight = -1;
		static Double PageHeight = -1;
		static Double PageWidth = -1;
		static int FileConversionTimeout = -1;

		/// <summary>
		/// Set only by the /pdfa, /pdfx1a and /pdfx3 switches; if several are given, the Convert
		/// methods apply only the first in this order.
		/// </summary>
		static Boolean PDFA1b = false;
		static Boolean PDFX1a = false;
		static Boolean PDFX3 = false;
		/// <summary>
		/// Set by /weboptimize; makes each successful conversion linearize its output file in
		/// place.
		/// </summary>
		static Boolean WebOptimize = false;
		static Boolean IncludeDocumentMarkups = false;
		static Boolean ConvertAttachments = false;

		/// <summary>
		/// Used by ConvertPDFtoTIFF; its key is set at the top of Main.
		/// </summary>
		static TORMENEX.easyPDF7.Interop.EasyPDFConverter.PDFConverter oPDFConverter =
		  new TORMENEX.easyPDF7.Interop.EasyPDFConverter.PDFConverter();
		/// <summary>
		/// Shared by ExtractText and every Linearize call.
		/// </summary>
		static TORMENEX.easyPDF7.Interop.EasyPDFProcessor.PDFProcessor oPDFProcessor =
		  new TORMENEX.easyPDF7.Interop.EasyPDFProcessor.PDFProcessor();

		// edition purchased
		static String TORMENEXKey = "YOUR-EASYPDF-LICENSE-KEY";

		/// <summary>
		/// Replaced in Main by the object the loader creates, so the Convert methods work with that
		/// object rather than this one.
		/// </summary>
		static TORMENEX.easyPDF7.Interop.EasyPDFPrinter.Printer oPrinter =
			new TORMENEX.easyPDF7.Interop.EasyPDFPrinter.Printer();

		//LoaderObject usage
		static TORMENEX.easyPDF7.Interop.EasyPDFLoader.Loader oLoader =
			new TORMENEX.easyPDF7.Interop.EasyPDFLoader.Loader();

		/// <summary>
		/// Defaults apply when /TIFFCompression and /TIFFResolution are absent.
		/// </summary>
		static String TIFFCompression = "GROUP4";
		static int TIFFResolution = 200;
		/// <summary>
		/// Null means normal conversion; "pdftotiff" or "extracttext" switch ProcessFile to the
		/// matching operation.
		/// </summary>
		static String Operation = null;

	}
}
