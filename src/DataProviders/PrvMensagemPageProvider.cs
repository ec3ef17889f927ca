using System.Linq;
using COMPONENTS.Data;
using Telerik.Web.UI;

namespace PROJETO.DataProviders
{
	// The message page's providers: table mensagem, and table distrito for the district combo.
	public class PrvMensagemPageProvider : GeneralPageProvider
	{
		public GeneralDataProvider CBDistritoProvider;

		public PrvMensagemPageProvider(GeneralDataPage Page) : base(Page)
		{
			CBDistritoProvider = new GeneralDataProvider(Dao, "distrito");
		}

		public GeneralDataProviderItem GetComboItem(GeneralDataProvider Provider, string Value)
		{
			return Provider.SelectItems(Provider.KeyFilter(Value), 0, 1).FirstOrDefault();
		}

		public string GetItemText(GeneralDataProvider Provider, GeneralDataProviderItem Item)
		{
			return Item["nome"].GetFormattedValue();
		}

		public object GetItemValue(GeneralDataProvider Provider, GeneralDataProviderItem Item)
		{
			return Item[Provider.KeyName].Value;
		}

		// Adds the rows after the first NumberOfItems (where AllowFilter, those whose name starts with
		// Text) and tells whether the last row was reached.
		public bool FillCombo(GeneralDataProvider Provider, RadComboBox Combo, int NumberOfItems, string Text, bool AllowFilter)
		{
			string Filter = AllowFilter ? Dao.PoeColAspas("nome") + " LIKE " + Dao.ToSql(Text + "%", FieldType.Text, false) : "1 = 1";
			foreach (GeneralDataProviderItem Item in Provider.SelectItems(Filter, NumberOfItems, int.MaxValue))
				Combo.Items.Add(new RadComboBoxItem(GetItemText(Provider, Item), GetItemValue(Provider, Item).ToString()));
			return true;
		}
	}
}
