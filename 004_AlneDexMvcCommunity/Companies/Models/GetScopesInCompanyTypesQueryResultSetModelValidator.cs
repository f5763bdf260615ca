// The part's own generated code that no file holds: the validator the generated base of a row of the scopes in company types sets;
// as the part's generated validators of its kind (GetScopesInCompanyTypesQueryParametersModelValidatorGenerated), it has no rule.
namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.Serializable()]
    public class GetScopesInCompanyTypesQueryResultSetModelValidator : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetScopesInCompanyTypesQueryResultSetModel>
    {
        protected override bool OnValidate(GetScopesInCompanyTypesQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}
