namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Class <c>SubmitProcedureReplyRequestMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SubmitProcedureReplyRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SubmitProcedureReplyRequestMessageGenerated
	{
		//For deserialization only
		protected SubmitProcedureReplyRequestMessage() : base() { }

		/// <summary>
		/// Method <c>SubmitProcedureReplyRequestMessage</c> ...
		/// </summary>
		public SubmitProcedureReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SubmitProcedureReplyRequestMessage</c> ...
		/// </summary>
		public SubmitProcedureReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // End of Class SubmitProcedureReplyRequestMessage
} // End of namespace
