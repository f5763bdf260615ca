/*
 * Supplies the concrete classes for a UID-list result row: the model, its wrapper value node, a
 * collection, a collection of wrappers and the validator. Each adds nothing beyond constructors,
 * so all fields, dirty tracking and validation come from the generated bases.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;    
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;

    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryResultSetModel : GetUnitOfMeasurementItemsByUIDListQueryResultSetModelGenerated
    {
        /// <summary>
        /// The empty body still runs the generated base constructor, which builds the
        /// UniqueIdentifier and Symbol nodes and attaches the validator.
        /// </summary>
        public GetUnitOfMeasurementItemsByUIDListQueryResultSetModel() {}

    }

    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode : GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNodeGenerated
    {
        public GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode() {}
        public GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode(GetUnitOfMeasurementItemsByUIDListQueryResultSetModel value) : base(value){}
    }

    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryResultSetModelCollection : GetUnitOfMeasurementItemsByUIDListQueryResultSetModelCollectionGenerated
    {
        
    }

    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNodeCollectionValueNode : GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
    }

    [Serializable]
    public class GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValidator : GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Instantiated by the generated model constructor; its inherited OnValidate returns true.
        /// </summary>
        public GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValidator() {}
    }
}
