/*
 * Holds a contract's detail data as tree value nodes (flags, texts, dates, integers, id lists and
 * linked child models), each exposed through a virtual property with a protected setter so that
 * only derived classes replace the nodes. Most setters just store the node reference. The
 * properties holding related models also keep each child's back-reference id equal to this model's
 * Id.Value: single-child properties do it through the node's TypedValueChanged event, and
 * collection properties through AddedValueItem and RemovedValueItem. The handlers read Id.Value
 * when the event fires, so a child linked while Id is still unset receives that unset value, and
 * nothing in these handlers revisits it afterwards.
 */
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.ReferenceData;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	public abstract partial class ContractDetailModelGenerated: MVCEntityModelBase
	{
		/// <summary>
		/// Single linked reply-envelope model; its setter moves the value-changed subscription from
		/// the outgoing node to the incoming one so the envelope's back-reference follows whichever
		/// model the node holds.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeModelValueNode ContractReplyEnvelopes
		{
			get
			{
				return _contractReplyEnvelopes;
			}
			protected set
			{
				// Reassigning the node already held leaves the subscription exactly as it is.
				if (_contractReplyEnvelopes != value)
				{
					// The handler is removed from the outgoing node only if that node's Value is
					// null at this moment, the same condition under which it was attached.
					if (_contractReplyEnvelopes != null && _contractReplyEnvelopes.Value == null)
					{
						_contractReplyEnvelopes.TypedValueChanged -= _contractReplyEnvelopes_TypedValueChanged;
					}
					_contractReplyEnvelopes = value;
					// The handler is attached only when the incoming node is empty, so it reacts
					// to the model set later. Example: assign an empty node, then set its Value to
					// an envelope while Id.Value is 42, and the envelope's
					// ContractDetailContractReplyEnvelopesId becomes 42; a node that already
					// carries a model when assigned gets no handler here.
					if (_contractReplyEnvelopes != null && _contractReplyEnvelopes.Value == null)
					{
						_contractReplyEnvelopes.TypedValueChanged += _contractReplyEnvelopes_TypedValueChanged;
					}
				}
			}
		}

		/// <summary>
		/// The displaced model's back-reference is cleared before the new model's is stamped with
		/// this Id. Example: with Id.Value 42, replacing envelope A by B leaves A at null and B at
		/// 42; if old and new are the same object it ends at 42 because the stamp runs last.
		/// </summary>
		private void _contractReplyEnvelopes_TypedValueChanged(ValueNodeValueChangedEventArguments<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeModel, INode> args)
		{
			if (args.OldValue != null)
			{
				args.OldValue.ContractDetailContractReplyEnvelopesId.Value = null;
			}
			if (args.NewValue != null)
			{
				args.NewValue.ContractDetailContractReplyEnvelopesId.Value = Id.Value;
			}
		}

		/// <summary>
		/// Plain scalar node: the setter only swaps the reference, and changes to the node's Value
		/// trigger nothing in this class, as with every other property that lacks an event handler.
		/// </summary>
		public virtual BooleanValueNode IsERPIntegrated
		{
			get
			{
				return _isERPIntegrated;
			}
			protected set
			{
				_isERPIntegrated = value;
			}
		}

		public virtual StringValueNode PaymentNoteReference
		{
			get
			{
				return _paymentNoteReference;
			}
			protected set
			{
				_paymentNoteReference = value;
			}
		}

		public virtual BooleanValueNode IsCounterProposal
		{
			get
			{
				return _isCounterProposal;
			}
			protected set
			{
				_isCounterProposal = value;
			}
		}

		public virtual StringValueNode BuyerDossierTypeOfContract
		{
			get
			{
				return _buyerDossierTypeOfContract;
			}
			protected set
			{
				_buyerDossierTypeOfContract = value;
			}
		}

		/// <summary>
		/// The Liquidation, EnvironmentObligation, PostConsumptionObligation and Reversion flags
		/// each have date, end-date and, for three of them, reason nodes further down; this class
		/// enforces no link between a flag and its dates or reason.
		/// </summary>
		public virtual BooleanValueNode Liquidation
		{
			get
			{
				return _liquidation;
			}
			protected set
			{
				_liquidation = value;
			}
		}

		public virtual BooleanValueNode EnvironmentObligation
		{
			get
			{
				return _environmentObligation;
			}
			protected set
			{
				_environmentObligation = value;
			}
		}

		public virtual BooleanValueNode PostConsumptionObligation
		{
			get
			{
				return _postConsumptionObligation;
			}
			protected set
			{
				_postConsumptionObligation = value;
			}
		}

		public virtual BooleanValueNode Reversion
		{
			get
			{
				return _reversion;
			}
			protected set
			{
				_reversion = value;
			}
		}

		/// <summary>
		/// Nothing here checks that this date precedes LiquidationEndDate or that it is set only
		/// when Liquidation is true.
		/// </summary>
		public virtual DateTimeValueNode LiquidationDate
		{
			get
			{
				return _liquidationDate;
			}
			protected set
			{
				_liquidationDate = value;
			}
		}

		public virtual DateTimeValueNode EnvironmentObligationDate
		{
			get
			{
				return _environmentObligationDate;
			}
			protected set
			{
				_environmentObligationDate = value;
			}
		}

		public virtual DateTimeValueNode PostConsumptionObligationDate
		{
			get
			{
				return _postConsumptionObligationDate;
			}
			protected set
			{
				_postConsumptionObligationDate = value;
			}
		}

		public virtual DateTimeValueNode ReversionDate
		{
			get
			{
				return _reversionDate;
			}
			protected set
			{
				_reversionDate = value;
			}
		}

		/// <summary>
		/// Stores a hash text as given; no hashing of any HTML is done in this class.
		/// </summary>
		public virtual StringValueNode QuestionnaireHTMLHash
		{
			get
			{
				return _questionnaireHTMLHash;
			}
			protected set
			{
				_questionnaireHTMLHash = value;
			}
		}

		public virtual StringValueNode EProcurementProfileName
		{
			get
			{
				return _eProcurementProfileName;
			}
			protected set
			{
				_eProcurementProfileName = value;
			}
		}

		public virtual StringValueNode StateLabel
		{
			get
			{
				return _stateLabel;
			}
			protected set
			{
				_stateLabel = value;
			}
		}

		/// <summary>
		/// Version number held as a 32-bit integer node, read and written as is.
		/// </summary>
		public virtual Int32ValueNode ContractVersion
		{
			get
			{
				return _contractVersion;
			}
			protected set
			{
				_contractVersion = value;
			}
		}

		public virtual DateTimeValueNode LiquidationEndDate
		{
			get
			{
				return _liquidationEndDate;
			}
			protected set
			{
				_liquidationEndDate = value;
			}
		}

		public virtual DateTimeValueNode EnvironmentObligationEndDate
		{
			get
			{
				return _environmentObligationEndDate;
			}
			protected set
			{
				_environmentObligationEndDate = value;
			}
		}

		public virtual StringValueNode EnvironmentObligationReason
		{
			get
			{
				return _environmentObligationReason;
			}
			protected set
			{
				_environmentObligationReason = value;
			}
		}

		public virtual DateTimeValueNode PostConsumptionObligationEndDate
		{
			get
			{
				return _postConsumptionObligationEndDate;
			}
			protected set
			{
				_postConsumptionObligationEndDate = value;
			}
		}

		public virtual StringValueNode PostConsumptionObligationReason
		{
			get
			{
				return _postConsumptionObligationReason;
			}
			protected set
			{
				_postConsumptionObligationReason = value;
			}
		}

		public virtual DateTimeValueNode ReversionEndDate
		{
			get
			{
				return _reversionEndDate;
			}
			protected set
			{
				_reversionEndDate = value;
			}
		}

		public virtual StringValueNode ReversionReason
		{
			get
			{
				return _reversionReason;
			}
			protected set
			{
				_reversionReason = value;
			}
		}

		/// <summary>
		/// Collection of supplier bank-information models whose items are stamped with this
		/// contract's Id as they are added and cleared as they are removed.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Tendering.Models.ContractSupplierBankInformationModelValueNodeCollectionValueNode ContractSupplierBankInformation
		{
			get
			{
				return _contractSupplierBankInformation;
			}
			protected set
			{
				if (_contractSupplierBankInformation != value)
				{
					if (_contractSupplierBankInformation != null)
					{
						// Both handlers are taken off the outgoing collection before the field is
						// replaced, so items later added to or removed from it no longer touch
						// their back-reference. Unlike the single-child setters, this path has no
						// Value check.
						_contractSupplierBankInformation.AddedValueItem -= ContractSupplierBankInformationOnAddedValueItem;
						_contractSupplierBankInformation.RemovedValueItem -= ContractSupplierBankInformationOnRemovedValueItem;
					}
					_contractSupplierBankInformation = value;
					if (_contractSupplierBankInformation != null)
					{
						_contractSupplierBankInformation.AddedValueItem += ContractSupplierBankInformationOnAddedValueItem;
						_contractSupplierBankInformation.RemovedValueItem += ContractSupplierBankInformationOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Clears the removed item's back-reference; childNode.Value is dereferenced without a null
		/// check, so a removed node whose Value is null throws a NullReferenceException.
		/// </summary>
		private void ContractSupplierBankInformationOnRemovedValueItem(AlneDex.Mvc.Community.Tendering.Models.ContractSupplierBankInformationModelValueNode childNode)
		{
			childNode.Value.ContractDetailContractSupplierBankInformationId.Value = null;
		}

		/// <summary>
		/// Stamps the current Id.Value on the added item. Example: with Id.Value 42, adding an item
		/// sets its ContractDetailContractSupplierBankInformationId to 42; if Id.Value is null at
		/// that time, the item keeps null.
		/// </summary>
		private void ContractSupplierBankInformationOnAddedValueItem(AlneDex.Mvc.Community.Tendering.Models.ContractSupplierBankInformationModelValueNode childNode)
		{
			childNode.Value.ContractDetailContractSupplierBankInformationId.Value = Id.Value;
		}

		/// <summary>
		/// A 64-bit identifier stored as a plain node, with no link kept to any model it may refer
		/// to.
		/// </summary>
		public virtual Int64ValueNode LiquidationMinuteId
		{
			get
			{
				return _liquidationMinuteId;
			}
			protected set
			{
				_liquidationMinuteId = value;
			}
		}

		/// <summary>
		/// Linked financial-settings model, wired the same way as ContractReplyEnvelopes, including
		/// the rule that the handler is attached only while the incoming node is empty.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModelValueNode FinancialSettings
		{
			get
			{
				return _financialSettings;
			}
			protected set
			{
				if (_financialSettings != value)
				{
					if (_financialSettings != null && _financialSettings.Value == null)
					{
						_financialSettings.TypedValueChanged -= _financialSettings_TypedValueChanged;
					}
					_financialSettings = value;
					if (_financialSettings != null && _financialSettings.Value == null)
					{
						_financialSettings.TypedValueChanged += _financialSettings_TypedValueChanged;
					}
				}
			}
		}

		/// <summary>
		/// Keeps ContractDetailFinancialSettingsId on the held settings model equal to this Id and
		/// clears it on the model being replaced; the old value is handled first.
		/// </summary>
		private void _financialSettings_TypedValueChanged(ValueNodeValueChangedEventArguments<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewFinancialSettingsModel, INode> args)
		{
			if (args.OldValue != null)
			{
				args.OldValue.ContractDetailFinancialSettingsId.Value = null;
			}
			if (args.NewValue != null)
			{
				args.NewValue.ContractDetailFinancialSettingsId.Value = Id.Value;
			}
		}

		public virtual BooleanValueNode DocumentsSignedByBuyerAndSupplier
		{
			get
			{
				return _documentsSignedByBuyerAndSupplier;
			}
			protected set
			{
				_documentsSignedByBuyerAndSupplier = value;
			}
		}

		/// <summary>
		/// Signature date stored independently of DocumentsSignedByBuyerAndSupplier; neither node
		/// is checked against the other here.
		/// </summary>
		public virtual DateTimeValueNode ContractSignatureDate
		{
			get
			{
				return _contractSignatureDate;
			}
			protected set
			{
				_contractSignatureDate = value;
			}
		}

		/// <summary>
		/// List of ids only; unlike ExecutionPlan, no handler is attached, so the referenced
		/// documents get no back-reference from this class.
		/// </summary>
		public virtual AggregationListValueNode ExecutionDocumentsIds
		{
			get
			{
				return _executionDocumentsIds;
			}
			protected set
			{
				_executionDocumentsIds = value;
			}
		}

		/// <summary>
		/// The expenditure approver and supervisor each use three separate text nodes (name,
		/// document type, document number), stored with no cross-checks.
		/// </summary>
		public virtual StringValueNode ExpenditureApproverName
		{
			get
			{
				return _expenditureApproverName;
			}
			protected set
			{
				_expenditureApproverName = value;
			}
		}

		public virtual StringValueNode ExpenditureApproverTypeOfDocument
		{
			get
			{
				return _expenditureApproverTypeOfDocument;
			}
			protected set
			{
				_expenditureApproverTypeOfDocument = value;
			}
		}

		public virtual StringValueNode ExpenditureApproverDocumentNumber
		{
			get
			{
				return _expenditureApproverDocumentNumber;
			}
			protected set
			{
				_expenditureApproverDocumentNumber = value;
			}
		}

		public virtual StringValueNode SupervisorName
		{
			get
			{
				return _supervisorName;
			}
			protected set
			{
				_supervisorName = value;
			}
		}

		public virtual StringValueNode SupervisorTypeOfDocument
		{
			get
			{
				return _supervisorTypeOfDocument;
			}
			protected set
			{
				_supervisorTypeOfDocument = value;
			}
		}

		public virtual StringValueNode SupervisorDocumentNumber
		{
			get
			{
				return _supervisorDocumentNumber;
			}
			protected set
			{
				_supervisorDocumentNumber = value;
			}
		}

		/// <summary>
		/// Linked assignation-history model using the same single-child pattern as
		/// FinancialSettings.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Tendering.Models.AssignationHistoryModelValueNode AssignationHistory
		{
			get
			{
				return _assignationHistory;
			}
			protected set
			{
				if (_assignationHistory != value)
				{
					if (_assignationHistory != null && _assignationHistory.Value == null)
					{
						_assignationHistory.TypedValueChanged -= _assignationHistory_TypedValueChanged;
					}
					_assignationHistory = value;
					if (_assignationHistory != null && _assignationHistory.Value == null)
					{
						_assignationHistory.TypedValueChanged += _assignationHistory_TypedValueChanged;
					}
				}
			}
		}

		/// <summary>
		/// Sets ContractDetailAssignationHistoryId to Id.Value on the new history model and to null
		/// on the old one, in that order of clearing then stamping.
		/// </summary>
		private void _assignationHistory_TypedValueChanged(ValueNodeValueChangedEventArguments<AlneDex.Mvc.Community.Tendering.Models.AssignationHistoryModel, INode> args)
		{
			if (args.OldValue != null)
			{
				args.OldValue.ContractDetailAssignationHistoryId.Value = null;
			}
			if (args.NewValue != null)
			{
				args.NewValue.ContractDetailAssignationHistoryId.Value = Id.Value;
			}
		}

		/// <summary>
		/// Two separate hash texts stored as given; nothing here compares them or derives them from
		/// content.
		/// </summary>
		public virtual StringValueNode BudgetSettingsHTMLHash
		{
			get
			{
				return _budgetSettingsHTMLHash;
			}
			protected set
			{
				_budgetSettingsHTMLHash = value;
			}
		}

		public virtual StringValueNode BudgetCommitmentSettingsHTMLHash
		{
			get
			{
				return _budgetCommitmentSettingsHTMLHash;
			}
			protected set
			{
				_budgetCommitmentSettingsHTMLHash = value;
			}
		}

		/// <summary>
		/// Enum-typed node holding the execution type; stored with no event wiring.
		/// </summary>
		public virtual ContractExecutionTypeValueNode ContractExecutionType
		{
			get
			{
				return _contractExecutionType;
			}
			protected set
			{
				_contractExecutionType = value;
			}
		}

		/// <summary>
		/// Collection of execution-plan models, wired like ContractSupplierBankInformation so each
		/// item's ContractDetailExecutionPlanId follows its membership.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanModelValueNodeCollectionValueNode ExecutionPlan
		{
			get
			{
				return _executionPlan;
			}
			protected set
			{
				if (_executionPlan != value)
				{
					if (_executionPlan != null)
					{
						// Detaching both handlers before the swap keeps the outgoing collection
						// from writing this Id into items added to it afterwards.
						_executionPlan.AddedValueItem -= ExecutionPlanOnAddedValueItem;
						_executionPlan.RemovedValueItem -= ExecutionPlanOnRemovedValueItem;
					}
					_executionPlan = value;
					if (_executionPlan != null)
					{
						_executionPlan.AddedValueItem += ExecutionPlanOnAddedValueItem;
						_executionPlan.RemovedValueItem += ExecutionPlanOnRemovedValueItem;
					}
				}
			}
		}

		/// <summary>
		/// Clears the removed plan item's back-reference; a node with a null Value throws here
		/// because it is not checked.
		/// </summary>
		private void ExecutionPlanOnRemovedValueItem(AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanModelValueNode childNode)
		{
			childNode.Value.ContractDetailExecutionPlanId.Value = null;
		}

		/// <summary>
		/// Writes the Id.Value in effect at the time of the add, e.g. 42 if the contract's Id node
		/// holds 42 then.
		/// </summary>
		private void ExecutionPlanOnAddedValueItem(AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanModelValueNode childNode)
		{
			childNode.Value.ContractDetailExecutionPlanId.Value = Id.Value;
		}

		/// <summary>
		/// Linked attestation-document-history model using the same single-child pattern, with the
		/// handler attached only to an empty node.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryModelValueNode AttestationDocumentHistory
		{
			get
			{
				return _attestationDocumentHistory;
			}
			protected set
			{
				if (_attestationDocumentHistory != value)
				{
					if (_attestationDocumentHistory != null && _attestationDocumentHistory.Value == null)
					{
						_attestationDocumentHistory.TypedValueChanged -= _attestationDocumentHistory_TypedValueChanged;
					}
					_attestationDocumentHistory = value;
					if (_attestationDocumentHistory != null && _attestationDocumentHistory.Value == null)
					{
						_attestationDocumentHistory.TypedValueChanged += _attestationDocumentHistory_TypedValueChanged;
					}
				}
			}
		}

		/// <summary>
		/// Clears ContractDetailAttestationDocumentHistoryId on the displaced model, then sets it
		/// to Id.Value on the newly held model.
		/// </summary>
		private void _attestationDocumentHistory_TypedValueChanged(ValueNodeValueChangedEventArguments<AlneDex.Mvc.Community.Tendering.Models.AttestationDocumentHistoryModel, INode> args)
		{
			if (args.OldValue != null)
			{
				args.OldValue.ContractDetailAttestationDocumentHistoryId.Value = null;
			}
			if (args.NewValue != null)
			{
				args.NewValue.ContractDetailAttestationDocumentHistoryId.Value = Id.Value;
			}
		}

		/// <summary>
		/// Primary location kept as a text identifier, while further locations are an id list; no
		/// relation between the two is enforced here.
		/// </summary>
		public virtual StringValueNode ContractLocationUniqueIdentifier
		{
			get
			{
				return _contractLocationUniqueIdentifier;
			}
			protected set
			{
				_contractLocationUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Id list with no handlers, so listed locations carry no back-reference to this contract
		/// from this class.
		/// </summary>
		public virtual AggregationListValueNode AdditionalContractLocationsIds
		{
			get
			{
				return _additionalContractLocationsIds;
			}
			protected set
			{
				_additionalContractLocationsIds = value;
			}
		}

		public virtual BooleanValueNode ContractExecutionIsVisible
		{
			get
			{
				return _contractExecutionIsVisible;
			}
			protected set
			{
				_contractExecutionIsVisible = value;
			}
		}

		/// <summary>
		/// The flag and the DocumentsTypeClass text are independent nodes; a text value may exist
		/// while the flag is false.
		/// </summary>
		public virtual BooleanValueNode HasDocumentsTypeClass
		{
			get
			{
				return _hasDocumentsTypeClass;
			}
			protected set
			{
				_hasDocumentsTypeClass = value;
			}
		}

		public virtual StringValueNode DocumentsTypeClass
		{
			get
			{
				return _documentsTypeClass;
			}
			protected set
			{
				_documentsTypeClass = value;
			}
		}

		/// <summary>
		/// Two document ids kept as separate 64-bit nodes, neither validated nor linked to
		/// ExecutionDocumentsIds.
		/// </summary>
		public virtual Int64ValueNode ContractConfirmedDocumentId
		{
			get
			{
				return _contractConfirmedDocumentId;
			}
			protected set
			{
				_contractConfirmedDocumentId = value;
			}
		}

		public virtual Int64ValueNode ContractInExecutionDocumentId
		{
			get
			{
				return _contractInExecutionDocumentId;
			}
			protected set
			{
				_contractInExecutionDocumentId = value;
			}
		}

		/// <summary>
		/// Sustainability and compliance flags are independent boolean nodes; the class derives
		/// none from another.
		/// </summary>
		public virtual BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers
		{
			get
			{
				return _complyWithMinimalPurchaseFromSmallProducers;
			}
			protected set
			{
				_complyWithMinimalPurchaseFromSmallProducers = value;
			}
		}

		public virtual BooleanValueNode HasItemsNotRelatedToTheArticle
		{
			get
			{
				return _hasItemsNotRelatedToTheArticle;
			}
			protected set
			{
				_hasItemsNotRelatedToTheArticle = value;
			}
		}

		public virtual BooleanValueNode EnvironmentalSustainability
		{
			get
			{
				return _environmentalSustainability;
			}
			protected set
			{
				_environmentalSustainability = value;
			}
		}

		public virtual BooleanValueNode AcquireEnvironmentalRequirements
		{
			get
			{
				return _acquireEnvironmentalRequirements;
			}
			protected set
			{
				_acquireEnvironmentalRequirements = value;
			}
		}

		public virtual BooleanValueNode BidEvaluationCriteriaAssociated
		{
			get
			{
				return _bidEvaluationCriteriaAssociated;
			}
			protected set
			{
				_bidEvaluationCriteriaAssociated = value;
			}
		}

		public virtual BooleanValueNode ContractualObligationsAssociated
		{
			get
			{
				return _contractualObligationsAssociated;
			}
			protected set
			{
				_contractualObligationsAssociated = value;
			}
		}

		public virtual BooleanValueNode EcoLabelingUsed
		{
			get
			{
				return _ecoLabelingUsed;
			}
			protected set
			{
				_ecoLabelingUsed = value;
			}
		}

		public virtual BooleanValueNode ProcessAssociatedWithSentenceT302
		{
			get
			{
				return _processAssociatedWithSentenceT302;
			}
			protected set
			{
				_processAssociatedWithSentenceT302 = value;
			}
		}

		/// <summary>
		/// Collection of payment-authorization responsibles using the same add and remove
		/// subscription swap as ExecutionPlan, with the handlers named below.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Tendering.Models.ResponsibleForPaymentAuthorizationModelValueNodeCollectionValueNode ResponsiblesForPaymentAuthorization
		{
			get
			{
				return _responsiblesForPaymentAuthorization;
			}
			protected set
			{
				// Equality guard: reassigning the same collection keeps its two handlers attached
				// once, without detaching and reattaching them.
				if (_responsiblesForPaymentAuthorization != value)
				{
					if (_responsiblesForPaymentAuthorization != null)
					{
						// The old collection loses both handlers before the field changes, so
						// later edits to it run neither of them.
						_responsiblesForPaymentAuthorization.AddedValueItem -= ResponsiblesForPaymentAuthorizationOnAddedValueItem;
						_responsiblesForPaymentAuthorization.RemovedValueItem -= ResponsiblesForPaymentAuthorizationOnRemovedValueItem;
					}
					_responsiblesForPaymentAuthorization = value;
					if (_responsiblesForPaymentAuthorization != null)
					{
						// Handlers are attached only when the incoming collection is not null;
						// assigning null leaves no collection subscribed.
						_responsiblesForPaymentAuthorization.AddedValueItem += ResponsiblesForPaymentAuthorizationOnAddedValueItem;
						_responsiblesForPaymentAuthorization.RemovedValueItem += ResponsiblesForPaymentAuthorizationOnRemovedValueItem;
					}
				}
			}
		}
	}
}
