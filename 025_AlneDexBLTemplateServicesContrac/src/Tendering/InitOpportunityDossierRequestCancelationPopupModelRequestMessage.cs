/*
 * Subclass of the generated cancelation popup request that adds no members. Its constructors
 * forward unchanged, keeping the rule that public creation needs an IRequestCaller or
 * RequestMessageInfo.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContract]
	public class InitOpportunityDossierRequestCancelationPopupModelRequestMessage : InitOpportunityDossierRequestCancelationPopupModelRequestMessageGenerated
	{
		#region Constructors

		protected InitOpportunityDossierRequestCancelationPopupModelRequestMessage()
			: base()
		{
		}

		public InitOpportunityDossierRequestCancelationPopupModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitOpportunityDossierRequestCancelationPopupModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		#endregion
	}
}
