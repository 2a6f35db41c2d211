/*
 * Stand-in for the easyPDF 7 SDK's processor (PDFProcessor): text through Ghostscript's
 * txtwrite device, linearizing through qpdf.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TORMENEX.easyPDF7.Interop.EasyPDFProcessor
{
	public class PDFProcessor : IPDFProcessor
	{
		public string LicenseKey { get; set; }

		/// <summary>
		/// Writes the text of the pages From to To (counted from 0; a From below 0 is the first
		/// page, a To past the end the last), joined by PageSeparator, in CodePage's encoding
		/// </summary>
		public void ExtractText(string InputFileName, string OutputFileName, object Password = null, object From = null, object To = null, object PageSeparator = null, object CodePage = null)
		{
			string folder = Path.Combine(Path.GetTempPath(), "easypdf-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				List<string> args = new List<string> { "-q", "-dNOPAUSE", "-dBATCH", "-dSAFER", "-sDEVICE=txtwrite" };
				if (!string.IsNullOrEmpty(Password as string)) args.Add("-sPDFPassword=" + Password);
				args.Add("-sOutputFile=" + Path.Combine(folder, "%06d.txt"));
				args.Add(ExternalTool.NativePath(InputFileName));
				ExternalTool.Run("gs", args.ToArray());

				string[] pages = Directory.GetFiles(folder);
				Array.Sort(pages, StringComparer.Ordinal);
				int first = Math.Max(From == null ? 0 : Convert.ToInt32(From), 0);
				int last = Math.Min(To == null ? pages.Length - 1 : Convert.ToInt32(To), pages.Length - 1);
				StringBuilder text = new StringBuilder();
				for (int i = first; i <= last; i++)
				{
					if (i > first && PageSeparator != null) text.Append(PageSeparator);
					text.Append(File.ReadAllText(pages[i], Encoding.UTF8));
				}
				File.WriteAllText(OutputFileName, text.ToString(), EncodingOf(CodePage == null ? prcCodePage.PRC_CP_SYSTEM_DEFAULT : (prcCodePage)CodePage));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		static Encoding EncodingOf(prcCodePage codePage)
		{
			switch (codePage)
			{
				case prcCodePage.PRC_CP_UNICODE: return Encoding.Unicode;
				case prcCodePage.PRC_CP_UTF8: return new UTF8Encoding(false);
				case prcCodePage.PRC_CP_UTF7: return Encoding.UTF7;
				default: return Encoding.Default;
			}
		}

		/// <summary>
		/// Linearizes (web-optimizes) the PDF; the input and the output may be the same file
		/// </summary>
		public void Linearize(string InputFileName, string OutputFileName, object Password = null)
		{
			string input = ExternalTool.NativePath(InputFileName);
			string output = ExternalTool.NativePath(OutputFileName);
			List<string> args = new List<string> { "--linearize" };
			if (!string.IsNullOrEmpty(Password as string)) args.Add("--password=" + Password);
			args.Add(input);
			args.Add(Path.GetFullPath(input) == Path.GetFullPath(output) ? "--replace-input" : output);
			// qpdf exits with 3 when it succeeded with warnings
			ExternalTool.Run("qpdf", args.ToArray(), 3);
		}
	}
}
