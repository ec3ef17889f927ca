// Stand-in for the error list of COMPONENTS.dll, the site generator's runtime library, which no
// registry serves: the errors of a page or an item, each under the name of what it is about.
using System.Collections.Generic;

namespace COMPONENTS.Data
{
	public class GeneralErrorList : List<KeyValuePair<string, string>>
	{
		public void Add(string Key, string Message)
		{
			Add(new KeyValuePair<string, string>(Key, Message));
		}

		public void Add(GeneralErrorList Errors)
		{
			AddRange(Errors);
		}
	}
}
