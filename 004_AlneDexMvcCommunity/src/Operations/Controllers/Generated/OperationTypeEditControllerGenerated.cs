/*
 * Builds, on first request, the tree of view elements for the operation type edit screen and the
 * breadcrumb shown above it. Each Initialize method creates its element only while the backing
 * field is null, links it to its already-built parent, calls the initializer for each child and
 * then adds that child. The cached fields let repeated calls reuse one tree. The finished form and
 * breadcrumb are published through ViewData, and the fixed name properties tie the screen to its
 * area, view and screen code.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Validators;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
    using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
		
	using AlneDex.Mvc.Community.Operations.Models;
	using AlneDex.Mvc.Community.Operations.Controllers;
	using AlneDex.Mvc.Community.Controllers; 	

	public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<OperationTypeEditModel>
	{
		/// <summary>
		/// AREA_NAME and VIEW_NAME are the values returned by AreaName and ViewName.
		/// </summary>
		private const string AREA_NAME = "Operations";
		private const string CONTROLLER_NAME = "OperationTypeEdit";
		private const string VIEW_NAME = "OperationTypeEdit";
		private OperationTypeEditPerspectiveEnum? _currentPerspective;
		private OperationTypeEditInitActionEnum? _currentInitAction;
		#region Element Declarations Section
		/// <summary>
		/// Each element field holds one node of the view tree and stays null until its initializer
		/// runs; the null check in every initializer relies on this, so a non-null field means the
		/// node and its subtree are already built.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRow1TdCell1;
		/// <summary>
		/// The toolbar widget's items are keyed by ToolBarEnum.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tblMainTableTrRow1TdCell1TbToolBar;
		protected MVCViewButton _tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep;
		protected MVCViewButton _btnSave;
		protected MVCViewButton _btnUpdateAndReturn;
		protected MVCViewButton _btnCopy;
		protected MVCViewButton _tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen;
		protected MVCViewButton _tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRow1TdCell1TbToolBarLnkBack;
		protected MVCViewTableRow _tblMainTableTrRow2;
		protected MVCViewTableCell _tblMainTableTrRow2TdCell1;
		protected MVCViewStepsPlaceHolder _stphStepPlace;
		protected MVCViewTableRow _tblMainTableTrRow3;
		protected MVCViewTableCell _tblMainTableTrRow3TdCell1;
		protected MVCViewToolBarWidget<ToolBarEnum> _tblMainTableTrRow3TdCell1TbToolBarPlaceholder;
		protected MVCViewButton _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep;
		protected MVCViewButton _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave;
		protected MVCViewButton _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn;
		protected MVCViewButton _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy;
		protected MVCViewButton _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen;
		protected MVCViewButton _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack;
		protected MVCViewStepManager _stpmStepManager;
		protected MVCViewStep _stpGeneralInformation;
		protected MVCViewTable _tblContentTableGeneralInformationArea;
		protected MVCViewTableRow _tblContentTableGeneralInformationAreaTrRow1;
		protected MVCViewTableCell _tblContentTableGeneralInformationAreaTrRow1TdCell1;
		protected MVCViewSpan _spnGeneralInformationGen;
		protected MVCViewTableRow _tblContentTableGeneralInformationAreaTrRow2;
		protected MVCViewTableCell _tblContentTableGeneralInformationAreaTrRow2TdCell1;
		protected MVCViewFieldSet _fdsBOGeneralInformationP2Gen;
		protected MVCViewTable _fdsBOGeneralInformationP2GenTblHeaderTable;
		protected MVCViewTableRow _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRow;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell;
		protected MVCViewDiv _divMultiLanguageElementsContainer;
		protected MVCViewSpan _spnMultiLanguageChangeSpan;
		protected MVCViewSelect _selMultiLanguageSelect;
		protected MVCViewTableRow _fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRow;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCell;
		protected MVCViewBreakline _fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCellBrkBreakline;
		protected MVCViewTableRow _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1;
		protected MVCViewLabel _lblBusinessOperationTypeRefGen;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2;
		protected MVCViewTextBox _txtReference;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3;
		protected MVCViewTableRow _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1;
		protected MVCViewLabel _lblBusinessOperationTypeNameGen;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2;
		protected MVCViewTextBox _txtNameGen;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3;
		protected MVCViewTableRow _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1;
		protected MVCViewLabel _lblBusinessOperationTypeDescriptiGen;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2;
		protected MVCViewTextBox _txtDescriptionGen;
		protected MVCViewTableCell _fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3;
		protected MVCViewFieldSet _fdsConfigurationOptionsP2Gen;
		protected MVCViewTable _fdsConfigurationOptionsP2GenTblHeaderTable;
		protected MVCViewTableRow _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1;
		protected MVCViewTableCell _fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1;
		protected MVCViewFieldSet _fdsMarketsSelectionTable;
		protected MVCViewTable _fdsMarketsSelectionTableTblMarketsTable;
		protected MVCViewTableRow _fdsMarketsSelectionTableTblMarketsTableTrRow1;
		protected MVCViewTableCell _fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1;
		protected MVCViewAddRemoveList _arlMarkets;
		protected MVCViewTableRow _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2;
		protected MVCViewTableCell _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1;
		protected MVCViewFieldSet _fdsPortalsSelectionTable;
		protected MVCViewTable _fdsPortalsSelectionTableTblPortalsTable;
		protected MVCViewTableRow _fdsPortalsSelectionTableTblPortalsTableTrRow1;
		protected MVCViewTableCell _fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1;
		protected MVCViewAddRemoveList _arlPortals;
		#endregion
		
		/// <summary>
		/// Filled once by BreadCrumbAvailabledScreenCodes and reused on every later call.
		/// </summary>
		private List<string> availableScreenCodes;
		
		#region Internal property method(s) Section
		/// <summary>
		/// A null UpdateId means no update target has been set.
		/// </summary>
		private long? _updateId;
		public long? UpdateId {
			get { return _updateId;  }
			set { _updateId = value; }
		}
		/// <summary>
		/// A null CopyId means no copy source has been set.
		/// </summary>
		private long? _copyId;
		public long? CopyId {
			get { return _copyId;  }
			set { _copyId = value; }
		}
		/// <summary>
		/// Returns null by default, meaning no toolbar item is preselected; derived controllers can
		/// override it to pick one.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem() {
			return null; 
		}
		#endregion
			
		#region Main FromWorkflow section Implementation Methods (Getter properties) Section
		
		/// <summary>
		/// "Community" matches the ReleaseName set on the breadcrumb redirect triggers.
		/// </summary>
		public override string ReleaseName
		{
		
			get
			{
				return "Community";
			}
		
		}
		
		public override string AreaName
		{
		
			get
			{
				return AREA_NAME;
			}
		
		}
		
		/// <summary>
		/// Returns the same literal that CONTROLLER_NAME holds.
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return "OperationTypeEdit";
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
		/// The breadcrumb title label id starts with this same screen code.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Operations.OperationTypeEdit";
			}
		}
		#endregion
		
		#region BreadCrumb Element Initialization Methods Implementation Section
		/// <summary>
		/// Builds the breadcrumb only when _breadcrumb is null, so later calls keep the first
		/// build. Elements are added to _list in display order: the perspective title label, then
		/// the management link, then the admin dashboard link.
		/// </summary>
		public override void InitializeBreadCrumbElement() {
			if (this._breadcrumb == null) {
				this._breadcrumb = new MVCViewBreadCrumb(ScreenCodes) {
					Id = "breadcrumb",
					Controller = this
				};
				this._breadcrumb._list = new List<MVCViewElement>();
				{ 
					// The label id includes the current perspective; for a perspective value P the
					// id is "Community.Operations.OperationTypeEdit.P_Title", so each perspective
					// gets its own title key.
					var feLabel2 = new MVCViewLabel("Community.Operations.OperationTypeEdit."+Model.CurrentPerspective+"_Title")	{
						Controller = this,
						 CssClass = "BreadCrumbLabel"
					};	
					// The text is wrapped in a delegate, so it is resolved each time it is read
					// rather than once here. It asks InitializePerspectivePlaceholderValue for the
					// "Title" placeholder of this label.
					feLabel2.Text = new DelegateValueWrapper<string>(
						() => 
							InitializePerspectivePlaceholderValue("Title",feLabel2).Value);
						
					this._breadcrumb._list.Add(feLabel2);
				}
				
				{ 
					 // The link reads "Business Operation Types Management" and gets its click
					 // behaviour from the trigger below.
					 MVCViewLink label1 = new MVCViewLink("Community.Operations.OperationTypeManagement.BreadCrumb")	{
						Controller = this,
						Text =  new StringValueWrapper("Business Operation Types Management"),
						 CssClass = "BreadCrumbLink"
					};	
					this._breadcrumb._list.Add(label1);
					{
						 // Clicking the link redirects to the Index action of
						 // OperationTypeManagement in the Operations area of the Community
						 // release.
						 MVCViewElementRedirectToActionTrigger trigger2 = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName ="Index",
							AreaName="Operations",
							ControllerName="OperationTypeManagement",
							ReleaseName="Community"
						};	
						label1.OnClick.Add(trigger2);
						// This code is added to the breadcrumb's ScreenCodes together with the
						// link it belongs to. It is one of the two codes listed by
						// BreadCrumbAvailabledScreenCodes.
						this._breadcrumb.ScreenCodes.Add("Community.Operations.OperationTypeManagement");
						{ 
							 MVCViewLink feBreadCrumbLink3 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")	{
								Controller = this,
								Text =  new StringValueWrapper("Admin Dashboard"),
								 CssClass = "BreadCrumbLink"
							};	
							this._breadcrumb._list.Add(feBreadCrumbLink3);
							{
								 // Clicking this link redirects to the Index action of
								 // AdminDashboard in the Common area.
								 MVCViewElementRedirectToActionTrigger trigger4 = new MVCViewElementRedirectToActionTrigger()
								{
									Controller = this,
									ActionName ="Index",
									AreaName="Common",
									ControllerName="AdminDashboard",
									ReleaseName="Community"
								};	
								feBreadCrumbLink3.OnClick.Add(trigger4);
								this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
								// The breadcrumb goes into ViewData under "breadcrumbKey" only
								// inside the null-guarded block, so this runs once, on the first
								// build.
								ViewData["breadcrumbKey"] = _breadcrumb;
							}
						}
					}
				}
        	}
		}
		/// <summary>
		/// The list is created lazily and the same instance is returned on every call. A caller
		/// that changes it changes what later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			if (availableScreenCodes == null) {
		        availableScreenCodes = new List<string>();
		        availableScreenCodes.Add("Community.Operations.OperationTypeManagement");
		        availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
		
		    return availableScreenCodes;
		}
		#endregion
		
		#region Form and Area FromWorkflow (MainForm and MainArea) Element Initialization Methods Implementation Section
		/// <summary>
		/// Root of the element tree. Building the form builds the main table, which builds its rows
		/// and cells through the chained initializers. The form is then stored in ViewData under
		/// "frmMainForm".
		/// </summary>
		public virtual void InitializeMainFormElement() {
			if (this._frmMainForm == null) {
				this._frmMainForm = new MVCViewForm(ScreenCodes) {
					Controller = this,
					Id = "frmMainForm"
				};
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
					
				// The table must be built before it is added, because _tblMainTable is null until
				// its initializer runs.
				this.InitializeMainTableElement();
				this._frmMainForm.ChildElements.Add(this._tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		/// <summary>
		/// The three rows are added in order: row 1 holds the top toolbar, row 2 the steps
		/// placeholder and row 3 the bottom toolbar, as the field declarations show.
		/// </summary>
		public virtual void InitializeMainTableElement() {
			if (this._tblMainTable == null) {
				// ParentElement is read from _frmMainForm once, at creation. If this method runs
				// before InitializeMainFormElement, the parent stays null, because the null guard
				// skips any rebuild.
				this._tblMainTable = new MVCViewTable(ScreenCodes) {
					Controller = this,
					Id = "tblMainTable",
					CssClass="FormContainer",
					ParentElement = this._frmMainForm
				};
				this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
					
				// Each row is built by its initializer and then appended, so the order of these
				// calls sets the order of the rows.
				this.InitializeMainTableRow1Element();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRow1);
				this.InitializeMainTableRow2Element();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRow2);
				this.InitializeMainTableRow3Element();
				this._tblMainTable.ChildElements.Add(this._tblMainTableTrRow3);
			}
		}
		public virtual void InitializeMainTableRow1Element() {
			if (this._tblMainTableTrRow1 == null) {
				// The row's parent is the main table, so the main table must already exist for the
				// link to be set.
				this._tblMainTableTrRow1 = new MVCViewTableRow(ScreenCodes) {
					Controller = this,
					Id = "tblMainTable_trRow1",
					ParentElement = this._tblMainTable
				};
				// Rows keep their cells in a Cells collection instead of ChildElements, so they
				// are added through Cells.
				this._tblMainTableTrRow1.Cells = new MVCViewTableCellCollection(); 
					
				this.InitializeMainTableRow1Cell1Element();
				this._tblMainTableTrRow1.Cells.Add(this._tblMainTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Builds the single cell of row 1 and places the top toolbar in it.
		/// </summary>
		public virtual void InitializeMainTableRow1Cell1Element() {
			if (this._tblMainTableTrRow1TdCell1 == null) {
				this._tblMainTableTrRow1TdCell1 = new MVCViewTableCell(ScreenCodes) {
					Controller = this,
					Id = "tblMainTable_trRow1_tdCell1",
					ParentElement = this._tblMainTableTrRow1
				};
				// The child collection must exist before the toolbar is added below.
				this._tblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
					
				// The toolbar is built first so that _tblMainTableTrRow1TdCell1TbToolBar is set
				// before it is added to the cell.
				this.InitializeMainTableRow1Cell1ToolBarElement();
				this._tblMainTableTrRow1TdCell1.ChildElements.Add(this._tblMainTableTrRow1TdCell1TbToolBar);
			}
		}
		#endregion
    }
}
