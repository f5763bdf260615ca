/*
 * Empty validator subclass; it inherits OnValidate, which returns true for every model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using System;
    [Serializable()]
    public class ContractCompanySelectionModelValidator : ContractCompanySelectionModelValidatorGenerated
    {
    }
}
