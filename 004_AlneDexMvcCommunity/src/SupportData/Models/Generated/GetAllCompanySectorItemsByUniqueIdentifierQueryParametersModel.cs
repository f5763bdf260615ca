/*
 * Represents two query parameters as a tree model: a string node named UniqueIdentifier and a
 * boolean node named GetAuditFields, each created and attached as a child when the model is
 * constructed. IsDirty combines the base class's dirty state with that of both parameter nodes.
 * The constructor then assigns a validator whose OnValidate accepts every node regardless of its
 * values. The value node wraps one model instance, and the two collection bases join the model and
 * its value node to node collections. The concrete classes in the Models namespace derive from
 * these abstract bases and add only pass-through constructors.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.MVCControllerBase;
using Fenlalio.CommonLibrary.MvcLib.AppContext;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Filtering.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Receiver.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Client.Models;



namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Model.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelGenerated: MVCModelBase
    {
        /// <summary>
        /// Identifier node storage. It is filled in the constructor and replaceable afterwards only
        /// by subclasses through the protected setter.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Declared virtual. IsDirty goes through this property, so a subclass override also
        /// changes what the dirty check inspects.
        /// </summary>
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
        /// <summary>
        /// Audit flag node storage. Like the identifier, it is assigned during construction before
        /// any read can occur.
        /// </summary>
        private BooleanValueNode _getAuditFields;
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
        /// Evaluated left to right with short-circuit OR, so a dirty base returns true without
        /// touching the child nodes. For instance, a clean base and clean UniqueIdentifier with a
        /// dirty GetAuditFields evaluate as false, false, true, and the result is true.
        /// </summary>
        public override bool IsDirty 
        { 
            get 
            { 
                return base.IsDirty 
                    || ((NodeBase<INode>)UniqueIdentifier).IsDirty 
                    || ((NodeBase<INode>)GetAuditFields).IsDirty; 
            } 
        } 

        /// <summary>
        /// Order matters here. Assigning each property before passing it to AddChildNode keeps a
        /// null node out of the tree and ensures IsDirty finds both nodes set.
        /// </summary>
        public GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelGenerated() : base() 
        {
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            
            this.GetAuditFields = new BooleanValueNode();
            this.AddChildNode(this.GetAuditFields);
            
            // The concrete validator class adds nothing but an empty constructor, so this model is
            // validated by OnValidate below, which accepts every node.
            this.Validator = new GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValidator();
        }
    }

    /// <summary>
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Provides validation logic for node.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>true if node is valid.</returns>
        protected override bool OnValidate(GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel node)
        {
            // No condition ever clears the flag, so the node's identifier and audit flag are not
            // inspected, and an empty identifier still passes.
            var valid = true;
            return valid;
        }
    }

    /// <summary>
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Builds an empty value node and relies on the base class's parameterless constructor for
        /// any initial model.
        /// </summary>
        public GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Hands value unchanged to MVCModelValueNodeBase. No null check or copy is made in this
        /// class.
        /// </summary>
        public GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel value):base(value)
        {
        }
    }

    /// <summary>
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public abstract class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// The protected constructor means only a subclass, such as the concrete Collection class,
        /// can create an instance.
        /// </summary>
        protected GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelCollectionGenerated() : base()
        {
        }
    }

    /// <summary>
    /// GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Combines the value node type and the model type for MVCModelValueNodeCollectionBase. The
        /// concrete subclass's implicit public constructor calls this protected one.
        /// </summary>
        protected GetAllCompanySectorItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated():base()
        { }
    }
}
