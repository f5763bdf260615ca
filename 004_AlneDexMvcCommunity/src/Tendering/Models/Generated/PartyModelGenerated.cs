/*
 * Holds one party's data as a tree of typed value nodes. The constructor creates a node for each
 * field, registers it as a child and then attaches the validator. IsDirty reports a change if the
 * base or any of the 17 field nodes is dirty. Clone copies every field value plus Id into a fresh
 * PartyModel, and can give the copy new status and a random id. The other four abstract types are
 * thin bases that PartyModel.cs closes with concrete classes, so PartyModel and
 * PartyModelValidator are used here although they are defined there.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tendering;


    [Serializable]
    public abstract class PartyModelGenerated : MVCEntityModelBase
    {
      
        /// <summary>
        /// Each backing field is null until the constructor assigns it. IsDirty reads these fields
        /// directly, so a field added here must also be created and registered in the constructor,
        /// included in IsDirty and copied in Clone.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _companyCode;
        private Int64ValueNode _companyId;
        private Int32ValueNode _order;
        private DateTimeValueNode _invitedDate;
        private BooleanValueNode _directInvitation;

        private StringValueNode _partyPPI;

        private BooleanValueNode _chosenByCategoryMatching;

        private BooleanValueNode _isVisibleToBuyer;

        private InvitationTypeValueNode _invitationSentType;

        private StringValueNode _uniqueIdentifier;
        private Int64ValueNode _negotiationRoundNoticeInvitedPartiesId;
        private Int64ValueNode _negotiationRoundNoticeManagingAuthorityId;
        private Int64ValueNode _negotiationRoundNoticeContractingAuthorityId;
        private Int64ValueNode _contractNoticeManagingAuthorityId;
        private Int64ValueNode _contractNoticeContractingAuthorityId;
        private Int64ValueNode _contractNoticeInvitedPartiesId;
        #region Properties        
        
		/// <summary>
		/// The setters are protected, so only derived types can swap a whole node; other code
		/// changes a field through the node's Value, as Clone does.
		/// </summary>
		public virtual StringValueNode Name 
        { 
            get { return _name; }
            protected set { _name = value; }
        }
        
		public virtual StringValueNode CompanyCode 
        { 
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }
        
		public virtual Int64ValueNode CompanyId 
        { 
            get { return _companyId; }
            protected set { _companyId = value; }
        }
        
		public virtual Int32ValueNode Order 
        { 
            get { return _order; }
            protected set { _order = value; }
        }
        
		public virtual DateTimeValueNode InvitedDate 
        { 
            get { return _invitedDate; }
            protected set { _invitedDate = value; }
        }
        
		public virtual BooleanValueNode DirectInvitation 
        { 
            get { return _directInvitation; }
            protected set { _directInvitation = value; }
        }
        
		public virtual StringValueNode PartyPPI 
        { 
            get { return _partyPPI; }
            protected set { _partyPPI = value; }
        }
        
		public virtual BooleanValueNode ChosenByCategoryMatching 
        { 
            get { return _chosenByCategoryMatching; }
            protected set { _chosenByCategoryMatching = value; }
        }
        
		public virtual BooleanValueNode IsVisibleToBuyer 
        { 
            get { return _isVisibleToBuyer; }
            protected set { _isVisibleToBuyer = value; }
        }
        
		public virtual InvitationTypeValueNode InvitationSentType 
        { 
            get { return _invitationSentType; }
            protected set { _invitationSentType = value; }
        }
        
		public virtual StringValueNode UniqueIdentifier 
        { 
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        
        #region Ids
        
		public virtual Int64ValueNode NegotiationRoundNoticeInvitedPartiesId { get {return _negotiationRoundNoticeInvitedPartiesId;} protected set {_negotiationRoundNoticeInvitedPartiesId = value;}}
        
		public virtual Int64ValueNode NegotiationRoundNoticeManagingAuthorityId { get {return _negotiationRoundNoticeManagingAuthorityId;} protected set {_negotiationRoundNoticeManagingAuthorityId = value;}}
        
		public virtual Int64ValueNode NegotiationRoundNoticeContractingAuthorityId { get {return _negotiationRoundNoticeContractingAuthorityId;} protected set {_negotiationRoundNoticeContractingAuthorityId = value;}}
        
		public virtual Int64ValueNode ContractNoticeManagingAuthorityId { get {return _contractNoticeManagingAuthorityId;} protected set {_contractNoticeManagingAuthorityId = value;}}
        
		public virtual Int64ValueNode ContractNoticeContractingAuthorityId { get {return _contractNoticeContractingAuthorityId;} protected set {_contractNoticeContractingAuthorityId = value;}}
        
		public virtual Int64ValueNode ContractNoticeInvitedPartiesId { get {return _contractNoticeInvitedPartiesId;} protected set {_contractNoticeInvitedPartiesId = value;}}
        #endregion
        #endregion

        #region Node overriden properties
        /// <summary>
        /// Short-circuits on the first dirty node: it is true as soon as the base or any one field
        /// has changed, and false only when the base and all 17 field nodes are clean. It
        /// dereferences every backing field, so it relies on the constructor having created all of
        /// them.
        /// </summary>
        public override bool IsDirty
        {
            get 
            { 
                return base.IsDirty || _name.IsDirty || _companyCode.IsDirty || _companyId.IsDirty || _order.IsDirty || _invitedDate.IsDirty || _directInvitation.IsDirty || _partyPPI.IsDirty || _chosenByCategoryMatching.IsDirty || _isVisibleToBuyer.IsDirty || _invitationSentType.IsDirty || _uniqueIdentifier.IsDirty || _negotiationRoundNoticeInvitedPartiesId.IsDirty || _negotiationRoundNoticeManagingAuthorityId.IsDirty || _negotiationRoundNoticeContractingAuthorityId.IsDirty || _contractNoticeManagingAuthorityId.IsDirty || _contractNoticeContractingAuthorityId.IsDirty || _contractNoticeInvitedPartiesId.IsDirty;
            }

        }
        #endregion



        #region Constructors

        /// <summary>
        /// Runs the base constructor first. For each field it then creates an empty node through
        /// the property setter and passes it to AddChildNode, so the node joins this model's tree.
        /// Fields are registered in the same order they are declared.
        /// </summary>
        public PartyModelGenerated() : base()
        {
            
			Name = new StringValueNode();
            this.AddChildNode(Name);
            
			CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            
            CompanyId = new Int64ValueNode();
            this.AddChildNode(CompanyId);
            
			Order = new Int32ValueNode();
            this.AddChildNode(Order);
            
			InvitedDate = new DateTimeValueNode();
            this.AddChildNode(InvitedDate);
            
			DirectInvitation = new BooleanValueNode();
            this.AddChildNode(DirectInvitation);
            
            PartyPPI = new StringValueNode();
            this.AddChildNode(PartyPPI);
            
            ChosenByCategoryMatching = new BooleanValueNode();
            this.AddChildNode(ChosenByCategoryMatching);
            
            IsVisibleToBuyer = new BooleanValueNode();
            this.AddChildNode(IsVisibleToBuyer);
            
            InvitationSentType = new InvitationTypeValueNode();
            this.AddChildNode(InvitationSentType);
            
			UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            
            #region Ids
            
			NegotiationRoundNoticeInvitedPartiesId = new Int64ValueNode();
            this.AddChildNode(NegotiationRoundNoticeInvitedPartiesId);
            
			NegotiationRoundNoticeManagingAuthorityId = new Int64ValueNode();
            this.AddChildNode(NegotiationRoundNoticeManagingAuthorityId);
            
			NegotiationRoundNoticeContractingAuthorityId = new Int64ValueNode();
            this.AddChildNode(NegotiationRoundNoticeContractingAuthorityId);
            
			ContractNoticeManagingAuthorityId = new Int64ValueNode();
            this.AddChildNode(ContractNoticeManagingAuthorityId);
            
			ContractNoticeContractingAuthorityId = new Int64ValueNode();
            this.AddChildNode(ContractNoticeContractingAuthorityId);
            
			ContractNoticeInvitedPartiesId = new Int64ValueNode();
            this.AddChildNode(ContractNoticeInvitedPartiesId);
            #endregion

            // Assigned last, after every child node exists. PartyModelValidator inherits an
            // OnValidate that adds no checks of its own.
            Validator = new PartyModelValidator();
        }
		#endregion
        
        #region Methods
        /// <summary>
        /// Overrides the base clone by delegating to Clone(false), so the plain copy keeps the
        /// source's Id.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

		/// <summary>
		/// Builds a new PartyModel, whose constructor creates and registers fresh empty nodes, then
		/// copies each value across, so the copy shares no nodes with this instance. Id is copied
		/// along with the fields. When markAsNew is true the copy is then marked new and its Id is
		/// replaced by GenerateRandomId(). For example, cloning a party with Id 42 yields Id 42
		/// when false and a random id when true.
		/// </summary>
		public virtual PartyModel Clone(bool markAsNew)
        {
            var node = new PartyModel();

            node.Name.Value = this.Name.Value;
            
			node.CompanyCode.Value = this.CompanyCode.Value;
            
			node.CompanyId.Value = this.CompanyId.Value;
            
			node.Order.Value = this.Order.Value;
            
			node.InvitedDate.Value = this.InvitedDate.Value;
            
			node.DirectInvitation.Value = this.DirectInvitation.Value;
            
			node.PartyPPI.Value = this.PartyPPI.Value;
            
			node.ChosenByCategoryMatching.Value = this.ChosenByCategoryMatching.Value;
            
			node.IsVisibleToBuyer.Value = this.IsVisibleToBuyer.Value;
            
			node.InvitationSentType.Value = this.InvitationSentType.Value;
            
			node.Id.Value = this.Id.Value;
            
			node.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            
            #region Ids
            
			node.NegotiationRoundNoticeInvitedPartiesId.Value = this.NegotiationRoundNoticeInvitedPartiesId.Value;
            
			node.NegotiationRoundNoticeManagingAuthorityId.Value = this.NegotiationRoundNoticeManagingAuthorityId.Value;
            
			node.NegotiationRoundNoticeContractingAuthorityId.Value = this.NegotiationRoundNoticeContractingAuthorityId.Value;
            
			node.ContractNoticeManagingAuthorityId.Value = this.ContractNoticeManagingAuthorityId.Value;
            
			node.ContractNoticeContractingAuthorityId.Value = this.ContractNoticeContractingAuthorityId.Value;
            
			node.ContractNoticeInvitedPartiesId.Value = this.ContractNoticeInvitedPartiesId.Value;
            #endregion

            if (markAsNew)
            {
                node.MarkNew();
                node.Id = GenerateRandomId();
            }

            return node;
        }
		#endregion

		#region Serialization
        #endregion
    }

    /// <summary>
    /// Returns true without looking at the node, so this layer imposes no field rules, and
    /// PartyModelValidator subclasses it without overriding.
    /// </summary>
    [Serializable]
    public abstract class PartyModelValidatorGenerated : NodeValidator<PartyModel>
    {
        protected override bool OnValidate(PartyModel node)
        {
            bool valid = true;
            return valid;
        }
    }

    /// <summary>
    /// Wraps a PartyModel as the value of a single node, with constructors for an empty node or one
    /// already holding a given model.
    /// </summary>
    [Serializable]
    public abstract class PartyModelValueNodeGenerated : MVCEntityModelValueNodeBase<PartyModel>
    {
        public PartyModelValueNodeGenerated() : base() { }
        public PartyModelValueNodeGenerated(PartyModel value) : base(value) { }
    }

    /// <summary>
    /// Empty base for a node typed over PartyModel; PartyModelCollection is its concrete subclass.
    /// </summary>
    [Serializable]
    public abstract class PartyModelCollectionGenerated : NodeBase<PartyModel>
    {
    }

    /// <summary>
    /// Empty base for a collection of PartyModelValueNode wrappers, closed by
    /// PartyModelValueNodeCollectionValueNode.
    /// </summary>
    [Serializable]
    public abstract class PartyModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PartyModelValueNode, PartyModel>
    {
    }// end of class
}// end of namespace
