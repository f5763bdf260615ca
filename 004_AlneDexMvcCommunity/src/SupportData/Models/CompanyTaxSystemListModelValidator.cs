using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Represents a validator for the CompanyTaxSystemListModel entity.
    /// </summary>
    [Serializable]
    public class CompanyTaxSystemListModelValidator : CompanyTaxSystemListModelValidatorGenerated
    {
    }
}
