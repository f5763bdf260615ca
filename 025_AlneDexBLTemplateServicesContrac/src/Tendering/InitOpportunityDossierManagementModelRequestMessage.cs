/*
 * Subclass of InitOpportunityDossierManagementModelRequestMessageGenerated that adds no members.
 * Its three constructors forward to that base, so callers still build requests from an
 * IRequestCaller or a RequestMessageInfo.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContract]
	public class InitOpportunityDossierManagementModelRequestMessage : InitOpportunityDossierManagementModelRequestMessageGenerated
	{
		#region Constructors

		protected InitOpportunityDossierManagementModelRequestMessage()
			: base()
		{
		}

		public InitOpportunityDossierManagementModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitOpportunityDossierManagementModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		#endregion
	}
}
