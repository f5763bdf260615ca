/*
 * Concrete classes for the pack query parameters: the model, its wrapper value node, a collection,
 * a collection of wrappers and the validator. They add only constructors, so the five child nodes,
 * IsDirty and validation are inherited from the generated bases.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;    
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;

    [Serializable]
    public class GetUnitOfMeasurementPackVCQueryParametersModel : GetUnitOfMeasurementPackVCQueryParametersModelGenerated
    {
        /// <summary>
        /// This empty constructor still builds OwnerCompanyCode, StartIdx, EndIdx, OrderParam and
        /// GetAuditFields through the generated base.
        /// </summary>
        public GetUnitOfMeasurementPackVCQueryParametersModel() {}

    }

    [Serializable]
    public class GetUnitOfMeasurementPackVCQueryParametersModelValueNode : GetUnitOfMeasurementPackVCQueryParametersModelValueNodeGenerated
    {
        public GetUnitOfMeasurementPackVCQueryParametersModelValueNode() {}
        public GetUnitOfMeasurementPackVCQueryParametersModelValueNode(GetUnitOfMeasurementPackVCQueryParametersModel value) : base(value){}
    }

    [Serializable]
    public class GetUnitOfMeasurementPackVCQueryParametersModelCollection : GetUnitOfMeasurementPackVCQueryParametersModelCollectionGenerated
    {
        
    }

    [Serializable]
    public class GetUnitOfMeasurementPackVCQueryParametersModelValueNodeCollectionValueNode : GetUnitOfMeasurementPackVCQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        
    }

    [Serializable]
    public class GetUnitOfMeasurementPackVCQueryParametersModelValidator : GetUnitOfMeasurementPackVCQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Adds no checks, so the inherited OnValidate keeps returning true.
        /// </summary>
        public GetUnitOfMeasurementPackVCQueryParametersModelValidator() {}
    }
}
