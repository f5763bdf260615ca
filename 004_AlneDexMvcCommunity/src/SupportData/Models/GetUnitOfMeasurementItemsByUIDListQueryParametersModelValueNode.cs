/*
 * Concrete value node that wraps one UID-list query-parameters model; it adds no state of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode : GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNodeGenerated
    {
        public GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Forwards the wrapped model through the generated base constructor to
        /// MVCModelValueNodeBase unchanged.
        /// </summary>
        public GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNode(GetUnitOfMeasurementItemsByUIDListQueryParametersModel value) : base(value) { }
    }
}
