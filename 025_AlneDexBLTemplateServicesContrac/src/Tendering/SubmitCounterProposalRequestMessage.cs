/*
 * Names the counter-proposal request in this namespace by deriving from
 * SubmitCounterProposalRequestMessageGenerated. Its three constructors forward to the matching
 * base constructors, and the parameterless one is protected.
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
	public class SubmitCounterProposalRequestMessage : SubmitCounterProposalRequestMessageGenerated
	{
		protected SubmitCounterProposalRequestMessage() { }

		public SubmitCounterProposalRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public SubmitCounterProposalRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
