using System;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using AlneDex.Services.Community.Contracts.Applications;
using AlneDex.Mvc.Community.Applications.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Applications.Models.Generated
{
    /// <summary>
    /// A model that stores data about the base address for appliactions
    /// </summary>
    [Serializable]
    public abstract class ApplicationBaseAddressModelGenerated : MVCEntityModelBase
    {
        private Int64ValueNode _marketplaceConfigurationId;
        private StringValueNode _applicationName;
        private StringValueNode _baseAddress;

        /// <summary>
        /// The marketplaceConfigurationId
        /// </summary>
        public virtual Int64ValueNode MarketplaceConfigurationId
        {
            get { return _marketplaceConfigurationId; }
            protected set { _marketplaceConfigurationId = value; }
        }
        /// <summary>
        /// The applicationName
        /// </summary>
        public virtual StringValueNode ApplicationName
        {
            get { return _applicationName; }
            protected set { _applicationName = value; }
        }
        /// <summary>
        /// The baseAddress
        /// </summary>
        public virtual StringValueNode BaseAddress
        {
            get { return _baseAddress; }
            protected set { _baseAddress = value; }
        }
        
        /// <summary>
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode.IsDirty"/>
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // All three child nodes are created in the constructor. Any change to them, or a
                // base-level change, marks the model as dirty.
                return base.IsDirty || _marketplaceConfigurationId.IsDirty || _applicationName.IsDirty || _baseAddress.IsDirty;
            }
        }
 
        /// <summary>
        /// Constructs an instance of the ApplicationBaseAddressModel
        /// </summary>
        public ApplicationBaseAddressModelGenerated()
        {
            // Each value node is registered as a child right after it is created, so the tree
            // covers all three fields.
            MarketplaceConfigurationId = new Int64ValueNode();
            this.AddChildNode(MarketplaceConfigurationId);
            ApplicationName = new StringValueNode();
            this.AddChildNode(ApplicationName);
            BaseAddress = new StringValueNode();
            this.AddChildNode(BaseAddress);
            // The validator is attached last, once all child nodes exist.
            this.Validator = new ApplicationBaseAddressModelValidator();
      }

        /// <summary>
        /// Performs a deep copy of the ApplicationBaseAddressModel
        /// <returns>A copy of this ApplicationBaseAddressModel</returns>
        /// </summary>
        public override object Clone()
        {
            // A plain Clone keeps the same Id and does not mark the copy as new.
            return Clone(false);
        }

        /// <summary>
        /// Performs a deep copy of the ApplicationBaseAddressModel
        /// <param name="markAsNew">Should the clone of the attribute be set as new</param>
        /// <returns>A copy of this ApplicationBaseAddressModel</returns>
        /// </summary>
        public virtual ApplicationBaseAddressModel Clone(bool markAsNew)
        {
            // Only the values are copied into fresh nodes, so the copy shares no value node with
            // the original.
            ApplicationBaseAddressModel node = new ApplicationBaseAddressModel();
            node.MarketplaceConfigurationId.Value = this.MarketplaceConfigurationId.Value;
            node.ApplicationName.Value = this.ApplicationName.Value;
            node.BaseAddress.Value = this.BaseAddress.Value;
            // Id is copied first so that a clone that is not new keeps the same identity.
            node.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                // A new copy is marked new and given a random Id. The copied Id is dropped, so
                // saving it does not collide with the original.
                node.MarkNew();
                node.Id = GenerateRandomId();
            }
            return node;
        }
    }

    /// <summary>
    /// Validator for the ApplicationBaseAddressModel's history node that stores data about the base address for appliactions 
    /// </summary>
    [Serializable]
    public abstract class ApplicationBaseAddressModelValidatorGenerated : NodeValidator<ApplicationBaseAddressModel>
    {
        /// <summary>
        /// Validates objects of type ApplicationBaseAddressModel
        /// <param name="node">Input that should be validated</param>
        /// <returns>The result of the validation. If true is returned, it means that the object in the node parameter is valid and no other action is required.</returns>
        /// </summary>
        protected override Boolean OnValidate(ApplicationBaseAddressModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
    }

    /// <summary>
    /// A value node that stores data about the base address for appliactions 
    /// </summary>
    [Serializable]
    public abstract class ApplicationBaseAddressModelValueNodeGenerated : MVCEntityModelValueNodeBase<ApplicationBaseAddressModel>
    {
        /// <summary>
        /// Constructs a new ApplicationBaseAddressModelValueNode
        /// </summary>
        public ApplicationBaseAddressModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Constructs a new ApplicationBaseAddressModelValueNode and initializes the ApplicationBaseAddressModel with the default value provided
        /// </summary>
        public ApplicationBaseAddressModelValueNodeGenerated(ApplicationBaseAddressModel value)
            :base(value)
        {
        }
    }

    /// <summary>
    /// A collection of ApplicationBaseAddressModels
    /// </summary>
    [Serializable]
    public abstract class ApplicationBaseAddressModelCollectionGenerated : NodeBase<ApplicationBaseAddressModel>
    {
    }

    /// <summary>
    /// A collection of ApplicationBaseAddressModelValueNodes
    /// </summary>
    [Serializable]
    public abstract class ApplicationBaseAddressModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ApplicationBaseAddressModelValueNode, ApplicationBaseAddressModel>
    {
    }
}
