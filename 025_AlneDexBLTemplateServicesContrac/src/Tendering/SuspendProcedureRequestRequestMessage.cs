namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Class <c>SuspendProcedureRequestRequestMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SuspendProcedureRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SuspendProcedureRequestRequestMessageGenerated
	{
		//For deserialization only
		protected SuspendProcedureRequestRequestMessage() : base() { }

		/// <summary>
		/// Method <c>SuspendProcedureRequestRequestMessage</c> ...
		/// </summary>
		public SuspendProcedureRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SuspendProcedureRequestRequestMessage</c> ...
		/// </summary>
		public SuspendProcedureRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // End of Class SuspendProcedureRequestRequestMessage
} // End of namespace
