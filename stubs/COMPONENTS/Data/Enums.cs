// Stand-in for the enums of COMPONENTS.dll, the site generator's runtime library, which no registry serves.
namespace COMPONENTS.Data
{
	public enum FieldType { Text, Numeric, Date }

	public enum FormPositioningEnum { CURRENT }
}
