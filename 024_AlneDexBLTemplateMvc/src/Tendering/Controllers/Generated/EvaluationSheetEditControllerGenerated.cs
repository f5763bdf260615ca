using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.Enums;
using System.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated MVC web controller base
	/// for  Evaluation Sheet
	/// </summary>
	[Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerMetadata(ReleaseName = "BusinessLine", AreaName = "Tendering", ControllerName = "EvaluationSheetEdit", ViewName = "EvaluationSheetEdit")]
	public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<EvaluationSheetEditModel>
	{
		/// <summary>
		/// These names are repeated in the MVCControllerMetadata attribute on the class, which
		/// cannot use them directly as written, so a rename has to be made in both places.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "EvaluationSheetEdit";
		private const string VIEW_NAME = "EvaluationSheetEdit";
	
		/// <summary>
		/// Current perspective enum
		/// </summary>
		private EvaluationSheetEditPerspectiveEnum? _currentPerspective = null;
	
		/// <summary>
		/// Current init action enum
		/// </summary>
		private EvaluationSheetEditInitActionEnum? _currentInitAction = null;
		
		/// <summary>
		/// Main Form form element. 
		/// </summary>		
		protected MVCViewForm _frmMainForm = null;
	
		/// <summary>
		/// Main Form Table table element. 
		/// </summary>		
		protected MVCViewTable _frmMainFormTblMainTable = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow1 table row element. 
		/// </summary>		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow1 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow1TdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow1TdCell1TbToolBar toolbar widget element. 
		/// Populate Items property to enable toolbar widget element
		/// </summary>		
		protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
	
		/// <summary>
		/// _btnCreateButton button element. 
		/// </summary>		
		protected MVCViewButton _btnCreateButton = null;
	
		/// <summary>
		/// _btnUpdateButton button element. 
		/// </summary>		
		protected MVCViewButton _btnUpdateButton = null;
	
		/// <summary>
		/// _btnCreateAward button element. 
		/// </summary>		
		protected MVCViewButton _btnCreateAward = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp button element. 
		/// </summary>		
		protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack link element. 
		/// </summary>		
		protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2 table row element. 
		/// </summary>		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContent table element. 
		/// </summary>		
		protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 table row element. 
		/// </summary>		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle span element. 
		/// </summary>		
		protected MVCViewSpan _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain table row element. 
		/// </summary>		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer table element. 
		/// </summary>		
		protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 table row element. 
		/// </summary>		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 = null;
	
		/// <summary>
		/// _fdsHeaderP2Gen Evaluation Sheet Header Part fieldset element. 
		/// </summary>		
		protected MVCViewFieldSet _fdsHeaderP2Gen = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTable table element. 
		/// </summary>		
		protected MVCViewTable _fdsHeaderP2GenTblHeaderTable = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier table row element. 
		/// </summary>		
		protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1 = null;
	
		/// <summary>
		/// _lblRequestUniqueIdentifierGen label element. 
		/// </summary>		
		protected MVCViewLabel _lblRequestUniqueIdentifierGen = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2 = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier span element. 
		/// </summary>		
		protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell3 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell3 = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier table row element. 
		/// </summary>		
		protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell1 = null;
	
		/// <summary>
		/// _lblDossierUniqueIdentifierGen label element. 
		/// </summary>		
		protected MVCViewLabel _lblDossierUniqueIdentifierGen = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2 = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier span element. 
		/// </summary>		
		protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell2SpnDossierUniqueIdentifier = null;
	
		/// <summary>
		/// _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell3 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifierTdCell3 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2 table row element. 
		/// </summary>		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1 = null;
	
		/// <summary>
		/// _fdsHeader1P2Gen Evaluation Sheet Header Part fieldset element. 
		/// </summary>		
		protected MVCViewFieldSet _fdsHeader1P2Gen = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTable table element. 
		/// </summary>		
		protected MVCViewTable _fdsHeader1P2GenTblHeaderTable = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier table row element. 
		/// </summary>		
		protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifier = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell1 = null;
	
		/// <summary>
		/// _lblEvaluationUniqueIdentifierGen label element. 
		/// </summary>		
		protected MVCViewLabel _lblEvaluationUniqueIdentifierGen = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2 = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier span element. 
		/// </summary>		
		protected MVCViewSpan _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell3 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowUniqueIdentifierTdCell3 = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowReference table row element. 
		/// </summary>		
		protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRowReference = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell1 = null;
	
		/// <summary>
		/// _lblEvaluationReferenceGen label element. 
		/// </summary>		
		protected MVCViewLabel _lblEvaluationReferenceGen = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell2 = null;
	
		/// <summary>
		/// _txtReference text box element. 
		/// This element will be rendered as a text input element with a class t-input
		/// </summary>		
		protected MVCViewTextBox _txtReference = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell3 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowReferenceTdCell3 = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowName table row element. 
		/// </summary>		
		protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRowName = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell1 = null;
	
		/// <summary>
		/// _lblEvaluationNameGen label element. 
		/// </summary>		
		protected MVCViewLabel _lblEvaluationNameGen = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell2 = null;
	
		/// <summary>
		/// _txtCurrentSheetName text box element. 
		/// This element will be rendered as a text input element with a class t-input
		/// </summary>		
		protected MVCViewTextBox _txtCurrentSheetName = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell3 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowNameTdCell3 = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowEvalState table row element. 
		/// </summary>		
		protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRowEvalState = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell1 = null;
	
		/// <summary>
		/// _lblEvaluationStateGen label element. 
		/// </summary>		
		protected MVCViewLabel _lblEvaluationStateGen = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2 = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState span element. 
		/// </summary>		
		protected MVCViewSpan _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState = null;
	
		/// <summary>
		/// _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems table row element. 
		/// </summary>		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems tab manager element. 
		/// </summary>		
		protected MVCViewTabManager _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems repeater element
		/// Bound to Items property of EvaluationSheetEditModel
		/// </summary>		
		protected MVCViewRepeater _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow4 table row element. 
		/// </summary>		
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow4 = null;
	
		/// <summary>
		/// _frmMainFormTblMainTableTrRow4TdCell1 table cell element. 
		/// </summary>		
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1 = null;
	
		/// <summary>
		/// _tbToolBarPlaceHolder toolbar widget element. 
		/// Populate Items property to enable toolbar widget element
		/// </summary>		
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder = null;
	
		/// <summary>
		/// _tbToolBarPlaceHolderBtnCreateButton button element. 
		/// </summary>		
		protected MVCViewButton _tbToolBarPlaceHolderBtnCreateButton = null;
	
		/// <summary>
		/// _tbToolBarPlaceHolderBtnUpdateButton button element. 
		/// </summary>		
		protected MVCViewButton _tbToolBarPlaceHolderBtnUpdateButton = null;
	
		/// <summary>
		/// _tbToolBarPlaceHolderBtnCreateAward button element. 
		/// </summary>		
		protected MVCViewButton _tbToolBarPlaceHolderBtnCreateAward = null;
	
		/// <summary>
		/// _tbToolBarPlaceHolderBtnClosePopUp button element. 
		/// </summary>		
		protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp = null;
	
		/// <summary>
		/// _tbToolBarPlaceHolderLnkBack link element. 
		/// </summary>		
		protected MVCViewLink _tbToolBarPlaceHolderLnkBack = null;
	
		/// <summary>
		/// _divApprovalArea div element. 
		/// </summary>		
		protected MVCViewDiv _divApprovalArea = null;
	
		/// <summary>
		/// The document unique identifier for the existing document update action
		/// </summary>
		private string _updateDocUniqueIdentifier;
		
		/// <summary>
		/// The document unique identifier for the existing document view action
		/// </summary>
		private string _viewDocUniqueIdentifier;
		
		/// <summary>
		/// Reference data items identified by type P12PPI and Value x-create
		/// Allowed references to open create action in Evaluation Sheet
		/// </summary>
		private string _createPPI;
		
		/// <summary>
		/// Name of document
		/// Name of document, required if create is used
		/// </summary>
		private string _createDocUniqueName;
		
		/// <summary>
		/// Name of document
		/// Included in documents rendered on marketplace page
		/// </summary>
		private string _createRequestUniqueName;
		
		/// <summary>
		/// Evaluation Config Phase Id
		/// </summary>
		private long? _createComparativeEvaluationPhaseId = null;

		/// <summary>
		/// Null means no comparative evaluation phase was given for the create action; the setter
		/// does not check the value.
		/// </summary>
		public long? CreateComparativeEvaluationPhaseId
		{
			get 
			{
				return _createComparativeEvaluationPhaseId;
			}
			set 
			{
				_createComparativeEvaluationPhaseId = value;
			}
		}
		
		/// <summary>
		/// Identifier of the source comparative evaluation
		/// </summary>
		private string _onComparativeEvaluationSelectedComparativeEvaluationIdentifier = null;

		/// <summary>
		/// Null until a comparative evaluation is selected; this identifier, the config item id and
		/// the config phase id below are set independently, so any of them may be null while the
		/// others are set.
		/// </summary>
		public string OnComparativeEvaluationSelectedComparativeEvaluationIdentifier
		{
			get 
			{
				return _onComparativeEvaluationSelectedComparativeEvaluationIdentifier;
			}
			set 
			{
				_onComparativeEvaluationSelectedComparativeEvaluationIdentifier = value;
			}
		}
		
		/// <summary>
		/// Selected item config id
		/// </summary>
		private long? _onComparativeEvaluationSelectedEvaluationConfigItemId = null;

		public long? OnComparativeEvaluationSelectedEvaluationConfigItemId
		{
			get 
			{
				return _onComparativeEvaluationSelectedEvaluationConfigItemId;
			}
			set 
			{
				_onComparativeEvaluationSelectedEvaluationConfigItemId = value;
			}
		}
		
		/// <summary>
		/// Selected config phase id
		/// </summary>
		private long? _onComparativeEvaluationSelectedEvaluationConfigPhaseId = null;

		public long? OnComparativeEvaluationSelectedEvaluationConfigPhaseId
		{
			get 
			{
				return _onComparativeEvaluationSelectedEvaluationConfigPhaseId;
			}
			set 
			{
				_onComparativeEvaluationSelectedEvaluationConfigPhaseId = value;
			}
		}
		
		/// <summary>
		/// Identifiers of section to be loaded with partial view
		/// </summary>
		private List<string> availableScreenCodes = null;
		
		/// <summary>
		/// Overridable method for implementing toolbar state handling logic.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			// Returning null means no toolbar item is marked as selected; subclasses override this
			// to choose one.
			return null; //To define from external content
		}
	
		
		/// <summary>
		/// Release name
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				// Kept equal to the ReleaseName in the MVCControllerMetadata attribute and in the
				// breadcrumb triggers; changing only one of them leaves routing and metadata out
				// of step.
				return "BusinessLine";
			}
		}
	
		/// <summary>
		/// Area name
		/// </summary>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Controller name
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// View name
		/// </summary>
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Unique code to be bind with backend translations of the module
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				// This code must stay equal to the breadcrumb label key without its ".BreadCrumb"
				// suffix and to the release, area and controller names joined by dots, since
				// translations are looked up by it.
				return "BusinessLine.Tendering.EvaluationSheetEdit";
			}
		}
		
		/// <summary>
		/// Method that is meant to initialize breadcrumb path of current view
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// Built once per controller instance: later calls return early, so the trail is fixed
			// by the first call, and ViewData["breadcrumbKey"] is only set on that first pass.
			if (_breadcrumb == null)
			{ 
				_breadcrumb = new MVCViewBreadCrumb(null);
				_breadcrumb.Id = "breadcrumb";
				_breadcrumb.Controller = this;
				_breadcrumb._list = new List<MVCViewElement>();
				
				// The current screen's entry is a plain label rather than a link and goes first in
				// the list, so it has no redirect trigger.
				MVCViewLabel _breadcrumbCurrentLabel = new MVCViewLabel("BusinessLine.Tendering.EvaluationSheetEdit.BreadCrumb");
				_breadcrumbCurrentLabel.Controller = this;
				_breadcrumbCurrentLabel.CssClass = "BreadCrumbLabel";
				_breadcrumbCurrentLabel.Text = new StringValueWrapper("Evaluation Sheet"); 
				_breadcrumb._list.Add(_breadcrumbCurrentLabel);
				
				{ 
					// Each nested block adds one step further from the current screen: Buyer Work
					// Area, then Buyer Dossier Workspace, then Marketplace, then the common Work
					// Area. The list order is the order the trail is rendered in, so reordering
					// these blocks changes the displayed path.
					MVCViewLink _NW_BC_Path_0 = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
					_NW_BC_Path_0.Controller = this;
					_NW_BC_Path_0.Text = new StringValueWrapper("Buyer Work Area");
					_NW_BC_Path_0.CssClass = "BreadCrumbLink";
					_breadcrumb._list.Add(_NW_BC_Path_0);
					// Clicking the link redirects to the Index action of BuyerWorkArea in this
					// same area and release, with no route values, so any dossier or request
					// context is not carried back.
					MVCViewElementRedirectToActionTrigger _NW_BC_Path_0_Trigger_0 = new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "BuyerWorkArea",
						ReleaseName = "BusinessLine"
					
					};
					_NW_BC_Path_0.OnClick.Add(_NW_BC_Path_0_Trigger_0);
					// The breadcrumb's ScreenCodes must list the same screens as
					// BreadCrumbAvailabledScreenCodes; adding or removing a link here needs the
					// same change there.
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
					{ 
						MVCViewLink _NW_BC_Path_1 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
						_NW_BC_Path_1.Controller = this;
						_NW_BC_Path_1.Text = new StringValueWrapper("Buyer Dossier Workspace");
						_NW_BC_Path_1.CssClass = "BreadCrumbLink";
						_breadcrumb._list.Add(_NW_BC_Path_1);
						MVCViewElementRedirectToActionTrigger _NW_BC_Path_1_Trigger_0 = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = AREA_NAME,
							ControllerName = "BuyerDossierWorkspace",
							ReleaseName = "BusinessLine"
						
						};
						_NW_BC_Path_1.OnClick.Add(_NW_BC_Path_1_Trigger_0);
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
						{ 
							// The label key and controller name refer to Marketplace while the
							// displayed text is "Configuration Manager"; the redirect goes to
							// Marketplace, so the text alone does not tell where the link leads.
							MVCViewLink _NW_BC_Path_2 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
							_NW_BC_Path_2.Controller = this;
							_NW_BC_Path_2.Text = new StringValueWrapper("Configuration Manager");
							_NW_BC_Path_2.CssClass = "BreadCrumbLink";
							_breadcrumb._list.Add(_NW_BC_Path_2);
							MVCViewElementRedirectToActionTrigger _NW_BC_Path_2_Trigger_0 = new MVCViewElementRedirectToActionTrigger()
							{
								Controller = this,
								ActionName = "Index",
								AreaName = AREA_NAME,
								ControllerName = "Marketplace",
								ReleaseName = "BusinessLine"
							
							};
							_NW_BC_Path_2.OnClick.Add(_NW_BC_Path_2_Trigger_0);
							_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
							{ 
								// This last link leaves the BusinessLine release: it uses the
								// Marketplace release and the Common area rather than AREA_NAME,
								// so it cannot reuse the constants used by the other links.
								MVCViewLink _NW_BC_Path_3 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
								_NW_BC_Path_3.Controller = this;
								// The text starts with a space, which is passed through to the
								// rendered label as it stands.
								_NW_BC_Path_3.Text = new StringValueWrapper(" Work Area");
								_NW_BC_Path_3.CssClass = "BreadCrumbLink";
								_breadcrumb._list.Add(_NW_BC_Path_3);
								MVCViewElementRedirectToActionTrigger _NW_BC_Path_3_Trigger_0 = new MVCViewElementRedirectToActionTrigger()
								{
									Controller = this,
									ActionName = "Index",
									AreaName = "Common",
									ControllerName = "WorkArea",
									ReleaseName = "Marketplace"
								
								};
								_NW_BC_Path_3.OnClick.Add(_NW_BC_Path_3_Trigger_0);
								_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
								// The breadcrumb is published to ViewData only here, after all
								// four links and their screen codes have been added, so the view
								// never sees a partly built trail.
								ViewData["breadcrumbKey"] = _breadcrumb;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Gets breadcrumb available screen codes to be inserted into client services setup
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built lazily and cached for the life of the controller, so the four
			// codes are added once even if the method is called many times. Callers get the same
			// list instance, so anything they add to it is kept for later calls.
			if (availableScreenCodes == null)
			{ 
				availableScreenCodes = new List<string>();
				// The order and contents match the ScreenCodes added in
				// InitializeBreadCrumbElement, from nearest to farthest screen.
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
				
		/// <summary>
		/// Method that is meant to initialize main form structure
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// Guarded like the breadcrumb so that repeated calls do not rebuild the form or
			// register it twice with AddViewElementInstance.
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null); 
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				// The child collection must exist before InitializeMainFormMainTableElement runs
				// and before the main table is added; otherwise the Add call would fail on a null
				// collection.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The main table field is filled in by this call and only then added as a child;
				// swapping these two lines would add a null element.
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				// The form is exposed both through ViewData under "frmMainForm" and through the
				// element registry under "MainForm"; the view and the element lookup use different
				// keys, so both must be kept in step when renaming.
				ViewData["frmMainForm"] = _frmMainForm;
				AddViewElementInstance("MainForm", _frmMainForm);
			}
		}
	}
}
