/*
 * Request message for setting an opportunity dossier state from buyer actions. Unlike the
 * AccordingToBuyerActions request, it carries no condition state, and all of its fields are
 * declared in the base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeOpportunityDossierStateFromBuyerActionsRequestMessage : Generated.ChangeOpportunityDossierStateFromBuyerActionsRequestMessageGenerated
    {
        protected ChangeOpportunityDossierStateFromBuyerActionsRequestMessage() : base()
        {
        }

        public ChangeOpportunityDossierStateFromBuyerActionsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ChangeOpportunityDossierStateFromBuyerActionsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
