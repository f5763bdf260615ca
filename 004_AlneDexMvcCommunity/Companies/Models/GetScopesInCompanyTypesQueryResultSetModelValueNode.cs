// The part's own generated code that no file holds: a node of the model tree holding a row of the scopes in company types (the
// models adapter's piece CompaniesModelsAdapter.TransformFenlalioConnectCompanySettingsUpdateDataContract.cs lists them so).
namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.Serializable()]
    public class GetScopesInCompanyTypesQueryResultSetModelValueNode : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetScopesInCompanyTypesQueryResultSetModel>
    {
        public GetScopesInCompanyTypesQueryResultSetModelValueNode()
        {
        }

        public GetScopesInCompanyTypesQueryResultSetModelValueNode(GetScopesInCompanyTypesQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
