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

		public string Author{
			set { info.Add("Author",value); }
			get { return (string)info["Author"]; }
		}

		public string Title{
			set { info.Add("Title",value); }
			get { return (string)info["Title"]; }
		}
		public string Subject{
			set { info.Add("Subject",value); }
			get { return (string)info["Subject"]; }
		}
		public string Keywords{
			set { info.Add("Keywords",value); }
			get { return (string)info["Keywords"]; }
		}
		public string Producer{
			set { info.Add("Producer",value); }
			get { return (string)info["Producer"]; }
		}
		public string Creator{
			set { info.Add("Creator",value); }
			get { return (string)info["Creator"]; }
		}

		public INullValueDictionary<string, string> getMetaData(){
			return this.info;
		}

		public string CreationDate{
			set { info.Add("CreationDate",value); }
			get { return (string)info["CreationDate"]; }
		}
		public string ModDate{
			set { info.Add("ModDate",value); }
			get { return (string)info["ModDate"]; }
		}


	}
}
