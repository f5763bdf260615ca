/*
 * Converts a contract detail view model into the data contract used to create a contract, copying
 * only the fields the model actually carries. The single method builds a new data contract and
 * copies InternalUID unconditionally. It then walks the model field by field, writing a target
 * property only when the source wrapper exists and reports HasValue. Scalar fields are unwrapped
 * in place, while id fields and nested structures go through SOAAdapter.Transform, Transform
 * overloads or TransformToCUDList. A null model yields a null result, and no state outside the
 * returned object is touched.
 */
#region using

using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Data;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using System;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
		#region Methods

		#region Contract

        /// <summary>
        /// Gets its result in one pass over the model. Every property that no check below assigns
        /// keeps whatever value the data contract's own initialization gives it. So a field that is
        /// missing from the model becomes "not set" in the result rather than an explicit value.
        /// Each target property is written at most once in this method.
        /// </summary>
        public static ContractDetailCreateDataContract TransformToCreate(ContractDetailModel model)
        {
            // Starts as null so that the null-model path falls straight through to the single
            // return at the end without any further branching.
            ContractDetailCreateDataContract dataContract = null;

            // All copying sits inside this check. With a null model no data contract is created
            // and no member of the model is read, so the caller simply receives null.
            if (model != null)
            {
                // InternalUID is the only field copied with no presence check. Whenever the model
                // is non-null it is carried over as is, including when it holds its type's default
                // value.
                dataContract = new ContractDetailCreateDataContract
                {
                    InternalUID = model.InternalUID
                };

                // This pattern is used for every wrapped field below. The null test runs first and
                // && short-circuits, so HasValue is never read through a null reference, and Value
                // is assigned only when both tests pass. Example: a RequestUniqueIdentifier that
                // is null, or present with HasValue false, leaves
                // dataContract.RequestUniqueIdentifier untouched.
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    dataContract.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;

                if (model.AwardUniqueIdentifier != null && model.AwardUniqueIdentifier.HasValue)
                    dataContract.AwardUniqueIdentifier = model.AwardUniqueIdentifier.Value;

                if (model.ProcurementContractUniqueIdentifier != null && model.ProcurementContractUniqueIdentifier.HasValue)
                    dataContract.ProcurementContractUniqueIdentifier = model.ProcurementContractUniqueIdentifier.Value;

                if (model.OpportunityDossierUniqueIdentifier != null && model.OpportunityDossierUniqueIdentifier.HasValue)
                    dataContract.OpportunityDossierUniqueIdentifier = model.OpportunityDossierUniqueIdentifier.Value;

                // Decimal place settings follow the same presence rule. A setting the model does
                // not supply is not replaced by any default here, and the data contract keeps its
                // own initial value. The two settings are copied independently, and their values
                // are not compared.
                if (model.TotalDecimalPlaces != null && model.TotalDecimalPlaces.HasValue)
                    dataContract.TotalDecimalPlaces = model.TotalDecimalPlaces.Value;

                if (model.IntermediumDecimalPlaces != null && model.IntermediumDecimalPlaces.HasValue)
                    dataContract.IntermediumDecimalPlaces = model.IntermediumDecimalPlaces.Value;

                // RequestState is copied with a single unwrap, unlike BaseState and
                // ContractVersion further down. Those read a second Value from the unwrapped
                // object.
                if (model.RequestState != null && model.RequestState.HasValue)
                    dataContract.RequestState = model.RequestState.Value;

                if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
                    dataContract.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;

                if (model.ReplyReference != null && model.ReplyReference.HasValue)
                    dataContract.ReplyReference = model.ReplyReference.Value;

                // The FromOpportunityDossier flag and OpportunityDossierUniqueIdentifier above are
                // copied separately. The flag can be set without the identifier and the other way
                // round, because this method does not link them.
                if (model.FromOpportunityDossier != null && model.FromOpportunityDossier.HasValue)
                    dataContract.FromOpportunityDossier = model.FromOpportunityDossier.Value;

                if (model.Reference != null && model.Reference.HasValue)
                    dataContract.Reference = model.Reference.Value;

                if (model.Description != null && model.Description.HasValue)
                    dataContract.Description = model.Description.Value;

                if (model.ContractValue != null && model.ContractValue.HasValue)
                    dataContract.ContractValue = model.ContractValue.Value;

                // Type is unwrapped twice. The outer wrapper's Value yields an object whose own
                // Value property is what the data contract stores. The same double read is used
                // for ContractDurationType, SupplierCompanyId, BaseState, Incoterm,
                // DeliveryMethod, PaymentConditions, PaymentPeriodicity, BillingAddressOption,
                // IsERPIntegrated, ContractVersion, ContractExecutionType and Id. Only the outer
                // wrapper's HasValue is tested before both reads.
                if (model.Type != null && model.Type.HasValue)
                    dataContract.Type = model.Type.Value.Value;

                // ContractDuration and its duration type are copied as separate fields. A duration
                // supplied without a type, or a type without a duration, results in only one of
                // the two being set.
                if (model.ContractDuration != null && model.ContractDuration.HasValue)
                    dataContract.ContractDuration = model.ContractDuration.Value;

                if (model.ContractDurationType != null && model.ContractDurationType.HasValue)
                    dataContract.ContractDurationType = model.ContractDurationType.Value.Value;

                // Dates are copied one by one, and this method never compares them. An EndDate
                // earlier than StartDate, for example, passes through unchanged, as do the
                // delivery, billing, renewal and obligation date pairs later on.
                if (model.StartDate != null && model.StartDate.HasValue)
                    dataContract.StartDate = model.StartDate.Value;

                if (model.EndDate != null && model.EndDate.HasValue)
                    dataContract.EndDate = model.EndDate.Value;

                // ExtendedDays is copied exactly as given. No range check is applied, so a zero or
                // negative count reaches the data contract unchanged.
                if (model.ExtendedDays != null && model.ExtendedDays.HasValue)
                    dataContract.ExtendedDays = model.ExtendedDays.Value;

                if (model.SaleDate != null && model.SaleDate.HasValue)
                    dataContract.SaleDate = model.SaleDate.Value;

                if (model.HasLegalBinding != null && model.HasLegalBinding.HasValue)
                    dataContract.HasLegalBinding = model.HasLegalBinding.Value;

                if (model.FinancialDossierUniqueIdentifier != null && model.FinancialDossierUniqueIdentifier.HasValue)
                    dataContract.FinancialDossierUniqueIdentifier = model.FinancialDossierUniqueIdentifier.Value;

                // SupplierCompanyId is double-unwrapped, while the client fields that follow are
                // copied with a single unwrap. The supplier and client sides are set independently
                // of each other.
                if (model.SupplierCompanyId != null && model.SupplierCompanyId.HasValue)
                    dataContract.SupplierCompanyId = model.SupplierCompanyId.Value.Value;

                if (model.ClientCompanyCode != null && model.ClientCompanyCode.HasValue)
                    dataContract.ClientCompanyCode = model.ClientCompanyCode.Value;

                if (model.ClientVIPAccount != null && model.ClientVIPAccount.HasValue)
                    dataContract.ClientVIPAccount = model.ClientVIPAccount.Value;

                if (model.SubmissionUserId != null && model.SubmissionUserId.HasValue)
                    dataContract.SubmissionUserId = model.SubmissionUserId.Value;

                // The business operation name, reference and description are three separate
                // presence checks. A model can supply any subset of them, and the data contract
                // receives exactly that subset.
                if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue)
                    dataContract.BusinessOperationName = model.BusinessOperationName.Value;

                if (model.BusinessOperationReference != null && model.BusinessOperationReference.HasValue)
                    dataContract.BusinessOperationReference = model.BusinessOperationReference.Value;

                if (model.BusinessOperationDescription != null && model.BusinessOperationDescription.HasValue)
                    dataContract.BusinessOperationDescription = model.BusinessOperationDescription.Value;

                if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue)
                    dataContract.PublicOperationCode = model.PublicOperationCode.Value;

                if (model.OperationUniqueIdentifier != null && model.OperationUniqueIdentifier.HasValue)
                    dataContract.OperationUniqueIdentifier = model.OperationUniqueIdentifier.Value;

                if (model.OperationTypeCode != null && model.OperationTypeCode.HasValue)
                    dataContract.OperationTypeCode = model.OperationTypeCode.Value;

                // HasDeliveryLocation, SameAddressOfOperation and AddressOfOperation are
                // independent. An address supplied while SameAddressOfOperation is set is still
                // copied, because the flags do not gate the address here.
                if (model.HasDeliveryLocation != null && model.HasDeliveryLocation.HasValue)
                    dataContract.HasDeliveryLocation = model.HasDeliveryLocation.Value;

                if (model.SameAddressOfOperation != null && model.SameAddressOfOperation.HasValue)
                    dataContract.SameAddressOfOperation = model.SameAddressOfOperation.Value;

                if (model.AddressOfOperation != null && model.AddressOfOperation.HasValue)
                    dataContract.AddressOfOperation = model.AddressOfOperation.Value;

                if (model.MainLocationUniqueIdentifier != null && model.MainLocationUniqueIdentifier.HasValue)
                    dataContract.MainLocationUniqueIdentifier = model.MainLocationUniqueIdentifier.Value;

                // Id fields use a different rule from the wrapped scalars. They are tested only
                // for null, not HasValue, and are passed through SOAAdapter.Transform. Any
                // non-null value, even one with no entries, is transformed and assigned, while a
                // null one leaves the target as initialized. FinalDocumentsIds,
                // WarrantyDocumentsIds, the signature ids, ExecutionDocumentsIds and
                // AdditionalContractLocationsIds follow the same rule.
                if (model.AttachmentsIds != null)
                    dataContract.AttachmentsIds = SOAAdapter.Transform(model.AttachmentsIds);

                if (model.FinalDocumentsIds != null)
                    dataContract.FinalDocumentsIds = SOAAdapter.Transform(model.FinalDocumentsIds);

                if (model.WarrantyDocumentsIds != null)
                    dataContract.WarrantyDocumentsIds = SOAAdapter.Transform(model.WarrantyDocumentsIds);

                if (model.SupplierComments != null && model.SupplierComments.HasValue)
                    dataContract.SupplierComments = model.SupplierComments.Value;

                if (model.InternalComments != null && model.InternalComments.HasValue)
                    dataContract.InternalComments = model.InternalComments.Value;

                if (model.ContractTemplateId != null && model.ContractTemplateId.HasValue)
                    dataContract.ContractTemplateId = model.ContractTemplateId.Value;

                // Supplier and buyer signature ids are handled in separate checks. One side can be
                // set while the other stays at its initial value.
                if (model.SupplierSignaturesIds != null)
                    dataContract.SupplierSignaturesIds = SOAAdapter.Transform(model.SupplierSignaturesIds);

                if (model.BuyerSignaturesIds != null)
                    dataContract.BuyerSignaturesIds = SOAAdapter.Transform(model.BuyerSignaturesIds);

                // OtherPaymentTerm here and PaymentTerm further down are distinct fields, and each
                // is copied only when supplied. Neither one replaces the other when missing.
                if (model.OtherPaymentTerm != null && model.OtherPaymentTerm.HasValue)
                    dataContract.OtherPaymentTerm = model.OtherPaymentTerm.Value;

                if (model.BaseState != null && model.BaseState.HasValue)
                    dataContract.BaseState = model.BaseState.Value.Value;

                if (model.DeliveryStartDate != null && model.DeliveryStartDate.HasValue)
                    dataContract.DeliveryStartDate = model.DeliveryStartDate.Value;

                if (model.DeliveryEndDate != null && model.DeliveryEndDate.HasValue)
                    dataContract.DeliveryEndDate = model.DeliveryEndDate.Value;

                if (model.ExpectedDuration != null && model.ExpectedDuration.HasValue)
                    dataContract.ExpectedDuration = model.ExpectedDuration.Value;

                if (model.ExpectedDurationUnit != null && model.ExpectedDurationUnit.HasValue)
                    dataContract.ExpectedDurationUnit = model.ExpectedDurationUnit.Value.Value;

                if (model.Incoterm != null && model.Incoterm.HasValue)
                    dataContract.Incoterm = model.Incoterm.Value.Value;

                if (model.StandardDeliveryCondition != null && model.StandardDeliveryCondition.HasValue)
                    dataContract.StandardDeliveryCondition = model.StandardDeliveryCondition.Value;

                if (model.DeliveryMethod != null && model.DeliveryMethod.HasValue)
                    dataContract.DeliveryMethod = model.DeliveryMethod.Value.Value;

                if (model.PaymentConditions != null && model.PaymentConditions.HasValue)
                    dataContract.PaymentConditions = model.PaymentConditions.Value.Value;

                if (model.PaymentMethod != null && model.PaymentMethod.HasValue)
                    dataContract.PaymentMethod = model.PaymentMethod.Value;

                if (model.PaymentPeriodicity != null && model.PaymentPeriodicity.HasValue)
                    dataContract.PaymentPeriodicity = model.PaymentPeriodicity.Value.Value;

                if (model.BillingStartDate != null && model.BillingStartDate.HasValue)
                    dataContract.BillingStartDate = model.BillingStartDate.Value;

                if (model.BillingEndDate != null && model.BillingEndDate.HasValue)
                    dataContract.BillingEndDate = model.BillingEndDate.Value;

                // BillingAddressOption is double-unwrapped, but BillingAddress is copied with a
                // single unwrap and no reference to the option. A billing address is therefore
                // copied whichever option is chosen.
                if (model.BillingAddressOption != null && model.BillingAddressOption.HasValue)
                    dataContract.BillingAddressOption = model.BillingAddressOption.Value.Value;

                if (model.BillingAddress != null && model.BillingAddress.HasValue)
                    dataContract.BillingAddress = model.BillingAddress.Value;

                if (model.PaymentTerm != null && model.PaymentTerm.HasValue)
                    dataContract.PaymentTerm = model.PaymentTerm.Value;

                // Each renewal and breaking flag is copied apart from its date. RenewalDate or
                // BreakingDate can be set while IsRenewable or IsBreakable is false or absent.
                if (model.IsRenewable != null && model.IsRenewable.HasValue)
                    dataContract.IsRenewable = model.IsRenewable.Value;

                if (model.RenewalDate != null && model.RenewalDate.HasValue)
                    dataContract.RenewalDate = model.RenewalDate.Value;

                if (model.IsBreakable != null && model.IsBreakable.HasValue)
                    dataContract.IsBreakable = model.IsBreakable.Value;

                if (model.BreakingDate != null && model.BreakingDate.HasValue)
                    dataContract.BreakingDate = model.BreakingDate.Value;

                if (model.SendToBuyerDate != null && model.SendToBuyerDate.HasValue)
                    dataContract.SendToBuyerDate = model.SendToBuyerDate.Value;

                // ContractReplyEnvelopes is a wrapped field whose unwrapped Value is converted by
                // a Transform overload of this partial class instead of being assigned directly.
                // Because of the presence check, that overload only ever receives the Value of a
                // wrapper reporting HasValue. FinancialSettings, AssignationHistory and
                // AttestationDocumentHistory use the same approach.
                if (model.ContractReplyEnvelopes != null && model.ContractReplyEnvelopes.HasValue)
                    dataContract.ContractReplyEnvelopes = Transform(model.ContractReplyEnvelopes.Value);

                if (model.IsERPIntegrated != null && model.IsERPIntegrated.HasValue)
                    dataContract.IsERPIntegrated = model.IsERPIntegrated.Value.Value;

                if (model.PaymentNoteReference != null && model.PaymentNoteReference.HasValue)
                    dataContract.PaymentNoteReference = model.PaymentNoteReference.Value;

                if (model.IsCounterProposal != null && model.IsCounterProposal.HasValue)
                    dataContract.IsCounterProposal = model.IsCounterProposal.Value;

                if (model.BuyerDossierTypeOfContract != null && model.BuyerDossierTypeOfContract.HasValue)
                    dataContract.BuyerDossierTypeOfContract = model.BuyerDossierTypeOfContract.Value;

                // Liquidation, EnvironmentObligation, PostConsumptionObligation and Reversion each
                // come with a date, and later with an end date and a reason. Every one of these
                // fields is checked and copied on its own, so partial groups pass through
                // unchanged.
                if (model.Liquidation != null && model.Liquidation.HasValue)
                    dataContract.Liquidation = model.Liquidation.Value;

                if (model.EnvironmentObligation != null && model.EnvironmentObligation.HasValue)
                    dataContract.EnvironmentObligation = model.EnvironmentObligation.Value;

                if (model.PostConsumptionObligation != null && model.PostConsumptionObligation.HasValue)
                    dataContract.PostConsumptionObligation = model.PostConsumptionObligation.Value;

                if (model.Reversion != null && model.Reversion.HasValue)
                    dataContract.Reversion = model.Reversion.Value;

                if (model.LiquidationDate != null && model.LiquidationDate.HasValue)
                    dataContract.LiquidationDate = model.LiquidationDate.Value;

                if (model.EnvironmentObligationDate != null && model.EnvironmentObligationDate.HasValue)
                    dataContract.EnvironmentObligationDate = model.EnvironmentObligationDate.Value;

                if (model.PostConsumptionObligationDate != null && model.PostConsumptionObligationDate.HasValue)
                    dataContract.PostConsumptionObligationDate = model.PostConsumptionObligationDate.Value;

                if (model.ReversionDate != null && model.ReversionDate.HasValue)
                    dataContract.ReversionDate = model.ReversionDate.Value;

                // The hash is copied verbatim. It is not computed or verified here, and the same
                // holds for the budget settings hashes further down.
                if (model.QuestionnaireHTMLHash != null && model.QuestionnaireHTMLHash.HasValue)
                    dataContract.QuestionnaireHTMLHash = model.QuestionnaireHTMLHash.Value;

                if (model.EProcurementProfileName != null && model.EProcurementProfileName.HasValue)
                    dataContract.EProcurementProfileName = model.EProcurementProfileName.Value;

                if (model.StateLabel != null && model.StateLabel.HasValue)
                    dataContract.StateLabel = model.StateLabel.Value;

                if (model.ContractVersion != null && model.ContractVersion.HasValue)
                    dataContract.ContractVersion = model.ContractVersion.Value.Value;

                if (model.LiquidationEndDate != null && model.LiquidationEndDate.HasValue)
                    dataContract.LiquidationEndDate = model.LiquidationEndDate.Value;

                if (model.EnvironmentObligationEndDate != null && model.EnvironmentObligationEndDate.HasValue)
                    dataContract.EnvironmentObligationEndDate = model.EnvironmentObligationEndDate.Value;

                if (model.EnvironmentObligationReason != null && model.EnvironmentObligationReason.HasValue)
                    dataContract.EnvironmentObligationReason = model.EnvironmentObligationReason.Value;

                if (model.PostConsumptionObligationEndDate != null && model.PostConsumptionObligationEndDate.HasValue)
                    dataContract.PostConsumptionObligationEndDate = model.PostConsumptionObligationEndDate.Value;

                if (model.PostConsumptionObligationReason != null && model.PostConsumptionObligationReason.HasValue)
                    dataContract.PostConsumptionObligationReason = model.PostConsumptionObligationReason.Value;

                if (model.ReversionEndDate != null && model.ReversionEndDate.HasValue)
                    dataContract.ReversionEndDate = model.ReversionEndDate.Value;

                if (model.ReversionReason != null && model.ReversionReason.HasValue)
                    dataContract.ReversionReason = model.ReversionReason.Value;

                // This field is null-checked only and converted with TransformToCUDList, a member
                // of this partial class, rather than SOAAdapter.Transform. ExecutionPlan and
                // ResponsiblesForPaymentAuthorization follow the same path, and a null source
                // leaves the target as initialized.
                if (model.ContractSupplierBankInformation != null)
                    dataContract.ContractSupplierBankInformation = TransformToCUDList(model.ContractSupplierBankInformation);

                if (model.LiquidationMinuteId != null && model.LiquidationMinuteId.HasValue)
                    dataContract.LiquidationMinuteId = model.LiquidationMinuteId.Value;

                if (model.FinancialSettings != null && model.FinancialSettings.HasValue)
                    dataContract.FinancialSettings = Transform(model.FinancialSettings.Value);

                if (model.DocumentsSignedByBuyerAndSupplier != null && model.DocumentsSignedByBuyerAndSupplier.HasValue)
                    dataContract.DocumentsSignedByBuyerAndSupplier = model.DocumentsSignedByBuyerAndSupplier.Value;

                if (model.ContractSignatureDate != null && model.ContractSignatureDate.HasValue)
                    dataContract.ContractSignatureDate = model.ContractSignatureDate.Value;

                if (model.ExecutionDocumentsIds != null)
                    dataContract.ExecutionDocumentsIds = SOAAdapter.Transform(model.ExecutionDocumentsIds);

                // The expenditure approver's name, document type and document number are three
                // separate checks, and the three supervisor fields below work the same way. An
                // incomplete set is copied as it stands.
                if (model.ExpenditureApproverName != null && model.ExpenditureApproverName.HasValue)
                    dataContract.ExpenditureApproverName = model.ExpenditureApproverName.Value;

                if (model.ExpenditureApproverTypeOfDocument != null && model.ExpenditureApproverTypeOfDocument.HasValue)
                    dataContract.ExpenditureApproverTypeOfDocument = model.ExpenditureApproverTypeOfDocument.Value;

                if (model.ExpenditureApproverDocumentNumber != null && model.ExpenditureApproverDocumentNumber.HasValue)
                    dataContract.ExpenditureApproverDocumentNumber = model.ExpenditureApproverDocumentNumber.Value;

                if (model.SupervisorName != null && model.SupervisorName.HasValue)
                    dataContract.SupervisorName = model.SupervisorName.Value;

                if (model.SupervisorTypeOfDocument != null && model.SupervisorTypeOfDocument.HasValue)
                    dataContract.SupervisorTypeOfDocument = model.SupervisorTypeOfDocument.Value;

                if (model.SupervisorDocumentNumber != null && model.SupervisorDocumentNumber.HasValue)
                    dataContract.SupervisorDocumentNumber = model.SupervisorDocumentNumber.Value;

                // AssignationHistory is unwrapped and then passed to a Transform overload, so the
                // data contract receives the converted result rather than the model's object.
                if (model.AssignationHistory != null && model.AssignationHistory.HasValue)
                    dataContract.AssignationHistory = Transform(model.AssignationHistory.Value);

                if (model.BudgetSettingsHTMLHash != null && model.BudgetSettingsHTMLHash.HasValue)
                    dataContract.BudgetSettingsHTMLHash = model.BudgetSettingsHTMLHash.Value;

                if (model.BudgetCommitmentSettingsHTMLHash != null && model.BudgetCommitmentSettingsHTMLHash.HasValue)
                    dataContract.BudgetCommitmentSettingsHTMLHash = model.BudgetCommitmentSettingsHTMLHash.Value;

                if (model.ContractExecutionType != null && model.ContractExecutionType.HasValue)
                    dataContract.ContractExecutionType = model.ContractExecutionType.Value.Value;

                if (model.ExecutionPlan != null)
                    dataContract.ExecutionPlan = TransformToCUDList(model.ExecutionPlan);

                if (model.AttestationDocumentHistory != null && model.AttestationDocumentHistory.HasValue)
                    dataContract.AttestationDocumentHistory = Transform(model.AttestationDocumentHistory.Value);

                if (model.ContractLocationUniqueIdentifier != null && model.ContractLocationUniqueIdentifier.HasValue)
                    dataContract.ContractLocationUniqueIdentifier = model.ContractLocationUniqueIdentifier.Value;

                if (model.AdditionalContractLocationsIds != null)
                    dataContract.AdditionalContractLocationsIds = SOAAdapter.Transform(model.AdditionalContractLocationsIds);

                if (model.ContractExecutionIsVisible != null && model.ContractExecutionIsVisible.HasValue)
                    dataContract.ContractExecutionIsVisible = model.ContractExecutionIsVisible.Value;

                // HasDocumentsTypeClass and DocumentsTypeClass are copied independently. The class
                // value is set whenever it is supplied, whatever the flag says.
                if (model.HasDocumentsTypeClass != null && model.HasDocumentsTypeClass.HasValue)
                    dataContract.HasDocumentsTypeClass = model.HasDocumentsTypeClass.Value;

                if (model.DocumentsTypeClass != null && model.DocumentsTypeClass.HasValue)
                    dataContract.DocumentsTypeClass = model.DocumentsTypeClass.Value;

                if (model.ContractConfirmedDocumentId != null && model.ContractConfirmedDocumentId.HasValue)
                    dataContract.ContractConfirmedDocumentId = model.ContractConfirmedDocumentId.Value;

                if (model.ContractInExecutionDocumentId != null && model.ContractInExecutionDocumentId.HasValue)
                    dataContract.ContractInExecutionDocumentId = model.ContractInExecutionDocumentId.Value;

                if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)
                    dataContract.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;

                if (model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue)
                    dataContract.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;

                if (model.EnvironmentalSustainability != null && model.EnvironmentalSustainability.HasValue)
                    dataContract.EnvironmentalSustainability = model.EnvironmentalSustainability.Value;

                if (model.AcquireEnvironmentalRequirements != null && model.AcquireEnvironmentalRequirements.HasValue)
                    dataContract.AcquireEnvironmentalRequirements = model.AcquireEnvironmentalRequirements.Value;

                if (model.BidEvaluationCriteriaAssociated != null && model.BidEvaluationCriteriaAssociated.HasValue)
                    dataContract.BidEvaluationCriteriaAssociated = model.BidEvaluationCriteriaAssociated.Value;

                if (model.ContractualObligationsAssociated != null && model.ContractualObligationsAssociated.HasValue)
                    dataContract.ContractualObligationsAssociated = model.ContractualObligationsAssociated.Value;

                if (model.EcoLabelingUsed != null && model.EcoLabelingUsed.HasValue)
                    dataContract.EcoLabelingUsed = model.EcoLabelingUsed.Value;

                if (model.ProcessAssociatedWithSentenceT302 != null && model.ProcessAssociatedWithSentenceT302.HasValue)
                    dataContract.ProcessAssociatedWithSentenceT302 = model.ProcessAssociatedWithSentenceT302.Value;

                if (model.ResponsiblesForPaymentAuthorization != null)
                    dataContract.ResponsiblesForPaymentAuthorization = TransformToCUDList(model.ResponsiblesForPaymentAuthorization);

                if (model.PublicFilesIsOnExternalStorage != null && model.PublicFilesIsOnExternalStorage.HasValue)
                    dataContract.PublicFilesIsOnExternalStorage = model.PublicFilesIsOnExternalStorage.Value;

                // Id is double-unwrapped and set only when supplied. A model without an Id
                // produces a data contract whose Id stays at its initial value. Id is not compared
                // with InternalUID or UniqueIdentifier.
                if (model.Id != null && model.Id.HasValue)
                    dataContract.Id = model.Id.Value.Value;

                // The currency code and each categorization part (code, version, norm, default
                // category code) are copied as separate fields. A partly filled categorization
                // reaches the data contract in exactly that partial form.
                if (model.SalesContractCurrencyCode != null && model.SalesContractCurrencyCode.HasValue)
                    dataContract.SalesContractCurrencyCode = model.SalesContractCurrencyCode.Value;

                if (model.CategorizationCode != null && model.CategorizationCode.HasValue)
                    dataContract.CategorizationCode = model.CategorizationCode.Value;

                if (model.CategorizationVersion != null && model.CategorizationVersion.HasValue)
                    dataContract.CategorizationVersion = model.CategorizationVersion.Value;

                if (model.CategorizationNorm != null && model.CategorizationNorm.HasValue)
                    dataContract.CategorizationNorm = model.CategorizationNorm.Value;

                if (model.CategorizationDefaultCategoryCode != null && model.CategorizationDefaultCategoryCode.HasValue)
                    dataContract.CategorizationDefaultCategoryCode = model.CategorizationDefaultCategoryCode.Value;

                // The procedure country code, version and norm are copied the same way as the
                // categorization fields. Each one is set only when its own wrapper reports
                // HasValue.
                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue)
                    dataContract.ProcedureCountryCode = model.ProcedureCountryCode.Value;

                if (model.ProcedureCountryVersion != null && model.ProcedureCountryVersion.HasValue)
                    dataContract.ProcedureCountryVersion = model.ProcedureCountryVersion.Value;

                if (model.ProcedureCountryNorm != null && model.ProcedureCountryNorm.HasValue)
                    dataContract.ProcedureCountryNorm = model.ProcedureCountryNorm.Value;

                // UniqueIdentifier is the last field copied. Nothing in this method derives it
                // from Id or InternalUID, or derives either of those from it.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
            }

            // This is the single exit point. It returns null when the model was null, and
            // otherwise the data contract created above with every supplied field applied.
            return dataContract;
        }

		#endregion
		
		#endregion
    }
}
