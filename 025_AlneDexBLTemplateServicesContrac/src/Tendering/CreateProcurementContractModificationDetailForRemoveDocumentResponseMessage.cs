/*
 * Unwrapped response that returns the created modification detail and a Success flag, both
 * inherited from the generated base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractModificationDetailForRemoveDocumentResponseMessage : Generated.CreateProcurementContractModificationDetailForRemoveDocumentResponseMessageGenerated
    {
    }
}
