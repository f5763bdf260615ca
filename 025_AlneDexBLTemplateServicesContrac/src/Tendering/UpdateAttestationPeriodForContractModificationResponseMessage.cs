/*
 * Exposes the contract-modification attestation-period response under this name; it adds no
 * members, so Success and RequestAttestationToRefresh come from its base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAttestationPeriodForContractModificationResponseMessage : UpdateAttestationPeriodForContractModificationResponseMessageGenerated
    {
    }
}
