/*
 * WCF response contract for document confirmation; the error fields and the finalized count come
 * from its generated base.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentConfirmResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentConfirmResponseMessageGenerated
    {
    }
}
