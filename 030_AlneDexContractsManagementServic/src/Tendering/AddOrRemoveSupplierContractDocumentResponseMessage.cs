/*
 * Response message for the supplier contract document operation. It inherits every member from its
 * generated base and adds only a public parameterless constructor.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class AddOrRemoveSupplierContractDocumentResponseMessage : AddOrRemoveSupplierContractDocumentResponseMessageGenerated
    {
        public AddOrRemoveSupplierContractDocumentResponseMessage()
        {
        }
    }
}
