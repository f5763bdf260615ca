#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Models
{
	[System.Serializable()]
    public partial class CompanySearchQueryQueryParametersModelValidator : Generated.CompanySearchQueryQueryParametersModelValidatorGenerated
    {
    }
}
