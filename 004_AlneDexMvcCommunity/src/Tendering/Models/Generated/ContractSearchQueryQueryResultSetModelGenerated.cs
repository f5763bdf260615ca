/*
 * Generated base types behind the contract search result-set model types, laid out like their
 * parameters counterparts. The model base creates one value node per field in its constructor,
 * registers each with AddChildNode, then installs a
 * ContractSearchQueryQueryResultSetModelValidator. IsDirty is true when the base or any of the
 * fifteen child nodes reports a change. The validator base rejects nothing, and the remaining
 * bases only bind library generic types to the result-set model and its value-node type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;



namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Being abstract, it is instantiated only through a subclass such as
    /// ContractSearchQueryQueryResultSetModel, which inherits this state unchanged.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing fields for the fifteen child nodes; IsDirty reads them directly instead of the
        /// virtual properties, so an overriding setter must still store into its field.
        /// </summary>
        private Int64ValueNode _contractId;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _market;
		/// <summary>
		/// Typed DateTimeValueNode here, whereas the parameters model keeps
		/// DueDateForReceivingReplies as a StringValueNode; these models do not convert between
		/// them.
		/// </summary>
		private DateTimeValueNode _dueDateForReceivingReplies;
		private DateTimeValueNode _requestOnlinePublishingDate;
		private StringValueNode _buyerDossierUniqueIdentifier;
		private StringValueNode _requestDescription;
		private StringValueNode _managingAuthorityCompanyCode;
		private StringValueNode _managingAuthorityCompanyName;
		private BooleanValueNode _hasAccessToContractNotice;
		private StringValueNode _procedureProfileName;
		private StringValueNode _procedureCountryCode;
		private StringValueNode _regionCode;
		private BooleanValueNode _starred;
		private BooleanValueNode _isRead;
        
        /// <summary>
        /// Virtual with a protected setter: outside code can read but not replace the node, and an
        /// assignment after construction only changes the field and does not register the new node
        /// through AddChildNode.
        /// </summary>
        public virtual Int64ValueNode ContractId
        {
            get { return _contractId; }
            protected set {  _contractId = value;  }
        }
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set {  _uniqueIdentifier = value;  }
        }
        public virtual StringValueNode Market
        {
            get { return _market; }
            protected set {  _market = value;  }
        }
        public virtual DateTimeValueNode DueDateForReceivingReplies
        {
            get { return _dueDateForReceivingReplies; }
            protected set {  _dueDateForReceivingReplies = value;  }
        }
        public virtual DateTimeValueNode RequestOnlinePublishingDate
        {
            get { return _requestOnlinePublishingDate; }
            protected set {  _requestOnlinePublishingDate = value;  }
        }
        public virtual StringValueNode BuyerDossierUniqueIdentifier
        {
            get { return _buyerDossierUniqueIdentifier; }
            protected set {  _buyerDossierUniqueIdentifier = value;  }
        }
        public virtual StringValueNode RequestDescription
        {
            get { return _requestDescription; }
            protected set {  _requestDescription = value;  }
        }
        public virtual StringValueNode ManagingAuthorityCompanyCode
        {
            get { return _managingAuthorityCompanyCode; }
            protected set {  _managingAuthorityCompanyCode = value;  }
        }
        public virtual StringValueNode ManagingAuthorityCompanyName
        {
            get { return _managingAuthorityCompanyName; }
            protected set {  _managingAuthorityCompanyName = value;  }
        }
        public virtual BooleanValueNode HasAccessToContractNotice
        {
            get { return _hasAccessToContractNotice; }
            protected set {  _hasAccessToContractNotice = value;  }
        }
        public virtual StringValueNode ProcedureProfileName
        {
            get { return _procedureProfileName; }
            protected set {  _procedureProfileName = value;  }
        }
        public virtual StringValueNode ProcedureCountryCode
        {
            get { return _procedureCountryCode; }
            protected set {  _procedureCountryCode = value;  }
        }
        public virtual StringValueNode RegionCode
        {
            get { return _regionCode; }
            protected set {  _regionCode = value;  }
        }
        public virtual BooleanValueNode Starred
        {
            get { return _starred; }
            protected set {  _starred = value;  }
        }
        public virtual BooleanValueNode IsRead
        {
            get { return _isRead; }
            protected set {  _isRead = value;  }
        }

        /// <summary>
        /// Short-circuit OR in declaration order. Example: if base.IsDirty is false and only
        /// DueDateForReceivingReplies has changed, _contractId, _uniqueIdentifier and _market
        /// return false, the fourth check returns true and the remaining eleven are skipped; the
        /// result is false only when the base and all fifteen nodes are clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any node field added later must also be added to this chain and to the
                // constructor, or its changes go unchecked here.
                return 
                    base.IsDirty ||
                    _contractId.IsDirty ||
                    _uniqueIdentifier.IsDirty ||
                    _market.IsDirty ||
                    _dueDateForReceivingReplies.IsDirty ||
                    _requestOnlinePublishingDate.IsDirty ||
                    _buyerDossierUniqueIdentifier.IsDirty ||
                    _requestDescription.IsDirty ||
                    _managingAuthorityCompanyCode.IsDirty ||
                    _managingAuthorityCompanyName.IsDirty ||
                    _hasAccessToContractNotice.IsDirty ||
                    _procedureProfileName.IsDirty ||
                    _procedureCountryCode.IsDirty ||
                    _regionCode.IsDirty ||
                    _starred.IsDirty ||
                    _isRead.IsDirty
;
            }
        }

        /// <summary>
        /// Each node is created through its property setter and that same instance is passed to
        /// AddChildNode, in the order the fields are declared; the virtual setters run from this
        /// base constructor, before any subclass constructor body.
        /// </summary>
        public ContractSearchQueryQueryResultSetModelGenerated()
        {
			ContractId = new Int64ValueNode();
            this.AddChildNode(ContractId);
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            Market = new StringValueNode();
            this.AddChildNode(Market);
            DueDateForReceivingReplies = new DateTimeValueNode();
            this.AddChildNode(DueDateForReceivingReplies);
            RequestOnlinePublishingDate = new DateTimeValueNode();
            this.AddChildNode(RequestOnlinePublishingDate);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(BuyerDossierUniqueIdentifier);
            RequestDescription = new StringValueNode();
            this.AddChildNode(RequestDescription);
            ManagingAuthorityCompanyCode = new StringValueNode();
            this.AddChildNode(ManagingAuthorityCompanyCode);
            ManagingAuthorityCompanyName = new StringValueNode();
            this.AddChildNode(ManagingAuthorityCompanyName);
            HasAccessToContractNotice = new BooleanValueNode();
            this.AddChildNode(HasAccessToContractNotice);
            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            ProcedureCountryCode = new StringValueNode();
            this.AddChildNode(ProcedureCountryCode);
            RegionCode = new StringValueNode();
            this.AddChildNode(RegionCode);
            Starred = new BooleanValueNode();
            this.AddChildNode(Starred);
            IsRead = new BooleanValueNode();
            this.AddChildNode(IsRead);
            
            // Set only after all fifteen child nodes have been created and registered.
            this.Validator = new ContractSearchQueryQueryResultSetModelValidator();

        }
    }

    /// <summary>
    /// Typed against the concrete result-set model, so OnValidate receives a
    /// ContractSearchQueryQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ContractSearchQueryQueryResultSetModel>
    {
        /// <summary>
        /// Holds no rules: isValid starts true and is returned unchanged, so every node passes,
        /// even one whose ContractId is zero or whose strings are empty.
        /// </summary>
        protected override bool OnValidate(ContractSearchQueryQueryResultSetModel node)
        {
            bool isValid = true;
	      
            return isValid;
        }
    }


    /// <summary>
    /// Binds MVCModelValueNodeBase to the result-set model so one result set can be held as the
    /// value of a single node; the constructors only forward to the base.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ContractSearchQueryQueryResultSetModel>
    {
        public ContractSearchQueryQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        public ContractSearchQueryQueryResultSetModelValueNodeGenerated(ContractSearchQueryQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Binds NodeBase to the result-set model type and declares no members.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractSearchQueryQueryResultSetModel>
    {
        
    }

    /// <summary>
    /// Uses ContractSearchQueryQueryResultSetModelValueNode and the model as the two type arguments
    /// of MVCModelValueNodeCollectionBase; declares no members.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ContractSearchQueryQueryResultSetModelValueNode, ContractSearchQueryQueryResultSetModel>
    {
        
    }
}
