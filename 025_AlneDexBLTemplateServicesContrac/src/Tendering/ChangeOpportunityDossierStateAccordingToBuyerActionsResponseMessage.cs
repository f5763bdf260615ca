/*
 * Response for the buyer-actions state change. Its Success body member, declared in the base
 * class, is a string rather than a bool.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeOpportunityDossierStateAccordingToBuyerActionsResponseMessage : Generated.ChangeOpportunityDossierStateAccordingToBuyerActionsResponseMessageGenerated
    {
        public ChangeOpportunityDossierStateAccordingToBuyerActionsResponseMessage(): base()
        {
        }
    }
}
