/*
 * Concrete envelope-acceptance request that adds no members to its generated base. Each
 * constructor forwards to the matching base constructor, and the parameterless one stays
 * protected.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the request to register the response about the envelopes acceptance.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RegisterEnvelopeAcceptanceRequestMessage : RegisterEnvelopeAcceptanceRequestMessageGenerated
	{
		/// <summary>
		/// Protected, matching the base.
		/// </summary>
		protected RegisterEnvelopeAcceptanceRequestMessage()
		{
		}

		public RegisterEnvelopeAcceptanceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) 
		{
		}

		public RegisterEnvelopeAcceptanceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
