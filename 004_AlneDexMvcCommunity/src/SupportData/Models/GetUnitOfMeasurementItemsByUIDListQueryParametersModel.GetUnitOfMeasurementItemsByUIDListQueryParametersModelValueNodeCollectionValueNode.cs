/*
 * Concrete, instantiable closings of two generated bases for the UID-list parameters model, a
 * collection-of-wrappers node and the validator, each adding only a public parameterless
 * constructor.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;    
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;

    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNodeCollectionValueNode : GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNodeCollectionValueNode() {}

    }

    /// <summary>
    /// Adds no rules of its own, so its validation behaviour comes entirely from its generated
    /// base.
    /// </summary>
    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryParametersModelValidator : GetUnitOfMeasurementItemsByUIDListQueryParametersModelValidatorGenerated
    {
        public GetUnitOfMeasurementItemsByUIDListQueryParametersModelValidator() {}
    }
}
