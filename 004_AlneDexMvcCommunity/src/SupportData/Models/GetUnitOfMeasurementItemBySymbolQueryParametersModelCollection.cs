/*
 * Concrete collection of symbol query-parameters models; neither it nor its generated base
 * declares members, so NodeBase supplies all behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemBySymbolQueryParametersModelCollection : GetUnitOfMeasurementItemBySymbolQueryParametersModelCollectionGenerated
    {
        public GetUnitOfMeasurementItemBySymbolQueryParametersModelCollection() : base() { }
    }
}
