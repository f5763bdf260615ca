// Stand-in for the product's marketplace entities: the company whose financial dossiers FinancialDossierRepository.FinancialDossierSearch lists.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public class FinancialDossierSearchQueryParameters
    {
        public string CompanyCode { get; set; }
    }
}
