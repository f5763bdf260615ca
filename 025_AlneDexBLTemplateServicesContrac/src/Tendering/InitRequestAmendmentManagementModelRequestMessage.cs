/*
 * Gives InitRequestAmendmentManagementModelRequestMessageGenerated its own name and adds no
 * members. Its three constructors forward unchanged to the matching base constructors, so the
 * parameterless one remains reachable only from derived types.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	[System.ServiceModel.MessageContract]
	public class InitRequestAmendmentManagementModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitRequestAmendmentManagementModelRequestMessageGenerated
	{
		protected InitRequestAmendmentManagementModelRequestMessage()
		{
		}

		public InitRequestAmendmentManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitRequestAmendmentManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
