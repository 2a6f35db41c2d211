/*
 * Stand-in for the easyPDF 7 SDK (a COM server with its own PDF engine): the PDF work of the
 * converter and the processor is handed on to Ghostscript (gs) and qpdf.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF7.Interop
{
	static class ExternalTool
	{
		/// <summary>
		/// The programs join paths with backslashes; the tools want the system's separator
		/// </summary>
		public static string NativePath(string path)
		{
			return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
		}

		/// <summary>
		/// Runs the tool and waits for it; an exit code other than those given fails as the SDK
		/// fails, with a COMException that carries the tool's first line of output
		/// </summary>
		public static void Run(string file, string[] args, params int[] success)
		{
			string line = "";
			foreach (string a in args) line += " \"" + a.Replace("\"", "\\\"") + "\"";
			ProcessStartInfo psi = new ProcessStartInfo(file, line.Trim());
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			using (Process p = Process.Start(psi))
			{
				var error = p.StandardError.ReadToEndAsync();
				string output = p.StandardOutput.ReadToEnd() + error.Result;
				p.WaitForExit();
				if (p.ExitCode != 0 && Array.IndexOf(success, p.ExitCode) < 0)
				{
					string message = output.Trim().Split('\n')[0].Trim();
					throw new COMException(file + " failed: " + message, unchecked((int)0x80004005));
				}
			}
		}
	}
}
