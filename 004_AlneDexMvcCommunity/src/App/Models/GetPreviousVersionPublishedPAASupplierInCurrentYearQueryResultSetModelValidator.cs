/*
 * Concrete validator for previous-version published rows, created by the row's base constructor.
 * It inherits the always-true OnValidate unchanged.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValidator : GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValidatorGenerated
    {
        public GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValidator() { }
    }
}
