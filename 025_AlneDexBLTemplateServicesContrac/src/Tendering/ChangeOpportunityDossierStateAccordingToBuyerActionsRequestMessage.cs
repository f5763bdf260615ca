/*
 * Request message for changing an opportunity dossier state according to buyer actions. It
 * declares nothing itself, so the target and condition states and the catalog fields all come from
 * the base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessage : Generated.ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessageGenerated
    {
        protected ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessage() : base()
        {
        }

        public ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ChangeOpportunityDossierStateAccordingToBuyerActionsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
