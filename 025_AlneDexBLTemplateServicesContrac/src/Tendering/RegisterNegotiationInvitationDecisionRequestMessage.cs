using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the request to register the supplier's decision about a specific negotiation in the negotiation forms. Two methods should be available in the FormService interface: "ReplyNegotiationInvitation" and "NegotiationInvitationReply". The first to take activity out of collab and the later for the web service. A specific Popup should be used to show the message and provide the accept/decline buttons.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RegisterNegotiationInvitationDecisionRequestMessage : RegisterNegotiationInvitationDecisionRequestMessageGenerated
	{
		/// <summary>
		/// Protected so the request must be built with caller context or request info, which the
		/// service presumably uses to tell the two entry points apart.
		/// </summary>
		protected RegisterNegotiationInvitationDecisionRequestMessage()
		{
		}

		public RegisterNegotiationInvitationDecisionRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) 
		{
		}

		public RegisterNegotiationInvitationDecisionRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
