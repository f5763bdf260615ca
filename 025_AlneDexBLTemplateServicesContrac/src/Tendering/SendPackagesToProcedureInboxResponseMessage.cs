/*
 * Exposes the package-sending response under its own name by deriving from
 * SendPackagesToProcedureInboxResponseMessageGenerated and adding no members. Its public
 * parameterless constructor only runs the base constructor.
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
	public class SendPackagesToProcedureInboxResponseMessage : SendPackagesToProcedureInboxResponseMessageGenerated
	{
		public SendPackagesToProcedureInboxResponseMessage()
		{
		}

	}
}
