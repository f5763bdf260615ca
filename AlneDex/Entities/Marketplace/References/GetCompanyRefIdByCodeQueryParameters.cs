// Stand-in for the product's marketplace entities: the codes of the companies whose references CompanyRefRepository.GetCompanyRefIdByCode looks up.
namespace AlneDex.Entities.Marketplace.References
{
    using Fenlalio.CommonLibrary.Collections;

    public class GetCompanyRefIdByCodeQueryParameters
    {
        public StringListDataRecord Codes { get; set; }
    }
}
