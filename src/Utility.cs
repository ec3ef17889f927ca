using System;
using System.Web.UI.WebControls;

namespace PROJETO
{
	public static class Utility
	{
		public const string StartPageName = "~/Secretaria/Paginas/HomeSecretaria.aspx";

		// Enter in this field moves the focus to the form's next field.
		public static void SetControlTabOnEnter(WebControl Control)
		{
			Control.Attributes["onkeydown"] = "if(event.keyCode==13){var t=event.target,f=t.form.elements,i=Array.prototype.indexOf.call(f,t);if(f[i+1])f[i+1].focus();return false;}";
		}

		public static bool StringConverterToBool(string Value)
		{
			return Value == "1" || string.Equals(Value, "true", StringComparison.OrdinalIgnoreCase);
		}
	}
}
