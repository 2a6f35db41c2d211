/*
 * Copies a PDF to a new file, replacing its XMP metadata with the rdf:Description blocks from an
 * XML file and setting its document info. Main reads the command line, defaults the XML path to
 * the input path with an .xml extension, and builds the output path. LoadSETXMPType then reads the
 * directive type and the custom entries into the shared MetaData before the PDF's own info is
 * copied in, so custom entries take precedence. The old Metadata entry is removed from the
 * catalog, and an XmpWriter over an in-memory stream is created before LoadXML writes the raw
 * descriptions through it. The writer is closed before its bytes go to the stamper. The steps
 * share state through static fields, so their order matters.
 */
using System; 
using System.IO; 
using iTextSharp.text.pdf; 
using iTextSharp.text.xml.xmp; 
using CommandLine.Utility;
using System.Xml;
using System.Collections;
using System.util;

namespace setxmp
{
	/// <summary>
	/// Take XMP from a file and set it into a PDF
	/// </summary>
	class setxmp
	{
		/// <summary>
		/// ProductID and ProductBuild are appended as "[ProductID:ProductBuild]" to every
		/// non-banner message that WriteMessage prints.
		/// </summary>
		private static string ProductBuild = "2.60.71025.01";
		private static string ProductID = "";
		private static string Banner = "Welsavex SETXMP Build "+ProductBuild+" (C) 2007";

		//Command Line arguments
		private static string InputFile=null;
		private static string TargetFolder=null; 
		private static string Output=null;
		private static string OutputFile=null;
		private static string XMLFile = null;
		private static bool ContinueOnError = false;
		/// <summary>
		/// Taken from the type attribute of a setxmp element; if several such elements exist, the
		/// last one read wins, and only MAPINFO or NOMAPINFO pass validation.
		/// </summary>
		private static string directiveType = null;
		private static bool debug = false;

		private static Arguments CommandLine=null;

		private static MetaData m=null;
		/// <summary>
		/// xmp and os are shared by Main and LoadXML: LoadXML writes through xmp, and Main later
		/// reads the finished packet from os.
		/// </summary>
		private static XmpWriter xmp;
		private static MemoryStream os;

		private enum MessageTypes { PROCESSING, INFORMATION, WARNING, ERROR, FATAL_ERROR , BANNER, CONVERSION_ERROR }


		/// <summary>
		/// Entry point of the app (Main)
		/// <param name="args">arguments</param>
		/// </summary>
		static void Main(string[] args)
		{
			// A missing switch reads back as null, and the checks below treat null as absent.
			CommandLine=new Arguments(args);
			
			m = new MetaData();
			
			try
			{
				//Get command line arguments
				if(CommandLine["source"]!=null){
					InputFile=CommandLine["source"];
				}

				if(CommandLine["target"]!=null){
					TargetFolder=CommandLine["target"];
				}

				if(CommandLine["output"]!=null){
					Output=CommandLine["output"];
				}
                if(CommandLine["xmlfile"]!=null){
					XMLFile=CommandLine["xmlfile"];
				}
				// Only the switch's presence is checked, so any value, even /debug=false, turns on
				// stack-trace output.
				if(CommandLine["debug"]!=null){
					debug = true;
				}

				//Check mandatory arguments exist
				if(InputFile==null || TargetFolder==null || Output==null){
					// WriteMessage ends the process for ERROR messages, so nothing after this call
					// runs when a mandatory argument is missing.
					WriteMessage(MessageTypes.ERROR,"Usage : setxmp /source=sourcefile /target=targetfile /output=outfilefilemask [/debug=true] [/xmlfile=xmlfile]","","");
				}
	

				//Check input file exists
				if (File.Exists(InputFile)==false)
				{
					WriteMessage(MessageTypes.ERROR,"File does not exist : " + InputFile,"","");					
				}

				//Check xml file exists
				if(XMLFile==null){
					// For example, /source=C:\in\report.pdf without /xmlfile gives
					// C:\in\report.xml.
					XMLFile = getXMLFile(InputFile);
				}
	
				if (File.Exists(XMLFile)==false)
				{
					WriteMessage(MessageTypes.ERROR,"XML File does not exist : " + XMLFile,"","");					
				}

				//Generate output filename
				FileInfo f = new FileInfo(InputFile);

				OutputFile = OutputFileName(f);
				
				Console.WriteLine("Inputfile="+InputFile);
				Console.WriteLine("OutputFile="+OutputFile);
				Console.WriteLine("XMLFile="+XMLFile);
				
				// This must run before the PDF info is copied, so the MetaData setters below find
				// the custom keys already present and skip them.
				LoadSETXMPType(XMLFile);

				// Open The PDF
				PdfReader reader = new PdfReader(InputFile);

				// Get the PDF Catalog
				PdfDictionary catalog = reader.Catalog;
				INullValueDictionary<string, string> metadata = reader.Info;

				// Each setter adds a key only if it is absent. A Title set by a custom element
				// therefore outlasts the PDF's own Title, while keys not listed here are not
				// copied into m.
				if(metadata.ContainsKey("Title")){
					m.Title= metadata["Title"];
				}
				if(metadata.ContainsKey("Author")){
					m.Author= metadata["Author"];
				}
				if(metadata.ContainsKey("Subject")){
					m.Subject= metadata["Subject"];
				}
				if(metadata.ContainsKey("Keywords")){
					m.Keywords= metadata["Keywords"];
				}
				if(metadata.ContainsKey("Creator")){
					m.Creator= metadata["Creator"];
				}
				if(metadata.ContainsKey("Producer")){
					m.Producer= metadata["Producer"];
				}
				if(metadata.ContainsKey("CreationDate")){
					m.CreationDate= metadata["CreationDate"];
				}
				if(metadata.ContainsKey("ModDate")){
					m.ModDate= metadata["ModDate"];
				}								
				
				
				// Dropping the catalog's Metadata entry and the objects that become unused keeps
				// the old XMP stream out of the output; the new packet is set on the stamper
				// below.
				reader.Catalog.Remove(PdfName.Metadata);
				reader.RemoveUnusedObjects();
				

				os = new MemoryStream();

			    // With MAPINFO, the writer is also given the collected info dictionary; with
			    // NOMAPINFO, it gets only the output stream.
			    if(directiveType=="MAPINFO"){
					xmp = new XmpWriter(os,m.info);
			    }else{
					xmp = new XmpWriter(os);
				}
			
                // LoadXML writes through xmp, so xmp must be created first.
                LoadXML(XMLFile);

				PdfStamper pdfstamper = new PdfStamper(reader,new FileStream(OutputFile, FileMode.Create, FileAccess.Write));

				


				// Closing the writer finishes the XMP packet in os; reading os.ToArray before this
				// point would give an incomplete packet.
				xmp.Close();


				pdfstamper.MoreInfo = m.getMetaData();

				pdfstamper.XmpMetadata = os.ToArray();
				pdfstamper.Close();
			}
			catch(Exception e)
			{
				// Any exception here prints its message and ends the process with exit code 1.
				Console.WriteLine(e.Message);
				if(debug) Console.WriteLine(e.StackTrace);

				Environment.Exit(1);

			}
		}

		/**
		* Generate file Name from Input filename
		**/
		private static string getXMLFile(string InputFile){
			// Only the last extension is replaced: "a.b.pdf" becomes "a.b.xml".
			string xmlFile = Path.ChangeExtension(InputFile, ".xml"); 
			return xmlFile;
		}


		public static bool LoadSETXMPType(string XMLFile){
			try
			{
				XmlTextReader r  = new XmlTextReader(XMLFile);
				// With no resolver, external resources such as DTDs are not fetched while reading.
				r.XmlResolver = null;

                while (r.Read()) //read next
		        {
			        switch (r.NodeType)
			        {
				        case XmlNodeType.Element: // The node is an element.
						     
							if(r.Name=="setxmp"){
								Console.WriteLine("TYPE="+r.GetAttribute("type"));
								directiveType = r.GetAttribute("type");
							}
							if(r.Name=="custom"){
								Console.WriteLine("Setting Property:"+r.GetAttribute("name")+"="+r.GetAttribute("value"));
						           // Removing before adding lets a later custom element with the
						           // same name replace an earlier one, where Add alone would fail
						           // on the duplicate key.
						           if(m.info.ContainsKey(r.GetAttribute("name"))){
							           m.info.Remove(r.GetAttribute("name"));
						           }
								   m.info.Add(r.GetAttribute("name"),r.GetAttribute("value"));
							}


					        break;
				        case XmlNodeType.Text:

					        break;
				        case XmlNodeType.EndElement:

					        break;
          
                        case XmlNodeType.Attribute:

                        break;
      
			        }
		        }
		        r.Close();

				// This check runs after the whole file is read, so a file with no setxmp element
				// leaves directiveType null and exits with an error.
				if(directiveType!="MAPINFO" && directiveType!="NOMAPINFO" ){
					WriteMessage(MessageTypes.ERROR,"Invalid Directive Type " + directiveType+" (<setxmp type=?>) - 'MAPINFO' or 'NOMAPINFO' required.","","");
				}


			}
			catch(Exception e)
			{
				Console.WriteLine(e.Message);
				if(debug) Console.WriteLine(e.StackTrace);
			
				Environment.Exit(1);

			}
			return true;



		}

		public static bool LoadXML(string XMLFile){
            string tagName=null;
			string attributes=null;
			
			XmlTextReader r =null;
	
			try
			{
                r  = new XmlTextReader(XMLFile);
                r.XmlResolver = null;

                // ReadOuterXml leaves the reader on the node after the element's end tag. Calling
                // Read again would skip that node, such as a directly following rdf:Description.
                bool atNext = false; // ReadOuterXml has already moved onto the next node
                while (atNext || r.Read()) //read next
                {
                    atNext = false;
                    switch (r.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element.

                            attributes="";

                            if(r.Name=="rdf:Description"){

                                // Read Attributes
                                r.MoveToFirstAttribute();
                                
                                // This builds a space-separated list of name="value" pairs, for
                                // example a="1" b="2".
                                attributes = r.Name+"=\""+r.Value+"\"";

                                while(r.MoveToNextAttribute()){
                                    attributes = attributes + " "
                                    + r.Name + "=\"" + r.Value + "\"";
                                }

                                // This moves the reader back from the attributes to the element.
                                // Without it, ReadOuterXml would return only the current attribute
                                // instead of the whole description.
                                r.MoveToElement();            
                                tagName = r.ReadOuterXml();
                                atNext = true;
                                if(debug) Console.WriteLine("Adding Contents "+tagName);
                                // The element's full markup, children included, is written
                                // unchanged into the XMP packet through the writer's underlying
                                // text writer.
                                xmp.writer.Write(tagName);
                            }


                            break;
                        case XmlNodeType.Text:

                            break;
                        case XmlNodeType.EndElement:

                            break;
          
                        case XmlNodeType.Attribute:

                            break;
      
                    }
                }
                r.Close();
			}
			catch(Exception e)
			{
				Console.WriteLine(e.Message);
				if(debug) Console.WriteLine(e.StackTrace);
			
				Environment.Exit(1);

			}

			return true;
		}

		/// <summary>
		/// Prints the first two attributes of the reader's current node and returns an empty
		/// string.
		/// </summary>
		public static string getRDF(XmlTextReader r){
				
            Console.WriteLine("RDF Attribute 0="+r.GetAttribute(0));
            Console.WriteLine("RDF Attribute 1="+r.GetAttribute(1));
            return "";
		}




		/// <summary>
		/// Generates the OutputFileName for the current job
		/// </summary>
		/// <returns>OutputFileName</returns>
		private static string OutputFileName(FileInfo f){
			

				//make sure target folder already exists
				bool exists=Directory.Exists(TargetFolder);
				if(!exists)
				{
					// CreateDirectory also creates any missing parent folders.
					Directory.CreateDirectory(TargetFolder);
				}
					
					
				string o=null;
				string tempOutput=Output;

				if(Output==null){
					o=TargetFolder+"\\"+Path.GetFileNameWithoutExtension(f.FullName)+".pdf";
				}
				else
				{
					// For example, /output=%FILENAME_x.pdf with input report.pdf gives
					// TargetFolder\report_x.pdf.
					tempOutput=Output.Replace("%FILENAME",Path.GetFileNameWithoutExtension(f.FullName));
					o=TargetFolder+"\\"+tempOutput;
				}

				WriteMessage(MessageTypes.INFORMATION,"Generating File : "+ o,"","");

				return o;

		}

		/// <summary>
		/// Writes Processing Messages to the console
		/// </summary>
		private static void WriteMessage(MessageTypes MessageType,string MessageText,string MessageObject,string MessageID)
		{
			if(MessageObject!=""){
				MessageObject= " " + MessageObject + "";
			}
			if(MessageType != MessageTypes.BANNER){
				// Output looks like "ERROR: text [ProductID:ProductBuild]", where the message ID
				// sits directly after the type and the object after the text.
				Console.WriteLine("{0}{3}: {1}{2} [{4}:{5}]",MessageType,MessageText,MessageObject,MessageID,ProductID,ProductBuild);
			}

			switch(MessageType)
			{
				case MessageTypes.BANNER:
					Console.WriteLine(MessageText);
			    break;
	            case MessageTypes.ERROR:
					// ERROR always ends the process, with exit code 1, or 1000 when
					// ContinueOnError is set; FATAL_ERROR exits with 1, and other types just
					// return.
					if(ContinueOnError==false){
						Environment.Exit(1);
					}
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
		
	}

}
