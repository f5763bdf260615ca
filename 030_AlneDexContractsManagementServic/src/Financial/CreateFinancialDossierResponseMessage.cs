/*
 * WCF response contract for dossier creation; all of its body members come from the generated base
 * class.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateFinancialDossierResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.CreateFinancialDossierResponseMessageGenerated
    {
    }
}
