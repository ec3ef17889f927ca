/*
 * Edits one record of the `mensagem` table: a title, an author, a date, a district and a rich-text
 * message. OnInit takes ParamMensagem, ParamDistrito and ParamIdMensagem from the query string, or
 * from the session, before base initialization runs, and SetStartFilter turns the first two into a
 * row filter on Data and Distrito. DefinePageContent copies a provider item into the controls.
 * LoadItemFromControl and UpdateItemFromControl copy control values back into an item, and
 * InitializeAlias then mirrors the item into typed fields and the provider's AliasVariables. On
 * save the page queues a client alert script, and on removal it navigates the browser to another
 * page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Linq;
using PROJETO.DataProviders;
using COMPONENTS.Data;
using COMPONENTS;


namespace PROJETO.DataPages
{
	public partial class MensagemPage : GeneralDataPage, IRequiresSessionState
	{	
		// Property Profile
		protected new System.Web.Profile.DefaultProfile Profile 
		{ 
			// Casts the context profile to DefaultProfile; any other profile type makes the cast
			// throw InvalidCastException.
			get
			{
				return (System.Web.Profile.DefaultProfile)Context.Profile;
			}
		}


		// Property ApplicationInstance
		protected new ASP.global_asax ApplicationInstance 
		{ 
			// Casts the running application instance to the page's global_asax type; any other
			// type makes the cast throw.
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}

		public override string FormID
		{
			get
			{
				return("34973");
			}
		}

		public override string TableName
		{
			get
			{
				return("mensagem");
			}
		}
		public override string DatabaseName
		{
			get
			{
				return "bririvik_castelo";
			}
		}

		public override string PageName
		{
			get
			{
				return("MensagemPage.aspx");
			}
		}		

		public override string ProjectID
		{
			get
			{
				return("25BD3B22");
			}
		}
		
		
		public override string TableParameters
		{
			get
			{
				return("false");
			}
		}
			
		/// <summary>
		/// Always true, so the DisableEnableContros(false) call in OnInit is skipped and
		/// ClearFields always takes its DisableEnableContros(true) branch.
		/// </summary>
		public override bool PageInsert
		{
			get { return true; }
		}

		/// <summary>
		/// Each read calls UpdateValidation again; the result is not cached, and the same holds for
		/// CanInsert and CanDelete.
		/// </summary>
		public override bool CanEdit 
		{ 
			get 
			{ 
				return UpdateValidation();
			}
		}

		public override bool CanInsert 
		{ 
			get 
			{ 
				return InsertValidation();
			}
		}

		public override bool CanDelete 
		{ 
			get 
			{ 
				return DeleteValidation();
			}
		}

		public override bool CanView 
		{ 
			get 
			{ 
				return(true);
			}
		}

		public override bool OpenInEditMode 
		{ 
			get 
			{ 
				return(true);
			}
		}
		

		/// <summary>
		/// Typed copies of the current item's columns, refilled by each InitializeAlias call; ""
		/// and 0 are the values left when a column is missing or fails to convert.
		/// </summary>
		public string tituloField = "";
		public string AutorField = "";
		
		public DateTime? DataField;
		
		public int DistritoField = 0;
		
		public string MensagemField = "";
		/// <summary>
		/// Page parameters filled in OnInit; after OnInit, ParamDistrito and ParamIdMensagem are
		/// never empty because they fall back to "0", while ParamMensagem may stay null or empty.
		/// </summary>
		public string ParamMensagem = ""; 
		public string ParamDistrito = ""; 
		public string ParamIdMensagem = ""; 
		
		/// <summary>
		/// With ParamMensagem "10/05/2020" and ParamDistrito "3", the filter reads "(&lt;quoted
		/// Data&gt; = &lt;date literal&gt; ) and &lt;quoted Distrito&gt; = &lt;numeric
		/// literal&gt;". If either parameter is empty, or building the filter throws, the filter
		/// becomes "1 = 2", which matches no rows.
		/// </summary>
		public override void SetStartFilter()
		{
			try
			{
				if (!string.IsNullOrEmpty(ParamMensagem) && !string.IsNullOrEmpty(ParamDistrito))
				{
					PageProvider.MainProvider.DataProvider.StartFilter = "(" + Dao.PoeColAspas("Data") +  " = "+ Dao.ToSql(ParamMensagem,COMPONENTS.Data.FieldType.Date,true) + " ) and " + Dao.PoeColAspas("Distrito") +  " = "+ Dao.ToSql(ParamDistrito,COMPONENTS.Data.FieldType.Numeric,true);	
				}
				else
				{
					PageProvider.MainProvider.DataProvider.StartFilter = "1 = 2";
				}
			}
			catch
			{
				PageProvider.MainProvider.DataProvider.StartFilter = "1 = 2";
			}
		}


		public override void CreateProvider()
		{
			PageProvider = new PrvMensagemPageProvider(this);
		}

		private void InitializePageContent()
		{
		}

		#region Eventos do Form
		
		/// <summary>
		/// For each parameter the query string wins; the session is read only when the query value
		/// is empty. A missing session key makes ToString throw, and the empty catch leaves the
		/// value as it was.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			ParamMensagem = HttpContext.Current.Request.QueryString["ParamMensagem"];
			try
			{
				if (string.IsNullOrEmpty(ParamMensagem)) ParamMensagem = HttpContext.Current.Session["ParamMensagem"].ToString();
			}
			catch
			{
}
			ParamDistrito = HttpContext.Current.Request.QueryString["ParamDistrito"];
			try
			{
				if (string.IsNullOrEmpty(ParamDistrito)) ParamDistrito = HttpContext.Current.Session["ParamDistrito"].ToString();
			}
			catch
			{
}
			if (string.IsNullOrEmpty(ParamDistrito)) ParamDistrito = "0";
			ParamIdMensagem = HttpContext.Current.Request.QueryString["ParamIdMensagem"];
			try
			{
				if (string.IsNullOrEmpty(ParamIdMensagem)) ParamIdMensagem = HttpContext.Current.Session["ParamIdMensagem"].ToString();
			}
			catch
			{
}
			if (string.IsNullOrEmpty(ParamIdMensagem)) ParamIdMensagem = "0";
			this.AjaxPanel = MainAjaxPanel; 

			// On postbacks, client initialization is rerun after a 100 ms delay.
			if (IsPostBack) 
			{ 
				AjaxPanel.ResponseScripts.Add("setTimeout(\"InitializeClient();\",100);");
			}
			// A request with no referrer is redirected to the start page and skips base.OnInit.
			// Only requests that have a referrer reach the error label setup and the base
			// initialization.
			if(HttpContext.Current.Request.UrlReferrer == null)
			{
				HttpContext.Current.Response.Redirect(Utility.StartPageName);
			}
			else
			{
				AjaxPanel.ResponseScripts.Add("setTimeout(\"RegisterClientValidateScript();\",100);");
				ErrorLabel = labError;
				if (! PageInsert) DisableEnableContros(false);

				base.OnInit(e);
			}
		}

		#endregion

		#region Eventos do DataGrid
		#endregion

		#region Eventos do DataList
		#endregion

		#region Funções usuárias

		/// <summary>
		/// Writes control values into the item only on a postback outside BROWSE; InitializeAlias
		/// runs in every case. A picked date is stored as a "dd/MM/yyyy" string and no date as
		/// DBNull.
		/// </summary>
		public override void UpdateItemFromControl(GeneralDataProviderItem Item) 
		{
			if (PageState != FormStateEnum.BROWSE && this.IsPostBack)
			{
				Item.SetFieldValue(Item["titulo"],TxtNome.Text,false);
				Item.SetFieldValue(Item["Autor"],RadTextBox23.Text,false);
				if(DatePicker1.SelectedDate.HasValue)
					Item.SetFieldValue(Item["Data"],DatePicker1.SelectedDate.Value.ToString("dd/MM/yyyy"));
			else
				Item.SetFieldValue(Item["Data"],System.DBNull.Value);
				// The typed text is used when nothing is selected and either no value is set or
				// items are loaded. With items loaded, SelectedIndex -1 and typed "5", "5" is
				// stored. With no items loaded and SelectedValue "3" set by SelectComboItem, "3"
				// is stored.
				Item.SetFieldValue(Item["Distrito"],(CBDistrito.SelectedIndex == -1 && (string.IsNullOrEmpty(CBDistrito.SelectedValue) || CBDistrito.Items.Count > 0) ? CBDistrito.Text : CBDistrito.SelectedValue), true);
				Item.SetFieldValue(Item["Mensagem"],GEditor1.Content,true);
			}
			InitializeAlias(Item);
		}
		
		/// <summary>
		/// Outside BROWSE, a fresh provider item is built from the controls. In BROWSE, the current
		/// record at PageNumber is fetched instead.
		/// </summary>
		public override GeneralDataProviderItem LoadItemFromControl(bool EnableValidation)
		{
			GeneralDataProviderItem Item = PageProvider.GetDataProviderItem(DataProvider);

			if (PageState != FormStateEnum.BROWSE)
			{
				Item.SetFieldValue(Item["titulo"],TxtNome.Text,false);
				Item.SetFieldValue(Item["Autor"],RadTextBox23.Text,false);
				if(DatePicker1.SelectedDate.HasValue)
					Item.SetFieldValue(Item["Data"],DatePicker1.SelectedDate.Value.ToString("dd/MM/yyyy"));
			else
				Item.SetFieldValue(Item["Data"],System.DBNull.Value);
				Item.SetFieldValue(Item["Distrito"],(CBDistrito.SelectedIndex == -1 && (string.IsNullOrEmpty(CBDistrito.SelectedValue) || CBDistrito.Items.Count > 0) ? CBDistrito.Text : CBDistrito.SelectedValue), true);
				Item.SetFieldValue(Item["Mensagem"],GEditor1.Content,true);
			}else
			{
				Item = PageProvider.MainProvider.DataProvider.SelectItem(PageNumber,FormPositioningEnum.CURRENT);			
			}
			
			// When validating, the alias variables are refreshed first, auxiliary tables are
			// filled only on INSERT, and then the provider validates. Any item errors are appended
			// to PageErrors before the item is returned.
			if (EnableValidation)
			{
				InitializeAlias(Item);
				if (PageState == FormStateEnum.INSERT)
				{
					FillAuxiliarTables();
				}
				PageProvider.Validate(Item);
			}

			if(Item != null)
				PageErrors.Add(Item.Errors);

			return Item;
		}
	


		
		//Formulas
		
		
				public bool Enable_FormulaCBDistrito()
				{
					// Returns true only outside BROWSE with RadCheckBox1 checked; every other case
					// throws, including an unset checkbox, whose Checked.Value throws.
					// ShowFormulas swallows the exception, so CBDistrito keeps its current state.
					if (!(PageState == FormStateEnum.BROWSE))
					{
						if (RadCheckBox1.Checked.Value)
						{
							return true;
						}else throw new Exception();
					}
					else throw new Exception();
				}
		
				/// <summary>
				/// The mirror of Enable_FormulaCBDistrito: it returns false only outside BROWSE
				/// with the box unchecked and otherwise throws. Together the two functions enable
				/// the combo when the box is checked and disable it when it is unchecked.
				/// </summary>
				public bool Disable_FormulaCBDistrito()
				{
					if (!(PageState == FormStateEnum.BROWSE))
					{
						if (RadCheckBox1.Checked.Value == false)
						{
							return false;
						}else throw new Exception();
					}
					else throw new Exception();
				}
		
		
		
		public override void DefineMask()
		{
			
			// Ten-character date mask whose 9s are digit slots around the slashes, matching the
			// "dd/MM/yyyy" format used when reading and writing Data.
			Mask.SetMask(DatePicker1.DateInput, "99/99/9999", 10, false);
			
			
		}
		
		
		public override void DefineStartScripts()
		{
				
			// Pressing Enter in these controls moves focus to the next control.
			Utility.SetControlTabOnEnter(TxtNome); 
				
			Utility.SetControlTabOnEnter(RadTextBox23); 
				
			Utility.SetControlTabOnEnter(CBDistrito); 
				
			Utility.SetControlTabOnEnter(RadCheckBox1); 
				
			Utility.SetControlTabOnEnter(RadTextBox22); 
		}
		
		public override void DisableEnableContros(bool Action) 
		{
			
			// Marks each of these five controls with an EnableEdit="True" attribute.
			this.TxtNome.Attributes.Add("EnableEdit", "True"); 
			
			this.RadTextBox23.Attributes.Add("EnableEdit", "True"); 
			
			this.DatePicker1.Attributes.Add("EnableEdit", "True"); 
			
			this.CBDistrito.Attributes.Add("EnableEdit", "True"); 
			
			this.GEditor1.Attributes.Add("EnableEdit", "True"); 
		}
	
		
		/// <summary>
		/// The text boxes and the district combo are always cleared; the date and the message
		/// editor are cleared only when ShouldClearFields is true.
		/// </summary>
		public override void ClearFields(bool ShouldClearFields) 
		{
			
			TxtNome.Text = "";
			
			RadTextBox23.Text = "";
		
			CBDistrito.SelectedIndex = -1;
			CBDistrito.Text = "";
			if (ShouldClearFields)
			{
				DatePicker1.SelectedDate = null;
				
				GEditor1.Content = "";
				
			}
		
			if (! PageInsert && PageState == FormStateEnum.BROWSE) DisableEnableContros(false); else DisableEnableContros(true);
		}
		
		public override void ShowInitialValues()
		{
			
			DatePicker1.SelectedDate = null;
			
		}

		public override void PageEdit()
		{
			 base.PageEdit();
		}
		
		public override void ShowFormulas()
		{
			
		    	// Escapes only < and >, so "a<b" becomes "a&lt;b". A second call changes nothing,
		    	// because the result no longer contains < or >.
		    	Label20.Text = Label20.Text.Replace("<","&lt;");
		    	Label20.Text = Label20.Text.Replace(">","&gt;");
		    	Label4.Text = Label4.Text.Replace("<","&lt;");
		    	Label4.Text = Label4.Text.Replace(">","&gt;");
		    	Label46.Text = Label46.Text.Replace("<","&lt;");
		    	Label46.Text = Label46.Text.Replace(">","&gt;");
		    	Label18.Text = Label18.Text.Replace("<","&lt;");
		    	Label18.Text = Label18.Text.Replace(">","&gt;");
		    	Label47.Text = Label47.Text.Replace("<","&lt;");
		    	Label47.Text = Label47.Text.Replace(">","&gt;");
		    	Label21.Text = Label21.Text.Replace("<","&lt;");
		    	Label21.Text = Label21.Text.Replace(">","&gt;");
		    	Label45.Text = Label45.Text.Replace("<","&lt;");
		    	Label45.Text = Label45.Text.Replace(">","&gt;");
			
			// Both formulas run in turn; whichever one does not throw sets Enabled, and the
			// exceptions are discarded.
			try
			{
				CBDistrito.Enabled = Enable_FormulaCBDistrito();
			} catch {}
			
			try
			{
				CBDistrito.Enabled = Disable_FormulaCBDistrito();
			} catch {}
			
		}		
		
		/// <summary>
		/// Each control is filled inside its own try, so one failing column only blanks that
		/// control. A null Item, or a date that Convert.ToDateTime cannot parse, leaves the picker
		/// empty.
		/// </summary>
		public override void DefinePageContent(GeneralDataProviderItem Item)
		{
			
			try
			{
				if (Item != null)
				{
					TxtNome.Text = Item["titulo"].GetFormattedValue();
				}
				else
				{
					TxtNome.Text = "";
				}
			}
			catch
			{
				TxtNome.Text = "";
			}
			
			try
			{
				if (Item != null)
				{
					RadTextBox23.Text = Item["Autor"].GetFormattedValue();
				}
				else
				{
					RadTextBox23.Text = "";
				}
			}
			catch
			{
				RadTextBox23.Text = "";
			}
			
			try
			{
				if (Item != null)
				{
					DatePicker1.SelectedDate =Convert.ToDateTime(Item["Data"].GetFormattedValue("dd/MM/yyyy"));
				}
				else
				{
					DatePicker1.SelectedDate = null;
				}
			}
			catch
			{
				DatePicker1.SelectedDate = null;
			}
			
			try
			{
				// A null Item throws here, and the catch clears the combo's value and text.
				string CBDistritoValue = Item["Distrito"].GetFormattedValue();
				SelectComboItem(CBDistrito, PageProvider.CBDistritoProvider, CBDistritoValue);
				CBDistrito.Attributes.Add("AllowFilter", "False");
			}
			catch
			{
				CBDistrito.SelectedValue = "";
				CBDistrito.Text = "";
			}
			
			try
			{
				GEditor1.Content = Item["Mensagem"].GetFormattedValue();
			}
			catch
			{
				GEditor1.Content = "";
			}
			ApplyMasks(TxtNome);
			ApplyMasks(RadTextBox23);
			ApplyMasks(DatePicker1);
			ApplyMasks(RadTextBox22);
			InitializePageContent();
			base.DefinePageContent(Item);
		}

		/// <summary>
		/// The item is looked up through the provider only when the combo has no items loaded and
		/// Value is non-empty; on a match the text and value are set and the method returns. In
		/// every other case, including a combo that already has items, the text and value are set
		/// to null.
		/// </summary>
		private void SelectComboItem(RadComboBox Combo, GeneralDataProvider Provider, string Value)
		{
			if (Combo.Items.Count == 0 && !string.IsNullOrEmpty(Value))
			{
				GeneralDataProviderItem item = PageProvider.GetComboItem(Provider,Value);
				if (item != null)
				{
					Combo.Text = PageProvider.GetItemText(Provider,item);
					Combo.SelectedValue = PageProvider.GetItemValue(Provider,item).ToString();
					Combo.Attributes.Add("AllowFilter", "False");
					return;
				}
			}

			Combo.Text = null;
			Combo.SelectedValue = null;
		}
 
		/// <summary>
		/// A new dictionary is created on each call, so the Add calls below never meet a duplicate
		/// key from an earlier call.
		/// </summary>
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			PageProvider.AliasVariables = new Dictionary<string, object>();
			PageProvider.AliasVariables.Clear();

			try
			{
				if (Item != null)
				{
					tituloField = Item["titulo"].GetFormattedValue();
				}
				else
				{
					tituloField = "";
				}
			}
			catch
			{
				tituloField = "";
			}
			try
			{
				if (Item != null)
				{
					AutorField = Item["Autor"].GetFormattedValue();
				}
				else
				{
					AutorField = "";
				}
			}
			catch
			{
				AutorField = "";
			}
			try
			{
				if (Item != null)
				{
					DataField = Convert.ToDateTime(Item["Data"].GetFormattedValue("dd/MM/yyyy"));
				}
				else
				{
					DataField = null;
				}
			}
			catch
			{
				DataField = null;
			}
			try
			{
				if (Item != null)
				{
					// A non-numeric district text makes int.Parse throw, which leaves
					// DistritoField at 0.
					DistritoField = int.Parse(Item["Distrito"].GetFormattedValue());
				}
				else
				{
					DistritoField = 0;
				}
			}
			catch
			{
				DistritoField = 0;
			}
			try
			{
				MensagemField = Item["Mensagem"].GetFormattedValue();
			}
			catch
			{
				MensagemField = "";
			}
			PageProvider.AliasVariables.Add("tituloField",tituloField);
			PageProvider.AliasVariables.Add("AutorField",AutorField);
			PageProvider.AliasVariables.Add("DataField",DataField);
			PageProvider.AliasVariables.Add("DistritoField",DistritoField);
			PageProvider.AliasVariables.Add("MensagemField",MensagemField);
			PageProvider.AliasVariables.Add("ParamMensagem",ParamMensagem);
			PageProvider.AliasVariables.Add("ParamDistrito",ParamDistrito);
			PageProvider.AliasVariables.Add("ParamIdMensagem",ParamIdMensagem);
			// Exposes the page itself to whatever reads the alias variables.
			PageProvider.AliasVariables.Add("BasePage", this);
 		}
		
		#region Eventos do PageProvider
		
		/// <summary>
		/// Queues the client alert function in the AJAX response; any exception is added to
		/// PageErrors and shown.
		/// </summary>
		protected void ___Form1_OnSaveSucceeded(GeneralDataProviderItem Item)
		{
		try
		{
			{ 
				AjaxPanel.ResponseScripts.Add("sweetAlert_SweetAlert1();");
		}
		}
		catch (Exception ex)
		{
			PageErrors.Add("Error", ex.Message);
			ShowErrors();
		}
		}
		
		/// <summary>
		/// The target URL is resolved from the application root. A first request registers a
		/// startup script block, while a postback adds the script to the AJAX panel response;
		/// failures inside the inner try are ignored.
		/// </summary>
		protected void ___Form1_OnRemoveSucceeded(GeneralDataProviderItem Item)
		{
		try
		{
			string url = ResolveUrl("~/Secretaria/Paginas/HomeSecretaria.aspx");
			try
			{
				if (!IsPostBack)
				{
					ClientScript.RegisterStartupScript(this.GetType(), "OnRemoveSucceeded_Browser", "<script>NavigateBrowser('"+url+"');</script>");
				}
				else
				{
					AjaxPanel.ResponseScripts.Add("NavigateBrowser('"+url+"');");
				}
			}
			catch
			{
			}
		}
		catch (Exception ex)
		{
			PageErrors.Add("Error", ex.Message);
			ShowErrors();
		}
		}
		
		public override void ExecuteServerCommandRequest(string CommandName, string TargetName, string[] Parameters)
		{
			ExecuteLocalCommandRequest(CommandName,TargetName,Parameters);
		}
		#endregion
		
		#region Eventos dos ProfileProperty
		#endregion
		
		#region Eventos dos RadComboBox
		protected void ___CBDistrito_OnItemsRequested(object sender, Telerik.Web.UI.RadComboBoxItemsRequestedEventArgs e)
		{
			// When the client context has no AllowFilter key, FirstOrDefault returns a default
			// pair whose Value is null, so filtering stays off.
			KeyValuePair<string, object> pair = e.Context.FirstOrDefault(c => c.Key == "AllowFilter");
			bool allowFilter = false;
			if (pair.Value != null)
				allowFilter = Convert.ToBoolean(pair.Value);
			// FillCombo loads the requested page of items starting at NumberOfItems for the typed
			// text; its return value tells the combo whether more items remain.
			e.EndOfItems = PageProvider.FillCombo(PageProvider.CBDistritoProvider, sender as RadComboBox, e.NumberOfItems, e.Text, allowFilter);
		}
		#endregion

		/// <summary>
		/// These base-page hooks route success events to the Form1 handlers above.
		/// </summary>
		public override void OnRemoveSucceeded(GeneralDataProviderItem Item)
		{
			___Form1_OnRemoveSucceeded(Item);
		}
		public override void SaveSucceeded(GeneralDataProviderItem Item)
		{
			___Form1_OnSaveSucceeded(Item);
		}
		#endregion
	}
}
