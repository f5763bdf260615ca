/*
 * Copies the data of an initialization response for the procedure inbox edit screen into the
 * controller's Model, one field at a time, inside a partial of the abstract controller class.
 * FillModel reads each member of the response through a cast to
 * InitProcedureInboxEditModelResponseMessageGenerated and writes it into the matching Model
 * field's Value. It then sets that field's OriginalValue to the same result, so the freshly loaded
 * state becomes the baseline. Plain values are copied as they are, while nested objects and
 * collections pass through the Transform method of TenderingModelsAdapter,
 * ProcedureProfileModelsAdapter, ProcedureTeamsModelsAdapter or CommonModelsAdapter, together with
 * the field's current value. Members that are null, have no value, or are empty collections are
 * skipped, so the Model keeps what it held before for them; Model must already exist when
 * FillModel runs, and OnAfterFillModel is called once every field has been handled.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Request;
using Fenlalio.CommonLibrary.MvcLib.CommandCall;
using Fenlalio.CommonLibrary.MvcLib.Response.Base;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;

using Fenlalio.CommonLibrary.MvcLib.RendererParser;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.ClientValidation;
using Fenlalio.CommonLibrary.MvcLib.RemoteState;
using Fenlalio.CommonLibrary.MvcLib.DependencyPropertyValidation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ExportFile;
using Fenlalio.CommonLibrary.Common;

using AlneDex.BLTemplate.Services.Contracts.Tendering.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.MetaModels.Metadata;
using Fenlalio.CommonLibrary.MvcBase.Markup;
using Fenlalio.CommonLibrary.MvcLib.Post;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Controllers.ServerCallback;
using Fenlalio.CommonLibrary.MvcLib.RenderingServices;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {

        /// <summary>
        /// Writes the members of resp into Model and returns nothing; the result is the changed
        /// Model. It is virtual, so a derived controller can replace or extend the mapping. Every
        /// field follows the same three steps: a guard on the response member, an assignment to
        /// Value, then a copy of that Value into OriginalValue. If resp is null, the cast still
        /// succeeds but the first member read throws a NullReferenceException. If resp is not of
        /// the cast type at run time, the cast throws an InvalidCastException.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureInboxEditModelResponseMessage resp)
        {


            // CurrentStep is a nested object, so it goes through
            // ProcedureProfileModelsAdapter.Transform, with the Model's present CurrentStep value
            // as the first argument. When the response carries null, both the field and its
            // baseline are left exactly as they were before this call.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentStep != null)
            {
                Model.CurrentStep.Value = global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentStep);
                // OriginalValue is read from the Value produced on the line above, so these two
                // steps must stay in this order. Swapped, the baseline would hold the value from
                // before this fill and the field would look edited right after loading.
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
            // Strings and other reference members are copied only when non-null, so a null in the
            // response never blanks a name already held by the Model. An empty string is not null
            // and is therefore copied over the earlier value.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SupplierBusinessCardName != null)
            {
                Model.SupplierBusinessCardName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SupplierBusinessCardName;
                Model.SupplierBusinessCardName.OriginalValue = Model.SupplierBusinessCardName.Value;
            }
            // Nullable members are tested with HasValue. For example, a response whose
            // NextOpeningDateTime has no value leaves Model.NextOpeningDateTime and its
            // OriginalValue untouched, while a set date replaces both.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).NextOpeningDateTime.HasValue)
            {
                Model.NextOpeningDateTime.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).NextOpeningDateTime;
                Model.NextOpeningDateTime.OriginalValue = Model.NextOpeningDateTime.Value;
            }
            // CurrentInbox uses TenderingModelsAdapter, the adapter used in this method for most
            // tendering objects and lists, and it is again handed the field's existing value along
            // with the response object.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentInbox != null)
            {
                Model.CurrentInbox.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentInbox.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentInbox);
                Model.CurrentInbox.OriginalValue = Model.CurrentInbox.Value;
            }
            // Collections need two checks: not null, then Count > 0. A list of three phases is
            // transformed and stored. A list of zero items is skipped just like null, so an empty
            // response does not clear phases the Model already held.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).OpeningPhases != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).OpeningPhases.Count > 0)
                {
                    Model.OpeningPhases.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.OpeningPhases.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).OpeningPhases);
                    Model.OpeningPhases.OriginalValue = Model.OpeningPhases.Value;
                }
            }
            // DecryptionFinished follows the nullable pattern and is copied, with its baseline,
            // only when the response gives it a value.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DecryptionFinished.HasValue)
            {
                Model.DecryptionFinished.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DecryptionFinished;
                Model.DecryptionFinished.OriginalValue = Model.DecryptionFinished.Value;
            }
            // ViewOptions, like DocumentsSelection and RowIndexOfEnvelope further down, goes
            // through CommonModelsAdapter rather than a tendering adapter. The same null and
            // empty-list checks apply before the transform runs.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ViewOptions != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ViewOptions.Count > 0)
                {
                    Model.ViewOptions.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ViewOptions.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ViewOptions);
                    Model.ViewOptions.OriginalValue = Model.ViewOptions.Value;
                }
            }
            // CurrentView is assigned directly without an adapter, so the Model field takes the
            // response value itself rather than a transformed result.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentView != null)
            {
                Model.CurrentView.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentView;
                Model.CurrentView.OriginalValue = Model.CurrentView.Value;
            }
            // InvolvedParties is transformed only for a non-empty list. With a Count of 0, the
            // Model keeps its previous parties and its previous baseline for them.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).InvolvedParties != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).InvolvedParties.Count > 0)
                {
                    Model.InvolvedParties.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.InvolvedParties.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).InvolvedParties);
                    Model.InvolvedParties.OriginalValue = Model.InvolvedParties.Value;
                }
            }
            // The selection members from here through SelectedPhaseIndex are each checked on their
            // own. One with a value and another without can leave the Model mixing new and earlier
            // data, for example a new SelectedEnvelopeId beside an old SelectedEnvelopeIndex.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedEnvelopeId.HasValue)
            {
                Model.SelectedEnvelopeId.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedEnvelopeId;
                Model.SelectedEnvelopeId.OriginalValue = Model.SelectedEnvelopeId.Value;
            }
            // UserOverrideEnvelopeState is copied with its baseline only when the response sets
            // it; otherwise the earlier state stays in place.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).UserOverrideEnvelopeState.HasValue)
            {
                Model.UserOverrideEnvelopeState.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).UserOverrideEnvelopeState;
                Model.UserOverrideEnvelopeState.OriginalValue = Model.UserOverrideEnvelopeState.Value;
            }
            // SelectedEnvelopeIsIndivisible is a nullable flag, so a value of false is still
            // applied, and only a missing value is skipped.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedEnvelopeIsIndivisible.HasValue)
            {
                Model.SelectedEnvelopeIsIndivisible.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedEnvelopeIsIndivisible;
                Model.SelectedEnvelopeIsIndivisible.OriginalValue = Model.SelectedEnvelopeIsIndivisible.Value;
            }
            // A HasWorkflow value of false still counts as present, since HasValue is true, and
            // overwrites an earlier true. Only a missing value leaves the earlier flag in place.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasWorkflow.HasValue)
            {
                Model.HasWorkflow.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasWorkflow;
                Model.HasWorkflow.OriginalValue = Model.HasWorkflow.Value;
            }
            // SelectedEnvelopeIndex is copied as given; no range check against any envelope list
            // is made in this method.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedEnvelopeIndex.HasValue)
            {
                Model.SelectedEnvelopeIndex.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedEnvelopeIndex;
                Model.SelectedEnvelopeIndex.OriginalValue = Model.SelectedEnvelopeIndex.Value;
            }
            // SelectedLotId and SelectedLotIndex below are guarded separately, so the response can
            // update one of them without the other.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedLotId.HasValue)
            {
                Model.SelectedLotId.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedLotId;
                Model.SelectedLotId.OriginalValue = Model.SelectedLotId.Value;
            }
            // An index of 0 is a value and is copied like any other; only a missing index is
            // skipped.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedLotIndex.HasValue)
            {
                Model.SelectedLotIndex.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedLotIndex;
                Model.SelectedLotIndex.OriginalValue = Model.SelectedLotIndex.Value;
            }
            // SelectedAcceptanceState is copied only when it has a value, leaving any earlier
            // selection otherwise.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedAcceptanceState.HasValue)
            {
                Model.SelectedAcceptanceState.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedAcceptanceState;
                Model.SelectedAcceptanceState.OriginalValue = Model.SelectedAcceptanceState.Value;
            }
            // SelectedPhaseId and SelectedPhaseIndex after it follow the same separate nullable
            // checks as the envelope and lot selections above.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedPhaseId.HasValue)
            {
                Model.SelectedPhaseId.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedPhaseId;
                Model.SelectedPhaseId.OriginalValue = Model.SelectedPhaseId.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedPhaseIndex.HasValue)
            {
                Model.SelectedPhaseIndex.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedPhaseIndex;
                Model.SelectedPhaseIndex.OriginalValue = Model.SelectedPhaseIndex.Value;
            }
            // NonComplianceTypes is a list and needs both a non-null reference and at least one
            // item before TenderingModelsAdapter.Transform is called.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).NonComplianceTypes != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).NonComplianceTypes.Count > 0)
                {
                    Model.NonComplianceTypes.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.NonComplianceTypes.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).NonComplianceTypes);
                    Model.NonComplianceTypes.OriginalValue = Model.NonComplianceTypes.Value;
                }
            }
            // AcceptanceStates follows the same rule: a non-empty list is transformed, and a null
            // or empty one leaves the Model field as it was.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AcceptanceStates != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AcceptanceStates.Count > 0)
                {
                    Model.AcceptanceStates.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AcceptanceStates.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AcceptanceStates);
                    Model.AcceptanceStates.OriginalValue = Model.AcceptanceStates.Value;
                }
            }
            // NonComplianceInEdition is a single object rather than a list, so only the null check
            // applies before TenderingModelsAdapter.Transform; there is no Count test.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).NonComplianceInEdition != null)
            {
                Model.NonComplianceInEdition.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.NonComplianceInEdition.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).NonComplianceInEdition);
                Model.NonComplianceInEdition.OriginalValue = Model.NonComplianceInEdition.Value;
            }
            // EnvelopeAction is copied directly whenever the response member is non-null.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).EnvelopeAction != null)
            {
                Model.EnvelopeAction.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).EnvelopeAction;
                Model.EnvelopeAction.OriginalValue = Model.EnvelopeAction.Value;
            }
            // NoteInEdition, like NonComplianceInEdition, is a single object passed through
            // TenderingModelsAdapter.Transform after a null check only.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).NoteInEdition != null)
            {
                Model.NoteInEdition.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.NoteInEdition.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).NoteInEdition);
                Model.NoteInEdition.OriginalValue = Model.NoteInEdition.Value;
            }
            // AcceptanceJustification is copied directly, so a non-null response value replaces
            // the Model text and its baseline.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AcceptanceJustification != null)
            {
                Model.AcceptanceJustification.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AcceptanceJustification;
                Model.AcceptanceJustification.OriginalValue = Model.AcceptanceJustification.Value;
            }
            // DisplayReceiptBeforeOpening is applied only when the response gives a value; false
            // is a value and is applied.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DisplayReceiptBeforeOpening.HasValue)
            {
                Model.DisplayReceiptBeforeOpening.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DisplayReceiptBeforeOpening;
                Model.DisplayReceiptBeforeOpening.OriginalValue = Model.DisplayReceiptBeforeOpening.Value;
            }
            // CurrentRequestUniqueIdentifier is copied as given whenever it is non-null.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentRequestUniqueIdentifier != null)
            {
                Model.CurrentRequestUniqueIdentifier.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentRequestUniqueIdentifier;
                Model.CurrentRequestUniqueIdentifier.OriginalValue = Model.CurrentRequestUniqueIdentifier.Value;
            }
            // TaskApprovalModelKey is taken over unchanged when present, with no transform.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).TaskApprovalModelKey != null)
            {
                Model.TaskApprovalModelKey.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).TaskApprovalModelKey;
                Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
            }
            // DocumentsSelection goes through CommonModelsAdapter and only for a non-empty list;
            // an empty selection leaves the earlier one in the Model.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DocumentsSelection != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DocumentsSelection.Count > 0)
                {
                    Model.DocumentsSelection.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.DocumentsSelection.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DocumentsSelection);
                    Model.DocumentsSelection.OriginalValue = Model.DocumentsSelection.Value;
                }
            }
            // UpdatedLots is transformed only when the list has at least one item, so an empty
            // response list never empties the Model's lots.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).UpdatedLots != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).UpdatedLots.Count > 0)
                {
                    Model.UpdatedLots.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.UpdatedLots.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).UpdatedLots);
                    Model.UpdatedLots.OriginalValue = Model.UpdatedLots.Value;
                }
            }
            // ProcedureTimeZoneCode is copied directly when non-null; no conversion of the code
            // happens here.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ProcedureTimeZoneCode != null)
            {
                Model.ProcedureTimeZoneCode.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ProcedureTimeZoneCode;
                Model.ProcedureTimeZoneCode.OriginalValue = Model.ProcedureTimeZoneCode.Value;
            }
            // BiddersListIsPublished and BiddersRepliesListIsPublished below are separate nullable
            // flags, each copied only when set.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BiddersListIsPublished.HasValue)
            {
                Model.BiddersListIsPublished.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BiddersListIsPublished;
                Model.BiddersListIsPublished.OriginalValue = Model.BiddersListIsPublished.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BiddersRepliesListIsPublished.HasValue)
            {
                Model.BiddersRepliesListIsPublished.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BiddersRepliesListIsPublished;
                Model.BiddersRepliesListIsPublished.OriginalValue = Model.BiddersRepliesListIsPublished.Value;
            }
            // HasReplies and IsWaitingForReplies below use the HasValue test, so a false value
            // overwrites an earlier true.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasReplies.HasValue)
            {
                Model.HasReplies.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasReplies;
                Model.HasReplies.OriginalValue = Model.HasReplies.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).IsWaitingForReplies.HasValue)
            {
                Model.IsWaitingForReplies.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).IsWaitingForReplies;
                Model.IsWaitingForReplies.OriginalValue = Model.IsWaitingForReplies.Value;
            }
            // IsWaitingForRepliesContent is a reference member and is tested against null, not
            // with HasValue.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).IsWaitingForRepliesContent != null)
            {
                Model.IsWaitingForRepliesContent.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).IsWaitingForRepliesContent;
                Model.IsWaitingForRepliesContent.OriginalValue = Model.IsWaitingForRepliesContent.Value;
            }
            // RepliesInQueueWarningTermCode is copied unchanged when present.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).RepliesInQueueWarningTermCode != null)
            {
                Model.RepliesInQueueWarningTermCode.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).RepliesInQueueWarningTermCode;
                Model.RepliesInQueueWarningTermCode.OriginalValue = Model.RepliesInQueueWarningTermCode.Value;
            }
            // DisclaimerBiddersList is copied directly whenever it is non-null.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DisclaimerBiddersList != null)
            {
                Model.DisclaimerBiddersList.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DisclaimerBiddersList;
                Model.DisclaimerBiddersList.OriginalValue = Model.DisclaimerBiddersList.Value;
            }
            // BiddersListIsPublic is one of only two members in this method assigned with no guard
            // at all, the other being BiddersProposalsListIsPublic. Whatever the response holds
            // replaces the Model value and its baseline on every fill.
            Model.BiddersListIsPublic.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BiddersListIsPublic;
            Model.BiddersListIsPublic.OriginalValue = Model.BiddersListIsPublic.Value;
            // DisclaimerBiddersProposalsList is copied only when non-null, unlike the unguarded
            // flag that follows it.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DisclaimerBiddersProposalsList != null)
            {
                Model.DisclaimerBiddersProposalsList.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DisclaimerBiddersProposalsList;
                Model.DisclaimerBiddersProposalsList.OriginalValue = Model.DisclaimerBiddersProposalsList.Value;
            }
            // BiddersProposalsListIsPublic is assigned without any check, so the response value,
            // whatever it is, always becomes the new Value and OriginalValue.
            Model.BiddersProposalsListIsPublic.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BiddersProposalsListIsPublic;
            Model.BiddersProposalsListIsPublic.OriginalValue = Model.BiddersProposalsListIsPublic.Value;
            // DisplayRetryButtonPhaseId is applied only when it has a value; a missing id leaves
            // the earlier one in place.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DisplayRetryButtonPhaseId.HasValue)
            {
                Model.DisplayRetryButtonPhaseId.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).DisplayRetryButtonPhaseId;
                Model.DisplayRetryButtonPhaseId.OriginalValue = Model.DisplayRetryButtonPhaseId.Value;
            }
            // AssessmentLotStates needs a non-null list with at least one item before it is
            // transformed.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AssessmentLotStates != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AssessmentLotStates.Count > 0)
                {
                    Model.AssessmentLotStates.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AssessmentLotStates.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AssessmentLotStates);
                    Model.AssessmentLotStates.OriginalValue = Model.AssessmentLotStates.Value;
                }
            }
            // RowIndexOfEnvelope goes through CommonModelsAdapter under the same two checks, so a
            // null or empty response leaves the existing mapping in the Model.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).RowIndexOfEnvelope != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).RowIndexOfEnvelope.Count > 0)
                {
                    Model.RowIndexOfEnvelope.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.RowIndexOfEnvelope.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).RowIndexOfEnvelope);
                    Model.RowIndexOfEnvelope.OriginalValue = Model.RowIndexOfEnvelope.Value;
                }
            }
            // ShowReceivedOffers is a nullable flag copied only when set.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ShowReceivedOffers.HasValue)
            {
                Model.ShowReceivedOffers.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ShowReceivedOffers;
                Model.ShowReceivedOffers.OriginalValue = Model.ShowReceivedOffers.Value;
            }
            // BusinessOperationName, ProcurementProfileName and ProcurementProfileUniqueName are
            // copied directly, each under its own null check.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BusinessOperationName != null)
            {
                Model.BusinessOperationName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BusinessOperationName;
                Model.BusinessOperationName.OriginalValue = Model.BusinessOperationName.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ProcurementProfileName != null)
            {
                Model.ProcurementProfileName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ProcurementProfileName;
                Model.ProcurementProfileName.OriginalValue = Model.ProcurementProfileName.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ProcurementProfileUniqueName != null)
            {
                Model.ProcurementProfileUniqueName.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ProcurementProfileUniqueName;
                Model.ProcurementProfileUniqueName.OriginalValue = Model.ProcurementProfileUniqueName.Value;
            }
            // HasAssessmentInProcedureInbox, ShowOpenEnvelope and ShowEnvelopeCountdown are each
            // applied only when they carry a value.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasAssessmentInProcedureInbox.HasValue)
            {
                Model.HasAssessmentInProcedureInbox.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasAssessmentInProcedureInbox;
                Model.HasAssessmentInProcedureInbox.OriginalValue = Model.HasAssessmentInProcedureInbox.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ShowOpenEnvelope.HasValue)
            {
                Model.ShowOpenEnvelope.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ShowOpenEnvelope;
                Model.ShowOpenEnvelope.OriginalValue = Model.ShowOpenEnvelope.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ShowEnvelopeCountdown.HasValue)
            {
                Model.ShowEnvelopeCountdown.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ShowEnvelopeCountdown;
                Model.ShowEnvelopeCountdown.OriginalValue = Model.ShowEnvelopeCountdown.Value;
            }
            // AllNotes, AllNonCompliances and AllActionLogs are lists passed to
            // TenderingModelsAdapter.Transform only when non-empty. An empty log in the response
            // therefore leaves entries from an earlier fill in the Model.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllNotes != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllNotes.Count > 0)
                {
                    Model.AllNotes.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AllNotes.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllNotes);
                    Model.AllNotes.OriginalValue = Model.AllNotes.Value;
                }
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllNonCompliances != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllNonCompliances.Count > 0)
                {
                    Model.AllNonCompliances.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AllNonCompliances.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllNonCompliances);
                    Model.AllNonCompliances.OriginalValue = Model.AllNonCompliances.Value;
                }
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllActionLogs != null)
            {
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllActionLogs.Count > 0)
                {
                    Model.AllActionLogs.Value = global::AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.AllActionLogs.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllActionLogs);
                    Model.AllActionLogs.OriginalValue = Model.AllActionLogs.Value;
                }
            }
            // JustificationToAcceptEnvelopeAfterRefuse is copied as given when non-null.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).JustificationToAcceptEnvelopeAfterRefuse != null)
            {
                Model.JustificationToAcceptEnvelopeAfterRefuse.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).JustificationToAcceptEnvelopeAfterRefuse;
                Model.JustificationToAcceptEnvelopeAfterRefuse.OriginalValue = Model.JustificationToAcceptEnvelopeAfterRefuse.Value;
            }
            // CanRedirectToAward, CanRedirectToComparativeAnalysis and CanRedirecToEvaluation are
            // independent nullable flags, each with its own HasValue check.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CanRedirectToAward.HasValue)
            {
                Model.CanRedirectToAward.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CanRedirectToAward;
                Model.CanRedirectToAward.OriginalValue = Model.CanRedirectToAward.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CanRedirectToComparativeAnalysis.HasValue)
            {
                Model.CanRedirectToComparativeAnalysis.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CanRedirectToComparativeAnalysis;
                Model.CanRedirectToComparativeAnalysis.OriginalValue = Model.CanRedirectToComparativeAnalysis.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CanRedirecToEvaluation.HasValue)
            {
                Model.CanRedirecToEvaluation.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CanRedirecToEvaluation;
                Model.CanRedirecToEvaluation.OriginalValue = Model.CanRedirecToEvaluation.Value;
            }
            // BuyerDossierCurrentStep uses ProcedureProfileModelsAdapter, the same adapter as
            // CurrentStep, with the Model's current value passed in as the first argument.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BuyerDossierCurrentStep != null)
            {
                Model.BuyerDossierCurrentStep.Value = global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.BuyerDossierCurrentStep.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).BuyerDossierCurrentStep);
                Model.BuyerDossierCurrentStep.OriginalValue = Model.BuyerDossierCurrentStep.Value;
            }
            // HasLots is applied only when the response sets it.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasLots.HasValue)
            {
                Model.HasLots.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasLots;
                Model.HasLots.OriginalValue = Model.HasLots.Value;
            }
            // TotalDecimalPlaces and TotalDecimalDigits below are copied separately, so one can
            // change while the other keeps its earlier value.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).TotalDecimalPlaces.HasValue)
            {
                Model.TotalDecimalPlaces.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).TotalDecimalPlaces;
                Model.TotalDecimalPlaces.OriginalValue = Model.TotalDecimalPlaces.Value;
            }
            // CurrentTeam is the only member passed through ProcedureTeamsModelsAdapter.Transform,
            // and only when the response object is non-null.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentTeam != null)
            {
                Model.CurrentTeam.Value = global::AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.CurrentTeam.Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrentTeam);
                Model.CurrentTeam.OriginalValue = Model.CurrentTeam.Value;
            }
            // AllowAcceptanceStateEnvelopeAfterOpeningPhase is copied only when it has a value.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllowAcceptanceStateEnvelopeAfterOpeningPhase.HasValue)
            {
                Model.AllowAcceptanceStateEnvelopeAfterOpeningPhase.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllowAcceptanceStateEnvelopeAfterOpeningPhase;
                Model.AllowAcceptanceStateEnvelopeAfterOpeningPhase.OriginalValue = Model.AllowAcceptanceStateEnvelopeAfterOpeningPhase.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).TotalDecimalDigits.HasValue)
            {
                Model.TotalDecimalDigits.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).TotalDecimalDigits;
                Model.TotalDecimalDigits.OriginalValue = Model.TotalDecimalDigits.Value;
            }
            // CurrencyCode is copied directly when non-null; no validation of the code happens
            // here.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrencyCode != null)
            {
                Model.CurrencyCode.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).CurrencyCode;
                Model.CurrencyCode.OriginalValue = Model.CurrencyCode.Value;
            }
            // AllowSignatures is guarded with a null comparison rather than HasValue, and it is
            // copied directly when that test passes.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllowSignatures != null)
            {
                Model.AllowSignatures.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).AllowSignatures;
                Model.AllowSignatures.OriginalValue = Model.AllowSignatures.Value;
            }
            // ChangeReplyAssessmentCallBackAction is copied as given when non-null.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ChangeReplyAssessmentCallBackAction != null)
            {
                Model.ChangeReplyAssessmentCallBackAction.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).ChangeReplyAssessmentCallBackAction;
                Model.ChangeReplyAssessmentCallBackAction.OriginalValue = Model.ChangeReplyAssessmentCallBackAction.Value;
            }
            // HasWaitingReplies, HasEvaluations and SelectedNextPhaseId below are each guarded
            // with a null comparison and copied directly when that test passes.
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasWaitingReplies != null)
            {
                Model.HasWaitingReplies.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasWaitingReplies;
                Model.HasWaitingReplies.OriginalValue = Model.HasWaitingReplies.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasEvaluations != null)
            {
                Model.HasEvaluations.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).HasEvaluations;
                Model.HasEvaluations.OriginalValue = Model.HasEvaluations.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedNextPhaseId != null)
            {
                Model.SelectedNextPhaseId.Value = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitProcedureInboxEditModelResponseMessageGenerated)(resp)).SelectedNextPhaseId;
                Model.SelectedNextPhaseId.OriginalValue = Model.SelectedNextPhaseId.Value;
            }

            // OnAfterFillModel runs only after every member above has been applied, so an override
            // sees the fully filled Model and its baselines. It is not reached if any earlier step
            // throws.
            OnAfterFillModel();
        }

    }

}
