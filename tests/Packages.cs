/*
 * Creates small zip packages from pairs of entry name and part text, and provides the namespace
 * declarations that tests splice into root elements.
 */
using System.IO;
using System.IO.Compression;

namespace Tests
{
    /// <summary>
    /// Writes Office Open XML packages holding only the parts the tests name.
    /// </summary>
    static class Packages
    {
        public const string Word = "xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"";
        public const string Sheet = "xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"";
        public const string Drawing = "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\"";

        /// <summary>
        /// Even indexes hold entry names and the following index holds that entry's content, so the
        /// array needs an even length.
        /// </summary>
        public static void Make(string path, params string[] namesAndParts)
        {
            using (ZipArchive package = ZipFile.Open(path, ZipArchiveMode.Create))
                for (int i = 0; i < namesAndParts.Length; i += 2)
                    using (StreamWriter part = new StreamWriter(package.CreateEntry(namesAndParts[i]).Open()))
                        part.Write(namesAndParts[i + 1]);
        }
    }
}
