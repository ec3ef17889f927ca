// Stand-in for the record type of COMPONENTS.dll, the site generator's runtime library, which no
// registry serves: one record's fields by name, and the errors found in it.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace COMPONENTS.Data
{
	public class GeneralDataProviderField
	{
		public string Name;
		public FieldType Type;
		public bool Required;
		public object Value;

		public GeneralDataProviderField(string Name, FieldType Type, bool Required)
		{
			this.Name = Name;
			this.Type = Type;
			this.Required = Required;
		}

		public string GetFormattedValue()
		{
			return Convert.ToString(Value, CultureInfo.CurrentCulture);
		}

		public string GetFormattedValue(string Format)
		{
			IFormattable Formattable = Value as IFormattable;
			return Formattable != null ? Formattable.ToString(Format, CultureInfo.CurrentCulture) : GetFormattedValue();
		}
	}

	public class GeneralDataProviderItem
	{
		public Dictionary<string, GeneralDataProviderField> Fields = new Dictionary<string, GeneralDataProviderField>();
		public GeneralErrorList Errors = new GeneralErrorList();

		public GeneralDataProviderField this[string Name]
		{
			get { return Fields[Name]; }
		}

		public void SetFieldValue(GeneralDataProviderField Field, object Value)
		{
			SetFieldValue(Field, Value, false);
		}

		// Where EmptyAsDefault, an empty value gives the field's default: 0 for a number, "" else.
		public void SetFieldValue(GeneralDataProviderField Field, object Value, bool EmptyAsDefault)
		{
			if (EmptyAsDefault && string.IsNullOrEmpty(Convert.ToString(Value)))
				Value = Field.Type == FieldType.Numeric ? (object)0 : "";
			Field.Value = Value;
		}
	}
}
