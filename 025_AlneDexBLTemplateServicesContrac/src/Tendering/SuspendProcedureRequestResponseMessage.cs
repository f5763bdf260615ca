namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Class <c>SuspendProcedureRequestResponseMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SuspendProcedureRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SuspendProcedureRequestResponseMessageGenerated
	{
		/// <summary>
		/// Method <c>SuspendProcedureRequestResponseMessage</c> ...
		/// </summary>

		public SuspendProcedureRequestResponseMessage()
		{
		}
	} // End of Class SuspendProcedureRequestResponseMessage
} // End of namespace
