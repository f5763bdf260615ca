namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Class <c>SwitchProcedureRequestCatalogRequestMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SwitchProcedureRequestCatalogRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SwitchProcedureRequestCatalogRequestMessageGenerated
	{
		//For deserialization only
		protected SwitchProcedureRequestCatalogRequestMessage() : base() { }

		/// <summary>
		/// Method <c>SwitchProcedureRequestCatalogRequestMessage</c> ...
		/// </summary>
		public SwitchProcedureRequestCatalogRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SwitchProcedureRequestCatalogRequestMessage</c> ...
		/// </summary>
		public SwitchProcedureRequestCatalogRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // End of Class SwitchProcedureRequestCatalogRequestMessage
} // End of namespace
