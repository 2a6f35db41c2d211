/*
 * Launches a program in a fresh temp folder and keeps its combined output and its exit code. A Run
 * can be reused, and each launch overwrites the previous results.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Tests
{
    /// <summary>
    /// Starts a program the way its user does (MONO_IOMAP=all mono program.exe ...) in a
    /// fresh working folder that the test fills with its input.
    /// </summary>
    class Run
    {
        /// <summary>
        /// Format N gives 32 hex digits without hyphens, so each instance gets its own folder name.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N"));
        public int ExitCode;
        public string Output;

        public Run()
        {
            Directory.CreateDirectory(Folder);
        }

        public string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        public Run Program(string exe, params string[] args)
        {
            // The exe is looked up beside the test assembly, while relative paths in args resolve
            // against Folder, the working directory.
            return Tool("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe), args);
        }

        public Run Tool(string file, string first, params string[] args)
        {
            string line = "\"" + first + "\"";
            foreach (string a in args) line += " \"" + a + "\"";
            ProcessStartInfo psi = new ProcessStartInfo(file, line);
            psi.WorkingDirectory = Folder;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // Standard error is drained asynchronously while standard output is read to the
                // end, so neither full pipe can block the child.
                var err = p.StandardError.ReadToEndAsync();
                Output = p.StandardOutput.ReadToEnd() + err.Result;
                p.WaitForExit();
                ExitCode = p.ExitCode;
            }
            return this;
        }
    }
}
