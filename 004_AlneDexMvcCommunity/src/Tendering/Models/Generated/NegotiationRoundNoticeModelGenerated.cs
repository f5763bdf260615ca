/*
 * Holds the data of a negotiation round notice as a tree of value nodes, one node per field, each
 * created in the constructor and registered as a child so the base model can walk it. The three
 * collection nodes and the two party nodes keep a back-reference on their content. Event handlers
 * write this model's Id into a child when it is added or assigned, and clear it when the child is
 * removed or replaced. IsDirty reports a change when the base model or any field node is dirty.
 * Clone copies every field into a new NegotiationRoundNoticeModel and deep-clones the children,
 * can optionally give the copy a fresh identity, and finally points the children's back-references
 * at the copy's Id.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a model in the system.
    /// </summary>
    [Serializable]
    public abstract class NegotiationRoundNoticeModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Each field holds a node, not a raw value. Callers read and write through the node's
        /// Value, and the node tracks its own dirty state, which IsDirty then combines. The
        /// constructor assigns every field, so none is null after construction unless a subclass
        /// replaces one with null through a protected setter.
        /// </summary>
        private StringValueNode _requestName;
        private StringValueNode _requestDescription;
        private Int32ValueNode _roundNumber;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _pPI;
        private StringValueNode _negotiationRequestUniqueIdentifier;
        private StringValueNode _buyerDossierUniqueIdentifier;
        private StringValueNode _procedureRequestUniqueIdentifier;
        private StringValueNode _businessOperationName;
        private StringValueNode _legalFrameWorkName;
        private StringValueNode _procedureProfileName;
        private StringValueNode _procedureProfileLabel;
        private Int32ValueNode _procedureProfileVersion;
        private StringValueNode _market;
        private DateTimeValueNode _negotiationStartDate;
        private DateTimeValueNode _negotiationEndDate;
        /// <summary>
        /// These three collection nodes are the only ones whose setters subscribe to item added and
        /// removed events. Their items receive this model's Id as a back-reference while they
        /// belong to the collection.
        /// </summary>
        private PartyModelValueNodeCollectionValueNode _invitedParties;
        private NegotiationRoundNoticeItemModelValueNodeCollectionValueNode _repliesToNegotiate;
        private StringValueNode _questionnaireFileId;
        private StringValueNode _questionnaireKeyLocation;
        private ContractEnvelopeModelValueNodeCollectionValueNode _requiredEnvelopes;
        private BooleanValueNode _limitRepliesToSmallCompanies;
        private BooleanValueNode _numberOfInvitesKnown;
        private BooleanValueNode _otherBiddersKnown;
        private BooleanValueNode _rankingBeforeNegotiationKnown;
        private BooleanValueNode _scoreBeforeNegotiationKnown;
        private BooleanValueNode _rankingDuringNegotiationKnown;
        private BooleanValueNode _scoreAfterNegotiationKnown;
        /// <summary>
        /// These party nodes can subscribe to value changes, so that whichever party the node holds
        /// carries this model's Id.
        /// </summary>
        private PartyModelValueNode _managingAuthority;
        private PartyModelValueNode _contractingAuthority;
        private StringValueNode _managingAuthorityCompanyCode;
        private StringValueNode _contractingAuthorityCompanyCode;
        private StringValueNode _notificationMessage;
        private NegotiationRoundNoticeTypeEnumValueNode _negotiationRoundNoticeType;
        private NegotiationRoundNoticeStateValueNode _baseState;
        private StringValueNode _procedureCurrencyCode;
        private StringValueNode _procedureCountryCode;
        private StringValueNode _procedureCountryVersion;
        private StringValueNode _procedureCountryNorm;
        private StringValueNode _negotiationTimeZoneCode;
        private StringValueNode _code;

        /// <summary>
        /// Plain node property. The setter is protected, so outside code changes the content
        /// through Value instead of swapping the node. The setter does not call AddChildNode, so
        /// only the nodes assigned in the constructor are registered in the tree by this class.
        /// </summary>
        public virtual StringValueNode RequestName
        {
            get { return _requestName; }
            protected set { _requestName = value; }
        }

        public virtual StringValueNode RequestDescription
        {
            get { return _requestDescription; }
            protected set { _requestDescription = value; }
        }

        public virtual Int32ValueNode RoundNumber
        {
            get { return _roundNumber; }
            protected set { _roundNumber = value; }
        }

        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        public virtual StringValueNode PPI
        {
            get { return _pPI; }
            protected set { _pPI = value; }
        }

        public virtual StringValueNode NegotiationRequestUniqueIdentifier
        {
            get { return _negotiationRequestUniqueIdentifier; }
            protected set { _negotiationRequestUniqueIdentifier = value; }
        }

        public virtual StringValueNode BuyerDossierUniqueIdentifier
        {
            get { return _buyerDossierUniqueIdentifier; }
            protected set { _buyerDossierUniqueIdentifier = value; }
        }

        public virtual StringValueNode ProcedureRequestUniqueIdentifier
        {
            get { return _procedureRequestUniqueIdentifier; }
            protected set { _procedureRequestUniqueIdentifier = value; }
        }

        public virtual StringValueNode BusinessOperationName
        {
            get { return _businessOperationName; }
            protected set { _businessOperationName = value; }
        }

        public virtual StringValueNode LegalFrameWorkName
        {
            get { return _legalFrameWorkName; }
            protected set { _legalFrameWorkName = value; }
        }

        public virtual StringValueNode ProcedureProfileName
        {
            get { return _procedureProfileName; }
            protected set { _procedureProfileName = value; }
        }

        public virtual StringValueNode ProcedureProfileLabel
        {
            get { return _procedureProfileLabel; }
            protected set { _procedureProfileLabel = value; }
        }

        public virtual Int32ValueNode ProcedureProfileVersion
        {
            get { return _procedureProfileVersion; }
            protected set { _procedureProfileVersion = value; }
        }

        public virtual StringValueNode Market
        {
            get { return _market; }
            protected set { _market = value; }
        }

        public virtual DateTimeValueNode NegotiationStartDate
        {
            get { return _negotiationStartDate; }
            protected set { _negotiationStartDate = value; }
        }

        public virtual DateTimeValueNode NegotiationEndDate
        {
            get { return _negotiationEndDate; }
            protected set { _negotiationEndDate = value; }
        }

        /// <summary>
        /// The setter moves the item-event subscriptions from the outgoing collection node to the
        /// incoming one. Only the node currently held updates back-references, and a node that has
        /// been replaced stops writing this model's Id into its items.
        /// </summary>
        public virtual PartyModelValueNodeCollectionValueNode InvitedParties
        {
			get { return _invitedParties; }
            protected set
			{
				// Reassigning the node that is already held leaves the subscriptions as they are
				// and does nothing.
				if (_invitedParties == value) return;
				// Unhooking first stops later adds or removes on the old node from touching
				// parties that no longer belong to this notice.
				if (_invitedParties != null)
				{
					_invitedParties.AddedValueItem -= InvitedPartiesOnAddedValueItem;
					_invitedParties.RemovedValueItem -= InvitedPartiesOnRemovedValueItem;
				}
				_invitedParties = value;
				// A null value leaves the property with no subscriptions, and IsDirty would then
				// throw when it reads this field.
				if (_invitedParties != null)
				{
					_invitedParties.AddedValueItem += InvitedPartiesOnAddedValueItem;
					_invitedParties.RemovedValueItem += InvitedPartiesOnRemovedValueItem;
				}
			} 
        }

        /// <summary>
        /// Clears the removed party's back-reference to a null long?, so it no longer points at
        /// this notice.
        /// </summary>
        void InvitedPartiesOnRemovedValueItem(PartyModelValueNode childNode)
        {
            childNode.Value.NegotiationRoundNoticeInvitedPartiesId.Value = default(long?);
        }

        /// <summary>
        /// Copies Id.Value as it is at the moment of the add. A party added before the Id changes
        /// keeps the old value until something rewrites it.
        /// </summary>
        void InvitedPartiesOnAddedValueItem(PartyModelValueNode childNode)
        {
            childNode.Value.NegotiationRoundNoticeInvitedPartiesId.Value = Id.Value;
        }

        /// <summary>
        /// Same subscription handover as InvitedParties, applied to the notice item collection.
        /// </summary>
        public virtual NegotiationRoundNoticeItemModelValueNodeCollectionValueNode RepliesToNegotiate
        {
			get { return _repliesToNegotiate; }
            protected set
			{
				if (_repliesToNegotiate == value) return;
				if (_repliesToNegotiate != null)
				{
					_repliesToNegotiate.AddedValueItem -= RepliesToNegotiateOnAddedValueItem;
					_repliesToNegotiate.RemovedValueItem -= RepliesToNegotiateOnRemovedValueItem;
				}
				_repliesToNegotiate = value;
				if (_repliesToNegotiate != null)
				{
					_repliesToNegotiate.AddedValueItem += RepliesToNegotiateOnAddedValueItem;
					_repliesToNegotiate.RemovedValueItem += RepliesToNegotiateOnRemovedValueItem;
				}
			} 
        }

        /// <summary>
        /// Clears the removed item's back-reference to a null long?.
        /// </summary>
        void RepliesToNegotiateOnRemovedValueItem(NegotiationRoundNoticeItemModelValueNode childNode)
        {
            childNode.Value.NegotiationRoundNoticeRepliesToNegotiateId.Value = default(long?);
        }

        /// <summary>
        /// Stamps the added item with the current Id.Value. A later change of Id is not passed on
        /// by this handler.
        /// </summary>
        void RepliesToNegotiateOnAddedValueItem(NegotiationRoundNoticeItemModelValueNode childNode)
        {
            childNode.Value.NegotiationRoundNoticeRepliesToNegotiateId.Value = Id.Value;
        }

        public virtual StringValueNode QuestionnaireFileId
        {
            get { return _questionnaireFileId; }
            protected set { _questionnaireFileId = value; }
        }

        public virtual StringValueNode QuestionnaireKeyLocation
        {
            get { return _questionnaireKeyLocation; }
            protected set { _questionnaireKeyLocation = value; }
        }

        /// <summary>
        /// Same subscription handover as InvitedParties, applied to the envelope collection.
        /// </summary>
        public virtual ContractEnvelopeModelValueNodeCollectionValueNode RequiredEnvelopes
        {
			get { return _requiredEnvelopes; }
            protected set
			{
				if (_requiredEnvelopes == value) return;
				if (_requiredEnvelopes != null)
				{
					_requiredEnvelopes.AddedValueItem -= RequiredEnvelopesOnAddedValueItem;
					_requiredEnvelopes.RemovedValueItem -= RequiredEnvelopesOnRemovedValueItem;
				}
				_requiredEnvelopes = value;
				if (_requiredEnvelopes != null)
				{
					_requiredEnvelopes.AddedValueItem += RequiredEnvelopesOnAddedValueItem;
					_requiredEnvelopes.RemovedValueItem += RequiredEnvelopesOnRemovedValueItem;
				}
			} 
        }

        /// <summary>
        /// Clears the removed envelope's back-reference to a null long?.
        /// </summary>
        void RequiredEnvelopesOnRemovedValueItem(ContractEnvelopeModelValueNode childNode)
        {
            childNode.Value.NegotiationRoundNoticeRequiredEnvelopesId.Value = default(long?);
        }

        /// <summary>
        /// Stamps the added envelope with the current Id.Value.
        /// </summary>
        void RequiredEnvelopesOnAddedValueItem(ContractEnvelopeModelValueNode childNode)
        {
            childNode.Value.NegotiationRoundNoticeRequiredEnvelopesId.Value = Id.Value;
        }

        public virtual BooleanValueNode LimitRepliesToSmallCompanies
        {
            get { return _limitRepliesToSmallCompanies; }
            protected set { _limitRepliesToSmallCompanies = value; }
        }

        public virtual BooleanValueNode NumberOfInvitesKnown
        {
            get { return _numberOfInvitesKnown; }
            protected set { _numberOfInvitesKnown = value; }
        }

        public virtual BooleanValueNode OtherBiddersKnown
        {
            get { return _otherBiddersKnown; }
            protected set { _otherBiddersKnown = value; }
        }

        public virtual BooleanValueNode RankingBeforeNegotiationKnown
        {
            get { return _rankingBeforeNegotiationKnown; }
            protected set { _rankingBeforeNegotiationKnown = value; }
        }

        public virtual BooleanValueNode ScoreBeforeNegotiationKnown
        {
            get { return _scoreBeforeNegotiationKnown; }
            protected set { _scoreBeforeNegotiationKnown = value; }
        }

        public virtual BooleanValueNode RankingDuringNegotiationKnown
        {
            get { return _rankingDuringNegotiationKnown; }
            protected set { _rankingDuringNegotiationKnown = value; }
        }

        public virtual BooleanValueNode ScoreAfterNegotiationKnown
        {
            get { return _scoreAfterNegotiationKnown; }
            protected set { _scoreAfterNegotiationKnown = value; }
        }

        /// <summary>
        /// Unlike the collection setters, this one subscribes depending on content. The handler is
        /// attached to the incoming node only if that node's Value is null when it is assigned. It
        /// is detached from the outgoing node only if that node's Value is null at the time of
        /// replacement.
        /// </summary>
        public virtual PartyModelValueNode ManagingAuthority
        {
			get { return _managingAuthority; }
            protected set
			{
				// Reassigning the node already held changes nothing.
				if (_managingAuthority == value) return;
				if (_managingAuthority != null && _managingAuthority.Value == null)
				{
					_managingAuthority.TypedValueChanged -= _managingAuthority_TypedValueChanged;
				}
				_managingAuthority = value;
				if (_managingAuthority != null && _managingAuthority.Value == null)
				{
					_managingAuthority.TypedValueChanged += _managingAuthority_TypedValueChanged;
				}
			} 
        }

        /// <summary>
        /// Runs when the party held by the node is replaced. The previous party loses its
        /// back-reference and the new party gets this model's current Id. For example, replacing
        /// party A with party B while Id.Value is 7 sets A's id to null and B's id to 7. Setting
        /// the value to null only clears A.
        /// </summary>
        void _managingAuthority_TypedValueChanged(ValueNodeValueChangedEventArguments<PartyModel, INode> args)
        {
			if (args.OldValue != null)
			{
				args.OldValue.NegotiationRoundNoticeManagingAuthorityId.Value = default(long?);
			}

			if (args.NewValue != null)
			{
				args.NewValue.NegotiationRoundNoticeManagingAuthorityId.Value = Id.Value;
			}
        }

        /// <summary>
        /// Same content-dependent subscription rule as ManagingAuthority, applied to the
        /// contracting authority node.
        /// </summary>
        public virtual PartyModelValueNode ContractingAuthority
        {
			get { return _contractingAuthority; }
            protected set
			{
				if (_contractingAuthority == value) return;
				if (_contractingAuthority != null && _contractingAuthority.Value == null)
				{
					_contractingAuthority.TypedValueChanged -= _contractingAuthority_TypedValueChanged;
				}
				_contractingAuthority = value;
				if (_contractingAuthority != null && _contractingAuthority.Value == null)
				{
					_contractingAuthority.TypedValueChanged += _contractingAuthority_TypedValueChanged;
				}
			} 
        }

        /// <summary>
        /// Mirrors the managing authority handler, but writes the contracting-authority
        /// back-reference. The old party is cleared, then the new party is stamped with Id.Value,
        /// and either step is skipped when its side is null.
        /// </summary>
        void _contractingAuthority_TypedValueChanged(ValueNodeValueChangedEventArguments<PartyModel, INode> args)
        {
			if (args.OldValue != null)
			{
				args.OldValue.NegotiationRoundNoticeContractingAuthorityId.Value = default(long?);
			}

			if (args.NewValue != null)
			{
				args.NewValue.NegotiationRoundNoticeContractingAuthorityId.Value = Id.Value;
			}
        }

        public virtual StringValueNode ManagingAuthorityCompanyCode
        {
            get { return _managingAuthorityCompanyCode; }
            protected set { _managingAuthorityCompanyCode = value; }
        }

        public virtual StringValueNode ContractingAuthorityCompanyCode
        {
            get { return _contractingAuthorityCompanyCode; }
            protected set { _contractingAuthorityCompanyCode = value; }
        }

        public virtual StringValueNode NotificationMessage
        {
            get { return _notificationMessage; }
            protected set { _notificationMessage = value; }
        }

        public virtual NegotiationRoundNoticeTypeEnumValueNode NegotiationRoundNoticeType
        {
            get { return _negotiationRoundNoticeType; }
            protected set { _negotiationRoundNoticeType = value; }
        }

        public virtual NegotiationRoundNoticeStateValueNode BaseState
        {
            get { return _baseState; }
            protected set { _baseState = value; }
        }

        public virtual StringValueNode ProcedureCurrencyCode
        {
            get { return _procedureCurrencyCode; }
            protected set { _procedureCurrencyCode = value; }
        }

        public virtual StringValueNode ProcedureCountryCode
        {
            get { return _procedureCountryCode; }
            protected set { _procedureCountryCode = value; }
        }

        public virtual StringValueNode ProcedureCountryVersion
        {
            get { return _procedureCountryVersion; }
            protected set { _procedureCountryVersion = value; }
        }

        public virtual StringValueNode ProcedureCountryNorm
        {
            get { return _procedureCountryNorm; }
            protected set { _procedureCountryNorm = value; }
        }

        public virtual StringValueNode NegotiationTimeZoneCode
        {
            get { return _negotiationTimeZoneCode; }
            protected set { _negotiationTimeZoneCode = value; }
        }

        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        /// <summary>
        /// The check short-circuits at the first dirty node, testing the base model first. It
        /// dereferences every field, so each must be non-null. A field added to this class that is
        /// left out of the chain would not make the model dirty when it changes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _requestName.IsDirty
                || _requestDescription.IsDirty
                || _roundNumber.IsDirty
                || _uniqueIdentifier.IsDirty
                || _pPI.IsDirty
                || _negotiationRequestUniqueIdentifier.IsDirty
                || _buyerDossierUniqueIdentifier.IsDirty
                || _procedureRequestUniqueIdentifier.IsDirty
                || _businessOperationName.IsDirty
                || _legalFrameWorkName.IsDirty
                || _procedureProfileName.IsDirty
                || _procedureProfileLabel.IsDirty
                || _procedureProfileVersion.IsDirty
                || _market.IsDirty
                || _negotiationStartDate.IsDirty
                || _negotiationEndDate.IsDirty
                || _invitedParties.IsDirty
                || _repliesToNegotiate.IsDirty
                || _questionnaireFileId.IsDirty
                || _questionnaireKeyLocation.IsDirty
                || _requiredEnvelopes.IsDirty
                || _limitRepliesToSmallCompanies.IsDirty
                || _numberOfInvitesKnown.IsDirty
                || _otherBiddersKnown.IsDirty
                || _rankingBeforeNegotiationKnown.IsDirty
                || _scoreBeforeNegotiationKnown.IsDirty
                || _rankingDuringNegotiationKnown.IsDirty
                || _scoreAfterNegotiationKnown.IsDirty
                || _managingAuthority.IsDirty
                || _contractingAuthority.IsDirty
                || _managingAuthorityCompanyCode.IsDirty
                || _contractingAuthorityCompanyCode.IsDirty
                || _notificationMessage.IsDirty
                || _negotiationRoundNoticeType.IsDirty
                || _baseState.IsDirty
                || _procedureCurrencyCode.IsDirty
                || _procedureCountryCode.IsDirty
                || _procedureCountryVersion.IsDirty
                || _procedureCountryNorm.IsDirty
                || _negotiationTimeZoneCode.IsDirty
                || _code.IsDirty;

            }
        }

		/// <summary>
		/// Each node is assigned through its property before AddChildNode. Because of this, the
		/// collection and party setters attach their event handlers at creation time, and
		/// AddChildNode then places the node in the model's tree. The order of AddChildNode calls
		/// follows the field order.
		/// </summary>
		public NegotiationRoundNoticeModelGenerated() : base()
		{



            RequestName = new StringValueNode();
            AddChildNode(RequestName); 

            RequestDescription = new StringValueNode();
            AddChildNode(RequestDescription); 

            RoundNumber = new Int32ValueNode();
            AddChildNode(RoundNumber); 

            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier); 

            PPI = new StringValueNode();
            AddChildNode(PPI); 

            NegotiationRequestUniqueIdentifier = new StringValueNode();
            AddChildNode(NegotiationRequestUniqueIdentifier); 

            BuyerDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier); 

            ProcedureRequestUniqueIdentifier = new StringValueNode();
            AddChildNode(ProcedureRequestUniqueIdentifier); 

            BusinessOperationName = new StringValueNode();
            AddChildNode(BusinessOperationName); 

            LegalFrameWorkName = new StringValueNode();
            AddChildNode(LegalFrameWorkName); 

            ProcedureProfileName = new StringValueNode();
            AddChildNode(ProcedureProfileName); 

            ProcedureProfileLabel = new StringValueNode();
            AddChildNode(ProcedureProfileLabel); 

            ProcedureProfileVersion = new Int32ValueNode();
            AddChildNode(ProcedureProfileVersion); 

            Market = new StringValueNode();
            AddChildNode(Market); 

            NegotiationStartDate = new DateTimeValueNode();
            AddChildNode(NegotiationStartDate); 

            NegotiationEndDate = new DateTimeValueNode();
            AddChildNode(NegotiationEndDate); 

            // Assigning through the property rather than the field is what attaches the added and
            // removed item handlers to this collection.
            InvitedParties = new PartyModelValueNodeCollectionValueNode();
            AddChildNode(InvitedParties); 

            RepliesToNegotiate = new NegotiationRoundNoticeItemModelValueNodeCollectionValueNode();
            AddChildNode(RepliesToNegotiate); 

            QuestionnaireFileId = new StringValueNode();
            AddChildNode(QuestionnaireFileId); 

            QuestionnaireKeyLocation = new StringValueNode();
            AddChildNode(QuestionnaireKeyLocation); 

            RequiredEnvelopes = new ContractEnvelopeModelValueNodeCollectionValueNode();
            AddChildNode(RequiredEnvelopes); 

            LimitRepliesToSmallCompanies = new BooleanValueNode();
            AddChildNode(LimitRepliesToSmallCompanies); 

            NumberOfInvitesKnown = new BooleanValueNode();
            AddChildNode(NumberOfInvitesKnown); 

            OtherBiddersKnown = new BooleanValueNode();
            AddChildNode(OtherBiddersKnown); 

            RankingBeforeNegotiationKnown = new BooleanValueNode();
            AddChildNode(RankingBeforeNegotiationKnown); 

            ScoreBeforeNegotiationKnown = new BooleanValueNode();
            AddChildNode(ScoreBeforeNegotiationKnown); 

            RankingDuringNegotiationKnown = new BooleanValueNode();
            AddChildNode(RankingDuringNegotiationKnown); 

            ScoreAfterNegotiationKnown = new BooleanValueNode();
            AddChildNode(ScoreAfterNegotiationKnown); 

            // Going through the property applies the setter's null-value check before the handler
            // is attached.
            ManagingAuthority = new PartyModelValueNode();
            AddChildNode(ManagingAuthority); 

            ContractingAuthority = new PartyModelValueNode();
            AddChildNode(ContractingAuthority); 

            ManagingAuthorityCompanyCode = new StringValueNode();
            AddChildNode(ManagingAuthorityCompanyCode); 

            ContractingAuthorityCompanyCode = new StringValueNode();
            AddChildNode(ContractingAuthorityCompanyCode); 

            NotificationMessage = new StringValueNode();
            AddChildNode(NotificationMessage); 

            NegotiationRoundNoticeType = new NegotiationRoundNoticeTypeEnumValueNode();
            AddChildNode(NegotiationRoundNoticeType); 

            BaseState = new NegotiationRoundNoticeStateValueNode();
            AddChildNode(BaseState); 

            ProcedureCurrencyCode = new StringValueNode();
            AddChildNode(ProcedureCurrencyCode); 

            ProcedureCountryCode = new StringValueNode();
            AddChildNode(ProcedureCountryCode); 

            ProcedureCountryVersion = new StringValueNode();
            AddChildNode(ProcedureCountryVersion); 

            ProcedureCountryNorm = new StringValueNode();
            AddChildNode(ProcedureCountryNorm); 

            NegotiationTimeZoneCode = new StringValueNode();
            AddChildNode(NegotiationTimeZoneCode); 

            Code = new StringValueNode();
            AddChildNode(Code); 


            // The validator is assigned after every node exists.
            Validator = new NegotiationRoundNoticeModelValidator();
		}

        /// <summary>
        /// Creates a copy of the model without generated identity value.
        /// </summary>
        /// <returns>Copy of the source model.</returns>
        public override object Clone()
        {
            // Delegates with markAsNew false. The copy keeps this model's Id and is not marked
            // new, so source and copy share an Id and the copy's children point back to that same
            // value.
            return this.Clone(false);
        }

        /// <summary>
        /// Creates a copy of the model.
        /// </summary>
        /// <param name="markAsNew">Specifies if the copy is marked as a new model to obtain new identity value.</param>
        /// <returns>Copy of the source model.</returns>
        public virtual NegotiationRoundNoticeModel Clone(bool markAsNew)
        {
            // The copy is built through NegotiationRoundNoticeModel's own constructor. Its nodes
            // and event handlers therefore exist before any value is written, and only content is
            // transferred.
            var result = new NegotiationRoundNoticeModel();
            // Scalar fields are copied value by value into the copy's own nodes, so the source's
            // nodes are never shared with the copy.
            result.RequestName.Value = RequestName.Value;
            result.RequestDescription.Value = RequestDescription.Value;
            result.RoundNumber.Value = RoundNumber.Value;
            result.UniqueIdentifier.Value = UniqueIdentifier.Value;
            result.PPI.Value = PPI.Value;
            result.NegotiationRequestUniqueIdentifier.Value = NegotiationRequestUniqueIdentifier.Value;
            result.BuyerDossierUniqueIdentifier.Value = BuyerDossierUniqueIdentifier.Value;
            result.ProcedureRequestUniqueIdentifier.Value = ProcedureRequestUniqueIdentifier.Value;
            result.BusinessOperationName.Value = BusinessOperationName.Value;
            result.LegalFrameWorkName.Value = LegalFrameWorkName.Value;
            result.ProcedureProfileName.Value = ProcedureProfileName.Value;
            result.ProcedureProfileLabel.Value = ProcedureProfileLabel.Value;
            result.ProcedureProfileVersion.Value = ProcedureProfileVersion.Value;
            result.Market.Value = Market.Value;
            result.NegotiationStartDate.Value = NegotiationStartDate.Value;
            result.NegotiationEndDate.Value = NegotiationEndDate.Value;
            // A collection is rebuilt only when it has a value and at least one child. Otherwise
            // the copy keeps whatever its constructor gave it. Each item's model is cloned with
            // the same markAsNew flag and wrapped in a new node before being added.
            if (InvitedParties.HasValue && InvitedParties.Value.ChildNodesCount > 0)
            {
                result.InvitedParties.Value = new NodeBase<PartyModelValueNode>();
                foreach (var item in InvitedParties.Value)
                {
                
					result.InvitedParties.Value.AddChildNode(new PartyModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            // Same rebuild rule for the notice items. An empty or valueless source collection is
            // not copied.
            if (RepliesToNegotiate.HasValue && RepliesToNegotiate.Value.ChildNodesCount > 0)
            {
                result.RepliesToNegotiate.Value = new NodeBase<NegotiationRoundNoticeItemModelValueNode>();
                foreach (var item in RepliesToNegotiate.Value)
                {
                
					result.RepliesToNegotiate.Value.AddChildNode(new NegotiationRoundNoticeItemModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            result.QuestionnaireFileId.Value = QuestionnaireFileId.Value;
            result.QuestionnaireKeyLocation.Value = QuestionnaireKeyLocation.Value;
            // Same rebuild rule for the envelopes, with each envelope cloned using the caller's
            // markAsNew flag.
            if (RequiredEnvelopes.HasValue && RequiredEnvelopes.Value.ChildNodesCount > 0)
            {
                result.RequiredEnvelopes.Value = new NodeBase<ContractEnvelopeModelValueNode>();
                foreach (var item in RequiredEnvelopes.Value)
                {
                
					result.RequiredEnvelopes.Value.AddChildNode(new ContractEnvelopeModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            result.LimitRepliesToSmallCompanies.Value = LimitRepliesToSmallCompanies.Value;
            result.NumberOfInvitesKnown.Value = NumberOfInvitesKnown.Value;
            result.OtherBiddersKnown.Value = OtherBiddersKnown.Value;
            result.RankingBeforeNegotiationKnown.Value = RankingBeforeNegotiationKnown.Value;
            result.ScoreBeforeNegotiationKnown.Value = ScoreBeforeNegotiationKnown.Value;
            result.RankingDuringNegotiationKnown.Value = RankingDuringNegotiationKnown.Value;
            result.ScoreAfterNegotiationKnown.Value = ScoreAfterNegotiationKnown.Value;
            // A party node without a value gives null in the copy. A present party is cloned with
            // the same markAsNew flag.
            result.ManagingAuthority.Value = ManagingAuthority.HasValue ? ManagingAuthority.Value.Clone(markAsNew) : null;
            result.ContractingAuthority.Value = ContractingAuthority.HasValue ? ContractingAuthority.Value.Clone(markAsNew) : null;
            result.ManagingAuthorityCompanyCode.Value = ManagingAuthorityCompanyCode.Value;
            result.ContractingAuthorityCompanyCode.Value = ContractingAuthorityCompanyCode.Value;
            result.NotificationMessage.Value = NotificationMessage.Value;
            result.NegotiationRoundNoticeType.Value = NegotiationRoundNoticeType.Value;
            result.BaseState.Value = BaseState.Value;
            // Id is copied like the other fields, so with markAsNew false the copy has exactly the
            // source's Id.
            result.Id.Value = Id.Value;
            result.ProcedureCurrencyCode.Value = ProcedureCurrencyCode.Value;
            result.ProcedureCountryCode.Value = ProcedureCountryCode.Value;
            result.ProcedureCountryVersion.Value = ProcedureCountryVersion.Value;
            result.ProcedureCountryNorm.Value = ProcedureCountryNorm.Value;
            result.NegotiationTimeZoneCode.Value = NegotiationTimeZoneCode.Value;
            result.Code.Value = Code.Value;

            // The new state and the generated Id are applied only after all fields are copied, so
            // they replace the Id copied earlier. For example, a source with Id 42 yields a copy
            // with Id 42 when markAsNew is false, and a copy with a generated Id when it is true.
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }

            // Child back-references are set again here, so they carry the copy's final Id.
            if (result.InvitedParties.HasValue)
            {
                // This loop also runs when markAsNew is false, where it writes the same Id the
                // children would have received anyway. It covers whatever the copy's collection
                // holds, including content it did not take from the source.
                foreach (var item in result.InvitedParties.Value)
                {
                    item.Value.NegotiationRoundNoticeInvitedPartiesId.Value = result.Id.Value;
                }
            }
            if (result.RepliesToNegotiate.HasValue)
            {
                // Rewrites every notice item's back-reference to the copy's final Id.Value.
                foreach (var item in result.RepliesToNegotiate.Value)
                {
                    item.Value.NegotiationRoundNoticeRepliesToNegotiateId.Value = result.Id.Value;
                }
            }
            if (result.RequiredEnvelopes.HasValue)
            {
                // Rewrites every envelope's back-reference to the copy's final Id.Value.
                foreach (var item in result.RequiredEnvelopes.Value)
                {
                    item.Value.NegotiationRoundNoticeRequiredEnvelopesId.Value = result.Id.Value;
                }
            }
            // A party left null by the earlier copy step is skipped here by the HasValue check.
            if (result.ManagingAuthority.HasValue)
            {
                result.ManagingAuthority.Value.NegotiationRoundNoticeManagingAuthorityId.Value = result.Id.Value;
            }
            // Points the cloned contracting authority at the copy's final Id.Value.
            if (result.ContractingAuthority.HasValue)
            {
                result.ContractingAuthority.Value.NegotiationRoundNoticeContractingAuthorityId.Value = result.Id.Value;
            }

			return result;
        }

    }



}
