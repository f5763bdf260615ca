/*
 * Builds the award-edit controller's data for its views: the grid columns to hide for the
 * delivery-date-for-inspection region, and the replies offered as filtered choices.
 * GetNotVisibleColumns reads the current step's metadata region, and RefreshFilteredReplies
 * rebuilds Model.FilteredReplies from Model.AvailableReplies. To do that, it sends the tendering
 * service the reply-analysis identifiers found through Model.AwardQualificationItems, then keeps
 * the replies whose opened envelopes are in an accepted assessment state. Both methods read shared
 * controller state, CurrentStep, Model and CurrentUserContext, so these must be populated before
 * either is called.
 */
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Returns the names of grid columns marked not visible in the
        /// ReplyAnalysisDeliveryDateForInspection region of CurrentStep, or null when there is
        /// nothing to hide.
        /// </summary>
        private List<GridColumnNameDataContract> GetNotVisibleColumns()
        {
            StepMetaDataRegionModel region = CurrentStep.GetRegionByName(RegionTypeName.ReplyAnalysisDeliveryDateForInspection);
            // When the region is missing, has no NotVisibleGridColumns value or has no child
            // nodes, the result is null rather than an empty list, so callers have to handle null.
            if (region != null && region.NotVisibleGridColumns != null && region.NotVisibleGridColumns.HasValue && region.NotVisibleGridColumns.Value.HasChildNodes)
            {
                List<GridColumnNameDataContract> list = new List<GridColumnNameDataContract>();
                // The column names come from the NewEntities items of the transformed data
                // contract, not from the region model's nodes directly.
                StepMetaDataRegionDataContract stepMetaDataRegionDataContract = ProcedureProfileModelsAdapter.Transform(region);
                foreach (StepMetaDataRegionGridColumnCreateDataContract item in stepMetaDataRegionDataContract.NotVisibleGridColumns.NewEntities.Items)
                {
                    list.Add(item.ColumnName.Value);
                }
                return list;
            }
            return null;
        }

        /// <summary>
        /// Repopulates Model.FilteredReplies from the tendering service, but only when no request
        /// lots are available and the procedure is not automatically open.
        /// </summary>
        private void RefreshFilteredReplies()
        {
            if (Model.AvailableRequestLots.HasValue)
            {
                return;
            }
            if (Model.IsAutomaticallyOpen.HasValue)
            {
                bool? value = Model.IsAutomaticallyOpen.Value;
                // Only an explicit true stops the refresh; a null or false value continues.
                if (value.GetValueOrDefault() && value.HasValue)
                {
                    return;
                }
            }
            // The collection is reset before the service call, so earlier results are discarded
            // and it stays empty if no envelope qualifies.
            Model.FilteredReplies.Value = new NodeBase<KeyValuePairModelValueNode>();
            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                GetEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage getEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage = new GetEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage(CurrentUserContext);
                getEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage.RequestUniqueidentifier = Model.CurrentRequest.Value.UniqueIdentifier;
                getEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage.ReplyAnalysisUniqueIdentifiers = new CustomListDataContract<string>();
                // When AwardQualificationItems has no value, the request is sent with an empty
                // identifier list.
                if (Model.AwardQualificationItems.HasValue && Model.AwardQualificationItems.Value != null)
                {
                    foreach (KeyValuePairModelValueNode keyValue in Model.AvailableReplies.Value.ChildNodes)
                    {
                        // Each available reply is paired with the first qualification item whose
                        // ReplyUniqueIdentifier equals the reply's SelectedValue. Replies with no
                        // match, or whose match has an empty ReplyAnalysisUniqueIdentifier, add
                        // nothing.
                        GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode getAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode = Model.AwardQualificationItems.Value.ChildNodes.FirstOrDefault((GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode x) => string.Equals(x.Value.ReplyUniqueIdentifier, keyValue.Value.SelectedValue));
                        if (getAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode != null && !string.IsNullOrEmpty(getAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode.Value.ReplyAnalysisUniqueIdentifier))
                        {
                            getEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage.ReplyAnalysisUniqueIdentifiers.Add(getAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode.Value.ReplyAnalysisUniqueIdentifier);
                        }
                    }
                }
                GetEnvelopeFromLastOpenedPhaseByReplyAnalysisResponseMessage envelopeFromLastOpenedPhaseByReplyAnalysis = tenderingServiceClient.GetEnvelopeFromLastOpenedPhaseByReplyAnalysis(getEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage);
                // A null or empty envelope list leaves FilteredReplies empty.
                if (envelopeFromLastOpenedPhaseByReplyAnalysis.InboxEnvelopeItems != null && envelopeFromLastOpenedPhaseByReplyAnalysis.InboxEnvelopeItems.Count > 0)
                {
                    foreach (GetInboxEnvelopeStateQueryResultSetDataContract envelope in envelopeFromLastOpenedPhaseByReplyAnalysis.InboxEnvelopeItems.Items)
                    {
                        // Envelopes that are not in the Opened acceptance state are ignored.
                        if (envelope.AcceptanceState == InboxEnvelopeAcceptanceStateDataContract.Opened)
                        {
                            // CriteriaDecisionPending and Rejected both add the reply whose
                            // SelectedValue equals the envelope's AssessmentUniqueIdentifier.
                            // Rejected reaches that lookup through the break and the add after the
                            // switch. NONE matches on SupplierIdentifier instead, and every other
                            // state is skipped by continue. For example, an opened envelope that
                            // is Rejected with AssessmentUniqueIdentifier "A1" adds the reply
                            // whose SelectedValue is "A1".
                            switch (envelope.AssessmentState)
                            {
                                case AssessmentStateDataContract.CriteriaDecisionPending:
                                    Model.FilteredReplies.Value.AddChildNode(Model.AvailableReplies.Value.FirstOrDefault((KeyValuePairModelValueNode x) => string.Equals(x.Value.SelectedValue, envelope.AssessmentUniqueIdentifier)));
                                    continue;
                                case AssessmentStateDataContract.NONE:
                                    Model.FilteredReplies.Value.AddChildNode(Model.AvailableReplies.Value.FirstOrDefault((KeyValuePairModelValueNode x) => string.Equals(x.Value.SelectedValue, envelope.SupplierIdentifier)));
                                    continue;
                                case AssessmentStateDataContract.Rejected:
                                    break;
                                default:
                                    continue;
                            }
                            Model.FilteredReplies.Value.AddChildNode(Model.AvailableReplies.Value.FirstOrDefault((KeyValuePairModelValueNode x) => string.Equals(x.Value.SelectedValue, envelope.AssessmentUniqueIdentifier)));
                        }
                    }
                }
            }
        }
    }
}
