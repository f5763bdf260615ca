namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - GetSalesContractsRequestMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class GetSalesContractsRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.GetSalesContractsRequestMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		protected GetSalesContractsRequestMessage()
			: base()
		{}

		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		/// <param name="reqCaller"> - IRequestCaller with the information about who called this method.</param>
		public GetSalesContractsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base( reqCaller)
		{}
		
		/// <summary>
		///	<para>
		///		<para> - GetSalesContractsRequestMessageGenerated constructor by specifying the Request Caller and Message Info.</para>
		/// </para>
		/// </summary>
		/// <param name="reqInfo"> - Message Request Info</param>
		public GetSalesContractsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base( reqInfo)
		{}
	}
}
