namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Class <c>SupplierFaxPrintRequestMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SupplierFaxPrintRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SupplierFaxPrintRequestMessageGenerated
	{
		//For deserialization only
		protected SupplierFaxPrintRequestMessage() : base() { }

		/// <summary>
		/// Method <c>SupplierFaxPrintRequestMessage</c> ...
		/// </summary>
		public SupplierFaxPrintRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SupplierFaxPrintRequestMessage</c> ...
		/// </summary>
		public SupplierFaxPrintRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // End of Class SupplierFaxPrintRequestMessage
} // End of namespace
