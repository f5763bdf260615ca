// Stand-in for the product's own code: the concrete validator of a date event configuration (its rules are in the generated base).
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;

    [Serializable]
    public class DateEventConfigurationModelValidator : Generated.DateEventConfigurationModelValidatorGenerated
    {
    }
}
