// Stand-in for the product's own generated code: the piece of the negotiation round notice view's generated controller that holds
// what its other pieces name and no piece of the first commit holds (its tool bar's items, its elements' fields and its actions'
// arguments, each element's type as the piece that builds it makes it), and its model's init (below).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class NegotiationRoundNoticeViewControllerGenerated
    {
        private const string AREA_NAME = "Tendering";
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Keys the tool bar in the container's first row. Back is its only item.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
        }

        /// <summary>
        /// Element fields are protected, so subclasses can reach and adjust them. Each holds one
        /// view element, typed as the class its builder makes.
        /// </summary>
        protected MVCViewCountdown _ctdCountdown;
        protected NegotiationRoundNoticeViewPerspectiveEnum? _currentPerspective;
        protected MVCViewDateTimeBox _dtmbDueDateToReply1Gen;
        protected MVCViewDateTimeBox _dtmbRoundStartDate1Gen;
        protected MVCViewFieldSet _fdsRoundsRowFieldsetP2Gen;
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        /// <summary>
        /// The tool bar in the container's first row. Its back link and pop-up close button are
        /// kept in the two fields that follow.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblContainerTrRow1TdCell1TbToolBar;
        protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblContainerTrRow1TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipyme;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblForm;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrMipymeTdCell1TblFormTrRow1;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1;
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1;
        /// <summary>
        /// Field names chain the containers from the form down to the element, so cells inside the
        /// summary widgets carry the full path of the tables that hold them.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2SpnRequestName;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2;
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2;
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2SpnLegalFrameWorkName;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2;
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2SpnBusinessOperationName;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow10TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow11TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow12TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow13TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow2TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow3TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2;
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow4TdCell2SpnNumberParticipants;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2;
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow5TdCell2SpnRoundUniqueIdentifier;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2;
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow7TdCell2SpnProcedureRequestUniqueIdentifier;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow8TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRow9TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRulesTrRowTimezoneTdCell2;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
        /// <summary>
        /// The participants' summary widget, whose detail table has one row of three cells in the
        /// fields below.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipants;
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetail;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1SumRoundParticipantsTblDetailTrRow1TdCell3;
        protected MVCViewGrid _grdParticipantsP2Gen;
        /// <summary>
        /// The notice argument kept for the Index init. FillInitModelRequestMessage sends it as the
        /// request's Notice.
        /// </summary>
        protected string _indexNotice;
        protected MVCViewLabel _lblAllowEachBidderToKnowTheNumberOfParticipantsLabel;
        protected MVCViewLabel _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
        protected MVCViewLabel _lblAllowEachBidderToViewTheirEvaluationScoreLabel;
        protected MVCViewLabel _lblBusinessOperationGen;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewLabel _lblDueDateToReplyGen;
        protected MVCViewLabel _lblEvaluationScoreAfterNegotiatioGen;
        protected MVCViewLabel _lblEvaluationScoreBeforeNegotiatiGen;
        protected MVCViewLabel _lblExtensionMethodLabel;
        protected MVCViewLabel _lblLegalFrameworkGen;
        protected MVCViewLabel _lblMaximumDifferencesForEachSubmiGen;
        protected MVCViewLabel _lblMinimumDifferencesForEachSubmiGen;
        protected MVCViewLabel _lblNumberOfParticipantsGen;
        protected MVCViewLabel _lblNumberOfRoundsLabel;
        protected MVCViewLabel _lblProcedureRequestUniqueIdentifiGen;
        protected MVCViewLabel _lblProcessWillAllowAuctionLabel;
        protected MVCViewLabel _lblPublishBiddersIdentificationToGen;
        protected MVCViewLabel _lblPublishTheNumberOfParticipantsGen;
        protected MVCViewLabel _lblRankingPositionBeforeNegotiatiGen;
        protected MVCViewLabel _lblRankingPositionDuringNegotiatiGen;
        protected MVCViewLabel _lblRequestTitleGen;
        protected MVCViewLabel _lblRoundStartDateGen;
        protected MVCViewLabel _lblRoundUniqueIdentifierGen;
        protected MVCViewLabel _lblTimeZoneGen;
        protected MvcViewNumericBox _nbxValuesChangeLimitsMinField;
        protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToKnowTheNumberOfParticipantsField;
        protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField;
        protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewTheirEvaluationScoreField;
        protected MVCViewRadioButtonGroup _rdbgExtensionMethodField;
        protected MVCViewRadioButtonGroup _rdbgNumberOfInvitesKnownP2Gen;
        protected MVCViewRadioButtonGroup _rdbgOtherBiddersKnownP2Gen;
        protected MVCViewRadioButtonGroup _rdbgProcessWillAllowAuctionField;
        protected MVCViewRadioButtonGroup _rdbgRankingBeforeNegotiationKnownP2Gen;
        protected MVCViewRadioButtonGroup _rdbgRankingDuringNegotiationKnownP2Gen;
        protected MVCViewRadioButtonGroup _rdbgScoreAfterNegotiationKnownP2Gen;
        protected MVCViewRadioButtonGroup _rdbgScoreBeforeNegotiationKnownP2Gen;
        protected MVCViewSpan _spnNumberOfRoundsField;
        protected MVCViewTable _tblRoundsRowFieldsetTable;
        protected MVCViewTableCell _tdValuesChangeDefaultLimitsMinLabelCell;
        protected MVCViewLabel _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel;
        protected MVCViewTableCell _tdValuesChangeLimitsMaxLabelCell;
        protected MVCViewTableCell _tdValuesChangeLimitsMinFieldCell;
        protected MVCViewTableCell _tdValuesChangeLimitsMinLabelCell;
        protected MVCViewTableRow _trAllowEachBidderToKnowTheNumberOfParticipantsRow;
        protected MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell;
        protected MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell;
        protected MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell;
        protected MVCViewTableRow _trAllowEachBidderToViewTheirEvaluationScoreRow;
        protected MVCViewTableCell _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell;
        protected MVCViewTableCell _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell;
        protected MVCViewTableCell _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell;
        protected MVCViewTableCell _trAllowEachBidderToViewTheirRankingPositionRowTdAllowEachBidderToViewTheirRankingPositionLabelCell;
        protected MVCViewTableRow _trAuctionSettingsRow;
        protected MVCViewTableCell _trAuctionSettingsRowTdExtensionMethodFieldCell;
        protected MVCViewTableCell _trAuctionSettingsRowTdExtensionMethodLabelCell;
        protected MVCViewTableCell _trAuctionSettingsRowTdExtensionMethodValidationCell;
        protected MVCViewTableRow _trNumberOfRoundsRow;
        protected MVCViewTableCell _trNumberOfRoundsRowTdNumberOfRoundsFieldCell;
        protected MVCViewTableCell _trNumberOfRoundsRowTdNumberOfRoundsLabelCell;
        protected MVCViewTableCell _trNumberOfRoundsRowTdNumberOfRoundsValidationCell;
        protected MVCViewTableRow _trProcessWillAllowAuctionRow;
        protected MVCViewTableCell _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionFieldCell;
        protected MVCViewTableCell _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionLabelCell;
        protected MVCViewTableCell _trProcessWillAllowAuctionRowTdProcessWillAllowAuctionValidationCell;
        protected MVCViewTableRow _trRoundsGridRow;
        protected MVCViewTableRow _trRoundsRow;
        protected MVCViewTableCell _trRoundsRowTdRoundsRowCell;
        protected MVCViewTableRow _trValuesChangeLimitsMinRow;
        protected MVCViewTextBox _txtTimeZone;

        // The model's init on the notice asked for (the notice argument of Index, a notice's unique identifier as the links that
        // open the view pass it), through the business-line Tendering service's InitNegotiationRoundNoticeViewModel (part 025's
        // request and answer messages, whose members are the model's), as the part's other view screens' generated pieces init
        // theirs: the answer's round notice and auction description through the Community Tendering models adapter, its extension
        // methods through the e-auctions' one, its other members as they are.
        protected override void InitModelInternal()
        {
            // When this flag is set, as the model creators set it on the controllers they include,
            // no service call is made and the model keeps what it already holds. CurrentPageName
            // is then not set here either.
            if (!AvoidCallingInitTransaction)
            {
                InitNegotiationRoundNoticeViewModelResponseMessage response = null;
                // The client is disposed as soon as the call returns, before FillModel runs; only
                // the response outlives the block.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The request starts from the current user's context and then takes the init
                    // action's arguments.
                    InitNegotiationRoundNoticeViewModelRequestMessage request = new InitNegotiationRoundNoticeViewModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    // An exception from the call leaves the using block, disposes the client, and
                    // skips both FillModel and the page name.
                    response = client.InitNegotiationRoundNoticeViewModel(request);
                }
                // A null response would throw at FillModel's first member read, since nothing here
                // checks it.
                FillModel(response);
                // The page name is set after the fill, from the screen label lookup for this
                // screen's ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "NegotiationRoundNoticeView"));
            }
        }

        /// <summary>
        /// Each response member is copied only when present, and its OriginalValue is set to the
        /// same value, so right after a load the value and its original match. Members the answer
        /// lacks keep whatever the model held before.
        /// </summary>
        protected virtual void FillModel(InitNegotiationRoundNoticeViewModelResponseMessage resp)
        {
            if (resp.CurrentRoundNotice != null)
            {
                // The adapter receives the model's current value together with the contract. On a
                // first load that value may be null.
                Model.CurrentRoundNotice.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentRoundNotice.Value, resp.CurrentRoundNotice);
                Model.CurrentRoundNotice.OriginalValue = Model.CurrentRoundNotice.Value;
            }
            // Only null is skipped here and for the members below; a zero count or a false flag is
            // still copied.
            if (resp.NumberOfParticipants != null)
            {
                Model.NumberOfParticipants.Value = resp.NumberOfParticipants;
                Model.NumberOfParticipants.OriginalValue = Model.NumberOfParticipants.Value;
            }
            if (resp.ProcessWillAllowAuction != null)
            {
                Model.ProcessWillAllowAuction.Value = resp.ProcessWillAllowAuction;
                Model.ProcessWillAllowAuction.OriginalValue = Model.ProcessWillAllowAuction.Value;
            }
            if (resp.Auction != null)
            {
                Model.Auction.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.Auction.Value, resp.Auction);
                Model.Auction.OriginalValue = Model.Auction.Value;
            }
            // Extension methods also need a non-empty list, so an empty list counts as missing:
            // zero methods leave the model's previous value and do not replace it with an empty
            // one.
            if (resp.AuctionExtensionMethod != null && resp.AuctionExtensionMethod.Count > 0)
            {
                Model.AuctionExtensionMethod.Value = AlneDex.Mvc.Marketplace.Eauctions.Models.EauctionsModelsAdapter.Transform(Model.AuctionExtensionMethod.Value, resp.AuctionExtensionMethod);
                Model.AuctionExtensionMethod.OriginalValue = Model.AuctionExtensionMethod.Value;
            }
            // Min and max procedure values are checked separately, so an answer that holds only
            // the max keeps the min's previous value.
            if (resp.MinProcedureValue != null)
            {
                Model.MinProcedureValue.Value = resp.MinProcedureValue;
                Model.MinProcedureValue.OriginalValue = Model.MinProcedureValue.Value;
            }
            if (resp.MaxProcedureValue != null)
            {
                Model.MaxProcedureValue.Value = resp.MaxProcedureValue;
                Model.MaxProcedureValue.OriginalValue = Model.MaxProcedureValue.Value;
            }
            if (resp.OpportunityDossierUniqueIdentifier != null)
            {
                Model.OpportunityDossierUniqueIdentifier.Value = resp.OpportunityDossierUniqueIdentifier;
                Model.OpportunityDossierUniqueIdentifier.OriginalValue = Model.OpportunityDossierUniqueIdentifier.Value;
            }
            // The hook runs after the copies whatever the response held, even when every member
            // was skipped.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitNegotiationRoundNoticeViewModelRequestMessage req)
        {
            // Only the Index init action fills the request. For any other, the request goes out
            // with just the user context, and Notice and ControllerInitActionName stay at their
            // defaults.
            if (Model.InitAction == NegotiationRoundNoticeViewInitActionEnum.Index)
            {
                // The notice is copied as it is, so a null notice is sent as null.
                req.Notice = _indexNotice;
                // The init action's name travels as text, here "Index".
                req.ControllerInitActionName = NegotiationRoundNoticeViewInitActionEnum.Index.ToString();
            }
        }
    }
}
