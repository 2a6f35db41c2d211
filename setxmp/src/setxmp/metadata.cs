using iTextSharp.text.pdf;
using System.Collections;
using System.util;

namespace setxmp
{
	class MetaData
	{
				

		public INullValueDictionary<string, string> info = new NullValueDictionary<string, string>();

		public INullValueDictionary<string, string> Info{
			set { info=value; }
			get { return info; }
		}

		// A setter leaves an entry that a <custom> element of the XML file has already set.
		public string Author{
			set { if(!info.ContainsKey("Author")) info.Add("Author",value); }
			get { return (string)info["Author"]; }
		}

		public string Title{
			set { if(!info.ContainsKey("Title")) info.Add("Title",value); }
			get { return (string)info["Title"]; }
		}
		public string Subject{
			set { if(!info.ContainsKey("Subject")) info.Add("Subject",value); }
			get { return (string)info["Subject"]; }
		}
		public string Keywords{
			set { if(!info.ContainsKey("Keywords")) info.Add("Keywords",value); }
			get { return (string)info["Keywords"]; }
		}
		public string Producer{
			set { if(!info.ContainsKey("Producer")) info.Add("Producer",value); }
			get { return (string)info["Producer"]; }
		}
		public string Creator{
			set { if(!info.ContainsKey("Creator")) info.Add("Creator",value); }
			get { return (string)info["Creator"]; }
		}

		public INullValueDictionary<string, string> getMetaData(){
			return this.info;
		}

		public string CreationDate{
			set { if(!info.ContainsKey("CreationDate")) info.Add("CreationDate",value); }
			get { return (string)info["CreationDate"]; }
		}
		public string ModDate{
			set { if(!info.ContainsKey("ModDate")) info.Add("ModDate",value); }
			get { return (string)info["ModDate"]; }
		}


	}
}
