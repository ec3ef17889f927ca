namespace PROJETO
{
	// The layout's sidebar: links to the secretariat's pages.
	public partial class Sidebar_Secretaria : System.Web.UI.UserControl { }
}
