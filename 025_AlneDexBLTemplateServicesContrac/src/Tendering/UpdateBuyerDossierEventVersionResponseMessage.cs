/*
 * Exposes the generated buyer dossier event version response as a message contract in the parent
 * namespace, adding only a public parameterless constructor.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateBuyerDossierEventVersionResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateBuyerDossierEventVersionResponseMessageGenerated
    {
        public UpdateBuyerDossierEventVersionResponseMessage() : base() {}
    }
}
