// Stand-in for Telerik's RadComboBox (Telerik.Web.UI is commercial and not served): a <select>
// whose items are asked for through ItemsRequested before it renders. Text and SelectedValue
// live in the view state, so they survive a postback even while the combo is disabled.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
	public class RadComboBoxItem
	{
		public string Text;
		public string Value;

		public RadComboBoxItem(string text, string value)
		{
			Text = text;
			Value = value;
		}
	}

	public class RadComboBoxItemsRequestedEventArgs : EventArgs
	{
		public Dictionary<string, object> Context = new Dictionary<string, object>();
		public int NumberOfItems;
		public string Text = "";
		public bool EndOfItems;
	}

	public delegate void RadComboBoxItemsRequestedEventHandler(object sender, RadComboBoxItemsRequestedEventArgs e);

	public class RadComboBox : WebControl, IPostBackDataHandler
	{
		public List<RadComboBoxItem> Items = new List<RadComboBoxItem>();

		public event RadComboBoxItemsRequestedEventHandler ItemsRequested;

		public RadComboBox() : base(HtmlTextWriterTag.Select) { }

		public string Text
		{
			get { return (string)ViewState["Text"] ?? ""; }
			set { ViewState["Text"] = value; }
		}

		public string SelectedValue
		{
			get { return (string)ViewState["SelectedValue"] ?? ""; }
			set { ViewState["SelectedValue"] = value; }
		}

		public int SelectedIndex
		{
			get { return Items.FindIndex(i => i.Value == SelectedValue); }
			set { SelectedValue = value >= 0 ? Items[value].Value : ""; }
		}

		/// <summary>
		/// This stub raises ItemsRequested here at prerender, and only while Items is empty, with
		/// NumberOfItems 0 and empty Text. Telerik raises it instead on the client's load-on-demand
		/// request.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (Items.Count == 0 && ItemsRequested != null)
			{
				RadComboBoxItemsRequestedEventArgs args = new RadComboBoxItemsRequestedEventArgs();
				args.Context["AllowFilter"] = Attributes["AllowFilter"];
				ItemsRequested(this, args);
			}
			if (SelectedIndex >= 0) Text = Items[SelectedIndex].Text;
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
			base.AddAttributesToRender(writer);
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.Write("<option value=\"\"></option>");
			foreach (RadComboBoxItem Item in Items)
				writer.Write("<option value=\"" + HttpUtility.HtmlAttributeEncode(Item.Value) + "\"" + (Item.Value == SelectedValue ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(Item.Text) + "</option>");
		}

		public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
		{
			SelectedValue = postCollection[postDataKey];
			Text = "";
			return false;
		}

		public void RaisePostDataChangedEvent() { }
	}
}
