namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Class <c>SupplierNegotiationApprovalRequestMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SupplierNegotiationApprovalRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SupplierNegotiationApprovalRequestMessageGenerated
	{
		//For deserialization only
		protected SupplierNegotiationApprovalRequestMessage() : base() { }

		/// <summary>
		/// Method <c>SupplierNegotiationApprovalRequestMessage</c> ...
		/// </summary>
		public SupplierNegotiationApprovalRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SupplierNegotiationApprovalRequestMessage</c> ...
		/// </summary>
		public SupplierNegotiationApprovalRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // End of Class SupplierNegotiationApprovalRequestMessage
} // End of namespace
