/*
 * Holds a contract notice's data as a set of value nodes and keeps the notice's own Id copied into
 * the back-reference ids of child records as those children are attached or detached. Most
 * properties are plain node holders with a public getter and a protected setter. The collection
 * properties Languages and Lots hook the collection's AddedValueItem and RemovedValueItem events
 * whenever a new collection node is assigned. The single-child properties ManagingAuthority,
 * ContractingAuthority and Contact hook their node's TypedValueChanged event instead. Each handler
 * writes Id.Value into the child's matching id on attach and clears it to null on detach, so Id is
 * read when the event fires, not when the property is assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    public abstract partial class ContractNoticeModelGenerated: MVCEntityModelBase
    {
        /// <summary>
        /// Clears the schedule back-reference on a date item taken out of a collection, so the
        /// detached ContractNoticeDateModel no longer points at this notice; its shape matches the
        /// RemovedValueItem handlers used by Languages.
        /// </summary>
        void ScheduleOnRemovedValueItem(ContractNoticeDateModelValueNode childNode){childNode.Value.ContractNoticeScheduleId.Value = default(long?);}
        /// <summary>
        /// Stamps the notice's current Id.Value into an added date item; the value is copied at the
        /// moment of the add, so an item added before this notice has its Id gets whatever Id held
        /// then and is not updated later by this method.
        /// </summary>
        void ScheduleOnAddedValueItem(ContractNoticeDateModelValueNode childNode){childNode.Value.ContractNoticeScheduleId.Value = Id.Value; }
        /// <summary>
        /// Simple node properties like this one store and return their node unchanged; callers edit
        /// data through the node's Value, while replacing the node itself is limited to this class
        /// and subclasses by the protected setter, and being virtual each may be overridden.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier { get {return _uniqueIdentifier;} protected set{ _uniqueIdentifier = value;} }
        public virtual StringValueNode RequestName { get {return _requestName;} protected set{ _requestName = value;} }
        public virtual StringValueNode RequestReference { get {return _requestReference;} protected set{ _requestReference = value;} }
        public virtual StringValueNode Description { get {return _description;} protected set{ _description = value;} }
        public virtual StringValueNode PPI { get {return _pPI;} protected set{ _pPI = value;} }
        public virtual StringValueNode RequestUniqueIdentifier { get {return _requestUniqueIdentifier;} protected set{ _requestUniqueIdentifier = value;} }
        public virtual StringValueNode RequestSerialNumber { get {return _requestSerialNumber;} protected set{ _requestSerialNumber = value;} }
        public virtual BooleanValueNode MostRecent { get {return _mostRecent;} protected set{ _mostRecent = value;} }
        public virtual StringValueNode BuyerDossierUniqueIdentifier { get {return _buyerDossierUniqueIdentifier;} protected set{ _buyerDossierUniqueIdentifier = value;} }
        public virtual StringValueNode PhaseCode { get {return _phaseCode;} protected set{ _phaseCode = value;} }
        public virtual StringValueNode PhaseName { get {return _phaseName;} protected set{ _phaseName = value;} }
        public virtual StringValueNode PhaseUniqueName { get {return _phaseUniqueName;} protected set{ _phaseUniqueName = value;} }
        public virtual StringValueNode PreviousPhaseCode { get {return _previousPhaseCode;} protected set{ _previousPhaseCode = value;} }
        public virtual StringValueNode PreviousPhaseName { get {return _previousPhaseName;} protected set{ _previousPhaseName = value;} }
        public virtual StringValueNode PreviousPhaseRequest { get {return _previousPhaseRequest;} protected set{ _previousPhaseRequest = value;} }
        public virtual StringValueNode PreviousPhaseContractNotice { get {return _previousPhaseContractNotice;} protected set{ _previousPhaseContractNotice = value;} }
        public virtual BooleanValueNode RequestFromBuyerCatalogue { get {return _requestFromBuyerCatalogue;} protected set{ _requestFromBuyerCatalogue = value;} }
        public virtual BooleanValueNode RequestForFrameworkAgreement { get {return _requestForFrameworkAgreement;} protected set{ _requestForFrameworkAgreement = value;} }
        public virtual BooleanValueNode DisplaySerialNumber { get {return _displaySerialNumber;} protected set{ _displaySerialNumber = value;} }
        public virtual StringValueNode RelatedBuyerCatalogue { get {return _relatedBuyerCatalogue;} protected set{ _relatedBuyerCatalogue = value;} }
        public virtual StringValueNode BusinessOperationName { get {return _businessOperationName;} protected set{ _businessOperationName = value;} }
        public virtual StringValueNode BusinessOperationReference { get {return _businessOperationReference;} protected set{ _businessOperationReference = value;} }
        public virtual StringValueNode BusinessOperationDescription { get {return _businessOperationDescription;} protected set{ _businessOperationDescription = value;} }
        public virtual StringValueNode PublicOperationCode { get {return _publicOperationCode;} protected set{ _publicOperationCode = value;} }
        public virtual StringValueNode OperationUniqueIdentifier { get {return _operationUniqueIdentifier;} protected set{ _operationUniqueIdentifier = value;} }
        public virtual StringValueNode OperationTypeCode { get {return _operationTypeCode;} protected set{ _operationTypeCode = value;} }
        public virtual StringValueNode LegalFrameWorkName { get {return _legalFrameWorkName;} protected set{ _legalFrameWorkName = value;} }
        public virtual StringValueNode LegalFrameWorkCode { get {return _legalFrameWorkCode;} protected set{ _legalFrameWorkCode = value;} }
        public virtual StringValueNode ProcedureProfileName { get {return _procedureProfileName;} protected set{ _procedureProfileName = value;} }
        public virtual StringValueNode ProcedureProfileLabel { get {return _procedureProfileLabel;} protected set{ _procedureProfileLabel = value;} }
        /// <summary>
        /// ProcedureProfileVersion uses an Int32ValueNode while the two decimal-place properties
        /// below use Int16ValueNode, so values given to those must fit in a short.
        /// </summary>
        public virtual Int32ValueNode ProcedureProfileVersion { get {return _procedureProfileVersion;} protected set{ _procedureProfileVersion = value;} }
        public virtual Int16ValueNode IntermediumDecimalPlaces { get {return _intermediumDecimalPlaces;} protected set{ _intermediumDecimalPlaces = value;} }
        public virtual Int16ValueNode TotalDecimalPlaces { get {return _totalDecimalPlaces;} protected set{ _totalDecimalPlaces = value;} }
        public virtual StringValueNode MessageBoxRequestAddress { get {return _messageBoxRequestAddress;} protected set{ _messageBoxRequestAddress = value;} }
        public virtual StringValueNode MessageBoxBuyerDossierAddress { get {return _messageBoxBuyerDossierAddress;} protected set{ _messageBoxBuyerDossierAddress = value;} }
        public virtual StringValueNode TypeOfContractName { get {return _typeOfContractName;} protected set{ _typeOfContractName = value;} }
        public virtual StringValueNode TypeOfContractCode { get {return _typeOfContractCode;} protected set{ _typeOfContractCode = value;} }
        public virtual StringValueNode SubTypeOfContractName { get {return _subTypeOfContractName;} protected set{ _subTypeOfContractName = value;} }
        public virtual StringValueNode SubTypeOfContractCode { get {return _subTypeOfContractCode;} protected set{ _subTypeOfContractCode = value;} }
        public virtual StringValueNode JustificationTypeOfContractName { get {return _justificationTypeOfContractName;} protected set{ _justificationTypeOfContractName = value;} }
        public virtual StringValueNode JustificationTypeOfContractCode { get {return _justificationTypeOfContractCode;} protected set{ _justificationTypeOfContractCode = value;} }
        /// <summary>
        /// ContractDuration holds its count as an Int32ValueNode beside the DurationTypeValueNode
        /// in ContractDurationType; nothing here converts between them or relates them to the
        /// execution dates.
        /// </summary>
        public virtual Int32ValueNode ContractDuration { get {return _contractDuration;} protected set{ _contractDuration = value;} }
        public virtual DurationTypeValueNode ContractDurationType { get {return _contractDurationType;} protected set{ _contractDurationType = value;} }
        public virtual ContractNoticeStateValueNode ContractNoticeState { get {return _contractNoticeState;} protected set{ _contractNoticeState = value;} }
        public virtual DateTimeValueNode ContractExecutionStartDate { get {return _contractExecutionStartDate;} protected set{ _contractExecutionStartDate = value;} }
        public virtual DateTimeValueNode ContractExecutionEndDate { get {return _contractExecutionEndDate;} protected set{ _contractExecutionEndDate = value;} }
        public virtual StringValueNode DeliveryConditions { get {return _deliveryConditions;} protected set{ _deliveryConditions = value;} }
        public virtual StringValueNode Market { get {return _market;} protected set{ _market = value;} }
        public virtual StringValueNode MarketplaceName { get {return _marketplaceName;} protected set{ _marketplaceName = value;} }
        public virtual StringValueNode FullLocation { get {return _fullLocation;} protected set{ _fullLocation = value;} }
        public virtual StringValueNode LocationUniqueIdentifier { get {return _locationUniqueIdentifier;} protected set{ _locationUniqueIdentifier = value;} }
        /// <summary>
        /// BasePrice and MinPrice are both DecimalValueNode; nothing in this class compares the two
        /// values or checks one against the other.
        /// </summary>
        public virtual DecimalValueNode BasePrice { get {return _basePrice;} protected set{ _basePrice = value;} }
        public virtual DecimalValueNode MinPrice { get {return _minPrice;} protected set{ _minPrice = value;} }
        /// <summary>
        /// Replacing the language collection moves the event wiring with it; the reference check
        /// skips work when the same node is assigned again and leaves its single existing
        /// subscription untouched.
        /// </summary>
        public virtual ProcedureLanguageModelValueNodeCollectionValueNode Languages { get {return _languages;} protected set{
            if(_languages != value){
                // Detaching from the outgoing collection first stops later adds or removes on it
                // from writing this notice's Id into items that no longer belong here.
                if(_languages != null)
                {
                    _languages.AddedValueItem -= LanguagesOnAddedValueItem;
                    _languages.RemovedValueItem -= LanguagesOnRemovedValueItem;
                }
                // Assigning null leaves the property with no collection and no subscriptions.
                _languages = value;
                if(_languages != null)
                {
                    // Only items added after this point are stamped; items already inside the new
                    // collection are not visited, so their ContractNoticeLanguagesId keeps
                    // whatever it held.
                    _languages.AddedValueItem += LanguagesOnAddedValueItem;
                    _languages.RemovedValueItem += LanguagesOnRemovedValueItem;
                }
            }
        } }
        /// <summary>
        /// Clears ContractNoticeLanguagesId on a removed language so it no longer refers to this
        /// notice.
        /// </summary>
        void LanguagesOnRemovedValueItem(ProcedureLanguageModelValueNode childNode){childNode.Value.ContractNoticeLanguagesId.Value = default(long?);}
        /// <summary>
        /// Copies Id.Value into the added language's ContractNoticeLanguagesId at the time of the
        /// add.
        /// </summary>
        void LanguagesOnAddedValueItem(ProcedureLanguageModelValueNode childNode){childNode.Value.ContractNoticeLanguagesId.Value = Id.Value; }
        /// <summary>
        /// Unlike the collections, the authority node is subscribed only when it holds no
        /// PartyModel at the moment of assignment; a node that arrives already carrying a party is
        /// stored without a handler, so that party's ContractNoticeManagingAuthorityId is not
        /// touched by this setter.
        /// </summary>
        public virtual PartyModelValueNode ManagingAuthority { get {return _managingAuthority;} protected set {
            if(_managingAuthority != value){
                // The outgoing node is unsubscribed under the same test, judged on its Value at
                // this moment rather than on what it held when it was assigned.
                if(_managingAuthority != null && _managingAuthority.Value == null)
                    _managingAuthority.TypedValueChanged -= _managingAuthority_TypedValueChanged;
                _managingAuthority = value;
                if(_managingAuthority != null && _managingAuthority.Value == null)
                    _managingAuthority.TypedValueChanged += _managingAuthority_TypedValueChanged;
            }}}
        /// <summary>
        /// Moves the back-reference when the party inside a subscribed node changes. Example: a
        /// node subscribed while empty is set to party A, so A's ContractNoticeManagingAuthorityId
        /// becomes Id.Value; setting it later to party B clears A's id to null and writes Id.Value
        /// into B's; setting it to null then only clears B's.
        /// </summary>
        private void _managingAuthority_TypedValueChanged(ValueNodeValueChangedEventArguments<PartyModel, INode> args){
            if(args.OldValue!= null) args.OldValue.ContractNoticeManagingAuthorityId.Value = default(long?);
            if(args.NewValue!= null) args.NewValue.ContractNoticeManagingAuthorityId.Value =Id.Value; }
        /// <summary>
        /// Same conditional subscription as ManagingAuthority but keyed on
        /// ContractNoticeContractingAuthorityId, so the two authority nodes write separate
        /// back-reference ids even when both hold the same PartyModel.
        /// </summary>
        public virtual PartyModelValueNode ContractingAuthority { get {return _contractingAuthority;} protected set {
            if(_contractingAuthority != value){
                if(_contractingAuthority != null && _contractingAuthority.Value == null)
                    _contractingAuthority.TypedValueChanged -= _contractingAuthority_TypedValueChanged;
                _contractingAuthority = value;
                if(_contractingAuthority != null && _contractingAuthority.Value == null)
                    _contractingAuthority.TypedValueChanged += _contractingAuthority_TypedValueChanged;
            }}}
        /// <summary>
        /// Clears the old party's contracting-authority id before setting the new one's; the two
        /// null checks let the node move from or to an empty value without failing.
        /// </summary>
        private void _contractingAuthority_TypedValueChanged(ValueNodeValueChangedEventArguments<PartyModel, INode> args){
            if(args.OldValue!= null) args.OldValue.ContractNoticeContractingAuthorityId.Value = default(long?);
            if(args.NewValue!= null) args.NewValue.ContractNoticeContractingAuthorityId.Value =Id.Value; }
        /// <summary>
        /// These company-code strings are plain nodes; nothing here keeps them in step with the
        /// party held by ManagingAuthority or ContractingAuthority.
        /// </summary>
        public virtual StringValueNode ManagingAuthorityCompanyCode { get {return _managingAuthorityCompanyCode;} protected set{ _managingAuthorityCompanyCode = value;} }
        public virtual StringValueNode ContractingAuthorityCompanyCode { get {return _contractingAuthorityCompanyCode;} protected set{ _contractingAuthorityCompanyCode = value;} }
        public virtual DateTimeValueNode RequestStartDate { get {return _requestStartDate;} protected set{ _requestStartDate = value;} }
        public virtual DateTimeValueNode RequestOnlinePublishingDate { get {return _requestOnlinePublishingDate;} protected set{ _requestOnlinePublishingDate = value;} }
        public virtual BooleanValueNode NationalOfficialPlatformOriginated { get {return _nationalOfficialPlatformOriginated;} protected set{ _nationalOfficialPlatformOriginated = value;} }
        public virtual DateTimeValueNode NationalOfficialPublishingDate { get {return _nationalOfficialPublishingDate;} protected set{ _nationalOfficialPublishingDate = value;} }
        public virtual StringValueNode NationalOfficialNoticeNumber { get {return _nationalOfficialNoticeNumber;} protected set{ _nationalOfficialNoticeNumber = value;} }
        /// <summary>
        /// The year is its own Int32ValueNode, stored apart from NationalOfficialPublishingDate;
        /// nothing here derives one from the other.
        /// </summary>
        public virtual Int32ValueNode NationalOfficialNoticeYear { get {return _nationalOfficialNoticeYear;} protected set{ _nationalOfficialNoticeYear = value;} }
        public virtual StringValueNode NationalOfficialNoticePlatform { get {return _nationalOfficialNoticePlatform;} protected set{ _nationalOfficialNoticePlatform = value;} }
        public virtual StringValueNode NationalOfficialNoticePDFLink { get {return _nationalOfficialNoticePDFLink;} protected set{ _nationalOfficialNoticePDFLink = value;} }
        public virtual DateTimeValueNode InternationalOfficialPublishingDate { get {return _internationalOfficialPublishingDate;} protected set{ _internationalOfficialPublishingDate = value;} }
        public virtual StringValueNode InternationalOfficialNoticeNumber { get {return _internationalOfficialNoticeNumber;} protected set{ _internationalOfficialNoticeNumber = value;} }
        /// <summary>
        /// TimeZone is a plain string node; nothing in this class applies it to the
        /// DateTimeValueNode properties around it.
        /// </summary>
        public virtual StringValueNode TimeZone { get {return _timeZone;} protected set{ _timeZone = value;} }
        public virtual DateTimeValueNode DueDateForReceivingReplies { get {return _dueDateForReceivingReplies;} protected set{ _dueDateForReceivingReplies = value;} }
        public virtual DateTimeValueNode DueDateForReceivingClarifications { get {return _dueDateForReceivingClarifications;} protected set{ _dueDateForReceivingClarifications = value;} }
        public virtual DateTimeValueNode DueDateRenewingContract { get {return _dueDateRenewingContract;} protected set{ _dueDateRenewingContract = value;} }
        public virtual DateTimeValueNode DueDateForReceivingObjections { get {return _dueDateForReceivingObjections;} protected set{ _dueDateForReceivingObjections = value;} }
        public virtual DateTimeValueNode PreliminarReportObjectionsDueDate { get {return _preliminarReportObjectionsDueDate;} protected set{ _preliminarReportObjectionsDueDate = value;} }
        public virtual DateTimeValueNode OpeningRepliesDate { get {return _openingRepliesDate;} protected set{ _openingRepliesDate = value;} }
        /// <summary>
        /// BidMaintenanceTerm is an Int32ValueNode paired with a DurationTypeValueNode, the same
        /// node type ContractDurationType uses, while DueDateForBidMaintenanceTerm is stored
        /// separately; no calculation here links the three.
        /// </summary>
        public virtual Int32ValueNode BidMaintenanceTerm { get {return _bidMaintenanceTerm;} protected set{ _bidMaintenanceTerm = value;} }
        public virtual DurationTypeValueNode BidMaintenanceTermType { get {return _bidMaintenanceTermType;} protected set{ _bidMaintenanceTermType = value;} }
        public virtual DateTimeValueNode DueDateForBidMaintenanceTerm { get {return _dueDateForBidMaintenanceTerm;} protected set{ _dueDateForBidMaintenanceTerm = value;} }
        public virtual BooleanValueNode RenewableContract { get {return _renewableContract;} protected set{ _renewableContract = value;} }
        /// <summary>
        /// Contact follows the same rule as the authority nodes: it is subscribed only if its node
        /// is empty when assigned, and unsubscribed only if its node is empty when replaced.
        /// </summary>
        public virtual ContactModelValueNode Contact { get {return _contact;} protected set {
            if(_contact != value){
                if(_contact != null && _contact.Value == null)
                    _contact.TypedValueChanged -= _contact_TypedValueChanged;
                _contact = value;
                if(_contact != null && _contact.Value == null)
                    _contact.TypedValueChanged += _contact_TypedValueChanged;
            }}}
        /// <summary>
        /// Moves ContractNoticeContactId from the previous ContactModel to the new one, clearing
        /// the old to null and stamping the new with the current Id.Value.
        /// </summary>
        private void _contact_TypedValueChanged(ValueNodeValueChangedEventArguments<ContactModel, INode> args){
            if(args.OldValue!= null) args.OldValue.ContractNoticeContactId.Value = default(long?);
            if(args.NewValue!= null) args.NewValue.ContractNoticeContactId.Value =Id.Value; }
        /// <summary>
        /// Lots wires the collection events the same way Languages does, detaching from the old
        /// collection before attaching to the new one, and the reference check avoids redundant
        /// rewiring when the same node is assigned.
        /// </summary>
        public virtual ContractNoticeLotModelValueNodeCollectionValueNode Lots { get {return _lots;} protected set{
            if(_lots != value){
                if(_lots != null)
                {
                    _lots.AddedValueItem -= LotsOnAddedValueItem;
                    _lots.RemovedValueItem -= LotsOnRemovedValueItem;
                }
                // As with Languages, lots already inside the assigned collection raise no added
                // event here and are not stamped by this setter.
                _lots = value;
                if(_lots != null)
                {
                    _lots.AddedValueItem += LotsOnAddedValueItem;
                    _lots.RemovedValueItem += LotsOnRemovedValueItem;
                }
            }
        } }
    }
}
