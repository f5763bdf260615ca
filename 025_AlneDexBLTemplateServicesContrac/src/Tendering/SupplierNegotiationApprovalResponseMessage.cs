namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Class <c>SupplierNegotiationApprovalResponseMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SupplierNegotiationApprovalResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SupplierNegotiationApprovalResponseMessageGenerated
	{
		/// <summary>
		/// Method <c>SupplierNegotiationApprovalResponseMessage</c> ...
		/// </summary>

		public SupplierNegotiationApprovalResponseMessage()
		{
		}
	} // End of Class SupplierNegotiationApprovalResponseMessage
} // End of namespace
