namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - InitCancelServicesModelResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class InitCancelServicesModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitCancelServicesModelResponseMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		public InitCancelServicesModelResponseMessage()
			: base()
		{}
	}
}
