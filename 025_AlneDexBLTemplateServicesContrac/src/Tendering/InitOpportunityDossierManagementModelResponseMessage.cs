/*
 * Adds only a public parameterless constructor to the generated management response, so responses
 * are created without arguments and filled through the inherited properties.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[System.ServiceModel.MessageContract]
	public class InitOpportunityDossierManagementModelResponseMessage : InitOpportunityDossierManagementModelResponseMessageGenerated
	{
		#region Constructors

		public InitOpportunityDossierManagementModelResponseMessage()
		{
		}
		#endregion
	}
}
