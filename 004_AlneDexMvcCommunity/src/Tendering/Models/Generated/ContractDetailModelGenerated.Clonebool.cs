/*
 * Builds a detached copy of a contract detail model so it can be edited without touching the
 * source. Each field's Value is moved into the new ContractDetailModel's own wrapper. Lists of
 * Int64 identifiers are rebuilt into fresh containers with new nodes. Nested models and lists of
 * nested models are copied through their own Clone, which receives the same markAsNew flag. When
 * markAsNew is true, the copy is finally flagged as new and given a generated Id in place of the
 * copied one.
 */
using System;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    public abstract partial class ContractDetailModelGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
	
		/// <summary>
		/// Returns the concrete ContractDetailModel even though it is declared on the abstract
		/// generated base. markAsNew is handed to every nested Clone call, so the whole copied tree
		/// follows one flag.
		/// </summary>
		public virtual ContractDetailModel Clone(bool markAsNew)
		{
			// The writes below set .Value on the new model's properties without null checks, so
			// they rely on its constructor creating each of these wrappers.
			var model = new ContractDetailModel();		
			// Plain fields move only the Value across. The copy keeps its own wrapper objects, so
			// later assignments to the copy's wrappers do not touch this instance.
			model.RequestUniqueIdentifier.Value = RequestUniqueIdentifier.Value;
			model.AwardUniqueIdentifier.Value = AwardUniqueIdentifier.Value;
			model.ProcurementContractUniqueIdentifier.Value = ProcurementContractUniqueIdentifier.Value;
			model.OpportunityDossierUniqueIdentifier.Value = OpportunityDossierUniqueIdentifier.Value;
			model.TotalDecimalPlaces.Value = TotalDecimalPlaces.Value;
			model.IntermediumDecimalPlaces.Value = IntermediumDecimalPlaces.Value;
			model.RequestState.Value = RequestState.Value;
			model.ReplyUniqueIdentifier.Value = ReplyUniqueIdentifier.Value;
			model.ReplyReference.Value = ReplyReference.Value;
			model.FromOpportunityDossier.Value = FromOpportunityDossier.Value;
			model.Reference.Value = Reference.Value;
			model.Description.Value = Description.Value;
			model.ContractValue.Value = ContractValue.Value;
			model.Type.Value = Type.Value;
			model.ContractDuration.Value = ContractDuration.Value;
			model.ContractDurationType.Value = ContractDurationType.Value;
			model.StartDate.Value = StartDate.Value;
			model.EndDate.Value = EndDate.Value;
			model.ExtendedDays.Value = ExtendedDays.Value;
			model.SaleDate.Value = SaleDate.Value;
			model.HasLegalBinding.Value = HasLegalBinding.Value;
			model.FinancialDossierUniqueIdentifier.Value = FinancialDossierUniqueIdentifier.Value;
			model.SupplierCompanyId.Value = SupplierCompanyId.Value;
			model.ClientCompanyCode.Value = ClientCompanyCode.Value;
			model.ClientVIPAccount.Value = ClientVIPAccount.Value;
			model.SubmissionUserId.Value = SubmissionUserId.Value;
			model.BusinessOperationName.Value = BusinessOperationName.Value;
			model.BusinessOperationReference.Value = BusinessOperationReference.Value;
			model.BusinessOperationDescription.Value = BusinessOperationDescription.Value;
			model.PublicOperationCode.Value = PublicOperationCode.Value;
			model.OperationUniqueIdentifier.Value = OperationUniqueIdentifier.Value;
			model.OperationTypeCode.Value = OperationTypeCode.Value;
			model.HasDeliveryLocation.Value = HasDeliveryLocation.Value;
			model.SameAddressOfOperation.Value = SameAddressOfOperation.Value;
			model.AddressOfOperation.Value = AddressOfOperation.Value;
			model.MainLocationUniqueIdentifier.Value = MainLocationUniqueIdentifier.Value;
			// Lists are copied only when present and non-empty. For a missing or empty source list
			// the copy is not assigned at all and keeps whatever its constructor put there. For
			// example, three source nodes yield a new container of three new nodes holding the
			// same three Int64 values.
			if (AttachmentsIds.HasValue&&AttachmentsIds.Value.ChildNodesCount > 0)
             {
                 // A new container is created so that adding to or removing from the copy's list
                 // leaves the source list unchanged.
                 model.AttachmentsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                 foreach (var item in AttachmentsIds.Value)
                 {
                     // A copy of the source item is added, so the two models share neither the list
                     // object nor its item nodes.
                     model.AttachmentsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = item.Value });
                 }
             }
            
			// Final document identifiers follow the same rule: they are skipped when missing or
			// empty, and otherwise each value goes into a new node.
			if (FinalDocumentsIds.HasValue&&FinalDocumentsIds.Value.ChildNodesCount > 0)
             {
                 model.FinalDocumentsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                 foreach (var item in FinalDocumentsIds.Value)
                 {
                     model.FinalDocumentsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = item.Value });
                 }
             }
            
			// Warranty document identifiers are rebuilt the same way, in source order.
			if (WarrantyDocumentsIds.HasValue&&WarrantyDocumentsIds.Value.ChildNodesCount > 0)
             {
                 model.WarrantyDocumentsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                 foreach (var item in WarrantyDocumentsIds.Value)
                 {
                     model.WarrantyDocumentsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = item.Value });
                 }
             }
            
			// Comment texts and the template identifier are plain values and are moved as they
			// stand.
			model.SupplierComments.Value = SupplierComments.Value;
			model.InternalComments.Value = InternalComments.Value;
			model.ContractTemplateId.Value = ContractTemplateId.Value;
			// Signature identifier lists follow the same rule. Empty or missing lists are not
			// rebuilt, and each item's value is copied into a new node.
			if (SupplierSignaturesIds.HasValue&&SupplierSignaturesIds.Value.ChildNodesCount > 0)
             {
                 model.SupplierSignaturesIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                 foreach (var item in SupplierSignaturesIds.Value)
                 {
                     model.SupplierSignaturesIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = item.Value });
                 }
             }
            
			if (BuyerSignaturesIds.HasValue&&BuyerSignaturesIds.Value.ChildNodesCount > 0)
             {
                 model.BuyerSignaturesIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                 foreach (var item in BuyerSignaturesIds.Value)
                 {
                     model.BuyerSignaturesIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = item.Value });
                 }
             }
            
			// From here down to the next nested item, payment, delivery, billing and renewal
			// fields are plain value copies.
			model.OtherPaymentTerm.Value = OtherPaymentTerm.Value;
			model.BaseState.Value = BaseState.Value;
			model.DeliveryStartDate.Value = DeliveryStartDate.Value;
			model.DeliveryEndDate.Value = DeliveryEndDate.Value;
			model.ExpectedDuration.Value = ExpectedDuration.Value;
			model.ExpectedDurationUnit.Value = ExpectedDurationUnit.Value;
			model.Incoterm.Value = Incoterm.Value;
			model.StandardDeliveryCondition.Value = StandardDeliveryCondition.Value;
			model.DeliveryMethod.Value = DeliveryMethod.Value;
			model.PaymentConditions.Value = PaymentConditions.Value;
			model.PaymentMethod.Value = PaymentMethod.Value;
			model.PaymentPeriodicity.Value = PaymentPeriodicity.Value;
			model.BillingStartDate.Value = BillingStartDate.Value;
			model.BillingEndDate.Value = BillingEndDate.Value;
			model.BillingAddressOption.Value = BillingAddressOption.Value;
			model.BillingAddress.Value = BillingAddress.Value;
			model.PaymentTerm.Value = PaymentTerm.Value;
			model.IsRenewable.Value = IsRenewable.Value;
			model.RenewalDate.Value = RenewalDate.Value;
			model.IsBreakable.Value = IsBreakable.Value;
			model.BreakingDate.Value = BreakingDate.Value;
			model.SendToBuyerDate.Value = SendToBuyerDate.Value;
			// A single nested model is cloned with the same flag when present. When it is absent,
			// null is written explicitly. This differs from the list fields, where a missing
			// source leaves the copy's own value untouched.
			model.ContractReplyEnvelopes.Value = ContractReplyEnvelopes.HasValue?ContractReplyEnvelopes.Value.Clone(markAsNew):null;
			model.IsERPIntegrated.Value = IsERPIntegrated.Value;
			model.PaymentNoteReference.Value = PaymentNoteReference.Value;
			model.IsCounterProposal.Value = IsCounterProposal.Value;
			model.BuyerDossierTypeOfContract.Value = BuyerDossierTypeOfContract.Value;
			model.Liquidation.Value = Liquidation.Value;
			model.EnvironmentObligation.Value = EnvironmentObligation.Value;
			model.PostConsumptionObligation.Value = PostConsumptionObligation.Value;
			model.Reversion.Value = Reversion.Value;
			model.LiquidationDate.Value = LiquidationDate.Value;
			model.EnvironmentObligationDate.Value = EnvironmentObligationDate.Value;
			model.PostConsumptionObligationDate.Value = PostConsumptionObligationDate.Value;
			model.ReversionDate.Value = ReversionDate.Value;
			model.QuestionnaireHTMLHash.Value = QuestionnaireHTMLHash.Value;
			model.EProcurementProfileName.Value = EProcurementProfileName.Value;
			model.StateLabel.Value = StateLabel.Value;
			model.ContractVersion.Value = ContractVersion.Value;
			model.LiquidationEndDate.Value = LiquidationEndDate.Value;
			model.EnvironmentObligationEndDate.Value = EnvironmentObligationEndDate.Value;
			model.EnvironmentObligationReason.Value = EnvironmentObligationReason.Value;
			model.PostConsumptionObligationEndDate.Value = PostConsumptionObligationEndDate.Value;
			model.PostConsumptionObligationReason.Value = PostConsumptionObligationReason.Value;
			model.ReversionEndDate.Value = ReversionEndDate.Value;
			model.ReversionReason.Value = ReversionReason.Value;
			// Each list entry wraps a model. That model is cloned with markAsNew and wrapped in a
			// new value node, so nested entries are not shared and follow the same flag as the
			// parent.
			if (ContractSupplierBankInformation.HasValue&& ContractSupplierBankInformation.Value.ChildNodesCount > 0)
			{
				model.ContractSupplierBankInformation.Value =  new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractSupplierBankInformationModelValueNode>();
				foreach(var item in ContractSupplierBankInformation.Value)
				{
				   // The node constructor receives the cloned model, not item.Value itself.
				   // Passing the original would leave both parents pointing to the same nested
				   // model.
				   model.ContractSupplierBankInformation.Value.AddChildNode(new ContractSupplierBankInformationModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			model.LiquidationMinuteId.Value = LiquidationMinuteId.Value;
			// Financial settings use the nested-model pattern: they are cloned with the flag when
			// present and set to null otherwise.
			model.FinancialSettings.Value = FinancialSettings.HasValue?FinancialSettings.Value.Clone(markAsNew):null;
			model.DocumentsSignedByBuyerAndSupplier.Value = DocumentsSignedByBuyerAndSupplier.Value;
			model.ContractSignatureDate.Value = ContractSignatureDate.Value;
			// Execution document identifiers are copied into new Int64 nodes only when the source
			// list exists and has at least one child.
			if (ExecutionDocumentsIds.HasValue&&ExecutionDocumentsIds.Value.ChildNodesCount > 0)
             {
                 model.ExecutionDocumentsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                 foreach (var item in ExecutionDocumentsIds.Value)
                 {
                     model.ExecutionDocumentsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = item.Value });
                 }
             }
            
			// The approver and supervisor name and document fields are plain values.
			model.ExpenditureApproverName.Value = ExpenditureApproverName.Value;
			model.ExpenditureApproverTypeOfDocument.Value = ExpenditureApproverTypeOfDocument.Value;
			model.ExpenditureApproverDocumentNumber.Value = ExpenditureApproverDocumentNumber.Value;
			model.SupervisorName.Value = SupervisorName.Value;
			model.SupervisorTypeOfDocument.Value = SupervisorTypeOfDocument.Value;
			model.SupervisorDocumentNumber.Value = SupervisorDocumentNumber.Value;
			// The assignation history is a nested model. It is cloned with the same flag, or set
			// to null when the source has none.
			model.AssignationHistory.Value = AssignationHistory.HasValue?AssignationHistory.Value.Clone(markAsNew):null;
			model.BudgetSettingsHTMLHash.Value = BudgetSettingsHTMLHash.Value;
			model.BudgetCommitmentSettingsHTMLHash.Value = BudgetCommitmentSettingsHTMLHash.Value;
			model.ContractExecutionType.Value = ContractExecutionType.Value;
			// Execution plan entries are cloned one by one with markAsNew into new nodes, in the
			// order the source enumerates them. An empty plan is skipped like the other lists.
			if (ExecutionPlan.HasValue&& ExecutionPlan.Value.ChildNodesCount > 0)
			{
				model.ExecutionPlan.Value =  new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractExecutionPlanModelValueNode>();
				foreach(var item in ExecutionPlan.Value)
				{
				   model.ExecutionPlan.Value.AddChildNode(new ContractExecutionPlanModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			// The attestation document history is cloned with the flag when present and explicitly
			// set to null otherwise.
			model.AttestationDocumentHistory.Value = AttestationDocumentHistory.HasValue?AttestationDocumentHistory.Value.Clone(markAsNew):null;
			model.ContractLocationUniqueIdentifier.Value = ContractLocationUniqueIdentifier.Value;
			// Additional location identifiers are rebuilt into a fresh container of new Int64
			// nodes when the source list is non-empty.
			if (AdditionalContractLocationsIds.HasValue&&AdditionalContractLocationsIds.Value.ChildNodesCount > 0)
             {
                 model.AdditionalContractLocationsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                 foreach (var item in AdditionalContractLocationsIds.Value)
                 {
                     model.AdditionalContractLocationsIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = item.Value });
                 }
             }
            
			// The flags and document identifiers that follow are plain value copies.
			model.ContractExecutionIsVisible.Value = ContractExecutionIsVisible.Value;
			model.HasDocumentsTypeClass.Value = HasDocumentsTypeClass.Value;
			model.DocumentsTypeClass.Value = DocumentsTypeClass.Value;
			model.ContractConfirmedDocumentId.Value = ContractConfirmedDocumentId.Value;
			model.ContractInExecutionDocumentId.Value = ContractInExecutionDocumentId.Value;
			model.ComplyWithMinimalPurchaseFromSmallProducers.Value = ComplyWithMinimalPurchaseFromSmallProducers.Value;
			model.HasItemsNotRelatedToTheArticle.Value = HasItemsNotRelatedToTheArticle.Value;
			model.EnvironmentalSustainability.Value = EnvironmentalSustainability.Value;
			model.AcquireEnvironmentalRequirements.Value = AcquireEnvironmentalRequirements.Value;
			model.BidEvaluationCriteriaAssociated.Value = BidEvaluationCriteriaAssociated.Value;
			model.ContractualObligationsAssociated.Value = ContractualObligationsAssociated.Value;
			model.EcoLabelingUsed.Value = EcoLabelingUsed.Value;
			model.ProcessAssociatedWithSentenceT302.Value = ProcessAssociatedWithSentenceT302.Value;
			// Each payment-authorization responsible is cloned with markAsNew and wrapped in a new
			// node. The copy's list is assigned only when the source has at least one entry.
			if (ResponsiblesForPaymentAuthorization.HasValue&& ResponsiblesForPaymentAuthorization.Value.ChildNodesCount > 0)
			{
				model.ResponsiblesForPaymentAuthorization.Value =  new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ResponsibleForPaymentAuthorizationModelValueNode>();
				foreach(var item in ResponsiblesForPaymentAuthorization.Value)
				{
				   model.ResponsiblesForPaymentAuthorization.Value.AddChildNode(new ResponsibleForPaymentAuthorizationModelValueNode(item.Value.Clone(markAsNew)));
				}
			}
			model.PublicFilesIsOnExternalStorage.Value = PublicFilesIsOnExternalStorage.Value;
			// The source Id is copied here even when markAsNew is true. In that case it is
			// overwritten only later, by the block at the end.
			model.Id.Value = Id.Value;
			model.SalesContractCurrencyCode.Value = SalesContractCurrencyCode.Value;
			model.CategorizationCode.Value = CategorizationCode.Value;
			model.CategorizationVersion.Value = CategorizationVersion.Value;
			model.CategorizationNorm.Value = CategorizationNorm.Value;
			model.CategorizationDefaultCategoryCode.Value = CategorizationDefaultCategoryCode.Value;
			model.ProcedureCountryCode.Value = ProcedureCountryCode.Value;
			model.ProcedureCountryVersion.Value = ProcedureCountryVersion.Value;
			model.ProcedureCountryNorm.Value = ProcedureCountryNorm.Value;
			// UniqueIdentifier is copied in every case. The markAsNew block below replaces only
			// Id, so a copy made as new still carries the source's UniqueIdentifier.
			model.UniqueIdentifier.Value = UniqueIdentifier.Value;

			// This block must run after all field copies. Placed earlier, the Id copy above would
			// overwrite the generated one.
			if (markAsNew)
			{ 
				// The new-state flag is set only on the top-level copy. Nested models receive
				// markAsNew through their own Clone calls.
				model.MarkNew();
				// Unlike every other line, this assigns to the Id property itself rather than to
				// Id.Value, so the copy's Id wrapper is replaced by what GenerateRandomId returns.
				model.Id = GenerateRandomId(); 						
			}
			// With markAsNew false, the result has the same Id and UniqueIdentifier as this
			// instance. Its lists and nested models are still separate objects.
			return model;
		}
	}
}
