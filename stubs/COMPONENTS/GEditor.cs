// Stand-in for the HTML editor of COMPONENTS.dll, the site generator's runtime library, which no
// registry serves: a plain textarea whose text is the editor's content.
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

		// Rendered with no indent: the writer would indent the content, and the browser would post that back.
		protected override void Render(HtmlTextWriter writer)
		{
			base.Render(new HtmlTextWriter(writer.InnerWriter, ""));
		}
	}
}
