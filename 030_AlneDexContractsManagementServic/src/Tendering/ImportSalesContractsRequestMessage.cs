namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - ImportSalesContractsRequestMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class ImportSalesContractsRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ImportSalesContractsRequestMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		protected ImportSalesContractsRequestMessage()
			: base()
		{}

		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		/// <param name="reqCaller"> - IRequestCaller with the information about who called this method.</param>
		public ImportSalesContractsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base( reqCaller)
		{}
		
		/// <summary>
		///	<para>
		///		<para> - ImportSalesContractsRequestMessageGenerated constructor by specifying the Request Caller and Message Info.</para>
		/// </para>
		/// </summary>
		/// <param name="reqInfo"> - Message Request Info</param>
		public ImportSalesContractsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base( reqInfo)
		{}
	}
}
