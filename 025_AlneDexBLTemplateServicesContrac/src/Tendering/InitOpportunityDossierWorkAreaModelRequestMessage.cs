/*
 * Subclass of the generated work area request that adds no members. Its three constructors forward
 * to the base, so public creation still requires an IRequestCaller or RequestMessageInfo.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContract]
	public class InitOpportunityDossierWorkAreaModelRequestMessage : InitOpportunityDossierWorkAreaModelRequestMessageGenerated
	{
		#region Constructors

		protected InitOpportunityDossierWorkAreaModelRequestMessage()
			: base()
		{
		}

		public InitOpportunityDossierWorkAreaModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public InitOpportunityDossierWorkAreaModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		#endregion
	}
}
