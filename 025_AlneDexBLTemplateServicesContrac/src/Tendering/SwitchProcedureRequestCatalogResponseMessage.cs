namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Class <c>SwitchProcedureRequestCatalogResponseMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SwitchProcedureRequestCatalogResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SwitchProcedureRequestCatalogResponseMessageGenerated
	{
		/// <summary>
		/// Method <c>SwitchProcedureRequestCatalogResponseMessage</c> ...
		/// </summary>

		public SwitchProcedureRequestCatalogResponseMessage()
		{
		}
	} // End of Class SwitchProcedureRequestCatalogResponseMessage
} // End of namespace
