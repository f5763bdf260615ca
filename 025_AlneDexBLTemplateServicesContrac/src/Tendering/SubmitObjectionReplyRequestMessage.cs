/*
 * Derives from SubmitObjectionReplyRequestMessageGenerated and adds no members. Its constructors
 * forward to the base one for one, and the parameterless constructor stays protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Simulator;
using AlneDex.Services.Community.Contracts.Communication;
using AlneDex.Services.Community.Contracts.Triggering;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class SubmitObjectionReplyRequestMessage : SubmitObjectionReplyRequestMessageGenerated
	{
		protected SubmitObjectionReplyRequestMessage() { }

		public SubmitObjectionReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public SubmitObjectionReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
