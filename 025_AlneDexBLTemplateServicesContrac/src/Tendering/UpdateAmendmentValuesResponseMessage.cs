/*
 * Exposes the amendment-values response under this name; it adds no members, so every body part
 * comes from its base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAmendmentValuesResponseMessage : UpdateAmendmentValuesResponseMessageGenerated
    {
    }
}
