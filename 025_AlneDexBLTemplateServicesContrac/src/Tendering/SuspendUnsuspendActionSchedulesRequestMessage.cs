namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// Class <c>SuspendUnsuspendActionSchedulesRequestMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SuspendUnsuspendActionSchedulesRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SuspendUnsuspendActionSchedulesRequestMessageGenerated
	{
		//For deserialization only
		protected SuspendUnsuspendActionSchedulesRequestMessage() : base() { }

		/// <summary>
		/// Method <c>SuspendUnsuspendActionSchedulesRequestMessage</c> ...
		/// </summary>
		public SuspendUnsuspendActionSchedulesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SuspendUnsuspendActionSchedulesRequestMessage</c> ...
		/// </summary>
		public SuspendUnsuspendActionSchedulesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // End of Class SuspendUnsuspendActionSchedulesRequestMessage
} // End of namespace
