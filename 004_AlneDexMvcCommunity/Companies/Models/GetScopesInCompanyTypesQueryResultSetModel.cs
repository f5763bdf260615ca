// The part's own generated code that no file holds (its generated base is src/Companies/Models/Generated/
// GetScopesInCompanyTypesQueryResultSetModelGenerated.cs): a row of the scopes in company types, the model the models adapter's
// piece CompaniesModelsAdapter.TransformFenlalioConnectCompanySettingsUpdateDataContract.cs transforms.
namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.Serializable()]
    public class GetScopesInCompanyTypesQueryResultSetModel : Generated.GetScopesInCompanyTypesQueryResultSetModelGenerated
    {
    }
}
