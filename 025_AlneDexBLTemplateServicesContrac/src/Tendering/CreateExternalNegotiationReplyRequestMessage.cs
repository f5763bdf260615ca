/*
 * Request message contract that adds no state and passes its IRequestCaller or RequestMessageInfo
 * argument straight to the matching base constructor.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class CreateExternalNegotiationReplyRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateExternalNegotiationReplyRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so code outside the hierarchy can't build a request without caller or request
		/// information.
		/// </summary>
		protected CreateExternalNegotiationReplyRequestMessage()
		{
		}

		public CreateExternalNegotiationReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateExternalNegotiationReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
