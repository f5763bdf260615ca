namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.Serializable()]
    /// <summary>
    /// A strongly-typed validator class for <see cref="GetScopesInCompanyTypesQueryParametersModel"/> that perform business validation.<br />
    /// </summary>
    public partial class GetScopesInCompanyTypesQueryParametersModelValidator : Generated.GetScopesInCompanyTypesQueryParametersModelValidatorGenerated
    {
    }
}
