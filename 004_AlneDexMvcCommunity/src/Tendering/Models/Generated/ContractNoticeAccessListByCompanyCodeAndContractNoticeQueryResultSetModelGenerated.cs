using System;

using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel
    // ===================================================================================
    // Model:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel
    // ===================================================================================

    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Gets or sets the market code.
        /// </summary>
        private StringValueNode _marketCode;

        /// <summary>
        /// Gets or sets the company code.
        /// </summary>
        private StringValueNode _companyCode;

        /// <summary>
        /// Gets or sets the region code.
        /// </summary>
        private StringValueNode _regionCode;

        /// <summary>
        /// Gets or sets the contract notice unique identifier.
        /// </summary>
        private StringValueNode _contractNoticeUniqueIdentifier;

        /// <summary>
        /// Gets or sets the contract notice market.
        /// </summary>
        private StringValueNode _contractNoticeMarket;

        /// <summary>
        /// Gets or sets the procedure profile name.
        /// </summary>
        private StringValueNode _procedureProfileName;

        /// <summary>
        /// Gets or sets the procedure country code.
        /// </summary>
        private StringValueNode _procedureCountryCode;

        /// <summary>
        /// Gets or sets the has access.
        /// </summary>
        private BooleanValueNode _hasAccess;

        /// <summary>
        /// Gets or sets the access method.
        /// </summary>
        private ContractNoticeAccessMethodValueNode _accessMethod;

        /// <summary>
        /// Gets or sets whether contract notice is public or not.
        /// </summary>
        private BooleanValueNode _isPublic;

        /// <summary>
        /// Gets or sets the invitation scope.
        /// </summary>
        private InvitationScopeTypeValueNode _invitationScope;

        /// <summary>
        /// Gets or sets the contract notice state.
        /// </summary>
        private ContractNoticeStateValueNode _contractNoticeState;

        /// <summary>
        /// Gets or sets whether awarded details can be shown on public search.
        /// </summary>
        private BooleanValueNode _showAwardDetailsOnPublicSearch;

        /// <summary>
        /// Gets or sets whether public message can be shown on public search.
        /// </summary>
        private BooleanValueNode _displayPublicMessageinPublicSearch;


        /// <summary>
        /// Gets the market code.
        /// </summary>
        /// <value>The market code.</value>
        public virtual StringValueNode MarketCode
        {
            // All result row fields follow one pattern: the constructor creates and registers the
            // node, and the protected setter is meant only for construction or derived models.
            get { return _marketCode; }
            protected set
            { _marketCode = value; }
        }

        /// <summary>
        /// Gets the company code.
        /// </summary>
        /// <value>The company code.</value>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set
            { _companyCode = value; }
        }

        /// <summary>
        /// Gets the region code.
        /// </summary>
        /// <value>The region code.</value>
        public virtual StringValueNode RegionCode
        {
            get { return _regionCode; }
            protected set
            { _regionCode = value; }
        }

        /// <summary>
        /// Gets the contract notice unique identifier.
        /// </summary>
        /// <value>The contract notice unique identifier.</value>
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get { return _contractNoticeUniqueIdentifier; }
            protected set
            { _contractNoticeUniqueIdentifier = value; }
        }

        /// <summary>
        /// Gets the contract notice market.
        /// </summary>
        /// <value>The contract notice market.</value>
        public virtual StringValueNode ContractNoticeMarket
        {
            get { return _contractNoticeMarket; }
            protected set
            { _contractNoticeMarket = value; }
        }

        /// <summary>
        /// Gets the procedure profile name.
        /// </summary>
        /// <value>The procedure profile name.</value>
        public virtual StringValueNode ProcedureProfileName
        {
            get { return _procedureProfileName; }
            protected set
            { _procedureProfileName = value; }
        }

        /// <summary>
        /// Gets the procedure country code.
        /// </summary>
        /// <value>The procedure country code.</value>
        public virtual StringValueNode ProcedureCountryCode
        {
            get { return _procedureCountryCode; }
            protected set
            { _procedureCountryCode = value; }
        }

        /// <summary>
        /// Gets the has access.
        /// </summary>
        /// <value>The has access.</value>
        public virtual BooleanValueNode HasAccess
        {
            // HasAccess and AccessMethod are separate nodes and nothing in this model ties their
            // values together, so a row may carry an access method whatever HasAccess says.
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
        /// Gets whether contract notice is public or not.
        /// </summary>
        /// <value>The is public.</value>
        public virtual BooleanValueNode IsPublic
        {
            // IsPublic, InvitationScope and ContractNoticeState are independent nodes; any rule
            // combining them into a visibility decision lives outside this model.
            get { return _isPublic; }
            protected set
            { _isPublic = value; }
        }

        /// <summary>
        /// Gets the invitation scope.
        /// </summary>
        /// <value>The invitation scope.</value>
        public virtual InvitationScopeTypeValueNode InvitationScope
        {
            get { return _invitationScope; }
            protected set
            { _invitationScope = value; }
        }

        /// <summary>
        /// Gets the contract notice state.
        /// </summary>
        /// <value>The contract notice state.</value>
        public virtual ContractNoticeStateValueNode ContractNoticeState
        {
            get { return _contractNoticeState; }
            protected set
            { _contractNoticeState = value; }
        }

        /// <summary>
        /// Gets whether awarded details can be shown on public search.
        /// </summary>
        /// <value>The show award details on public search.</value>
        public virtual BooleanValueNode ShowAwardDetailsOnPublicSearch
        {
            // The two public search flags are plain boolean nodes with no default set here beyond
            // what BooleanValueNode starts with.
            get { return _showAwardDetailsOnPublicSearch; }
            protected set
            { _showAwardDetailsOnPublicSearch = value; }
        }

        /// <summary>
        /// Gets whether public message ca be displayed on public search.
        /// </summary>
        /// <value>The display public messagein public search.</value>
        public virtual BooleanValueNode DisplayPublicMessageinPublicSearch
        {
            get { return _displayPublicMessageinPublicSearch; }
            protected set
            { _displayPublicMessageinPublicSearch = value; }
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
                // The row is dirty if the base state or any of the fourteen child nodes is dirty;
                // the order of terms only decides where evaluation stops. Adding a field without
                // listing it here leaves its edits invisible to change tracking.
                return
                    base.IsDirty ||
                    _marketCode.IsDirty ||
                    _companyCode.IsDirty ||
                    _regionCode.IsDirty ||
                    _contractNoticeUniqueIdentifier.IsDirty ||
                    _contractNoticeMarket.IsDirty ||
                    _procedureProfileName.IsDirty ||
                    _procedureCountryCode.IsDirty ||
                    _hasAccess.IsDirty ||
                    _accessMethod.IsDirty ||
                    _isPublic.IsDirty ||
                    _invitationScope.IsDirty ||
                    _contractNoticeState.IsDirty ||
                    _showAwardDetailsOnPublicSearch.IsDirty ||
                    _displayPublicMessageinPublicSearch.IsDirty;
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelGenerated"/> class.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelGenerated()
        {
            // Nodes are created and registered in the same order as the field list, one create and
            // one AddChildNode per field, so every backing field is non-null before IsDirty can be
            // read.
            this.MarketCode = new StringValueNode();
            this.AddChildNode(this.MarketCode);
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.RegionCode = new StringValueNode();
            this.AddChildNode(this.RegionCode);
            this.ContractNoticeUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ContractNoticeUniqueIdentifier);
            this.ContractNoticeMarket = new StringValueNode();
            this.AddChildNode(this.ContractNoticeMarket);
            this.ProcedureProfileName = new StringValueNode();
            this.AddChildNode(this.ProcedureProfileName);
            this.ProcedureCountryCode = new StringValueNode();
            this.AddChildNode(this.ProcedureCountryCode);
            this.HasAccess = new BooleanValueNode();
            this.AddChildNode(this.HasAccess);
            this.AccessMethod = new ContractNoticeAccessMethodValueNode();
            this.AddChildNode(this.AccessMethod);
            this.IsPublic = new BooleanValueNode();
            this.AddChildNode(this.IsPublic);
            this.InvitationScope = new InvitationScopeTypeValueNode();
            this.AddChildNode(this.InvitationScope);
            this.ContractNoticeState = new ContractNoticeStateValueNode();
            this.AddChildNode(this.ContractNoticeState);
            this.ShowAwardDetailsOnPublicSearch = new BooleanValueNode();
            this.AddChildNode(this.ShowAwardDetailsOnPublicSearch);
            this.DisplayPublicMessageinPublicSearch = new BooleanValueNode();
            this.AddChildNode(this.DisplayPublicMessageinPublicSearch);

            // The validator is set only after all fourteen child nodes exist.
            this.Validator = new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValidator();
        }
    }
    #endregion
    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValidator


    // ===================================================================================
    // Model Validator:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel Validator
    // ===================================================================================

    /// <summary>
    /// Model Validator
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel>
    {


        /// <summary>
        /// Performs custom validations for this model.
        /// </summary>
        ///
        /// <returns>
        /// True if validation is succesful, false otherwise.
        /// </returns>
        protected override Boolean OnValidate(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel node)
        {
            // No custom rule runs for result rows, so any combination of codes, flags and states
            // passes this step.
            bool success = true;
            return success;
        }
    }
    #endregion
    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode

    // ===================================================================================
    // Model ValueNode:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode
    // ===================================================================================

    /// <summary>
    /// ValueNode of ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel>
    {


        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode class with defult values.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeGenerated() : base() { }

        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode class with specified.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeGenerated(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel value) : base(value) { }
    }

    #endregion

    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollection


    // ===================================================================================
    // Model Collection:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollection
    // ===================================================================================

    /// <summary>
    /// ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel Collection
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollectionGenerated : NodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollectionGenerated"/> class.
        /// </summary>
        protected ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollectionGenerated() { }

    }
    #endregion

    #region  ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode

    // ===================================================================================
    // Model ValueNodeCollection:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNode
    // ===================================================================================

    /// <summary>
    /// ValueNodeCollection of ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollection.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNode, ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModel>
    {
        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelCollectionValueNode class with defult values.
        /// </summary>
        protected ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
    }

    #endregion
}
