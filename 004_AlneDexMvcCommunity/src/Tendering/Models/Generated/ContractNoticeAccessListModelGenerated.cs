using System;

using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodeExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Vortal.ReferenceData.Common.Models;
using Vortal.ReferenceData.MVC.Models;
using Vortal.Translator.Data.Access.Common.Models;
using Vortal.Translator.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    #region ContractNoticeAccessListModel
    // ===================================================================================
    // Model:ContractNoticeAccessListModel
    // ===================================================================================

    [Serializable]
    public abstract partial class ContractNoticeAccessListModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Gets or sets the company id.
        /// </summary>
        private Int64ValueNode _companyId;

        /// <summary>
        /// Gets or sets the marketplace configuration id.
        /// </summary>
        private Int64ValueNode _marketplaceConfigurationId;

        /// <summary>
        /// Gets or sets the contract notice id.
        /// </summary>
        private Int64ValueNode _contractNoticeId;

        /// <summary>
        /// Gets or sets the has access.
        /// </summary>
        private BooleanValueNode _hasAccess;

        /// <summary>
        /// Gets or sets the access method.
        /// </summary>
        private ContractNoticeAccessMethodValueNode _accessMethod;


        /// <summary>
        /// Gets the company id.
        /// </summary>
        /// <value>The company id.</value>
        public virtual Int64ValueNode CompanyId
        {
            // The ids are Int64 nodes; a value of zero is not rejected anywhere in this model.
            get { return _companyId; }
            protected set
            { _companyId = value; }
        }

        /// <summary>
        /// Gets the marketplace configuration id.
        /// </summary>
        /// <value>The marketplace configuration id.</value>
        public virtual Int64ValueNode MarketplaceConfigurationId
        {
            get { return _marketplaceConfigurationId; }
            protected set
            { _marketplaceConfigurationId = value; }
        }

        /// <summary>
        /// Gets the contract notice id.
        /// </summary>
        /// <value>The contract notice id.</value>
        public virtual Int64ValueNode ContractNoticeId
        {
            get { return _contractNoticeId; }
            protected set
            { _contractNoticeId = value; }
        }

        /// <summary>
        /// Gets the has access.
        /// </summary>
        /// <value>The has access.</value>
        public virtual BooleanValueNode HasAccess
        {
            get { return _hasAccess; }
            protected set
            { _hasAccess = value; }
        }

        /// <summary>
        /// Gets the access method.
        /// </summary>
        /// <value>The access method.</value>
        public virtual ContractNoticeAccessMethodValueNode AccessMethod
        {
            get { return _accessMethod; }
            protected set
            { _accessMethod = value; }
        }


        /// <summary>
        /// Gets a value indicating whether node is dirty.
        /// </summary>
        /// <value>
        /// <c>true</c> if node is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // Dirty when the entity base or any of the five access fields has changed. A field
                // added later must be listed here as well.
                return
                    base.IsDirty ||
                    _companyId.IsDirty ||
                    _marketplaceConfigurationId.IsDirty ||
                    _contractNoticeId.IsDirty ||
                    _hasAccess.IsDirty ||
                    _accessMethod.IsDirty;
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListModelGenerated"/> class.
        /// </summary>
        public ContractNoticeAccessListModelGenerated()
        {
            // Every node is assigned before the validator and before Clone can run, since Clone
            // writes straight into the new instance's nodes.
            this.CompanyId = new Int64ValueNode();
            this.AddChildNode(this.CompanyId);
            this.MarketplaceConfigurationId = new Int64ValueNode();
            this.AddChildNode(this.MarketplaceConfigurationId);
            this.ContractNoticeId = new Int64ValueNode();
            this.AddChildNode(this.ContractNoticeId);
            this.HasAccess = new BooleanValueNode();
            this.AddChildNode(this.HasAccess);
            this.AccessMethod = new ContractNoticeAccessMethodValueNode();
            this.AddChildNode(this.AccessMethod);

            this.Validator = new ContractNoticeAccessListModelValidator();
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The parameterless clone keeps the identity of the source; only Clone(true) turns the
            // copy into a new entity.
            return Clone(false);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public virtual ContractNoticeAccessListModel Clone(Boolean markAsNew)
        {
            // The copy is built through the concrete model's constructor, so it gets its own fresh
            // child nodes and validator, and values are copied one node at a time instead of
            // sharing nodes with the source.
            ContractNoticeAccessListModel instance = new ContractNoticeAccessListModel();

            instance.CompanyId.Value = this.CompanyId.Value;
            instance.MarketplaceConfigurationId.Value = this.MarketplaceConfigurationId.Value;
            instance.ContractNoticeId.Value = this.ContractNoticeId.Value;
            instance.HasAccess.Value = this.HasAccess.Value;
            instance.AccessMethod.Value = this.AccessMethod.Value;
            // Id is copied together with the data fields, so without markAsNew the clone refers to
            // the same stored access entry as the source.
            instance.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                // MarkNew runs before the Id is replaced, so the copy is flagged as new and then
                // given a generated id rather than the copied one. A saved clone therefore becomes
                // a separate entry instead of overwriting the source.
                instance.MarkNew();
                // Here the Id node itself is replaced instead of having its Value set as in the
                // copy above.
                instance.Id = GenerateRandomId();
            }

            return instance;
        }

    }
    #endregion
    #region ContractNoticeAccessListModelValidator


    // ===================================================================================
    // Model Validator:ContractNoticeAccessListModel Validator
    // ===================================================================================

    /// <summary>
    /// Model Validator
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListModelValidatorGenerated : NodeValidator<ContractNoticeAccessListModel>
    {


        /// <summary>
        /// Performs custom validations for this model.
        /// </summary>
        ///
        /// <returns>
        /// True if validation is succesful, false otherwise.
        /// </returns>
        protected override Boolean OnValidate(ContractNoticeAccessListModel node)
        {
            // No custom rule is applied, so access entries with any ids, any HasAccess flag and
            // any access method pass this step.
            bool success = true;
            return success;
        }
    }
    #endregion
    #region ContractNoticeAccessListModelValueNode

    // ===================================================================================
    // Model ValueNode:ContractNoticeAccessListModelValueNode
    // ===================================================================================

    /// <summary>
    /// ValueNode of ContractNoticeAccessListModel.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeAccessListModel>
    {


        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListModelValueNode class with defult values.
        /// </summary>
        public ContractNoticeAccessListModelValueNodeGenerated() : base() { }

        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListModelValueNode class with specified.
        /// </summary>
        public ContractNoticeAccessListModelValueNodeGenerated(ContractNoticeAccessListModel value) : base(value) { }
    }

    #endregion

    #region ContractNoticeAccessListModelCollection


    // ===================================================================================
    // Model Collection:ContractNoticeAccessListModelCollection
    // ===================================================================================

    /// <summary>
    /// ContractNoticeAccessListModel Collection
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListModelCollectionGenerated : NodeBase<ContractNoticeAccessListModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListModelCollectionGenerated"/> class.
        /// </summary>
        protected ContractNoticeAccessListModelCollectionGenerated() { }

    }
    #endregion
}
