/*
 * Concrete validator for the symbol result set; the inherited OnValidate always returns true, so
 * an empty UniqueIdentifier passes it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemBySymbolQueryResultSetModelValidator : GetUnitOfMeasurementItemBySymbolQueryResultSetModelValidatorGenerated
    {
        public GetUnitOfMeasurementItemBySymbolQueryResultSetModelValidator() : base() { }
    }
}
