/*
 * Part of a controller class that builds the buyer's work-area screen, which is made of summary
 * widgets for proposals, awards, contracts, catalogs, comparative maps, negotiations, evaluation
 * sheets and an auction include. The constants give the area, controller and view names, and the
 * same values are used for routing triggers back to this controller. View-element fields start as
 * null and are filled by lazy initializers, which check for null, build the element, attach the
 * child elements built by other initializers, and then publish the result through ViewData and
 * AddViewElementInstance. The public nullable properties are plain get/set holders with no checks.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Labels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Model;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.DocumentsManager.Constants;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Concrete;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContextMenu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Auto generated class for BuyerWorkAreaSpecificAreaGridsController
	/// </summary>
	public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaSpecificAreaGridsModel>
	{
		/// <summary>
		/// These constants feed the AreaName, ControllerName and ViewName overrides and the
		/// AreaName/ControllerName of the SeeMore trigger, so that trigger routes back to this same
		/// controller. The view name is the same string as the controller name.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "BuyerWorkAreaSpecificAreaGrids";
		private const string VIEW_NAME = "BuyerWorkAreaSpecificAreaGrids";


		/// <summary>
		/// Nullable, so a perspective or init action that has never been assigned reads as null
		/// rather than as the enum's default member.
		/// </summary>
		private BuyerWorkAreaSpecificAreaGridsPerspectiveEnum? _currentPerspective;
		private BuyerWorkAreaSpecificAreaGridsInitActionEnum? _currentInitAction;

		/// <summary>
		/// Each view-element field stays null until its initializer runs. The initializers use that
		/// null as their "not built yet" test, so setting one of these fields early stops the
		/// matching initializer from building or registering it.
		/// </summary>
		protected MVCViewSummaryWidget _sumWidgetRequestReplies;
		protected MVCViewDiv _divReplisInfoDiv;
		protected MVCViewDiv _divReplisInfoDivDivCreatingExternalProposalElementsDiv;
		protected MVCViewAutoRefresh _arfExternalProposalCreatingAutoRefresh;
		protected MVCViewDiv _divCreatingReplyDiv;
		protected MVCViewSpan _spnSpanCreatingReply;
		protected MVCViewImage _imgInRequestCreationDivHelperImage;
		protected MVCViewSpan _spnSpanSuccessElements;
		protected MVCViewDiv _divReplisInfoDivDivHelpText;
		protected MVCViewSpan _spnCountdownHelpMainText;
		protected MVCViewBreakline _divReplisInfoDivDivHelpTextBrkBr1;
		protected MVCViewSpan _spnCountdownHelpSecondaryText;
		protected MVCViewDiv _divOpenEnvelopesDiv;
		protected MVCViewDiv _divOpenEnvelopesDivWrapper;
		protected MVCViewButton _btnOpenEnvelopesDivButton;
		protected MVCViewDiv _divReplisInfoDivDivCountdownContainer;
		protected MVCViewCountdown _ctdCountdown;
		protected MVCViewDiv _divNoRepliesDiv;
		protected MVCViewLabel _lblNoRepliesLabel;
		protected MVCViewDiv _divRepliesDiv;
		protected MVCViewDiv _divDivNegotiationRounds;
		protected MVCViewSelect _selDivNegotiationRoundsContextMenu;
		protected MVCViewGrid _grdRepliesListGrid;
		protected MVCViewDiv _divRepliesDivDPS;
		protected MVCViewFlatTree _fltRepliesFlatTree;
		protected MVCViewDiv _divRequesRepliesActions;
		protected MVCViewContextMenu _cmRepliesActionsContextMenu;
		protected MVCViewButton _btnRepliesGoToPanel;
		protected MVCViewSummaryWidget _sumAwards;
		protected MVCViewGrid _grdAwardGrid;
		protected MVCViewDiv _divAwardHeaderActions;
		protected MVCViewContextMenu _cmActionsAwardsContextMenu;
		protected MVCViewButton _btnCreateAwardButton;
		protected MVCViewSummaryWidget _sumContractsInfo;
		protected MVCViewGrid _grdContractGrid;
		protected MVCViewDiv _divContractsHeaderActions;
		protected MVCViewContextMenu _cmContractActionsContextMenu;
		protected MVCViewButton _btnCreateContractButton;
		protected MVCViewSummaryWidget _sumCatalogsInfo;
		protected MVCViewGrid _grdCatalogGrid;
		protected MVCViewDiv _divCatalogsHeaderActions;
		protected MVCViewContextMenu _cmCatalogsActionsContextMenu;
		protected MVCViewSummaryWidget _sumComparativeMaps;
		protected MVCViewGrid _grdComparativeAnalysisGrid;
		protected MVCViewDiv _divComparativeMapsHeaderActions;
		protected MVCViewContextMenu _cmComparativeMapsActionsContextMenu;
		protected MVCViewButton _btnNew3Gen;
		protected MVCViewSummaryWidget _sumNegotiationRequests;
		protected MVCViewGrid _grdNegotiationRequestsGrid;
		protected MVCViewDiv _divNegotiationsHeaderActions;
		protected MVCViewContextMenu _cmNegotiationsActionsContextMenu;
		protected MVCViewButton _btnNew5Gen;
		protected MVCViewSummaryWidget _sumEvaluationSheets;
		protected MVCViewGrid _grdEvaluationSheetListGrid;
		protected MVCViewDiv _divEvaluationSheetsHeaderActions;
		protected MVCViewContextMenu _cmEvaluationsActionsContextMenu;
		protected MVCViewButton _btnNew9Gen;
		/// <summary>
		/// The include is typed on the widget's controller, the widget's model and this screen's
		/// model, binding the embedded auction widget to this screen's model type.
		/// </summary>
		protected MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetAuctionController, WidgetAuctionModel, BuyerWorkAreaSpecificAreaGridsModel> _incWidgetAuction;



		/// <summary>
		/// Each dossier block has a string model key and a nullable content-zone flag. The nullable
		/// bool keeps "not set" (null) apart from an explicit false.
		/// </summary>
		private string _repliesBlockBuyerDossierModelKey;
		private bool? _repliesBlockIsContentZone;

		private string _awardsBlockBuyerDossierModelKey;
		private bool? _awardsBlockIsContentZone;

		private string _contractsBlockBuyerDossierModelKey;
		private bool? _contractsBlockIsContentZone;

		private string _buyerCatalogBlockBuyerDossierModelKey;
		private bool? _buyerCatalogBlockIsContentZone;

		private string _comparativeMapsBlockBuyerDossierModelKey;
		private bool? _comparativeMapsBlockIsContentZone;

		private string _negotiationBlockBuyerDossierModelKey;
		private bool? _negotiationBlockIsContentZone;

		private string _evaluationBlockBuyerDossierModelKey;
		private bool? _evaluationBlockIsContentZone;

		private string _eauctionBlockBuyerDossierModelKey;
		private bool? _eauctionBlockIsContentZone;

		/// <summary>
		/// Print-PDF targets come in pairs of a nullable index and a node id string. The nullable
		/// int lets a missing index read as null instead of 0, which would be a valid first
		/// position.
		/// </summary>
		private int? _auctionsPrintPDFindex;
		/// <summary>
		/// Plain pass-through property with no range or null check, so any value, including
		/// negatives, is stored as given.
		/// </summary>
		public int? AuctionsPrintPDFindex
		{
			get { return _auctionsPrintPDFindex; }
			set { _auctionsPrintPDFindex = value; }
		}

		private string _auctionsPrintPDFNodeId;
		public string AuctionsPrintPDFNodeId
		{
			get { return _auctionsPrintPDFNodeId; }
			set { _auctionsPrintPDFNodeId = value; }
		}

		private int? _comparativeMapsPrintPDFindex;
		public int? ComparativeMapsPrintPDFindex
		{
			get { return _comparativeMapsPrintPDFindex; }
			set { _comparativeMapsPrintPDFindex = value; }
		}

		private string _comparativeMapsPrintPDFNodeId;
		public string ComparativeMapsPrintPDFNodeId
		{
			get { return _comparativeMapsPrintPDFNodeId; }
			set { _comparativeMapsPrintPDFNodeId = value; }
		}

		private int? _negotiationsPrintPDFindex;
		public int? NegotiationsPrintPDFindex
		{
			get { return _negotiationsPrintPDFindex; }
			set { _negotiationsPrintPDFindex = value; }
		}

		private string _negotiationsPrintPDFNodeId;
		public string NegotiationsPrintPDFNodeId
		{
			get { return _negotiationsPrintPDFNodeId; }
			set { _negotiationsPrintPDFNodeId = value; }
		}

		private int? _evaluationsPrintPDFindex;
		public int? EvaluationsPrintPDFindex
		{
			get { return _evaluationsPrintPDFindex; }
			set { _evaluationsPrintPDFindex = value; }
		}

		private string _evaluationsPrintPDFNodeId;
		public string EvaluationsPrintPDFNodeId
		{
			get { return _evaluationsPrintPDFNodeId; }
			set { _evaluationsPrintPDFNodeId = value; }
		}

		private int? _catalogsPrintPDFindex;
		public int? CatalogsPrintPDFindex
		{
			get { return _catalogsPrintPDFindex; }
			set { _catalogsPrintPDFindex = value; }
		}

		private string _catalogsPrintPDFNodeId;
		public string CatalogsPrintPDFNodeId
		{
			get { return _catalogsPrintPDFNodeId; }
			set { _catalogsPrintPDFNodeId = value; }
		}

		/// <summary>
		/// The three clarification values are separate properties with no link between them, so
		/// each one is set and read on its own.
		/// </summary>
		private string _createClarificationBuyerDossierUniqueIdentifier;
		public string CreateClarificationBuyerDossierUniqueIdentifier
		{
			get { return _createClarificationBuyerDossierUniqueIdentifier; }
			set { _createClarificationBuyerDossierUniqueIdentifier = value; }
		}

		private string _createClarificationMessageBoxName;
		public string CreateClarificationMessageBoxName
		{
			get { return _createClarificationMessageBoxName; }
			set { _createClarificationMessageBoxName = value; }
		}

		private string _createClarificationPPI;
		public string CreateClarificationPPI
		{
			get { return _createClarificationPPI; }
			set { _createClarificationPPI = value; }
		}

		/// <summary>
		/// Two independent nullable flags. Nothing here stops both being true or both being null at
		/// the same time.
		/// </summary>
		private bool? _createNegotiationRequestIsNegotiationRequest;
		public bool? CreateNegotiationRequestIsNegotiationRequest
		{
			get { return _createNegotiationRequestIsNegotiationRequest; }
			set { _createNegotiationRequestIsNegotiationRequest = value; }
		}

		private bool? _createNegotiationRequestIsAuctionRequest;
		public bool? CreateNegotiationRequestIsAuctionRequest
		{
			get { return _createNegotiationRequestIsAuctionRequest; }
			set { _createNegotiationRequestIsAuctionRequest = value; }
		}

		private int? _repliesPrintPDFindex;
		public int? RepliesPrintPDFindex
		{
			get { return _repliesPrintPDFindex; }
			set { _repliesPrintPDFindex = value; }
		}

		private string _repliesPrintPDFNodeId;
		public string RepliesPrintPDFNodeId
		{
			get { return _repliesPrintPDFNodeId; }
			set { _repliesPrintPDFNodeId = value; }
		}

		private int? _contractsPrintPDFindex;
		public int? ContractsPrintPDFindex
		{
			get { return _contractsPrintPDFindex; }
			set { _contractsPrintPDFindex = value; }
		}

		private string _contractsPrintPDFNodeId;
		public string ContractsPrintPDFNodeId
		{
			get { return _contractsPrintPDFNodeId; }
			set { _contractsPrintPDFNodeId = value; }
		}

		/// <summary>
		/// Stored as given with no validation, like every property in this group.
		/// </summary>
		private string _onLotSelectedPopupModelKey;
		public string OnLotSelectedPopupModelKey
		{
			get { return _onLotSelectedPopupModelKey; }
			set { _onLotSelectedPopupModelKey = value; }
		}

		/// <summary>
		/// Holds an external proposal identifier as a plain string; empty and null are both
		/// accepted.
		/// </summary>
		private string _checkReplyCreateStateExternalProposalUniqueIdentifier;
		public string CheckReplyCreateStateExternalProposalUniqueIdentifier
		{
			get { return _checkReplyCreateStateExternalProposalUniqueIdentifier; }
			set { _checkReplyCreateStateExternalProposalUniqueIdentifier = value; }
		}

		/// <summary>
		/// Same index/node-id pattern as the print-PDF pairs, used here for the ONLV file download.
		/// </summary>
		private int? _downloadONLVFilesindex;
		public int? DownloadONLVFilesindex
		{
			get { return _downloadONLVFilesindex; }
			set { _downloadONLVFilesindex = value; }
		}

		private string _downloadONLVFilesNodeId;
		public string DownloadONLVFilesNodeId
		{
			get { return _downloadONLVFilesNodeId; }
			set { _downloadONLVFilesNodeId = value; }
		}

		private int? _awardPrintPDFindex;
		public int? AwardPrintPDFindex
		{
			get { return _awardPrintPDFindex; }
			set { _awardPrintPDFindex = value; }
		}

		private string _awardPrintPDFNodeId;
		public string AwardPrintPDFNodeId
		{
			get { return _awardPrintPDFNodeId; }
			set { _awardPrintPDFNodeId = value; }
		}

		/// <summary>
		/// Nullable round number, so "no round chosen" is null rather than 0.
		/// </summary>
		private int? _changeNegotiationRoundSelectedRound;
		public int? ChangeNegotiationRoundSelectedRound
		{
			get { return _changeNegotiationRoundSelectedRound; }
			set { _changeNegotiationRoundSelectedRound = value; }
		}

		/// <summary>
		/// The redirect properties each hold one document identifier. The contract redirect uses
		/// four values (document, award, dossier identifiers and a nullable long id).
		/// </summary>
		private string _redirectToAwardInNewWindowDocUniqueIdentifier;
		public string RedirectToAwardInNewWindowDocUniqueIdentifier
		{
			get { return _redirectToAwardInNewWindowDocUniqueIdentifier; }
			set { _redirectToAwardInNewWindowDocUniqueIdentifier = value; }
		}

		private string _redirectToComparativeAnalysisInNewWindowDocUniqueIdentifier;
		public string RedirectToComparativeAnalysisInNewWindowDocUniqueIdentifier
		{
			get { return _redirectToComparativeAnalysisInNewWindowDocUniqueIdentifier; }
			set { _redirectToComparativeAnalysisInNewWindowDocUniqueIdentifier = value; }
		}

		private string _redirectToContractInNewWindowDocUniqueIdentifier;
		public string RedirectToContractInNewWindowDocUniqueIdentifier
		{
			get { return _redirectToContractInNewWindowDocUniqueIdentifier; }
			set { _redirectToContractInNewWindowDocUniqueIdentifier = value; }
		}

		private string _redirectToContractInNewWindowAwardUniqueIdentifier;
		public string RedirectToContractInNewWindowAwardUniqueIdentifier
		{
			get { return _redirectToContractInNewWindowAwardUniqueIdentifier; }
			set { _redirectToContractInNewWindowAwardUniqueIdentifier = value; }
		}

		private string _redirectToContractInNewWindowBuyerDossierUniqueIdentifier;
		public string RedirectToContractInNewWindowBuyerDossierUniqueIdentifier
		{
			get { return _redirectToContractInNewWindowBuyerDossierUniqueIdentifier; }
			set { _redirectToContractInNewWindowBuyerDossierUniqueIdentifier = value; }
		}

		/// <summary>
		/// A long rather than an int, and nullable so an absent id reads as null.
		/// </summary>
		private long? _redirectToContractInNewWindowId;
		public long? RedirectToContractInNewWindowId
		{
			get { return _redirectToContractInNewWindowId; }
			set { _redirectToContractInNewWindowId = value; }
		}

		private string _redirectToEvaluationSheetInNewWindowDocUniqueIdentifier;
		public string RedirectToEvaluationSheetInNewWindowDocUniqueIdentifier
		{
			get { return _redirectToEvaluationSheetInNewWindowDocUniqueIdentifier; }
			set { _redirectToEvaluationSheetInNewWindowDocUniqueIdentifier = value; }
		}

		/// <summary>
		/// Fixed literal that also starts ScreenCode and every element key built in this class.
		/// </summary>
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}

		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		private List<string> availableScreenCodes;
		/// <summary>
		/// Lazily creates an empty list on first call and returns that same instance every time
		/// after. Items a caller adds therefore persist for the controller's lifetime, and nothing
		/// here adds any.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		#region Business Methods
		/// <summary>
		/// Always returns true with no condition. What this turns off is decided by the base class
		/// that calls it.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#endregion

		/// <summary>
		/// Combines the release name, area name and view name with dots. The widget key below
		/// appends the element id to this same string, e.g.
		/// "...BuyerWorkAreaSpecificAreaGrids.sumWidgetRequestReplies".
		/// </summary>
		public override string ScreenCode
		{
			get { return "BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids"; }
		}


		#region Element initialization methods

		/// <summary>
		/// Builds the proposals summary widget once per controller instance, wires its "see more"
		/// link to the SeeMoreReplies action, attaches the actions div to its header and the info
		/// div to its body, then publishes it for the view.
		/// </summary>
		public virtual void InitializeWidgetRequestRepliesElement()
		{
			// The null guard makes repeat calls do nothing, so the widget is built, added to
			// ViewData and registered only once even if several code paths call this.
			if (_sumWidgetRequestReplies == null)
			{
				// HelpText and Title are two separate wrappers with the same text. WidgetTitle
				// below gets a third wrapper of its own, so changing one caption does not change
				// the others.
				StringValueWrapper HelpText = new StringValueWrapper("List of proposals");
				StringValueWrapper Title = new StringValueWrapper("List of proposals");
				_sumWidgetRequestReplies = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.sumWidgetRequestReplies") { Controller = this, Id = "sumWidgetRequestReplies", CssClass = "FormContainer", HelpText = HelpText, Title = Title };
				// Both collections must exist before the Add calls further down, or those calls
				// would fail on a null collection.
				_sumWidgetRequestReplies.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
				_sumWidgetRequestReplies.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_sumWidgetRequestReplies.WidgetTitle = new StringValueWrapper("List of proposals");
				// The elevator is turned off and the title shown, using the shared FALSE/TRUE
				// wrappers.
				_sumWidgetRequestReplies.UseElevator = BooleanValueWrapper.FALSE;
				_sumWidgetRequestReplies.ShowTitle = BooleanValueWrapper.TRUE;
				// Uses a new wrapper for false instead of the shared constant. The content
				// therefore starts open, and it opens on the left.
				_sumWidgetRequestReplies.ContentStartsClosed = new BooleanValueWrapper(false);
				_sumWidgetRequestReplies.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
				// Clicking "see more" sends an Ajax GET to SeeMoreReplies on this controller and
				// blocks the form while the call is pending. This relies on the widget constructor
				// already providing a non-null SeeMore with an OnClick collection.
				_sumWidgetRequestReplies.SeeMore.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = ActionNames.SeeMoreReplies, UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get });
				//ActionUse and ActionConfiguration Param Configuration
				GetServiceActionConfiguration(new[] { "BuyerWorkAreaSpecificAreaGrids.SeeMoreReplies" }, _sumWidgetRequestReplies.SeeMore);

				//Header Child Elements
				InitializeRequesRepliesActionsElement();
				// The initializer called just before must leave _divRequesRepliesActions set. If
				// it does not, a null entry is added to the header collection.
				_sumWidgetRequestReplies.HeaderChildElements.Add(_divRequesRepliesActions);

				//Child Elements
				InitializeReplisInfoDivElement();
				// Same dependency as the header: InitializeReplisInfoDivElement must fill
				// _divReplisInfoDiv before this Add runs.
				_sumWidgetRequestReplies.ChildElements.Add(_divReplisInfoDiv);
				// The ViewData key is the same string as the element's Id, so the view can look up
				// the widget by its id.
				ViewData["sumWidgetRequestReplies"] = _sumWidgetRequestReplies;
				// Registered under a name without the "sum" prefix, unlike the ViewData key, so a
				// lookup must use the right name for each store.
				AddViewElementInstance("WidgetRequestReplies", _sumWidgetRequestReplies);
			}
		}
		#endregion
	}
}
