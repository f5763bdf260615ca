/*
 * Supports editing a tender award by filling in each award qualification item's result from the
 * tendering service's envelope and assessment data, and by adjusting parts of the edit view.
 * GetInboxEnvelopes sends the items' reply analysis identifiers to the service in one request. It
 * returns the reply and assessment lists, sets the model's assessment state and writes Result and
 * IsEnabled on the items it was given. The other members re-render the contracting companies grid
 * when its toggle changes, build the duration label and empty the toolbar's right side while the
 * award is still being created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using DocumentsModels = AlneDex.DataSheetManager.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class AwardEditController : AwardEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewPaginatedFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeInfiniteScrollComponent {

        /// <summary>
        /// All three out values are assigned before any early return, so callers always receive
        /// non-null lists. The method also changes the passed items and this.Model.AssessmentState,
        /// so callers see those effects even though they are not in the return values.
        /// </summary>
        private void GetInboxEnvelopes(List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel> items, out List<GetInboxEnvelopeStateQueryResultSetModelValueNode> inboxEnvelopes, out CustomListDataContract<StringKeyValuePairDataContract> replyAnalisysReplys, out CustomListDataContract<StringKeyValuePairDataContract> assessmentStateForEachReplyAnalisys) {
            inboxEnvelopes = new List<GetInboxEnvelopeStateQueryResultSetModelValueNode>();
            replyAnalisysReplys = new CustomListDataContract<StringKeyValuePairDataContract>();
            assessmentStateForEachReplyAnalisys = new CustomListDataContract<StringKeyValuePairDataContract>();
            // A null or empty item list returns the three empty outputs without calling the
            // service.
            if ((items == null) 
                        || (items.Count == 0)) {
                return;
            }
            // The client is disposed when the using block ends, so every service call in this
            // method has to happen inside it.
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingService = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient()) {
                var request = new GetEnvelopeFromLastOpenedPhaseByReplyAnalysisRequestMessage(this.CurrentUserContext);
                request.RequestUniqueidentifier = this.Model.CurrentRequest.Value.UniqueIdentifier;
                request.ReplyAnalysisUniqueIdentifiers = new CustomListDataContract<String>();
                // Items with an empty reply analysis identifier are left out of the request, so
                // the service only receives identifiers that can match an envelope.
                foreach (var item in items) {
                    if (!String.IsNullOrEmpty(item.ReplyAnalysisUniqueIdentifier)) {
                        request.ReplyAnalysisUniqueIdentifiers.Add(item.ReplyAnalysisUniqueIdentifier);
                    }
                }
                var response = tenderingService.GetEnvelopeFromLastOpenedPhaseByReplyAnalysis(request);

                // An output is replaced only when the response holds a non-empty list; otherwise
                // it keeps the empty list created above.
                if (response.ReplyAnalisysReplys != null 
                            && response.ReplyAnalisysReplys.Count > 0) {
                    replyAnalisysReplys = response.ReplyAnalisysReplys;
                }
                if (response.AssessmentStateForEachReplyAnalisys != null 
                            && response.AssessmentStateForEachReplyAnalisys.Count > 0) {
                    assessmentStateForEachReplyAnalisys = response.AssessmentStateForEachReplyAnalisys;
                    // Only the first entry's Value is checked. If it is non-empty, the
                    // request-level state from the response is used; if it is empty, the state
                    // falls back to NotStarted. If the list has no entries, the model's state is
                    // left unchanged.
                    if (assessmentStateForEachReplyAnalisys != null 
                                && assessmentStateForEachReplyAnalisys.Items != null 
                                && assessmentStateForEachReplyAnalisys.Items.Count > 0) {
                        if (!String.IsNullOrEmpty(assessmentStateForEachReplyAnalisys.Items[0].Value)) {
                            this.Model.AssessmentState.Value = response.RequestOpeningPhaseAssessmentState;
                        }
                        else {
                            this.Model.AssessmentState.Value = OpeningPhaseAssessmentStateDataContract.NotStarted;
                        }
                    }
                }
                if (response.InboxEnvelopeItems != null 
                            && response.InboxEnvelopeItems.Count > 0) {
                    // Envelopes are converted to model nodes once, and then each item is matched
                    // against this list by its reply analysis identifier; the first match wins.
                    inboxEnvelopes = TenderingModelsAdapter.Transform(null, response.InboxEnvelopeItems).ToList();
                    foreach (var item in items) {
                        var inboxEnvelope = inboxEnvelopes.FirstOrDefault(o => o.Value.ReplyAnalysisIdentifier == item.ReplyAnalysisUniqueIdentifier.Value);
                        if (inboxEnvelope != null) {
                            // An envelope with no acceptance state gives no information, so the
                            // item keeps whatever Result it already has.
                            if (item == null 
                                        || inboxEnvelope.Value.AcceptanceState.HasValue == false) {
                                continue;
                            }
                            var inboxEnvelopeAcceptanceState = inboxEnvelope.Value.AcceptanceState.Value;
                            if (!inboxEnvelopeAcceptanceState.HasValue) {
                                continue;
                            }
                            // Only accepted envelopes that carry an assessment state go on to set
                            // a result; envelopes that are not accepted leave the item as it is.
                            if (inboxEnvelope.Value.AcceptanceState.Value.Value != InboxEnvelopeAcceptanceStateDataContract.ACCEPTED 
                                        || inboxEnvelope.Value.AssessmentState.HasValue == false) {
                                continue;
                            }
                            var inboxEnvelopeAssessmentState = inboxEnvelope.Value.AssessmentState.Value;
                            // An item that already has a Result is never overwritten, so a result
                            // set earlier survives this pass.
                            if (inboxEnvelopeAssessmentState.HasValue == false 
                                        || item.Result.HasValue) {
                                continue;
                            }
                            // This maps the envelope assessment to the award result. REJECTED
                            // becomes NotSubmitted, ACCEPTED and NOTASSESSED both become Checked,
                            // and any other value clears the result. For example, an accepted
                            // envelope whose assessment is NOTASSESSED marks an item with no
                            // result as Checked.
                            switch (inboxEnvelopeAssessmentState.Value) {
                                case AssessmentStateDataContract.REJECTED:
                                    item.Result.Value = AwardItemResultDataContract.NotSubmitted;
                                    continue;
                                case AssessmentStateDataContract.ACCEPTED:
                                    item.Result.Value = AwardItemResultDataContract.Checked;
                                    continue;
                                case AssessmentStateDataContract.NOTASSESSED:
                                    item.Result.Value = AwardItemResultDataContract.Checked;
                                    continue;
                                default:
                                    item.Result.Value = default(AwardItemResultDataContract?);
                                    continue;
                            }
                        }
                        else {
                            // An item with no matching envelope is marked NotSubmitted and
                            // disabled. This happens only when the response had at least one
                            // envelope; if it had none, no item is touched.
                            item.Result.Value = AwardItemResultDataContract.NotSubmitted;
                            item.IsEnabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The grid's markup is produced through the writer, so the action itself returns an
        /// EmptyResult.
        /// </summary>
        protected override ActionResult ShowHideContractingCompaniesGridInternal() {
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                // The selection is stored on the dossier before the grid is rebuilt, so the grid
                // is initialized with the model already carrying the new choice.
                this.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = this.ShowHideContractingCompaniesGridSelection.Value;
                this.InitializeContractingCompaniesGridElement();
                _grdContractingCompaniesGrid.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// After the base setup, the span text becomes the duration, a space and the translated
        /// name of the duration type. The translation key is the enum name appended to the
        /// DurationTypeLov prefix, and the raw enum name is used as the default value. For example,
        /// a duration of "12" gives "12 " followed by the label found for that type's key.
        /// </summary>
        public override void InitializeObjectOfTheContractTableRow5Cell2DurationElement() {
            base.InitializeObjectOfTheContractTableRow5Cell2DurationElement();
            // The span may not exist after base initialization, so its text is set only when it
            // does.
            if (_tblObjectOfTheContractTableTrRow5TdCell2SpnDuration != null) {
                _tblObjectOfTheContractTableTrRow5TdCell2SpnDuration.Text = new StringBuilderValueWrapper() {
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        this.Model.CurrentBuyerDossier.Value.Duration, 
                        new StringValueWrapper(" "), 
                        new TranslatorValueWrapper() {
                            ScreenCode = @"Marketplace.Tendering.DurationTypeLov." + this.Model.CurrentBuyerDossier.Value.DurationType.Value.ToString(), 
                            ScopeCode = SentenceTypeDataContract.BracketsStart, 
                            DefaultValue = new StringValueWrapper(this.Model.CurrentBuyerDossier.Value.DurationType.Value.ToString())
                        }
                    })
                };
            }
        }

        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar) {
            base.OnPageToolBarInitialize(toolbar);
            // While the award is flagged as under creation, every right-side toolbar element is
            // removed after the base toolbar setup.
            if (this.Model.CurrentAward.Value.UnderCreationProcess.Value.Value) {
                toolbar.RightElements.Clear();
            }
        }
    }
}
