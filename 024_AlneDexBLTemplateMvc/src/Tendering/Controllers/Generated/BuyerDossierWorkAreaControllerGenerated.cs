/*
 * Base controller for the buyer dossier work area screen in the "Tendering" area, split across
 * partial class files and left abstract for a concrete subclass. It fixes the screen's routing
 * identity (release, area, controller, view, screen code and master page) and declares protected
 * fields for the page's view elements: two toolbars, a dossier detail summary table, a timeline
 * content zone, a widgets repeater and a modal for external proposals. Request and action
 * parameters are kept in private fields, most of them behind plain get/set properties.
 * InitializeBreadCrumbElement builds the breadcrumb trail once and publishes it in ViewData under
 * "breadcrumbKey". BreadCrumbAvailabledScreenCodes lazily returns a list of the same three
 * ancestor screen codes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Entities;
using System.Web;
using AlneDex.Services.Community.Contracts.CompanyManagement;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.DynamicForms;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
	{
		/// <summary>
		/// AreaName, ControllerName and ViewName return these constants. The breadcrumb triggers
		/// and ScreenCode use their own string literals, so editing a constant does not change
		/// them.
		/// </summary>
		private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "BuyerDossierWorkArea";
		private const string VIEW_NAME = "BuyerDossierWorkArea";

		/// <summary>
		/// Abstract, so every concrete subclass must implement it. It receives an
		/// MVCViewContentZone and returns nothing.
		/// </summary>
		protected abstract void AddRequestOptions(MVCViewContentZone element);

		private BuyerDossierWorkAreaPerspectiveEnum? _currentPerspective;
		#region Enumerators


		#endregion

		#region Declare GUI elements

		/// <summary>
		/// View element fields are protected so other parts of the partial class and derived
		/// controllers can reach them. Their names spell out the nesting path of the element in the
		/// page.
		/// </summary>
		protected MVCViewLiteral _litCssForIE7;
		protected MVCViewDiv _divToolBarDiv;
		/// <summary>
		/// Typed by ToolBarEnum, the same enum that GetToolBarSelectedItem returns.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _divToolBarDivTbToolBar;
		protected MVCViewButton _btnCreateButton;
		protected MVCViewButton _divToolBarDivTbToolBarBtnClosePopUp;
		protected MVCViewLink _divToolBarDivTbToolBarLnkBack;
		/// <summary>
		/// A second toolbar container whose create, close-popup and back members mirror those of
		/// the main toolbar above.
		/// </summary>
		protected MVCViewDiv _divToolBarPlaceHolderDiv;
		protected MVCViewToolBarWidget<ToolBarEnum> _divToolBarPlaceHolderDivTbToolBarPlaceHolder;
		protected MVCViewButton _divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnCreateButton;
		protected MVCViewButton _divToolBarPlaceHolderDivTbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _divToolBarPlaceHolderDivTbToolBarPlaceHolderLnkBack;
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainer;
		protected MVCViewTableRow _frmMainFormTblContainerTrRowContent;
		protected MVCViewTableCell _frmMainFormTblContainerTrRowContentTdCell1;
		protected MVCViewTable _frmMainFormTblContainerTrRowContentTdCell1TblMainContent;
		/// <summary>
		/// Detail rows follow one pattern: cell 1 holds a caption label, cell 2 a span for the
		/// value, and cell 3 has no typed child field.
		/// </summary>
		protected MVCViewTableRow _trDetailsArea;
		protected MVCViewTableCell _trDetailsAreaTdCellDetail;
		protected MVCViewSummaryWidget _trDetailsAreaTdCellDetailSumDossierDetail;
		protected MVCViewTable _trDetailsAreaTdCellDetailSumDossierDetailTblDetail;
		protected MVCViewTableRow _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell1;
		protected MVCViewLabel _lblDossierUniqueIdentifierGen;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2;
		protected MVCViewSpan _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell2SpnUniqueIdentifier;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow1TdCell3;
		/// <summary>
		/// The process-code row places _lblPPI and the PPI span in the same label and value cells
		/// as the numbered rows.
		/// </summary>
		protected MVCViewTableRow _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell1;
		protected MVCViewLabel _lblPPI;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2;
		protected MVCViewSpan _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell3;
		protected MVCViewTableRow _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell1;
		protected MVCViewLabel _lblDossierReferenceGen;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2;
		protected MVCViewSpan _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell3;
		protected MVCViewTableRow _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell1;
		protected MVCViewLabel _lblDossierTitleGen;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2;
		protected MVCViewSpan _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell2SpnTitle;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow3TdCell3;
		protected MVCViewTableRow _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell1;
		protected MVCViewLabel _lblDescriptionGen;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2;
		protected MVCViewSpan _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell2SpnDescription;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow4TdCell3;
		protected MVCViewTableRow _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell1;
		protected MVCViewLabel _lblStateGen;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2;
		protected MVCViewSpan _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell2SpnState;
		protected MVCViewTableCell _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow5TdCell3;
		protected MVCViewTableRow _trTimeLineArea;
		protected MVCViewTableCell _trTimeLineAreaTdCellTimeLine;
		/// <summary>
		/// Content zone inside the timeline row. It has the same type as the parameter of
		/// AddRequestOptions.
		/// </summary>
		protected MVCViewContentZone _ctzTimelineWidget;
		protected MVCViewForm _frmWidgetsForm;
		protected MVCViewTable _frmWidgetsFormTblTableWidgets;
		/// <summary>
		/// Repeater inside the widgets form's table. The rowIdxWidgets parameters below are int
		/// indexes alongside it.
		/// </summary>
		protected MVCViewRepeater _frmWidgetsFormTblTableWidgetsRptWidgets;
		protected MVCViewDiv _divApprovalArea;
		/// <summary>
		/// The modal dialog holds one table with a single row and cell, which contain the content
		/// span and a close button.
		/// </summary>
		protected MVCViewModalDialog _mdboxExternalProposalSubmitedModal;
		protected MVCViewTable _mdboxExternalProposalSubmitedModalTblmodalContentTable;
		protected MVCViewTableRow _mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1;
		protected MVCViewTableCell _mdboxExternalProposalSubmitedModalTblmodalContentTableTrrow1Tdcell1;
		protected MVCViewSpan _spnExternalProposalSubmitedModalContent;
		protected MVCViewButton _btnCloseExternalProposalSubmitedModal;

		#endregion
		
		#region Properties

		/// <summary>
		/// These five index parameters have no public property in this part of the class, unlike
		/// the fields that follow.
		/// </summary>
		private string _indexDocUniqueIdentifier;
		private string _indexDocUniqueName;
		private bool? _indexIgnoreMatchingStep;
		private bool? _indexReplyIsExternalProposal;
		private bool? _indexExternalProposalSubmited;
		/// <summary>
		/// Each field from here to _requestChangedSelectedRequestUID has a matching public property
		/// below. Those properties read and write the field directly, with no validation.
		/// </summary>
		private string _sendMessagePopUpModelKey;
		private string _createNewBuyerDossierPopupModelKey;
		/// <summary>
		/// Nullable bools keep "not supplied" (null) apart from an explicit false.
		/// </summary>
		private bool? _createNegotiationRequestIsNegotiationRequest;
		private bool? _createNegotiationRequestIsAuctionRequest;
		private string _createMessageMessageBoxName;
		private string _createMessageBuyerDossierUniqueIdentifier;
		private string _createMessageProcedureRequestUniqueIdentifier;
		private string _createMessagePPI;
		private string _createMessagePrevCtxLbl;
		private string _selectedRequestChangedRequestUniqueIdentifier;
		/// <summary>
		/// Nullable, so an absent message type stays null instead of falling back to the enum's
		/// default value.
		/// </summary>
		private MessageTypeDataContract? _filterMessageChangeMessageType;
		private MessageTypeDataContract? _filterMessageSelectChangeMessageType;
		private string _filterMessageSelectChangeRequestUniqueIdentifier;
		private string _checkRequestCloneStateName;
		/// <summary>
		/// Nullable row indexes, so row 0 is not confused with "no row given".
		/// </summary>
		private int? _checkRequestCloneStaterowIdxRequestList;
		private int? _checkRequestCloneStaterowIdxWidgets;
		/// <summary>
		/// Nullable Guid, so a missing node id is null rather than Guid.Empty.
		/// </summary>
		private Guid? _checkRequestCloneStateNodeId;
		private string _checkReplyCreateStateName;
		private int? _checkReplyCreateStaterowIdxReplyAnalysisList;
		private int? _checkReplyCreateStaterowIdxWidgets;
		private Guid? _checkReplyCreateStateNodeId;
		private string _requestChangedSelectedRequestUID;
		/// <summary>
		/// Filled on the first call to BreadCrumbAvailabledScreenCodes and reused after that.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// The release name joins with the area and controller to form the ScreenCode prefix,
		/// "BusinessLine.Tendering.BuyerDossierWorkArea".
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

		/// <summary>
		/// A literal rather than a value built from the constants. It matches the id of the
		/// breadcrumb label created for this screen, minus ".BreadCrumb".
		/// </summary>
		public override string ScreenCode
		{
			get { return "BusinessLine.Tendering.BuyerDossierWorkArea"; }
		}

		/// <summary>
		/// The master page name this screen supplies to its base class.
		/// </summary>
		protected override string MasterPageName
		{
			get { return "Dossier"; }
		}

        /// <summary>
        /// Stores a key string as given. The value is neither checked nor looked up here.
        /// </summary>
        public string SendMessagePopUpModelKey
        {
            get { return _sendMessagePopUpModelKey; }
            set { _sendMessagePopUpModelKey = value; }
        }

        public string CreateNewBuyerDossierPopupModelKey
        {
            get { return _createNewBuyerDossierPopupModelKey; }
            set { _createNewBuyerDossierPopupModelKey = value; }
        }

		/// <summary>
		/// A simple pass-through to the nullable backing field. The same holds for every property
		/// in this region.
		/// </summary>
		public bool? CreateNegotiationRequestIsNegotiationRequest
		{
			get { return _createNegotiationRequestIsNegotiationRequest; }
			set { _createNegotiationRequestIsNegotiationRequest = value; }
		}
		
		public bool? CreateNegotiationRequestIsAuctionRequest
		{
			get { return _createNegotiationRequestIsAuctionRequest; }
			set { _createNegotiationRequestIsAuctionRequest = value; }
		}
		
		public string CreateMessageMessageBoxName
		{
			get { return _createMessageMessageBoxName; }
			set { _createMessageMessageBoxName = value; }
		}
		
		public string CreateMessageBuyerDossierUniqueIdentifier
		{
			get { return _createMessageBuyerDossierUniqueIdentifier; }
			set { _createMessageBuyerDossierUniqueIdentifier = value; }
		}
		
		public string CreateMessageProcedureRequestUniqueIdentifier
		{
			get { return _createMessageProcedureRequestUniqueIdentifier; }
			set { _createMessageProcedureRequestUniqueIdentifier = value; }
		}
		
		public string CreateMessagePPI
		{
			get { return _createMessagePPI; }
			set { _createMessagePPI = value; }
		}
		
		public string CreateMessagePrevCtxLbl
		{
			get { return _createMessagePrevCtxLbl; }
			set { _createMessagePrevCtxLbl = value; }
		}
		
		public string SelectedRequestChangedRequestUniqueIdentifier
		{
			get { return _selectedRequestChangedRequestUniqueIdentifier; }
			set { _selectedRequestChangedRequestUniqueIdentifier = value; }
		}
		
		public MessageTypeDataContract? FilterMessageChangeMessageType
		{
			get { return _filterMessageChangeMessageType; }
			set { _filterMessageChangeMessageType = value; }
		}
		
		public MessageTypeDataContract? FilterMessageSelectChangeMessageType
		{
			get { return _filterMessageSelectChangeMessageType; }
			set { _filterMessageSelectChangeMessageType = value; }
		}
		
		public string FilterMessageSelectChangeRequestUniqueIdentifier
		{
			get { return _filterMessageSelectChangeRequestUniqueIdentifier; }
			set { _filterMessageSelectChangeRequestUniqueIdentifier = value; }
		}
		
		public string CheckRequestCloneStateName
		{
			get { return _checkRequestCloneStateName; }
			set { _checkRequestCloneStateName = value; }
		}
		
		/// <summary>
		/// The row index for the request list. Its partner property holds a separate index for the
		/// widgets repeater.
		/// </summary>
		public int? CheckRequestCloneStaterowIdxRequestList
		{
			get { return _checkRequestCloneStaterowIdxRequestList; }
			set { _checkRequestCloneStaterowIdxRequestList = value; }
		}
		
		public int? CheckRequestCloneStaterowIdxWidgets
		{
			get { return _checkRequestCloneStaterowIdxWidgets; }
			set { _checkRequestCloneStaterowIdxWidgets = value; }
		}
		
		public Guid? CheckRequestCloneStateNodeId
		{
			get { return _checkRequestCloneStateNodeId; }
			set { _checkRequestCloneStateNodeId = value; }
		}
		
		public string CheckReplyCreateStateName
		{
			get { return _checkReplyCreateStateName; }
			set { _checkReplyCreateStateName = value; }
		}
		
		public int? CheckReplyCreateStaterowIdxReplyAnalysisList
		{
			get { return _checkReplyCreateStaterowIdxReplyAnalysisList; }
			set { _checkReplyCreateStaterowIdxReplyAnalysisList = value; }
		}
		
		public int? CheckReplyCreateStaterowIdxWidgets
		{
			get { return _checkReplyCreateStaterowIdxWidgets; }
			set { _checkReplyCreateStaterowIdxWidgets = value; }
		}
		
		public Guid? CheckReplyCreateStateNodeId
		{
			get { return _checkReplyCreateStateNodeId; }
			set { _checkReplyCreateStateNodeId = value; }
		}
		
		public string RequestChangedSelectedRequestUID
		{
			get { return _requestChangedSelectedRequestUID; }
			set { _requestChangedSelectedRequestUID = value; }
		}

		#endregion

		#region Breadcrumb

		/// <summary>
		/// Builds the breadcrumb only while _breadcrumb is null. Repeated calls in the same
		/// controller instance reuse the existing trail and return without touching ViewData. The
		/// list gets a label for this screen first, then links to the workspace, the marketplace
		/// and the work area, in that order.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// ViewData is set only inside this branch. If _breadcrumb was assigned elsewhere
			// first, "breadcrumbKey" is not written by this method.
			if(_breadcrumb == null)
			{
				// The breadcrumb is constructed with a null argument and gets an empty _list. The
				// Controller reference is passed to every element and trigger below.
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};
				{
					// The current screen is a label with no click trigger, so it cannot be
					// followed. Each inner brace block only scopes its local variable names.
					MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkArea.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
					element.Text = new StringValueWrapper("Buyer Dossier Work Area");
					_breadcrumb._list.Add(element);
				}
				{
					// The link id is the target's screen code with ".BreadCrumb" appended. The
					// same code is added to ScreenCodes after the link.
					MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb") { 
						Controller = this, 
						Text = new StringValueWrapper("Buyer Dossier Workspace"),
						CssClass = "BreadCrumbLink"
						};
					// On click, this trigger redirects to the Index action of
					// BuyerDossierWorkspace in the Tendering area of the BusinessLine release.
					MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger
					{ 
						Controller = this, 
						ActionName = "Index",
						AreaName = "Tendering",
						ControllerName = "BuyerDossierWorkspace",
						ReleaseName = "BusinessLine" 
					};
					element.OnClick.Add(trigger);
					_breadcrumb._list.Add(element);
					// ScreenCodes gains entries in the same order as the links. After the method
					// runs it holds the same three codes as BreadCrumbAvailabledScreenCodes, so
					// both lists must change together.
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
					{
						// The display text is "Configuration Manager", while the trigger targets
						// the Marketplace controller.
						MVCViewLink element1 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { 
							Controller = this, 
							Text = new StringValueWrapper("Configuration Manager"),
							CssClass = "BreadCrumbLink"
							};
						MVCViewElementRedirectToActionTrigger trigger1 = new MVCViewElementRedirectToActionTrigger
						{ 
							Controller = this, 
							ActionName = "Index",
							AreaName = "Tendering",
							ControllerName = "Marketplace",
							ReleaseName = "BusinessLine" 
						};
						element1.OnClick.Add(trigger1);
						_breadcrumb._list.Add(element1);
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
						{
							// This link leaves the current release. Its trigger targets the Common
							// area's WorkArea controller in the Marketplace release.
							MVCViewLink element2 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { 
								Controller = this, 
								Text = new StringValueWrapper(" Work Area"),
								CssClass = "BreadCrumbLink"
								};
							MVCViewElementRedirectToActionTrigger trigger2 = new MVCViewElementRedirectToActionTrigger
							{ 
								Controller = this, 
								ActionName = "Index",
								AreaName = "Common",
								ControllerName = "WorkArea",
								ReleaseName = "Marketplace" 
							};
							element2.OnClick.Add(trigger2);
							_breadcrumb._list.Add(element2);
							_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
							// Stored only after all four elements and three screen codes have been
							// added, so anything reading "breadcrumbKey" sees the full trail.
							ViewData["breadcrumbKey"] = _breadcrumb;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the cached field itself, not a copy. A caller that adds or removes entries
		/// changes what later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built only when the field is null, so the three Add calls run at most
			// once per controller instance.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}

		#endregion
		
		#region Menu

		/// <summary>
		/// Returns null by default, which marks no toolbar item as selected. A derived controller
		/// can override it to return a ToolBarEnum value.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

		#endregion
    }
}
