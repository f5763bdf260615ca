/*
 * Holds the state of a contract detail as an abstract, serializable entity model derived from
 * MVCEntityModelBase. Each value is wrapped in a typed value node from the tree-model library
 * rather than kept as a plain CLR value. Every backing field is private and is exposed through a
 * public virtual getter with a protected setter. Outside code can therefore read the node objects,
 * while only this class or types derived from it can assign or swap them. Being abstract, the
 * class is never created directly. Nothing here validates, computes or links one value to another,
 * so each field is an independent slot.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  using System;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib;
  using Fenlalio.CommonLibrary.MvcLib.Models;

  [System.Serializable]
  public abstract partial class ContractDetailModelGenerated : MVCEntityModelBase
  {
    #region | Fields |
    /// <summary>
    /// Each field holds a reference to a value node. Because the class carries
    /// [System.Serializable], formatters that honour that attribute write these fields by name.
    /// Renaming, retyping, adding or removing a field therefore changes the serialized shape, and
    /// every node type used here must itself be serializable for such formatting to succeed.
    /// </summary>
    private StringValueNode _requestUniqueIdentifier;
    private StringValueNode _awardUniqueIdentifier;
    private StringValueNode _procurementContractUniqueIdentifier;
    private StringValueNode _opportunityDossierUniqueIdentifier;
    /// <summary>
    /// The two decimal-place counts are Int16 nodes stored on their own. Nothing in this class
    /// applies them to ContractValue or any other number, so any rounding that depends on them
    /// happens wherever they are read.
    /// </summary>
    private Int16ValueNode _totalDecimalPlaces;
    private Int16ValueNode _intermediumDecimalPlaces;
    /// <summary>
    /// The request state is kept as free text in a StringValueNode, unlike BaseState, which uses a
    /// dedicated ContractDetailStateValueNode. Nothing here keeps the two in step, and the text
    /// form accepts any string.
    /// </summary>
    private StringValueNode _requestState;
    private StringValueNode _replyUniqueIdentifier;
    private StringValueNode _replyReference;
    /// <summary>
    /// This flag and OpportunityDossierUniqueIdentifier are separate nodes. Nothing here sets one
    /// from the other, so code that relies on them agreeing must check both.
    /// </summary>
    private BooleanValueNode _fromOpportunityDossier;
    private StringValueNode _reference;
    private StringValueNode _description;
    /// <summary>
    /// The contract amount is held in a DecimalValueNode. No rounding, currency handling or range
    /// check is done in this class, and the currency appears only as a separate string code
    /// (SalesContractCurrencyCode).
    /// </summary>
    private DecimalValueNode _contractValue;
    private ContractDetailTypeValueNode _type;
    /// <summary>
    /// A duration is split across two nodes: a count here and a unit in _contractDurationType. The
    /// number alone is not meaningful; the same count of 12 describes different spans depending on
    /// the unit node. Both must be read and written together.
    /// </summary>
    private Int32ValueNode _contractDuration;
    private DurationTypeValueNode _contractDurationType;
    private DateTimeValueNode _startDate;
    private DateTimeValueNode _endDate;
    /// <summary>
    /// Extended days are an Int32 count kept apart from EndDate. This class does not add them to
    /// any date, so an extended end must be derived by the caller.
    /// </summary>
    private Int32ValueNode _extendedDays;
    private DateTimeValueNode _saleDate;
    private BooleanValueNode _hasLegalBinding;
    private StringValueNode _financialDossierUniqueIdentifier;
    /// <summary>
    /// Company and user references are Int64 nodes, while many other cross-references in this model
    /// are string identifiers. Comparisons and lookups must match the node type used for each key.
    /// </summary>
    private Int64ValueNode _supplierCompanyId;
    private StringValueNode _clientCompanyCode;
    private BooleanValueNode _clientVIPAccount;
    private Int64ValueNode _submissionUserId;
    private StringValueNode _businessOperationName;
    private StringValueNode _businessOperationReference;
    private StringValueNode _businessOperationDescription;
    private StringValueNode _publicOperationCode;
    private StringValueNode _operationUniqueIdentifier;
    private StringValueNode _operationTypeCode;
    /// <summary>
    /// The delivery-location flag, the same-address flag and the address text are three unrelated
    /// nodes in this class. Nothing here copies AddressOfOperation or clears it when
    /// SameAddressOfOperation changes.
    /// </summary>
    private BooleanValueNode _hasDeliveryLocation;
    private BooleanValueNode _sameAddressOfOperation;
    private StringValueNode _addressOfOperation;
    private StringValueNode _mainLocationUniqueIdentifier;
    /// <summary>
    /// Groups of related document ids are held in AggregationListValueNode instances rather than
    /// single id nodes. Each list is a node of its own, so replacing the node and changing its
    /// contents are separate operations.
    /// </summary>
    private AggregationListValueNode _attachmentsIds;
    private AggregationListValueNode _finalDocumentsIds;
    private AggregationListValueNode _warrantyDocumentsIds;
    private StringValueNode _supplierComments;
    private StringValueNode _internalComments;
    private Int64ValueNode _contractTemplateId;
    private AggregationListValueNode _supplierSignaturesIds;
    private AggregationListValueNode _buyerSignaturesIds;
    private StringValueNode _otherPaymentTerm;
    /// <summary>
    /// The base state uses a dedicated state node type, while _requestState and _stateLabel are
    /// plain strings. This class applies no mapping between them.
    /// </summary>
    private ContractDetailStateValueNode _baseState;
    private DateTimeValueNode _deliveryStartDate;
    private DateTimeValueNode _deliveryEndDate;
    /// <summary>
    /// The expected duration follows the same count-plus-unit split as the contract duration. Here
    /// the unit has its own ContractDetailExpectedDurationUnitsValueNode type instead of
    /// DurationTypeValueNode, so the two durations cannot share a unit node.
    /// </summary>
    private Int32ValueNode _expectedDuration;
    private ContractDetailExpectedDurationUnitsValueNode _expectedDurationUnit;
    private ContractDetailIncotermsValueNode _incoterm;
    private StringValueNode _standardDeliveryCondition;
    private ContractDetailDeliveryMethodsValueNode _deliveryMethod;
    private ContractDetailPaymentConditionsValueNode _paymentConditions;
    private StringValueNode _paymentMethod;
    private ContractDetailPaymentPeriodsValueNode _paymentPeriodicity;
    private DateTimeValueNode _billingStartDate;
    private DateTimeValueNode _billingEndDate;
    private ContractDetailBillingAddressOptionsValueNode _billingAddressOption;
    private StringValueNode _billingAddress;
    private StringValueNode _paymentTerm;
    private BooleanValueNode _isRenewable;
    private DateTimeValueNode _renewalDate;
    private BooleanValueNode _isBreakable;
    private DateTimeValueNode _breakingDate;
    private DateTimeValueNode _sendToBuyerDate;
    /// <summary>
    /// Some fields hold nodes that wrap whole sub-models, for example reply envelopes, financial
    /// settings and assignation history. Such a field references a nested model, not a scalar
    /// value.
    /// </summary>
    private ReplyEnvelopeModelValueNode _contractReplyEnvelopes;
    private BooleanValueNode _isERPIntegrated;
    private StringValueNode _paymentNoteReference;
    private BooleanValueNode _isCounterProposal;
    private StringValueNode _buyerDossierTypeOfContract;
    private BooleanValueNode _liquidation;
    private BooleanValueNode _environmentObligation;
    private BooleanValueNode _postConsumptionObligation;
    private BooleanValueNode _reversion;
    private DateTimeValueNode _liquidationDate;
    private DateTimeValueNode _environmentObligationDate;
    private DateTimeValueNode _postConsumptionObligationDate;
    private DateTimeValueNode _reversionDate;
    /// <summary>
    /// The HTML hash values are stored as strings only. Nothing in this class computes or verifies
    /// them against any HTML.
    /// </summary>
    private StringValueNode _questionnaireHTMLHash;
    private StringValueNode _eProcurementProfileName;
    private StringValueNode _stateLabel;
    private Int32ValueNode _contractVersion;
    private DateTimeValueNode _liquidationEndDate;
    private DateTimeValueNode _environmentObligationEndDate;
    private StringValueNode _environmentObligationReason;
    private DateTimeValueNode _postConsumptionObligationEndDate;
    private StringValueNode _postConsumptionObligationReason;
    private DateTimeValueNode _reversionEndDate;
    private StringValueNode _reversionReason;
    /// <summary>
    /// Bank information, execution plan and payment-authorization responsibles use collection node
    /// types whose elements are themselves model nodes. Each such field represents a list of nested
    /// models.
    /// </summary>
    private ContractSupplierBankInformationModelValueNodeCollectionValueNode _contractSupplierBankInformation;
    private Int64ValueNode _liquidationMinuteId;
    private ContractNoticeViewFinancialSettingsModelValueNode _financialSettings;
    private BooleanValueNode _documentsSignedByBuyerAndSupplier;
    private DateTimeValueNode _contractSignatureDate;
    private AggregationListValueNode _executionDocumentsIds;
    private StringValueNode _expenditureApproverName;
    private StringValueNode _expenditureApproverTypeOfDocument;
    private StringValueNode _expenditureApproverDocumentNumber;
    private StringValueNode _supervisorName;
    private StringValueNode _supervisorTypeOfDocument;
    private StringValueNode _supervisorDocumentNumber;
    private AssignationHistoryModelValueNode _assignationHistory;
    private StringValueNode _budgetSettingsHTMLHash;
    private StringValueNode _budgetCommitmentSettingsHTMLHash;
    /// <summary>
    /// This node type is written fully qualified because its namespace is not among this file's
    /// using directives.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractExecutionTypeValueNode _contractExecutionType;
    private ContractExecutionPlanModelValueNodeCollectionValueNode _executionPlan;
    private AttestationDocumentHistoryModelValueNode _attestationDocumentHistory;
    private StringValueNode _contractLocationUniqueIdentifier;
    private AggregationListValueNode _additionalContractLocationsIds;
    private BooleanValueNode _contractExecutionIsVisible;
    private BooleanValueNode _hasDocumentsTypeClass;
    private StringValueNode _documentsTypeClass;
    private Int64ValueNode _contractConfirmedDocumentId;
    private Int64ValueNode _contractInExecutionDocumentId;
    private BooleanValueNode _complyWithMinimalPurchaseFromSmallProducers;
    private BooleanValueNode _hasItemsNotRelatedToTheArticle;
    private BooleanValueNode _environmentalSustainability;
    private BooleanValueNode _acquireEnvironmentalRequirements;
    private BooleanValueNode _bidEvaluationCriteriaAssociated;
    private BooleanValueNode _contractualObligationsAssociated;
    private BooleanValueNode _ecoLabelingUsed;
    private BooleanValueNode _processAssociatedWithSentenceT302;
    private ResponsibleForPaymentAuthorizationModelValueNodeCollectionValueNode _responsiblesForPaymentAuthorization;
    private BooleanValueNode _publicFilesIsOnExternalStorage;
    private StringValueNode _salesContractCurrencyCode;
    private StringValueNode _categorizationCode;
    private StringValueNode _categorizationVersion;
    private StringValueNode _categorizationNorm;
    private StringValueNode _categorizationDefaultCategoryCode;
    private StringValueNode _procedureCountryCode;
    private StringValueNode _procedureCountryVersion;
    private StringValueNode _procedureCountryNorm;
    private StringValueNode _uniqueIdentifier;
    #endregion

    #region | Properties |
    /// <summary>
    /// Every property follows one pattern: the getter returns the stored node, and the protected
    /// setter limits replacing it to this class and its subclasses. The setter only governs which
    /// node the property refers to, so anything the node type itself lets callers change stays
    /// changeable through the getter. Because the property is virtual, a subclass can override
    /// either accessor. Code that goes through the property sees the override, while code inside
    /// this class that reads the field directly does not.
    /// </summary>
    public virtual StringValueNode RequestUniqueIdentifier
    {
      get { return _requestUniqueIdentifier; }
      protected set { _requestUniqueIdentifier = value; }
    }

    public virtual StringValueNode AwardUniqueIdentifier
    {
      get { return _awardUniqueIdentifier; }
      protected set { _awardUniqueIdentifier = value; }
    }

    public virtual StringValueNode ProcurementContractUniqueIdentifier
    {
      get { return _procurementContractUniqueIdentifier; }
      protected set { _procurementContractUniqueIdentifier = value; }
    }

    public virtual StringValueNode OpportunityDossierUniqueIdentifier
    {
      get { return _opportunityDossierUniqueIdentifier; }
      protected set { _opportunityDossierUniqueIdentifier = value; }
    }

    /// <summary>
    /// The getter returns the Int16 node as stored. Whether it holds a usable count is up to
    /// whoever assigned it, since no bounds are enforced here.
    /// </summary>
    public virtual Int16ValueNode TotalDecimalPlaces
    {
      get { return _totalDecimalPlaces; }
      protected set { _totalDecimalPlaces = value; }
    }

    public virtual Int16ValueNode IntermediumDecimalPlaces
    {
      get { return _intermediumDecimalPlaces; }
      protected set { _intermediumDecimalPlaces = value; }
    }

    public virtual StringValueNode RequestState
    {
      get { return _requestState; }
      protected set { _requestState = value; }
    }

    public virtual StringValueNode ReplyUniqueIdentifier
    {
      get { return _replyUniqueIdentifier; }
      protected set { _replyUniqueIdentifier = value; }
    }

    public virtual StringValueNode ReplyReference
    {
      get { return _replyReference; }
      protected set { _replyReference = value; }
    }

    public virtual BooleanValueNode FromOpportunityDossier
    {
      get { return _fromOpportunityDossier; }
      protected set { _fromOpportunityDossier = value; }
    }

    public virtual StringValueNode Reference
    {
      get { return _reference; }
      protected set { _reference = value; }
    }

    public virtual StringValueNode Description
    {
      get { return _description; }
      protected set { _description = value; }
    }

    /// <summary>
    /// The node is returned as stored, with no rounding by TotalDecimalPlaces or
    /// IntermediumDecimalPlaces applied on the way out.
    /// </summary>
    public virtual DecimalValueNode ContractValue
    {
      get { return _contractValue; }
      protected set { _contractValue = value; }
    }

    public virtual ContractDetailTypeValueNode Type
    {
      get { return _type; }
      protected set { _type = value; }
    }

    public virtual Int32ValueNode ContractDuration
    {
      get { return _contractDuration; }
      protected set { _contractDuration = value; }
    }

    /// <summary>
    /// The unit node must be read together with ContractDuration, because the count has no fixed
    /// unit of its own.
    /// </summary>
    public virtual DurationTypeValueNode ContractDurationType
    {
      get { return _contractDurationType; }
      protected set { _contractDurationType = value; }
    }

    public virtual DateTimeValueNode StartDate
    {
      get { return _startDate; }
      protected set { _startDate = value; }
    }

    /// <summary>
    /// StartDate and EndDate are independent nodes. No ordering check between them is made here,
    /// and EndDate is not recomputed from ContractDuration or ExtendedDays.
    /// </summary>
    public virtual DateTimeValueNode EndDate
    {
      get { return _endDate; }
      protected set { _endDate = value; }
    }

    public virtual Int32ValueNode ExtendedDays
    {
      get { return _extendedDays; }
      protected set { _extendedDays = value; }
    }

    public virtual DateTimeValueNode SaleDate
    {
      get { return _saleDate; }
      protected set { _saleDate = value; }
    }

    public virtual BooleanValueNode HasLegalBinding
    {
      get { return _hasLegalBinding; }
      protected set { _hasLegalBinding = value; }
    }

    public virtual StringValueNode FinancialDossierUniqueIdentifier
    {
      get { return _financialDossierUniqueIdentifier; }
      protected set { _financialDossierUniqueIdentifier = value; }
    }

    /// <summary>
    /// A subclass that overrides this getter changes what callers see, but fields in this class
    /// still refer to the original node.
    /// </summary>
    public virtual Int64ValueNode SupplierCompanyId
    {
      get { return _supplierCompanyId; }
      protected set { _supplierCompanyId = value; }
    }

    public virtual StringValueNode ClientCompanyCode
    {
      get { return _clientCompanyCode; }
      protected set { _clientCompanyCode = value; }
    }

    public virtual BooleanValueNode ClientVIPAccount
    {
      get { return _clientVIPAccount; }
      protected set { _clientVIPAccount = value; }
    }

    public virtual Int64ValueNode SubmissionUserId
    {
      get { return _submissionUserId; }
      protected set { _submissionUserId = value; }
    }

    public virtual StringValueNode BusinessOperationName
    {
      get { return _businessOperationName; }
      protected set { _businessOperationName = value; }
    }

    public virtual StringValueNode BusinessOperationReference
    {
      get { return _businessOperationReference; }
      protected set { _businessOperationReference = value; }
    }

    public virtual StringValueNode BusinessOperationDescription
    {
      get { return _businessOperationDescription; }
      protected set { _businessOperationDescription = value; }
    }

    public virtual StringValueNode PublicOperationCode
    {
      get { return _publicOperationCode; }
      protected set { _publicOperationCode = value; }
    }

    public virtual StringValueNode OperationUniqueIdentifier
    {
      get { return _operationUniqueIdentifier; }
      protected set { _operationUniqueIdentifier = value; }
    }

    public virtual StringValueNode OperationTypeCode
    {
      get { return _operationTypeCode; }
      protected set { _operationTypeCode = value; }
    }

    public virtual BooleanValueNode HasDeliveryLocation
    {
      get { return _hasDeliveryLocation; }
      protected set { _hasDeliveryLocation = value; }
    }

    /// <summary>
    /// This flag and AddressOfOperation are returned independently. A caller expecting the address
    /// to follow the flag must enforce that itself.
    /// </summary>
    public virtual BooleanValueNode SameAddressOfOperation
    {
      get { return _sameAddressOfOperation; }
      protected set { _sameAddressOfOperation = value; }
    }

    public virtual StringValueNode AddressOfOperation
    {
      get { return _addressOfOperation; }
      protected set { _addressOfOperation = value; }
    }

    public virtual StringValueNode MainLocationUniqueIdentifier
    {
      get { return _mainLocationUniqueIdentifier; }
      protected set { _mainLocationUniqueIdentifier = value; }
    }

    /// <summary>
    /// Returning the list node lets callers work with the id list through whatever operations the
    /// node type offers. The protected setter stops only the node from being replaced.
    /// </summary>
    public virtual AggregationListValueNode AttachmentsIds
    {
      get { return _attachmentsIds; }
      protected set { _attachmentsIds = value; }
    }

    public virtual AggregationListValueNode FinalDocumentsIds
    {
      get { return _finalDocumentsIds; }
      protected set { _finalDocumentsIds = value; }
    }

    public virtual AggregationListValueNode WarrantyDocumentsIds
    {
      get { return _warrantyDocumentsIds; }
      protected set { _warrantyDocumentsIds = value; }
    }

    public virtual StringValueNode SupplierComments
    {
      get { return _supplierComments; }
      protected set { _supplierComments = value; }
    }

    public virtual StringValueNode InternalComments
    {
      get { return _internalComments; }
      protected set { _internalComments = value; }
    }

    public virtual Int64ValueNode ContractTemplateId
    {
      get { return _contractTemplateId; }
      protected set { _contractTemplateId = value; }
    }

    public virtual AggregationListValueNode SupplierSignaturesIds
    {
      get { return _supplierSignaturesIds; }
      protected set { _supplierSignaturesIds = value; }
    }

    public virtual AggregationListValueNode BuyerSignaturesIds
    {
      get { return _buyerSignaturesIds; }
      protected set { _buyerSignaturesIds = value; }
    }

    public virtual StringValueNode OtherPaymentTerm
    {
      get { return _otherPaymentTerm; }
      protected set { _otherPaymentTerm = value; }
    }

    /// <summary>
    /// The state is exposed as a typed node, not as RequestState text or a label, so code switching
    /// on the contract state should read this property.
    /// </summary>
    public virtual ContractDetailStateValueNode BaseState
    {
      get { return _baseState; }
      protected set { _baseState = value; }
    }

    /// <summary>
    /// Delivery start and end are separate date nodes with no ordering rule applied here.
    /// </summary>
    public virtual DateTimeValueNode DeliveryStartDate
    {
      get { return _deliveryStartDate; }
      protected set { _deliveryStartDate = value; }
    }

    public virtual DateTimeValueNode DeliveryEndDate
    {
      get { return _deliveryEndDate; }
      protected set { _deliveryEndDate = value; }
    }

    public virtual Int32ValueNode ExpectedDuration
    {
      get { return _expectedDuration; }
      protected set { _expectedDuration = value; }
    }

    /// <summary>
    /// The unit is paired with ExpectedDuration and uses a type distinct from ContractDurationType.
    /// </summary>
    public virtual ContractDetailExpectedDurationUnitsValueNode ExpectedDurationUnit
    {
      get { return _expectedDurationUnit; }
      protected set { _expectedDurationUnit = value; }
    }

    public virtual ContractDetailIncotermsValueNode Incoterm
    {
      get { return _incoterm; }
      protected set { _incoterm = value; }
    }

    public virtual StringValueNode StandardDeliveryCondition
    {
      get { return _standardDeliveryCondition; }
      protected set { _standardDeliveryCondition = value; }
    }

    public virtual ContractDetailDeliveryMethodsValueNode DeliveryMethod
    {
      get { return _deliveryMethod; }
      protected set { _deliveryMethod = value; }
    }

    /// <summary>
    /// Payment conditions, method, periodicity and term are spread over typed and string nodes.
    /// OtherPaymentTerm is a further string slot, and this class does not choose between
    /// PaymentTerm and OtherPaymentTerm.
    /// </summary>
    public virtual ContractDetailPaymentConditionsValueNode PaymentConditions
    {
      get { return _paymentConditions; }
      protected set { _paymentConditions = value; }
    }

    public virtual StringValueNode PaymentMethod
    {
      get { return _paymentMethod; }
      protected set { _paymentMethod = value; }
    }

    public virtual ContractDetailPaymentPeriodsValueNode PaymentPeriodicity
    {
      get { return _paymentPeriodicity; }
      protected set { _paymentPeriodicity = value; }
    }

    /// <summary>
    /// Billing start and end dates are independent nodes, with no check that one precedes the
    /// other.
    /// </summary>
    public virtual DateTimeValueNode BillingStartDate
    {
      get { return _billingStartDate; }
      protected set { _billingStartDate = value; }
    }

    public virtual DateTimeValueNode BillingEndDate
    {
      get { return _billingEndDate; }
      protected set { _billingEndDate = value; }
    }

    /// <summary>
    /// The billing address option node and the BillingAddress string are exposed separately, and no
    /// rule here fills one from the other.
    /// </summary>
    public virtual ContractDetailBillingAddressOptionsValueNode BillingAddressOption
    {
      get { return _billingAddressOption; }
      protected set { _billingAddressOption = value; }
    }

    public virtual StringValueNode BillingAddress
    {
      get { return _billingAddress; }
      protected set { _billingAddress = value; }
    }

    public virtual StringValueNode PaymentTerm
    {
      get { return _paymentTerm; }
      protected set { _paymentTerm = value; }
    }

    /// <summary>
    /// The renewal flag and RenewalDate are independent. A date may be present whatever the flag
    /// holds, so readers should consult both.
    /// </summary>
    public virtual BooleanValueNode IsRenewable
    {
      get { return _isRenewable; }
      protected set { _isRenewable = value; }
    }

    public virtual DateTimeValueNode RenewalDate
    {
      get { return _renewalDate; }
      protected set { _renewalDate = value; }
    }

    /// <summary>
    /// The breakable flag and BreakingDate follow the same independent pairing as renewal, with no
    /// coupling enforced here.
    /// </summary>
    public virtual BooleanValueNode IsBreakable
    {
      get { return _isBreakable; }
      protected set { _isBreakable = value; }
    }

    public virtual DateTimeValueNode BreakingDate
    {
      get { return _breakingDate; }
      protected set { _breakingDate = value; }
    }

    /// <summary>
    /// The send-to-buyer date is stored as a plain date node, set and read like the others with no
    /// derived logic.
    /// </summary>
    public virtual DateTimeValueNode SendToBuyerDate
    {
      get { return _sendToBuyerDate; }
      protected set { _sendToBuyerDate = value; }
    }
    #endregion
  }

}
