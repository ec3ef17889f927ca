/*
 * Code-behind for a data page on the igreja table; its declared controls are one label, a set of
 * buttons and layout containers. OnInit attaches the Ajax panel and redirects requests that carry
 * no referrer to the start page; other requests go on into the base page lifecycle. When a record
 * is loaded, LoadItemFromControl takes the current record in browse mode, and InitializeAlias
 * copies its columns into the public auxiliary fields and into the provider's AliasVariables
 * dictionary, which is rebuilt on every call. Edit, insert and delete rights come from the
 * validation methods, while viewing is always allowed.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Mail;
using System.Linq;
using System.Security.Cryptography;
using System.Resources;
using PROJETO;
using PROJETO.DataProviders;
using COMPONENTS.Data;

namespace PROJETO.DataPages
{
    /// <summary>
    /// Implements IRequiresSessionState so ASP.NET gives this handler read/write session access
    /// during the request.
    /// </summary>
    public class PageRelSecretaria : GeneralDataPage, System.Web.SessionState.IRequiresSessionState
    {
        #region Controls

        /// <summary>
        /// Page controls declared by name so the markup can bind to them; most are layout or button
        /// controls that the code here never reads.
        /// </summary>
        protected Telerik.Web.UI.RadStyleSheetManager styleSheetManager;

        protected Telerik.Web.UI.RadCodeBlock HeaderCodeBlock;

        protected System.Web.UI.HtmlControls.HtmlHead Head1;

        protected Telerik.Web.UI.RadCodeBlock BodyCodeBlock;

        protected System.Web.UI.ScriptManager MainScriptManager;

        /// <summary>
        /// Label5 is the only control this class touches directly, in ShowFormulas.
        /// </summary>
        protected Telerik.Web.UI.RadLabel Label5;

        protected Telerik.Web.UI.RadButton Button25;

        protected System.Web.UI.HtmlControls.HtmlGenericControl Div1;

        protected Telerik.Web.UI.RadButton Button30;

        protected Telerik.Web.UI.RadButton Button18;

        protected Telerik.Web.UI.RadButton Button21;

        protected Telerik.Web.UI.RadButton Button19;

        protected Telerik.Web.UI.RadButton Button29;

        protected Telerik.Web.UI.RadButton Button23;

        protected Telerik.Web.UI.RadButton Button20;

        protected Telerik.Web.UI.RadButton Button26;

        protected Telerik.Web.UI.RadButton Button24;

        protected Telerik.Web.UI.RadButton Button22;

        protected Telerik.Web.UI.RadButton Button27;

        protected Telerik.Web.UI.RadButton Button28;

        protected System.Web.UI.HtmlControls.HtmlGenericControl LayoutContainer1;

        /// <summary>
        /// Header and sidebar user controls of the layout, typed to this project's own classes.
        /// </summary>
        protected PROJETO.Header_Secretaria gvLayoutHeader;

        protected PROJETO.Sidebar_Secretaria gvLayoutSidebar;

        protected Telerik.Web.UI.RadAjaxLoadingPanel ___Form1_AjaxLoading;

        /// <summary>
        /// Ajax panel handed to the base class in OnInit; client scripts queued on postback go
        /// through it.
        /// </summary>
        protected Telerik.Web.UI.RadAjaxPanel MainAjaxPanel;

        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        protected Telerik.Web.UI.RadCodeBlock EndCodeBlock;

        /// <summary>
        /// Page-specific provider, created in CreateProvider; it holds AliasVariables, MainProvider
        /// and Validate, which the methods below rely on.
        /// </summary>
        protected PrvPageRelSecretariaPageProvider PageProvider;

        #endregion

        #region Auxiliar Fields

        /// <summary>
        /// The auxiliary fields below mirror the columns of the loaded record and are refilled by
        /// every InitializeAlias call. Defaults are 0, "", null or false, and they fall back to
        /// these whenever there is no item or a value cannot be read.
        /// </summary>
        public int idField = 0;

        public string codigoField = "";

        public string nomeField = "";

        public string foneSecretariaField = "";

        public string contatoWhatsAppField = "";

        public string foneFinanceiroField = "";

        public string corPrimariaField = "";

        public string corSecundariaField = "";

        public string img01Field = "";

        public string img02Field = "";

        public string img03Field = "";

        public string faceBookField = "";

        public string youTubeField = "";

        public string instagramField = "";

        public string googloMapField = "";

        public string cnpjField = "";

        /// <summary>
        /// Nullable so that a missing or unparseable timestamp stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? CriadoEmField = null;

        public string CriadoPorField = "";

        public DateTime? AtualizadoEmField = null;

        public string AtualizadoPorField = "";

        public string websiteField = "";

        public string pastor_presidenteField = "";

        public string tesoureiroField = "";

        public string jurisdicaoField = "";

        /// <summary>
        /// Filled by Utility.StringConverterToBool from the column's formatted text; it falls back
        /// to false on null items or conversion errors.
        /// </summary>
        public bool contaibilidadeIDPBAMField = false;

        #endregion

        #region Properties and Get_Functions

        /// <summary>
        /// Hides the inherited Profile with a version cast to DefaultProfile, so callers get the
        /// typed profile without casting.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }

        /// <summary>
        /// Hides ApplicationInstance with a version typed to the site's global_asax class.
        /// </summary>
        protected new ASP.global_asax ApplicationInstance
        { get { return (ASP.global_asax)Context.ApplicationInstance; } }

        /// <summary>
        /// Fixed identifiers returned through the base-class overrides. The values are opaque
        /// strings and are used as they stand.
        /// </summary>
        public override string FormID
        { get { return "35085"; } }
        public override string TableName
        { get { return "igreja"; } }

        public override string DatabaseName
        { get { return "bririvik_castelo"; } }

        public override string PageName
        { get { return "PageRelSecretaria.aspx"; } }
        public override string ProjectID
        { get { return "25BD3B22"; } }

        /// <summary>
        /// TableParameters returns the string "false", not a bool.
        /// </summary>
        public override string TableParameters
        { get { return "false"; } }

        /// <summary>
        /// PageInsert is always false. This makes the "!PageInsert" checks in OnInit and
        /// ClearFields always true, so only PageState decides whether controls are enabled.
        /// </summary>
        public override bool PageInsert { get { return false; } }//Nao Alterar
        /// <summary>
        /// Edit, insert and delete rights are evaluated on every read by calling the matching
        /// validation method, so they can change from one request to the next.
        /// </summary>
        public override bool CanEdit { get { return UpdateValidation(); } }//Nao Alterar
        public override bool CanInsert { get { return InsertValidation(); } }//Nao Alterar
        public override bool CanDelete { get { return DeleteValidation(); } }//Nao Alterar
        /// <summary>
        /// Viewing needs no check.
        /// </summary>
        public override bool CanView { get { return true; } } //Nao Alterar
        public override bool OpenInEditMode { get { return false; } }//Nao Alterar
        #endregion

        #region BaseMethods

        /// <summary>
        /// Creates the page provider, passing the page in so the provider can call back into it.
        /// PageProvider stays null until this runs.
        /// </summary>
        public override void CreateProvider()
        {
            this.PageProvider = new PrvPageRelSecretariaPageProvider(this);
        }

        /// <summary>
        ///  Method used for initializations that must be performed in every postback.
        /// </summary>
        private void InitializePageContent()
        {
        }

        /// <summary>
        /// Method that is called by the ASP Framework when the Page Is Loaded.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // The Ajax panel must be assigned before base.OnInit, because the base lifecycle and
            // the postback script below both use AjaxPanel.
            base.AjaxPanel = this.MainAjaxPanel;

            // On postbacks the Ajax response re-runs the client-side initializer after a 100 ms
            // delay, so the client script runs again once the panel content is replaced.
            if (this.IsPostBack)
            {
                AjaxPanel.ResponseScripts.Add("setTimeout(\"InitializeClient();\",100);");
            }

            // Requests with no Referer header, such as a URL typed in directly, go to the start
            // page. On that path base.OnInit is never called.
            if (HttpContext.Current.Request.UrlReferrer == null)
            {
                // Response.Redirect(string) ends the current response, so nothing after this line
                // runs for such requests.
                HttpContext.Current.Response.Redirect(Utility.StartPageName);
            }
            else
            {
                // PageInsert is false, so controls are always disabled here before base
                // initialization runs.
                if (!PageInsert)
                    DisableEnableContros(false);
                base.OnInit(e);
            }
        }

        /// <summary>
        /// Sets default/empty/null values where needed.
        /// </summary>
        /// <param name="item">GeneralDataProviderItem</param>
        public override void UpdateItemFromControl(GeneralDataProviderItem Item)
        {
            #region Updating item from controls

            // The branch is left empty; in every state this method only refreshes the aliases from
            // the item.
            if (PageState != FormStateEnum.BROWSE && IsPostBack)
            {
                //Do Nothing                
            }
            #endregion

            //Initialize Alias            
            InitializeAlias(Item);
        }

        /// <summary>
        /// Loads the item from Database/ViewState and sets the fields with needed values.
        /// </summary>
        /// <param name="EnableValidation">Flag that enables Validation. Used when switching recs.</param>
        /// <returns></returns>
        public override GeneralDataProviderItem LoadItemFromControl(bool EnableValidation)
        {
            // Starts from the provider's item for the current data provider. In browse mode that
            // item is replaced by the record at PageNumber.
            GeneralDataProviderItem Item = this.PageProvider.GetDataProviderItem(this.DataProvider);
 			
            if (PageState != FormStateEnum.BROWSE)
            {
            }
            else
            {
                // FormPositioningEnum.CURRENT re-reads the record at the current page position
                // without moving it. The result may be null, which InitializeAlias and the null
                // check below both handle.
                Item = PageProvider.MainProvider.DataProvider.SelectItem(PageNumber, FormPositioningEnum.CURRENT);
            }
            //Initialize Alias
            if (EnableValidation)
            {
                InitializeAlias(Item);

                // Auxiliary tables are filled only for inserts, before validation.
                if (PageState == FormStateEnum.INSERT)
                {
                    FillAuxiliarTables();
                }

                PageProvider.Validate(Item);
            }

            // Errors from the item are added to the page's error list whether or not validation
            // ran; a null item adds nothing.
            if (Item != null)
                this.PageErrors.Add(Item.Errors);
            return Item;
        }

        /// <summary>
        /// No input masks are defined.
        /// </summary>
        public override void DefineMask()
        {
			
        }
        #endregion

        #region Control Events
        
        /// <summary>
        /// No start-up client scripts are registered.
        /// </summary>
        public override void DefineStartScripts()
        {
        }

        /// <summary>
        /// Both the enable and the disable call end here, so passing true or false has no visible
        /// effect.
        /// </summary>
        public override void DisableEnableContros(bool Action)
        {
            
        }

        /// <summary>
        /// Control state is set whether or not fields are cleared: disabled in browse mode and
        /// enabled in any other state.
        /// </summary>
        public override void ClearFields(bool ShouldClearFields)
        {
            if (ShouldClearFields)
            {
				
            }
            if (!PageInsert && PageState == FormStateEnum.BROWSE)
                DisableEnableContros(false);
            else
                DisableEnableContros(true); 
        }
        #endregion

        #region Show Values

        /// <summary>
        /// No initial values are pushed into controls.
        /// </summary>
        public override void ShowInitialValues()
        { }
        #endregion

        #region Events
        /// <summary>
        /// Enables the controls before the base edit logic runs, so the base sees the form in its
        /// editable state.
        /// </summary>
        public override void PageEdit()
        {
            DisableEnableContros(true);
            base.PageEdit();
        }

        #endregion


        /// <summary>
        /// Escapes angle brackets in Label5's text so that markup stored in it shows as literal
        /// characters and is not parsed as HTML. For example, "&lt;b&gt;x&lt;/b&gt;" becomes
        /// "&amp;lt;b&amp;gt;x&amp;lt;/b&amp;gt;".
        /// </summary>
        public override void ShowFormulas()
        {
            Label5.Text = Label5.Text.Replace("<", "&lt;");
            Label5.Text = Label5.Text.Replace(">", "&gt;");
        }

        #region PageContent

        /// <summary>
        /// Initial Page Content, like Captions and InitialValues.
        /// </summary>
        public override void DefinePageContent(GeneralDataProviderItem Item)
        {
            // Per-request initialization runs first, and then the base sets captions and initial
            // values for the item.
            InitializePageContent();

            base.DefinePageContent(Item);
        }

        /// <summary>
        /// Initialization of Aliases with current values.
        /// </summary>
        public override void InitializeAlias(GeneralDataProviderItem Item)
        {
            // A new dictionary is created on every call. That way the Add calls below never hit a
            // key left from an earlier call, which Add would reject with an ArgumentException.
            PageProvider.AliasVariables = new Dictionary<string, object>();
            PageProvider.AliasVariables.Clear();
			
            // Each column is read in its own try/catch, so one bad or missing column resets only
            // its own field and does not stop the others from loading.
            try
            {
                if (Item != null)
                {
                    // The id is parsed with the current culture. For example, "42" gives 42, while
                    // an empty or non-numeric value throws and the catch sets 0.
                    this.idField = Int32.Parse(Item["id"].GetFormattedValue(), CultureInfo.CurrentCulture);
                }
                else
                {
                    this.idField = 0;
                }
            }
            catch
            {
                this.idField = 0;
            }
            try
            {
                if (Item != null)
                {
                    this.codigoField = Item["codigo"].GetFormattedValue();
                }
                else
                {
                    this.codigoField = "";
                }
            }
            catch
            {
                this.codigoField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.nomeField = Item["nome"].GetFormattedValue();
                }
                else
                {
                    this.nomeField = "";
                }
            }
            catch
            {
                this.nomeField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.foneSecretariaField = Item["foneSecretaria"].GetFormattedValue();
                }
                else
                {
                    this.foneSecretariaField = "";
                }
            }
            catch
            {
                this.foneSecretariaField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.contatoWhatsAppField = Item["contatoWhatsApp"].GetFormattedValue();
                }
                else
                {
                    this.contatoWhatsAppField = "";
                }
            }
            catch
            {
                this.contatoWhatsAppField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.foneFinanceiroField = Item["foneFinanceiro"].GetFormattedValue();
                }
                else
                {
                    this.foneFinanceiroField = "";
                }
            }
            catch
            {
                this.foneFinanceiroField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.corPrimariaField = Item["corPrimaria"].GetFormattedValue();
                }
                else
                {
                    this.corPrimariaField = "";
                }
            }
            catch
            {
                this.corPrimariaField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.corSecundariaField = Item["corSecundaria"].GetFormattedValue();
                }
                else
                {
                    this.corSecundariaField = "";
                }
            }
            catch
            {
                this.corSecundariaField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.img01Field = Item["img01"].GetFormattedValue();
                }
                else
                {
                    this.img01Field = "";
                }
            }
            catch
            {
                this.img01Field = "";
            }
            try
            {
                if (Item != null)
                {
                    this.img02Field = Item["img02"].GetFormattedValue();
                }
                else
                {
                    this.img02Field = "";
                }
            }
            catch
            {
                this.img02Field = "";
            }
            try
            {
                if (Item != null)
                {
                    this.img03Field = Item["img03"].GetFormattedValue();
                }
                else
                {
                    this.img03Field = "";
                }
            }
            catch
            {
                this.img03Field = "";
            }
            try
            {
                if (Item != null)
                {
                    this.faceBookField = Item["faceBook"].GetFormattedValue();
                }
                else
                {
                    this.faceBookField = "";
                }
            }
            catch
            {
                this.faceBookField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.youTubeField = Item["youTube"].GetFormattedValue();
                }
                else
                {
                    this.youTubeField = "";
                }
            }
            catch
            {
                this.youTubeField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.instagramField = Item["instagram"].GetFormattedValue();
                }
                else
                {
                    this.instagramField = "";
                }
            }
            catch
            {
                this.instagramField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.googloMapField = Item["googloMap"].GetFormattedValue();
                }
                else
                {
                    this.googloMapField = "";
                }
            }
            catch
            {
                this.googloMapField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.cnpjField = Item["cnpj"].GetFormattedValue();
                }
                else
                {
                    this.cnpjField = "";
                }
            }
            catch
            {
                this.cnpjField = "";
            }
            try
            {
                if (Item != null)
                {
                    // Creation time is parsed from the formatted text with the current culture.
                    // Any text that does not parse in that culture leaves the field null.
                    this.CriadoEmField = DateTime.Parse(Item["CriadoEm"].GetFormattedValue(), CultureInfo.CurrentCulture);
                }
                else
                {
                    this.CriadoEmField = null;
                }
            }
            catch
            {
                this.CriadoEmField = null;
            }
            try
            {
                if (Item != null)
                {
                    this.CriadoPorField = Item["CriadoPor"].GetFormattedValue();
                }
                else
                {
                    this.CriadoPorField = "";
                }
            }
            catch
            {
                this.CriadoPorField = "";
            }
            try
            {
                if (Item != null)
                {
                    // Same rule as CriadoEm: parse under the current culture, or null on failure
                    // or when there is no item.
                    this.AtualizadoEmField = DateTime.Parse(Item["AtualizadoEm"].GetFormattedValue(), CultureInfo.CurrentCulture);
                }
                else
                {
                    this.AtualizadoEmField = null;
                }
            }
            catch
            {
                this.AtualizadoEmField = null;
            }
            try
            {
                if (Item != null)
                {
                    this.AtualizadoPorField = Item["AtualizadoPor"].GetFormattedValue();
                }
                else
                {
                    this.AtualizadoPorField = "";
                }
            }
            catch
            {
                this.AtualizadoPorField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.websiteField = Item["website"].GetFormattedValue();
                }
                else
                {
                    this.websiteField = "";
                }
            }
            catch
            {
                this.websiteField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.pastor_presidenteField = Item["pastor_presidente"].GetFormattedValue();
                }
                else
                {
                    this.pastor_presidenteField = "";
                }
            }
            catch
            {
                this.pastor_presidenteField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.tesoureiroField = Item["tesoureiro"].GetFormattedValue();
                }
                else
                {
                    this.tesoureiroField = "";
                }
            }
            catch
            {
                this.tesoureiroField = "";
            }
            try
            {
                if (Item != null)
                {
                    this.jurisdicaoField = Item["jurisdicao"].GetFormattedValue();
                }
                else
                {
                    this.jurisdicaoField = "";
                }
            }
            catch
            {
                this.jurisdicaoField = "";
            }
            try
            {
                if (Item != null)
                {
                    // The conversion goes through the formatted string, not a raw bool, so the
                    // column's display text decides the result.
                    this.contaibilidadeIDPBAMField = Utility.StringConverterToBool(Item["contaibilidadeIDPBAM"].GetFormattedValue());
                }
                else
                {
                    this.contaibilidadeIDPBAMField = false;
                }
            }
            catch
            {
                this.contaibilidadeIDPBAMField = false;
            }
            // Aliases are added after every field is settled, so each key holds the final value or
            // its fallback. Keys are the field names, which lets providers look values up by those
            // strings.
            PageProvider.AliasVariables.Add("idField", this.idField);
            PageProvider.AliasVariables.Add("codigoField", this.codigoField);
            PageProvider.AliasVariables.Add("nomeField", this.nomeField);
            PageProvider.AliasVariables.Add("foneSecretariaField", this.foneSecretariaField);
            PageProvider.AliasVariables.Add("contatoWhatsAppField", this.contatoWhatsAppField);
            PageProvider.AliasVariables.Add("foneFinanceiroField", this.foneFinanceiroField);
            PageProvider.AliasVariables.Add("corPrimariaField", this.corPrimariaField);
            PageProvider.AliasVariables.Add("corSecundariaField", this.corSecundariaField);
            PageProvider.AliasVariables.Add("img01Field", this.img01Field);
            PageProvider.AliasVariables.Add("img02Field", this.img02Field);
            PageProvider.AliasVariables.Add("img03Field", this.img03Field);
            PageProvider.AliasVariables.Add("faceBookField", this.faceBookField);
            PageProvider.AliasVariables.Add("youTubeField", this.youTubeField);
            PageProvider.AliasVariables.Add("instagramField", this.instagramField);
            PageProvider.AliasVariables.Add("googloMapField", this.googloMapField);
            PageProvider.AliasVariables.Add("cnpjField", this.cnpjField);
            // The nullable dates are stored as object, so a missing date appears in the dictionary
            // as a null value, not as an absent key.
            PageProvider.AliasVariables.Add("CriadoEmField", this.CriadoEmField);
            PageProvider.AliasVariables.Add("CriadoPorField", this.CriadoPorField);
            PageProvider.AliasVariables.Add("AtualizadoEmField", this.AtualizadoEmField);
            PageProvider.AliasVariables.Add("AtualizadoPorField", this.AtualizadoPorField);
            PageProvider.AliasVariables.Add("websiteField", this.websiteField);
            PageProvider.AliasVariables.Add("pastor_presidenteField", this.pastor_presidenteField);
            PageProvider.AliasVariables.Add("tesoureiroField", this.tesoureiroField);
            PageProvider.AliasVariables.Add("jurisdicaoField", this.jurisdicaoField);
            PageProvider.AliasVariables.Add("contaibilidadeIDPBAMField", this.contaibilidadeIDPBAMField);
            // "BasePage" exposes the page itself, so alias consumers can reach any page member
            // beyond the listed fields.
            PageProvider.AliasVariables.Add("BasePage", this);
        }
        #endregion

        #region Commands
            #region Button Commands
        /// <summary>
        /// Every server command from this page is handled locally; CommandName, TargetName and
        /// Parameters are passed through unchanged.
        /// </summary>
        public override void ExecuteServerCommandRequest(string CommandName, string TargetName, string[] Parameters)
        {
             ExecuteLocalCommandRequest(CommandName, TargetName, Parameters);
        }

        #endregion
        #endregion
    }
}
