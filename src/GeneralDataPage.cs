/*
 * Runs a record form over the page's single main data provider, whose table and rules come from
 * the abstract members a concrete page supplies. OnInit opens the database, builds the providers
 * and applies the start filter before any load happens. The first request reads one record into
 * the page; later postbacks only copy the controls into a new item. Button commands bubble up to
 * OnBubbleEvent and reach the page's own handler, and the state, position and current key survive
 * postbacks in ViewState.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace PROJETO
{
	// The base of the data pages: runs the form over the page's main data provider. The state, the
	// position and the current record's key are kept across postbacks.
	public abstract class GeneralDataPage : Page
	{
		public abstract string FormID { get; }
		public abstract string TableName { get; }
		public abstract string DatabaseName { get; }
		public abstract string PageName { get; }
		public abstract string ProjectID { get; }
		public abstract string TableParameters { get; }
		public abstract bool PageInsert { get; }
		public abstract bool CanEdit { get; }
		public abstract bool CanInsert { get; }
		public abstract bool CanDelete { get; }
		public abstract bool CanView { get; }
		public abstract bool OpenInEditMode { get; }

		public RadAjaxPanel AjaxPanel;
		public Label ErrorLabel;
		public GeneralErrorList PageErrors = new GeneralErrorList();
		public GeneralDataProvider DataProvider;
		public DataAccessObject Dao;

		public FormStateEnum PageState
		{
			// Stored as an int; with no entry yet it reads as the enum's zero value.
			get { return (FormStateEnum)(int)(ViewState["PageState"] ?? 0); }
			set { ViewState["PageState"] = (int)value; }
		}

		public int PageNumber
		{
			get { return (int)(ViewState["PageNumber"] ?? 0); }
			set { ViewState["PageNumber"] = value; }
		}

		/// <summary>
		/// Null means no current record, which blocks RemoveRecord.
		/// </summary>
		private object Key
		{
			get { return ViewState["Key"]; }
			set { ViewState["Key"] = value; }
		}

		public virtual bool UpdateValidation() { return true; }
		public virtual bool InsertValidation() { return true; }
		public virtual bool DeleteValidation() { return true; }

		public virtual void SetStartFilter() { }
		public abstract void CreateProvider();
		public abstract void InitializeAlias(GeneralDataProviderItem Item);
		public abstract void UpdateItemFromControl(GeneralDataProviderItem Item);
		public abstract GeneralDataProviderItem LoadItemFromControl(bool EnableValidation);
		public abstract void DefineMask();
		public abstract void DefineStartScripts();
		public abstract void DisableEnableContros(bool Action);
		public abstract void ClearFields(bool ShouldClearFields);
		public abstract void ShowInitialValues();
		public abstract void ShowFormulas();
		public abstract void ExecuteServerCommandRequest(string CommandName, string TargetName, string[] Parameters);
		public virtual void DefinePageContent(GeneralDataProviderItem Item) { }
		public virtual void SaveSucceeded(GeneralDataProviderItem Item) { }
		public virtual void OnRemoveSucceeded(GeneralDataProviderItem Item) { }

		// This program has no auxiliary tables to fill before an insert.
		public virtual void FillAuxiliarTables() { }

		// Masks are applied in the browser, as the user types (COMPONENTS.Mask).
		public void ApplyMasks(WebControl Control) { }

		public virtual void PageEdit()
		{
			PageState = FormStateEnum.EDIT;
		}

		protected override void OnInit(EventArgs e)
		{
			// Must come first: the page provider's constructor reads Page.Dao and assigns
			// Page.DataProvider, which SetStartFilter and OnLoad then use.
			Dao = new DataAccessObject(DatabaseName);
			CreateProvider();
			SetStartFilter();
			base.OnInit(e);
		}

		// The first request shows the record that the start filter finds, or a new one where there is none.
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (IsPostBack)
			{
				UpdateItemFromControl(DataProvider.NewItem());
				return;
			}
			// PageNumber is 0 on the first request unless something set it earlier.
			GeneralDataProviderItem Item = DataProvider.SelectItem(PageNumber, FormPositioningEnum.CURRENT);
			if (Item != null)
			{
				Key = Item[DataProvider.KeyName].Value;
				PageState = FormStateEnum.BROWSE;
				InitializeAlias(Item);
				DefinePageContent(Item);
				// The page first enters BROWSE, then switches to EDIT if OpenInEditMode.
				if (OpenInEditMode) PageEdit();
			}
			else if (PageInsert)
			{
				PageState = FormStateEnum.INSERT;
				ClearFields(true);
				ShowInitialValues();
			}
		}

		protected override void OnPreRender(EventArgs e)
		{
			ShowFormulas();
			DefineMask();
			DefineStartScripts();
			base.OnPreRender(e);
		}

		// The page's buttons send their commands here.
		protected override bool OnBubbleEvent(object source, EventArgs args)
		{
			CommandEventArgs Command = args as CommandEventArgs;
			// Non-command events return false so they keep bubbling; commands stop here, with
			// CommandArgument passed as the target name.
			if (Command == null) return false;
			ExecuteServerCommandRequest(Command.CommandName, Convert.ToString(Command.CommandArgument), new string[0]);
			return true;
		}

		public void ExecuteLocalCommandRequest(string CommandName, string TargetName, string[] Parameters)
		{
			if (CommandName == "SaveRecord")
			{
				GeneralDataProviderItem Item = LoadItemFromControl(true);
				// Saving needs no errors plus the matching state and permission; e.g. in BROWSE
				// neither branch runs, but ShowErrors still does.
				if (PageErrors.Count == 0 && PageState == FormStateEnum.INSERT && CanInsert)
				{
					// The key returned by the insert becomes current and the page goes to EDIT, so
					// the next save updates this record instead of inserting again.
					Key = DataProvider.InsertItem(Item);
					PageEdit();
					SaveSucceeded(Item);
				}
				else if (PageErrors.Count == 0 && PageState == FormStateEnum.EDIT && CanEdit)
				{
					DataProvider.UpdateItem(Key, Item);
					SaveSucceeded(Item);
				}
				ShowErrors();
			}
			else if (CommandName == "RemoveRecord" && Key != null && CanDelete)
			{
				// Read without validation, so a form with errors can still be removed.
				GeneralDataProviderItem Item = LoadItemFromControl(false);
				DataProvider.DeleteItem(Key);
				// Cleared so a repeated RemoveRecord does nothing.
				Key = null;
				OnRemoveSucceeded(Item);
			}
		}

		public void ShowErrors()
		{
			// Each message is HTML-encoded and joined with line breaks; nothing happens without a
			// label.
			if (ErrorLabel != null) ErrorLabel.Text = string.Join("<br/>", PageErrors.Select(Error => Server.HtmlEncode(Error.Value)));
		}
	}
}
