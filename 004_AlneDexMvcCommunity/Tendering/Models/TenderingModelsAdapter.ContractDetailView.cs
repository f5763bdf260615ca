// Beside src/: the Tendering models adapter's transforms of the contract detail view's models (the contract detail, its reply
// envelope, user approval, payment authorization, bank information, attestation and assignation histories and their items, its
// execution plans', execution documents' and assignation history items' query results) to and from their data contracts, which
// the screen's FillModel and the models' Save, Delete and GetById call and no TenderingModelsAdapter piece in the build holds
// (the pieces TenderingModelsAdapter.TransformContractNoticeUserApprovalDataContract,
// .TransformGetContractNoticeReceiptsQueryQueryParametersDataContract, .TransformContractDetailModel,
// .TransformContractDetailDataContract, .TransformContractDetailUpdateDataContract, .TransformContractDetailCreateDataContract,
// .TransformReplyEnvelopeModel, .TransformReplyEnvelopeDataContract, .ReplyEnvelope, .TransformReplyEnvelopeCreateDataContract,
// .TransformToUpdateProcedureLanguageModel, .TransformProcedureLanguageCreateDataContract,
// .TransformAttestationDocumentHistoryItemCreateDataContract, .TransformToUpdateResponsibleForPaymentAuthorizationModel,
// .TransformResponsibleForPaymentAuthorizationUpdateDataContract and .TransformReplyEnvelopeItemUpdateDataContract hold them with
// other models' transforms and the fields of 26 data contracts no file holds): each field of the model that the data contract
// holds is copied, and the contract detail's financial settings (through their transform,
// TenderingModelsAdapter.TransformContractNoticeViewFinancialSettingsDataContract.cs); the nested models' lists are not.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Fills a contract detail model from its data contract and returns it. A non-null model
        /// argument is reused, so a screen can refresh the instance it already holds. Every field
        /// wrapper assigned here ends with equal Value and OriginalValue. A null dc returns the
        /// argument unchanged, which may be null, and creates nothing.
        /// </summary>
        public static ContractDetailModel Transform(ContractDetailModel model, ContractDetailDataContract dc)
        {
            // All of the copying depends on dc. When dc is null, no field is touched and a
            // previously loaded model keeps all its values.
            if (dc != null)
            {
                // Only a null model is replaced. A passed model keeps any member that is not
                // assigned below.
                model = model ?? new ContractDetailModel();
                // InternalUID is a plain property with no OriginalValue. It is the key that
                // InternalUID-based list merging, as in the bidders' replies Transform, matches
                // models on, and it is overwritten from dc on every call.
                model.InternalUID = dc.InternalUID;
                // This is the pattern for each field from here on: Value takes the data contract's
                // field, then OriginalValue is copied from Value rather than read from dc again,
                // so both end equal. For example, a dc.Id of 42 leaves Id.Value and
                // Id.OriginalValue both at 42.
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                // FinancialSettings is copied only when the contract carries them. When they are
                // null, the model keeps its current financial settings in both Value and
                // OriginalValue instead of having them cleared.
                if (dc.FinancialSettings != null)
                {
                    // The model's current FinancialSettings value is passed as the model argument
                    // of the matching Transform overload, and whatever that call returns is stored
                    // back as the new Value.
                    model.FinancialSettings.Value = Transform(model.FinancialSettings.Value, dc.FinancialSettings);
                    // OriginalValue is set after the nested call, so it holds the value that call
                    // returned, not the one held before.
                    model.FinancialSettings.OriginalValue = model.FinancialSettings.Value;
                }
                // From here to the end of the block, fields are copied one by one under matching
                // names. No assignment reads another field, so the order of these lines does not
                // matter, and a new field can go anywhere in the run as long as it keeps the
                // Value-then-OriginalValue pair.
                model.IsERPIntegrated.Value = dc.IsERPIntegrated; model.IsERPIntegrated.OriginalValue = model.IsERPIntegrated.Value;
                model.PaymentNoteReference.Value = dc.PaymentNoteReference; model.PaymentNoteReference.OriginalValue = model.PaymentNoteReference.Value;
                model.IsCounterProposal.Value = dc.IsCounterProposal; model.IsCounterProposal.OriginalValue = model.IsCounterProposal.Value;
                model.BuyerDossierTypeOfContract.Value = dc.BuyerDossierTypeOfContract; model.BuyerDossierTypeOfContract.OriginalValue = model.BuyerDossierTypeOfContract.Value;
                // Liquidation, EnvironmentObligation, PostConsumptionObligation and Reversion are
                // loaded separately from their Date, EndDate and Reason fields further down.
                // Nothing here checks that a date is present when its matching value is set.
                model.Liquidation.Value = dc.Liquidation; model.Liquidation.OriginalValue = model.Liquidation.Value;
                model.EnvironmentObligation.Value = dc.EnvironmentObligation; model.EnvironmentObligation.OriginalValue = model.EnvironmentObligation.Value;
                model.PostConsumptionObligation.Value = dc.PostConsumptionObligation; model.PostConsumptionObligation.OriginalValue = model.PostConsumptionObligation.Value;
                model.Reversion.Value = dc.Reversion; model.Reversion.OriginalValue = model.Reversion.Value;
                // Date fields are stored as the contract gives them. This method does no
                // conversion, validation or time-zone adjustment.
                model.LiquidationDate.Value = dc.LiquidationDate; model.LiquidationDate.OriginalValue = model.LiquidationDate.Value;
                model.EnvironmentObligationDate.Value = dc.EnvironmentObligationDate; model.EnvironmentObligationDate.OriginalValue = model.EnvironmentObligationDate.Value;
                model.PostConsumptionObligationDate.Value = dc.PostConsumptionObligationDate; model.PostConsumptionObligationDate.OriginalValue = model.PostConsumptionObligationDate.Value;
                model.ReversionDate.Value = dc.ReversionDate; model.ReversionDate.OriginalValue = model.ReversionDate.Value;
                // The hash fields are copied as opaque values; nothing in this class computes or
                // compares them.
                model.QuestionnaireHTMLHash.Value = dc.QuestionnaireHTMLHash; model.QuestionnaireHTMLHash.OriginalValue = model.QuestionnaireHTMLHash.Value;
                model.EProcurementProfileName.Value = dc.EProcurementProfileName; model.EProcurementProfileName.OriginalValue = model.EProcurementProfileName.Value;
                // StateLabel and ContractVersion are copied as received. No state is derived from
                // them here, and BaseState further down is loaded independently.
                model.StateLabel.Value = dc.StateLabel; model.StateLabel.OriginalValue = model.StateLabel.Value;
                model.ContractVersion.Value = dc.ContractVersion; model.ContractVersion.OriginalValue = model.ContractVersion.Value;
                model.LiquidationEndDate.Value = dc.LiquidationEndDate; model.LiquidationEndDate.OriginalValue = model.LiquidationEndDate.Value;
                model.EnvironmentObligationEndDate.Value = dc.EnvironmentObligationEndDate; model.EnvironmentObligationEndDate.OriginalValue = model.EnvironmentObligationEndDate.Value;
                model.EnvironmentObligationReason.Value = dc.EnvironmentObligationReason; model.EnvironmentObligationReason.OriginalValue = model.EnvironmentObligationReason.Value;
                model.PostConsumptionObligationEndDate.Value = dc.PostConsumptionObligationEndDate; model.PostConsumptionObligationEndDate.OriginalValue = model.PostConsumptionObligationEndDate.Value;
                model.PostConsumptionObligationReason.Value = dc.PostConsumptionObligationReason; model.PostConsumptionObligationReason.OriginalValue = model.PostConsumptionObligationReason.Value;
                model.ReversionEndDate.Value = dc.ReversionEndDate; model.ReversionEndDate.OriginalValue = model.ReversionEndDate.Value;
                model.ReversionReason.Value = dc.ReversionReason; model.ReversionReason.OriginalValue = model.ReversionReason.Value;
                // LiquidationMinuteId and the document ids below are plain values. This method
                // loads no document for them.
                model.LiquidationMinuteId.Value = dc.LiquidationMinuteId; model.LiquidationMinuteId.OriginalValue = model.LiquidationMinuteId.Value;
                model.DocumentsSignedByBuyerAndSupplier.Value = dc.DocumentsSignedByBuyerAndSupplier; model.DocumentsSignedByBuyerAndSupplier.OriginalValue = model.DocumentsSignedByBuyerAndSupplier.Value;
                model.ContractSignatureDate.Value = dc.ContractSignatureDate; model.ContractSignatureDate.OriginalValue = model.ContractSignatureDate.Value;
                // Approver and supervisor names, document types and numbers pass through
                // unchanged, with null or empty strings kept as they are.
                model.ExpenditureApproverName.Value = dc.ExpenditureApproverName; model.ExpenditureApproverName.OriginalValue = model.ExpenditureApproverName.Value;
                model.ExpenditureApproverTypeOfDocument.Value = dc.ExpenditureApproverTypeOfDocument; model.ExpenditureApproverTypeOfDocument.OriginalValue = model.ExpenditureApproverTypeOfDocument.Value;
                model.ExpenditureApproverDocumentNumber.Value = dc.ExpenditureApproverDocumentNumber; model.ExpenditureApproverDocumentNumber.OriginalValue = model.ExpenditureApproverDocumentNumber.Value;
                model.SupervisorName.Value = dc.SupervisorName; model.SupervisorName.OriginalValue = model.SupervisorName.Value;
                model.SupervisorTypeOfDocument.Value = dc.SupervisorTypeOfDocument; model.SupervisorTypeOfDocument.OriginalValue = model.SupervisorTypeOfDocument.Value;
                model.SupervisorDocumentNumber.Value = dc.SupervisorDocumentNumber; model.SupervisorDocumentNumber.OriginalValue = model.SupervisorDocumentNumber.Value;
                model.BudgetSettingsHTMLHash.Value = dc.BudgetSettingsHTMLHash; model.BudgetSettingsHTMLHash.OriginalValue = model.BudgetSettingsHTMLHash.Value;
                model.BudgetCommitmentSettingsHTMLHash.Value = dc.BudgetCommitmentSettingsHTMLHash; model.BudgetCommitmentSettingsHTMLHash.OriginalValue = model.BudgetCommitmentSettingsHTMLHash.Value;
                // ContractExecutionType, ContractLocationUniqueIdentifier and
                // ContractExecutionIsVisible are copied as received. Visibility is not computed
                // from the execution type here.
                model.ContractExecutionType.Value = dc.ContractExecutionType; model.ContractExecutionType.OriginalValue = model.ContractExecutionType.Value;
                model.ContractLocationUniqueIdentifier.Value = dc.ContractLocationUniqueIdentifier; model.ContractLocationUniqueIdentifier.OriginalValue = model.ContractLocationUniqueIdentifier.Value;
                model.ContractExecutionIsVisible.Value = dc.ContractExecutionIsVisible; model.ContractExecutionIsVisible.OriginalValue = model.ContractExecutionIsVisible.Value;
                model.HasDocumentsTypeClass.Value = dc.HasDocumentsTypeClass; model.HasDocumentsTypeClass.OriginalValue = model.HasDocumentsTypeClass.Value;
                model.DocumentsTypeClass.Value = dc.DocumentsTypeClass; model.DocumentsTypeClass.OriginalValue = model.DocumentsTypeClass.Value;
                model.ContractConfirmedDocumentId.Value = dc.ContractConfirmedDocumentId; model.ContractConfirmedDocumentId.OriginalValue = model.ContractConfirmedDocumentId.Value;
                model.ContractInExecutionDocumentId.Value = dc.ContractInExecutionDocumentId; model.ContractInExecutionDocumentId.OriginalValue = model.ContractInExecutionDocumentId.Value;
                // Flags such as these take whatever the contract holds, false included, so a
                // reused model never keeps an earlier true.
                model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dc.ComplyWithMinimalPurchaseFromSmallProducers; model.ComplyWithMinimalPurchaseFromSmallProducers.OriginalValue = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                model.HasItemsNotRelatedToTheArticle.Value = dc.HasItemsNotRelatedToTheArticle; model.HasItemsNotRelatedToTheArticle.OriginalValue = model.HasItemsNotRelatedToTheArticle.Value;
                model.EnvironmentalSustainability.Value = dc.EnvironmentalSustainability; model.EnvironmentalSustainability.OriginalValue = model.EnvironmentalSustainability.Value;
                model.AcquireEnvironmentalRequirements.Value = dc.AcquireEnvironmentalRequirements; model.AcquireEnvironmentalRequirements.OriginalValue = model.AcquireEnvironmentalRequirements.Value;
                model.BidEvaluationCriteriaAssociated.Value = dc.BidEvaluationCriteriaAssociated; model.BidEvaluationCriteriaAssociated.OriginalValue = model.BidEvaluationCriteriaAssociated.Value;
                model.ContractualObligationsAssociated.Value = dc.ContractualObligationsAssociated; model.ContractualObligationsAssociated.OriginalValue = model.ContractualObligationsAssociated.Value;
                model.EcoLabelingUsed.Value = dc.EcoLabelingUsed; model.EcoLabelingUsed.OriginalValue = model.EcoLabelingUsed.Value;
                model.ProcessAssociatedWithSentenceT302.Value = dc.ProcessAssociatedWithSentenceT302; model.ProcessAssociatedWithSentenceT302.OriginalValue = model.ProcessAssociatedWithSentenceT302.Value;
                model.PublicFilesIsOnExternalStorage.Value = dc.PublicFilesIsOnExternalStorage; model.PublicFilesIsOnExternalStorage.OriginalValue = model.PublicFilesIsOnExternalStorage.Value;
                model.SalesContractCurrencyCode.Value = dc.SalesContractCurrencyCode; model.SalesContractCurrencyCode.OriginalValue = model.SalesContractCurrencyCode.Value;
                // The categorization code, version and norm, and the procedure-country code,
                // version and norm below, travel as separate values. Nothing here checks that each
                // group fits together.
                model.CategorizationCode.Value = dc.CategorizationCode; model.CategorizationCode.OriginalValue = model.CategorizationCode.Value;
                model.CategorizationVersion.Value = dc.CategorizationVersion; model.CategorizationVersion.OriginalValue = model.CategorizationVersion.Value;
                model.CategorizationNorm.Value = dc.CategorizationNorm; model.CategorizationNorm.OriginalValue = model.CategorizationNorm.Value;
                model.CategorizationDefaultCategoryCode.Value = dc.CategorizationDefaultCategoryCode; model.CategorizationDefaultCategoryCode.OriginalValue = model.CategorizationDefaultCategoryCode.Value;
                model.ProcedureCountryCode.Value = dc.ProcedureCountryCode; model.ProcedureCountryCode.OriginalValue = model.ProcedureCountryCode.Value;
                model.ProcedureCountryVersion.Value = dc.ProcedureCountryVersion; model.ProcedureCountryVersion.OriginalValue = model.ProcedureCountryVersion.Value;
                model.ProcedureCountryNorm.Value = dc.ProcedureCountryNorm; model.ProcedureCountryNorm.OriginalValue = model.ProcedureCountryNorm.Value;
                // The unique identifiers that follow are overwritten like any other field. An
                // empty identifier in dc replaces a filled one on a reused model.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier; model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.AwardUniqueIdentifier.Value = dc.AwardUniqueIdentifier; model.AwardUniqueIdentifier.OriginalValue = model.AwardUniqueIdentifier.Value;
                model.ProcurementContractUniqueIdentifier.Value = dc.ProcurementContractUniqueIdentifier; model.ProcurementContractUniqueIdentifier.OriginalValue = model.ProcurementContractUniqueIdentifier.Value;
                model.OpportunityDossierUniqueIdentifier.Value = dc.OpportunityDossierUniqueIdentifier; model.OpportunityDossierUniqueIdentifier.OriginalValue = model.OpportunityDossierUniqueIdentifier.Value;
                model.RequestState.Value = dc.RequestState; model.RequestState.OriginalValue = model.RequestState.Value;
                model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier; model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
                model.ReplyReference.Value = dc.ReplyReference; model.ReplyReference.OriginalValue = model.ReplyReference.Value;
                model.FromOpportunityDossier.Value = dc.FromOpportunityDossier; model.FromOpportunityDossier.OriginalValue = model.FromOpportunityDossier.Value;
                model.Reference.Value = dc.Reference; model.Reference.OriginalValue = model.Reference.Value;
                model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;
                // ContractValue, ContractDuration, ContractDurationType and ExtendedDays are
                // copied as given. No EndDate is computed from StartDate plus duration here, so
                // EndDate is only what dc sends.
                model.ContractValue.Value = dc.ContractValue; model.ContractValue.OriginalValue = model.ContractValue.Value;
                model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value;
                model.ContractDuration.Value = dc.ContractDuration; model.ContractDuration.OriginalValue = model.ContractDuration.Value;
                model.ContractDurationType.Value = dc.ContractDurationType; model.ContractDurationType.OriginalValue = model.ContractDurationType.Value;
                model.StartDate.Value = dc.StartDate; model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate; model.EndDate.OriginalValue = model.EndDate.Value;
                model.ExtendedDays.Value = dc.ExtendedDays; model.ExtendedDays.OriginalValue = model.ExtendedDays.Value;
                model.SaleDate.Value = dc.SaleDate; model.SaleDate.OriginalValue = model.SaleDate.Value;
                model.HasLegalBinding.Value = dc.HasLegalBinding; model.HasLegalBinding.OriginalValue = model.HasLegalBinding.Value;
                model.FinancialDossierUniqueIdentifier.Value = dc.FinancialDossierUniqueIdentifier; model.FinancialDossierUniqueIdentifier.OriginalValue = model.FinancialDossierUniqueIdentifier.Value;
                // Company, client, submitting user and business-operation fields are copied as
                // received.
                model.SupplierCompanyId.Value = dc.SupplierCompanyId; model.SupplierCompanyId.OriginalValue = model.SupplierCompanyId.Value;
                model.ClientCompanyCode.Value = dc.ClientCompanyCode; model.ClientCompanyCode.OriginalValue = model.ClientCompanyCode.Value;
                model.ClientVIPAccount.Value = dc.ClientVIPAccount; model.ClientVIPAccount.OriginalValue = model.ClientVIPAccount.Value;
                model.SubmissionUserId.Value = dc.SubmissionUserId; model.SubmissionUserId.OriginalValue = model.SubmissionUserId.Value;
                model.BusinessOperationName.Value = dc.BusinessOperationName; model.BusinessOperationName.OriginalValue = model.BusinessOperationName.Value;
                model.BusinessOperationReference.Value = dc.BusinessOperationReference; model.BusinessOperationReference.OriginalValue = model.BusinessOperationReference.Value;
                model.BusinessOperationDescription.Value = dc.BusinessOperationDescription; model.BusinessOperationDescription.OriginalValue = model.BusinessOperationDescription.Value;
                model.PublicOperationCode.Value = dc.PublicOperationCode; model.PublicOperationCode.OriginalValue = model.PublicOperationCode.Value;
                model.OperationUniqueIdentifier.Value = dc.OperationUniqueIdentifier; model.OperationUniqueIdentifier.OriginalValue = model.OperationUniqueIdentifier.Value;
                model.OperationTypeCode.Value = dc.OperationTypeCode; model.OperationTypeCode.OriginalValue = model.OperationTypeCode.Value;
                // HasDeliveryLocation and SameAddressOfOperation are flags copied independently of
                // AddressOfOperation and MainLocationUniqueIdentifier. An address is kept even
                // when a flag would suggest it is unused.
                model.HasDeliveryLocation.Value = dc.HasDeliveryLocation; model.HasDeliveryLocation.OriginalValue = model.HasDeliveryLocation.Value;
                model.SameAddressOfOperation.Value = dc.SameAddressOfOperation; model.SameAddressOfOperation.OriginalValue = model.SameAddressOfOperation.Value;
                model.AddressOfOperation.Value = dc.AddressOfOperation; model.AddressOfOperation.OriginalValue = model.AddressOfOperation.Value;
                model.MainLocationUniqueIdentifier.Value = dc.MainLocationUniqueIdentifier; model.MainLocationUniqueIdentifier.OriginalValue = model.MainLocationUniqueIdentifier.Value;
                // SupplierComments and InternalComments are both loaded into the same model.
                // Nothing in this adapter separates or filters them by audience.
                model.SupplierComments.Value = dc.SupplierComments; model.SupplierComments.OriginalValue = model.SupplierComments.Value;
                model.InternalComments.Value = dc.InternalComments; model.InternalComments.OriginalValue = model.InternalComments.Value;
                model.ContractTemplateId.Value = dc.ContractTemplateId; model.ContractTemplateId.OriginalValue = model.ContractTemplateId.Value;
                model.OtherPaymentTerm.Value = dc.OtherPaymentTerm; model.OtherPaymentTerm.OriginalValue = model.OtherPaymentTerm.Value;
                // BaseState is copied like the others, and nothing in this method acts on its
                // value.
                model.BaseState.Value = dc.BaseState; model.BaseState.OriginalValue = model.BaseState.Value;
                // The delivery, duration, Incoterm and delivery-condition fields load unchanged.
                // ExpectedDuration and ExpectedDurationUnit stay two separate values.
                model.DeliveryStartDate.Value = dc.DeliveryStartDate; model.DeliveryStartDate.OriginalValue = model.DeliveryStartDate.Value;
                model.DeliveryEndDate.Value = dc.DeliveryEndDate; model.DeliveryEndDate.OriginalValue = model.DeliveryEndDate.Value;
                model.ExpectedDuration.Value = dc.ExpectedDuration; model.ExpectedDuration.OriginalValue = model.ExpectedDuration.Value;
                model.ExpectedDurationUnit.Value = dc.ExpectedDurationUnit; model.ExpectedDurationUnit.OriginalValue = model.ExpectedDurationUnit.Value;
                model.Incoterm.Value = dc.Incoterm; model.Incoterm.OriginalValue = model.Incoterm.Value;
                model.StandardDeliveryCondition.Value = dc.StandardDeliveryCondition; model.StandardDeliveryCondition.OriginalValue = model.StandardDeliveryCondition.Value;
                model.DeliveryMethod.Value = dc.DeliveryMethod; model.DeliveryMethod.OriginalValue = model.DeliveryMethod.Value;
                // Payment and billing fields load as given. BillingAddress is copied whatever
                // BillingAddressOption holds.
                model.PaymentConditions.Value = dc.PaymentConditions; model.PaymentConditions.OriginalValue = model.PaymentConditions.Value;
                model.PaymentMethod.Value = dc.PaymentMethod; model.PaymentMethod.OriginalValue = model.PaymentMethod.Value;
                model.PaymentPeriodicity.Value = dc.PaymentPeriodicity; model.PaymentPeriodicity.OriginalValue = model.PaymentPeriodicity.Value;
                model.BillingStartDate.Value = dc.BillingStartDate; model.BillingStartDate.OriginalValue = model.BillingStartDate.Value;
                model.BillingEndDate.Value = dc.BillingEndDate; model.BillingEndDate.OriginalValue = model.BillingEndDate.Value;
                model.BillingAddressOption.Value = dc.BillingAddressOption; model.BillingAddressOption.OriginalValue = model.BillingAddressOption.Value;
                model.BillingAddress.Value = dc.BillingAddress; model.BillingAddress.OriginalValue = model.BillingAddress.Value;
                model.PaymentTerm.Value = dc.PaymentTerm; model.PaymentTerm.OriginalValue = model.PaymentTerm.Value;
                // IsRenewable with RenewalDate, and IsBreakable with BreakingDate, are copied
                // independently. A date is kept even when its flag is false.
                model.IsRenewable.Value = dc.IsRenewable; model.IsRenewable.OriginalValue = model.IsRenewable.Value;
                model.RenewalDate.Value = dc.RenewalDate; model.RenewalDate.OriginalValue = model.RenewalDate.Value;
                model.IsBreakable.Value = dc.IsBreakable; model.IsBreakable.OriginalValue = model.IsBreakable.Value;
                model.BreakingDate.Value = dc.BreakingDate; model.BreakingDate.OriginalValue = model.BreakingDate.Value;
                // SendToBuyerDate is the last field of the load. Any field added to the model
                // needs a matching line here, in TransformToCreate and in TransformToUpdate.
                model.SendToBuyerDate.Value = dc.SendToBuyerDate; model.SendToBuyerDate.OriginalValue = model.SendToBuyerDate.Value;
            }
            // Returns the reused or newly built model, or the original argument when dc was null.
            return model;
        }

        /// <summary>
        /// Builds a create data contract from the model's current Values. OriginalValue is never
        /// read, so whatever was edited since loading is what goes out. Unlike the load above, it
        /// copies neither Id nor FinancialSettings. A null model yields null instead of an empty
        /// contract.
        /// </summary>
        public static ContractDetailCreateDataContract TransformToCreate(ContractDetailModel model)
        {
            if (model == null)
                return null;
            // A new data contract is made on every call, and the model gets no reference to it.
            ContractDetailCreateDataContract dc = new ContractDetailCreateDataContract();
            // InternalUID is carried over unchanged, so the outgoing contract keeps the same key
            // the model had.
            dc.InternalUID = model.InternalUID;
            // From here the fields follow the load order above, minus Id and FinancialSettings.
            // Each line reads only .Value.
            dc.IsERPIntegrated = model.IsERPIntegrated.Value;
            dc.PaymentNoteReference = model.PaymentNoteReference.Value;
            dc.IsCounterProposal = model.IsCounterProposal.Value;
            dc.BuyerDossierTypeOfContract = model.BuyerDossierTypeOfContract.Value;
            dc.Liquidation = model.Liquidation.Value;
            dc.EnvironmentObligation = model.EnvironmentObligation.Value;
            dc.PostConsumptionObligation = model.PostConsumptionObligation.Value;
            dc.Reversion = model.Reversion.Value;
            dc.LiquidationDate = model.LiquidationDate.Value;
            dc.EnvironmentObligationDate = model.EnvironmentObligationDate.Value;
            dc.PostConsumptionObligationDate = model.PostConsumptionObligationDate.Value;
            dc.ReversionDate = model.ReversionDate.Value;
            dc.QuestionnaireHTMLHash = model.QuestionnaireHTMLHash.Value;
            dc.EProcurementProfileName = model.EProcurementProfileName.Value;
            dc.StateLabel = model.StateLabel.Value;
            dc.ContractVersion = model.ContractVersion.Value;
            dc.LiquidationEndDate = model.LiquidationEndDate.Value;
            dc.EnvironmentObligationEndDate = model.EnvironmentObligationEndDate.Value;
            dc.EnvironmentObligationReason = model.EnvironmentObligationReason.Value;
            dc.PostConsumptionObligationEndDate = model.PostConsumptionObligationEndDate.Value;
            dc.PostConsumptionObligationReason = model.PostConsumptionObligationReason.Value;
            dc.ReversionEndDate = model.ReversionEndDate.Value;
            dc.ReversionReason = model.ReversionReason.Value;
            // Document ids and the approver and supervisor details are sent exactly as the model
            // holds them, with no check that any is filled.
            dc.LiquidationMinuteId = model.LiquidationMinuteId.Value;
            dc.DocumentsSignedByBuyerAndSupplier = model.DocumentsSignedByBuyerAndSupplier.Value;
            dc.ContractSignatureDate = model.ContractSignatureDate.Value;
            dc.ExpenditureApproverName = model.ExpenditureApproverName.Value;
            dc.ExpenditureApproverTypeOfDocument = model.ExpenditureApproverTypeOfDocument.Value;
            dc.ExpenditureApproverDocumentNumber = model.ExpenditureApproverDocumentNumber.Value;
            dc.SupervisorName = model.SupervisorName.Value;
            dc.SupervisorTypeOfDocument = model.SupervisorTypeOfDocument.Value;
            dc.SupervisorDocumentNumber = model.SupervisorDocumentNumber.Value;
            dc.BudgetSettingsHTMLHash = model.BudgetSettingsHTMLHash.Value;
            dc.BudgetCommitmentSettingsHTMLHash = model.BudgetCommitmentSettingsHTMLHash.Value;
            dc.ContractExecutionType = model.ContractExecutionType.Value;
            // ContractLocationUniqueIdentifier and the visibility flag go out as held, even if the
            // user never changed them.
            dc.ContractLocationUniqueIdentifier = model.ContractLocationUniqueIdentifier.Value;
            dc.ContractExecutionIsVisible = model.ContractExecutionIsVisible.Value;
            dc.HasDocumentsTypeClass = model.HasDocumentsTypeClass.Value;
            dc.DocumentsTypeClass = model.DocumentsTypeClass.Value;
            dc.ContractConfirmedDocumentId = model.ContractConfirmedDocumentId.Value;
            dc.ContractInExecutionDocumentId = model.ContractInExecutionDocumentId.Value;
            dc.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
            dc.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
            dc.EnvironmentalSustainability = model.EnvironmentalSustainability.Value;
            dc.AcquireEnvironmentalRequirements = model.AcquireEnvironmentalRequirements.Value;
            dc.BidEvaluationCriteriaAssociated = model.BidEvaluationCriteriaAssociated.Value;
            dc.ContractualObligationsAssociated = model.ContractualObligationsAssociated.Value;
            dc.EcoLabelingUsed = model.EcoLabelingUsed.Value;
            dc.ProcessAssociatedWithSentenceT302 = model.ProcessAssociatedWithSentenceT302.Value;
            dc.PublicFilesIsOnExternalStorage = model.PublicFilesIsOnExternalStorage.Value;
            // The categorization and procedure-country triples are sent as separate values, just
            // as they were loaded.
            dc.SalesContractCurrencyCode = model.SalesContractCurrencyCode.Value;
            dc.CategorizationCode = model.CategorizationCode.Value;
            dc.CategorizationVersion = model.CategorizationVersion.Value;
            dc.CategorizationNorm = model.CategorizationNorm.Value;
            dc.CategorizationDefaultCategoryCode = model.CategorizationDefaultCategoryCode.Value;
            dc.ProcedureCountryCode = model.ProcedureCountryCode.Value;
            dc.ProcedureCountryVersion = model.ProcedureCountryVersion.Value;
            dc.ProcedureCountryNorm = model.ProcedureCountryNorm.Value;
            // UniqueIdentifier and the linked request, award, procurement contract, opportunity
            // dossier and reply identifiers are all sent on create even though Id is not. A model
            // built with identifiers keeps them in the payload.
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
            dc.AwardUniqueIdentifier = model.AwardUniqueIdentifier.Value;
            dc.ProcurementContractUniqueIdentifier = model.ProcurementContractUniqueIdentifier.Value;
            dc.OpportunityDossierUniqueIdentifier = model.OpportunityDossierUniqueIdentifier.Value;
            dc.RequestState = model.RequestState.Value;
            dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
            dc.ReplyReference = model.ReplyReference.Value;
            dc.FromOpportunityDossier = model.FromOpportunityDossier.Value;
            dc.Reference = model.Reference.Value;
            dc.Description = model.Description.Value;
            // ContractValue and the duration fields are sent as held; no field here is derived
            // from another.
            dc.ContractValue = model.ContractValue.Value;
            dc.Type = model.Type.Value;
            dc.ContractDuration = model.ContractDuration.Value;
            dc.ContractDurationType = model.ContractDurationType.Value;
            dc.StartDate = model.StartDate.Value;
            dc.EndDate = model.EndDate.Value;
            dc.ExtendedDays = model.ExtendedDays.Value;
            dc.SaleDate = model.SaleDate.Value;
            dc.HasLegalBinding = model.HasLegalBinding.Value;
            dc.FinancialDossierUniqueIdentifier = model.FinancialDossierUniqueIdentifier.Value;
            // Supplier, client, user and operation fields are copied in the same order as the
            // load, which keeps the three lists easy to compare.
            dc.SupplierCompanyId = model.SupplierCompanyId.Value;
            dc.ClientCompanyCode = model.ClientCompanyCode.Value;
            dc.ClientVIPAccount = model.ClientVIPAccount.Value;
            dc.SubmissionUserId = model.SubmissionUserId.Value;
            dc.BusinessOperationName = model.BusinessOperationName.Value;
            dc.BusinessOperationReference = model.BusinessOperationReference.Value;
            dc.BusinessOperationDescription = model.BusinessOperationDescription.Value;
            dc.PublicOperationCode = model.PublicOperationCode.Value;
            dc.OperationUniqueIdentifier = model.OperationUniqueIdentifier.Value;
            dc.OperationTypeCode = model.OperationTypeCode.Value;
            dc.HasDeliveryLocation = model.HasDeliveryLocation.Value;
            dc.SameAddressOfOperation = model.SameAddressOfOperation.Value;
            dc.AddressOfOperation = model.AddressOfOperation.Value;
            dc.MainLocationUniqueIdentifier = model.MainLocationUniqueIdentifier.Value;
            dc.SupplierComments = model.SupplierComments.Value;
            dc.InternalComments = model.InternalComments.Value;
            dc.ContractTemplateId = model.ContractTemplateId.Value;
            dc.OtherPaymentTerm = model.OtherPaymentTerm.Value;
            // BaseState is sent from the model like any other field. Nothing here forces or checks
            // a starting state.
            dc.BaseState = model.BaseState.Value;
            dc.DeliveryStartDate = model.DeliveryStartDate.Value;
            dc.DeliveryEndDate = model.DeliveryEndDate.Value;
            dc.ExpectedDuration = model.ExpectedDuration.Value;
            dc.ExpectedDurationUnit = model.ExpectedDurationUnit.Value;
            dc.Incoterm = model.Incoterm.Value;
            dc.StandardDeliveryCondition = model.StandardDeliveryCondition.Value;
            dc.DeliveryMethod = model.DeliveryMethod.Value;
            // Payment and billing fields go out as the model holds them, BillingAddress included
            // whatever BillingAddressOption says.
            dc.PaymentConditions = model.PaymentConditions.Value;
            dc.PaymentMethod = model.PaymentMethod.Value;
            dc.PaymentPeriodicity = model.PaymentPeriodicity.Value;
            dc.BillingStartDate = model.BillingStartDate.Value;
            dc.BillingEndDate = model.BillingEndDate.Value;
            dc.BillingAddressOption = model.BillingAddressOption.Value;
            dc.BillingAddress = model.BillingAddress.Value;
            dc.PaymentTerm = model.PaymentTerm.Value;
            dc.IsRenewable = model.IsRenewable.Value;
            dc.RenewalDate = model.RenewalDate.Value;
            dc.IsBreakable = model.IsBreakable.Value;
            dc.BreakingDate = model.BreakingDate.Value;
            // SendToBuyerDate is the last field of the create payload, so create and load cover
            // the same fields apart from Id and FinancialSettings.
            dc.SendToBuyerDate = model.SendToBuyerDate.Value;
            // Returns the filled create contract. The model itself is left unchanged by this
            // method.
            return dc;
        }

        /// <summary>
        /// Builds an update data contract. It uses the same field list as the create contract plus
        /// Id, taken from Id.Value, and still leaves out FinancialSettings. A null model yields
        /// null.
        /// </summary>
        public static ContractDetailUpdateDataContract TransformToUpdate(ContractDetailModel model)
        {
            if (model == null)
                return null;
            ContractDetailUpdateDataContract dc = new ContractDetailUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            // Id is what sets this payload apart from the create one. A model whose Id was never
            // loaded sends whatever Id.Value currently holds.
            dc.Id = model.Id.Value;
            // The rest mirrors TransformToCreate line for line. Keep the two in step whenever a
            // field is added or removed.
            dc.IsERPIntegrated = model.IsERPIntegrated.Value;
            dc.PaymentNoteReference = model.PaymentNoteReference.Value;
            dc.IsCounterProposal = model.IsCounterProposal.Value;
            dc.BuyerDossierTypeOfContract = model.BuyerDossierTypeOfContract.Value;
            dc.Liquidation = model.Liquidation.Value;
            dc.EnvironmentObligation = model.EnvironmentObligation.Value;
            dc.PostConsumptionObligation = model.PostConsumptionObligation.Value;
            dc.Reversion = model.Reversion.Value;
            dc.LiquidationDate = model.LiquidationDate.Value;
            dc.EnvironmentObligationDate = model.EnvironmentObligationDate.Value;
            dc.PostConsumptionObligationDate = model.PostConsumptionObligationDate.Value;
            dc.ReversionDate = model.ReversionDate.Value;
            dc.QuestionnaireHTMLHash = model.QuestionnaireHTMLHash.Value;
            dc.EProcurementProfileName = model.EProcurementProfileName.Value;
            dc.StateLabel = model.StateLabel.Value;
            dc.ContractVersion = model.ContractVersion.Value;
            dc.LiquidationEndDate = model.LiquidationEndDate.Value;
            dc.EnvironmentObligationEndDate = model.EnvironmentObligationEndDate.Value;
            dc.EnvironmentObligationReason = model.EnvironmentObligationReason.Value;
            dc.PostConsumptionObligationEndDate = model.PostConsumptionObligationEndDate.Value;
            dc.PostConsumptionObligationReason = model.PostConsumptionObligationReason.Value;
            dc.ReversionEndDate = model.ReversionEndDate.Value;
            dc.ReversionReason = model.ReversionReason.Value;
            // LiquidationMinuteId and the approver and supervisor fields follow, sent as held.
            dc.LiquidationMinuteId = model.LiquidationMinuteId.Value;
            dc.DocumentsSignedByBuyerAndSupplier = model.DocumentsSignedByBuyerAndSupplier.Value;
            dc.ContractSignatureDate = model.ContractSignatureDate.Value;
            dc.ExpenditureApproverName = model.ExpenditureApproverName.Value;
            dc.ExpenditureApproverTypeOfDocument = model.ExpenditureApproverTypeOfDocument.Value;
            dc.ExpenditureApproverDocumentNumber = model.ExpenditureApproverDocumentNumber.Value;
            dc.SupervisorName = model.SupervisorName.Value;
            dc.SupervisorTypeOfDocument = model.SupervisorTypeOfDocument.Value;
            dc.SupervisorDocumentNumber = model.SupervisorDocumentNumber.Value;
            dc.BudgetSettingsHTMLHash = model.BudgetSettingsHTMLHash.Value;
            dc.BudgetCommitmentSettingsHTMLHash = model.BudgetCommitmentSettingsHTMLHash.Value;
            // Execution, location and document-class fields are sent as the model holds them.
            dc.ContractExecutionType = model.ContractExecutionType.Value;
            dc.ContractLocationUniqueIdentifier = model.ContractLocationUniqueIdentifier.Value;
            dc.ContractExecutionIsVisible = model.ContractExecutionIsVisible.Value;
            dc.HasDocumentsTypeClass = model.HasDocumentsTypeClass.Value;
            dc.DocumentsTypeClass = model.DocumentsTypeClass.Value;
            dc.ContractConfirmedDocumentId = model.ContractConfirmedDocumentId.Value;
            dc.ContractInExecutionDocumentId = model.ContractInExecutionDocumentId.Value;
            dc.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
            dc.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
            dc.EnvironmentalSustainability = model.EnvironmentalSustainability.Value;
            dc.AcquireEnvironmentalRequirements = model.AcquireEnvironmentalRequirements.Value;
            dc.BidEvaluationCriteriaAssociated = model.BidEvaluationCriteriaAssociated.Value;
            dc.ContractualObligationsAssociated = model.ContractualObligationsAssociated.Value;
            dc.EcoLabelingUsed = model.EcoLabelingUsed.Value;
            dc.ProcessAssociatedWithSentenceT302 = model.ProcessAssociatedWithSentenceT302.Value;
            dc.PublicFilesIsOnExternalStorage = model.PublicFilesIsOnExternalStorage.Value;
            // The currency, categorization and procedure-country values go out unchanged.
            dc.SalesContractCurrencyCode = model.SalesContractCurrencyCode.Value;
            dc.CategorizationCode = model.CategorizationCode.Value;
            dc.CategorizationVersion = model.CategorizationVersion.Value;
            dc.CategorizationNorm = model.CategorizationNorm.Value;
            dc.CategorizationDefaultCategoryCode = model.CategorizationDefaultCategoryCode.Value;
            dc.ProcedureCountryCode = model.ProcedureCountryCode.Value;
            dc.ProcedureCountryVersion = model.ProcedureCountryVersion.Value;
            dc.ProcedureCountryNorm = model.ProcedureCountryNorm.Value;
            // UniqueIdentifier is sent alongside Id, so an update carries both keys of the record.
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
            dc.AwardUniqueIdentifier = model.AwardUniqueIdentifier.Value;
            dc.ProcurementContractUniqueIdentifier = model.ProcurementContractUniqueIdentifier.Value;
            dc.OpportunityDossierUniqueIdentifier = model.OpportunityDossierUniqueIdentifier.Value;
            dc.RequestState = model.RequestState.Value;
            dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
            dc.ReplyReference = model.ReplyReference.Value;
            dc.FromOpportunityDossier = model.FromOpportunityDossier.Value;
            dc.Reference = model.Reference.Value;
            dc.Description = model.Description.Value;
            // Value, type, duration and date fields follow with no derivation between them.
            dc.ContractValue = model.ContractValue.Value;
            dc.Type = model.Type.Value;
            dc.ContractDuration = model.ContractDuration.Value;
            dc.ContractDurationType = model.ContractDurationType.Value;
            dc.StartDate = model.StartDate.Value;
            dc.EndDate = model.EndDate.Value;
            dc.ExtendedDays = model.ExtendedDays.Value;
            dc.SaleDate = model.SaleDate.Value;
            dc.HasLegalBinding = model.HasLegalBinding.Value;
            dc.FinancialDossierUniqueIdentifier = model.FinancialDossierUniqueIdentifier.Value;
            // Company, user and operation fields are copied exactly as in the create payload.
            dc.SupplierCompanyId = model.SupplierCompanyId.Value;
            dc.ClientCompanyCode = model.ClientCompanyCode.Value;
            dc.ClientVIPAccount = model.ClientVIPAccount.Value;
            dc.SubmissionUserId = model.SubmissionUserId.Value;
            dc.BusinessOperationName = model.BusinessOperationName.Value;
            dc.BusinessOperationReference = model.BusinessOperationReference.Value;
            dc.BusinessOperationDescription = model.BusinessOperationDescription.Value;
            dc.PublicOperationCode = model.PublicOperationCode.Value;
            dc.OperationUniqueIdentifier = model.OperationUniqueIdentifier.Value;
            dc.OperationTypeCode = model.OperationTypeCode.Value;
            dc.HasDeliveryLocation = model.HasDeliveryLocation.Value;
            dc.SameAddressOfOperation = model.SameAddressOfOperation.Value;
            dc.AddressOfOperation = model.AddressOfOperation.Value;
            dc.MainLocationUniqueIdentifier = model.MainLocationUniqueIdentifier.Value;
            dc.SupplierComments = model.SupplierComments.Value;
            dc.InternalComments = model.InternalComments.Value;
            dc.ContractTemplateId = model.ContractTemplateId.Value;
            dc.OtherPaymentTerm = model.OtherPaymentTerm.Value;
            // BaseState is sent as the model holds it, so a state changed on the model is included
            // in the update.
            dc.BaseState = model.BaseState.Value;
            dc.DeliveryStartDate = model.DeliveryStartDate.Value;
            dc.DeliveryEndDate = model.DeliveryEndDate.Value;
            dc.ExpectedDuration = model.ExpectedDuration.Value;
            dc.ExpectedDurationUnit = model.ExpectedDurationUnit.Value;
            dc.Incoterm = model.Incoterm.Value;
            dc.StandardDeliveryCondition = model.StandardDeliveryCondition.Value;
            dc.DeliveryMethod = model.DeliveryMethod.Value;
            dc.PaymentConditions = model.PaymentConditions.Value;
            // Payment, billing, renewal and breaking fields close the update in the same order as
            // create.
            dc.PaymentMethod = model.PaymentMethod.Value;
            dc.PaymentPeriodicity = model.PaymentPeriodicity.Value;
            dc.BillingStartDate = model.BillingStartDate.Value;
            dc.BillingEndDate = model.BillingEndDate.Value;
            dc.BillingAddressOption = model.BillingAddressOption.Value;
            dc.BillingAddress = model.BillingAddress.Value;
            dc.PaymentTerm = model.PaymentTerm.Value;
            dc.IsRenewable = model.IsRenewable.Value;
            dc.RenewalDate = model.RenewalDate.Value;
            dc.IsBreakable = model.IsBreakable.Value;
            dc.BreakingDate = model.BreakingDate.Value;
            dc.SendToBuyerDate = model.SendToBuyerDate.Value;
            // Returns the update contract. The model is not marked as saved here, and
            // OriginalValue stays as it was.
            return dc;
        }

        /// <summary>
        /// Loads the contract notice's user approval record, with its buyer and supplier sides,
        /// into its model. It uses the same reuse, null-dc and Value/OriginalValue rules as the
        /// contract detail load.
        /// </summary>
        public static ContractNoticeUserApprovalModel Transform(ContractNoticeUserApprovalModel model, ContractNoticeUserApprovalDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new ContractNoticeUserApprovalModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                // IsFieldsetVisible is a plain copied flag. It is not computed from the approval
                // dates or users here.
                model.IsFieldsetVisible.Value = dc.IsFieldsetVisible; model.IsFieldsetVisible.OriginalValue = model.IsFieldsetVisible.Value;
                model.ProcurementContractUniqueIdentifier.Value = dc.ProcurementContractUniqueIdentifier; model.ProcurementContractUniqueIdentifier.OriginalValue = model.ProcurementContractUniqueIdentifier.Value;
                // The buyer and supplier sides are separate sets of code, name and approval date.
                // One side can be filled while the other stays empty.
                model.BuyerUserCode.Value = dc.BuyerUserCode; model.BuyerUserCode.OriginalValue = model.BuyerUserCode.Value;
                model.BuyerUserName.Value = dc.BuyerUserName; model.BuyerUserName.OriginalValue = model.BuyerUserName.Value;
                model.BuyerApprovalDate.Value = dc.BuyerApprovalDate; model.BuyerApprovalDate.OriginalValue = model.BuyerApprovalDate.Value;
                model.SupplierUserCode.Value = dc.SupplierUserCode; model.SupplierUserCode.OriginalValue = model.SupplierUserCode.Value;
                model.SupplierUserName.Value = dc.SupplierUserName; model.SupplierUserName.OriginalValue = model.SupplierUserName.Value;
                model.SupplierApprovalDate.Value = dc.SupplierApprovalDate; model.SupplierApprovalDate.OriginalValue = model.SupplierApprovalDate.Value;
            }
            return model;
        }

        /// <summary>
        /// Create payload for the approval record: every loaded field except Id, read from .Value.
        /// A null model yields null.
        /// </summary>
        public static ContractNoticeUserApprovalCreateDataContract TransformToCreate(ContractNoticeUserApprovalModel model)
        {
            if (model == null)
                return null;
            // A new contract is built per call, and InternalUID is carried over as is.
            ContractNoticeUserApprovalCreateDataContract dc = new ContractNoticeUserApprovalCreateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.IsFieldsetVisible = model.IsFieldsetVisible.Value;
            dc.ProcurementContractUniqueIdentifier = model.ProcurementContractUniqueIdentifier.Value;
            dc.BuyerUserCode = model.BuyerUserCode.Value;
            dc.BuyerUserName = model.BuyerUserName.Value;
            dc.BuyerApprovalDate = model.BuyerApprovalDate.Value;
            dc.SupplierUserCode = model.SupplierUserCode.Value;
            dc.SupplierUserName = model.SupplierUserName.Value;
            dc.SupplierApprovalDate = model.SupplierApprovalDate.Value;
            return dc;
        }

        /// <summary>
        /// Update payload for the approval record: the create fields plus Id, in the same order.
        /// </summary>
        public static ContractNoticeUserApprovalUpdateDataContract TransformToUpdate(ContractNoticeUserApprovalModel model)
        {
            if (model == null)
                return null;
            ContractNoticeUserApprovalUpdateDataContract dc = new ContractNoticeUserApprovalUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            // Id comes from Id.Value, so it is whatever the model holds at the time of the call.
            dc.Id = model.Id.Value;
            dc.IsFieldsetVisible = model.IsFieldsetVisible.Value;
            dc.ProcurementContractUniqueIdentifier = model.ProcurementContractUniqueIdentifier.Value;
            dc.BuyerUserCode = model.BuyerUserCode.Value;
            dc.BuyerUserName = model.BuyerUserName.Value;
            dc.BuyerApprovalDate = model.BuyerApprovalDate.Value;
            dc.SupplierUserCode = model.SupplierUserCode.Value;
            dc.SupplierUserName = model.SupplierUserName.Value;
            dc.SupplierApprovalDate = model.SupplierApprovalDate.Value;
            return dc;
        }

        /// <summary>
        /// Loads one responsible-for-payment-authorization entry into its model. The model is
        /// reused when given, each field is paired with its OriginalValue, and a null dc leaves the
        /// argument as it was.
        /// </summary>
        public static ResponsibleForPaymentAuthorizationModel Transform(ResponsibleForPaymentAuthorizationModel model, ResponsibleForPaymentAuthorizationDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new ResponsibleForPaymentAuthorizationModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code; model.Code.OriginalValue = model.Code.Value;
                model.TypeOfDocument.Value = dc.TypeOfDocument; model.TypeOfDocument.OriginalValue = model.TypeOfDocument.Value;
                model.DocumentNumber.Value = dc.DocumentNumber; model.DocumentNumber.OriginalValue = model.DocumentNumber.Value;
                // WasNotified is taken as a flag from dc. Nothing here sets or clears it on its
                // own.
                model.WasNotified.Value = dc.WasNotified; model.WasNotified.OriginalValue = model.WasNotified.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // ContractDetailResponsiblesForPaymentAuthorizationId is copied like the other
                // fields, and both the create and update payloads send it back.
                model.ContractDetailResponsiblesForPaymentAuthorizationId.Value = dc.ContractDetailResponsiblesForPaymentAuthorizationId; model.ContractDetailResponsiblesForPaymentAuthorizationId.OriginalValue = model.ContractDetailResponsiblesForPaymentAuthorizationId.Value;
            }
            return model;
        }

        /// <summary>
        /// Create payload for the entry: all loaded fields but Id, read from .Value. A null model
        /// yields null.
        /// </summary>
        public static ResponsibleForPaymentAuthorizationCreateDataContract TransformToCreate(ResponsibleForPaymentAuthorizationModel model)
        {
            if (model == null)
                return null;
            ResponsibleForPaymentAuthorizationCreateDataContract dc = new ResponsibleForPaymentAuthorizationCreateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Name = model.Name.Value;
            dc.Code = model.Code.Value;
            dc.TypeOfDocument = model.TypeOfDocument.Value;
            dc.DocumentNumber = model.DocumentNumber.Value;
            dc.WasNotified = model.WasNotified.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailResponsiblesForPaymentAuthorizationId = model.ContractDetailResponsiblesForPaymentAuthorizationId.Value;
            return dc;
        }

        /// <summary>
        /// Update payload for the entry: the create fields plus Id.
        /// </summary>
        public static ResponsibleForPaymentAuthorizationUpdateDataContract TransformToUpdate(ResponsibleForPaymentAuthorizationModel model)
        {
            if (model == null)
                return null;
            ResponsibleForPaymentAuthorizationUpdateDataContract dc = new ResponsibleForPaymentAuthorizationUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Id = model.Id.Value;
            dc.Name = model.Name.Value;
            dc.Code = model.Code.Value;
            dc.TypeOfDocument = model.TypeOfDocument.Value;
            dc.DocumentNumber = model.DocumentNumber.Value;
            dc.WasNotified = model.WasNotified.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailResponsiblesForPaymentAuthorizationId = model.ContractDetailResponsiblesForPaymentAuthorizationId.Value;
            return dc;
        }

        /// <summary>
        /// Loads a reply envelope's fields into its model under the same reuse and null rules. All
        /// eighteen fields, from Id to ContractDetailContractReplyEnvelopesId, get equal Value and
        /// OriginalValue.
        /// </summary>
        public static ReplyEnvelopeModel Transform(ReplyEnvelopeModel model, ReplyEnvelopeDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new ReplyEnvelopeModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference; model.Reference.OriginalValue = model.Reference.Value;
                model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;
                model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
                // The submission, encryption, signature, external and counter-proposal flags are
                // copied as given. Nothing here checks them against one another.
                model.IsSubmitted.Value = dc.IsSubmitted; model.IsSubmitted.OriginalValue = model.IsSubmitted.Value;
                model.IsEncrypted.Value = dc.IsEncrypted; model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                model.IsSigned.Value = dc.IsSigned; model.IsSigned.OriginalValue = model.IsSigned.Value;
                model.IsExternalProposal.Value = dc.IsExternalProposal; model.IsExternalProposal.OriginalValue = model.IsExternalProposal.Value;
                model.IsCounterProposal.Value = dc.IsCounterProposal; model.IsCounterProposal.OriginalValue = model.IsCounterProposal.Value;
                // CreatedByUserCode is loaded and sent back on create and update like any other
                // field; nothing here fills it from the current user.
                model.CreatedByUserCode.Value = dc.CreatedByUserCode; model.CreatedByUserCode.OriginalValue = model.CreatedByUserCode.Value;
                model.ReplyNotesTitle.Value = dc.ReplyNotesTitle; model.ReplyNotesTitle.OriginalValue = model.ReplyNotesTitle.Value;
                model.ReplyNotesDivisionIdentifier.Value = dc.ReplyNotesDivisionIdentifier; model.ReplyNotesDivisionIdentifier.OriginalValue = model.ReplyNotesDivisionIdentifier.Value;
                // RelatedDocuments is assigned as a single value, not walked item by item.
                model.RelatedDocuments.Value = dc.RelatedDocuments; model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
                model.ReplyNotesIsClosed.Value = dc.ReplyNotesIsClosed; model.ReplyNotesIsClosed.OriginalValue = model.ReplyNotesIsClosed.Value;
                // ExpandedOnScreen is carried through load, create and update alike, so it travels
                // to the service together with the data fields.
                model.ExpandedOnScreen.Value = dc.ExpandedOnScreen; model.ExpandedOnScreen.OriginalValue = model.ExpandedOnScreen.Value;
                model.SupplierDocumentsDeliveryDate.Value = dc.SupplierDocumentsDeliveryDate; model.SupplierDocumentsDeliveryDate.OriginalValue = model.SupplierDocumentsDeliveryDate.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.ContractDetailContractReplyEnvelopesId.Value = dc.ContractDetailContractReplyEnvelopesId; model.ContractDetailContractReplyEnvelopesId.OriginalValue = model.ContractDetailContractReplyEnvelopesId.Value;
            }
            return model;
        }

        /// <summary>
        /// Create payload for the envelope: every loaded field except Id. A null model yields null.
        /// </summary>
        public static ReplyEnvelopeCreateDataContract TransformToCreate(ReplyEnvelopeModel model)
        {
            if (model == null)
                return null;
            ReplyEnvelopeCreateDataContract dc = new ReplyEnvelopeCreateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Reference = model.Reference.Value;
            dc.Description = model.Description.Value;
            dc.Name = model.Name.Value;
            dc.IsSubmitted = model.IsSubmitted.Value;
            dc.IsEncrypted = model.IsEncrypted.Value;
            dc.IsSigned = model.IsSigned.Value;
            dc.IsExternalProposal = model.IsExternalProposal.Value;
            dc.IsCounterProposal = model.IsCounterProposal.Value;
            dc.CreatedByUserCode = model.CreatedByUserCode.Value;
            dc.ReplyNotesTitle = model.ReplyNotesTitle.Value;
            dc.ReplyNotesDivisionIdentifier = model.ReplyNotesDivisionIdentifier.Value;
            dc.RelatedDocuments = model.RelatedDocuments.Value;
            dc.ReplyNotesIsClosed = model.ReplyNotesIsClosed.Value;
            dc.ExpandedOnScreen = model.ExpandedOnScreen.Value;
            dc.SupplierDocumentsDeliveryDate = model.SupplierDocumentsDeliveryDate.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailContractReplyEnvelopesId = model.ContractDetailContractReplyEnvelopesId.Value;
            return dc;
        }

        /// <summary>
        /// Update payload for the envelope: the create fields plus Id, in the same order.
        /// </summary>
        public static ReplyEnvelopeUpdateDataContract TransformToUpdate(ReplyEnvelopeModel model)
        {
            if (model == null)
                return null;
            ReplyEnvelopeUpdateDataContract dc = new ReplyEnvelopeUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Id = model.Id.Value;
            dc.Reference = model.Reference.Value;
            dc.Description = model.Description.Value;
            dc.Name = model.Name.Value;
            dc.IsSubmitted = model.IsSubmitted.Value;
            dc.IsEncrypted = model.IsEncrypted.Value;
            dc.IsSigned = model.IsSigned.Value;
            dc.IsExternalProposal = model.IsExternalProposal.Value;
            dc.IsCounterProposal = model.IsCounterProposal.Value;
            dc.CreatedByUserCode = model.CreatedByUserCode.Value;
            dc.ReplyNotesTitle = model.ReplyNotesTitle.Value;
            dc.ReplyNotesDivisionIdentifier = model.ReplyNotesDivisionIdentifier.Value;
            dc.RelatedDocuments = model.RelatedDocuments.Value;
            dc.ReplyNotesIsClosed = model.ReplyNotesIsClosed.Value;
            dc.ExpandedOnScreen = model.ExpandedOnScreen.Value;
            dc.SupplierDocumentsDeliveryDate = model.SupplierDocumentsDeliveryDate.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailContractReplyEnvelopesId = model.ContractDetailContractReplyEnvelopesId.Value;
            return dc;
        }

        /// <summary>
        /// Loads the attestation document history header. The only fields set are InternalUID, Id,
        /// UniqueIdentifier and ContractDetailAttestationDocumentHistoryId, each paired with its
        /// OriginalValue.
        /// </summary>
        public static AttestationDocumentHistoryModel Transform(AttestationDocumentHistoryModel model, AttestationDocumentHistoryDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new AttestationDocumentHistoryModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.ContractDetailAttestationDocumentHistoryId.Value = dc.ContractDetailAttestationDocumentHistoryId; model.ContractDetailAttestationDocumentHistoryId.OriginalValue = model.ContractDetailAttestationDocumentHistoryId.Value;
            }
            return model;
        }

        /// <summary>
        /// Create payload for the history header: UniqueIdentifier and
        /// ContractDetailAttestationDocumentHistoryId, with InternalUID, and no Id.
        /// </summary>
        public static AttestationDocumentHistoryCreateDataContract TransformToCreate(AttestationDocumentHistoryModel model)
        {
            if (model == null)
                return null;
            AttestationDocumentHistoryCreateDataContract dc = new AttestationDocumentHistoryCreateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailAttestationDocumentHistoryId = model.ContractDetailAttestationDocumentHistoryId.Value;
            return dc;
        }

        /// <summary>
        /// Update payload for the history header: the same fields plus Id.
        /// </summary>
        public static AttestationDocumentHistoryUpdateDataContract TransformToUpdate(AttestationDocumentHistoryModel model)
        {
            if (model == null)
                return null;
            AttestationDocumentHistoryUpdateDataContract dc = new AttestationDocumentHistoryUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Id = model.Id.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailAttestationDocumentHistoryId = model.ContractDetailAttestationDocumentHistoryId.Value;
            return dc;
        }

        /// <summary>
        /// Loads one attestation document history item into its model under the usual reuse and
        /// null-dc rules.
        /// </summary>
        public static AttestationDocumentHistoryItemModel Transform(AttestationDocumentHistoryItemModel model, AttestationDocumentHistoryItemDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new AttestationDocumentHistoryItemModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.ContractModificationUniqueIdentifier.Value = dc.ContractModificationUniqueIdentifier; model.ContractModificationUniqueIdentifier.OriginalValue = model.ContractModificationUniqueIdentifier.Value;
                model.SupplierName.Value = dc.SupplierName; model.SupplierName.OriginalValue = model.SupplierName.Value;
                model.SupplierCode.Value = dc.SupplierCode; model.SupplierCode.OriginalValue = model.SupplierCode.Value;
                model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;
                model.IsQuestionnairePDF.Value = dc.IsQuestionnairePDF; model.IsQuestionnairePDF.OriginalValue = model.IsQuestionnairePDF.Value;
                model.TranslatedDescription.Value = dc.TranslatedDescription; model.TranslatedDescription.OriginalValue = model.TranslatedDescription.Value;
                model.RelatedDocuments.Value = dc.RelatedDocuments; model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
                // OriginalDocumentId is a data field copied from dc. It has no part in the
                // Value/OriginalValue pairing, despite the shared word.
                model.OriginalDocumentId.Value = dc.OriginalDocumentId; model.OriginalDocumentId.OriginalValue = model.OriginalDocumentId.Value;
                model.IsEncrypted.Value = dc.IsEncrypted; model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                // IsEncrypted, IsConfidential and IsConfidentialityAccepted are loaded as three
                // independent flags. Nothing here requires acceptance when an item is
                // confidential.
                model.IsConfidential.Value = dc.IsConfidential; model.IsConfidential.OriginalValue = model.IsConfidential.Value;
                model.IsConfidentialityAccepted.Value = dc.IsConfidentialityAccepted; model.IsConfidentialityAccepted.OriginalValue = model.IsConfidentialityAccepted.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.AttestationDocumentHistoryItemsId.Value = dc.AttestationDocumentHistoryItemsId; model.AttestationDocumentHistoryItemsId.OriginalValue = model.AttestationDocumentHistoryItemsId.Value;
            }
            return model;
        }

        /// <summary>
        /// Create payload for a history item: every loaded field but Id. A null model yields null.
        /// </summary>
        public static AttestationDocumentHistoryItemCreateDataContract TransformToCreate(AttestationDocumentHistoryItemModel model)
        {
            if (model == null)
                return null;
            AttestationDocumentHistoryItemCreateDataContract dc = new AttestationDocumentHistoryItemCreateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.ContractModificationUniqueIdentifier = model.ContractModificationUniqueIdentifier.Value;
            dc.SupplierName = model.SupplierName.Value;
            dc.SupplierCode = model.SupplierCode.Value;
            dc.Description = model.Description.Value;
            dc.IsQuestionnairePDF = model.IsQuestionnairePDF.Value;
            dc.TranslatedDescription = model.TranslatedDescription.Value;
            dc.RelatedDocuments = model.RelatedDocuments.Value;
            dc.OriginalDocumentId = model.OriginalDocumentId.Value;
            dc.IsEncrypted = model.IsEncrypted.Value;
            dc.IsConfidential = model.IsConfidential.Value;
            dc.IsConfidentialityAccepted = model.IsConfidentialityAccepted.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.AttestationDocumentHistoryItemsId = model.AttestationDocumentHistoryItemsId.Value;
            return dc;
        }

        /// <summary>
        /// Update payload for a history item: the create fields plus Id.
        /// </summary>
        public static AttestationDocumentHistoryItemUpdateDataContract TransformToUpdate(AttestationDocumentHistoryItemModel model)
        {
            if (model == null)
                return null;
            AttestationDocumentHistoryItemUpdateDataContract dc = new AttestationDocumentHistoryItemUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Id = model.Id.Value;
            dc.ContractModificationUniqueIdentifier = model.ContractModificationUniqueIdentifier.Value;
            dc.SupplierName = model.SupplierName.Value;
            dc.SupplierCode = model.SupplierCode.Value;
            dc.Description = model.Description.Value;
            dc.IsQuestionnairePDF = model.IsQuestionnairePDF.Value;
            dc.TranslatedDescription = model.TranslatedDescription.Value;
            dc.RelatedDocuments = model.RelatedDocuments.Value;
            dc.OriginalDocumentId = model.OriginalDocumentId.Value;
            dc.IsEncrypted = model.IsEncrypted.Value;
            dc.IsConfidential = model.IsConfidential.Value;
            dc.IsConfidentialityAccepted = model.IsConfidentialityAccepted.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.AttestationDocumentHistoryItemsId = model.AttestationDocumentHistoryItemsId.Value;
            return dc;
        }

        /// <summary>
        /// Merges a page of history items into the node list through Merge. The method group
        /// Transform is passed with the node, model and data-contract types, and the overload that
        /// binds is the one whose signature fits Merge's delegate parameter for those types.
        /// </summary>
        public static NodeBase<AttestationDocumentHistoryItemModelValueNode> Transform(NodeBase<AttestationDocumentHistoryItemModelValueNode> list, CustomListDataContract<AttestationDocumentHistoryItemDataContract> dcs)
        {
            return Merge<AttestationDocumentHistoryItemModelValueNode, AttestationDocumentHistoryItemModel, AttestationDocumentHistoryItemDataContract>(list, dcs, Transform);
        }

        /// <summary>
        /// Loads the assignation history header: InternalUID, Id, UniqueIdentifier and
        /// ContractDetailAssignationHistoryId, each with its OriginalValue set.
        /// </summary>
        public static AssignationHistoryModel Transform(AssignationHistoryModel model, AssignationHistoryDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new AssignationHistoryModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.ContractDetailAssignationHistoryId.Value = dc.ContractDetailAssignationHistoryId; model.ContractDetailAssignationHistoryId.OriginalValue = model.ContractDetailAssignationHistoryId.Value;
            }
            return model;
        }

        /// <summary>
        /// Create payload for the assignation header: no Id; UniqueIdentifier and
        /// ContractDetailAssignationHistoryId are read from .Value.
        /// </summary>
        public static AssignationHistoryCreateDataContract TransformToCreate(AssignationHistoryModel model)
        {
            if (model == null)
                return null;
            AssignationHistoryCreateDataContract dc = new AssignationHistoryCreateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailAssignationHistoryId = model.ContractDetailAssignationHistoryId.Value;
            return dc;
        }

        /// <summary>
        /// Update payload for the assignation header: the create fields plus Id.
        /// </summary>
        public static AssignationHistoryUpdateDataContract TransformToUpdate(AssignationHistoryModel model)
        {
            if (model == null)
                return null;
            AssignationHistoryUpdateDataContract dc = new AssignationHistoryUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Id = model.Id.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailAssignationHistoryId = model.ContractDetailAssignationHistoryId.Value;
            return dc;
        }

        /// <summary>
        /// Loads one assignation history item, including its Position, Name, FollowUpDate and
        /// ChangedBy, under the usual reuse and null rules.
        /// </summary>
        public static AssignationHistoryItemModel Transform(AssignationHistoryItemModel model, AssignationHistoryItemDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new AssignationHistoryItemModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                // Position is copied as received. This method neither renumbers items nor checks
                // that positions are unique.
                model.Position.Value = dc.Position; model.Position.OriginalValue = model.Position.Value;
                model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
                model.FollowUpDate.Value = dc.FollowUpDate; model.FollowUpDate.OriginalValue = model.FollowUpDate.Value;
                model.ChangedBy.Value = dc.ChangedBy; model.ChangedBy.OriginalValue = model.ChangedBy.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.AssignationHistoryItemsId.Value = dc.AssignationHistoryItemsId; model.AssignationHistoryItemsId.OriginalValue = model.AssignationHistoryItemsId.Value;
            }
            return model;
        }

        /// <summary>
        /// Create payload for an assignation item: all loaded fields but Id.
        /// </summary>
        public static AssignationHistoryItemCreateDataContract TransformToCreate(AssignationHistoryItemModel model)
        {
            if (model == null)
                return null;
            AssignationHistoryItemCreateDataContract dc = new AssignationHistoryItemCreateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Position = model.Position.Value;
            dc.Name = model.Name.Value;
            dc.FollowUpDate = model.FollowUpDate.Value;
            dc.ChangedBy = model.ChangedBy.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.AssignationHistoryItemsId = model.AssignationHistoryItemsId.Value;
            return dc;
        }

        /// <summary>
        /// Update payload for an assignation item: the create fields plus Id.
        /// </summary>
        public static AssignationHistoryItemUpdateDataContract TransformToUpdate(AssignationHistoryItemModel model)
        {
            if (model == null)
                return null;
            AssignationHistoryItemUpdateDataContract dc = new AssignationHistoryItemUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Id = model.Id.Value;
            dc.Position = model.Position.Value;
            dc.Name = model.Name.Value;
            dc.FollowUpDate = model.FollowUpDate.Value;
            dc.ChangedBy = model.ChangedBy.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.AssignationHistoryItemsId = model.AssignationHistoryItemsId.Value;
            return dc;
        }

        /// <summary>
        /// Loads the supplier's bank information for the contract. The company, bank, account type
        /// and account number pass through unchanged, with no formatting or masking in this method.
        /// </summary>
        public static ContractSupplierBankInformationModel Transform(ContractSupplierBankInformationModel model, ContractSupplierBankInformationDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new ContractSupplierBankInformationModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.CompanyCode.Value = dc.CompanyCode; model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName; model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.BankName.Value = dc.BankName; model.BankName.OriginalValue = model.BankName.Value;
                model.AccountType.Value = dc.AccountType; model.AccountType.OriginalValue = model.AccountType.Value;
                model.AccountNumber.Value = dc.AccountNumber; model.AccountNumber.OriginalValue = model.AccountNumber.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier; model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.ContractDetailContractSupplierBankInformationId.Value = dc.ContractDetailContractSupplierBankInformationId; model.ContractDetailContractSupplierBankInformationId.OriginalValue = model.ContractDetailContractSupplierBankInformationId.Value;
            }
            return model;
        }

        /// <summary>
        /// Create payload for the bank information: every loaded field except Id. A null model
        /// yields null.
        /// </summary>
        public static ContractSupplierBankInformationCreateDataContract TransformToCreate(ContractSupplierBankInformationModel model)
        {
            if (model == null)
                return null;
            ContractSupplierBankInformationCreateDataContract dc = new ContractSupplierBankInformationCreateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.CompanyCode = model.CompanyCode.Value;
            dc.CompanyName = model.CompanyName.Value;
            dc.BankName = model.BankName.Value;
            dc.AccountType = model.AccountType.Value;
            dc.AccountNumber = model.AccountNumber.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailContractSupplierBankInformationId = model.ContractDetailContractSupplierBankInformationId.Value;
            return dc;
        }

        /// <summary>
        /// Update payload for the bank information: the create fields plus Id.
        /// </summary>
        public static ContractSupplierBankInformationUpdateDataContract TransformToUpdate(ContractSupplierBankInformationModel model)
        {
            if (model == null)
                return null;
            ContractSupplierBankInformationUpdateDataContract dc = new ContractSupplierBankInformationUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            dc.Id = model.Id.Value;
            dc.CompanyCode = model.CompanyCode.Value;
            dc.CompanyName = model.CompanyName.Value;
            dc.BankName = model.BankName.Value;
            dc.AccountType = model.AccountType.Value;
            dc.AccountNumber = model.AccountNumber.Value;
            dc.UniqueIdentifier = model.UniqueIdentifier.Value;
            dc.ContractDetailContractSupplierBankInformationId = model.ContractDetailContractSupplierBankInformationId.Value;
            return dc;
        }

        /// <summary>
        /// Loads one row of the assignation-history-items query. Unlike the entity models above,
        /// neither InternalUID nor Id is set, only the four listed columns, still with Value and
        /// OriginalValue paired.
        /// </summary>
        public static GetAssignationHistoryItemsByContractDetailQueryResultSetModel Transform(GetAssignationHistoryItemsByContractDetailQueryResultSetModel model, GetAssignationHistoryItemsByContractDetailQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new GetAssignationHistoryItemsByContractDetailQueryResultSetModel();
                model.Position.Value = dc.Position; model.Position.OriginalValue = model.Position.Value;
                model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
                model.FollowUpDate.Value = dc.FollowUpDate; model.FollowUpDate.OriginalValue = model.FollowUpDate.Value;
                model.ChangedBy.Value = dc.ChangedBy; model.ChangedBy.OriginalValue = model.ChangedBy.Value;
            }
            return model;
        }

        /// <summary>
        /// Adds every row of the page as a new node, with no lookup of existing children. A list
        /// already holding 3 nodes and a page of 2 rows ends with 5, so a second call with the same
        /// page repeats its rows.
        /// </summary>
        public static NodeBase<GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode> Transform(NodeBase<GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode> list, CustomListDataContract<GetAssignationHistoryItemsByContractDetailQueryResultSetDataContract> dcs)
        {
            // The guard is on dcs.Items, not on a count. A non-null but empty Items still creates
            // the list if needed and sets HasMoreChildNodes, returning an empty list instead of
            // null.
            if (dcs != null && dcs.Items != null)
            {
                list = list ?? new NodeBase<GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode>();
                // HasMoreChildNodes takes the page's HasMoreEntities on each call, replacing
                // whatever the list held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Each row goes through Transform with a null model, so every node gets a fresh
                // row model. The untyped null still binds, because dc's type picks the overload.
                foreach (GetAssignationHistoryItemsByContractDetailQueryResultSetDataContract dc in dcs.Items)
                    list.AddChildNode(new GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode { Value = Transform(null, dc) });
            }
            return list;
        }

        /// <summary>
        /// Loads one execution-document row: Description, FileName, UploadedBy and DocumentState
        /// only, with no InternalUID or Id.
        /// </summary>
        public static GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel Transform(GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel model, GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel();
                model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;
                model.FileName.Value = dc.FileName; model.FileName.OriginalValue = model.FileName.Value;
                model.UploadedBy.Value = dc.UploadedBy; model.UploadedBy.OriginalValue = model.UploadedBy.Value;
                model.DocumentState.Value = dc.DocumentState; model.DocumentState.OriginalValue = model.DocumentState.Value;
            }
            return model;
        }

        /// <summary>
        /// Appends every execution-document row of the page as a new node, with the same guard,
        /// flag and append-only behaviour as the assignation rows list.
        /// </summary>
        public static NodeBase<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Items != null)
            {
                list = list ?? new NodeBase<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The rows are added in the order of dcs.Items. This method applies no sorting.
                foreach (GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetDataContract dc in dcs.Items)
                    list.AddChildNode(new GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNode { Value = Transform(null, dc) });
            }
            return list;
        }

        /// <summary>
        /// Loads one row of the execution plans query keyed by contract detail id. It includes
        /// QuantityToReceive and ReceivedQuanity, which the other execution plans row below lacks.
        /// </summary>
        public static GetContractExecutionPlansByContractDetailIdQueryResultSetModel Transform(GetContractExecutionPlansByContractDetailIdQueryResultSetModel model, GetContractExecutionPlansByContractDetailIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new GetContractExecutionPlansByContractDetailIdQueryResultSetModel();
                model.PlanId.Value = dc.PlanId; model.PlanId.OriginalValue = model.PlanId.Value;
                model.PlanUniqueIdentifier.Value = dc.PlanUniqueIdentifier; model.PlanUniqueIdentifier.OriginalValue = model.PlanUniqueIdentifier.Value;
                // The expected and real delivery dates and percentages are copied side by side.
                // Nothing here computes a delay or a difference from them.
                model.ExpectedDeliveryDate.Value = dc.ExpectedDeliveryDate; model.ExpectedDeliveryDate.OriginalValue = model.ExpectedDeliveryDate.Value;
                model.RealDeliveryDate.Value = dc.RealDeliveryDate; model.RealDeliveryDate.OriginalValue = model.RealDeliveryDate.Value;
                model.QuantityToReceive.Value = dc.QuantityToReceive; model.QuantityToReceive.OriginalValue = model.QuantityToReceive.Value;
                model.ReceivedQuanity.Value = dc.ReceivedQuanity; model.ReceivedQuanity.OriginalValue = model.ReceivedQuanity.Value;
                model.PlanState.Value = dc.PlanState; model.PlanState.OriginalValue = model.PlanState.Value;
                model.ExpectedPercentageOfExecution.Value = dc.ExpectedPercentageOfExecution; model.ExpectedPercentageOfExecution.OriginalValue = model.ExpectedPercentageOfExecution.Value;
                model.RealPercentageOfExecution.Value = dc.RealPercentageOfExecution; model.RealPercentageOfExecution.OriginalValue = model.RealPercentageOfExecution.Value;
            }
            return model;
        }

        /// <summary>
        /// Appends each execution plan row of the page as a new node. A null dcs or a null Items
        /// returns the list as given.
        /// </summary>
        public static NodeBase<GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode> Transform(NodeBase<GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode> list, CustomListDataContract<GetContractExecutionPlansByContractDetailIdQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Items != null)
            {
                list = list ?? new NodeBase<GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (GetContractExecutionPlansByContractDetailIdQueryResultSetDataContract dc in dcs.Items)
                    list.AddChildNode(new GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode { Value = Transform(null, dc) });
            }
            return list;
        }

        /// <summary>
        /// Loads one row of the execution plans query by contract detail. Compared with the row
        /// above, it adds PlanReference and DeliveryObservations and has no quantity fields.
        /// </summary>
        public static GetContractExecutionPlansByContractDetailQueryResultSetModel Transform(GetContractExecutionPlansByContractDetailQueryResultSetModel model, GetContractExecutionPlansByContractDetailQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                model = model ?? new GetContractExecutionPlansByContractDetailQueryResultSetModel();
                model.PlanId.Value = dc.PlanId; model.PlanId.OriginalValue = model.PlanId.Value;
                model.PlanReference.Value = dc.PlanReference; model.PlanReference.OriginalValue = model.PlanReference.Value;
                model.PlanUniqueIdentifier.Value = dc.PlanUniqueIdentifier; model.PlanUniqueIdentifier.OriginalValue = model.PlanUniqueIdentifier.Value;
                model.ExpectedDeliveryDate.Value = dc.ExpectedDeliveryDate; model.ExpectedDeliveryDate.OriginalValue = model.ExpectedDeliveryDate.Value;
                model.RealDeliveryDate.Value = dc.RealDeliveryDate; model.RealDeliveryDate.OriginalValue = model.RealDeliveryDate.Value;
                model.PlanState.Value = dc.PlanState; model.PlanState.OriginalValue = model.PlanState.Value;
                model.ExpectedPercentageOfExecution.Value = dc.ExpectedPercentageOfExecution; model.ExpectedPercentageOfExecution.OriginalValue = model.ExpectedPercentageOfExecution.Value;
                model.RealPercentageOfExecution.Value = dc.RealPercentageOfExecution; model.RealPercentageOfExecution.OriginalValue = model.RealPercentageOfExecution.Value;
                model.DeliveryObservations.Value = dc.DeliveryObservations; model.DeliveryObservations.OriginalValue = model.DeliveryObservations.Value;
            }
            return model;
        }

        /// <summary>
        /// Appends each plan row as a new node and sets HasMoreChildNodes from the page. Existing
        /// nodes are neither matched nor removed.
        /// </summary>
        public static NodeBase<GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode> Transform(NodeBase<GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode> list, CustomListDataContract<GetContractExecutionPlansByContractDetailQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Items != null)
            {
                list = list ?? new NodeBase<GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (GetContractExecutionPlansByContractDetailQueryResultSetDataContract dc in dcs.Items)
                    list.AddChildNode(new GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode { Value = Transform(null, dc) });
            }
            return list;
        }

        /// <summary>
        /// Merges a page of contract invoices into the node list through Merge, passing Transform
        /// as the per-item converter for the invoice model and data contract types.
        /// </summary>
        public static NodeBase<ContractInvoiceModelValueNode> Transform(NodeBase<ContractInvoiceModelValueNode> list, CustomListDataContract<ContractInvoiceDataContract> dcs)
        {
            return Merge<ContractInvoiceModelValueNode, ContractInvoiceModel, ContractInvoiceDataContract>(list, dcs, Transform);
        }

        /// <summary>
        /// Merges a page of contract detail modifications. The binding converter is the
        /// modification Transform, which rebuilds a modification's Details only when the incoming
        /// contract has some.
        /// </summary>
        public static NodeBase<ContractDetailModificationModelValueNode> Transform(NodeBase<ContractDetailModificationModelValueNode> list, CustomListDataContract<ContractDetailModificationDataContract> dcs)
        {
            return Merge<ContractDetailModificationModelValueNode, ContractDetailModificationModel, ContractDetailModificationDataContract>(list, dcs, Transform);
        }

        /// <summary>
        /// Fills a node list with contract detail type values. Each node is built straight from its
        /// data contract by the node's constructor, with no model in between. HasMoreChildNodes is
        /// not set, and existing nodes stay, so a second call appends the values again.
        /// </summary>
        public static NodeBase<ContractDetailTypeValueNode> Transform(NodeBase<ContractDetailTypeValueNode> list, CustomListDataContract<ContractDetailTypeDataContract> enumDcList)
        {
            if (enumDcList != null && enumDcList.Items != null)
            {
                list = list ?? new NodeBase<ContractDetailTypeValueNode>();
                foreach (ContractDetailTypeDataContract dc in enumDcList.Items)
                    list.AddChildNode(new ContractDetailTypeValueNode(dc));
            }
            return list;
        }
    }
}
