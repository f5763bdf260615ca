/*
 * Supplies the generated element-level plumbing for the negotiation request edit controller: it
 * clears every cached view element field, seeds several model values with fresh objects, and
 * handles the step manager's navigation and validation requests. Each navigation action takes the
 * posted form, calls MainFormUpdateReferenceDataVersionNorm, moves the model's step manager and,
 * for two of the three actions, runs an overridable hook. It then rebuilds the step manager and
 * step placeholder elements, renders the step manager, and writes a display or hidden class for
 * every step's placeholder. Validation takes a shorter path that skips the form, the reference
 * data call and the placeholder work. Every action calls Render on _stpmStepManager right after
 * its Initialize call, so that field must be non-null by then, while CleanElements nulls it along
 * with all the others.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        /// <summary>
        /// Assigns null to every view element field, one field per line, following the page layout
        /// from top to bottom: the step manager and steps, the summary table, auction settings,
        /// lots, invitation scope, notifications, the Mipyme fieldset, the questionnaire and rules
        /// steps, reply order, schedule, the main form and its toolbar, the toolbar placeholder and
        /// the approval area. It reads and checks nothing, so calling it twice is harmless, and any
        /// read of these fields before they are reassigned sees null. A new element field left out
        /// of this list keeps its old instance.
        /// </summary>
        protected virtual void CleanElements()
        {
            // All four actions below call Render on this field straight after
            // InitializeStepManagerElement, so once it is cleared here, that call must assign it
            // again before any of them renders.
            this._stpmStepManager = null;
            this._stpParticipants = null;
            // Each summary row follows the same pattern: the row, a label cell, the label, a value
            // cell, then the span or text box that holds the value. Row22 sits between Row2 and
            // Row3, and Row4a sits between Row4 and Row5, matching the page order.
            this._fdsRequestSummaryP2Gen = null;
            this._tblTableRequestSummary = null;
            this._tblTableRequestSummaryTrRow1 = null;
            this._tblTableRequestSummaryTrRow1TdCell1 = null;
            this._lblNegotiationRequestUniqueIdentiGen = null;
            this._tblTableRequestSummaryTrRow1TdCell2 = null;
            this._tblTableRequestSummaryTrRow1TdCell2SpnNegotiationRequestUniqueIdentifier = null;
            this._tblTableRequestSummaryTrRow2 = null;
            this._tblTableRequestSummaryTrRow2TdCell1 = null;
            this._lblRequestReferenceGen = null;
            this._tblTableRequestSummaryTrRow2TdCell2 = null;
            this._tblTableRequestSummaryTrRow2TdCell2SpnRequestReference = null;
            this._tblTableRequestSummaryTrRow22 = null;
            this._tblTableRequestSummaryTrRow22TdCell1 = null;
            this._lblNegotiationRequestReferenceGen = null;
            this._tblTableRequestSummaryTrRow22TdCell2 = null;
            this._txtNegotiationReferenceGen = null;
            this._tblTableRequestSummaryTrRow3 = null;
            this._tblTableRequestSummaryTrRow3TdCell1 = null;
            this._lblRequestTitleGen = null;
            this._tblTableRequestSummaryTrRow3TdCell2 = null;
            this._txtNegotiationRequestTitleGen = null;
            this._tblTableRequestSummaryTrRow4 = null;
            this._tblTableRequestSummaryTrRow4TdCell1 = null;
            this._lblRequestDescriptionGen = null;
            this._tblTableRequestSummaryTrRow4TdCell2 = null;
            this._txtNegotiationRequestDescriptionGen = null;
            this._tblTableRequestSummaryTrRow4a = null;
            this._tblTableRequestSummaryTrRow4aTdCell1 = null;
            this._lblRoundNumberGen = null;
            this._tblTableRequestSummaryTrRow4aTdCell2 = null;
            this._tblTableRequestSummaryTrRow4aTdCell2SpnRoundNumber = null;
            this._tblTableRequestSummaryTrRow5 = null;
            this._tblTableRequestSummaryTrRow5TdCell1 = null;
            this._lblLegalFrameworkGen = null;
            this._tblTableRequestSummaryTrRow5TdCell2 = null;
            this._tblTableRequestSummaryTrRow5TdCell2SpnLegalFrameworkDescription = null;
            this._tblTableRequestSummaryTrRow6 = null;
            this._tblTableRequestSummaryTrRow6TdCell1 = null;
            this._lblProcedureTypeGen = null;
            this._tblTableRequestSummaryTrRow6TdCell2 = null;
            this._tblTableRequestSummaryTrRow6TdCell2SpnPPIDescription = null;
            this._tblTableRequestSummaryTrRow7 = null;
            this._tblTableRequestSummaryTrRow7TdCell1 = null;
            this._lblBusinessOperationGen = null;
            this._tblTableRequestSummaryTrRow7TdCell2 = null;
            this._tblTableRequestSummaryTrRow7TdCell2SpnBusinessOperationDescription = null;
            // Each AllowEachBidder setting in this fieldset has six fields that are cleared
            // together: the row, the label cell, the label, the field cell, a radio group field
            // and a validation cell. The AllowInfo row has only three fields, the row, a label
            // cell and a label.
            this._fdsAuctionSettings = null;
            this._tblAuctionSettingsTable = null;
            this._trAuctionSettingsRow = null;
            this._trAuctionSettingsRowTdExtensionMethodLabelCell = null;
            this._lblExtensionMethodLabel = null;
            this._trAuctionSettingsRowTdExtensionMethodFieldCell = null;
            this._rdbgExtensionMethodField = null;
            this._trAuctionSettingsRowTdExtensionMethodValidationCell = null;
            // The rounds block puts a fieldset and table inside one cell of the auction table. It
            // holds the number-of-rounds row, then the grid row with the add-round and
            // remove-rounds buttons.
            this._trRoundsRow = null;
            this._trRoundsRowTdRoundsRowCell = null;
            this._fdsRoundsRowFieldsetP2Gen = null;
            this._tblRoundsRowFieldsetTable = null;
            this._trNumberOfRoundsRow = null;
            this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell = null;
            this._lblNumberOfRoundsLabel = null;
            this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell = null;
            this._spnNumberOfRoundsField = null;
            this._trNumberOfRoundsRowTdNumberOfRoundsValidationCell = null;
            this._trRoundsGridRow = null;
            this._trRoundsGridRowTdRoundsFieldCell = null;
            this._divAuctionAddRoundDiv = null;
            this._btnAuctionAddRoundButton = null;
            this._btnRemoveRoundsButton = null;
            // The minimum and maximum difference rows each hold a number box, plus a separate
            // default-limit label cell with its own label.
            this._trMoreAuctionSettingsValuesChangeLimitsMinRow = null;
            this._tdMoreAuctionSettingsValuesChangeLimitsMinLabelCell = null;
            this._lblMinimumDifferencesForEachSubmiGen = null;
            this._tdMoreAuctionSettingsValuesChangeLimitsMinFieldCell = null;
            this._nbxMoreAuctionSettingsValuesChangeLimitsMinField = null;
            this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCell = null;
            this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMinLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMinLabel = null;
            this._trMoreAuctionSettingsValuesChangeLimitsMaxRow = null;
            this._tdMoreAuctionSettingsValuesChangeLimitsMaxLabelCell = null;
            this._lblMaximumDifferencesForEachSubmiGen = null;
            this._tdMoreAuctionSettingsValuesChangeLimitsMaxFieldCell = null;
            this._nbxMoreAuctionSettingsValuesChangeLimitsMaxField = null;
            this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCell = null;
            this._tdMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabelCellLblMoreAuctionSettingsValuesChangeDefaultLimitsMaxLabel = null;
            this._trMoreAuctionSettingsAllowInfoRow = null;
            this._trMoreAuctionSettingsAllowInfoRowTdMoreAuctionSettingsAllowInfoLabelCell = null;
            this._lblMoreAuctionSettingsAllowInfoLabel = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell = null;
            this._lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell = null;
            this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabelCell = null;
            this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell = null;
            this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell = null;
            this._lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell = null;
            this._rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell = null;
            this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow = null;
            this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell = null;
            this._lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel = null;
            this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell = null;
            this._rdbgMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsField = null;
            this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabelCell = null;
            this._lblMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreLabel = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreCell = null;
            this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreField = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowTdMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreValidationCell = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell = null;
            this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell = null;
            this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell = null;
            this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell = null;
            this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesField = null;
            this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell = null;
            // The lots fieldset is cleared as a single field, and no inner table fields are listed
            // for it.
            this._fdsLotsGridP2Gen = null;
            this._fdsInvitationScopeP2Gen = null;
            this._fdsInvitationScopeP2GenTblTableInvitationScope = null;
            this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1 = null;
            this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell1 = null;
            this._lblDefineBidsToBeNegotiatedGen = null;
            this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow1TdCell2 = null;
            this._rdbgInvitationScope = null;
            this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2 = null;
            this._fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1 = null;
            this._fdsNotificationSettingsP2Gen = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettings = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1 = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell1 = null;
            this._lblNotificationTypeGen = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow1TdCell2 = null;
            this._rdbgNotificationType = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2 = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell1 = null;
            this._lblNotificationContentGen = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow2TdCell2 = null;
            this._rdbgUseStandardNotification = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3 = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell1 = null;
            this._fdsNotificationSettingsP2GenTblTableNotificationSettingsTrRow3TdCell2 = null;
            this._txaPersonalizedMessageGen = null;
            this._fdsMipyme = null;
            this._fdsMipymeTblTableMipyme = null;
            this._fdsMipymeTblTableMipymeTrRow1 = null;
            this._fdsMipymeTblTableMipymeTrRow1TdCell1 = null;
            this._lblMipymeLabel = null;
            this._fdsMipymeTblTableMipymeTrRow1TdCell2 = null;
            this._rdbgMipymeValue = null;
            // The questionnaire step is followed directly by the rules step, with no content
            // fields between them. The rules step is followed by the negotiation rules, reply
            // order and schedule fieldsets.
            this._stpQuestionnaireStep = null;
            this._stpRules = null;
            this._fdsNegotiationRulesP2Gen = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRules = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1 = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell1 = null;
            this._lblAllowEachBidderToKnowTheNumberGen = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow1TdCell2 = null;
            this._rdbgNumberOfBiddersKnown = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2 = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell1 = null;
            this._lblAllowEachBidderToKnowWhoTheOthGen = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow2TdCell2 = null;
            this._rdbgOtherBiddersKnown = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3 = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell1 = null;
            this._lblAllowEachBidderToKnowTheirRankGen = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow3TdCell2 = null;
            this._rdbgRankingBeforeNegotiationKnown = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow4 = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow4TdCell1 = null;
            this._lblAllowEachBidderToKnowTheirEvalGen = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow4TdCell2 = null;
            this._rdbgScoreBeforeNegotiationKnown = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5 = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell1 = null;
            this._lblAllowEachBidderToKnowTheirRank1Gen = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell2 = null;
            this._rdbgRankingDuringNegotiationKnown = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6 = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell1 = null;
            this._lblAllowEachBidderToKnowTheirEval1Gen = null;
            this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell2 = null;
            this._rdbgScoreAfterNegotiationKnown = null;
            this._fdsReplyOrderP2Gen = null;
            this._fdsReplyOrderP2GenTblTableReplyOrder = null;
            this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1 = null;
            this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell1 = null;
            this._lblDefineNegotiationReplyOrderGen = null;
            this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell2 = null;
            this._rdbgUseNegotiationOrder = null;
            this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2 = null;
            this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell1 = null;
            this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2TdCell2 = null;
            this._rdbgNegotiationOrder = null;
            this._fdsReplyOrderP2GenTblTableReplyOrderTrRow3 = null;
            this._fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell1 = null;
            this._fdsReplyOrderP2GenTblTableReplyOrderTrRow3TdCell2 = null;
            this._fdsNegotiationScheduleP2Gen = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationSchedule = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0 = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1 = null;
            this._lblTimeZoneGen = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell2 = null;
            this._txtTimeZoneRefData = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1 = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell1 = null;
            this._lblNegotiationRoundStartDateGen = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell2 = null;
            this._dtmbNegotiationStartDateGen = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2 = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell1 = null;
            this._lblNegotiationRoundEndDateGen = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell2 = null;
            this._dtmbNegotiationEndDateGen = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3 = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell1 = null;
            this._lblNegotiationRepliesOpeningDateGen = null;
            this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell2 = null;
            this._dtmbNegotiationReplyOpenDateGen = null;
            // In the main form, row 1 holds the toolbar and its buttons, row 2 holds the content
            // table whose cell contains the step placeholder, and row 3 is followed by the toolbar
            // placeholder.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            this._btnPublishNegotiationRequest = null;
            this._btnUpdate = null;
            this._btnFinishNegotiationRequest = null;
            this._btnCancelNegotiationRequest = null;
            this._btnEditNegotiationRequest = null;
            this._btnPreviousStepButton = null;
            this._btnDorviFenButton = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack = null;
            this._frmMainFormTblMainTableTrRow2 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            // The navigation actions use this placeholder's ClientId as the prefix of the element
            // id they build for each step, so it must be assigned again before any of those
            // actions runs.
            this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = null;
            this._frmMainFormTblMainTableTrRow3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1 = null;
            // The toolbar buttons appear twice, once under the main form toolbar and again under
            // this placeholder, and each copy has its own field, so both sets are cleared.
            this._tbToolBarPlaceHolder = null;
            this._tbToolBarPlaceHolderBtnPublishNegotiationRequest = null;
            this._tbToolBarPlaceHolderBtnUpdate = null;
            this._tbToolBarPlaceHolderBtnFinishNegotiationRequest = null;
            this._tbToolBarPlaceHolderBtnCancelNegotiationRequest = null;
            this._tbToolBarPlaceHolderBtnEditNegotiationRequest = null;
            this._tbToolBarPlaceHolderBtnPreviousStepButton = null;
            this._tbToolBarPlaceHolderBtnDorviFenButton = null;
            this._tbToolBarPlaceHolderBtnClosePopUp = null;
            this._tbToolBarPlaceHolderBtnBack = null;
            this._divApprovalArea = null;
        }
        
        /// <summary>
        /// Overrides the base with an empty body and does not call base, so no default values are
        /// applied to the model at this level.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Replaces four model values with new instances each time it runs, so anything already
        /// held in QualifiedBids, CurrentRequest, Auction or RoundsSelection is discarded.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // A tree node is created and InitializeChildNodes is called on it straight away.
            // RoundsSelection uses the same two steps, and its nodes carry Int64 values.
            this.Model.QualifiedBids.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode>();
            this.Model.QualifiedBids.Value.InitializeChildNodes();
            // CurrentRequest and Auction get plain new model objects, with no further setup call
            // after construction.
            this.Model.CurrentRequest.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel();
            this.Model.Auction.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionModel();
            this.Model.RoundsSelection.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.RoundsSelection.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Moves to the step named in PostBackArguments and re-renders the step area. The order is
        /// fixed: form values first, then navigation, then the element rebuild, then rendering.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult StepManagerGoToStep(System.Web.Mvc.FormCollection frmData)
        {
            // Receives the posted form before the step manager moves, so whatever it does with the
            // submitted values happens against the step the user was on.
            this.UpdateValueNodes(frmData);
            // Every navigation action calls this between taking the form and moving the step
            // manager. StepManagerValidate does not call it.
            this.MainFormUpdateReferenceDataVersionNorm();
            // Set before navigation and rendering, so the flag is already in place for everything
            // that follows in this request.
            this.AvoidValidationSummary = true;
            // The target comes from PostBackArguments, not from frmData. The model's current step
            // changes here, before any element is rebuilt.
            this.Model.StepManager.GoToStep(this.PostBackArguments);
            // Runs after GoToStep, so anything it reads from the model reflects the state after
            // navigation. Swapping these two lines would build the element from the old state.
            this.InitializeStepManagerElement();
            // Rebuilds the step placeholder element. The loop below uses its ClientId as the id
            // prefix for each step.
            this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            // Called only after both elements are rebuilt, and before any output is written.
            this.OnAfterInitializeElements();
            using (System.Web.UI.HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                // The step manager markup is written first, and the placeholder class updates
                // follow it on the same writer.
                this._stpmStepManager.Render(output);
                // Walks every step, not only the current one, so a step that was shown before
                // navigation gets the hidden class again.
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in this._stpmStepManager.Steps)
                {
                    // The id is the placeholder ClientId, an underscore, then the step ClientId.
                    // With placeholder id P and steps S1, S2 and S3, where S2 is current, this
                    // writes PlaceHolderHidden for P_S1 and P_S3 and PlaceHolderDisplay for P_S2.
                    // The current step is found by comparing each step with CurrentStep using !=.
                    this.WriteSetCssClass(string.Format(@"{0}_{1}", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), ((step != this._stpmStepManager.CurrentStep) ? @"PlaceHolderHidden" : @"PlaceHolderDisplay"), output);
                }
            }
            // EmptyResult adds no content of its own, so this action's output is only what was
            // written to the writer above.
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Follows the same order as StepManagerGoToStep, but moves the model with
        /// GoToDorviFen(true) and then calls the StepManagerGoToDorviFenInternal hook before the
        /// elements are rebuilt.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult StepManagerGoToDorviFen(System.Web.Mvc.FormCollection frmData)
        {
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            this.AvoidValidationSummary = true;
            this.Model.StepManager.GoToDorviFen(true);
            // Because the hook runs after the model has moved and before
            // InitializeStepManagerElement, any model change it makes is picked up by the rebuild
            // and the render.
            this.StepManagerGoToDorviFenInternal();
            this.InitializeStepManagerElement();
            this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            this.OnAfterInitializeElements();
            using (System.Web.UI.HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._stpmStepManager.Render(output);
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in this._stpmStepManager.Steps)
                {
                    // Uses the same id scheme and class choice as StepManagerGoToStep. The
                    // displayed step is wherever the model ended up after GoToDorviFen and the
                    // hook.
                    this.WriteSetCssClass(string.Format(@"{0}_{1}", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), ((step != this._stpmStepManager.CurrentStep) ? @"PlaceHolderHidden" : @"PlaceHolderDisplay"), output);
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Mirror of StepManagerGoToDorviFen for moving back one step. The hook sits in the same
        /// place, between navigation and the rebuild.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult StepManagerGoToPreviousStep(System.Web.Mvc.FormCollection frmData)
        {
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            this.AvoidValidationSummary = true;
            // Takes no target argument, unlike StepManagerGoToStep, which passes
            // PostBackArguments.
            this.Model.StepManager.GoToPreviousStep();
            // An override sees the model already moved back and can change it before the view
            // elements are rebuilt.
            this.StepManagerGoToPreviousStepInternal();
            this.InitializeStepManagerElement();
            this.InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            this.OnAfterInitializeElements();
            using (System.Web.UI.HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this._stpmStepManager.Render(output);
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in this._stpmStepManager.Steps)
                {
                    // Hides every placeholder except the one for the step reached by moving back,
                    // with the same id and class scheme as the other navigation actions.
                    this.WriteSetCssClass(string.Format(@"{0}_{1}", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), ((step != this._stpmStepManager.CurrentStep) ? @"PlaceHolderHidden" : @"PlaceHolderDisplay"), output);
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Validates the step whose id is passed and re-renders only the step manager. It reads no
        /// form data and skips MainFormUpdateReferenceDataVersionNorm, the step placeholder
        /// rebuild, OnAfterInitializeElements and the placeholder class writes.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult StepManagerValidate(string stepId)
        {
            // As in the navigation actions, the flag is set before the model is touched.
            this.AvoidValidationSummary = true;
            // stepId is passed straight through with no null or empty check here, so an unknown or
            // missing id is handled however Validate handles it.
            this.Model.StepManager.Validate(stepId);
            // Rebuilt after Validate, so the element is built from the model state that Validate
            // left behind.
            this.InitializeStepManagerElement();
            using (System.Web.UI.HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                // Only the step manager is written. Unlike the navigation actions, no placeholder
                // class updates follow it.
                this._stpmStepManager.Render(output);
            }
            // As in the navigation actions, the response content is only what went to the writer.
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// An empty hook for subclasses or other partial parts. It is called from
        /// StepManagerGoToDorviFen after the model has moved and before the view is rebuilt.
        /// </summary>
        protected virtual void StepManagerGoToDorviFenInternal()
        {
        }
        
        /// <summary>
        /// An empty hook that StepManagerGoToPreviousStep calls after GoToPreviousStep and before
        /// InitializeStepManagerElement. Overriding it lets a subclass adjust the model after
        /// moving back without rewriting the action.
        /// </summary>
        protected virtual void StepManagerGoToPreviousStepInternal()
        {
        }
    }
}
