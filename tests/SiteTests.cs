/*
 * End-to-end tests drive the running site over HTTP through Browser. Each test opens a page as if
 * coming from the start page, posts the form with a few fields changed, and checks either the
 * returned HTML or the stored record, found by reopening Mensagem.aspx with ParamMensagem and
 * ParamDistrito. Records are kept apart by a random date from NewDate rather than deleted
 * afterwards, so every test shares one database. SaveNew first ticks RadCheckBox1 in its own
 * postback, because Browser posts no disabled field and the district combo starts disabled.
 */
using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace SiteTests
{
	public class SiteTests
	{
		// A date of its own for each message, so that runs on the same database don't meet.
		static string NewDate()
		{
			// Next(40000) adds 0 to 39999 days to 01/01/1950, reaching into 2059. For example, 366
			// gives 02/01/1951, since 1950 has 365 days.
			return new DateTime(1950, 1, 1).AddDays(Random.Shared.Next(40000)).ToString("dd/MM/yyyy");
		}

		// Saves a new message through the page; the box is ticked to choose a district where one is given.
		static Browser SaveNew(string Date, string District, string Title)
		{
			Browser Page = new Browser();
			Page.Open("Mensagem.aspx");
			// This first post only raises the checkbox's postback, so the page renders CBDistrito
			// enabled. The save post that follows can then carry the district.
			if (District != null) Page.Post("__EVENTTARGET", "RadCheckBox1", "RadCheckBox1", "on");
			// A null District becomes a null change, which drops CBDistrito from the posted form.
			Page.Post("Button21", "Salvar", "TxtNome", Title, "RadTextBox23", "Ana", "DatePicker1", Date, "CBDistrito", District, "GEditor1", "<p>Paz</p>");
			return Page;
		}

		static Browser OpenMessage(string Query)
		{
			Browser Page = new Browser();
			Page.Open("Mensagem.aspx?" + Query);
			return Page;
		}

		[Fact]
		public void StartPage_LeadsToTheMessageAndReportsPages()
		{
			string Html = new Browser().Open("HomeSecretaria.aspx");
			Assert.Contains("href=\"Mensagem.aspx\"", Html);
			Assert.Contains("href=\"PageRelSecretaria.aspx\"", Html);
			Assert.Contains("<form method=\"get\" action=\"Mensagem.aspx\">", Html);
		}

		[Theory]
		[InlineData("Mensagem.aspx")]
		[InlineData("PageRelSecretaria.aspx")]
		public void PageWithoutReferrer_SendsToTheStartPage(string Page)
		{
			// Browser(false) sends no Referer. Its client does not follow redirects, so the 302
			// itself is checked, not the start page.
			HttpResponseMessage Response = new Browser(false).Client.GetAsync(Browser.Site + Page).Result;
			Assert.Equal(HttpStatusCode.Found, Response.StatusCode);
			Assert.Equal("/Secretaria/Paginas/HomeSecretaria.aspx", Response.Headers.Location.OriginalString);
		}

		[Fact]
		public void ReportsPage_ShowsTheChurchRecordWithTitleHeaderAndSidebar()
		{
			string Html = new Browser().Open("PageRelSecretaria.aspx");
			Assert.Contains("<span id=\"Label5\">Relatórios da Secretaria</span>", Html);
			Assert.Contains("<h1>Secretaria da Igreja</h1>", Html);
			Assert.Contains("href=\"HomeSecretaria.aspx\"", Html);
			Assert.Contains("Igreja Presbiteriana do Castelo", Html);
		}

		[Fact]
		public void NewMessage_OpensEmptyAndSaves()
		{
			Browser Page = new Browser();
			Page.Open("Mensagem.aspx");
			Assert.Equal("", Page.Field("TxtNome"));
			Assert.Contains("<option value=\"2\">Norte</option>", Page.Html);

			string Date = NewDate();
			// The title holds a quote and a backslash. It can only come back unchanged at 718 if
			// both are escaped on the way into the SQL.
			Assert.Contains("sweetAlert_SweetAlert1();", SaveNew(Date, "2", "Culto d'Ação \\ Natal").Html);
			Assert.Equal("Culto d'Ação \\ Natal", OpenMessage("ParamMensagem=" + Date + "&ParamDistrito=2").Field("TxtNome"));
		}

		[Fact]
		public void OpenMessage_ShowsEveryField_AndNoDistrictMeansZero()
		{
			string Date = NewDate();
			SaveNew(Date, "3", "Estudo");
			Browser Page = OpenMessage("ParamMensagem=" + Date + "&ParamDistrito=3");
			Assert.Equal("Estudo", Page.Field("TxtNome"));
			Assert.Equal("Ana", Page.Field("RadTextBox23"));
			Assert.Equal(Date, Page.Field("DatePicker1"));
			Assert.Equal("3", Page.Field("CBDistrito"));
			Assert.Equal("<p>Paz</p>", Page.Field("GEditor1"));

			string Other = NewDate();
			SaveNew(Other, null, "Sem distrito");
			// Opening with ParamMensagem alone finds the message saved with no district.
			Assert.Equal("Sem distrito", OpenMessage("ParamMensagem=" + Other).Field("TxtNome"));
		}

		[Fact]
		public void EditMessage_ChangesTheSameRow()
		{
			string Date = NewDate(), Query = "ParamMensagem=" + Date + "&ParamDistrito=1";
			SaveNew(Date, "1", "Antes");
			// Only the title is changed. Every other field is posted back with the value the page
			// rendered, so the district must stay 1, as 746 checks.
			OpenMessage(Query).Post("Button21", "Salvar", "TxtNome", "Depois");
			Browser Page = OpenMessage(Query);
			Assert.Equal("Depois", Page.Field("TxtNome"));
			Assert.Equal("1", Page.Field("CBDistrito"));
		}

		[Fact]
		public void DeleteMessage_RemovesTheRowAndGoesToTheStartPage()
		{
			string Date = NewDate(), Query = "ParamMensagem=" + Date + "&ParamDistrito=1";
			SaveNew(Date, "1", "Apagar");
			Assert.Contains("NavigateBrowser('/Secretaria/Paginas/HomeSecretaria.aspx');", OpenMessage(Query).Post("Button22", "Excluir"));
			// An empty title after reopening means no record was found for that date and district.
			Assert.Equal("", OpenMessage(Query).Field("TxtNome"));
		}

		[Fact]
		public void SaveWithoutTitleOrDate_ShowsTheErrorAndWritesNothing()
		{
			string Date = NewDate();
			Browser Page = OpenMessage("");
			// Each post leaves one required field empty, and the error label names that field.
			Assert.Matches("id=\"labError\"[^>]*>O campo titulo", Page.Post("Button21", "Salvar", "TxtNome", "", "DatePicker1", Date));
			Assert.Matches("id=\"labError\"[^>]*>O campo Data", Page.Post("Button21", "Salvar", "TxtNome", "Sem data", "DatePicker1", ""));
			// Page.Html holds only the last response, so this checks the second save.
			Assert.DoesNotContain("sweetAlert_SweetAlert1();", Page.Html);
			// The first save had this date but no title. An empty title here shows that it wrote
			// no row.
			Assert.Equal("", OpenMessage("ParamMensagem=" + Date).Field("TxtNome"));
		}

		[Fact]
		public void CheckBox_EnablesAndDisablesTheDistrictCombo()
		{
			Browser Page = OpenMessage("");
			Assert.Contains("disabled=", Page.Tag("CBDistrito"));
			Page.Post("__EVENTTARGET", "RadCheckBox1", "RadCheckBox1", "on");
			Assert.DoesNotContain("disabled=", Page.Tag("CBDistrito"));
			// A null change removes RadCheckBox1 from the post, as a browser leaves out an
			// unticked box.
			Page.Post("__EVENTTARGET", "RadCheckBox1", "RadCheckBox1", null);
			Assert.Contains("disabled=", Page.Tag("CBDistrito"));
		}
	}
}
