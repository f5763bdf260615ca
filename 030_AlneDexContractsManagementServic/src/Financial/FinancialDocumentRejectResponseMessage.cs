/*
 * WCF response contract for rejecting documents; it adds nothing to its generated base, which has
 * no body member.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentRejectResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentRejectResponseMessageGenerated
    {
    }
}
