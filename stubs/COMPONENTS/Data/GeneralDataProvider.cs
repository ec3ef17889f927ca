// Stand-in for the table provider of COMPONENTS.dll, the site generator's runtime library, which
// no registry serves: reads, inserts, updates and deletes the records of one MariaDB table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace COMPONENTS.Data
{
	public class GeneralDataProvider
	{
		public string StartFilter = "1 = 1";
		private DataAccessObject Dao;
		private string TableName;
		private DataTable Schema;

		public GeneralDataProvider(DataAccessObject Dao, string TableName)
		{
			this.Dao = Dao;
			this.TableName = Dao.PoeColAspas(TableName);
			Schema = Dao.Query("SELECT * FROM " + this.TableName + " WHERE 1 = 2");
		}

		public string KeyName
		{
			get { return Schema.PrimaryKey[0].ColumnName; }
		}

		public GeneralDataProviderItem NewItem()
		{
			GeneralDataProviderItem Item = new GeneralDataProviderItem();
			foreach (DataColumn Column in Schema.Columns)
			{
				FieldType Type = Column.DataType == typeof(DateTime) ? FieldType.Date : Column.DataType == typeof(string) ? FieldType.Text : FieldType.Numeric;
				Item.Fields[Column.ColumnName] = new GeneralDataProviderField(Column.ColumnName, Type, !Column.AllowDBNull && !Column.AutoIncrement);
			}
			return Item;
		}

		public List<GeneralDataProviderItem> SelectItems(string Filter, int Start, int Count)
		{
			List<GeneralDataProviderItem> Items = new List<GeneralDataProviderItem>();
			foreach (DataRow Row in Dao.Query("SELECT * FROM " + TableName + " WHERE " + Filter + " ORDER BY " + Dao.PoeColAspas(KeyName) + " LIMIT " + Start + ", " + Count).Rows)
			{
				GeneralDataProviderItem Item = NewItem();
				foreach (GeneralDataProviderField Field in Item.Fields.Values)
					Field.Value = Row[Field.Name];
				Items.Add(Item);
			}
			return Items;
		}

		// The record at this position among those that the start filter finds.
		public GeneralDataProviderItem SelectItem(int Position, FormPositioningEnum Positioning)
		{
			return SelectItems(StartFilter, Position, 1).FirstOrDefault();
		}

		public string KeyFilter(object Key)
		{
			return Dao.PoeColAspas(KeyName) + " = " + Dao.ToSql(Key, FieldType.Numeric, false);
		}

		// Fields never set are left out, and so is the key.
		private IEnumerable<GeneralDataProviderField> SetFields(GeneralDataProviderItem Item)
		{
			return Item.Fields.Values.Where(f => f.Value != null && f.Name != KeyName);
		}

		public long InsertItem(GeneralDataProviderItem Item)
		{
			return Dao.Execute("INSERT INTO " + TableName + " (" + string.Join(", ", SetFields(Item).Select(f => Dao.PoeColAspas(f.Name)))
				+ ") VALUES (" + string.Join(", ", SetFields(Item).Select(f => Dao.ToSql(f.Value, f.Type, true))) + ")");
		}

		public void UpdateItem(object Key, GeneralDataProviderItem Item)
		{
			Dao.Execute("UPDATE " + TableName + " SET " + string.Join(", ", SetFields(Item).Select(f => Dao.PoeColAspas(f.Name) + " = " + Dao.ToSql(f.Value, f.Type, true)))
				+ " WHERE " + KeyFilter(Key));
		}

		public void DeleteItem(object Key)
		{
			Dao.Execute("DELETE FROM " + TableName + " WHERE " + KeyFilter(Key));
		}
	}
}
