/*
 * Unwrapped response returning the created identifier, or an error code to look up in resources
 * plus a fallback message.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractModificationResponseMessage : Generated.CreateProcurementContractModificationResponseMessageGenerated
    {
    }
}
