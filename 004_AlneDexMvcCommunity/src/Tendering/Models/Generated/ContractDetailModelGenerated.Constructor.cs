/*
 * Builds the value-node tree of an abstract contract-detail MVC entity model. The constructor
 * first runs the MVCEntityModelBase constructor, then handles each field in two steps: it creates
 * one typed value node, stores it in the matching property and passes that same instance to
 * AddChildNode. Every field follows this pattern, whether it holds a string, an Int16/Int32/Int64
 * number, a boolean, a decimal or a date, or uses an enum-specific node, an aggregation list of
 * ids, a nested model node or a collection of nested models. After the last node is registered, a
 * new ContractDetailModelValidator is stored in Validator.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Consts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Formatters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validator;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Shared;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Common.Enums;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    public abstract partial class ContractDetailModelGenerated : MVCEntityModelBase
    {
        #region Constructor.

        /// <summary>
        /// This constructor is public, but the class is abstract, so it can only run as part of a
        /// derived type's constructor chain. By the time a derived constructor body runs, base()
        /// has finished and every property below already holds a fresh node. It takes no
        /// parameters, and each instance gets its own newly created node objects rather than
        /// sharing any with other models.
        /// </summary>
        public ContractDetailModelGenerated()
            : base()
        {
            // Each field uses the same pair of statements: assign a new node to the property, then
            // register that same object with AddChildNode by reading the property back. Keep both
            // halves when adding or removing a field, because a node that is assigned but never
            // passed to AddChildNode is not handed to the base class. The registration order
            // follows the order of these statements.
            this.RequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.RequestUniqueIdentifier);
            this.AwardUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.AwardUniqueIdentifier);
            this.ProcurementContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ProcurementContractUniqueIdentifier);
            this.OpportunityDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.OpportunityDossierUniqueIdentifier);
            // The decimal-place counts use Int16ValueNode, while ContractValue below is a
            // DecimalValueNode. This constructor does not tie TotalDecimalPlaces or
            // IntermediumDecimalPlaces to ContractValue in any way, so no rounding is set up here.
            this.TotalDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(this.TotalDecimalPlaces);
            this.IntermediumDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(this.IntermediumDecimalPlaces);
            this.RequestState = new StringValueNode();
            this.AddChildNode(this.RequestState);
            this.ReplyUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ReplyUniqueIdentifier);
            this.ReplyReference = new StringValueNode();
            this.AddChildNode(this.ReplyReference);
            // FromOpportunityDossier is a plain BooleanValueNode registered separately from
            // OpportunityDossierUniqueIdentifier. The constructor sets no dependency between the
            // flag and the identifier, so each starts in whatever default state its own node type
            // gives it.
            this.FromOpportunityDossier = new BooleanValueNode();
            this.AddChildNode(this.FromOpportunityDossier);
            this.Reference = new StringValueNode();
            this.AddChildNode(this.Reference);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.ContractValue = new DecimalValueNode();
            this.AddChildNode(this.ContractValue);
            // Type, ContractDurationType and the later Incoterm, DeliveryMethod,
            // PaymentConditions, PaymentPeriodicity and BillingAddressOption fields get their own
            // node classes instead of StringValueNode. Replacing one with a generic node changes
            // the type of object the property holds, so the property's declared type must stay
            // compatible with the class created here.
            this.Type = new ContractDetailTypeValueNode();
            this.AddChildNode(this.Type);
            this.ContractDuration = new Int32ValueNode();
            this.AddChildNode(this.ContractDuration);
            this.ContractDurationType = new DurationTypeValueNode();
            this.AddChildNode(this.ContractDurationType);
            // StartDate and EndDate are two independent DateTimeValueNode instances, and so are
            // DeliveryStartDate/DeliveryEndDate and BillingStartDate/BillingEndDate further down.
            // This constructor does not set up any ordering between a start date and its end date.
            this.StartDate = new DateTimeValueNode();
            this.AddChildNode(this.StartDate);
            this.EndDate = new DateTimeValueNode();
            this.AddChildNode(this.EndDate);
            this.ExtendedDays = new Int32ValueNode();
            this.AddChildNode(this.ExtendedDays);
            this.SaleDate = new DateTimeValueNode();
            this.AddChildNode(this.SaleDate);
            this.HasLegalBinding = new BooleanValueNode();
            this.AddChildNode(this.HasLegalBinding);
            this.FinancialDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.FinancialDossierUniqueIdentifier);
            // Numeric ids such as SupplierCompanyId, SubmissionUserId, ContractTemplateId and
            // LiquidationMinuteId use Int64ValueNode, while the UniqueIdentifier-style fields use
            // StringValueNode. The two kinds are created with different node classes and are not
            // converted into one another here.
            this.SupplierCompanyId = new Int64ValueNode();
            this.AddChildNode(this.SupplierCompanyId);
            this.ClientCompanyCode = new StringValueNode();
            this.AddChildNode(this.ClientCompanyCode);
            this.ClientVIPAccount = new BooleanValueNode();
            this.AddChildNode(this.ClientVIPAccount);
            this.SubmissionUserId = new Int64ValueNode();
            this.AddChildNode(this.SubmissionUserId);
            this.BusinessOperationName = new StringValueNode();
            this.AddChildNode(this.BusinessOperationName);
            this.BusinessOperationReference = new StringValueNode();
            this.AddChildNode(this.BusinessOperationReference);
            this.BusinessOperationDescription = new StringValueNode();
            this.AddChildNode(this.BusinessOperationDescription);
            this.PublicOperationCode = new StringValueNode();
            this.AddChildNode(this.PublicOperationCode);
            this.OperationUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.OperationUniqueIdentifier);
            this.OperationTypeCode = new StringValueNode();
            this.AddChildNode(this.OperationTypeCode);
            this.HasDeliveryLocation = new BooleanValueNode();
            this.AddChildNode(this.HasDeliveryLocation);
            this.SameAddressOfOperation = new BooleanValueNode();
            this.AddChildNode(this.SameAddressOfOperation);
            this.AddressOfOperation = new StringValueNode();
            this.AddChildNode(this.AddressOfOperation);
            this.MainLocationUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.MainLocationUniqueIdentifier);
            // AttachmentsIds, FinalDocumentsIds, WarrantyDocumentsIds, the two signature id lists,
            // ExecutionDocumentsIds and AdditionalContractLocationsIds each get a separate
            // AggregationListValueNode instance. They share a node class but never the same
            // object.
            this.AttachmentsIds = new AggregationListValueNode();
            this.AddChildNode(this.AttachmentsIds);
            this.FinalDocumentsIds = new AggregationListValueNode();
            this.AddChildNode(this.FinalDocumentsIds);
            this.WarrantyDocumentsIds = new AggregationListValueNode();
            this.AddChildNode(this.WarrantyDocumentsIds);
            this.SupplierComments = new StringValueNode();
            this.AddChildNode(this.SupplierComments);
            this.InternalComments = new StringValueNode();
            this.AddChildNode(this.InternalComments);
            this.ContractTemplateId = new Int64ValueNode();
            this.AddChildNode(this.ContractTemplateId);
            this.SupplierSignaturesIds = new AggregationListValueNode();
            this.AddChildNode(this.SupplierSignaturesIds);
            this.BuyerSignaturesIds = new AggregationListValueNode();
            this.AddChildNode(this.BuyerSignaturesIds);
            this.OtherPaymentTerm = new StringValueNode();
            this.AddChildNode(this.OtherPaymentTerm);
            // BaseState uses ContractDetailStateValueNode and is separate from the RequestState
            // and StateLabel string nodes. The constructor does not derive any of these three
            // state fields from another, so each starts independently.
            this.BaseState = new ContractDetailStateValueNode();
            this.AddChildNode(this.BaseState);
            this.DeliveryStartDate = new DateTimeValueNode();
            this.AddChildNode(this.DeliveryStartDate);
            this.DeliveryEndDate = new DateTimeValueNode();
            this.AddChildNode(this.DeliveryEndDate);
            this.ExpectedDuration = new Int32ValueNode();
            this.AddChildNode(this.ExpectedDuration);
            this.ExpectedDurationUnit = new ContractDetailExpectedDurationUnitsValueNode();
            this.AddChildNode(this.ExpectedDurationUnit);
            this.Incoterm = new ContractDetailIncotermsValueNode();
            this.AddChildNode(this.Incoterm);
            this.StandardDeliveryCondition = new StringValueNode();
            this.AddChildNode(this.StandardDeliveryCondition);
            this.DeliveryMethod = new ContractDetailDeliveryMethodsValueNode();
            this.AddChildNode(this.DeliveryMethod);
            this.PaymentConditions = new ContractDetailPaymentConditionsValueNode();
            this.AddChildNode(this.PaymentConditions);
            this.PaymentMethod = new StringValueNode();
            this.AddChildNode(this.PaymentMethod);
            this.PaymentPeriodicity = new ContractDetailPaymentPeriodsValueNode();
            this.AddChildNode(this.PaymentPeriodicity);
            this.BillingStartDate = new DateTimeValueNode();
            this.AddChildNode(this.BillingStartDate);
            this.BillingEndDate = new DateTimeValueNode();
            this.AddChildNode(this.BillingEndDate);
            this.BillingAddressOption = new ContractDetailBillingAddressOptionsValueNode();
            this.AddChildNode(this.BillingAddressOption);
            this.BillingAddress = new StringValueNode();
            this.AddChildNode(this.BillingAddress);
            this.PaymentTerm = new StringValueNode();
            this.AddChildNode(this.PaymentTerm);
            // Each optional clause is a flag followed by its date: IsRenewable with RenewalDate,
            // and IsBreakable with BreakingDate. Both nodes are always created even when the flag
            // will later be false, so when this constructor finishes, the date property is not
            // null and reading it needs no missing-node check.
            this.IsRenewable = new BooleanValueNode();
            this.AddChildNode(this.IsRenewable);
            this.RenewalDate = new DateTimeValueNode();
            this.AddChildNode(this.RenewalDate);
            this.IsBreakable = new BooleanValueNode();
            this.AddChildNode(this.IsBreakable);
            this.BreakingDate = new DateTimeValueNode();
            this.AddChildNode(this.BreakingDate);
            this.SendToBuyerDate = new DateTimeValueNode();
            this.AddChildNode(this.SendToBuyerDate);
            // ContractReplyEnvelopes, FinancialSettings, AssignationHistory and
            // AttestationDocumentHistory are nested model nodes. Each places a whole sub-model
            // under one property and registers it as a single child of this model, instead of
            // adding its inner fields here one by one.
            this.ContractReplyEnvelopes = new ReplyEnvelopeModelValueNode();
            this.AddChildNode(this.ContractReplyEnvelopes);
            this.IsERPIntegrated = new BooleanValueNode();
            this.AddChildNode(this.IsERPIntegrated);
            this.PaymentNoteReference = new StringValueNode();
            this.AddChildNode(this.PaymentNoteReference);
            this.IsCounterProposal = new BooleanValueNode();
            this.AddChildNode(this.IsCounterProposal);
            this.BuyerDossierTypeOfContract = new StringValueNode();
            this.AddChildNode(this.BuyerDossierTypeOfContract);
            // Liquidation, EnvironmentObligation, PostConsumptionObligation and Reversion form
            // four parallel groups. Each group has a boolean here, a date in the next block, and
            // later an end date; all except Liquidation also have a reason string. The members of
            // a group are not created next to each other, so extending a group means editing up to
            // three separate places in this constructor.
            this.Liquidation = new BooleanValueNode();
            this.AddChildNode(this.Liquidation);
            this.EnvironmentObligation = new BooleanValueNode();
            this.AddChildNode(this.EnvironmentObligation);
            this.PostConsumptionObligation = new BooleanValueNode();
            this.AddChildNode(this.PostConsumptionObligation);
            this.Reversion = new BooleanValueNode();
            this.AddChildNode(this.Reversion);
            this.LiquidationDate = new DateTimeValueNode();
            this.AddChildNode(this.LiquidationDate);
            this.EnvironmentObligationDate = new DateTimeValueNode();
            this.AddChildNode(this.EnvironmentObligationDate);
            this.PostConsumptionObligationDate = new DateTimeValueNode();
            this.AddChildNode(this.PostConsumptionObligationDate);
            this.ReversionDate = new DateTimeValueNode();
            this.AddChildNode(this.ReversionDate);
            this.QuestionnaireHTMLHash = new StringValueNode();
            this.AddChildNode(this.QuestionnaireHTMLHash);
            this.EProcurementProfileName = new StringValueNode();
            this.AddChildNode(this.EProcurementProfileName);
            this.StateLabel = new StringValueNode();
            this.AddChildNode(this.StateLabel);
            this.ContractVersion = new Int32ValueNode();
            this.AddChildNode(this.ContractVersion);
            this.LiquidationEndDate = new DateTimeValueNode();
            this.AddChildNode(this.LiquidationEndDate);
            this.EnvironmentObligationEndDate = new DateTimeValueNode();
            this.AddChildNode(this.EnvironmentObligationEndDate);
            this.EnvironmentObligationReason = new StringValueNode();
            this.AddChildNode(this.EnvironmentObligationReason);
            this.PostConsumptionObligationEndDate = new DateTimeValueNode();
            this.AddChildNode(this.PostConsumptionObligationEndDate);
            this.PostConsumptionObligationReason = new StringValueNode();
            this.AddChildNode(this.PostConsumptionObligationReason);
            this.ReversionEndDate = new DateTimeValueNode();
            this.AddChildNode(this.ReversionEndDate);
            this.ReversionReason = new StringValueNode();
            this.AddChildNode(this.ReversionReason);
            // ContractSupplierBankInformation is a collection node of bank-information models, as
            // are ExecutionPlan and ResponsiblesForPaymentAuthorization further down. Each starts
            // as its own collection object, and this constructor adds no items to any of them.
            this.ContractSupplierBankInformation = new ContractSupplierBankInformationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ContractSupplierBankInformation);
            this.LiquidationMinuteId = new Int64ValueNode();
            this.AddChildNode(this.LiquidationMinuteId);
            this.FinancialSettings = new ContractNoticeViewFinancialSettingsModelValueNode();
            this.AddChildNode(this.FinancialSettings);
            this.DocumentsSignedByBuyerAndSupplier = new BooleanValueNode();
            this.AddChildNode(this.DocumentsSignedByBuyerAndSupplier);
            this.ContractSignatureDate = new DateTimeValueNode();
            this.AddChildNode(this.ContractSignatureDate);
            this.ExecutionDocumentsIds = new AggregationListValueNode();
            this.AddChildNode(this.ExecutionDocumentsIds);
            this.ExpenditureApproverName = new StringValueNode();
            this.AddChildNode(this.ExpenditureApproverName);
            this.ExpenditureApproverTypeOfDocument = new StringValueNode();
            this.AddChildNode(this.ExpenditureApproverTypeOfDocument);
            this.ExpenditureApproverDocumentNumber = new StringValueNode();
            this.AddChildNode(this.ExpenditureApproverDocumentNumber);
            this.SupervisorName = new StringValueNode();
            this.AddChildNode(this.SupervisorName);
            this.SupervisorTypeOfDocument = new StringValueNode();
            this.AddChildNode(this.SupervisorTypeOfDocument);
            this.SupervisorDocumentNumber = new StringValueNode();
            this.AddChildNode(this.SupervisorDocumentNumber);
            this.AssignationHistory = new AssignationHistoryModelValueNode();
            this.AddChildNode(this.AssignationHistory);
            this.BudgetSettingsHTMLHash = new StringValueNode();
            this.AddChildNode(this.BudgetSettingsHTMLHash);
            this.BudgetCommitmentSettingsHTMLHash = new StringValueNode();
            this.AddChildNode(this.BudgetCommitmentSettingsHTMLHash);
            this.ContractExecutionType = new ContractExecutionTypeValueNode();
            this.AddChildNode(this.ContractExecutionType);
            this.ExecutionPlan = new ContractExecutionPlanModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExecutionPlan);
            this.AttestationDocumentHistory = new AttestationDocumentHistoryModelValueNode();
            this.AddChildNode(this.AttestationDocumentHistory);
            this.ContractLocationUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ContractLocationUniqueIdentifier);
            this.AdditionalContractLocationsIds = new AggregationListValueNode();
            this.AddChildNode(this.AdditionalContractLocationsIds);
            this.ContractExecutionIsVisible = new BooleanValueNode();
            this.AddChildNode(this.ContractExecutionIsVisible);
            this.HasDocumentsTypeClass = new BooleanValueNode();
            this.AddChildNode(this.HasDocumentsTypeClass);
            this.DocumentsTypeClass = new StringValueNode();
            this.AddChildNode(this.DocumentsTypeClass);
            // ContractConfirmedDocumentId and ContractInExecutionDocumentId are single Int64 ids,
            // unlike the AggregationListValueNode document lists above. Each therefore holds one
            // document reference value rather than a list.
            this.ContractConfirmedDocumentId = new Int64ValueNode();
            this.AddChildNode(this.ContractConfirmedDocumentId);
            this.ContractInExecutionDocumentId = new Int64ValueNode();
            this.AddChildNode(this.ContractInExecutionDocumentId);
            this.ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode();
            this.AddChildNode(this.ComplyWithMinimalPurchaseFromSmallProducers);
            this.HasItemsNotRelatedToTheArticle = new BooleanValueNode();
            this.AddChildNode(this.HasItemsNotRelatedToTheArticle);
            this.EnvironmentalSustainability = new BooleanValueNode();
            this.AddChildNode(this.EnvironmentalSustainability);
            this.AcquireEnvironmentalRequirements = new BooleanValueNode();
            this.AddChildNode(this.AcquireEnvironmentalRequirements);
            this.BidEvaluationCriteriaAssociated = new BooleanValueNode();
            this.AddChildNode(this.BidEvaluationCriteriaAssociated);
            this.ContractualObligationsAssociated = new BooleanValueNode();
            this.AddChildNode(this.ContractualObligationsAssociated);
            this.EcoLabelingUsed = new BooleanValueNode();
            this.AddChildNode(this.EcoLabelingUsed);
            this.ProcessAssociatedWithSentenceT302 = new BooleanValueNode();
            this.AddChildNode(this.ProcessAssociatedWithSentenceT302);
            this.ResponsiblesForPaymentAuthorization = new ResponsibleForPaymentAuthorizationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ResponsiblesForPaymentAuthorization);
            this.PublicFilesIsOnExternalStorage = new BooleanValueNode();
            this.AddChildNode(this.PublicFilesIsOnExternalStorage);
            this.SalesContractCurrencyCode = new StringValueNode();
            this.AddChildNode(this.SalesContractCurrencyCode);
            // CategorizationCode, CategorizationVersion, CategorizationNorm and
            // CategorizationDefaultCategoryCode are kept as four separate strings, and the
            // ProcedureCountry fields below repeat the same code, version and norm shape. None of
            // them is combined or parsed during construction.
            this.CategorizationCode = new StringValueNode();
            this.AddChildNode(this.CategorizationCode);
            this.CategorizationVersion = new StringValueNode();
            this.AddChildNode(this.CategorizationVersion);
            this.CategorizationNorm = new StringValueNode();
            this.AddChildNode(this.CategorizationNorm);
            this.CategorizationDefaultCategoryCode = new StringValueNode();
            this.AddChildNode(this.CategorizationDefaultCategoryCode);
            this.ProcedureCountryCode = new StringValueNode();
            this.AddChildNode(this.ProcedureCountryCode);
            this.ProcedureCountryVersion = new StringValueNode();
            this.AddChildNode(this.ProcedureCountryVersion);
            this.ProcedureCountryNorm = new StringValueNode();
            this.AddChildNode(this.ProcedureCountryNorm);
            // UniqueIdentifier is registered last, after every other field, including the other
            // identifier strings at the top. Moving it changes only its position in the
            // AddChildNode sequence, not which nodes exist.
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);

            // Validator is set once, after all child nodes are in place, and each model gets a new
            // ContractDetailModelValidator rather than a shared one. Because this is the final
            // statement, any derived constructor sees both the full set of nodes and a non-null
            // Validator when its body starts.
            this.Validator = new ContractDetailModelValidator();
        }
        #endregion
    }
}
