/*
 * Concrete value node that wraps a symbol query-parameters model; nothing is added beyond the two
 * forwarding constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNode : GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNodeGenerated
    {
        public GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Forwards the model unchanged through the generated base to MVCModelValueNodeBase.
        /// </summary>
        public GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNode(GetUnitOfMeasurementItemBySymbolQueryParametersModel value) : base(value) { }
    }
}
