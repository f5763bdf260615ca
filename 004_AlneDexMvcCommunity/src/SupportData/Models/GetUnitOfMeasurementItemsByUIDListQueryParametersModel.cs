/*
 * Concrete parameters model whose generated base creates one StringValueNodeCollection, UIDList,
 * registers it as a child, and counts it toward IsDirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryParametersModel : GetUnitOfMeasurementItemsByUIDListQueryParametersModelGenerated
    {
        public GetUnitOfMeasurementItemsByUIDListQueryParametersModel() : base() { }
    }
}
