/*
 * Response message for sales-contract activation, inheriting every body member from its generated
 * base unchanged.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ActivateSalesContractResponseMessage : ActivateSalesContractResponseMessageGenerated
    {
        public ActivateSalesContractResponseMessage()
        {
        }
    }
}
