/*
 * Defines the generated tree-model types for unit-of-measurement query parameters: a model with a
 * string identifier node and a boolean audit-fields node, its validator, a value node that wraps
 * the model, a collection base and a collection value node. The model constructor creates both
 * child nodes, registers each with AddChildNode and then attaches the concrete validator. IsDirty
 * reads those same fields, so it relies on construction having completed. Each abstract class here
 * is completed by a concrete subclass in the Models namespace.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelGenerated: MVCModelBase 
    {
        /// <summary>
        /// Backing fields for the two parameter nodes; both are assigned in the constructor and
        /// must stay non-null because IsDirty dereferences each of them.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        private BooleanValueNode _getAuditFields;
        
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
        
        public virtual BooleanValueNode GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            protected set
            {
                _getAuditFields = value;
            }
        }
        
        /// <summary>
        /// True when the base reports a change or either parameter node does. The || chain
        /// short-circuits, so a dirty base returns true without reading the child nodes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                 || _uniqueIdentifier.IsDirty
                 || _getAuditFields.IsDirty
                ;
            }
        }
        
        public GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelGenerated() 
        {
            // Each node is stored through its protected setter and then registered as a child, so
            // the field and the registered child are the same instance.
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            GetAuditFields = new BooleanValueNode();
            AddChildNode(GetAuditFields);
            // Assigned last, after both children exist; the concrete validator lives in the Models
            // namespace and derives from the validator base below.
            this.Validator = new AlneDex.Mvc.Community.SupportData.Models.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidator();
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValidatorGenerated: NodeValidator<AlneDex.Mvc.Community.SupportData.Models.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
    {
        
        /// <summary>
        /// Returns true for any node, null included, because the parameter is never read and
        /// isValid keeps its initial value.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.SupportData.Models.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel node) 
        {
            bool isValid = true;
            return isValid;
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<AlneDex.Mvc.Community.SupportData.Models.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel>
    {
        public GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() 
        {
        }
        
        /// <summary>
        /// Passes the wrapped model straight to MVCModelValueNodeBase; the parameterless overload
        /// above uses the base's parameterless constructor instead.
        /// </summary>
        public GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.SupportData.Models.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel value) : 
                base(value)
        {
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated: NodeBase<AlneDex.Mvc.Community.SupportData.Models.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel> 
    {
        /// <summary>
        /// Protected, so the concrete collection class in the Models namespace is the type that
        /// gets instantiated.
        /// </summary>
        protected GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated() 
        {
        }
    }
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable()]
    public abstract class GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.SupportData.Models.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode, AlneDex.Mvc.Community.SupportData.Models.GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel> 
    {
        /// <summary>
        /// Protected like the collection base, so only the concrete collection value node can be
        /// created.
        /// </summary>
        protected GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated() 
        {
        }
    }
}
