/*
 * Builds the view element tree for a task form offering three ways to pick an owner (a users
 * search with a grid, a business unit grid and a users group flat tree) and keeps the picked user,
 * business unit, users group, role and company as fields behind plain properties. Each Initialize
 * method creates its element only while its field is null, sets Controller to this, an Id and the
 * parent link, then calls each child's initializer and adds that child. Calling
 * InitializeMainTaskFormElement therefore builds the chain top-down and publishes the form in
 * ViewData under "frmMainTaskForm". The class is abstract and derives from
 * BusinessLineSupportControllerBase typed on ProcedureWorkflowViewModel.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;


using AlneDex.Services.Marketplace.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Entities;



using ValueWrapper = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
    public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowViewModel> {
        
        #region Period

        
        #region Constants
        
        /// <summary>
        /// Returned by AreaName; the view path below repeats the same area segment, so renaming one
        /// without the other breaks view lookup.
        /// </summary>
        private const String AREA_NAME = "Workflow";
        private const String CONTROLLER_NAME = "TaskEditSelectOwnerProcedureTeamNewSupport";
        /// <summary>
        /// Virtual path of the page that renders the tree; returned by ViewName.
        /// </summary>
        private const String VIEW_NAME = "~/Areas/Workflow/Views/ProcedureWorkflowView/TaskEditSelectOwnerProcedureTeamNewSupportView.aspx";
        
        #endregion Constants


        #region Fields
        
        /// <summary>
        /// Every element field stays null until its Initialize method runs; that null check is the
        /// only guard, so repeated calls reuse the same instance instead of adding duplicate
        /// children.
        /// </summary>
        protected MVCViewForm _frmMainTaskForm;
        protected MVCViewTable _frmMainTaskFormTblContainerTable;
        protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1;
        /// <summary>
        /// Main table inside cell 1, built first among that cell's five children.
        /// </summary>
        protected MVCViewTable _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain;
        protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3;
        protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2;
        /// <summary>
        /// Span placed in row 1 of the main table.
        /// </summary>
        protected MVCViewSpan _spnRecipientsSelectionGen;
        protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
        /// <summary>
        /// Four radio buttons separated by three breaklines share row 2, cell 2 of the main table.
        /// </summary>
        protected MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1;
        protected MVCViewBreakline _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1;
        protected MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2;
        protected MVCViewBreakline _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2;
        protected MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3;
        protected MVCViewBreakline _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3;
        protected MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3;
        protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2TdCell1;
        /// <summary>
        /// Users section, second child of the container cell: title row, search widget row and
        /// results grid row, each followed by a separator row.
        /// </summary>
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
        /// Text box in the users search widget, next to the Go button.
        /// </summary>
        protected MVCViewTextBox _txtUserCodeGen;
        protected MVCViewTableCell _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
        /// <summary>
        /// Its Id "btnGoGen" is the one passed through GetId to the form's Enter key-press trigger,
        /// so renaming the Id without updating that call detaches the trigger.
        /// </summary>
        protected MVCViewButton _btnGoGen;
        protected MVCViewTableRow _tblUsersTableTrRowSeparator2;
        protected MVCViewTableCell _tblUsersTableTrRowSeparator2TdCell1;
        protected MVCViewTableRow _tblUsersTableTrRow2;
        protected MVCViewTableCell _tblUsersTableTrRow2TdCell1;
        /// <summary>
        /// Grid in the users section, in row 2 after the search widget row.
        /// </summary>
        protected MVCViewGrid _grdUsersMatchingResults;
        protected MVCViewTableRow _tblUsersTableTrRowSeparator3;
        protected MVCViewTableCell _tblUsersTableTrRowSeparator3TdCell1;
        /// <summary>
        /// Business unit section: title, separator, grid and closing separator rows, with no search
        /// widget.
        /// </summary>
        protected MVCViewTable _tblBUTable;
        protected MVCViewTableRow _tblBUTableTrRowTitle;
        protected MVCViewTableCell _tblBUTableTrRowTitleTdCell1;
        protected MVCViewSpan _spnSelectTheBusinessUnitYouWantToGen;
        protected MVCViewTableRow _tblBUTableTrRowSeparator;
        protected MVCViewTableCell _tblBUTableTrRowSeparatorTdCell1;
        protected MVCViewTableRow _tblBUTableTrRow2;
        protected MVCViewTableCell _tblBUTableTrRow2TdCell1;
        /// <summary>
        /// Grid of the business unit section.
        /// </summary>
        protected MVCViewGrid _grdBUsMatchingResults;
        protected MVCViewTableRow _tblBUTableTrRowSeparator3;
        protected MVCViewTableCell _tblBUTableTrRowSeparator3TdCell1;
        /// <summary>
        /// Users group section, fourth child of the container cell, showing its choices in a flat
        /// tree rather than a grid.
        /// </summary>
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
        /// <summary>
        /// Buttons table, last child of the container cell, holding a div with the cancel and
        /// confirm buttons.
        /// </summary>
        protected MVCViewTable _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable;
        protected MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3;
        protected MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1;
        protected MVCViewDiv _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnConfirm;
        
        /// <summary>
        /// Selection state; these two fields have no public property, unlike the ones that follow.
        /// </summary>
        private Nullable<Int64> _selectTaskId;
        private String _selectWorkflowHookType;
        /// <summary>
        /// Text for the users search; nullable ids and strings below stay null until assigned,
        /// since no code here gives them a value.
        /// </summary>
        private String _searchUsersInputText;
        private Nullable<Int64> _selectUserUserId;
        private String _selectUserUserCode;
        private String _selectUserDisplayName;
        private Nullable<Int64> _selectBUBUId;
        private String _selectBUBUCode;
        private String _selectBUBUName;
        private String _selectUsersGroupUsersGroupCode;
        private String _selectUsersGroupUsersGroupName;
        private String _selectRoleRoleCode;
        private String _selectRoleRoleName;
        private Nullable<Int64> _selectCompanyCompanyId;
        private String _selectCompanyCompanyCode;
        private String _selectCompanyCompanyName;
        
        #endregion Fields

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, created on its first call.
        /// </summary>
        private List<String> availableScreenCodes;

        #region Properties

        /// <summary>
        /// Fixed release name reported to the base controller.
        /// </summary>
        public override String ReleaseName {
            get { return "BusinessLine"; }
        }

        public override String AreaName {
            get { return AREA_NAME; }
        }

        public override String ControllerName {
            get { return CONTROLLER_NAME; }
        }

        public override String ViewName {
            get { return VIEW_NAME; }
        }


        /// <summary>
        /// Identifier of this screen, distinct from the single code listed for breadcrumbs.
        /// </summary>
        public override String ScreenCode {
            get { return "BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew"; }
        }
        
        /// <summary>
        /// This and the following properties pass values straight to their fields with no
        /// validation or change notification.
        /// </summary>
        public String SearchUsersInputText {
            get { return _searchUsersInputText; }
            set { _searchUsersInputText = value; }
        }

        /// <summary>
        /// Null here means no user id has been set.
        /// </summary>
        public Nullable<Int64> SelectUserUserId {
            get { return _selectUserUserId; }
            set { _selectUserUserId = value; }
        }

        public String SelectUserUserCode {
            get { return _selectUserUserCode; }
            set { _selectUserUserCode = value; }
        }

        public String SelectUserDisplayName {
            get { return _selectUserDisplayName; }
            set { _selectUserDisplayName = value; }
        }

        public Nullable<Int64> SelectBUBUId {
            get { return _selectBUBUId; }
            set { _selectBUBUId = value; }
        }

        public String SelectBUBUCode {
            get { return _selectBUBUCode; }
            set { _selectBUBUCode = value; }
        }

        public String SelectBUBUName {
            get { return _selectBUBUName; }
            set { _selectBUBUName = value; }
        }

        public String SelectUsersGroupUsersGroupCode {
            get { return _selectUsersGroupUsersGroupCode; }
            set { _selectUsersGroupUsersGroupCode = value; }
        }

        public String SelectUsersGroupUsersGroupName {
            get { return _selectUsersGroupUsersGroupName; }
            set { _selectUsersGroupUsersGroupName = value; }
        }

        public String SelectRoleRoleCode {
            get { return _selectRoleRoleCode; }
            set { _selectRoleRoleCode = value; }
        }

        public String SelectRoleRoleName {
            get { return _selectRoleRoleName; }
            set { _selectRoleRoleName = value; }
        }

        public Nullable<Int64> SelectCompanyCompanyId {
            get { return _selectCompanyCompanyId; }
            set { _selectCompanyCompanyId = value; }
        }

        public String SelectCompanyCompanyCode {
            get { return _selectCompanyCompanyCode; }
            set { _selectCompanyCompanyCode = value; }
        }

        public String SelectCompanyCompanyName {
            get { return _selectCompanyCompanyName; }
            set { _selectCompanyCompanyName = value; }
        }

        #endregion Properties

        #region Specification Point C
        /// <summary>
        /// Builds the list on first call with one entry, the procedure workflow view screen code,
        /// and returns the same instance afterwards; a caller that adds to or clears the returned
        /// list changes what every later call returns.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("BusinessLine.Workflow.ProcedureWorkflowView");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Entry point for building the tree: the container table and all its descendants are
        /// created before the form is stored in ViewData and gets its key-press trigger, and both
        /// steps sit inside the null guard so a second call adds no second trigger.
        /// </summary>
        public virtual void InitializeMainTaskFormElement() {            
            if(_frmMainTaskForm==null) {                
                _frmMainTaskForm = new MVCViewForm() { Controller = this, Id = "frmMainTaskForm" };
                // Children collection must exist before the container initializer runs, because
                // the form's Add below uses it.
                _frmMainTaskForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must come before the Add on the next line, since the field is null until this
                // call assigns it and the collection would otherwise receive null.
                InitializeMainTaskFormContainerTableElement();
                _frmMainTaskForm.ChildElements.Add(_frmMainTaskFormTblContainerTable);
                
                // ViewData holds a reference, so the trigger added on the next line is still part
                // of the object the view reads.
                ViewData["frmMainTaskForm"] = _frmMainTaskForm;
                // Attaches the Enter key-press trigger to the form, targeting the element whose id
                // GetId derives from "btnGoGen".
                _frmMainTaskForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoGen")));
            }
        }
    
        /// <summary>
        /// Relies on _frmMainTaskForm already existing: ParentElement is copied from that field,
        /// and if this method ran first the parent would stay null because the guard blocks any
        /// rebuild.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableElement() {            
            if(_frmMainTaskFormTblContainerTable==null) {                
                _frmMainTaskFormTblContainerTable = new MVCViewTable() { Controller = this, Id = "frmMainTaskForm_tblContainerTable" };
                // Styling comes both from the FormContainer CSS class and from an inline style
                // attribute set on the next line.
                _frmMainTaskFormTblContainerTable.CssClass = "FormContainer";
                _frmMainTaskFormTblContainerTable.ParentElement = _frmMainTaskForm;
                // AddAttributes is keyed by wrapped strings; the key is "style" and the value
                // "display:block;".
                _frmMainTaskFormTblContainerTable.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("display:block;");
                _frmMainTaskFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTaskFormContainerTableRow1Element();
                _frmMainTaskFormTblContainerTable.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1);
            }
        }
    
        /// <summary>
        /// Row 1 of the container table, its only row; rows keep cells in a Cells collection
        /// instead of ChildElements.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Element() {            
            if(_frmMainTaskFormTblContainerTableTrRow1==null) {                
                // Ids join ancestor ids with underscores: form "frmMainTaskForm", table
                // "frmMainTaskForm_tblContainerTable", this row adds "_trRow1".
                _frmMainTaskFormTblContainerTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainTaskForm_tblContainerTable_trRow1" };
                _frmMainTaskFormTblContainerTableTrRow1.ParentElement = _frmMainTaskFormTblContainerTable;
                _frmMainTaskFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainTaskFormContainerTableRow1Cell1Element();
                // Add follows the initializer call so the cell field is no longer null when it is
                // added.
                _frmMainTaskFormTblContainerTableTrRow1.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1);
            }
        }
    
        /// <summary>
        /// The one cell of row 1, holding every section of the form.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1Element() {            
            if(_frmMainTaskFormTblContainerTableTrRow1TdCell1==null) {                
                // Following the underscore rule, this id ends with "_trRow1_tdCell1" under the
                // container table id.
                _frmMainTaskFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1" };
                _frmMainTaskFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainTaskFormTblContainerTableTrRow1;
                _frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Five children are added in a fixed order: main table, users, business unit,
                // users group, buttons; the Add order is their order in the child collection.
                InitializeMainTaskFormContainerTableRow1Cell1MainElement();
                _frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain);
                // Each section initializer is called right before its Add so that section's field
                // is assigned, and so its ParentElement can read this cell's already-set field.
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
    
        #endregion Specification Point C

    }
    
    #endregion Period

}
