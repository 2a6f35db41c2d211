using System;
using System.Collections.Generic;
using System.IO;

namespace Tests
{
    /// <summary>
    /// Reads a TIFF's chain of image directories: one a page.
    /// </summary>
    static class Tiffs
    {
        /// <summary>
        /// The compression tag (259) of each page: 4 is CCITT Group 4, 5 is LZW.
        /// </summary>
        public static List<int> Compressions(string path)
        {
            byte[] b = File.ReadAllBytes(path);
            bool little = b[0] == 'I';
            Func<long, int, long> read = (at, size) =>
            {
                long v = 0;
                for (int i = 0; i < size; i++)
                    v |= (long)b[at + (little ? i : size - 1 - i)] << (8 * i);
                return v;
            };
            List<int> pages = new List<int>();
            for (long ifd = read(4, 4); ifd != 0; ifd = read(ifd + 2 + 12 * read(ifd, 2), 4))
            {
                int compression = 1;
                for (long e = 0; e < read(ifd, 2); e++)
                {
                    long entry = ifd + 2 + 12 * e;
                    if (read(entry, 2) == 259) compression = (int)read(entry + 8, 2);
                }
                pages.Add(compression);
            }
            return pages;
        }
    }
}
