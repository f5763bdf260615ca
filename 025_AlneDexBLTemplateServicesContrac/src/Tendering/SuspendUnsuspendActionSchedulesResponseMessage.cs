namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Class <c>SuspendUnsuspendActionSchedulesResponseMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SuspendUnsuspendActionSchedulesResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SuspendUnsuspendActionSchedulesResponseMessageGenerated
	{
		/// <summary>
		/// Method <c>SuspendUnsuspendActionSchedulesResponseMessage</c> ...
		/// </summary>

		public SuspendUnsuspendActionSchedulesResponseMessage()
		{
		}
	} // End of Class SuspendUnsuspendActionSchedulesResponseMessage
} // End of namespace
