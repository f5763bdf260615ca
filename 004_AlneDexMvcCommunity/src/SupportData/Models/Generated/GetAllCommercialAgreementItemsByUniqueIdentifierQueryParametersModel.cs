/*
 * Holds two query parameters as a tree model: a string node named UniqueIdentifier and a boolean
 * node named GetAuditFields. Both are created and registered as children when the model is built.
 * IsDirty combines the model's own state with the state of both parameter nodes, and the
 * constructor installs a validator whose OnValidate accepts every node. The value node wraps a
 * model instance, and the two collection bases tie the model and its value node into node
 * collections. The concrete classes in the Models namespace derive from each base here and only
 * pass their constructors through.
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
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Model.
    /// </summary>
    [Serializable]
    public abstract class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelGenerated: MVCModelBase
    {
        /// <summary>
        /// Backing field for the identifier parameter. The constructor fills it, and outside this
        /// class only a subclass can replace it, through the protected setter.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Virtual, so a subclass may override it. IsDirty reads this property rather than the
        /// field, so an override also changes which node IsDirty inspects.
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
        /// Backing field for the boolean parameter. Like the identifier, it is filled by the
        /// constructor before any caller can read it.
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
        /// The OR short-circuits: if the base reports dirty, the child nodes are not read at all.
        /// Otherwise the model is dirty as soon as either parameter node is. For example, a clean
        /// base, an untouched identifier and a changed GetAuditFields evaluate as false, false,
        /// true, so the result is true.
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
        /// Each property is assigned before AddChildNode receives it. Reversing the two steps would
        /// pass a null node to AddChildNode, and IsDirty also depends on both properties being set.
        /// </summary>
        public GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelGenerated() : base() 
        {
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            
            this.GetAuditFields = new BooleanValueNode();
            this.AddChildNode(this.GetAuditFields);
            
            // Creates the concrete validator from the Models namespace. That class adds only an
            // empty constructor, so validation follows OnValidate below and accepts every node.
            this.Validator = new GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValidator();
        }
    }

    /// <summary>
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public abstract class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Provides validation logic for node.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>true if node is valid.</returns>
        protected override bool OnValidate(GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel node)
        {
            // Nothing changes the flag, so neither UniqueIdentifier nor GetAuditFields is checked,
            // and an empty identifier passes.
            var valid = true;
            return valid;
        }
    }

    /// <summary>
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Empty constructor. The node starts with whatever model the base class's parameterless
        /// constructor provides.
        /// </summary>
        public GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Forwards the given model to MVCModelValueNodeBase unchanged. This class neither checks
        /// nor copies it here.
        /// </summary>
        public GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel value):base(value)
        {
        }
    }

    /// <summary>
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public abstract class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Protected, so callers must use the public constructor of the concrete Collection
        /// subclass.
        /// </summary>
        protected GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelCollectionGenerated() : base()
        {
        }
    }

    /// <summary>
    /// GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Binds the value node type to the model type for MVCModelValueNodeCollectionBase. Its
        /// protected constructor is reached through the concrete subclass's implicit public one.
        /// </summary>
        protected GetAllCommercialAgreementItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated():base()
        { }
    }
}
