/*
 * Concrete result-set model whose generated base holds one registered UniqueIdentifier string
 * node; IsDirty is true when that node or the base is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemBySymbolQueryResultSetModel : GetUnitOfMeasurementItemBySymbolQueryResultSetModelGenerated
    {
        public GetUnitOfMeasurementItemBySymbolQueryResultSetModel() : base() { }
    }
}
