/*
 * Concrete classes for the by-unique-identifier query parameters: the model, its wrapper value
 * node, a collection, a collection of wrappers and the validator. None adds members, so the nodes,
 * IsDirty and the always-true validation all come from the generated abstract bases.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;    
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;

    [Serializable]
    public class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel : GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        /// <summary>
        /// A new instance already has its UniqueIdentifier and GetAuditFields nodes, because the
        /// generated base constructor runs first.
        /// </summary>
        public GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel() {}

    }

    [Serializable]
    public class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode : GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        public GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode() {}
        /// <summary>
        /// Passes the supplied parameters model straight to the generated base and on to the
        /// library value node base.
        /// </summary>
        public GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode(GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel value) : base(value){}
    }

    [Serializable]
    public class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollection : GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        
    }

    [Serializable]
    public class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        
    }

    [Serializable]
    public class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidator : GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Created by the generated model constructor, so every parameters model carries one.
        /// </summary>
        public GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidator() {}
    }
}
