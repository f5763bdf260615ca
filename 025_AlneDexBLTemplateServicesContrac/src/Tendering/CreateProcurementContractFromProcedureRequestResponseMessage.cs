/*
 * Unwrapped response carrying Success, ErrorMessage and the created contract identifier, all
 * declared in the generated base class.
 */
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractFromProcedureRequestResponseMessage : Generated.CreateProcurementContractFromProcedureRequestResponseMessageGenerated
    {

    }
}
