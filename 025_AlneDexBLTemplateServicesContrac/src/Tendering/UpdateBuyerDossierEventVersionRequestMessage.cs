/*
 * Exposes the generated buyer dossier event version request as a message contract in the parent
 * namespace; its protected and two public constructors only chain to the base and add no members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateBuyerDossierEventVersionRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateBuyerDossierEventVersionRequestMessageGenerated
    {
        protected UpdateBuyerDossierEventVersionRequestMessage() : base() {}

        public UpdateBuyerDossierEventVersionRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        public UpdateBuyerDossierEventVersionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
