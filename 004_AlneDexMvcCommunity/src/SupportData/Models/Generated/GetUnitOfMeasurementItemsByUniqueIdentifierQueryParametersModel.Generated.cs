/*
 * Models the parameters of a unit-of-measurement lookup by unique identifier as a string
 * UniqueIdentifier node and a boolean GetAuditFields node. The constructor creates both nodes,
 * hands them to AddChildNode and attaches the concrete validator. IsDirty reports a change when
 * the base or either node is dirty. Abstract bases follow for the validator, a single-value
 * wrapper node, a plain collection and a collection of wrappers, each finished by a concrete class
 * in the Models namespace.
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
    public abstract class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {

        private StringValueNode _uniqueIdentifier;

        private BooleanValueNode _getAuditFields;



        

        /// <summary>
        /// The setter is protected. A subclass that swaps the node here would leave the node the
        /// constructor passed to AddChildNode in place, while IsDirty reads the new one.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier 
        {
            get { return _uniqueIdentifier; }
            protected set
            {
               _uniqueIdentifier = value;
            }
        }
        
        public virtual BooleanValueNode GetAuditFields 
        {
            get { return _getAuditFields; }
            protected set
            {
               _getAuditFields = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has changed. - (Fenlalio generated code)
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            // Evaluated left to right with short-circuiting. If only GetAuditFields was toggled,
            // the base and UniqueIdentifier terms are false and the third term makes the result
            // true.
            get { return base.IsDirty || _uniqueIdentifier.IsDirty || _getAuditFields.IsDirty ; }
        }

        

        public GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelGenerated ()
        {
           UniqueIdentifier = new StringValueNode();
           AddChildNode(UniqueIdentifier);
           GetAuditFields = new BooleanValueNode();
           AddChildNode(GetAuditFields);
            
            Validator = new GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidator();
        }

    }

    [Serializable]
    public abstract class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
    {
    
        /// <summary>
        /// Returns true unconditionally; no parameter checks happen here.
        /// </summary>
        protected override bool OnValidate(GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel node)
        {
            bool result = true;

            return result;
        }
    }

    [Serializable]
    public abstract class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
    {
        public GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() : base() {}
        public GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel value) : base(value){}
    }

    [Serializable]
    public abstract class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
    {
        
    }

    [Serializable]
    public abstract class GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode, GetUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
    {
        
    }
}
