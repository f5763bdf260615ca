/*
 * Copies the contents of an InitWidgetRepliesForSupplierModelResponseMessage into the controller's
 * WidgetRepliesForSupplierModel. FillModel goes through the response one field at a time. Plain
 * values are copied directly. Nested objects and lists are passed, together with the model's
 * current value, to ProcedureProfileModelsAdapter, TenderingModelsAdapter or
 * ReferencesModelsAdapter. Selected ids are rebuilt as a tree of string nodes. Each model property
 * it writes gets its Value and OriginalValue set to the same result, and OnAfterFillModel runs
 * once after every field has been handled.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<WidgetRepliesForSupplierModel>
    {
        /// <summary>
        /// Protected and virtual, so a derived controller can replace or extend the mapping. The
        /// method reads Model and writes to it, so Model must already exist with its property
        /// wrappers in place before this is called. A null response is not checked here; the first
        /// member access would throw.
        /// </summary>
        protected virtual void FillModel(InitWidgetRepliesForSupplierModelResponseMessage resp)
        {
            // Most blocks follow this guard: a null field in the response leaves the model's
            // existing Value and OriginalValue untouched. Sending null therefore means "keep what
            // is there", not "clear it".
            if (resp.CurrentStep != null)
            {
                // The adapter receives the model's current value as well as the response data, and
                // its return value replaces Value. How the two are merged is decided inside the
                // adapter, not here.
                Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
                // Setting OriginalValue right after Value makes both equal once filling is done,
                // so the loaded data becomes the baseline the model starts from.
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }


            if (resp.OpportunityDossierUniqueIdentifier != null)
            {
                Model.OpportunityDossierUniqueIdentifier.Value = resp.OpportunityDossierUniqueIdentifier;
                Model.OpportunityDossierUniqueIdentifier.OriginalValue = Model.OpportunityDossierUniqueIdentifier.Value;
            }


            // Same adapter pattern as CurrentStep, but through TenderingModelsAdapter, which
            // handles the tendering dossier type.
            if (resp.CurrentDossier != null)
            {
                Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, resp.CurrentDossier);
                Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
            }

            if (resp.OpportunityDossierBaseState != null)
            {
                Model.OpportunityDossierBaseState.Value = resp.OpportunityDossierBaseState;
                Model.OpportunityDossierBaseState.OriginalValue = Model.OpportunityDossierBaseState.Value;
            }


            if (resp.ShouldShowReplies != null)
            {
                Model.ShouldShowReplies.Value = resp.ShouldShowReplies;
                Model.ShouldShowReplies.OriginalValue = Model.ShouldShowReplies.Value;
            }

            if (resp.TimeZoneCode != null)
            {
                Model.TimeZoneCode.Value = resp.TimeZoneCode;
                Model.TimeZoneCode.OriginalValue = Model.TimeZoneCode.Value;
            }

            // Collections are guarded by both null and Count > 0. An empty list in the response is
            // ignored, just like a missing one, so it cannot empty a list the model already holds.
            if (resp.NegotiationReplyList != null && resp.NegotiationReplyList.Count > 0)
            {
                Model.NegotiationReplyList.Value = TenderingModelsAdapter.Transform(Model.NegotiationReplyList.Value, resp.NegotiationReplyList);
                Model.NegotiationReplyList.OriginalValue = Model.NegotiationReplyList.Value;
            }

            if (resp.ContractNoticeUniqueIdentifier != null)
            {
                Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
                Model.ContractNoticeUniqueIdentifier.OriginalValue = Model.ContractNoticeUniqueIdentifier.Value;
            }


            // The contract notice is the only field routed through ReferencesModelsAdapter.
            if (resp.CurrentContractNotice != null)
            {
                Model.CurrentContractNotice.Value = ReferencesModelsAdapter.Transform(Model.CurrentContractNotice.Value, resp.CurrentContractNotice);
                Model.CurrentContractNotice.OriginalValue = Model.CurrentContractNotice.Value;
            }


            // The four reply collections below each use the same rule: skipped when null or empty,
            // otherwise merged through TenderingModelsAdapter with the existing model value.
            if (resp.Replies != null && resp.Replies.Count > 0)
            {
                Model.Replies.Value = TenderingModelsAdapter.Transform(Model.Replies.Value, resp.Replies);
                Model.Replies.OriginalValue = Model.Replies.Value;
            }
            if (resp.ProcedureRepliesForReplyWidget != null && resp.ProcedureRepliesForReplyWidget.Count > 0)
            {
                Model.ProcedureRepliesForReplyWidget.Value = TenderingModelsAdapter.Transform(Model.ProcedureRepliesForReplyWidget.Value, resp.ProcedureRepliesForReplyWidget);
                Model.ProcedureRepliesForReplyWidget.OriginalValue = Model.ProcedureRepliesForReplyWidget.Value;
            }
            if (resp.ProcedureRepliesForReplyWidgetGrid != null && resp.ProcedureRepliesForReplyWidgetGrid.Count > 0)
            {
                Model.ProcedureRepliesForReplyWidgetGrid.Value = TenderingModelsAdapter.Transform(Model.ProcedureRepliesForReplyWidgetGrid.Value, resp.ProcedureRepliesForReplyWidgetGrid);
                Model.ProcedureRepliesForReplyWidgetGrid.OriginalValue = Model.ProcedureRepliesForReplyWidgetGrid.Value;
            }
            if (resp.ProcedureRepliesForReplyModalDialogAction != null && resp.ProcedureRepliesForReplyModalDialogAction.Count > 0)
            {
                Model.ProcedureRepliesForReplyModalDialogAction.Value = TenderingModelsAdapter.Transform(Model.ProcedureRepliesForReplyModalDialogAction.Value, resp.ProcedureRepliesForReplyModalDialogAction);
                Model.ProcedureRepliesForReplyModalDialogAction.OriginalValue = Model.ProcedureRepliesForReplyModalDialogAction.Value;
            }
            // From here on, scalar flags and identifiers are copied one to one under the usual
            // null guard; no conversion is applied to them.
            if (resp.IsCreateReplyActionAvailable != null)
            {
                Model.IsCreateReplyActionAvailable.Value = resp.IsCreateReplyActionAvailable;
                Model.IsCreateReplyActionAvailable.OriginalValue = Model.IsCreateReplyActionAvailable.Value;
            }


            if (resp.TotalDecimalPlaces != null)
            {
                Model.TotalDecimalPlaces.Value = resp.TotalDecimalPlaces;
                Model.TotalDecimalPlaces.OriginalValue = Model.TotalDecimalPlaces.Value;
            }

            if (resp.PPI != null)
            {
                Model.PPI.Value = resp.PPI;
                Model.PPI.OriginalValue = Model.PPI.Value;
            }

            // CurrentPPI goes through the adapter, while PPI above is copied as is, so the two
            // fields are mapped differently.
            if (resp.CurrentPPI != null)
            {
                Model.CurrentPPI.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentPPI.Value, resp.CurrentPPI);
                Model.CurrentPPI.OriginalValue = Model.CurrentPPI.Value;
            }


            if (resp.SelectedContractNoticeCurrentVersion != null)
            {
                Model.SelectedContractNoticeCurrentVersion.Value = resp.SelectedContractNoticeCurrentVersion;
                Model.SelectedContractNoticeCurrentVersion.OriginalValue = Model.SelectedContractNoticeCurrentVersion.Value;
            }


            if (resp.SelectedContractNoticeOpeningRepliesDate != null)
            {
                Model.SelectedContractNoticeOpeningRepliesDate.Value = resp.SelectedContractNoticeOpeningRepliesDate;
                Model.SelectedContractNoticeOpeningRepliesDate.OriginalValue = Model.SelectedContractNoticeOpeningRepliesDate.Value;
            }

            if (resp.AvailablePoints != null)
            {
                Model.AvailablePoints.Value = resp.AvailablePoints;
                Model.AvailablePoints.OriginalValue = Model.AvailablePoints.Value;
            }

            if (resp.PointPerUse != null)
            {
                Model.PointPerUse.Value = resp.PointPerUse;
                Model.PointPerUse.OriginalValue = Model.PointPerUse.Value;
            }

            if (resp.IsDeliveryPanelAvailable != null)
            {
                Model.IsDeliveryPanelAvailable.Value = resp.IsDeliveryPanelAvailable;
                Model.IsDeliveryPanelAvailable.OriginalValue = Model.IsDeliveryPanelAvailable.Value;
            }


            if (resp.SelectedAmendmentUniqueIdentifier != null)
            {
                Model.SelectedAmendmentUniqueIdentifier.Value = resp.SelectedAmendmentUniqueIdentifier;
                Model.SelectedAmendmentUniqueIdentifier.OriginalValue = Model.SelectedAmendmentUniqueIdentifier.Value;
            }


            if (resp.SelectedAmendmentDate != null)
            {
                Model.SelectedAmendmentDate.Value = resp.SelectedAmendmentDate;
                Model.SelectedAmendmentDate.OriginalValue = Model.SelectedAmendmentDate.Value;
            }

            if (resp.HasTotalFeedback != null)
            {
                Model.HasTotalFeedback.Value = resp.HasTotalFeedback;
                Model.HasTotalFeedback.OriginalValue = Model.HasTotalFeedback.Value;
            }

            if (resp.IsCopyActionToolbarAvailable != null)
            {
                Model.IsCopyActionToolbarAvailable.Value = resp.IsCopyActionToolbarAvailable;
                Model.IsCopyActionToolbarAvailable.OriginalValue = Model.IsCopyActionToolbarAvailable.Value;
            }

            if (resp.IsDeleteActionToolbarAvailable != null)
            {
                Model.IsDeleteActionToolbarAvailable.Value = resp.IsDeleteActionToolbarAvailable;
                Model.IsDeleteActionToolbarAvailable.OriginalValue = Model.IsDeleteActionToolbarAvailable.Value;
            }

            if (resp.IsOnPrintMode != null)
            {
                Model.IsOnPrintMode.Value = resp.IsOnPrintMode;
                Model.IsOnPrintMode.OriginalValue = Model.IsOnPrintMode.Value;
            }

            // Unlike the adapter-mapped lists, the selected ids are not merged. When the response
            // has at least one id, a new node replaces whatever tree the model held. With null or
            // zero ids the old tree stays.
            if (resp.SelectedIds != null && resp.SelectedIds.Count > 0)
            {
                Model.SelectedIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                // OriginalValue is assigned to the newly created node before the loop adds any
                // children; it is not set again afterwards.
                Model.SelectedIds.OriginalValue = Model.SelectedIds.Value;
                // Each item becomes one StringValueNode child, in the order Items returns them.
                // For example, ids "a" and "b" give a node with two children holding "a" then "b".
                // Duplicates are added as separate children.
                foreach (var s in resp.SelectedIds.Items)
                {
                    Model.SelectedIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(s));
                }
            }

            if (resp.CatalogUniqueName != null)
            {
                Model.CatalogUniqueName.Value = resp.CatalogUniqueName;
                Model.CatalogUniqueName.OriginalValue = Model.CatalogUniqueName.Value;
            }

            if (resp.IsExternalProposal != null)
            {
                Model.IsExternalProposal.Value = resp.IsExternalProposal;
                Model.IsExternalProposal.OriginalValue = Model.IsExternalProposal.Value;
            }

            if (resp.PrevCtxUrl != null)
            {
                Model.PrevCtxUrl.Value = resp.PrevCtxUrl;
                Model.PrevCtxUrl.OriginalValue = Model.PrevCtxUrl.Value;
            }

            if (resp.CurrentProcedureProfileName != null)
            {
                Model.CurrentProcedureProfileName.Value = resp.CurrentProcedureProfileName;
                Model.CurrentProcedureProfileName.OriginalValue = Model.CurrentProcedureProfileName.Value;
            }

            // No null guard here: the response value always overwrites the model, whatever it is.
            // A default or empty value from the response therefore replaces an earlier one.
            Model.LimitRepliesToSmallCompanies.Value = resp.LimitRepliesToSmallCompanies;
            Model.LimitRepliesToSmallCompanies.OriginalValue = Model.LimitRepliesToSmallCompanies.Value;

            if (resp.AllowCreateReply != null)
            {
                Model.AllowCreateReply.Value = resp.AllowCreateReply;
                Model.AllowCreateReply.OriginalValue = Model.AllowCreateReply.Value;
            }

            // Also written unconditionally, like LimitRepliesToSmallCompanies, so the model always
            // reflects the latest response for this flag.
            Model.IsSmallCompany.Value = resp.IsSmallCompany;
            Model.IsSmallCompany.OriginalValue = Model.IsSmallCompany.Value;

            if (resp.DeliveryPanelModalTitle != null)
            {
                Model.DeliveryPanelModalTitle.Value = resp.DeliveryPanelModalTitle;
                Model.DeliveryPanelModalTitle.OriginalValue = Model.DeliveryPanelModalTitle.Value;
            }

            if (resp.CurrentCurrencyCode != null)
            {
                Model.CurrentCurrencyCode.Value = resp.CurrentCurrencyCode;
                Model.CurrentCurrencyCode.OriginalValue = Model.CurrentCurrencyCode.Value;
            }


            // Last guarded field. Any new response field needs its own block above the
            // OnAfterFillModel call; otherwise that hook would run before the field is set.
            if (resp.IsCompanyOrCompanyGroupApproved != null)
            {
                Model.IsCompanyOrCompanyGroupApproved.Value = resp.IsCompanyOrCompanyGroupApproved;
                Model.IsCompanyOrCompanyGroupApproved.OriginalValue = Model.IsCompanyOrCompanyGroupApproved.Value;
            }


            // Runs only after every field has been copied, so an override of this hook sees the
            // fully filled model, including the OriginalValue baselines.
            OnAfterFillModel();
        }
    }
}
