/*
 * Stores two query parameters in a tree model: a string node named UniqueIdentifier and a boolean
 * node named GetAuditFields, both created in the constructor and added as child nodes. IsDirty
 * reports a change when the base class or either of those nodes is dirty. The constructor then
 * sets a validator whose OnValidate returns true for every node. The value node wraps a single
 * model instance. The two collection bases bind the model and its value node to node collections.
 * The concrete classes in the Models namespace inherit from each abstract base here and only
 * forward their constructors.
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
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Model.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelGenerated: MVCModelBase
    {
        /// <summary>
        /// Field behind UniqueIdentifier. It is set during construction, and the protected setter
        /// confines later replacement to subclasses.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        /// <summary>
        /// Virtual property, read by IsDirty instead of the field, so overriding it in a subclass
        /// also redirects the dirty check.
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
        /// Field behind GetAuditFields. The constructor assigns it, so it holds a node by the time
        /// any caller reads the property.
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
        /// With short-circuit OR, a dirty base ends the check early and the child nodes are not
        /// read. Otherwise either dirty parameter node makes the model dirty. Example: a clean
        /// base, a dirty UniqueIdentifier and a clean GetAuditFields give false then true, so the
        /// result is true.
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
        /// Assigning each property before AddChildNode receives it avoids registering a null child.
        /// It also guarantees IsDirty has both nodes to read.
        /// </summary>
        public GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelGenerated() : base() 
        {
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            
            this.GetAuditFields = new BooleanValueNode();
            this.AddChildNode(this.GetAuditFields);
            
            // The validator created here is the concrete class from the Models namespace, which
            // only has an empty constructor. Validation therefore runs the OnValidate below and
            // accepts every node.
            this.Validator = new GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValidator();
        }
    }

    /// <summary>
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Validator.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Provides validation logic for node.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>true if node is valid.</returns>
        protected override bool OnValidate(GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel node)
        {
            // The flag stays true on every path, so neither parameter influences the outcome, and
            // an empty identifier is accepted.
            var valid = true;
            return valid;
        }
    }

    /// <summary>
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Empty value node. Its initial model is whatever the base class's parameterless
        /// constructor provides.
        /// </summary>
        public GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Forwards the model to MVCModelValueNodeBase as given. This class performs no null check
        /// and no copy.
        /// </summary>
        public GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel value):base(value)
        {
        }
    }

    /// <summary>
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Collection logic.
    /// </summary>
    /// <remarks>
    /// Normally not overriden.
    /// </remarks>
    [Serializable]
    public abstract class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Protected, so callers create instances through the public constructor of the concrete
        /// Collection class instead.
        /// </summary>
        protected GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelCollectionGenerated() : base()
        {
        }
    }

    /// <summary>
    /// GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel Collection Value Node.
    /// </summary>
    [Serializable]
    public abstract class GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// Ties the value node type to the model type in MVCModelValueNodeCollectionBase. The
        /// bodiless concrete subclass reaches this protected constructor through its implicit
        /// public one.
        /// </summary>
        protected GetAllCompanyTaxSystemItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated():base()
        { }
    }
}
