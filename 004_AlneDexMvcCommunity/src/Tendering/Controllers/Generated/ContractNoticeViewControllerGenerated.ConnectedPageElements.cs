/*
 * Builds, once per controller instance, the scheduling detail table of the contract notice view as
 * a tree of view elements. One virtual method creates an MVCViewTable, links it to this controller
 * and to the scheduling summary element as its parent, and gives it a fresh child collection. It
 * then alternates between calling a row initializer and adding the row field that initializer is
 * expected to fill. The table field acts as a guard: once it holds a value, later calls leave the
 * existing tree as it is. The rows are added in the order of the Add calls, with numbered generic
 * rows mixed among named date and deadline rows.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ModelMappers;
using Fenlalio.CommonLibrary.Services.Contracts;



using AlneDex.Mvc.Community.Tendering;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{ 
    public abstract partial class ContractNoticeViewControllerGenerated: global::AlneDex.Mvc.Community.CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel> 
    {
        #region Connected page elements

        /// <summary>
        /// Being virtual, a derived controller can override this and supply its own table; the base
        /// body then runs only if the override calls it. Callers that need the table should call
        /// this before reading the table field, since that field stays null until the first call.
        /// ParentElement is read at the moment the table is built, so the scheduling summary field
        /// should already be set by then; otherwise the table keeps a null parent even if that
        /// field is filled later.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailElement() {
            // A non-null field means the tree was already built, so a second call returns at once
            // with no new objects and no duplicate rows; only setting the field back to null would
            // let the next call build a fresh table.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail == null) {
                // The table is stored in the field before any row is built, so a row initializer
                // that reads this field, for example to use the table as its parent, finds it
                // already set; if such an initializer calls back into this method, the null check
                // above returns at once instead of recursing.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail = new MVCViewTable(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail", 
                    CssClass = "Form", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling, 
                };
                // Assigning a new collection here, before any Add, gives the table an empty child
                // list of its own, whatever the constructor may have left in ChildElements.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each pair below follows one pattern: the Initialize call fills a row field and
                // the next line adds that field. The Add reads the field only after the call, so
                // swapping the two lines would add the field's earlier value, which on a first
                // build is still the default null.
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow2Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2);
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow3Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3);
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow4Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4);
                // From here the first three numbered rows give way to named rows; the position of
                // each pair fixes the position at which its row is added, so moving a pair moves
                // that row among its siblings.
                this.InitializeColombiaPublicAnnouncementPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trColombiaPublicAnnouncementPublishingDateRow);
                this.InitializePublicAnnouncementForPreQualificationPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trPublicAnnouncementForPreQualificationPublishingDateRow);
                this.InitializeColombiaLegalAnnouncementPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trColombiaLegalAnnouncementPublishingDateRow);
                this.InitializeDraftDocumentsPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDraftDocumentsPublishingDateRow);
                this.InitializeDueDateForReceivingObservationsRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDueDateForReceivingObservationsRow);
                this.InitializeInvitationPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trInvitationPublishingDateRow);
                this.InitializeDeadlineToShowInterestRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToShowInterestRow);
                this.InitializeLotteryDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trLotteryDateRow);
                this.InitializeLotteryPublicationRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trLotteryPublicationRow);
                this.InitializeTargetDateForReplyRegistrationRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trTargetDateForReplyRegistrationRow);
                // The numbered Row5 sits between the reply registration row and the SME limitation
                // row rather than beside Row2 to Row4; its place is set only by where this pair
                // stands.
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow5Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5);
                this.InitializeDeadlineToRequireSMELimitationRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToRequireSMELimitationRow);
                this.InitializeDueDateForReplyObservationsRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDueDateForReplyObservationsRow);
                this.InitializeDeadlineToPublicateSMELimitationNoticeRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToPublicateSMELimitationNoticeRow);
                this.InitializeDeadlineToSubmitClarificationsAboutRepliesRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToSubmitClarificationsAboutRepliesRow);
                this.InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRow);
                this.InitializeRiskAssessmentMeetingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trRiskAssessmentMeetingDateRow);
                this.InitializeDeadlineToMakeAmendmentsRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToMakeAmendmentsRow);
                this.InitializeOfficialStartDateForSelectionProcessRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trOfficialStartDateForSelectionProcessRow);
                this.InitializeRepliesListPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trRepliesListPublishingDateRow);
                this.InitializeEvaluationReportPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trEvaluationReportPublishingDateRow);
                this.InitializeDeadlineToSubmitObjectionsToEvaluationReportRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToSubmitObjectionsToEvaluationReportRow);
                this.InitializeOfferAcceptancePublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trOfferAcceptancePublishingDateRow);
                // If any row initializer throws partway through, the table field is already set
                // and holds only the rows added before the failure; because of the null check at
                // the top, later calls return without adding the remaining rows.
                this.InitializeAwardDecisionMeetingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trAwardDecisionMeetingDateRow);
                this.InitializeAwardDecisioPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trAwardDecisioPublishingDateRow);
                this.InitializeAwardExpeditionDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trAwardExpeditionDateRow);
                this.InitializeContractSignatureDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trContractSignatureDateRow);
                this.InitializeDeadlineForContractSubscriptionRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineForContractSubscriptionRow);
                this.InitializeContractWarrantyDeliveryDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trContractWarrantyDeliveryDateRow);
                this.InitializeContractWarrantyApprovalDateAndContractExecutionStartDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trContractWarrantyApprovalDateAndContractExecutionStartDateRow);
                this.InitializeDeadline2SubmitClarificationsAboutFinalSpecsRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadline2SubmitClarificationsAboutFinalSpecsRow);
                this.InitializeDeadline2ReplyClarificationsAboutFinalSpecsRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadline2ReplyClarificationsAboutFinalSpecsRow);
                this.InitializeStartDateExecutionOfContractRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trStartDateExecutionOfContractRow);
                this.InitializeExecutionOfContractTermRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trExecutionOfContractTermRow);
                this.InitializeDeadlineToSubmitDocumentsRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToSubmitDocumentsRow);
                this.InitializeQualifyingRequirmentsReportPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trQualifyingRequirmentsReportPublishingDateRow);
                this.InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToSubmitObjectionsToTheAccreditationReportRow);
                // The eligibility, interested-supplier and shortlist rows near the end go through
                // the same call-then-add pairing, so each new row needs both its initializer call
                // and its Add at the chosen place.
                this.InitializeEligibilityDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trEligibilityDateRow);
                this.InitializeDeadlineToEvaluateInterestedSuppliersRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToEvaluateInterestedSuppliersRow);
                this.InitializeShortlistReportPublishingDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trShortlistReportPublishingDateRow);
                this.InitializeDeadlineToSubmitShortlistReportObjectionsRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trDeadlineToSubmitShortlistReportObjectionsRow);
                // This last pair makes the shortlist approval row the final child; a row appended
                // after it becomes the new last child, while one meant to sit elsewhere must be
                // inserted between the existing pairs.
                this.InitializeShortlistApprovalDateRowElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail.ChildElements.Add(this._trShortlistApprovalDateRow);
            }
        }
        #endregion
    }
}
