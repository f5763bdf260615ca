/*
 * Gives the award-report response a message contract type in this namespace by deriving from
 * SendAwardReportToParticipantsResponseMessageGenerated. It adds only a public parameterless
 * constructor, which runs the base one.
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
	public class SendAwardReportToParticipantsResponseMessage : SendAwardReportToParticipantsResponseMessageGenerated
	{
		public SendAwardReportToParticipantsResponseMessage()
		{
		}

	}
}
