/*
 * Concrete result-set model; its generated base creates UniqueIdentifier and Description string
 * nodes, registers both as children, and reports dirty if either node or the base is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel : GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelGenerated
    {
        public GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel() : base() { }
    }
}
