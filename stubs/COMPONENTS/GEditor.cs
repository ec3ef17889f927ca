// Stand-in for the HTML editor of COMPONENTS.dll, the site generator's runtime library, which no
// registry serves: a plain textarea whose text is the editor's content.
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace COMPONENTS
{
	public class GEditor : TextBox
	{
		public GEditor()
		{
			TextMode = TextBoxMode.MultiLine;
		}

		public string Content
		{
			get { return Text; }
			set { Text = value; }
		}

		// Written whole: the writer would indent the content, and the browser would post that back.
		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<textarea name=\"" + UniqueID + "\" id=\"" + ClientID + "\" rows=\"" + Rows + "\" cols=\"" + Columns + "\">\n"
				+ HttpUtility.HtmlEncode(Text) + "</textarea>");
		}
	}
}
