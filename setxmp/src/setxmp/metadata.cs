/*
 * Keeps PDF document-info entries in one string dictionary keyed by info names such as "Title" and
 * "Author". Each named property setter adds its value only when the key is still absent, so the
 * first value stored for a key wins. The getters read the same dictionary by key.
 */
using iTextSharp.text.pdf;
using System.Collections;
using System.util;

namespace setxmp
{
	class MetaData
	{
				

		/// <summary>
		/// One dictionary backs the Info property, getMetaData and this public field, so a write
		/// through any of them is seen by all; the main program also edits it directly.
		/// </summary>
		public INullValueDictionary<string, string> info = new NullValueDictionary<string, string>();

		public INullValueDictionary<string, string> Info{
			set { info=value; }
			get { return info; }
		}

		// A setter leaves an entry that a <custom> element of the XML file has already set.
		public string Author{
			set { if(!info.ContainsKey("Author")) info.Add("Author",value); }
			get { return info["Author"]; }
		}

		public string Title{
			set { if(!info.ContainsKey("Title")) info.Add("Title",value); }
			get { return info["Title"]; }
		}
		public string Subject{
			set { if(!info.ContainsKey("Subject")) info.Add("Subject",value); }
			get { return info["Subject"]; }
		}
		public string Keywords{
			set { if(!info.ContainsKey("Keywords")) info.Add("Keywords",value); }
			get { return info["Keywords"]; }
		}
		public string Producer{
			set { if(!info.ContainsKey("Producer")) info.Add("Producer",value); }
			get { return info["Producer"]; }
		}
		public string Creator{
			set { if(!info.ContainsKey("Creator")) info.Add("Creator",value); }
			get { return info["Creator"]; }
		}

		/// <summary>
		/// Returns the live dictionary rather than a copy, so later changes to it still reach
		/// whatever holds the result.
		/// </summary>
		public INullValueDictionary<string, string> getMetaData(){
			return this.info;
		}

		public string CreationDate{
			set { if(!info.ContainsKey("CreationDate")) info.Add("CreationDate",value); }
			get { return info["CreationDate"]; }
		}
		public string ModDate{
			set { if(!info.ContainsKey("ModDate")) info.Add("ModDate",value); }
			get { return info["ModDate"]; }
		}


	}
}
