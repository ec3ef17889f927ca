namespace PROJETO
{
	// The layout's header: the site's title.
	public partial class Header_Secretaria : System.Web.UI.UserControl { }
}
