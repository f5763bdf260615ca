/*
 * Concrete collection of symbol query-parameters value nodes; typed on both the value node and its
 * model, it inherits everything from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNodeCollectionValueNode : GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNodeCollectionValueNode() : base() { }
    }
}
