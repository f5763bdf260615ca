namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - GetSalesContractsResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class GetSalesContractsResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.GetSalesContractsResponseMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		public GetSalesContractsResponseMessage()
			: base()
		{}
	}
}
