/*
 * Models the query parameters as a tree: a string node named UniqueIdentifier and a boolean node
 * named GetAuditFields, both built and added as child nodes in the constructor. IsDirty reports
 * the model as changed when the base or either parameter node is dirty. The constructor also
 * attaches a validator whose OnValidate returns true whatever the node holds. A value node wraps a
 * model instance, and two collection bases connect the model and its value node to node
 * collections. Each base here is abstract, and the concrete classes in the Models namespace
 * inherit from them while only calling their constructors through.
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
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Model.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelGenerated: MVCModelBase
    {
        /// <summary>
        /// Holds the identifier node. It is assigned once in the constructor, and the protected
        /// setter lets only subclasses replace it.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// IsDirty reads this virtual property rather than the field, so an override in a subclass
        /// also decides which node's dirty state counts.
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
        /// Holds the boolean node. It is set in the constructor, so it is not null once
        /// construction finishes, unless a subclass replaces it.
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
        /// Because of short-circuit OR, a dirty base stops the check before either child is read.
        /// With a clean base, a changed UniqueIdentifier and an untouched GetAuditFields give
        /// false, true, and the result is true without evaluating the last operand.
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
        /// Each node must be assigned to its property before AddChildNode is called with that
        /// property. Otherwise a null would be registered, and IsDirty would later dereference an
        /// unset node.
        /// </summary>
        public GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelGenerated() : base() 
        {
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            
            this.GetAuditFields = new BooleanValueNode();
            this.AddChildNode(this.GetAuditFields);
            
            // The concrete validator only defines an empty constructor, so the rule in effect is
            // the OnValidate below, which accepts every node.
            this.Validator = new GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValidator();
        }
    }

    /// <summary>
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Provides validation logic for node.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>true if node is valid.</returns>
        protected override bool OnValidate(GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel node)
        {
            // The flag is never set to false, so the result does not depend on the identifier or
            // the audit flag.
            var valid = true;
            return valid;
        }
    }

    /// <summary>
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Creates an empty value node. Any wrapped model comes from the base class's parameterless
        /// constructor.
        /// </summary>
        public GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Passes value directly to the MVCModelValueNodeBase constructor, with no check for null
        /// here.
        /// </summary>
        public GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel value):base(value)
        {
        }
    }

    /// <summary>
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public abstract class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Protected, so only a subclass can construct it. The concrete Collection class in the
        /// Models namespace exposes a public constructor.
        /// </summary>
        protected GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelCollectionGenerated() : base()
        {
        }
    }

    /// <summary>
    /// GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Links the value node type with the model type in MVCModelValueNodeCollectionBase. The
        /// concrete subclass has no body, so its implicit constructor calls this one.
        /// </summary>
        protected GetAllCompanyBranchItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated():base()
        { }
    }
}
