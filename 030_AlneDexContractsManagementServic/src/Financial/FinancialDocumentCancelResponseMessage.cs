/*
 * WCF response contract for cancelling documents; it adds nothing to its generated base, which has
 * no body member.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentCancelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentCancelResponseMessageGenerated
    {
    }
}
