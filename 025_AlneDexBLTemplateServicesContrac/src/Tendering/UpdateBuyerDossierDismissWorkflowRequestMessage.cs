/*
 * Exposes the generated buyer dossier dismiss-workflow request as a message contract in the parent
 * namespace; its protected and two public constructors only chain to the base and add no members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateBuyerDossierDismissWorkflowRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateBuyerDossierDismissWorkflowRequestMessageGenerated
    {
        protected UpdateBuyerDossierDismissWorkflowRequestMessage() : base() {}

        public UpdateBuyerDossierDismissWorkflowRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        public UpdateBuyerDossierDismissWorkflowRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
