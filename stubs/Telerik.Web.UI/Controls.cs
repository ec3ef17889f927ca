// Stand-in for the commercial Telerik UI for ASP.NET AJAX controls (Telerik.Web.UI), which no
// registry serves: plain Web Forms controls with only the members this site calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
	public class RadLabel : Label { }

	public class RadButton : Button { }

	public class RadTextBox : TextBox { }

	public class RadCheckBox : CheckBox
	{
		public new bool? Checked
		{
			get { return base.Checked; }
			set { base.Checked = value ?? false; }
		}
	}

	// The date is shown and read as dd/MM/yyyy; the picker is its own input.
	public class RadDatePicker : TextBox
	{
		public TextBox DateInput { get { return this; } }

		public DateTime? SelectedDate
		{
			get
			{
				DateTime Date;
				if (DateTime.TryParseExact(Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out Date)) return Date;
				return null;
			}
			set { Text = value.HasValue ? value.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : ""; }
		}
	}

	// A panel whose response scripts run after its content is shown.
	public class RadAjaxPanel : Panel
	{
		public List<string> ResponseScripts = new List<string>();

		protected override void RenderContents(HtmlTextWriter writer)
		{
			base.RenderContents(writer);
			if (ResponseScripts.Count > 0) writer.Write("<script>" + string.Join("\n", ResponseScripts) + "</script>");
		}
	}

	public class RadCodeBlock : PlaceHolder { }

	/// <summary>
	/// Renders nothing in this stub, unlike Telerik's, which serves the Telerik controls'
	/// stylesheets.
	/// </summary>
	public class RadStyleSheetManager : Control { }

	public class RadAjaxLoadingPanel : Panel { }
}
