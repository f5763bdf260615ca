/*
 * Serializable concrete validator that adds only a public parameterless constructor to
 * CompanySectorItemModelValidatorGenerated.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [global::System.Serializable]
    public class CompanySectorItemModelValidator : Generated.CompanySectorItemModelValidatorGenerated
    {
        public CompanySectorItemModelValidator()
        {
        }
    }
}
