using System.IO;
using System.util;

namespace setxmp
{
	/// <summary>
	/// The library's XmpWriter with its writer open to LoadXML, which copies
	/// rdf:Description elements into the packet as they stand
	/// </summary>
	class XmpWriter : iTextSharp.text.xml.xmp.XmpWriter
	{
		public XmpWriter(Stream os) : base(os) {}

		public XmpWriter(Stream os, INullValueDictionary<string, string> info) : base(os, info) {}

		public StreamWriter writer{
			get { return Writer; }
		}
	}
}
