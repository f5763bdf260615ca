/*
 * Supplies the generated side of an abstract MVC controller for the tendering assessment edit
 * screen: fixed area, controller, view and screen-code strings, fields for request parameters with
 * public accessors, handles for the page's view elements, and the breadcrumb trail.
 * InitializeBreadCrumbElement builds the breadcrumb once per controller instance, guarded by a
 * null check on _breadcrumb, and publishes it in ViewData under "breadcrumbKey" for the view to
 * render. The title label's resource key reads Model.CurrentPerspective while the breadcrumb is
 * being built, but the link arguments and the label text are read later through delegates, so
 * Model must be populated both when the method runs and when the breadcrumb is rendered.
 * BreadCrumbAvailabledScreenCodes caches the same screen codes that the breadcrumb registers.
 * GetToolBarSelectedItem is a virtual hook that returns null unless overridden.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcBase.Services;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib.Actions;
	using Fenlalio.CommonLibrary.Resources;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Utils;
	using Fenlalio.CommonLibrary.Diagnostics;
	using Fenlalio.CommonLibrary.Extensions;
	using System;
	using Fenlalio.CommonLibrary.Tools;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Collections;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.DataContracts;
	using AlneDex.CommonBusiness.MetaModel;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;


	public abstract partial class ProcedureAssessmentEditControllerGenerated
		:AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
	{
		#region Constants
		
		/// <summary>
		/// Returned by AreaName and used as the area of four breadcrumb triggers; the Work Area
		/// trigger sets "Common" instead, so changing this constant does not move that link.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		
		/// <summary>
		/// Returned by ControllerName; it holds the same text as VIEW_NAME, but each property reads
		/// its own constant, so one can change without the other.
		/// </summary>
		private const string CONTROLLER_NAME = "ProcedureAssessmentEdit";
		
		/// <summary>
		/// Returned by ViewName, which names the view that the base class renders for this
		/// controller.
		/// </summary>
		private const string VIEW_NAME = "ProcedureAssessmentEdit";
		
		#endregion
		
		#region Fields
		
		/// <summary>
		/// Nullable, so null is distinct from every perspective member and means that no
		/// perspective has been stored in this field.
		/// </summary>
		private ProcedureAssessmentEditPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Nullable for the same reason as _currentPerspective: null means that no init action has
		/// been recorded.
		/// </summary>
		private ProcedureAssessmentEditInitActionEnum? _currentInitAction;

		private ProcedureAssessmentEditPerspectiveEnum? _givenPerspective;

		/// <summary>
		/// None of the fields from here through _viewDocUniqueName has a public accessor in this
		/// class, unlike the fields from _setCurrentReplyReplyIdentifier onward.
		/// </summary>
		private string _updateRequestUniqueIdentifier;

		private string _updateDocUniqueName;

		private long? _updateProcedureInboxId;

		private long? _updatePhaseId;

		private string _updateDocUniqueIdentifier;

		private string _viewDocUniqueIdentifier;

		private string _viewDocUniqueName;

		/// <summary>
		/// From here on, each field backs exactly one public property below, named like the field
		/// without the underscore and with a leading capital.
		/// </summary>
		private string _setCurrentReplyReplyIdentifier;

		/// <summary>
		/// The envelope id and the two indexes below travel together as the arguments of one
		/// selection; each can be null independently.
		/// </summary>
		private long? _setCurrentSelectionEnvelopeId;

		private int? _setCurrentSelectionEnvelopeIndex;

		private int? _setCurrentSelectionPhaseIndex;

		private string _onMainFormEditionCommitedPopupModelKey;

		private string _onReplyAssessmentCommitedPopupModelKey;

		private long? _openOriginalDivisionDocumentId;

		private long? _selectUnselectDocEnvelopeId;

		private long? _selectUnselectDocDocId;

		private long? _downloadEnvelopeSelectedDocsEnvelopeId;

		/// <summary>
		/// A three-state flag: true, false, or null when no value has been assigned.
		/// </summary>
		private bool? _changeDocumentConfidentialityAccepted;

		private long? _changeDocumentConfidentialityDocumentId;

		private long? _changeDocumentConfidentialityEnvelopeId;

		private int? _changeDocumentConfidentialityEnvelopeIndex;

		private int? _changeDocumentConfidentialityPhaseIndex;

		private string _changeDocumentConfidentialityReplyUniqueIdentifier;

		#endregion
		
		
		#region Element declaration
		
	
		/// <summary>
		///	TAG <form>
		///	Gets the element "FrmMainForm".
		///</summary>
	
		protected MVCViewForm _frmMainForm;
	
	
		/// <summary>
		///	TAG <table>
		///	Gets the element "TblMainTable".
		///</summary>
	
		protected MVCViewTable _frmMainFormTblMainTable;
	
	
		/// <summary>
		///	TAG <tr>
		///	Gets the element "TrRow1".
		///</summary>
	
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
	
	
		/// <summary>
		///	TAG <td>
		///	Gets the element "TdCell1".
		///</summary>
	
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
	
	
		/// <summary>
		///	[ToolBar]
		///	Gets the element "TbToolBar".
		///</summary>
	
		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnPublishBiddersList".
		///</summary>
	
		protected MVCViewButton _btnPublishBiddersList;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnPublishBiddersRepliesList".
		///</summary>
	
		protected MVCViewButton _btnPublishBiddersRepliesList;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnGenerateSendReport".
		///</summary>
	
		protected MVCViewButton _btnGenerateSendReport;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnFinishAssessment".
		///</summary>
	
		protected MVCViewButton _btnFinishAssessment;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnOpenAssessment".
		///</summary>
	
		protected MVCViewButton _btnOpenAssessment;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "TbToolBarBtnClosePopUp".
		///</summary>
	
		protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
	
	
		/// <summary>
		///	TAG <a>
		///	Gets the element "TbToolBarLnkBack".
		///</summary>
	
		protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
	
	
		/// <summary>
		///	TAG <tr>
		///	Gets the element "TrRow2".
		///</summary>
	
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
	
	
		/// <summary>
		///	TAG <td>
		///	Gets the element "TdCell1".
		///</summary>
	
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
	
	
		/// <summary>
		///	TAG <table>
		///	Gets the element "TblContent".
		///</summary>
	
		protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
	
	
		/// <summary>
		///	TAG <tr>
		///	Gets the element "TrRow1".
		///</summary>
	
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
	
	
		/// <summary>
		///	TAG <td>
		///	Gets the element "TdCell1".
		///</summary>
	
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
	
	
		/// <summary>
		///	TAG <span>
		///	Gets the element "SpnActionTitle".
		///</summary>
	
		protected MVCViewSpan _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle;
	
	
		/// <summary>
		///	TAG <tr>
		///	Gets the element "TrMain".
		///</summary>
	
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
	
	
		/// <summary>
		///	TAG <td>
		///	Gets the element "tdMainContentContainer".
		///</summary>
	
		protected MVCViewTableCell _tdMainContentContainer;
	
	
		/// <summary>
		///	TAG <div>
		///	Gets the element "divSinglePhaseView".
		///</summary>
	
		protected MVCViewDiv _divSinglePhaseView;
	
	
		/// <summary>
		///	TAG <div>
		///	Gets the element "divTableSinglePhase".
		///</summary>
	
		protected MVCViewDiv _divSinglePhaseViewDivTableSinglePhase;
	
	
		/// <summary>
		///	[Expandable]
		///	Gets the element "SumSinglePhaseRegion".
		///</summary>
	
		protected MVCViewSummaryWidget _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegion;
	
	
		/// <summary>
		///	TAG <table>
		///	Gets the element "TblBidsContent".
		///</summary>
	
		protected MVCViewTable _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContent;
	
	
		/// <summary>
		///	TAG <tr>
		///	Gets the element "trrow_2".
		///</summary>
	
		protected MVCViewTableRow _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2;
	
	
		/// <summary>
		///	TAG <td>
		///	Gets the element "tdcell_1".
		///</summary>
	
		protected MVCViewTableCell _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1;
	
	
		/// <summary>
		///	[scroll-vertical]
		///	TAG <div>
		///	Gets the element "divAllEnvelopes".
		///</summary>
	
		protected MVCViewDiv _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes;
	
	
		/// <summary>
		///	TAG <repeater>
		///	Gets the element "rptAllReplys".
		///</summary>
	
		protected MVCViewRepeater _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys;
	
	
		/// <summary>
		///	TAG <tr>
		///	Gets the element "TrRow4".
		///</summary>
	
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow4;
	
	
		/// <summary>
		///	TAG <td>
		///	Gets the element "TdCell1".
		///</summary>
	
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
	
	
		/// <summary>
		///	[ToolBar]
		///	Gets the element "TbToolBarPlaceHolder".
		///</summary>
	
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnPublishBiddersList".
		///</summary>
	
		protected MVCViewButton _tbToolBarPlaceHolderBtnPublishBiddersList;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnPublishBiddersRepliesList".
		///</summary>
	
		protected MVCViewButton _tbToolBarPlaceHolderBtnPublishBiddersRepliesList;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnGenerateSendReport".
		///</summary>
	
		protected MVCViewButton _tbToolBarPlaceHolderBtnGenerateSendReport;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnFinishAssessment".
		///</summary>
	
		protected MVCViewButton _tbToolBarPlaceHolderBtnFinishAssessment;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnOpenAssessment".
		///</summary>
	
		protected MVCViewButton _tbToolBarPlaceHolderBtnOpenAssessment;
	
	
		/// <summary>
		///	TAG <button>
		///	Gets the element "BtnClosePopUp".
		///</summary>
	
		protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
	
	
		/// <summary>
		///	TAG <a>
		///	Gets the element "LnkBack".
		///</summary>
	
		protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
	
	
		/// <summary>
		///	TAG <script>
		///	Gets the element "scrSetupScript".
		///</summary>
	
		protected MVCViewScript _scrSetupScript;
	
	
		/// <summary>
		///	TAG <div>
		///	Gets the element "divApprovalArea".
		///</summary>
	
		protected MVCViewDiv _divApprovalArea;
	
		#endregion
	
		#region Properties
		
		/// <summary>
		/// Matches the first segment of ScreenCode and the ReleaseName of four breadcrumb triggers;
		/// the Work Area trigger uses a different release.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "BusinessLine";
			}
		}
		
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Concatenates to "BusinessLine.Tendering.ProcedureAssessmentEdit", which is also the
		/// prefix of the breadcrumb title label's resource key.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "BusinessLine" + "." + "Tendering" + "." + "ProcedureAssessmentEdit";
			}
		}
		
		/// <summary>
		/// Each accessor below stores and returns its backing field unchanged, with no validation,
		/// so nullable values stay null until something assigns them.
		/// </summary>
		public string SetCurrentReplyReplyIdentifier {
			get
			{
				return _setCurrentReplyReplyIdentifier;
			}
			set
			{
				_setCurrentReplyReplyIdentifier = value;
			}
		}
		public long? SetCurrentSelectionEnvelopeId {
			get
			{
				return _setCurrentSelectionEnvelopeId;
			}
			set
			{
				_setCurrentSelectionEnvelopeId = value;
			}
		}
		public int? SetCurrentSelectionEnvelopeIndex {
			get
			{
				return _setCurrentSelectionEnvelopeIndex;
			}
			set
			{
				_setCurrentSelectionEnvelopeIndex = value;
			}
		}
		public int? SetCurrentSelectionPhaseIndex {
			get
			{
				return _setCurrentSelectionPhaseIndex;
			}
			set
			{
				_setCurrentSelectionPhaseIndex = value;
			}
		}
		public string OnMainFormEditionCommitedPopupModelKey {
			get
			{
				return _onMainFormEditionCommitedPopupModelKey;
			}
			set
			{
				_onMainFormEditionCommitedPopupModelKey = value;
			}
		}
		public string OnReplyAssessmentCommitedPopupModelKey {
			get
			{
				return _onReplyAssessmentCommitedPopupModelKey;
			}
			set
			{
				_onReplyAssessmentCommitedPopupModelKey = value;
			}
		}
		public long? OpenOriginalDivisionDocumentId {
			get
			{
				return _openOriginalDivisionDocumentId;
			}
			set
			{
				_openOriginalDivisionDocumentId = value;
			}
		}
		public long? SelectUnselectDocEnvelopeId {
			get
			{
				return _selectUnselectDocEnvelopeId;
			}
			set
			{
				_selectUnselectDocEnvelopeId = value;
			}
		}
		public long? SelectUnselectDocDocId {
			get
			{
				return _selectUnselectDocDocId;
			}
			set
			{
				_selectUnselectDocDocId = value;
			}
		}
		public long? DownloadEnvelopeSelectedDocsEnvelopeId {
			get
			{
				return _downloadEnvelopeSelectedDocsEnvelopeId;
			}
			set
			{
				_downloadEnvelopeSelectedDocsEnvelopeId = value;
			}
		}
		/// <summary>
		/// Exposes the three-state flag as is; callers must treat null as separate from false.
		/// </summary>
		public bool? ChangeDocumentConfidentialityAccepted {
			get
			{
				return _changeDocumentConfidentialityAccepted;
			}
			set
			{
				_changeDocumentConfidentialityAccepted = value;
			}
		}
		public long? ChangeDocumentConfidentialityDocumentId {
			get
			{
				return _changeDocumentConfidentialityDocumentId;
			}
			set
			{
				_changeDocumentConfidentialityDocumentId = value;
			}
		}
		public long? ChangeDocumentConfidentialityEnvelopeId {
			get
			{
				return _changeDocumentConfidentialityEnvelopeId;
			}
			set
			{
				_changeDocumentConfidentialityEnvelopeId = value;
			}
		}
		public int? ChangeDocumentConfidentialityEnvelopeIndex {
			get
			{
				return _changeDocumentConfidentialityEnvelopeIndex;
			}
			set
			{
				_changeDocumentConfidentialityEnvelopeIndex = value;
			}
		}
		public int? ChangeDocumentConfidentialityPhaseIndex {
			get
			{
				return _changeDocumentConfidentialityPhaseIndex;
			}
			set
			{
				_changeDocumentConfidentialityPhaseIndex = value;
			}
		}
		public string ChangeDocumentConfidentialityReplyUniqueIdentifier {
			get
			{
				return _changeDocumentConfidentialityReplyUniqueIdentifier;
			}
			set
			{
				_changeDocumentConfidentialityReplyUniqueIdentifier = value;
			}
		}
		#endregion
		
		#region Methods and Handling
		
		/// <summary>
		/// Builds the breadcrumb as one title label followed by five links, in the order Procedure
		/// Inbox, Buyer Work Area, Buyer Dossier Workspace, Configuration Manager and Work Area,
		/// and attaches a redirect trigger to each link's OnClick.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
            // The guard makes the method run only once per instance: later calls keep the first
            // breadcrumb, including the label key that was fixed from the perspective at that
            // time, and they do not write ViewData again.
            if(_breadcrumb == null)
            {
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>(),
				};
            
				MVCViewLabel labelConfig = null;
				// The key embeds the current perspective: for a perspective whose string form is
				// P, it becomes "BusinessLine.Tendering.ProcedureAssessmentEdit.P_Title". The
				// perspective is read here, once, not when the label renders.
				labelConfig = new MVCViewLabel("BusinessLine.Tendering.ProcedureAssessmentEdit" + "." + Model.CurrentPerspective + "_" + "Title")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel",
				};
				
				// Wrapping the text in a delegate defers the placeholder lookup until Text is
				// read, so the label shows the perspective's title value at render time rather
				// than at build time.
				labelConfig.Text = new DelegateValueWrapper<string>(
					() => {
						return this.InitializePerspectivePlaceholderValue("Title", labelConfig).Value;
					});
				_breadcrumb._list.Add(labelConfig);
            
            
				// Unlike the other four links, this one is created with a null identifier instead
				// of a "...BreadCrumb" key.
				MVCViewLink linkConfig0 = null;
				linkConfig0 = new MVCViewLink(null)
				{
					Controller = this,
					Text = new StringValueWrapper("Procedure Inbox"),
					CssClass = "BreadCrumbLink",
				};
				
				_breadcrumb._list.Add(linkConfig0);
				
				// Clicking the first link redirects to the Update action of ProcedureInboxEdit in
				// the same area, passing the inbox identifier as DocUniqueIdentifier.
				MVCViewElementRedirectToActionTrigger redirectToInboxEditTrigger = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					
					ActionName = "Update",
					AreaName = AREA_NAME,
					ControllerName = "ProcedureInboxEdit",
					ReleaseName = "BusinessLine",
				};
				//Setting arguments.
				List<MVCViewArgument> redirectToInboxEditTriggerArgs = new List<MVCViewArgument>();
				// The delegate reads Model.ProcedureInboxUniqueIdentifier when the argument value
				// is evaluated, not now, so Model may still change between building and rendering.
				redirectToInboxEditTriggerArgs.Add(
                        new MVCViewArgument()
                        {
                            Name = "DocUniqueIdentifier",
                            Value = new DelegateValueNode<StringValueNode>(
								() => 
								{
									return Model.ProcedureInboxUniqueIdentifier;
								}
							),
                        }
					
				);
                // The argument list is wrapped in a collection and assigned once; arguments added
                // to the list after this line would not be part of the trigger's collection setup
                // here.
                redirectToInboxEditTrigger.Arguments = new MVCViewArgumentCollection(redirectToInboxEditTriggerArgs);
				
				linkConfig0.OnClick.Add(redirectToInboxEditTrigger);
				// Screen codes are registered in the same order as the links are added to _list;
				// BreadCrumbAvailabledScreenCodes lists the same five codes in that order.
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.ProcedureInboxEdit");
            
				MVCViewLink linkConfig1 = null;
				linkConfig1 = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea" + "." + "BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Buyer Work Area"),
					CssClass = "BreadCrumbLink",
				};
				
				_breadcrumb._list.Add(linkConfig1);
				
				// Targets the Index action of BuyerWorkArea and passes the buyer dossier
				// identifier of the current inbox as DocUniqueIdentifier.
				MVCViewElementRedirectToActionTrigger redirectToBuyerWorkAreaTrigger = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkArea",
					ReleaseName = "BusinessLine",
				};
				//Setting arguments.
				List<MVCViewArgument> redirectToBuyerWorkAreaTriggerArgs = new List<MVCViewArgument>();
				redirectToBuyerWorkAreaTriggerArgs.Add(
                        new MVCViewArgument()
                        {
                            Name = "DocUniqueIdentifier",
                            Value = new DelegateValueNode<StringValueNode>(
								() => 
								{
									// Evaluated lazily like the inbox argument, so
									// Model.CurrentInbox must hold a value whenever this argument
									// is read.
									return Model.CurrentInbox.Value.BuyerDossierUniqueIdentifier;
								}
							),
                        }
					
				);
                redirectToBuyerWorkAreaTrigger.Arguments = new MVCViewArgumentCollection(redirectToBuyerWorkAreaTriggerArgs);
				
				linkConfig1.OnClick.Add(redirectToBuyerWorkAreaTrigger);
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
            
				MVCViewLink linkConfig2 = null;
				linkConfig2 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace" + "." + "BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Buyer Dossier Workspace"),
					CssClass = "BreadCrumbLink",
				};
				
				_breadcrumb._list.Add(linkConfig2);
				
				// This trigger and the two after it carry no Arguments, so their redirects go to
				// Index with no document identifier.
				MVCViewElementRedirectToActionTrigger redirectToBuyerDossierWorkspaceTrigger = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspace",
					ReleaseName = "BusinessLine",
				};
				
				linkConfig2.OnClick.Add(redirectToBuyerDossierWorkspaceTrigger);
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
            
				MVCViewLink linkConfig3 = null;
				// The text says "Configuration Manager", but the key and the trigger both refer to
				// the Marketplace controller of the Tendering area.
				linkConfig3 = new MVCViewLink("BusinessLine.Tendering.Marketplace" + "." + "BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Configuration Manager"),
					CssClass = "BreadCrumbLink",
				};
				
				_breadcrumb._list.Add(linkConfig3);
				
				MVCViewElementRedirectToActionTrigger marketplaceConfigTrigger = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					
					ActionName = "Index",
					AreaName = AREA_NAME,
					ControllerName = "Marketplace",
					ReleaseName = "BusinessLine",
				};
				
				linkConfig3.OnClick.Add(marketplaceConfigTrigger);
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
            
				MVCViewLink linkConfig4 = null;
				// This is the only link outside the BusinessLine release: both its key and its
				// trigger use the Marketplace release and the Common area.
				linkConfig4 = new MVCViewLink("Marketplace.Common.WorkArea" + "." + "BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper(" Work Area"),
					CssClass = "BreadCrumbLink",
				};
				
				_breadcrumb._list.Add(linkConfig4);
				
				MVCViewElementRedirectToActionTrigger workAreaTrigger = new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "WorkArea",
					ReleaseName = "Marketplace",
				};
				
				linkConfig4.OnClick.Add(workAreaTrigger);
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				// ViewData is written only inside the null guard, so the breadcrumb reaches the
				// view only from the call that actually built it.
				ViewData["breadcrumbKey"] = _breadcrumb;
            }
		}
		
		/// <summary>
		/// A lazily filled cache for BreadCrumbAvailabledScreenCodes; it stays null until the first
		/// call.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Returns the cached list itself, not a copy, so a caller that modifies it changes what
		/// later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Filled only on the first call; every later call returns the same instance with the
			// same five codes.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				// These five codes must match the ScreenCodes that InitializeBreadCrumbElement
				// registers; editing one list without the other makes them disagree.
				availableScreenCodes.Add("BusinessLine.Tendering.ProcedureInboxEdit");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
		#endregion
		
		#region Toolbar pressed actions
		
		/// <summary>
		/// A virtual hook: returning null means that no toolbar item is selected. A subclass can
		/// override it to report which ToolBarEnum item was pressed.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			// The default selects nothing, so any toolbar handling based on this value finds no
			// item unless the method is overridden.
			return null;
		}
		#endregion
	
	}
}
