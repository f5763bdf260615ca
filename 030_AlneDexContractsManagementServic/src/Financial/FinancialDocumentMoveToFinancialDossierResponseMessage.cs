/*
 * WCF response contract for moving documents into a dossier; Success and ErrorMSG come from its
 * generated base.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentMoveToFinancialDossierResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentMoveToFinancialDossierResponseMessageGenerated
    {
    }
}
