/*
 * Request message for changing an opportunity dossier state according to a win or lost state. The
 * identifier, company code and document state fields all live in the base class, and the
 * constructors only forward their arguments.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeOpportunityDossierStateAccordingWinLostStateRequestMessage : Generated.ChangeOpportunityDossierStateAccordingWinLostStateRequestMessageGenerated
    {
        protected ChangeOpportunityDossierStateAccordingWinLostStateRequestMessage() : base()
        {
        }

        public ChangeOpportunityDossierStateAccordingWinLostStateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ChangeOpportunityDossierStateAccordingWinLostStateRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
