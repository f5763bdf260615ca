namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - GetDefaultSelectedContractDocumentTemplateResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class GetDefaultSelectedContractDocumentTemplateResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.GetDefaultSelectedContractDocumentTemplateResponseMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		public GetDefaultSelectedContractDocumentTemplateResponseMessage()
			: base()
		{}
	}
}
