namespace ASP
{
	// The site's application class, named by the pages' ApplicationInstance. It stands alone, with no
	// Global.asax: Mono can't compile a Global.asax that inherits a class of this very name.
	public class global_asax : System.Web.HttpApplication { }
}
