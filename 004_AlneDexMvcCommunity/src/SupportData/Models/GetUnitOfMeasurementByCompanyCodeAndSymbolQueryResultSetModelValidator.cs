/*
 * Concrete validator for the company-code-and-symbol result set; the generated OnValidate sets
 * isValid to true and returns it unchanged, so every node passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValidator : GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValidatorGenerated
    {
        public GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValidator() : base() { }
    }
}
