/*
 * Names the counter-proposal response in this namespace by deriving from
 * SubmitCounterProposalResponseMessageGenerated, adding only a parameterless constructor.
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
	public class SubmitCounterProposalResponseMessage : SubmitCounterProposalResponseMessageGenerated
	{
		public SubmitCounterProposalResponseMessage()
		{
		}

	}
}
