/*
 * Describes one row of a unit-of-measurement lookup by UID list as a tree model with two string
 * nodes, UniqueIdentifier and Symbol. It also holds the abstract bases for the row's validator,
 * single-value wrapper, collection and collection-of-wrappers. The model constructor creates both
 * nodes, passes each to AddChildNode and installs the concrete validator. IsDirty then folds the
 * base flag and both node flags together. Every class here is abstract and is completed by a
 * concrete type in the Models namespace.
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
    public abstract class GetUnitOfMeasurementItemsByUIDListQueryResultSetModelGenerated : MVCModelBase
    {

        private StringValueNode _uniqueIdentifier;

        private StringValueNode _symbol;



        

        public virtual StringValueNode UniqueIdentifier 
        {
            get { return _uniqueIdentifier; }
            protected set
            {
               _uniqueIdentifier = value;
            }
        }
        
        public virtual StringValueNode Symbol 
        {
            get { return _symbol; }
            protected set
            {
               _symbol = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has changed. - (Fenlalio generated code)
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            // Short-circuit OR: the base flag is checked first, then each node in field order. If
            // only Symbol was changed, the terms read false, false, true and the model reports
            // dirty. Both fields are dereferenced, so this relies on the constructor having filled
            // them.
            get { return base.IsDirty || _uniqueIdentifier.IsDirty || _symbol.IsDirty ; }
        }

        

        /// <summary>
        /// Each node must exist before AddChildNode receives it and before IsDirty is read, so
        /// creation comes first for every field.
        /// </summary>
        public GetUnitOfMeasurementItemsByUIDListQueryResultSetModelGenerated ()
        {
           UniqueIdentifier = new StringValueNode();
           AddChildNode(UniqueIdentifier);
           Symbol = new StringValueNode();
           AddChildNode(Symbol);
            
            // The concrete validator's inherited OnValidate returns true, so attaching it imposes
            // no rules on these fields.
            Validator = new GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValidator();
        }

    }

    [Serializable]
    public abstract class GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValidatorGenerated : NodeValidator<GetUnitOfMeasurementItemsByUIDListQueryResultSetModel>
    {
    
        /// <summary>
        /// No field checks are made, so any row passes.
        /// </summary>
        protected override bool OnValidate(GetUnitOfMeasurementItemsByUIDListQueryResultSetModel node)
        {
            bool result = true;

            return result;
        }
    }

    [Serializable]
    public abstract class GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUnitOfMeasurementItemsByUIDListQueryResultSetModel>
    {
        public GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNodeGenerated() : base() {}
        public GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNodeGenerated(GetUnitOfMeasurementItemsByUIDListQueryResultSetModel value) : base(value){}
    }

    [Serializable]
    public abstract class GetUnitOfMeasurementItemsByUIDListQueryResultSetModelCollectionGenerated : NodeBase<GetUnitOfMeasurementItemsByUIDListQueryResultSetModel>
    {
        
    }

    [Serializable]
    public abstract class GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode, GetUnitOfMeasurementItemsByUIDListQueryResultSetModel>
    {
        
    }
}
