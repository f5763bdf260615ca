/*
 * WCF response contract for removing documents from a dossier; its generated base declares no body
 * member, only extension data.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentRemoveFromFinancialDossierResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentRemoveFromFinancialDossierResponseMessageGenerated
    {
    }
}
