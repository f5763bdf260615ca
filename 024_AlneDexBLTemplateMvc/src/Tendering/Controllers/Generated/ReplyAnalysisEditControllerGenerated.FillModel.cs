/*
 * Copies the reply-analysis edit response returned by the service layer into the controller's edit
 * model, one field at a time. The single method reads each property of the response and writes it
 * into the matching model field's Value, then copies that Value into the field's OriginalValue, so
 * every field touched starts with its current value equal to its loaded value. Plain values are
 * assigned directly, and structured values are converted by static Transform adapters. Id lists
 * and note lists are rebuilt as fresh node trees. A hook named OnAfterFillModel runs once every
 * field has been written.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;

using BL=AlneDex.BLTemplate.Services.Contracts.Tendering;
using Core = Fenlalio.ReferenceData.Mvc.Core;
using ReferenceData = Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Common;
using SemaMod=AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using MvcViewModels = AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    /// Generated Controller.
    /// Must not contains business logic and other non auto generated code because it could be overriden.
    ///</summary>
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        /// <summary>
        /// Precondition: resp must not be null, because the first line reads
        /// resp.ProcedureRequestUID and would throw a NullReferenceException; Model must already
        /// hold its field objects, since the method only assigns into their Value and OriginalValue
        /// and never creates the fields themselves. The method is virtual, so a derived controller
        /// can replace the whole copy or wrap it and call the base. Fields are filled in a fixed
        /// order, but none of the assignments reads another model field, so the order only matters
        /// for the final hook call.
        /// </summary>
        protected virtual void FillModel(BL.InitReplyAnalysisEditModelResponseMessage resp)
        {
            // The scalar pattern used throughout: a null response property is skipped entirely, so
            // the model keeps whatever Value and OriginalValue it already had rather than being
            // cleared. For example, if ProcedureRequestUID is null here, a value the model held
            // before the call survives unchanged.
            if (resp.ProcedureRequestUID != null)
            {
                Model.ProcedureRequestUID.Value = resp.ProcedureRequestUID;
                // OriginalValue is read back from Model rather than from resp, so it receives
                // exactly what was stored in Value. After this pair of lines, Value and
                // OriginalValue agree, which marks the field as freshly loaded.
                Model.ProcedureRequestUID.OriginalValue = Model.ProcedureRequestUID.Value;
            }
            if (resp.BuyerDossierUniqueIdentifier != null)
            {
                Model.BuyerDossierUniqueIdentifier.Value = resp.BuyerDossierUniqueIdentifier;
                Model.BuyerDossierUniqueIdentifier.OriginalValue = Model.BuyerDossierUniqueIdentifier.Value;
            }
            if (resp.ProcedureRequestReference != null)
            {
                Model.ProcedureRequestReference.Value = resp.ProcedureRequestReference;
                Model.ProcedureRequestReference.OriginalValue = Model.ProcedureRequestReference.Value;
            }
            if (resp.ProcedureRequestState != null)
            {
                Model.ProcedureRequestState.Value = resp.ProcedureRequestState;
                Model.ProcedureRequestState.OriginalValue = Model.ProcedureRequestState.Value;
            }
            if (resp.ProcedureRequestName != null)
            {
                Model.ProcedureRequestName.Value = resp.ProcedureRequestName;
                Model.ProcedureRequestName.OriginalValue = Model.ProcedureRequestName.Value;
            }
            // Only a non-null decimal-places value is copied; when it is null the model's existing
            // setting is left in place, just as for the text fields above.
            if (resp.ProcedureRequestTotalDecimalPlaces != null)
            {
                Model.ProcedureRequestTotalDecimalPlaces.Value = resp.ProcedureRequestTotalDecimalPlaces;
                Model.ProcedureRequestTotalDecimalPlaces.OriginalValue = Model.ProcedureRequestTotalDecimalPlaces.Value;
            }
            if (resp.SupplierCompanyCode != null)
            {
                Model.SupplierCompanyCode.Value = resp.SupplierCompanyCode;
                Model.SupplierCompanyCode.OriginalValue = Model.SupplierCompanyCode.Value;
            }
            if (resp.SupplierUserCode != null)
            {
                Model.SupplierUserCode.Value = resp.SupplierUserCode;
                Model.SupplierUserCode.OriginalValue = Model.SupplierUserCode.Value;
            }
            if (resp.SupplierUserName != null)
            {
                Model.SupplierUserName.Value = resp.SupplierUserName;
                Model.SupplierUserName.OriginalValue = Model.SupplierUserName.Value;
            }
            if (resp.CurrentStep != null)
            {
                // Structured values go through an adapter instead of direct assignment: the
                // model's current value and the response object are both passed to Transform, and
                // whatever Transform returns becomes the new Value. OriginalValue is then set from
                // that result, not from the raw response object.
                Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
            if (resp.CurrentReply != null)
            {
                // Same adapter pattern as CurrentStep, using the tendering adapter; the result,
                // not resp.CurrentReply, is what both Value and OriginalValue end up holding.
                Model.CurrentReply.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentReply.Value, resp.CurrentReply);
                Model.CurrentReply.OriginalValue = Model.CurrentReply.Value;
            }
            if (resp.CurrentDivision != null)
            {
                Model.CurrentDivision.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CurrentDivision.Value, resp.CurrentDivision);
                Model.CurrentDivision.OriginalValue = Model.CurrentDivision.Value;
            }
            if (resp.CurrentCurrency != null)
            {
                // The currency is converted by the adapter reached through the Core alias declared
                // in the using block, which refers to the reference-data library's core namespace.
                Model.CurrentCurrency.Value = Core::Models.CoreModelsAdapter.Transform(Model.CurrentCurrency.Value, resp.CurrentCurrency);
                Model.CurrentCurrency.OriginalValue = Model.CurrentCurrency.Value;
            }
            // Collection properties need both a non-null reference and Count > 0 before anything
            // is copied. An empty collection is treated the same as null: with Count 0 the model's
            // existing ReplyAnalysisTypes Value and OriginalValue are kept, not replaced by an
            // empty list.
            if (resp.ReplyAnalysisTypes != null && resp.ReplyAnalysisTypes.Count > 0)
            {
                Model.ReplyAnalysisTypes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ReplyAnalysisTypes.Value, resp.ReplyAnalysisTypes);
                Model.ReplyAnalysisTypes.OriginalValue = Model.ReplyAnalysisTypes.Value;
            }
            if (resp.ReplyDivisions != null && resp.ReplyDivisions.Count > 0)
            {
                // This collection is converted by the common-library adapter rather than the
                // tendering one; the same null-or-empty skip applies.
                Model.ReplyDivisions.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ReplyDivisions.Value, resp.ReplyDivisions);
                Model.ReplyDivisions.OriginalValue = Model.ReplyDivisions.Value;
            }
            if (resp.SelectedOpenEnvelopes != null && resp.SelectedOpenEnvelopes.Count > 0)
            {
                // Id lists are rebuilt from scratch: a new node replaces any earlier Value, so ids
                // from a previous fill are not merged with the new ones.
                Model.SelectedOpenEnvelopes.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is pointed at the same node object before any children are added.
                // If the node is a reference type, the children added in the loop below are
                // visible through OriginalValue as well, so both ends up with the same id list.
                Model.SelectedOpenEnvelopes.OriginalValue = Model.SelectedOpenEnvelopes.Value;
                // Each item becomes one Int64ValueNode child, in the order Items enumerates them;
                // for example, items 5 and 9 give a node with two children, 5 then 9. Duplicates
                // are not filtered, so 5, 5 gives two children.
                foreach (var item in resp.SelectedOpenEnvelopes.Items)
                {
                    Model.SelectedOpenEnvelopes.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            if (resp.SelectedAttachments != null && resp.SelectedAttachments.Count > 0)
            {
                // Same rebuild as SelectedOpenEnvelopes: a new node is assigned to both Value and
                // OriginalValue, then filled with one Int64ValueNode per attachment id.
                Model.SelectedAttachments.Value = new NodeBase<Int64ValueNode>();
                Model.SelectedAttachments.OriginalValue = Model.SelectedAttachments.Value;
                foreach (var item in resp.SelectedAttachments.Items)
                {
                    Model.SelectedAttachments.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            if (resp.ReplyNotesList != null && resp.ReplyNotesList.Count > 0)
            {
                // Notes follow the id-list pattern but wrap each item in a StringValueNode; a null
                // item, if the collection holds one, is passed to the StringValueNode constructor
                // unchanged.
                Model.ReplyNotesList.Value = new NodeBase<StringValueNode>();
                Model.ReplyNotesList.OriginalValue = Model.ReplyNotesList.Value;
                foreach (var item in resp.ReplyNotesList.Items)
                {
                    Model.ReplyNotesList.Value.AddChildNode(new StringValueNode(item));
                }
            }
            if (resp.Evaluations != null && resp.Evaluations.Count > 0)
            {
                // Evaluations are converted by the tendering-support adapter; SelectedEvaluations
                // below holds ids as Int64 nodes built from a separate response property, and the
                // two are filled independently.
                Model.Evaluations.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.Evaluations.Value, resp.Evaluations);
                Model.Evaluations.OriginalValue = Model.Evaluations.Value;
            }
            if (resp.SelectedEvaluations != null && resp.SelectedEvaluations.Count > 0)
            {
                // Same rebuild as the other id lists: a fresh node for both Value and
                // OriginalValue, then one Int64ValueNode child per selected evaluation id.
                Model.SelectedEvaluations.Value = new NodeBase<Int64ValueNode>();
                Model.SelectedEvaluations.OriginalValue = Model.SelectedEvaluations.Value;
                foreach (var item in resp.SelectedEvaluations.Items)
                {
                    Model.SelectedEvaluations.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            if (resp.EvaluationConfigId != null)
            {
                Model.EvaluationConfigId.Value = resp.EvaluationConfigId;
                Model.EvaluationConfigId.OriginalValue = Model.EvaluationConfigId.Value;
            }
            if (resp.HasEvaluationConfig != null)
            {
                Model.HasEvaluationConfig.Value = resp.HasEvaluationConfig;
                Model.HasEvaluationConfig.OriginalValue = Model.HasEvaluationConfig.Value;
            }
            if (resp.TaskApprovalModelKey != null)
            {
                Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
                Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
            }
            if (resp.CurrentDivisionIdentifier != null)
            {
                Model.CurrentDivisionIdentifier.Value = resp.CurrentDivisionIdentifier;
                Model.CurrentDivisionIdentifier.OriginalValue = Model.CurrentDivisionIdentifier.Value;
            }
            if (resp.TimeUnits != null && resp.TimeUnits.Count > 0)
            {
                // Time units, like other collections, are skipped when null or empty, leaving any
                // earlier Value in place.
                Model.TimeUnits.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.TimeUnits.Value, resp.TimeUnits);
                Model.TimeUnits.OriginalValue = Model.TimeUnits.Value;
            }
            if (resp.DataSheetType != null)
            {
                Model.DataSheetType.Value = resp.DataSheetType;
                Model.DataSheetType.OriginalValue = Model.DataSheetType.Value;
            }
            if (resp.OpenEnvelopes != null && resp.OpenEnvelopes.Count > 0)
            {
                Model.OpenEnvelopes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.OpenEnvelopes.Value, resp.OpenEnvelopes);
                Model.OpenEnvelopes.OriginalValue = Model.OpenEnvelopes.Value;
            }
            if (resp.ReplyAssessments != null && resp.ReplyAssessments.Count > 0)
            {
                Model.ReplyAssessments.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ReplyAssessments.Value, resp.ReplyAssessments);
                Model.ReplyAssessments.OriginalValue = Model.ReplyAssessments.Value;
            }
            if (resp.IsAssessmentClosed != null)
            {
                Model.IsAssessmentClosed.Value = resp.IsAssessmentClosed;
                Model.IsAssessmentClosed.OriginalValue = Model.IsAssessmentClosed.Value;
            }
            if (resp.Attachments != null && resp.Attachments.Count > 0)
            {
                // Attachments are converted by the documents adapter from the common library; this
                // is separate from SelectedAttachments above, which only holds ids.
                Model.Attachments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.Attachments.Value, resp.Attachments);
                Model.Attachments.OriginalValue = Model.Attachments.Value;
            }
            if (resp.IntermediumDecimalPlaces != null)
            {
                Model.IntermediumDecimalPlaces.Value = resp.IntermediumDecimalPlaces;
                Model.IntermediumDecimalPlaces.OriginalValue = Model.IntermediumDecimalPlaces.Value;
            }
            if (resp.TotalsDecimalPlaces != null)
            {
                Model.TotalsDecimalPlaces.Value = resp.TotalsDecimalPlaces;
                Model.TotalsDecimalPlaces.OriginalValue = Model.TotalsDecimalPlaces.Value;
            }
            if (resp.DivisionInformations != null && resp.DivisionInformations.Count > 0)
            {
                // Division information is converted by the data-sheet adapter, with the same
                // null-or-empty skip.
                Model.DivisionInformations.Value = AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(Model.DivisionInformations.Value, resp.DivisionInformations);
                Model.DivisionInformations.OriginalValue = Model.DivisionInformations.Value;
            }
            if (resp.UseDataSheetSummary != null)
            {
                Model.UseDataSheetSummary.Value = resp.UseDataSheetSummary;
                Model.UseDataSheetSummary.OriginalValue = Model.UseDataSheetSummary.Value;
            }
            if (resp.DataSheetSummaryDisplayed != null)
            {
                Model.DataSheetSummaryDisplayed.Value = resp.DataSheetSummaryDisplayed;
                Model.DataSheetSummaryDisplayed.OriginalValue = Model.DataSheetSummaryDisplayed.Value;
            }
            if (resp.CategorizationSystemUniqueName != null)
            {
                Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
                Model.CategorizationSystemUniqueName.OriginalValue = Model.CategorizationSystemUniqueName.Value;
            }
            if (resp.AdditionalInformation != null)
            {
                Model.AdditionalInformation.Value = resp.AdditionalInformation;
                Model.AdditionalInformation.OriginalValue = Model.AdditionalInformation.Value;
            }
            // Unlike the other fields, ShowAdditionalInformation and ShowSubmissionAlsoInPaper are
            // copied with no null check, so the response always overwrites the model here, even
            // with a null or default value.
            Model.ShowAdditionalInformation.Value = resp.ShowAdditionalInformation;
            Model.ShowAdditionalInformation.OriginalValue = Model.ShowAdditionalInformation.Value;
            // Unconditional like the line above: the model's previous ShowSubmissionAlsoInPaper is
            // always replaced, and OriginalValue follows it.
            Model.ShowSubmissionAlsoInPaper.Value = resp.ShowSubmissionAlsoInPaper;
            Model.ShowSubmissionAlsoInPaper.OriginalValue = Model.ShowSubmissionAlsoInPaper.Value;
            if (resp.LotsEnabled != null)
            {
                Model.LotsEnabled.Value = resp.LotsEnabled;
                Model.LotsEnabled.OriginalValue = Model.LotsEnabled.Value;
            }
            if (resp.EnvelopesNames != null && resp.EnvelopesNames.Count > 0)
            {
                // Envelope names use the common-library adapter, the same one used for
                // ReplyDivisions; an empty list leaves the model's names untouched.
                Model.EnvelopesNames.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.EnvelopesNames.Value, resp.EnvelopesNames);
                Model.EnvelopesNames.OriginalValue = Model.EnvelopesNames.Value;
            }
            if (resp.ProcessCodeBuyer != null)
            {
                Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
                Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
            }
            if (resp.ProcessCodeSupplier != null)
            {
                Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
                Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
            }
            if (resp.IsCreateCounterProposalActionAvailable != null)
            {
                Model.IsCreateCounterProposalActionAvailable.Value = resp.IsCreateCounterProposalActionAvailable;
                Model.IsCreateCounterProposalActionAvailable.OriginalValue = Model.IsCreateCounterProposalActionAvailable.Value;
            }
            if (resp.CounterProposalCreatedBy != null)
            {
                Model.CounterProposalCreatedBy.Value = resp.CounterProposalCreatedBy;
                Model.CounterProposalCreatedBy.OriginalValue = Model.CounterProposalCreatedBy.Value;
            }
            if (resp.SupplierBusinessCardName != null)
            {
                Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
                Model.SupplierBusinessCardName.OriginalValue = Model.SupplierBusinessCardName.Value;
            }
            if (resp.IsExportableToExcel != null)
            {
                Model.IsExportableToExcel.Value = resp.IsExportableToExcel;
                Model.IsExportableToExcel.OriginalValue = Model.IsExportableToExcel.Value;
            }
            if (resp.IsConfitialColumnVisible != null)
            {
                Model.IsConfitialColumnVisible.Value = resp.IsConfitialColumnVisible;
                Model.IsConfitialColumnVisible.OriginalValue = Model.IsConfitialColumnVisible.Value;
            }
            if (resp.BiddersRepliesListIsPublished != null)
            {
                Model.BiddersRepliesListIsPublished.Value = resp.BiddersRepliesListIsPublished;
                Model.BiddersRepliesListIsPublished.OriginalValue = Model.BiddersRepliesListIsPublished.Value;
            }
            if (resp.RepliesList != null && resp.RepliesList.Count > 0)
            {
                // The replies list is converted by the tendering adapter only when it has at least
                // one entry; with no replies, any list already in the model stays.
                Model.RepliesList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.RepliesList.Value, resp.RepliesList);
                Model.RepliesList.OriginalValue = Model.RepliesList.Value;
            }
            if (resp.TypeOfOpportunity != null)
            {
                Model.TypeOfOpportunity.Value = resp.TypeOfOpportunity;
                Model.TypeOfOpportunity.OriginalValue = Model.TypeOfOpportunity.Value;
            }
            if (resp.CurrentSupplierEvaluationUniqueIdentifier != null)
            {
                Model.CurrentSupplierEvaluationUniqueIdentifier.Value = resp.CurrentSupplierEvaluationUniqueIdentifier;
                Model.CurrentSupplierEvaluationUniqueIdentifier.OriginalValue = Model.CurrentSupplierEvaluationUniqueIdentifier.Value;
            }
            if (resp.ReplyAnalysisMergedWithSuccess != null)
            {
                Model.ReplyAnalysisMergedWithSuccess.Value = resp.ReplyAnalysisMergedWithSuccess;
                Model.ReplyAnalysisMergedWithSuccess.OriginalValue = Model.ReplyAnalysisMergedWithSuccess.Value;
            }
            if (resp.IsWarrantyNumberVisible != null)
            {
                Model.IsWarrantyNumberVisible.Value = resp.IsWarrantyNumberVisible;
                Model.IsWarrantyNumberVisible.OriginalValue = Model.IsWarrantyNumberVisible.Value;
            }
            if (resp.IsWarrantyValueVisible != null)
            {
                Model.IsWarrantyValueVisible.Value = resp.IsWarrantyValueVisible;
                Model.IsWarrantyValueVisible.OriginalValue = Model.IsWarrantyValueVisible.Value;
            }
            if (resp.IsWarrantyValidUntilVisible != null)
            {
                Model.IsWarrantyValidUntilVisible.Value = resp.IsWarrantyValidUntilVisible;
                Model.IsWarrantyValidUntilVisible.OriginalValue = Model.IsWarrantyValidUntilVisible.Value;
            }
            if (resp.CurrentSupplierEvaluation != null)
            {
                // The supplier evaluation is converted by the questionnaire adapter, while its
                // unique identifier just below is copied as a plain value, and the two are written
                // independently of each other.
                Model.CurrentSupplierEvaluation.Value = AlneDex.Mvc.Community.SimpleQuestionnaire.Models.SimpleQuestionnaireModelsAdapter.Transform(Model.CurrentSupplierEvaluation.Value, resp.CurrentSupplierEvaluation);
                Model.CurrentSupplierEvaluation.OriginalValue = Model.CurrentSupplierEvaluation.Value;
            }
            if (resp.CurrentEvaluationQuestUniqueIdentifier != null)
            {
                Model.CurrentEvaluationQuestUniqueIdentifier.Value = resp.CurrentEvaluationQuestUniqueIdentifier;
                Model.CurrentEvaluationQuestUniqueIdentifier.OriginalValue = Model.CurrentEvaluationQuestUniqueIdentifier.Value;
            }
            if (resp.MarketCode != null)
            {
                Model.MarketCode.Value = resp.MarketCode;
                Model.MarketCode.OriginalValue = Model.MarketCode.Value;
            }
            if (resp.TelematicRegisterInfo != null)
            {
                // This adapter is a different CommonModelsAdapter from the one used for
                // ReplyDivisions and EnvelopesNames; it lives in the community namespace, not the
                // common library.
                Model.TelematicRegisterInfo.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(Model.TelematicRegisterInfo.Value, resp.TelematicRegisterInfo);
                Model.TelematicRegisterInfo.OriginalValue = Model.TelematicRegisterInfo.Value;
            }
            if (resp.ShowTelematicRegisterInfo != null)
            {
                Model.ShowTelematicRegisterInfo.Value = resp.ShowTelematicRegisterInfo;
                Model.ShowTelematicRegisterInfo.OriginalValue = Model.ShowTelematicRegisterInfo.Value;
            }
            // The hook is called after every field above has been written, so an override of
            // OnAfterFillModel sees the fully filled model with Value and OriginalValue already in
            // agreement. Work placed after this line would run after the hook instead.
            OnAfterFillModel();
        }
    }
}
