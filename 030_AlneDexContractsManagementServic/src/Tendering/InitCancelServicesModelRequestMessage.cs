namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	/// <summary>
	///	<para>
	///		<para> - InitCancelServicesModelRequestMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]	
	public class InitCancelServicesModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitCancelServicesModelRequestMessageGenerated 
	{
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		protected InitCancelServicesModelRequestMessage()
			: base()
		{}

		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		/// <param name="reqCaller"> - IRequestCaller with the information about who called this method.</param>
		public InitCancelServicesModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base( reqCaller)
		{}
		
		/// <summary>
		///	<para>
		///		<para> - InitCancelServicesModelRequestMessageGenerated constructor by specifying the Request Caller and Message Info.</para>
		/// </para>
		/// </summary>
		/// <param name="reqInfo"> - Message Request Info</param>
		public InitCancelServicesModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base( reqInfo)
		{}
	}
}
