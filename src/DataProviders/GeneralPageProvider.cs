using System.Collections.Generic;
using COMPONENTS.Data;

namespace PROJETO.DataProviders
{
	// What the page providers share: the page's main data provider over its table, the page's
	// aliases, and the check of the table's required fields.
	public class GeneralPageProvider
	{
		public Dictionary<string, object> AliasVariables;
		public GeneralDataProvider DataProvider;
		protected DataAccessObject Dao;

		public GeneralPageProvider(GeneralDataPage Page)
		{
			Dao = Page.Dao;
			DataProvider = Page.DataProvider = new GeneralDataProvider(Dao, Page.TableName);
		}

		public GeneralPageProvider MainProvider
		{
			get { return this; }
		}

		public GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			return Provider.NewItem();
		}

		public void Validate(GeneralDataProviderItem Item)
		{
			foreach (GeneralDataProviderField Field in Item.Fields.Values)
				if (Field.Required && Field.GetFormattedValue() == "")
					Item.Errors.Add(Field.Name, "O campo " + Field.Name + " é obrigatório.");
		}
	}
}
