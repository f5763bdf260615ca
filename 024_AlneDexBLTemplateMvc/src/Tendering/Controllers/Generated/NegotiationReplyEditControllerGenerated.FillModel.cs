/*
 * Copies the data of an init response message into the controller's NegotiationReplyEdit model,
 * one field at a time, and then calls OnAfterFillModel. Each filled field gets its Value set and
 * then its OriginalValue set to that same stored value, so every field touched here starts with
 * equal current and original values. Simple values are assigned directly. Nested objects and lists
 * go through adapter Transform calls, which receive the model's existing value together with the
 * response value. A null response field or an empty list leaves the model field as it was;
 * ContractNoticePPI, CheckTimestampBalance and Market are the exceptions and are always copied.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Services.Contracts.Attachment;
    using AlneDex.Services.ReferenceData.Contracts;

    /// <summary>
    /// BLCode generated NegotiationReplyEditControllerGenerated.cs for procedure document NegotiationReplyEdit
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {
        
        /// <summary>
        /// The response is dereferenced with no null check, so a null resp, a null Model or a null
        /// field wrapper on the model throws before anything is copied. Fields are written in
        /// order, so an exception part-way leaves the earlier fields filled and the later ones
        /// unchanged. An override that does not call this base method also skips the
        /// OnAfterFillModel call at the end.
        /// </summary>
        protected virtual void FillModel(InitNegotiationReplyEditModelResponseMessage resp)
        {
            // The null guard means a response without a due date does not clear the model. If the
            // model already holds a date and resp.NegotiationReplyDueDate is null, both Value and
            // OriginalValue keep what they had.
            if (resp.NegotiationReplyDueDate != null)
            {
                base.Model.NegotiationReplyDueDate.Value = resp.NegotiationReplyDueDate;
                // OriginalValue is read back from Value, not from resp, so it matches whatever the
                // Value setter actually stored.
                base.Model.NegotiationReplyDueDate.OriginalValue = base.Model.NegotiationReplyDueDate.Value;
            }
            if (resp.ProcedureRequestUID != null)
            {
                base.Model.ProcedureRequestUID.Value = resp.ProcedureRequestUID;
                base.Model.ProcedureRequestUID.OriginalValue = base.Model.ProcedureRequestUID.Value;
            }
            if (resp.CurrentStep != null)
            {
                // Transform is given the model's current step and the response step, and its
                // return value becomes Value. OriginalValue is then taken from that result rather
                // than from the raw response object.
                base.Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(base.Model.CurrentStep.Value, resp.CurrentStep);
                base.Model.CurrentStep.OriginalValue = base.Model.CurrentStep.Value;
            }
            if (resp.CurrentNegotiationReply != null)
            {
                // Same pattern as the step above, using the tendering adapter for the negotiation
                // reply object.
                base.Model.CurrentNegotiationReply.Value = TenderingModelsAdapter.Transform(base.Model.CurrentNegotiationReply.Value, resp.CurrentNegotiationReply);
                base.Model.CurrentNegotiationReply.OriginalValue = base.Model.CurrentNegotiationReply.Value;
            }
            // Unlike most fields, this one has no null guard. Whatever the response holds replaces
            // the model value, including null if the type allows it.
            base.Model.ContractNoticePPI.Value = resp.ContractNoticePPI;
            base.Model.ContractNoticePPI.OriginalValue = base.Model.ContractNoticePPI.Value;
            if (resp.CurrentDataSheet != null)
            {
                // The data sheet goes through the tendering adapter, with the existing model value
                // passed in alongside the response value.
                base.Model.CurrentDataSheet.Value = TenderingModelsAdapter.Transform(base.Model.CurrentDataSheet.Value, resp.CurrentDataSheet);
                base.Model.CurrentDataSheet.OriginalValue = base.Model.CurrentDataSheet.Value;
            }
            if (resp.CurrentReplyDivision != null)
            {
                // The reply division is converted by the TenderingSupport adapter, called by its
                // fully qualified name.
                base.Model.CurrentReplyDivision.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(base.Model.CurrentReplyDivision.Value, resp.CurrentReplyDivision);
                base.Model.CurrentReplyDivision.OriginalValue = base.Model.CurrentReplyDivision.Value;
            }
            // Lists must be non-null and non-empty before they are copied. For example, if the
            // model holds 3 divisions and the response holds 0, the model keeps its 3 divisions,
            // so an empty response cannot clear the list.
            if (resp.ReplyDivisions != null
                && resp.ReplyDivisions.Count > 0)
            {
                // The list overload of CommonModelsAdapter.Transform builds the model list from
                // the existing list and the response items.
                base.Model.ReplyDivisions.Value = CommonModelsAdapter.Transform(base.Model.ReplyDivisions.Value, resp.ReplyDivisions);
                base.Model.ReplyDivisions.OriginalValue = base.Model.ReplyDivisions.Value;
            }
            if (resp.DataSheetType != null)
            {
                base.Model.DataSheetType.Value = resp.DataSheetType;
                base.Model.DataSheetType.OriginalValue = base.Model.DataSheetType.Value;
            }
            if (resp.UseDataSheetSummary != null)
            {
                base.Model.UseDataSheetSummary.Value = resp.UseDataSheetSummary;
                base.Model.UseDataSheetSummary.OriginalValue = base.Model.UseDataSheetSummary.Value;
            }
            if (resp.DataSheetSummaryDisplayed != null)
            {
                base.Model.DataSheetSummaryDisplayed.Value = resp.DataSheetSummaryDisplayed;
                base.Model.DataSheetSummaryDisplayed.OriginalValue = base.Model.DataSheetSummaryDisplayed.Value;
            }
            if (resp.CurrentCurrency != null)
            {
                // The currency is converted by the core reference-data adapter, not by the
                // tendering one.
                base.Model.CurrentCurrency.Value = CoreModelsAdapter.Transform(base.Model.CurrentCurrency.Value, resp.CurrentCurrency);
                base.Model.CurrentCurrency.OriginalValue = base.Model.CurrentCurrency.Value;
            }
            // The same non-null, non-empty rule applies here. An empty DivisionInformations list
            // leaves the model's previous list in place.
            if (resp.DivisionInformations != null
                && resp.DivisionInformations.Count > 0)
            {
                // Division information goes through the data sheet adapter; the print variant
                // below uses the same adapter.
                base.Model.DivisionInformations.Value = DataSheetModelsAdapter.Transform(base.Model.DivisionInformations.Value, resp.DivisionInformations);
                base.Model.DivisionInformations.OriginalValue = base.Model.DivisionInformations.Value;
            }
            if (resp.CategorizationSystemUniqueName != null)
            {
                base.Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
                base.Model.CategorizationSystemUniqueName.OriginalValue = base.Model.CategorizationSystemUniqueName.Value;
            }
            if (resp.TaskApprovalModelKey != null)
            {
                base.Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
                base.Model.TaskApprovalModelKey.OriginalValue = base.Model.TaskApprovalModelKey.Value;
            }
            if (resp.OpportunityDossierReference != null)
            {
                base.Model.OpportunityDossierReference.Value = resp.OpportunityDossierReference;
                base.Model.OpportunityDossierReference.OriginalValue = base.Model.OpportunityDossierReference.Value;
            }
            if (resp.OpportunityDossierName != null)
            {
                base.Model.OpportunityDossierName.Value = resp.OpportunityDossierName;
                base.Model.OpportunityDossierName.OriginalValue = base.Model.OpportunityDossierName.Value;
            }
            if (resp.SupplierBusinessOperation != null)
            {
                base.Model.SupplierBusinessOperation.Value = resp.SupplierBusinessOperation;
                base.Model.SupplierBusinessOperation.OriginalValue = base.Model.SupplierBusinessOperation.Value;
            }
            if (resp.NegotiationRequestName != null)
            {
                base.Model.NegotiationRequestName.Value = resp.NegotiationRequestName;
                base.Model.NegotiationRequestName.OriginalValue = base.Model.NegotiationRequestName.Value;
            }
            if (resp.ProcedureProfileName != null)
            {
                base.Model.ProcedureProfileName.Value = resp.ProcedureProfileName;
                base.Model.ProcedureProfileName.OriginalValue = base.Model.ProcedureProfileName.Value;
            }
            if (resp.BuyerEntity != null)
            {
                base.Model.BuyerEntity.Value = resp.BuyerEntity;
                base.Model.BuyerEntity.OriginalValue = base.Model.BuyerEntity.Value;
            }
            if (resp.SupplierEntityCode != null)
            {
                base.Model.SupplierEntityCode.Value = resp.SupplierEntityCode;
                base.Model.SupplierEntityCode.OriginalValue = base.Model.SupplierEntityCode.Value;
            }
            if (resp.ProcedureLanguageCode != null)
            {
                base.Model.ProcedureLanguageCode.Value = resp.ProcedureLanguageCode;
                base.Model.ProcedureLanguageCode.OriginalValue = base.Model.ProcedureLanguageCode.Value;
            }
            // The list of validity period types is copied only when it holds at least one entry.
            // Otherwise the model keeps its current list.
            if (resp.ReplyValidityPeriodTypeList != null
                && resp.ReplyValidityPeriodTypeList.Count > 0)
            {
                // The tendering adapter's list overload converts the period types, with the
                // model's existing list passed as the first argument.
                base.Model.ReplyValidityPeriodTypeList.Value = TenderingModelsAdapter.Transform(base.Model.ReplyValidityPeriodTypeList.Value, resp.ReplyValidityPeriodTypeList);
                base.Model.ReplyValidityPeriodTypeList.OriginalValue = base.Model.ReplyValidityPeriodTypeList.Value;
            }
            if (resp.ConfidentialityDisclaimerShown != null)
            {
                base.Model.ConfidentialityDisclaimerShown.Value = resp.ConfidentialityDisclaimerShown;
                base.Model.ConfidentialityDisclaimerShown.OriginalValue = base.Model.ConfidentialityDisclaimerShown.Value;
            }
            if (resp.MainDocumentType != null)
            {
                base.Model.MainDocumentType.Value = resp.MainDocumentType;
                base.Model.MainDocumentType.OriginalValue = base.Model.MainDocumentType.Value;
            }
            if (resp.HasEvaluationSystem != null)
            {
                base.Model.HasEvaluationSystem.Value = resp.HasEvaluationSystem;
                base.Model.HasEvaluationSystem.OriginalValue = base.Model.HasEvaluationSystem.Value;
            }
            if (resp.HasEvaluationModel != null)
            {
                base.Model.HasEvaluationModel.Value = resp.HasEvaluationModel;
                base.Model.HasEvaluationModel.OriginalValue = base.Model.HasEvaluationModel.Value;
            }
            // The print division list follows the same non-empty rule as DivisionInformations, but
            // it is filled separately and can differ from it.
            if (resp.PrintDivisionInformations != null
                && resp.PrintDivisionInformations.Count > 0)
            {
                base.Model.PrintDivisionInformations.Value = DataSheetModelsAdapter.Transform(base.Model.PrintDivisionInformations.Value, resp.PrintDivisionInformations);
                base.Model.PrintDivisionInformations.OriginalValue = base.Model.PrintDivisionInformations.Value;
            }
            if (resp.ShowReplyEnvelopeOptionsPopupInfo != null)
            {
                base.Model.ShowReplyEnvelopeOptionsPopupInfo.Value = resp.ShowReplyEnvelopeOptionsPopupInfo;
                base.Model.ShowReplyEnvelopeOptionsPopupInfo.OriginalValue = base.Model.ShowReplyEnvelopeOptionsPopupInfo.Value;
            }
            // CheckTimestampBalance and Market, on the next lines, are copied without a null
            // check, just like ContractNoticePPI.
            base.Model.CheckTimestampBalance.Value = resp.CheckTimestampBalance;
            base.Model.CheckTimestampBalance.OriginalValue = base.Model.CheckTimestampBalance.Value;
            base.Model.Market.Value = resp.Market;
            base.Model.Market.OriginalValue = base.Model.Market.Value;
            if (resp.CurrentContractNotice != null)
            {
                // The contract notice is converted by the references adapter, with the existing
                // model value passed in.
                base.Model.CurrentContractNotice.Value = ReferencesModelsAdapter.Transform(base.Model.CurrentContractNotice.Value, resp.CurrentContractNotice);
                base.Model.CurrentContractNotice.OriginalValue = base.Model.CurrentContractNotice.Value;
            }
            if (resp.TypeOfOpportunity != null)
            {
                base.Model.TypeOfOpportunity.Value = resp.TypeOfOpportunity;
                base.Model.TypeOfOpportunity.OriginalValue = base.Model.TypeOfOpportunity.Value;
            }
            if (resp.DeliveryPanelModalTitle != null)
            {
                base.Model.DeliveryPanelModalTitle.Value = resp.DeliveryPanelModalTitle;
                base.Model.DeliveryPanelModalTitle.OriginalValue = base.Model.DeliveryPanelModalTitle.Value;
            }
            if (resp.CommentRenderSide != null)
            {
                base.Model.CommentRenderSide.Value = resp.CommentRenderSide;
                base.Model.CommentRenderSide.OriginalValue = base.Model.CommentRenderSide.Value;
            }
            // The decimal-place counts are copied as given. No range or consistency check is made
            // here between intermediate and total precision.
            if (resp.IntermediumDecimalPlaces != null)
            {
                base.Model.IntermediumDecimalPlaces.Value = resp.IntermediumDecimalPlaces;
                base.Model.IntermediumDecimalPlaces.OriginalValue = base.Model.IntermediumDecimalPlaces.Value;
            }
            if (resp.TotalsDecimalPlaces != null)
            {
                base.Model.TotalsDecimalPlaces.Value = resp.TotalsDecimalPlaces;
                base.Model.TotalsDecimalPlaces.OriginalValue = base.Model.TotalsDecimalPlaces.Value;
            }
            // The two envelope encryption flags are copied independently, so the model can hold
            // one while the other keeps its earlier value.
            if (resp.EnvelopeFinshedEncryption != null)
            {
                base.Model.EnvelopeFinshedEncryption.Value = resp.EnvelopeFinshedEncryption;
                base.Model.EnvelopeFinshedEncryption.OriginalValue = base.Model.EnvelopeFinshedEncryption.Value;
            }
            if (resp.EnvelopeEncryptionHadErrors != null)
            {
                base.Model.EnvelopeEncryptionHadErrors.Value = resp.EnvelopeEncryptionHadErrors;
                base.Model.EnvelopeEncryptionHadErrors.OriginalValue = base.Model.EnvelopeEncryptionHadErrors.Value;
            }
            if (resp.AcceptAlternativeItems != null)
            {
                base.Model.AcceptAlternativeItems.Value = resp.AcceptAlternativeItems;
                base.Model.AcceptAlternativeItems.OriginalValue = base.Model.AcceptAlternativeItems.Value;
            }
            // This hook runs only after every field above has been written, so it sees the fully
            // filled model, with each updated field's OriginalValue equal to its Value.
            base.OnAfterFillModel();
        }
    }
}
