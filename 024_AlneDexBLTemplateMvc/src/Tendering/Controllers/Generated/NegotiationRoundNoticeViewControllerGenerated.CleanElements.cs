/*
 * Clears the controller's cached page-element references, creates the notice view model and serves
 * the GET Index action, then works out the hyperlink, page id and package id from the model's init
 * action and perspective. Index first stores the notice argument and, only when model storage is
 * enabled, builds a new model and runs the initialisation hooks in a fixed order. It then checks
 * credits and the before-action meta action, and only when both pass does IndexInternal load the
 * model, set up elements and view actions and render the view. When a check fails a message is
 * added, and the view is rendered only for non-AJAX requests. The model hooks and the form-binding
 * methods here have empty bodies, so these steps change nothing in this part of the class.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.ReferenceData.Mvc.Client.Helpers;
using System;
using System.Text;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
    {
        #region Reset Elements Code
        /// <summary>
        /// Sets each listed element field to null, starting from the main form root and following
        /// the page layout: toolbar row, title, request summary, details and rules card, auction
        /// settings, round participants and the Mipyme widget. Each assignment is independent, so
        /// their order has no effect on the result. Any code that reads one of these fields after
        /// this call sees null until something assigns it again. The method is virtual, so an
        /// override can clear further fields and should still call this one so that none of these
        /// references survive.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The form root is cleared first; the nested table, row and cell fields below hang
            // under it in layout order.
            _frmMainForm = null;

            // First container row: the toolbar cell with the close-popup button and the back link.
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TbToolBar = null;
            _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack = null;

            // Second container row holds the inner form table, whose rows carry every section that
            // follows.
            _frmMainFormTblContainerTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = null;
            // The page-title span sits in the first row of the inner form table.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = null;
            // SummarySection
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1 = null;
            // Request summary block: each detail row has a label cell and a value cell holding a
            // span.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1 = null;
            // Label fields have short names of their own, while the cells and spans around them
            // keep the full layout-path names.
            _lblRequestReferenceGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier = null;
            // Row numbering is not sequential here (Row15 comes between Row1 and Row2); these are
            // separate fields, so the suffix decides nothing.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell1 = null;
            _lblRequestTitleGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2SpnRequestName = null;
            // Description row of the summary, with its label and value span.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1 = null;
            _lblDescriptionGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription = null;
            // Legal framework row, then the business operation row that follows it.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1 = null;
            _lblLegalFrameworkGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2SpnLegalFrameWorkName = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1 = null;
            _lblBusinessOperationGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2SpnBusinessOperationName = null;
            // SummarySection
            // ElementGroup: DetailsAndRulesCard
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1 = null;
            // Details and rules card: a summary container with one table whose rows each pair a
            // label with a value control.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules = null;

            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell1 = null;
            // Round number row; its value is shown in a span rather than an input.
            _lblNegotiationRoundNumberGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow1TdCell2SpnRoundNumber = null;
            
            // The time-zone row has no number, and its value control is the _txtTimeZone field
            // rather than a span.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezone = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell1 = null;
            _lblTimeZoneGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell2 = null;
            _txtTimeZone = null;
            
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell1 = null;
            // The round start date and the due date to reply use _dtmb controls, one per row.
            _lblRoundStartDateGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2 = null;
            _dtmbRoundStartDate1Gen = null;

            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1 = null;
            _lblDueDateToReplyGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2 = null;
            _dtmbDueDateToReply1Gen = null;

            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell1 = null;
            // Number-of-participants row, shown as a span.
            _lblNumberOfParticipantsGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2SpnNumberParticipants = null;
            
             
            // Rows 5, 7 and 8 onward follow; there is no row 6 field in this card.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell1 = null;
            // Round unique identifier row, again a label plus a value span.
            _lblRoundUniqueIdentifierGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier = null;
             
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1 = null;
            // Procedure request identifier row; the label field name is shortened while the span
            // keeps the full identifier name.
            _lblProcedureRequestUniqueIdentifiGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier = null;
             
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell1 = null;
            // From row 8 to row 13 each value is a _rdbg radio-button-group field with the P2
            // suffix.
            _lblPublishTheNumberOfParticipantsGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell2 = null;
            _rdbgNumberOfInvitesKnownP2Gen = null;

            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell1 = null;
            // Bidders-identification row, using the same label-plus-radio-group pattern.
            _lblPublishBiddersIdentificationToGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell2 = null;
            _rdbgOtherBiddersKnownP2Gen = null;
             
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell1 = null;
            // Ranking and evaluation-score rows cover the before-negotiation and
            // during/after-negotiation choices in turn.
            _lblRankingPositionBeforeNegotiatiGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell2 = null;
            _rdbgRankingBeforeNegotiationKnownP2Gen = null;
             
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1 = null;
            _lblEvaluationScoreBeforeNegotiatiGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2 = null;
            _rdbgScoreBeforeNegotiationKnownP2Gen = null;
            
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1 = null;
            _lblRankingPositionDuringNegotiatiGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2 = null;
            _rdbgRankingDuringNegotiationKnownP2Gen = null;
             
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1 = null;
            _lblEvaluationScoreAfterNegotiatioGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2 = null;
            _rdbgScoreAfterNegotiationKnownP2Gen = null;
             
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell1 = null;
            // Replies placement row; its value is a single span instead of a radio group.
            _lblRepliesPlacementGen = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow14TdCell2 = null;
            _spnAllSimultaneouslyGen = null;
            
            // ElementGroup: DetailsAndRulesCard


           
            // ElementGroup: AuctionSettingsGroup
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettings = null;
            // Auction settings group: a cell holding the _fdsAuctionSettings fieldset and its
            // table, whose rows use short names of their own.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowAuctionSettingsTdCell1 = null;
            _fdsAuctionSettings = null;
            _tblAuctionSettingsTable = null;

            // Each auction setting row has a label cell, a field cell and a validation cell; the
            // validation cell is cleared even though no validation control field is listed for it.
            _trProcessWillAllowAuctionRow = null;
            _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell = null;
            _lblProcessWillAllowAuctionLabel = null;

            _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell = null;
            // Whether the process allows an auction is a radio group; the extension method row
            // below follows the same shape.
            _rdbgProcessWillAllowAuctionField = null;

            _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell = null;

            _trAuctionSettingsRow = null;

            _trAuctionSettingsRowTdExtensionMethodLabelCell = null;

            _lblExtensionMethodLabel = null;

            _trAuctionSettingsRowTdExtensionMethodFieldCell = null;
            _rdbgExtensionMethodField = null;

            _trAuctionSettingsRowTdExtensionMethodValidationCell = null;

            // Rounds row: a nested fieldset and table carrying the number of rounds, the rounds
            // grid and the value-change limits.
            _trRoundsRow = null;

            // Rounds
            _trRoundsRowTdRoundsRowCell = null;
            _fdsRoundsRowFieldsetP2Gen = null;

            _tblRoundsRowFieldsetTable = null;
            _trNumberOfRoundsRow = null;
            _trNumberOfRoundsRowTdNumberOfRoundsLabelCell = null;
            _lblNumberOfRoundsLabel = null;

            _trNumberOfRoundsRowTdNumberOfRoundsFieldCell = null;
            // The number of rounds is shown in a span, not an editable box.
            _spnNumberOfRoundsField = null;

            _trNumberOfRoundsRowTdNumberOfRoundsValidationCell = null;

            // Only the grid row and its field cell are cleared here; no separate grid control
            // field is listed.
            _trRoundsGridRow = null;
            _trRoundsGridRowTdRoundsFieldCell = null;

            // The minimum value-change row holds a label, an _nbx number box and a second label
            // cell for the default limit; the maximum row repeats this shape.
            _trValuesChangeLimitsMinRow = null;
            _tdValuesChangeLimitsMinLabelCell = null;
            _lblMinimumDifferencesForEachSubmiGen = null;

            _tdValuesChangeLimitsMinFieldCell = null;
            _nbxValuesChangeLimitsMinField = null;

            _tdValuesChangeDefaultLimitsMinLabelCell = null;
            _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel = null;
            
            // Maximum value-change row, with the same label, number box and default-limit label as
            // the minimum row.
            _trValuesChangeLimitsMaxRow = null;
            _tdValuesChangeLimitsMaxLabelCell = null;
            _lblMaximumDifferencesForEachSubmiGen = null;

            _tdValuesChangeLimitsMaxFieldCell = null;
            _nbxValuesChangeLimitsMaxField = null;

            _tdValuesChangeDefaultLimitsMaxLabelCell = null;
            _tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel = null;
            
            // The allow-info row has only a label cell and label, with no field or validation
            // cell.
            _trAllowInfoRow = null;
            _trAllowInfoRowTdAllowInfoLabelCell = null;
            _lblAllowInfoLabel = null;

            // Each "allow each bidder" row below is cleared as a row, label cell, label, field
            // cell, radio group and validation cell.
            _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow = null;
            _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell = null;
            _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel = null;

            _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell = null;
            _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField = null;

            _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell = null;

            // Ranking-position row; its field cell name ends in Cell rather than FieldCell, and
            // the fields are still cleared like the others.
            _trAllowEachBidderToViewTheirRankingPositionRow = null;
            _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell = null;
            _lblAllowEachBidderToViewTheirRankingPositionLabel = null;

            _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionCell = null;
            _rdbgAllowEachBidderToViewTheirRankingPositionField = null;

            _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionValidationCell = null;

            _trAllowEachBidderToViewBestAuctionValueRow = null;
            _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueLabelCell = null;
            _lblAllowEachBidderToViewBestAuctionValueLabel = null;

            _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell = null;
            _rdbgAllowEachBidderToViewBestAuctionValueField = null;

            _trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell = null;

            // Number-of-participants visibility row, with the same six fields as the rows above.
            _trAllowEachBidderToKnowTheNumberOfParticipantsRow = null;
            _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell = null;
            _lblAllowEachBidderToKnowTheNumberOfParticipantsLabel = null;

            _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell = null;
            _rdbgAllowEachBidderToKnowTheNumberOfParticipantsField = null;

            _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell = null;

            _trAllowEachBidderToViewTheirEvaluationScoreRow = null;
            _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell = null;
            _lblAllowEachBidderToViewTheirEvaluationScoreLabel = null;

            _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell = null;
            _rdbgAllowEachBidderToViewTheirEvaluationScoreField = null;

            _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell = null;

            // Other participants' evaluation row, followed by the other participants' submitted
            // values row.
            _trAllowEachBidderToViewOtherParticipantsEvaluationRow = null;
            _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell = null;
            _lblAllowEachBidderToViewOtherParticipantsEvaluationLabel = null;

            _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell = null;
            _rdbgAllowEachBidderToViewOtherParticipantsEvaluationField = null;

            _trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell = null;

            _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRow = null;
            _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell = null;
            _lblAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel = null;

            _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell = null;
            _rdbgAllowEachBidderToViewOtherParticipantsSubmittedValuesField = null;

            _trAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell = null;

            // ElementGroup: AuctionSettingsGroup            
            // DetailsSection
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            // Round participants section: a detail table with one row of three cells and no
            // control fields listed.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipants = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetail = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell2 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell3 = null;
            // DetailsSection
            // ElementGroup: MipymeGroup
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipyme = null;
            // Mipyme group: a nested form table holding a widget container whose table pairs a
            // label with a radio group; the countdown field is cleared after it.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblForm = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidget = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTable = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell1 = null;
            _lblMipymeLabel = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1TdCell1SumMipymeWidgetTblMipymeTableTrRow1TdCell2 = null;
            // The Mipyme radio group is the last field in the layout path; only the countdown
            // reference is cleared after it.
            _rdbgMipymeValue = null;
            // ElementGroup: MipymeGroup
            _ctdCountdown = null;
        }
        #endregion

        #region Model Values Initialization   
        /// <summary>
        /// Runs in Index after ProcessIndexBoundArguments, so any default set here would overwrite
        /// values taken from the bound arguments. It is called only when model storage is enabled.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // No extra code added in extensions.
        }

        #region Model Attributes Initialization      ----TB
        /// <summary>
        /// Runs in Index right after the model is instantiated and before the bound arguments are
        /// processed, and only when model storage is enabled.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // No extra code added in extensions.
        }

        #endregion Model Attributes Initialization   ----TE
        #endregion
        #region BindFormData
        #region Parameters FillModelWithFormData methods    ----
        /// <param name="frmData">Contains the form with the values</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            // No extra code added in extensions.
        }

        #region Parameters FillModelWithFormData auxiliar methods   ----TB

        /// <summary>
        /// Private with an empty body, so it cannot be overridden; any behaviour needs a change to
        /// this body.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {     
        }

        #endregion Parameters FillModelWithFormData auxiliar methods    ----TE
        #endregion Parameters FillModelWithFormData methods     ----

        #region FillExtensibleAttributes methods    ----
        /// <summary>
        /// Private and empty as well; calling it leaves the model unchanged.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion FillExtensibleAttributes methods  ----
        #endregion BindFormData

        /// <summary>
        ///Instantiates a new empty model.
        /// </summary>
        /// <returns>A empty model.</returns>
        protected override NegotiationRoundNoticeViewModel CreateModel()
        {
            // Passes _currentPerspective through as it is, so a missing perspective stays null
            // here, whereas Index turns a missing value into the enum cast of 0.
            return new NegotiationRoundNoticeViewModel(NegotiationRoundNoticeViewInitActionEnum.Index, _currentPerspective);
        }

        #region Index Code
        /// <summary>
        /// Accessed through URL GET "~/NegotiationRoundNoticeView/Index".
        /// </summary>        
        /// <param name="notice">Binding argument. Type string</param> 
        [HttpGet]
        public ActionResult Index(string notice)
        {

            // Stored before any model work and whether or not model storage is enabled, so
            // argument processing and later steps can read it.
            this._indexNotice = notice;

            #region MVC Tracking System ----- TB
            // When model storage is disabled no model is created here, and every later step works
            // with whatever Model already holds.
            if (ModelStorageEnabled)
            {
                // Initialize _Model
                BeforeModelInstanciation();
                // A perspective with no value becomes
                // (NegotiationRoundNoticeViewPerspectiveEnum?)0, and a present value is passed
                // unchanged; the model is built with the Index init action, which GetHyperLink
                // relies on.
                Model = new NegotiationRoundNoticeViewModel(NegotiationRoundNoticeViewInitActionEnum.Index, (NegotiationRoundNoticeViewPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : 0));
                AfterModelInstanciation();
                
                // Extensibility Call for custom attributes initialization
                InitializeModelAttributes();
                
                // Process Arguments & Initial Model with values
                ProcessIndexBoundArguments();

                // Extensibility Call for custom attributes initialization
                SetModelDefaultValues();

                // Runs last in the block, after the attribute, argument and default hooks have all
                // finished with the model.
                UpdateCurrentContextUrl();
            }
            #endregion MVC Tracking System ----- TE

            //Check for Conditional Actions
            ActionResult actionResult = new EmptyResult();

            // The credit check uses the key without the ScreenCode prefix; a failure skips the
            // meta actions and IndexInternal completely.
            if (HasCreditsToPerformAction("NegotiationRoundNoticeView.Index"))
            {
                // A failing before-action meta action stops IndexInternal and the after-action
                // from running.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    //Method
                    actionResult = IndexInternal();

                    //After the Retrive, Insert and Cancel the Execute after action will be executed
                    ExecuteAfterActionMetaAction("Index");

                    // The after-action meta action has already run by now, even when IndexInternal
                    // returned an empty result because of a redirect; CreditViewAction is called
                    // only when the action reports success.
                    if (IsActionSuccesful())
                    {
                        // This key has ScreenCode prepended to "NegotiationRoundNoticeView.Index",
                        // unlike the key passed to the credit check.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRoundNoticeView.Index", "NegotiationRoundNoticeView", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is always added, but for AJAX requests the result stays
                    // the EmptyResult set above.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        // Elements are initialised before rendering so the view has its element
                        // references after the failure.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same handling as a failed before-action: add the message, and render the view
                // only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            // An EmptyResult comes back when a check fails on an AJAX request or when
            // IndexInternal finds a redirect in progress.
            return actionResult; 
        }

        /// <summary>
        /// Default page load
        /// Routed through the "Index" GET action.
        /// </summary>  
        protected virtual ActionResult IndexInternal()
        {
            #region Init Model
            // When InitModel has started a redirect, an empty result is returned so no view is
            // rendered on top of it and elements are not initialised.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            #endregion Init Model

            // Setting AvoidInitializingElements skips both element and view-action setup, and the
            // view is rendered with the element fields as they stand.
            if (!AvoidInitializingElements)
            {
                // Elements are set up before view actions, and both are set up before the view is
                // created.
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

    
        

        /// <summary>
        /// Processes all bound arguments.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // No extra code added in extensions.
        }
        #region Bound Argument Processors

        #endregion Bound Argument Processors - TE
        #region InitViewActions methods ---- Validate
        #region Screen Init Methods
        /// <summary>
        /// Reads Model without a null check, so callers must make sure a model exists; GetHyperLink
        /// checks this before calling.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sBuilder = new StringBuilder();
            sBuilder.Append("Tendering/NegotiationRoundNoticeView/Index");
            // The enum is formatted through its ToString, so a BusinessLine perspective gives
            // "Tendering/NegotiationRoundNoticeView/Index?Perspective=BusinessLine". The notice
            // argument is not added to the link.
            sBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sBuilder.ToString();
        }
        #endregion Screen Init Methods
        #endregion InitViewActions - MetaFlow methods

        #region ClosePopUp methods
        /// <summary>
        /// Returns null when there is no model or the model was not created by the Index action, so
        /// only Index-built models get a link back to this screen.
        /// </summary>
        protected override string GetHyperLink()
        {
            string retVal = null;
            // The null check comes first so that reading InitAction cannot throw when Model is
            // null.
            if ((Model != null) && (Model.InitAction == NegotiationRoundNoticeViewInitActionEnum.Index))
            {
                retVal = GetIndexHyperLink();
            }
            return retVal;
        }
        #endregion ClosePopUp methods

        #region Screen ID HyperLink methods

        /// <summary>
        /// Case by case: with no model the id is returned; with a model whose perspective is
        /// BusinessLine the id is returned; with any other perspective the result is null.
        /// </summary>
        protected override string GetPageId()
        {
            string retVal = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == NegotiationRoundNoticeViewPerspectiveEnum.BusinessLine)
                {
                    retVal = "10006094";
                }
            }
            else
            {
                // With no model at all the same id is still returned, unlike GetPackageId, which
                // returns null in that case.
                retVal = "10006094";
            }
            return retVal;
        }

        /// <summary>
        /// Returns the "tendering."-prefixed form of the page id, and only when a model exists and
        /// its perspective is BusinessLine; in every other case it returns null.
        /// </summary>
        protected override string GetPackageId()
        {
            string retVal = null;
            if ((Model != null) && (Model.CurrentPerspective == NegotiationRoundNoticeViewPerspectiveEnum.BusinessLine))
            {
                retVal = "tendering.10006094";
            }
            return retVal;
        }
        #endregion Screen ID HyperLink methods
        #endregion
    }
}
