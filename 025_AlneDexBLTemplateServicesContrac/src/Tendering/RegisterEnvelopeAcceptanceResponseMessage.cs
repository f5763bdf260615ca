using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the ResponseMessage of the RegisterEnvelopeAcceptanceRequestMessage service.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RegisterEnvelopeAcceptanceResponseMessage : RegisterEnvelopeAcceptanceResponseMessageGenerated
	{
		/// <summary>
		/// Public parameterless constructor for building the reply.
		/// </summary>
		public RegisterEnvelopeAcceptanceResponseMessage()
			: base()
		{
		}
	}
}
