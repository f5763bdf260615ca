namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - InitAssociateProcurementContractModelResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class InitAssociateProcurementContractModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitAssociateProcurementContractModelResponseMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		public InitAssociateProcurementContractModelResponseMessage()
			: base()
		{}
	}
}
