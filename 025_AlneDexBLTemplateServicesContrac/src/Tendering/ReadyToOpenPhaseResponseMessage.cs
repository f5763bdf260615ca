using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the ResponseMessage of the ReadyToOpenPhaseRequestMessage service.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class ReadyToOpenPhaseResponseMessage : ReadyToOpenPhaseResponseMessageGenerated
	{
		/// <summary>
		/// Public parameterless constructor used when the service builds the reply.
		/// </summary>
		public ReadyToOpenPhaseResponseMessage()
			: base()
		{
		}
	}
}
