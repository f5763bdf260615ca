/*
 * Concrete classes for the by-symbol existence result: the model, its wrapper value node, a
 * collection, a collection of wrappers and the validator. None declares members, so the single
 * boolean node, dirty tracking and always-true validation come from the generated bases.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;    
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;

    [Serializable]
    public class HasUnitOfMeasurementBySymbolQueryResultSetModel : HasUnitOfMeasurementBySymbolQueryResultSetModelGenerated
    {
        /// <summary>
        /// The generated base constructor runs first and creates the HasUnitOfMeasurment node, so
        /// it is present on a new instance.
        /// </summary>
        public HasUnitOfMeasurementBySymbolQueryResultSetModel() {}

    }

    [Serializable]
    public class HasUnitOfMeasurementBySymbolQueryResultSetModelValueNode : HasUnitOfMeasurementBySymbolQueryResultSetModelValueNodeGenerated
    {
        public HasUnitOfMeasurementBySymbolQueryResultSetModelValueNode() {}
        /// <summary>
        /// Wraps an existing result model by forwarding it to the generated base.
        /// </summary>
        public HasUnitOfMeasurementBySymbolQueryResultSetModelValueNode(HasUnitOfMeasurementBySymbolQueryResultSetModel value) : base(value){}
    }

    [Serializable]
    public class HasUnitOfMeasurementBySymbolQueryResultSetModelCollection : HasUnitOfMeasurementBySymbolQueryResultSetModelCollectionGenerated
    {
        
    }

    [Serializable]
    public class HasUnitOfMeasurementBySymbolQueryResultSetModelValueNodeCollectionValueNode : HasUnitOfMeasurementBySymbolQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
    }

    [Serializable]
    public class HasUnitOfMeasurementBySymbolQueryResultSetModelValidator : HasUnitOfMeasurementBySymbolQueryResultSetModelValidatorGenerated
    {
        public HasUnitOfMeasurementBySymbolQueryResultSetModelValidator() {}
    }
}
