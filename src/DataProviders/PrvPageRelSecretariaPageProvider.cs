namespace PROJETO.DataProviders
{
	// The reports page's provider: table igreja.
	public class PrvPageRelSecretariaPageProvider : GeneralPageProvider
	{
		public PrvPageRelSecretariaPageProvider(GeneralDataPage Page) : base(Page) { }
	}
}
