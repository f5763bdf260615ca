    /*
     * Builds the blocking policy display screen as a tree of view elements (form, table, rows,
     * cells, toolbar) plus a breadcrumb trail, and stores the roots in ViewData under fixed keys.
     * Each Initialize method checks its field for null and creates the element with Controller set
     * to this and ParentElement set to the enclosing field. It then calls the initializer of each
     * child and adds that child's field to its own collection. The parent field is assigned before
     * its children are built, so their ParentElement references are not null.
     * InitializeMainFormElement starts the chain, and repeated calls change nothing once the
     * fields are set.
     */
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using DomainWrapper = AlneDex.Mvc.Community.Users.Models;

    namespace AlneDex.Mvc.Community.Users.Controllers.Generated
    {
	/// <summary>
	/// This is the abstract class which serves as a base for the View Designer Generated Controllers.
	/// Do not change this class in any way since it will be regenerated when the View Designer is saved.
	/// </summary>
	public abstract partial class BlockingPolicyDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.BlockingPolicyDisplayModel>
{
	#region Private Constants decleration
	/// <summary>
	/// AREA_NAME, CONTROLLER_NAME and VIEW_NAME are returned by the overriding name properties
	/// below, and AREA_NAME is reused by the breadcrumb trigger that points at the management
	/// screen in the same area.
	/// </summary>
	private const string AREA_NAME = "Users";
	private const string CONTROLLER_NAME = "BlockingPolicyDisplay";
	private const string VIEW_NAME = "BlockingPolicyDisplay";
	#endregion

	#region Protected Enums decleration for choice, boolean and toolbar elements
				/// <summary>
				/// Returns null here; being virtual, a subclass can override it to return a
				/// ToolbarEnum value instead.
				/// </summary>
				protected virtual ToolbarEnum? GetToolbarSelectedItem()
				{
				 return null;
				}
			
	#endregion

	#region Private Instance variable declarations
	AlneDex.Mvc.Community.Users.Models.BlockingPolicyDisplayPerspectiveEnum? _currentPerspective = null;
						/// <summary>
						/// Each field caches one element of the view tree and stays null until its
						/// Initialize method creates it; that null check is what keeps every
						/// element from being built twice.
						/// </summary>
						protected MVCViewForm _frmMainForm;
			protected MVCViewTable _frmMainFormTblMainTable;
			protected MVCViewTableRow _frmMainFormTblMainTableTrPTTopButtonLineR;
			protected MVCViewTableCell _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1;
			protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar;
			protected MVCViewButton _btnEdit;
			protected MVCViewButton _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp;
			protected MVCViewLink _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack;
			protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;
			protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;
			protected MVCViewSpan _spnPageTitle;
			protected MVCViewTableRow _frmMainFormTblMainTableTrMainR;
			protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainC;
			protected MVCViewTable _frmMainFormTblMainTableTrMainRTdMainCTblContentT;
			protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1;
			protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1;
			protected MVCViewFieldSet _fdsPIFSP2Gen;
			protected MVCViewTable _fdsPIFSP2GenTblPIT;
			protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR1;
			protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC1;
			protected MVCViewLabel _lblPolicyNameGen;
			protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC2;
			protected MVCViewTextBox _txtPolicyName;
			protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC3;
			protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2;
			protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2;
			protected MVCViewFieldSet _fdsSIFSP2Gen;
			protected MVCViewTable _fdsSIFSP2GenTblSIT;
			protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2;
			protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC4;
			protected MVCViewLabel _lblBlockingPeriodGen;
			protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5;
			protected MVCViewTable _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1;
			protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1;
			protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1;
			protected MvcViewNumericBox _nbxBlockingPeriod;
			protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2;
			protected MVCViewSelect _selBlockingPeriodType;
			protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC6;
			protected MVCViewTableRow _fdsSIFSP2GenTblSITTrEmailToUnblockUserRow;
			protected MVCViewTableCell _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell;
			protected MVCViewLabel _lblEmailToUnblockUserGen;
			protected MVCViewTableCell _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell;
			protected MVCViewTextBox _txtEmailToUnblockUser;
			protected MVCViewTableCell _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell;
			protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3;
			protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3;
			protected MVCViewFieldSet _fdsPACFSP2Gen;
			protected MVCViewTable _fdsPACFSP2GenTblPACT;
			protected MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR1;
			protected MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR1TdPACC1;
			protected MVCViewImage _imgInfoCompany;
			protected MVCViewLabel _lblTheSelectedCompaniesAreWhereThGen;
			protected MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR3;
			protected MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR3TdPACC3;
			protected MVCViewGrid _grdCompanies;
			protected MVCViewTableRow _frmMainFormTblMainTableTrPTButtonLine;
			protected MVCViewTableCell _frmMainFormTblMainTableTrPTButtonLineTdPTBL;
			protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder;
			protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit;
			protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp;
			protected MVCViewLink _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack;
			/// <summary>
			/// Backing field for IndexId; null until a value is assigned.
			/// </summary>
			private long? _indexId;
	#endregion

	#region Properties declaration for the LegacyView ReleaseName
	/// <summary>
	/// The same "Community" release string is passed as ReleaseName to both breadcrumb redirect
	/// triggers.
	/// </summary>
	public override string ReleaseName
	{
	 get { return "Community"; }
	}
	#endregion

	#region Properties declaration for the LegacyView AreaName
	public override string AreaName
	{
	 get { return BlockingPolicyDisplayControllerGenerated.AREA_NAME; }
	}
	#endregion

	#region Properties declaration for the LegacyView ControllerName
	public override string ControllerName
	{
	 get { return BlockingPolicyDisplayControllerGenerated.CONTROLLER_NAME; }
	}
	#endregion

	#region Properties declaration for the LegacyView ViewName
	public override string ViewName
	{
	 get { return BlockingPolicyDisplayControllerGenerated.VIEW_NAME; }
	}
	#endregion

	#region Properties declaration for the LegacyView ScreenCode
	/// <summary>
	/// The screen code is release, area and controller joined by dots ("Community" + "Users" +
	/// "BlockingPolicyDisplay"); the breadcrumb screen codes for the other two screens use the same
	/// form.
	/// </summary>
	public override string ScreenCode
	{
	 get { return "Community.Users.BlockingPolicyDisplay"; }
	}
	#endregion

	#region Properties declaration for IndexId
	/// <summary>
	/// Plain get and set over _indexId with no checks, so any value, null included, is stored as
	/// given.
	/// </summary>
	public long? IndexId
	{
	 get { return _indexId; }
	 set { _indexId = value; }
	}
	#endregion

	#region BreadCrumb Elements Initialization
		/// <summary>
		/// Builds the breadcrumb only once, adding items in this order: a label for this screen,
		/// then a link to the management screen, then a link to the admin dashboard. Each link gets
		/// a redirect trigger to that controller's Index action, and its screen code is added to
		/// ScreenCodes.
		/// </summary>
		public override void InitializeBreadCrumbElement() 
		{
			if (this._breadcrumb == null) 
			{
				this._breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this };
				this._breadcrumb._list = new List<MVCViewElement>();
				
				// The current screen is a plain label, so it gets no click trigger and no entry in
				// ScreenCodes.
				MVCViewLabel lblNode0 = new MVCViewLabel("Community.Users.BlockingPolicyDisplay.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
				lblNode0.Text = new StringValueWrapper("Blocking Policy Detail");
				this._breadcrumb._list.Add(lblNode0);
				
				MVCViewLink lnkNode0 = new MVCViewLink("Community.Users.BlockingPolicyManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Blocking Policy Management"), CssClass = "BreadCrumbLink" };
				this._breadcrumb._list.Add(lnkNode0);
				
				// The management screen lives in the same area, so AREA_NAME is reused here, while
				// the dashboard trigger below names the "Common" area directly.
				MVCViewElementRedirectToActionTrigger lnkNode0Trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "BlockingPolicyManagement", ReleaseName = "Community" };
				lnkNode0.OnClick.Add(lnkNode0Trigger);
				this._breadcrumb.ScreenCodes.Add("Community.Users.BlockingPolicyManagement");
				
				MVCViewLink lnkNode1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
				this._breadcrumb._list.Add(lnkNode1);
				
				MVCViewElementRedirectToActionTrigger lnkNode1Trigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
				lnkNode1.OnClick.Add(lnkNode1Trigger);
				this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
	
				// This runs only when the breadcrumb is first built; later calls neither rebuild
				// it nor write it into ViewData again.
				ViewData["breadcrumbKey"] = this._breadcrumb;
			 }
        }
	#endregion

	#region BreadCrumb Method Elements Initialization
		/// <summary>
		/// Cached list, built on the first call to BreadCrumbAvailabledScreenCodes.
		/// </summary>
		List<string> availableScreenCodes = default(List<string>);
		/// <summary>
		/// Returns the same list instance on every call, holding the two screen codes that
		/// InitializeBreadCrumbElement also adds to ScreenCodes; a caller that changes the list
		/// changes what later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Users.BlockingPolicyManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
	#endregion

	#region BlockingPolicyDisplay Main Form Root Initialization
		
		/// <summary>
		/// Entry point of the form tree: creates the form, builds the main table through
		/// InitializeMainFormMainTableElement, adds it as the only child and stores the form under
		/// "frmMainForm".
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
		   if (_frmMainForm == null)
		   {
			   _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
			   _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			   				   // The form field is already assigned at this point, which the table
			   				   // initializer needs because it sets the table's ParentElement from
			   				   // _frmMainForm.
			   				   InitializeMainFormMainTableElement();
				   _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
			   ViewData["frmMainForm"] = _frmMainForm;
		   }
    	}
    #endregion
		
		
		
		/// <summary>
		/// Adds four rows to the main table in a fixed order, each built by its own initializer
		/// just before it is added; the order of the Add calls is the order of the rows in
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement() 
		{
    		if (this._frmMainFormTblMainTable == null) 
	     	{
	         	// ParentElement is read from _frmMainForm when the table is created, so calling
	         	// this method before InitializeMainFormElement leaves the table with a null
	         	// parent.
	         	this._frmMainFormTblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm };
	         	this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	         	
				InitializeMainFormMainTablePTTopButtonLineRElement();
				// Each Add follows its initializer so that the row field is already set when it is
				// added.
				this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineR);
				
				InitializeMainFormMainTablePTRElement();
				this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);
				
				InitializeMainFormMainTableMainRElement();
				this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR);
				
			    InitializeMainFormMainTablePTButtonLineElement();
			    this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLine);
			}
    	}
    	
		/// <summary>
		/// Builds the top button row with a single cell, whose parent is the main table field.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTTopButtonLineRElement() 
		{
    		if (this._frmMainFormTblMainTableTrPTTopButtonLineR== null) 
	     	{
	         	this._frmMainFormTblMainTableTrPTTopButtonLineR = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR", ParentElement = _frmMainFormTblMainTable };
				this._frmMainFormTblMainTableTrPTTopButtonLineR.Cells = new MVCViewTableCellCollection();
				
					// The cell initializer runs first, so the cell field is set before it is added
					// to Cells.
					InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element();
					this._frmMainFormTblMainTableTrPTTopButtonLineR.Cells.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1);
			
			}
    	}
    	public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element() 
		{
    		if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 == null) 
	     	{
	         	// The cell spans three columns. The same span is set again after the toolbar is
	         	// added, so both assignments must change together to alter the width.
	         	this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineR, ColumnSpan = new IntValueWrapper(3)  };
	         	this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	         	
			   		// Builds the toolbar before adding it to the cell, so the toolbar field is not
			   		// null when added.
			   		InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement();
			      	this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
		       	
		       	// Second assignment of the same three-column span; it replaces the wrapper object
		       	// set in the initializer with a new one of equal value.
		       	this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ColumnSpan = new IntValueWrapper(3);
			}
    	}
	}
	}
