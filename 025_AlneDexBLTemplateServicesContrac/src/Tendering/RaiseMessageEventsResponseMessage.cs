using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the ResponseMessage of the RaiseMessageEventsRequestMessage service.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RaiseMessageEventsResponseMessage : RaiseMessageEventsResponseMessageGenerated
	{
		/// <summary>
		/// Public parameterless constructor, since responses are created by the service with no
		/// caller context.
		/// </summary>
		public RaiseMessageEventsResponseMessage()
			: base()
		{
		}
	}
}
