/*
 * Subclass with no members that exposes the generated response under the final message name.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class SendContractToSupplierResponseMessage : SendContractToSupplierResponseMessageGenerated
    {
    }
}
