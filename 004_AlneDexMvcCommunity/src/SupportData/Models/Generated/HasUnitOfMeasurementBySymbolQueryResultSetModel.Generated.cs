/*
 * Represents the answer to a by-symbol existence check for a unit of measurement as a model with a
 * single boolean node, HasUnitOfMeasurment. The constructor creates that node, passes it to
 * AddChildNode and attaches the concrete validator. IsDirty is then true when either the base
 * model or this node reports a change. The file also supplies abstract bases for the validator,
 * the wrapper value node and the two collection forms.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;    
    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.SupportData.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseNodes;

    [Serializable]
    public abstract class HasUnitOfMeasurementBySymbolQueryResultSetModelGenerated : MVCModelBase
    {

        private BooleanValueNode _hasUnitOfMeasurment;



        

        public virtual BooleanValueNode HasUnitOfMeasurment 
        {
            get { return _hasUnitOfMeasurment; }
            protected set
            {
               _hasUnitOfMeasurment = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has changed. - (Fenlalio generated code)
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            // Only two terms: if the base is not dirty, the answer is whatever the boolean node
            // reports.
            get { return base.IsDirty || _hasUnitOfMeasurment.IsDirty ; }
        }

        

        public HasUnitOfMeasurementBySymbolQueryResultSetModelGenerated ()
        {
           HasUnitOfMeasurment = new BooleanValueNode();
           AddChildNode(HasUnitOfMeasurment);
            
            Validator = new HasUnitOfMeasurementBySymbolQueryResultSetModelValidator();
        }

    }

    [Serializable]
    public abstract class HasUnitOfMeasurementBySymbolQueryResultSetModelValidatorGenerated : NodeValidator<HasUnitOfMeasurementBySymbolQueryResultSetModel>
    {
    
        /// <summary>
        /// Always succeeds; the boolean result carries no constraints.
        /// </summary>
        protected override bool OnValidate(HasUnitOfMeasurementBySymbolQueryResultSetModel node)
        {
            bool result = true;

            return result;
        }
    }

    [Serializable]
    public abstract class HasUnitOfMeasurementBySymbolQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<HasUnitOfMeasurementBySymbolQueryResultSetModel>
    {
        /// <summary>
        /// The parameterless form leaves the wrapped model to the base default, while the other
        /// hands the given model to the base.
        /// </summary>
        public HasUnitOfMeasurementBySymbolQueryResultSetModelValueNodeGenerated() : base() {}
        public HasUnitOfMeasurementBySymbolQueryResultSetModelValueNodeGenerated(HasUnitOfMeasurementBySymbolQueryResultSetModel value) : base(value){}
    }

    [Serializable]
    public abstract class HasUnitOfMeasurementBySymbolQueryResultSetModelCollectionGenerated : NodeBase<HasUnitOfMeasurementBySymbolQueryResultSetModel>
    {
        
    }

    [Serializable]
    public abstract class HasUnitOfMeasurementBySymbolQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HasUnitOfMeasurementBySymbolQueryResultSetModelValueNode, HasUnitOfMeasurementBySymbolQueryResultSetModel>
    {
        
    }
}
