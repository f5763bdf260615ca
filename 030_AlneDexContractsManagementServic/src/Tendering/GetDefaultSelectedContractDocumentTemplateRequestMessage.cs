namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - GetDefaultSelectedContractDocumentTemplateRequestMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class GetDefaultSelectedContractDocumentTemplateRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.GetDefaultSelectedContractDocumentTemplateRequestMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		protected GetDefaultSelectedContractDocumentTemplateRequestMessage()
			: base()
		{}

		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		/// <param name="reqCaller"> - IRequestCaller with the information about who called this method.</param>
		public GetDefaultSelectedContractDocumentTemplateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base( reqCaller)
		{}
		
		/// <summary>
		///	<para>
		///		<para> - GetDefaultSelectedContractDocumentTemplateRequestMessageGenerated constructor by specifying the Request Caller and Message Info.</para>
		/// </para>
		/// </summary>
		/// <param name="reqInfo"> - Message Request Info</param>
		public GetDefaultSelectedContractDocumentTemplateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base( reqInfo)
		{}
	}
}
