// Stand-in for the data access object of COMPONENTS.dll, the site generator's runtime library,
// which no registry serves: reads and writes MariaDB through MySqlConnector.
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using MySqlConnector;

namespace COMPONENTS.Data
{
	public class DataAccessObject
	{
		private string ConnectionString;

		public DataAccessObject(string DatabaseName)
		{
			ConnectionString = ConfigurationManager.ConnectionStrings[DatabaseName].ConnectionString;
		}

		public string PoeColAspas(string Name)
		{
			return "`" + Name.Replace("`", "``") + "`";
		}

		// A SQL literal of the value; dates come as dd/MM/yyyy. An empty value is NULL where Nullable.
		public string ToSql(object Value, FieldType Type, bool Nullable)
		{
			if (Value == null || Value is DBNull || Value as string == "")
				return Nullable ? "NULL" : "''";
			if (Type == FieldType.Date)
			{
				DateTime Date = Value is DateTime ? (DateTime)Value : DateTime.ParseExact(Value.ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
				return "'" + Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
			}
			if (Type == FieldType.Numeric)
				return Convert.ToDecimal(Value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
			return "'" + Value.ToString().Replace("\\", "\\\\").Replace("'", "''") + "'";
		}

		// The rows, with the table's key, auto-increment and nullability.
		public DataTable Query(string Sql)
		{
			using (MySqlConnection Connection = new MySqlConnection(ConnectionString))
			{
				MySqlDataAdapter Adapter = new MySqlDataAdapter(Sql, Connection);
				Adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				DataTable Table = new DataTable();
				Adapter.Fill(Table);
				return Table;
			}
		}

		// Runs a command and gives the id that it inserted.
		public long Execute(string Sql)
		{
			using (MySqlConnection Connection = new MySqlConnection(ConnectionString))
			{
				Connection.Open();
				MySqlCommand Command = new MySqlCommand(Sql, Connection);
				Command.ExecuteNonQuery();
				return Command.LastInsertedId;
			}
		}
	}
}
