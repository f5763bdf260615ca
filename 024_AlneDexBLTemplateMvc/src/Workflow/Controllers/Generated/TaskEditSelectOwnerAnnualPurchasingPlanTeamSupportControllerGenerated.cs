/*
 * Builds, on demand, the server-side element tree for a task-edit screen that chooses a new owner
 * from users, business units or users groups, and holds the chosen values. Each Initialize method
 * creates its element only while its field is null. It sets Controller, Id and ParentElement,
 * calls the initializers of its children and appends them in order. A single call to
 * InitializeMainTaskFormElement therefore builds the whole tree once and publishes the form in
 * ViewData. The selection values live in private fields behind plain get/set properties.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.AnnualPurchasingPlanWorkflowViewModel>
	{
		/// <summary>
		/// Returned unchanged by the AreaName, ControllerName and ViewName overrides below, so
		/// routing and view lookup for this controller depend on these three strings staying in
		/// step with the view file's location.
		/// </summary>
		private const string AREA_NAME = "Workflow";
		private const string CONTROLLER_NAME = "TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport";
		private const string VIEW_NAME = "~/Areas/Workflow/Views/AnnualPurchasingPlanWorkflowView/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportView.aspx";
		
		/// <summary>
		/// One field per node of the view tree, each null until its own Initialize method runs. The
		/// names spell out the nesting path (form, table, row, cell), and the matching Id strings
		/// use the same path joined by underscores.
		/// </summary>
		protected MVCViewForm _frmMainTaskForm;
		protected MVCViewTable _frmMainTaskFormTblContainerTable;
		protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1;
		protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1;
		protected MVCViewTable _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain;
		protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1;
		protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1;
		protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2;
		protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3;
		protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1;
		protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2;
		protected MVCViewSpan _spnRecipientsSelectionGen;
		protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2;
		protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1;
		protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
		/// <summary>
		/// The four radio buttons share one cell and are separated by break lines, so they render
		/// stacked vertically.
		/// </summary>
		protected MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1;
		protected MVCViewBreakline _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1;
		protected MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2;
		protected MVCViewBreakline _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2;
		protected MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3;
		protected MVCViewBreakline _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3;
		protected MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4;
		protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3;
		protected MVCViewTable _tblUsersTable;
		protected MVCViewTableRow _tblUsersTableTrRowTitle;
		protected MVCViewTableCell _tblUsersTableTrRowTitleTdCell1;
		protected MVCViewSpan _spnSelectUserYouWantToAssignTheTaGen;
		protected MVCViewTableRow _tblUsersTableTrRowSeparator;
		protected MVCViewTableCell _tblUsersTableTrRowSeparatorTdCell1;
		protected MVCViewTableRow _tblUsersTableTrRow1;
		protected MVCViewTableCell _tblUsersTableTrRow1TdCell1;
		protected MVCViewTable _tblUsersTableTrRow1TdCell1TblSearchWidget;
		protected MVCViewTableRow _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1;
		protected MVCViewTableCell _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
		protected MVCViewSpan _spnUserNameGen;
		protected MVCViewTableCell _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
		/// <summary>
		/// Search box and button of the user search widget; _btnGoGen is also the target of the
		/// form's Enter-key trigger set up in InitializeMainTaskFormElement.
		/// </summary>
		protected MVCViewTextBox _txtUserCodeGen;
		protected MVCViewTableCell _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
		protected MVCViewButton _btnGoGen;
		protected MVCViewTableRow _tblUsersTableTrRowSeparator2;
		protected MVCViewTableCell _tblUsersTableTrRowSeparator2TdCell1;
		protected MVCViewTableRow _tblUsersTableTrRow2;
		protected MVCViewTableCell _tblUsersTableTrRow2TdCell1;
		/// <summary>
		/// Grid that shows users matching the search text, next to the business-unit grid and the
		/// users-group flat tree further down.
		/// </summary>
		protected MVCViewGrid _grdUsersMatchingResults;
		protected MVCViewTableRow _tblUsersTableTrRowSeparator3;
		protected MVCViewTableCell _tblUsersTableTrRowSeparator3TdCell1;
		protected MVCViewTable _tblBUTable;
		protected MVCViewTableRow _tblBUTableTrRowTitle;
		protected MVCViewTableCell _tblBUTableTrRowTitleTdCell1;
		protected MVCViewSpan _spnSelectTheBusinessUnitYouWantToGen;
		protected MVCViewTableRow _tblBUTableTrRowSeparator;
		protected MVCViewTableCell _tblBUTableTrRowSeparatorTdCell1;
		protected MVCViewTableRow _tblBUTableTrRow2;
		protected MVCViewTableCell _tblBUTableTrRow2TdCell1;
		protected MVCViewGrid _grdBUsMatchingResults;
		protected MVCViewTableRow _tblBUTableTrRowSeparator3;
		protected MVCViewTableCell _tblBUTableTrRowSeparator3TdCell1;
		protected MVCViewTable _tblUSERSGROUPTable;
		protected MVCViewTableRow _tblUSERSGROUPTableTrRowTitle;
		protected MVCViewTableCell _tblUSERSGROUPTableTrRowTitleTdCell1;
		protected MVCViewSpan _spnSelectTheUsersGroupOrRoleYouWaGen;
		protected MVCViewTableRow _tblUSERSGROUPTableTrRowSeparator;
		protected MVCViewTableCell _tblUSERSGROUPTableTrRowSeparatorTdCell1;
		protected MVCViewTableRow _tblUSERSGROUPTableTrRow2;
		protected MVCViewTableCell _tblUSERSGROUPTableTrRow2TdCell1;
		protected MVCViewFlatTree _fltUsersGroupTree;
		protected MVCViewTableRow _tblUSERSGROUPTableTrRowSeparator3;
		protected MVCViewTableCell _tblUSERSGROUPTableTrRowSeparator3TdCell1;
		protected MVCViewTable _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable;
		protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3;
		protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1;
		protected MVCViewDiv _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons;
		protected MVCViewButton _btnCancelGen;
		protected MVCViewButton _btnConfirm;
		
		/// <summary>
		/// Selection state: user, business unit and company carry an id, code and name, while users
		/// group and role carry only a code and name. Ids are nullable Int64, so null is a state
		/// distinct from zero.
		/// </summary>
		private System.Nullable<System.Int64> _selectTaskId;
		private System.String _selectWorkflowHookType;
		private System.String _searchUsersInputText;
		private System.Nullable<System.Int64> _selectUserUserId;
		private System.String _selectUserUserCode;
		private System.String _selectUserDisplayName;
		private System.Nullable<System.Int64> _selectBUBUId;
		private System.String _selectBUBUCode;
		private System.String _selectBUBUName;
		private System.String _selectUsersGroupUsersGroupCode;
		private System.String _selectUsersGroupUsersGroupName;
		private System.String _selectRoleRoleCode;
		private System.String _selectRoleRoleName;
		private System.Nullable<System.Int64> _selectCompanyCompanyId;
		private System.String _selectCompanyCompanyCode;
		private System.String _selectCompanyCompanyName;
		/// <summary>
		/// Lazily filled by BreadCrumbAvailabledScreenCodes and then reused for the controller's
		/// lifetime.
		/// </summary>
		private List<String> availableScreenCodes;
		
		
		/// <summary>
		/// Fixed release name; together with AreaName it places the screen under the "BusinessLine"
		/// release.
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
		/// Screen code that shares the "BusinessLine.Workflow." prefix with the one entry returned
		/// by BreadCrumbAvailabledScreenCodes.
		/// </summary>
		public override string ScreenCode
		{
		    get
			{
			    return "BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam";
			}
		}
		
		
		/// <summary>
		/// These properties are plain pass-throughs with no validation, and setting one never
		/// clears another, so a user, a business unit and a group can all be held at once. Any rule
		/// about which one wins must live in the code that reads them.
		/// </summary>
		public string SearchUsersInputText
		{
		    get
			{
			    return _searchUsersInputText;
			}
			set
			{
			    _searchUsersInputText = value;
			}
		}
		
		public System.Nullable<System.Int64> SelectUserUserId
		{
		    get
			{
			    return _selectUserUserId;
			}
			set
			{
			    _selectUserUserId = value;
			}
		}
		
		public System.String SelectUserUserCode
		{
		    get
			{
			    return _selectUserUserCode;
			}
			set
			{
			    _selectUserUserCode = value;
			}
		}
		
		public System.String SelectUserDisplayName
		{
		    get
			{
			    return _selectUserDisplayName;
			}
			set
			{
			    _selectUserDisplayName = value;
			}
		}
		
		public System.Nullable<System.Int64> SelectBUBUId
		{
		    get
			{
			    return _selectBUBUId;
			}
			set
			{
			    _selectBUBUId = value;
			}
		}
		
		public System.String SelectBUBUCode
		{
		    get
			{
			    return _selectBUBUCode;
			}
			set
			{
			    _selectBUBUCode = value;
			}
		}
		
		public System.String SelectBUBUName
		{
		    get
			{
			    return _selectBUBUName;
			}
			set
			{
			    _selectBUBUName = value;
			}
		}
		
		public System.String SelectUsersGroupUsersGroupCode
		{
		    get
			{
			    return _selectUsersGroupUsersGroupCode;
			}
			set
			{
			    _selectUsersGroupUsersGroupCode = value;
			}
		}
		
		public System.String SelectUsersGroupUsersGroupName
		{
		    get
			{
			    return _selectUsersGroupUsersGroupName;
			}
			set
			{
			    _selectUsersGroupUsersGroupName = value;
			}
		}
		
		public System.String SelectRoleRoleCode
		{
		    get
			{
			    return _selectRoleRoleCode;
			}
			set
			{
			    _selectRoleRoleCode = value;
			}
		}
		
		public System.String SelectRoleRoleName
		{
		    get
			{
			    return _selectRoleRoleName;
			}
			set
			{
			    _selectRoleRoleName = value;
			}
		}
		
		public System.Nullable<System.Int64> SelectCompanyCompanyId
		{
		    get
			{
			    return _selectCompanyCompanyId;
			}
			set
			{
			    _selectCompanyCompanyId = value;
			}
		}
		
		public System.String SelectCompanyCompanyCode
		{
		    get
			{
			    return _selectCompanyCompanyCode;
			}
			set
			{
			    _selectCompanyCompanyCode = value;
			}
		}
		
		public System.String SelectCompanyCompanyName
		{
		    get
			{
			    return _selectCompanyCompanyName;
			}
			set
			{
			    _selectCompanyCompanyName = value;
			}
		}
		
		
		/// <summary>
		/// Builds the list on the first call and returns the same instance afterwards, so a caller
		/// that adds to the returned list changes what every later call sees.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView");
			}

			return availableScreenCodes;
		}
		
		
		/// <summary>
		/// Root of the build chain; it is virtual, and because of the null guard a subclass that
		/// assigns _frmMainTaskForm beforehand skips construction entirely.
		/// </summary>
		public virtual void InitializeMainTaskFormElement()
		{
			if (_frmMainTaskForm == null)
			{
				// The field is assigned before the child initializer runs, because
				// InitializeMainTaskFormContainerTableElement reads _frmMainTaskForm to set its
				// ParentElement. Reordering would leave the container table with a null parent.
				_frmMainTaskForm = new MVCViewForm();
				_frmMainTaskForm.Controller = this;
				_frmMainTaskForm.Id = "frmMainTaskForm";

				// The collection must exist before the Add below; child initializers fill their
				// own fields and never touch this collection.
				_frmMainTaskForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTaskFormContainerTableElement();
				_frmMainTaskForm.ChildElements.Add(_frmMainTaskFormTblContainerTable);
				// The view reads the tree from ViewData under this key. It is stored only on first
				// construction, so a later call with the field already set does not republish it.
				ViewData["frmMainTaskForm"] = _frmMainTaskForm;
				// Pressing Enter in the form is routed to the element id that GetId gives for
				// "btnGoGen", the user search button, rather than to Confirm.
				_frmMainTaskForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoGen")));
			}
		}
		
		/// <summary>
		/// Creates the outer container table, styled by the "FormContainer" CSS class, and hangs
		/// its single row under it.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableElement()
		{
			if (_frmMainTaskFormTblContainerTable == null)
			{
				_frmMainTaskFormTblContainerTable = new MVCViewTable();
				_frmMainTaskFormTblContainerTable.Controller = this;
				// Id example: form "frmMainTaskForm" plus "tblContainerTable" joined by an
				// underscore gives "frmMainTaskForm_tblContainerTable", and each deeper level
				// appends its own segment the same way.
				_frmMainTaskFormTblContainerTable.Id = "frmMainTaskForm_tblContainerTable";
				_frmMainTaskFormTblContainerTable.CssClass = "FormContainer";
				_frmMainTaskFormTblContainerTable.ParentElement = _frmMainTaskForm;

				_frmMainTaskFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTaskFormContainerTableRow1Element();
				_frmMainTaskFormTblContainerTable.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1);
			}
		}
		
		/// <summary>
		/// Rows keep their children in Cells, a MVCViewTableCellCollection, rather than in
		/// ChildElements as forms, tables and cells do.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Element()
		{
			if (_frmMainTaskFormTblContainerTableTrRow1 == null)
			{
				_frmMainTaskFormTblContainerTableTrRow1 = new MVCViewTableRow();
				_frmMainTaskFormTblContainerTableTrRow1.Controller = this;
				_frmMainTaskFormTblContainerTableTrRow1.Id = "frmMainTaskForm_tblContainerTable_trRow1";
				// Relies on _frmMainTaskFormTblContainerTable having been assigned before this
				// method is called, which InitializeMainTaskFormContainerTableElement guarantees
				// by assigning the field first.
				_frmMainTaskFormTblContainerTableTrRow1.ParentElement = _frmMainTaskFormTblContainerTable;

				_frmMainTaskFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainTaskFormContainerTableRow1Cell1Element();
				_frmMainTaskFormTblContainerTableTrRow1.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// The single cell holding the whole screen body; its ChildElements order is main table,
		/// users table, business-unit table, users-group table, then buttons table.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1Element()
		{
			if (_frmMainTaskFormTblContainerTableTrRow1TdCell1 == null)
			{
				_frmMainTaskFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.Controller = this;
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1";
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainTaskFormTblContainerTableTrRow1;

				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child is initialized immediately before it is added, so the Add never
				// receives a null field unless an overriding initializer leaves it unset.
				InitializeMainTaskFormContainerTableRow1Cell1MainElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain);
				InitializeUsersTableElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_tblUsersTable);
				InitializeBUTableElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_tblBUTable);
				InitializeUSERSGROUPTableElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_tblUSERSGROUPTable);
				InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable);
			}
		}
		
		/// <summary>
		/// Builds the top table of the cell with three rows in order: a separator row, Row1 and
		/// Row2, whose fields hold the recipient-selection span and the four radio buttons.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1MainElement()
		{
			if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain == null)
			{
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain = new MVCViewTable();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.Controller = this;
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain";
				// The parent is the container cell, whose field was assigned before this
				// initializer was reached.
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1;

				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTaskFormContainerTableRow1Cell1MainRowSeparator1Element();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1);
				InitializeMainTaskFormContainerTableRow1Cell1MainRow1Element();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1);
				InitializeMainTaskFormContainerTableRow1Cell1MainRow2Element();
				// Row2 is appended last, so the radio buttons render below the recipient-selection
				// label row.
				_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2);
			}
		}
	}
}
