/*
 * WCF response contract for cancelling dossiers; it adds nothing to its generated base, which has
 * no body member.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDossierCancelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDossierCancelResponseMessageGenerated
    {
    }
}
