/*
 * Serializable concrete validator that adds only a public parameterless constructor to
 * CompanyBranchListModelValidatorGenerated.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [global::System.Serializable]
    public class CompanyBranchListModelValidator : Generated.CompanyBranchListModelValidatorGenerated
    {
        public CompanyBranchListModelValidator()
        {
        }
    }
}
