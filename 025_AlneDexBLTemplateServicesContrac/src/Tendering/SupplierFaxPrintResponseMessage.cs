namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Class <c>SupplierFaxPrintResponseMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SupplierFaxPrintResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SupplierFaxPrintResponseMessageGenerated
	{
		/// <summary>
		/// Method <c>SupplierFaxPrintResponseMessage</c> ...
		/// </summary>

		public SupplierFaxPrintResponseMessage()
		{
		}
	} // End of Class SupplierFaxPrintResponseMessage
} // End of namespace
