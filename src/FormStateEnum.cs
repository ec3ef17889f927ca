namespace PROJETO
{
	// The states of a data page: showing a record, entering a new one, editing the one shown.
	public enum FormStateEnum { BROWSE, INSERT, EDIT }
}
