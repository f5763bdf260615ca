/*
 * Adds only a public parameterless constructor to the generated cancelation popup response, whose
 * inherited properties carry all of its data.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContract]
	public class InitOpportunityDossierRequestCancelationPopupModelResponseMessage : InitOpportunityDossierRequestCancelationPopupModelResponseMessageGenerated
	{
		#region Constructors

		public InitOpportunityDossierRequestCancelationPopupModelResponseMessage()
		{
		}
		#endregion
	}
}
