/*
 * Concrete collection of symbol result-set value nodes, typed on the value node and the model;
 * every member comes from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNodeCollectionValueNode : GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }
}
