using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace SiteTests
{
	// A browser on the running site: it comes from the start page (Referer) and posts a page's form
	// back with its enabled fields, as a browser does.
	public class Browser
	{
		public static readonly string Site = (Environment.GetEnvironmentVariable("SITE_URL") ?? "http://localhost:8080") + "/Secretaria/Paginas/";
		/// <summary>
		/// Redirects are not followed, so a test sees the 302 status and its Location instead of
		/// the page it points to.
		/// </summary>
		public readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
		public string Url, Html;

		public Browser(bool FromStartPage = true)
		{
			if (FromStartPage) Client.DefaultRequestHeaders.Referrer = new Uri(Site + "HomeSecretaria.aspx");
		}

		public string Open(string Page)
		{
			Url = Site + Page;
			return Html = Client.GetStringAsync(Url).Result;
		}

		// Changes are name and value pairs; a null value leaves the field out.
		public string Post(params string[] Changes)
		{
			Dictionary<string, string> Form = new Dictionary<string, string>();
			// Only double-quoted attributes are read. Disabled fields and unticked checkboxes are
			// left out, as a browser leaves them out. Submit buttons are left out too, so only the
			// button named in Changes is posted, and the page sees that button as the one clicked.
			foreach (Match Tag in Regex.Matches(Html, "<(input|select|textarea)[^>]*>"))
			{
				string Name = Attribute(Tag.Value, "name"), Type = Attribute(Tag.Value, "type");
				if (Name != null && !Tag.Value.Contains("disabled=") && Type != "submit" && (Type != "checkbox" || Tag.Value.Contains("checked=")))
					Form[Name] = Type == "checkbox" ? "on" : Field(Name);
			}
			// Changes must come in pairs; an odd count runs past the end of the array.
			for (int i = 0; i < Changes.Length; i += 2)
				if (Changes[i + 1] == null) Form.Remove(Changes[i]); else Form[Changes[i]] = Changes[i + 1];
			return Html = Client.PostAsync(Url, new FormUrlEncodedContent(Form)).Result.Content.ReadAsStringAsync().Result;
		}

		public string Tag(string Name)
		{
			// The optional group takes a select's or textarea's body up to its closing tag, so
			// Field can read the options or the text.
			return Regex.Match(Html, "<(input|select|textarea)[^>]* name=\"" + Name + "\"[^>]*>((.*?)</\\1>)?", RegexOptions.Singleline).Value;
		}

		// What the field shows: an input's value, a select's chosen option, a textarea's text.
		public string Field(string Name)
		{
			string Found = Tag(Name);
			if (Found.StartsWith("<select")) return Attribute(Regex.Match(Found, "<option[^>]*selected=[^>]*>").Value, "value") ?? "";
			// Strips the opening tag and the one line break right after it, since HTML drops that
			// break from a textarea's content.
			if (Found.StartsWith("<textarea")) return WebUtility.HtmlDecode(Regex.Replace(Found, "^<[^>]*>\r?\n?|</textarea>$", ""));
			return Attribute(Found, "value") ?? "";
		}

		static string Attribute(string Tag, string Name)
		{
			Match Found = Regex.Match(Tag, " " + Name + "=\"([^\"]*)\"");
			return Found.Success ? WebUtility.HtmlDecode(Found.Groups[1].Value) : null;
		}
	}
}
