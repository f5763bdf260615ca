namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - ImportSalesContractsResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class ImportSalesContractsResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ImportSalesContractsResponseMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		public ImportSalesContractsResponseMessage()
			: base()
		{}
	}
}
