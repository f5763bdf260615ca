namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - GetQuestionnaireContractTotalValueResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class GetQuestionnaireContractTotalValueResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.GetQuestionnaireContractTotalValueResponseMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		public GetQuestionnaireContractTotalValueResponseMessage()
			: base()
		{}
	}
}
