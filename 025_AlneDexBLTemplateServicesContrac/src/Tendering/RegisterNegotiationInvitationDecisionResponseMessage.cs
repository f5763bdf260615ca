/*
 * Concrete reply type that adds nothing to its generated base and only exposes a public
 * constructor.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the ResponseMessage of the RegisterNegotiationInvitationDecisionRequestMessage service.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RegisterNegotiationInvitationDecisionResponseMessage : RegisterNegotiationInvitationDecisionResponseMessageGenerated
	{
		/// <summary>
		/// Calls the base constructor explicitly.
		/// </summary>
		public RegisterNegotiationInvitationDecisionResponseMessage()
			: base()
		{
		}
	}
}
