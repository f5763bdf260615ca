/*
 * Copies the data of an InitEAuctionRequestEditModelResponseMessage into the controller's Model,
 * one member at a time. Each Model member is a holder with Value and OriginalValue: FillModel
 * writes Value from the response, either directly or through a Transform call on an adapter for
 * that data's area, and then sets OriginalValue from the new Value. A member whose response part
 * is missing (null, an empty collection, or a nullable with no value) keeps what the Model already
 * held. CurrentUser and IsPublishVisible are the exceptions and are written on every call.
 * OnAfterFillModel runs last, once every member has been handled.
 */
using System;

using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    // <summary>
    // Controller responsable for EAuctionRequestEdit view actions.
    // </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        /// <summary>
        /// Reads resp and writes only to Model, so Model must already exist with every holder in
        /// place before this runs. Each block below assigns only its own member, so blocks can be
        /// reordered among themselves. The final OnAfterFillModel call must stay at the end. An
        /// override can add members or change how one is filled, and it still gets the closing
        /// hook.
        /// </summary>
        protected virtual void FillModel(InitEAuctionRequestEditModelResponseMessage resp)
        {
            // Collection parts of the response are applied only when they are non-null and hold at
            // least one item. If resp.AuctionTypeMethod has Count 0, the block is skipped and both
            // Value and OriginalValue stay as they were. An empty list in the response therefore
            // never clears the existing selection.
            if (resp.AuctionTypeMethod != null && resp.AuctionTypeMethod.Count > 0)
            {
                // The current model value is passed to Transform together with the response data,
                // and the result replaces Value. Whatever Transform does with that existing value
                // decides whether earlier model data carries over.
                Model.AuctionTypeMethod.Value = EauctionsModelsAdapter.Transform(Model.AuctionTypeMethod.Value, resp.AuctionTypeMethod);
                // OriginalValue is set from the freshly loaded Value, so right after filling the
                // two match. Later edits can then be told apart from the loaded state. The same
                // two-step pattern repeats for each member below.
                Model.AuctionTypeMethod.OriginalValue = Model.AuctionTypeMethod.Value;
            }

            if (resp.AuctionEvaluationRules != null && resp.AuctionEvaluationRules.Count > 0)
            {
                Model.AuctionEvaluationRules.Value = EauctionsModelsAdapter.Transform(Model.AuctionEvaluationRules.Value, resp.AuctionEvaluationRules);
                Model.AuctionEvaluationRules.OriginalValue = Model.AuctionEvaluationRules.Value;
            }

            if (resp.AuctionVersionMethod != null && resp.AuctionVersionMethod.Count > 0)
            {
                Model.AuctionVersionMethod.Value = EauctionsModelsAdapter.Transform(Model.AuctionVersionMethod.Value, resp.AuctionVersionMethod);
                Model.AuctionVersionMethod.OriginalValue = Model.AuctionVersionMethod.Value;
            }

            if (resp.AuctionBestBidMethod != null && resp.AuctionBestBidMethod.Count > 0)
            {
                Model.AuctionBestBidMethod.Value = EauctionsModelsAdapter.Transform(Model.AuctionBestBidMethod.Value, resp.AuctionBestBidMethod);
                Model.AuctionBestBidMethod.OriginalValue = Model.AuctionBestBidMethod.Value;
            }

            if (resp.QuestionnaireSourceType != null && resp.QuestionnaireSourceType.Count > 0)
            {
                Model.QuestionnaireSourceType.Value = EauctionsModelsAdapter.Transform(Model.QuestionnaireSourceType.Value, resp.QuestionnaireSourceType);
                Model.QuestionnaireSourceType.OriginalValue = Model.QuestionnaireSourceType.Value;
            }

            // Single-object parts use a plain null check instead of a Count check, because an
            // empty object is still applied.
            if (resp.CurrentRequest != null)
            {
                // Each area's data goes through that area's own adapter, named in full here
                // (Tendering, ProcedureProfile, References, Core, TenderingSupport, DataSheet,
                // ProcedureTeams, Common or Eauctions). A new member must use the adapter that
                // matches its data type.
                Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRequest.Value, resp.CurrentRequest);
                Model.CurrentRequest.OriginalValue = Model.CurrentRequest.Value;
            }

            if (resp.CurrentEAuctionRequest != null)
            {
                Model.CurrentEAuctionRequest.Value = EauctionsModelsAdapter.Transform(Model.CurrentEAuctionRequest.Value, resp.CurrentEAuctionRequest);
                Model.CurrentEAuctionRequest.OriginalValue = Model.CurrentEAuctionRequest.Value;
            }

            if (resp.CurrentStep != null)
            {
                Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }

            // Unlike its neighbours, CurrentUser has no presence check. resp.CurrentUser is passed
            // to Transform and the result is stored on every call, whatever the response holds.
            Model.CurrentUser.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.CurrentUser.Value, resp.CurrentUser);
            Model.CurrentUser.OriginalValue = Model.CurrentUser.Value;
            // PPIParties follows the collection rule: it is replaced only when the response list
            // has at least one entry.
            if (resp.PPIParties != null && resp.PPIParties.Count > 0)
            {
                Model.PPIParties.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.PPIParties.Value, resp.PPIParties);
                Model.PPIParties.OriginalValue = Model.PPIParties.Value;
            }

            if (resp.CurrentEAuctionCurrency != null)
            {
                Model.CurrentEAuctionCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentEAuctionCurrency.Value, resp.CurrentEAuctionCurrency);
                Model.CurrentEAuctionCurrency.OriginalValue = Model.CurrentEAuctionCurrency.Value;
            }

            // Plain reference values such as strings are copied as they are when non-null. Because
            // the check is against null only, an empty string still overwrites the previous value.
            if (resp.BuyerCompanyCode != null)
            {
                // No adapter is involved here, so the response object itself becomes Value.
                Model.BuyerCompanyCode.Value = resp.BuyerCompanyCode;
                Model.BuyerCompanyCode.OriginalValue = Model.BuyerCompanyCode.Value;
            }

            if (resp.ProcedureLanguageCode != null)
            {
                Model.ProcedureLanguageCode.Value = resp.ProcedureLanguageCode;
                Model.ProcedureLanguageCode.OriginalValue = Model.ProcedureLanguageCode.Value;
            }

            if (resp.PPIDescription != null)
            {
                Model.PPIDescription.Value = resp.PPIDescription;
                Model.PPIDescription.OriginalValue = Model.PPIDescription.Value;
            }

            // Nullable scalars are applied only when HasValue is true. A response with
            // QuestionnaireActive null leaves the flag untouched, while false is a real value and
            // is copied.
            if (resp.QuestionnaireActive.HasValue)
            {
                // The nullable itself is stored, so Value keeps the same nullable type as the
                // response.
                Model.QuestionnaireActive.Value = resp.QuestionnaireActive;
                Model.QuestionnaireActive.OriginalValue = Model.QuestionnaireActive.Value;
            }

            if (resp.CurrentDataSheet != null)
            {
                Model.CurrentDataSheet.Value = EauctionsModelsAdapter.Transform(Model.CurrentDataSheet.Value, resp.CurrentDataSheet);
                Model.CurrentDataSheet.OriginalValue = Model.CurrentDataSheet.Value;
            }

            // DataSheetType follows the same HasValue rule, so an unset type in the response never
            // resets the one already on the model.
            if (resp.DataSheetType.HasValue)
            {
                Model.DataSheetType.Value = resp.DataSheetType;
                Model.DataSheetType.OriginalValue = Model.DataSheetType.Value;
            }

            if (resp.CurrentRequestDivision != null)
            {
                Model.CurrentRequestDivision.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CurrentRequestDivision.Value, resp.CurrentRequestDivision);
                Model.CurrentRequestDivision.OriginalValue = Model.CurrentRequestDivision.Value;
            }

            if (resp.CurrentDivisionIdentifier != null)
            {
                Model.CurrentDivisionIdentifier.Value = resp.CurrentDivisionIdentifier;
                Model.CurrentDivisionIdentifier.OriginalValue = Model.CurrentDivisionIdentifier.Value;
            }

            // RequestDivisions goes through CommonModelsAdapter, unlike the other division-related
            // members. It is still skipped when the response list is empty.
            if (resp.RequestDivisions != null && resp.RequestDivisions.Count > 0)
            {
                Model.RequestDivisions.Value = CommonModelsAdapter.Transform(Model.RequestDivisions.Value, resp.RequestDivisions);
                Model.RequestDivisions.OriginalValue = Model.RequestDivisions.Value;
            }

            // LotsSelectedIdentifier is the only collection rebuilt here rather than passed to an
            // adapter. A new tree replaces the old one, and the existing Value is not consulted.
            if (resp.LotsSelectedIdentifier != null && resp.LotsSelectedIdentifier.Count > 0)
            {
                // The earlier tree is discarded whenever the response carries at least one
                // identifier.
                Model.LotsSelectedIdentifier.Value = new NodeBase<StringValueNode>();
                // OriginalValue is taken from Value before the loop adds any child nodes, unlike
                // the other members, where it is set after Value is complete.
                Model.LotsSelectedIdentifier.OriginalValue = Model.LotsSelectedIdentifier.Value;
                // Items are walked in the order the response gives them. Items "L1" and "L2" yield
                // two StringValueNode children in that order, and a duplicate string yields a
                // duplicate node.
                foreach (String childItem in resp.LotsSelectedIdentifier.Items)
                {
                    Model.LotsSelectedIdentifier.Value.AddChildNode(new StringValueNode(childItem));
                }
            }

            
            // The enabled flags and display options below all follow the HasValue rule, so only
            // values present in the response change the model.
            if (resp.LotsSelectedIdentifierEnabled.HasValue)
            {
                Model.LotsSelectedIdentifierEnabled.Value = resp.LotsSelectedIdentifierEnabled;
                Model.LotsSelectedIdentifierEnabled.OriginalValue = Model.LotsSelectedIdentifierEnabled.Value;
            }

            if (resp.LotsEnabled.HasValue)
            {
                Model.LotsEnabled.Value = resp.LotsEnabled;
                Model.LotsEnabled.OriginalValue = Model.LotsEnabled.Value;
            }

            if (resp.UseDataSheetSummary.HasValue)
            {
                Model.UseDataSheetSummary.Value = resp.UseDataSheetSummary;
                Model.UseDataSheetSummary.OriginalValue = Model.UseDataSheetSummary.Value;
            }

            if (resp.DataSheetSummaryDisplayed.HasValue)
            {
                Model.DataSheetSummaryDisplayed.Value = resp.DataSheetSummaryDisplayed;
                Model.DataSheetSummaryDisplayed.OriginalValue = Model.DataSheetSummaryDisplayed.Value;
            }

            if (resp.DivisionInformations != null && resp.DivisionInformations.Count > 0)
            {
                Model.DivisionInformations.Value = AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(Model.DivisionInformations.Value, resp.DivisionInformations);
                Model.DivisionInformations.OriginalValue = Model.DivisionInformations.Value;
            }

            if (resp.IsScopeUserDefined.HasValue)
            {
                Model.IsScopeUserDefined.Value = resp.IsScopeUserDefined;
                Model.IsScopeUserDefined.OriginalValue = Model.IsScopeUserDefined.Value;
            }

            if (resp.TaskApprovalModelKey != null)
            {
                Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
                Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
            }

            if (resp.NumberInvitedCompanies.HasValue)
            {
                Model.NumberInvitedCompanies.Value = resp.NumberInvitedCompanies;
                Model.NumberInvitedCompanies.OriginalValue = Model.NumberInvitedCompanies.Value;
            }
            // ParticipantsList is replaced only by a non-empty list, so a response with no
            // participants leaves the previous list in place.
            if (resp.ParticipantsList != null && resp.ParticipantsList.Count > 0)
            {
                Model.ParticipantsList.Value = EauctionsModelsAdapter.Transform(Model.ParticipantsList.Value, resp.ParticipantsList);
                Model.ParticipantsList.OriginalValue = Model.ParticipantsList.Value;
            }
            // IsPublishVisible is copied without any presence check. It replaces the model value
            // on every call, whichever way the response is set.
            Model.IsPublishVisible.Value = resp.IsPublishVisible;
            Model.IsPublishVisible.OriginalValue = Model.IsPublishVisible.Value;

            if (resp.TaskOwnersValidation.HasValue)
            {
                Model.TaskOwnersValidation.Value = resp.TaskOwnersValidation;
                Model.TaskOwnersValidation.OriginalValue = Model.TaskOwnersValidation.Value;
            }

            if (resp.ApprovalWorkflowUniqueIdentifier != null)
            {
                Model.ApprovalWorkflowUniqueIdentifier.Value = resp.ApprovalWorkflowUniqueIdentifier;
                Model.ApprovalWorkflowUniqueIdentifier.OriginalValue = Model.ApprovalWorkflowUniqueIdentifier.Value;
            }

            if (resp.ProcedureHookName != null)
            {
                Model.ProcedureHookName.Value = resp.ProcedureHookName;
                Model.ProcedureHookName.OriginalValue = Model.ProcedureHookName.Value;
            }

            if (resp.DocumentType != null)
            {
                Model.DocumentType.Value = resp.DocumentType;
                Model.DocumentType.OriginalValue = Model.DocumentType.Value;
            }

            if (resp.PPIId.HasValue)
            {
                Model.PPIId.Value = resp.PPIId;
                Model.PPIId.OriginalValue = Model.PPIId.Value;
            }

            // Team goes through the ProcedureTeams adapter and is skipped when the response has no
            // team.
            if (resp.Team != null)
            {
                Model.Team.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.Team.Value, resp.Team);
                Model.Team.OriginalValue = Model.Team.Value;
            }

            if (resp.EauctionRequestTaskAlertsCallbackAction != null)
            {
                Model.EauctionRequestTaskAlertsCallbackAction.Value = resp.EauctionRequestTaskAlertsCallbackAction;
                Model.EauctionRequestTaskAlertsCallbackAction.OriginalValue = Model.EauctionRequestTaskAlertsCallbackAction.Value;
            }

            if (resp.CurrentBuyerDossier != null)
            {
                Model.CurrentBuyerDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentBuyerDossier.Value, resp.CurrentBuyerDossier);
                Model.CurrentBuyerDossier.OriginalValue = Model.CurrentBuyerDossier.Value;
            }

            if (resp.Lots != null && resp.Lots.Count > 0)
            {
                Model.Lots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.Lots.Value, resp.Lots);
                Model.Lots.OriginalValue = Model.Lots.Value;
            }

            if (resp.BusinessCardName != null)
            {
                Model.BusinessCardName.Value = resp.BusinessCardName;
                Model.BusinessCardName.OriginalValue = Model.BusinessCardName.Value;
            }

            // The two decimal-place counts are copied only when present, so each keeps its
            // previous value when the response omits it.
            if (resp.IntermediumDecimalPlaces.HasValue)
            {
                Model.IntermediumDecimalPlaces.Value = resp.IntermediumDecimalPlaces;
                Model.IntermediumDecimalPlaces.OriginalValue = Model.IntermediumDecimalPlaces.Value;
            }

            if (resp.TotalsDecimalPlaces.HasValue)
            {
                Model.TotalsDecimalPlaces.Value = resp.TotalsDecimalPlaces;
                Model.TotalsDecimalPlaces.OriginalValue = Model.TotalsDecimalPlaces.Value;
            }

            if (resp.HasAccessToViewAuction.HasValue)
            {
                Model.HasAccessToViewAuction.Value = resp.HasAccessToViewAuction;
                Model.HasAccessToViewAuction.OriginalValue = Model.HasAccessToViewAuction.Value;
            }

            if (resp.HasAccessToWriteAuction.HasValue)
            {
                Model.HasAccessToWriteAuction.Value = resp.HasAccessToWriteAuction;
                Model.HasAccessToWriteAuction.OriginalValue = Model.HasAccessToWriteAuction.Value;
            }

            if (resp.AllowManualInvitation.HasValue)
            {
                Model.AllowManualInvitation.Value = resp.AllowManualInvitation;
                Model.AllowManualInvitation.OriginalValue = Model.AllowManualInvitation.Value;
            }

            if (resp.IsAwarded.HasValue)
            {
                Model.IsAwarded.Value = resp.IsAwarded;
                Model.IsAwarded.OriginalValue = Model.IsAwarded.Value;
            }

            if (resp.ShowFlatTreeHeaderOptionForAuctions.HasValue)
            {
                Model.ShowFlatTreeHeaderOptionForAuctions.Value = resp.ShowFlatTreeHeaderOptionForAuctions;
                Model.ShowFlatTreeHeaderOptionForAuctions.OriginalValue = Model.ShowFlatTreeHeaderOptionForAuctions.Value;
            }

            // MinimumBidType is a collection and is filled through the Eauctions adapter only when
            // it has at least one entry. The two screen-config names that follow are plain strings
            // applied on non-null.
            if (resp.MinimumBidType != null && resp.MinimumBidType.Count > 0)
            {
                Model.MinimumBidType.Value = EauctionsModelsAdapter.Transform(Model.MinimumBidType.Value, resp.MinimumBidType);
                Model.MinimumBidType.OriginalValue = Model.MinimumBidType.Value;
            }

            if (resp.MinimumBidPerPercentageScreenConfigName != null)
            {
                Model.MinimumBidPerPercentageScreenConfigName.Value = resp.MinimumBidPerPercentageScreenConfigName;
                Model.MinimumBidPerPercentageScreenConfigName.OriginalValue = Model.MinimumBidPerPercentageScreenConfigName.Value;
            }

            if (resp.MinimumBidPerValueScreenConfigName != null)
            {
                Model.MinimumBidPerValueScreenConfigName.Value = resp.MinimumBidPerValueScreenConfigName;
                Model.MinimumBidPerValueScreenConfigName.OriginalValue = Model.MinimumBidPerValueScreenConfigName.Value;
            }

            // CategorizationSystemUniqueName is the last member filled. Any new member should be
            // added before the closing hook call.
            if (resp.CategorizationSystemUniqueName != null)
            {
                Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
                Model.CategorizationSystemUniqueName.OriginalValue = Model.CategorizationSystemUniqueName.Value;
            }
            // Called after every member has been set, so code in this hook sees the fully loaded
            // Model, with each handled member's OriginalValue already matching its Value.
            OnAfterFillModel();
        }
    }
}
