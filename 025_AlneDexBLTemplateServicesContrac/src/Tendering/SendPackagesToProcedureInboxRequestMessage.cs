/*
 * Exposes the package-sending request under its own name by deriving from
 * SendPackagesToProcedureInboxRequestMessageGenerated and adding no members. Each of its three
 * constructors passes its argument straight to the matching base constructor, and the
 * parameterless one stays protected.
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
	public class SendPackagesToProcedureInboxRequestMessage : SendPackagesToProcedureInboxRequestMessageGenerated
	{
		protected SendPackagesToProcedureInboxRequestMessage() { }

		public SendPackagesToProcedureInboxRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public SendPackagesToProcedureInboxRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
