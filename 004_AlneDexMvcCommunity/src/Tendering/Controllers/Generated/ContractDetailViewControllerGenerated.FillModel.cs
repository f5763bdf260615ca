/*
 * Fills the contract detail page model from the service's initial response, one field at a time in
 * a fixed sequence. Each model field carries a current Value and an OriginalValue, and whenever a
 * field is copied both are set together, so the pair is equal right after the fill. Plain values
 * are assigned directly. Objects and lists pass through the adapter for their kind (tendering,
 * support data, documents, directory, or one of two common adapters), together with the model's
 * existing value. Fields absent from the response leave the model as it was, except three flags
 * that are always overwritten, and a hook runs last on the fully filled model.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// The controller that handles the actions from Contract Detail View View.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel> {
        
        /// <summary>
        /// Copies each value present in the initial response into the page model and records it as
        /// that field's original value, so later edits can be compared against what the service
        /// sent. Scalar values are copied as they are. Nested objects and lists go through the
        /// matching models adapter, which receives the model's current value together with the
        /// response value. A field whose response value is null keeps whatever the model already
        /// held, and so does a list that is null or empty. Its original value is then left
        /// untouched as well. OnAfterFillModel runs only after every field has been assigned.
        /// </summary>
        protected virtual void FillModel(InitContractDetailViewModelResponseMessage resp) {
            // Every read of the response goes through a cast to
            // InitContractDetailViewModelResponseMessageGenerated. If resp is null, this first
            // member access throws NullReferenceException before any field is touched. If its
            // runtime type is neither that type nor derived from it, the cast throws
            // InvalidCastException here too.
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).IsFromMarketplace != null) {
                // Only null is skipped, so any other value is copied, a false one included. The
                // request built by FillInitModelRequestMessage sent _indexIsFromMarketplace, but
                // this line stores what the response returns, which need not be the same.
                base.Model.IsFromMarketplace.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).IsFromMarketplace;
                // The original value is read back from Value after the assignment, so it always
                // matches exactly what the model stores. If the order were reversed, the original
                // value would hold the earlier contents.
                base.Model.IsFromMarketplace.OriginalValue = base.Model.IsFromMarketplace.Value;
            }
            // ContractDetail is a single object, not a list, so no Count test applies. The
            // warranties label in the warranties fieldset reads
            // Model.ContractDetail.Value.FinancialSettings.Value.Warranties for its visibility, so
            // that label follows whatever this step leaves in place.
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractDetail != null) {
                // The adapter receives the model's existing value along with the response value,
                // so any state already on the model object can take part in the result. The
                // original value is captured from what the adapter returns, not from the raw
                // response.
                base.Model.ContractDetail.Value = TenderingModelsAdapter.Transform(base.Model.ContractDetail.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractDetail);
                // OriginalValue is set inside the same guard as Value. A skipped field therefore
                // keeps its pair exactly as it stood before, whether the two were equal or not.
                base.Model.ContractDetail.OriginalValue = base.Model.ContractDetail.Value;
            }
            // CurrentRequest and CurrentEnvelope follow the same single-object rule as
            // ContractDetail. Each is guarded on its own, so a response carrying one and not the
            // other updates only that one.
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).CurrentRequest != null) {
                // The Transform method to call is bound at compile time from the static types of
                // both arguments. That is how one adapter name serves the many object and list
                // fields below.
                base.Model.CurrentRequest.Value = TenderingModelsAdapter.Transform(base.Model.CurrentRequest.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).CurrentRequest);
                base.Model.CurrentRequest.OriginalValue = base.Model.CurrentRequest.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).CurrentEnvelope != null) {
                // The model's current envelope is passed in as the first argument. On a repeat
                // fill, the adapter therefore works with the value left by the previous fill
                // rather than with an empty one.
                base.Model.CurrentEnvelope.Value = TenderingModelsAdapter.Transform(base.Model.CurrentEnvelope.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).CurrentEnvelope);
                base.Model.CurrentEnvelope.OriginalValue = base.Model.CurrentEnvelope.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).BuyerCode != null) {
                // BuyerCode and SupplierCode are copied independently. One can come from this
                // response while the other keeps a value from an earlier fill.
                base.Model.BuyerCode.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).BuyerCode;
                base.Model.BuyerCode.OriginalValue = base.Model.BuyerCode.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).SupplierCode != null) {
                base.Model.SupplierCode.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).SupplierCode;
                base.Model.SupplierCode.OriginalValue = base.Model.SupplierCode.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).QuestionnaireHTML != null) {
                // Each HTML field and its matching URL field are guarded separately. For example,
                // a response that sends QuestionnaireHTML without QuestionnaireHtmlUrl leaves the
                // model with the new HTML next to whatever URL it held before.
                base.Model.QuestionnaireHTML.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).QuestionnaireHTML;
                base.Model.QuestionnaireHTML.OriginalValue = base.Model.QuestionnaireHTML.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).BudgetSettingsHTML != null) {
                // The budget settings and budget commitment settings pairs follow the same
                // pattern. Nothing in this method requires an HTML value and its URL to arrive
                // together.
                base.Model.BudgetSettingsHTML.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).BudgetSettingsHTML;
                base.Model.BudgetSettingsHTML.OriginalValue = base.Model.BudgetSettingsHTML.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).BudgetCommitmentSettingsHTML != null) {
                base.Model.BudgetCommitmentSettingsHTML.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).BudgetCommitmentSettingsHTML;
                base.Model.BudgetCommitmentSettingsHTML.OriginalValue = base.Model.BudgetCommitmentSettingsHTML.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).QuestionnaireHtmlUrl != null) {
                base.Model.QuestionnaireHtmlUrl.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).QuestionnaireHtmlUrl;
                base.Model.QuestionnaireHtmlUrl.OriginalValue = base.Model.QuestionnaireHtmlUrl.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).BudgetSettingsHtmlUrl != null) {
                base.Model.BudgetSettingsHtmlUrl.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).BudgetSettingsHtmlUrl;
                base.Model.BudgetSettingsHtmlUrl.OriginalValue = base.Model.BudgetSettingsHtmlUrl.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).BudgetCommitmentSettingsHtmlUrl != null) {
                base.Model.BudgetCommitmentSettingsHtmlUrl.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).BudgetCommitmentSettingsHtmlUrl;
                base.Model.BudgetCommitmentSettingsHtmlUrl.OriginalValue = base.Model.BudgetCommitmentSettingsHtmlUrl.Value;
            }
            // A list must be non-null and hold at least one item before the model is touched. An
            // empty list in the response never clears a list the model already holds. For example,
            // a response with zero contract types leaves the model's ContractTypes exactly as it
            // was, both Value and OriginalValue.
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractTypes != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractTypes.Count > 0) {
                // The && short-circuits, so Count is read only when the list is non-null; putting
                // the Count test first would throw on a null list. For example, a response with 3
                // contract types replaces both Value and OriginalValue through the tendering
                // adapter.
                base.Model.ContractTypes.Value = TenderingModelsAdapter.Transform(base.Model.ContractTypes.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractTypes);
                base.Model.ContractTypes.OriginalValue = base.Model.ContractTypes.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).PaymentMethods != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).PaymentMethods.Count > 0) {
                // Payment methods, payment terms and standard delivery conditions are support
                // data. They use SupportDataModelsAdapter rather than the tendering adapter.
                base.Model.PaymentMethods.Value = SupportDataModelsAdapter.Transform(base.Model.PaymentMethods.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).PaymentMethods);
                // The support data adapter is given the model's current list along with the
                // response list. How existing entries combine with the new ones is decided inside
                // that adapter.
                base.Model.PaymentMethods.OriginalValue = base.Model.PaymentMethods.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).PaymentTerms != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).PaymentTerms.Count > 0) {
                // PaymentTerms and StandardDeliveryConditions are each guarded on their own. One
                // may refresh in a fill while the other keeps its earlier list.
                base.Model.PaymentTerms.Value = SupportDataModelsAdapter.Transform(base.Model.PaymentTerms.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).PaymentTerms);
                base.Model.PaymentTerms.OriginalValue = base.Model.PaymentTerms.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).StandardDeliveryConditions != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).StandardDeliveryConditions.Count > 0) {
                base.Model.StandardDeliveryConditions.Value = SupportDataModelsAdapter.Transform(base.Model.StandardDeliveryConditions.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).StandardDeliveryConditions);
                base.Model.StandardDeliveryConditions.OriginalValue = base.Model.StandardDeliveryConditions.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractFinalDocuments != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractFinalDocuments.Count > 0) {
                // Final documents and the buyer and supplier signatures go through
                // DocumentsModelsAdapter. Each is copied only when the response list holds at
                // least one item.
                base.Model.ContractFinalDocuments.Value = DocumentsModelsAdapter.Transform(base.Model.ContractFinalDocuments.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractFinalDocuments);
                base.Model.ContractFinalDocuments.OriginalValue = base.Model.ContractFinalDocuments.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractFinalDocumentURI != null) {
                // ContractFinalDocumentURI is a plain value, and it is independent of the
                // ContractFinalDocuments list above. A URI can arrive with an empty document list,
                // and the model then holds the new URI beside its previous documents.
                base.Model.ContractFinalDocumentURI.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractFinalDocumentURI;
                base.Model.ContractFinalDocumentURI.OriginalValue = base.Model.ContractFinalDocumentURI.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractBuyerSignatures != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractBuyerSignatures.Count > 0) {
                // Buyer and supplier signatures are separate lists. A response with buyer
                // signatures and an empty supplier list refreshes only the buyer side.
                base.Model.ContractBuyerSignatures.Value = DocumentsModelsAdapter.Transform(base.Model.ContractBuyerSignatures.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractBuyerSignatures);
                base.Model.ContractBuyerSignatures.OriginalValue = base.Model.ContractBuyerSignatures.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractSupplierSignatures != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractSupplierSignatures.Count > 0) {
                base.Model.ContractSupplierSignatures.Value = DocumentsModelsAdapter.Transform(base.Model.ContractSupplierSignatures.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractSupplierSignatures);
                base.Model.ContractSupplierSignatures.OriginalValue = base.Model.ContractSupplierSignatures.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ProcessCodeBuyer != null) {
                base.Model.ProcessCodeBuyer.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ProcessCodeBuyer;
                base.Model.ProcessCodeBuyer.OriginalValue = base.Model.ProcessCodeBuyer.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ProcessCodeSupplier != null) {
                base.Model.ProcessCodeSupplier.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ProcessCodeSupplier;
                base.Model.ProcessCodeSupplier.OriginalValue = base.Model.ProcessCodeSupplier.Value;
            }
            // These two flags are assigned with no null check, so the response value always
            // replaces whatever the model held, even when it is null or false. Their original
            // value is overwritten on every fill, unlike the guarded fields above.
            base.Model.ShowAdditionalInformation.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ShowAdditionalInformation;
            base.Model.ShowAdditionalInformation.OriginalValue = base.Model.ShowAdditionalInformation.Value;
            base.Model.ShowSubmissionAlsoInPaper.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ShowSubmissionAlsoInPaper;
            base.Model.ShowSubmissionAlsoInPaper.OriginalValue = base.Model.ShowSubmissionAlsoInPaper.Value;
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).QuestionnaireLocked != null) {
                // The envelope document repeater reads Model.QuestionnaireLocked both when it
                // decides whether a questionnaire PDF gets a row and when it sets a row's
                // visibility, so this value shapes which document rows appear. When the response
                // holds null, those checks see the value from an earlier fill, or no value at all.
                base.Model.QuestionnaireLocked.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).QuestionnaireLocked;
                base.Model.QuestionnaireLocked.OriginalValue = base.Model.QuestionnaireLocked.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).HasAuxFiles != null) {
                // HasAuxFiles, ShowDistinctedCompanyInformation and SupplierIsGroupedCompany are
                // plain values, each copied only when present. Unlike the two unguarded Show flags
                // above, a null here never clears what the model holds.
                base.Model.HasAuxFiles.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).HasAuxFiles;
                base.Model.HasAuxFiles.OriginalValue = base.Model.HasAuxFiles.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ShowDistinctedCompanyInformation != null) {
                base.Model.ShowDistinctedCompanyInformation.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ShowDistinctedCompanyInformation;
                base.Model.ShowDistinctedCompanyInformation.OriginalValue = base.Model.ShowDistinctedCompanyInformation.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).SupplierIsGroupedCompany != null) {
                base.Model.SupplierIsGroupedCompany.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).SupplierIsGroupedCompany;
                base.Model.SupplierIsGroupedCompany.OriginalValue = base.Model.SupplierIsGroupedCompany.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).LiquidationMinuteDocument != null) {
                // LiquidationMinuteDocument is a single document rather than a list, so only null
                // is checked before calling the documents adapter. There is no count check here.
                base.Model.LiquidationMinuteDocument.Value = DocumentsModelsAdapter.Transform(base.Model.LiquidationMinuteDocument.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).LiquidationMinuteDocument);
                base.Model.LiquidationMinuteDocument.OriginalValue = base.Model.LiquidationMinuteDocument.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).TimeZoneCode != null) {
                // TimeZoneCode is stored exactly as the response gives it. This method does not
                // convert or check it.
                base.Model.TimeZoneCode.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).TimeZoneCode;
                base.Model.TimeZoneCode.OriginalValue = base.Model.TimeZoneCode.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).SupplierWarrantiesList != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).SupplierWarrantiesList.Count > 0) {
                // SupplierWarrantiesList goes through the tendering adapter, while
                // WarrantyDocuments further down go through the documents adapter. The two lists
                // are filled independently of each other.
                base.Model.SupplierWarrantiesList.Value = TenderingModelsAdapter.Transform(base.Model.SupplierWarrantiesList.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).SupplierWarrantiesList);
                base.Model.SupplierWarrantiesList.OriginalValue = base.Model.SupplierWarrantiesList.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).WarrantyDetailTitle != null) {
                base.Model.WarrantyDetailTitle.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).WarrantyDetailTitle;
                base.Model.WarrantyDetailTitle.OriginalValue = base.Model.WarrantyDetailTitle.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ProofOfDepositDocument != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ProofOfDepositDocument.Count > 0) {
                base.Model.ProofOfDepositDocument.Value = DocumentsModelsAdapter.Transform(base.Model.ProofOfDepositDocument.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ProofOfDepositDocument);
                base.Model.ProofOfDepositDocument.OriginalValue = base.Model.ProofOfDepositDocument.Value;
            }
            // HasProofOfDepositDocument is always assigned, unguarded, while the
            // ProofOfDepositDocument list above is copied only when it has items. With an empty
            // list, the flag therefore reflects the response while the document list keeps the
            // model's previous contents.
            base.Model.HasProofOfDepositDocument.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).HasProofOfDepositDocument;
            base.Model.HasProofOfDepositDocument.OriginalValue = base.Model.HasProofOfDepositDocument.Value;
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionDocuments != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionDocuments.Count > 0) {
                // ContractExecutionDocuments goes through the tendering adapter under its own
                // null-and-count guard. The same applies to the modifications, invoices and
                // execution plans that follow, so any subset of them may refresh in one call.
                base.Model.ContractExecutionDocuments.Value = TenderingModelsAdapter.Transform(base.Model.ContractExecutionDocuments.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionDocuments);
                base.Model.ContractExecutionDocuments.OriginalValue = base.Model.ContractExecutionDocuments.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractModifications != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractModifications.Count > 0) {
                // For example, a response with 5 invoices and 0 modifications refreshes the
                // invoices and keeps the model's earlier modifications.
                base.Model.ContractModifications.Value = TenderingModelsAdapter.Transform(base.Model.ContractModifications.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractModifications);
                base.Model.ContractModifications.OriginalValue = base.Model.ContractModifications.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).InvoicesList != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).InvoicesList.Count > 0) {
                base.Model.InvoicesList.Value = TenderingModelsAdapter.Transform(base.Model.InvoicesList.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).InvoicesList);
                base.Model.InvoicesList.OriginalValue = base.Model.InvoicesList.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlans != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlans.Count > 0) {
                base.Model.ContractExecutionPlans.Value = TenderingModelsAdapter.Transform(base.Model.ContractExecutionPlans.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlans);
                base.Model.ContractExecutionPlans.OriginalValue = base.Model.ContractExecutionPlans.Value;
            }
            // The start index, end index and page number of the execution plans are each copied
            // only when present. When the response supplies some of them and not others, the model
            // can hold a mix of new and earlier paging values.
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlansStartIndex != null) {
                base.Model.ContractExecutionPlansStartIndex.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlansStartIndex;
                base.Model.ContractExecutionPlansStartIndex.OriginalValue = base.Model.ContractExecutionPlansStartIndex.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlansEndIndex != null) {
                // For example, take a model holding start 0, end 9 and page 1, and a response
                // holding start 10, no end and page 2. The model ends with start 10, end 9 and
                // page 2, and each OriginalValue matches its Value.
                base.Model.ContractExecutionPlansEndIndex.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlansEndIndex;
                base.Model.ContractExecutionPlansEndIndex.OriginalValue = base.Model.ContractExecutionPlansEndIndex.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlansPageNumber != null) {
                base.Model.ContractExecutionPlansPageNumber.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlansPageNumber;
                base.Model.ContractExecutionPlansPageNumber.OriginalValue = base.Model.ContractExecutionPlansPageNumber.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlansByPercentage != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlansByPercentage.Count > 0) {
                // ContractExecutionPlansByPercentage is a separate list from
                // ContractExecutionPlans. Nothing here ties it to the paging values above.
                base.Model.ContractExecutionPlansByPercentage.Value = TenderingModelsAdapter.Transform(base.Model.ContractExecutionPlansByPercentage.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionPlansByPercentage);
                base.Model.ContractExecutionPlansByPercentage.OriginalValue = base.Model.ContractExecutionPlansByPercentage.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionTypes != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionTypes.Count > 0) {
                // Two adapters named CommonModelsAdapter are in scope, one from each imported
                // Common.Models namespace. The fully qualified name picks the one under
                // Fenlalio.CommonLibrary.MvcBase.Common.Models for execution types. Shortening
                // this to the bare class name would make the reference ambiguous.
                base.Model.ContractExecutionTypes.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ContractExecutionTypes.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionTypes);
                base.Model.ContractExecutionTypes.OriginalValue = base.Model.ContractExecutionTypes.Value;
            }
            // The amortization plan paging values follow the same rule as the execution plan
            // paging values. Each of the start index, end index and page number is independently
            // kept at its prior value when the response leaves it null.
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).AmortizationPlanStartIndex != null) {
                base.Model.AmortizationPlanStartIndex.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).AmortizationPlanStartIndex;
                base.Model.AmortizationPlanStartIndex.OriginalValue = base.Model.AmortizationPlanStartIndex.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).AmortizationPlanEndIndex != null) {
                base.Model.AmortizationPlanEndIndex.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).AmortizationPlanEndIndex;
                base.Model.AmortizationPlanEndIndex.OriginalValue = base.Model.AmortizationPlanEndIndex.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).AmortizationPlanPageNumber != null) {
                base.Model.AmortizationPlanPageNumber.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).AmortizationPlanPageNumber;
                base.Model.AmortizationPlanPageNumber.OriginalValue = base.Model.AmortizationPlanPageNumber.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).NonCompliances != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).NonCompliances.Count > 0) {
                // Non-compliances are transformed by DirectoryModelsAdapter. Like the other lists,
                // they are skipped when the response list is null or empty.
                base.Model.NonCompliances.Value = DirectoryModelsAdapter.Transform(base.Model.NonCompliances.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).NonCompliances);
                base.Model.NonCompliances.OriginalValue = base.Model.NonCompliances.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).IsPaymentPlan != null) {
                base.Model.IsPaymentPlan.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).IsPaymentPlan;
                base.Model.IsPaymentPlan.OriginalValue = base.Model.IsPaymentPlan.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).BPINCode != null) {
                // BPINCode, BPINYear and CallBPINWebService are three independently guarded
                // fields. A response may set the flag without the code or year, and the model then
                // pairs the new flag with the earlier code and year.
                base.Model.BPINCode.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).BPINCode;
                base.Model.BPINCode.OriginalValue = base.Model.BPINCode.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).BPINYear != null) {
                base.Model.BPINYear.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).BPINYear;
                base.Model.BPINYear.OriginalValue = base.Model.BPINYear.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).CallBPINWebService != null) {
                base.Model.CallBPINWebService.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).CallBPINWebService;
                base.Model.CallBPINWebService.OriginalValue = base.Model.CallBPINWebService.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).CurrentContractUserApproval != null) {
                // CurrentContractUserApproval is a single object sent through the tendering
                // adapter with only a null guard, in the same way as ContractDetail.
                base.Model.CurrentContractUserApproval.Value = TenderingModelsAdapter.Transform(base.Model.CurrentContractUserApproval.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).CurrentContractUserApproval);
                base.Model.CurrentContractUserApproval.OriginalValue = base.Model.CurrentContractUserApproval.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).AssignationHistory != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).AssignationHistory.Count > 0) {
                // AssignationHistory, like AttestationDocumentHistory below, is a tendering
                // adapter list. An empty history in the response keeps the model's earlier
                // entries.
                base.Model.AssignationHistory.Value = TenderingModelsAdapter.Transform(base.Model.AssignationHistory.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).AssignationHistory);
                base.Model.AssignationHistory.OriginalValue = base.Model.AssignationHistory.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ValueOfAdvancedPayment != null) {
                // ValueOfAdvancedPayment is copied as it comes. Only a null is skipped.
                base.Model.ValueOfAdvancedPayment.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ValueOfAdvancedPayment;
                base.Model.ValueOfAdvancedPayment.OriginalValue = base.Model.ValueOfAdvancedPayment.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).FiduciaryEntityDescription != null) {
                // FiduciaryEntityDescription and FiduciaryDocument are guarded separately. The
                // description can change while the document keeps its earlier value, or the other
                // way round.
                base.Model.FiduciaryEntityDescription.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).FiduciaryEntityDescription;
                base.Model.FiduciaryEntityDescription.OriginalValue = base.Model.FiduciaryEntityDescription.Value;
            }
            // The fiduciary document is a single value too, guarded only by null. The same goes
            // for the confirmed and in-execution contract documents further down.
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).FiduciaryDocument != null) {
                base.Model.FiduciaryDocument.Value = DocumentsModelsAdapter.Transform(base.Model.FiduciaryDocument.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).FiduciaryDocument);
                base.Model.FiduciaryDocument.OriginalValue = base.Model.FiduciaryDocument.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).CheckTimestampBalance != null) {
                base.Model.CheckTimestampBalance.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).CheckTimestampBalance;
                base.Model.CheckTimestampBalance.OriginalValue = base.Model.CheckTimestampBalance.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).Market != null) {
                base.Model.Market.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).Market;
                base.Model.Market.OriginalValue = base.Model.Market.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).AttestationDocumentHistory != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).AttestationDocumentHistory.Count > 0) {
                base.Model.AttestationDocumentHistory.Value = TenderingModelsAdapter.Transform(base.Model.AttestationDocumentHistory.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).AttestationDocumentHistory);
                base.Model.AttestationDocumentHistory.OriginalValue = base.Model.AttestationDocumentHistory.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).DossierLocationStreetAddress != null) {
                // DossierLocationStreetAddress is a plain value copied on its own, apart from the
                // DossierMainLocation object that follows. The two can therefore come from
                // different fills.
                base.Model.DossierLocationStreetAddress.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).DossierLocationStreetAddress;
                base.Model.DossierLocationStreetAddress.OriginalValue = base.Model.DossierLocationStreetAddress.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).DossierMainLocation != null) {
                // This line uses the other CommonModelsAdapter, the one under
                // AlneDex.Mvc.Community.Common.Models. It handles the main dossier location and the
                // additional locations list below, so its full qualifier must also stay.
                base.Model.DossierMainLocation.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(base.Model.DossierMainLocation.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).DossierMainLocation);
                base.Model.DossierMainLocation.OriginalValue = base.Model.DossierMainLocation.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).AdditionalLocationsList != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).AdditionalLocationsList.Count > 0) {
                // An empty AdditionalLocationsList in the response leaves the model's earlier list
                // in place. A list with, say, 2 locations replaces it through the same common
                // adapter as the main location.
                base.Model.AdditionalLocationsList.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(base.Model.AdditionalLocationsList.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).AdditionalLocationsList);
                base.Model.AdditionalLocationsList.OriginalValue = base.Model.AdditionalLocationsList.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionVisible != null) {
                base.Model.ContractExecutionVisible.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractExecutionVisible;
                base.Model.ContractExecutionVisible.OriginalValue = base.Model.ContractExecutionVisible.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).IsFromContractNotice != null) {
                // The warranty document detail link passes base.Model.IsFromContractNotice to the
                // DocumentDisplay dialog as its inCommunity argument, so the value set here
                // reaches that dialog. When the response holds null, the model keeps its earlier
                // value, not the _indexIsFromContractNotice the request sent.
                base.Model.IsFromContractNotice.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).IsFromContractNotice;
                base.Model.IsFromContractNotice.OriginalValue = base.Model.IsFromContractNotice.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).WarrantyDocuments != null && ((InitContractDetailViewModelResponseMessageGenerated)(resp)).WarrantyDocuments.Count > 0) {
                // Warranty documents go through the documents adapter. A null or empty list leaves
                // the model's earlier warranty documents in place.
                base.Model.WarrantyDocuments.Value = DocumentsModelsAdapter.Transform(base.Model.WarrantyDocuments.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).WarrantyDocuments);
                base.Model.WarrantyDocuments.OriginalValue = base.Model.WarrantyDocuments.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractConfirmedDocument != null) {
                base.Model.ContractConfirmedDocument.Value = DocumentsModelsAdapter.Transform(base.Model.ContractConfirmedDocument.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractConfirmedDocument);
                base.Model.ContractConfirmedDocument.OriginalValue = base.Model.ContractConfirmedDocument.Value;
            }
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractInExecutionDocument != null) {
                base.Model.ContractInExecutionDocument.Value = DocumentsModelsAdapter.Transform(base.Model.ContractInExecutionDocument.Value, ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContractInExecutionDocument);
                base.Model.ContractInExecutionDocument.OriginalValue = base.Model.ContractInExecutionDocument.Value;
            }

            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).EProcurementProfileName != null)
            {
                base.Model.EProcurementProfileName.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).EProcurementProfileName;
                base.Model.EProcurementProfileName.OriginalValue = base.Model.EProcurementProfileName.Value;
            }

            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ShowSpreadsheets != null)
            {
                // The request sent _indexShowSpreadsheets, and this stores the response's value
                // only when one is returned. A null response value leaves the model's earlier
                // setting, which is not necessarily the one the request carried.
                base.Model.ShowSpreadsheets.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ShowSpreadsheets;
                base.Model.ShowSpreadsheets.OriginalValue = base.Model.ShowSpreadsheets.Value;
            }

            // ContentErrorMessage is copied only when present. A null message in the response
            // leaves any message already on the model unchanged.
            if (((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContentErrorMessage != null)
            {
                base.Model.ContentErrorMessage.Value = ((InitContractDetailViewModelResponseMessageGenerated)(resp)).ContentErrorMessage;
                base.Model.ContentErrorMessage.OriginalValue = base.Model.ContentErrorMessage.Value;
            }

            // This hook runs once, after every field above has been assigned. Any step inside it
            // can therefore read the fully filled model, including the original values.
            OnAfterFillModel();
        }
    }
}
