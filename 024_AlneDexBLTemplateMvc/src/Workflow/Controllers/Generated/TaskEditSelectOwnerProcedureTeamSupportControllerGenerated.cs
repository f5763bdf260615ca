/*
 * Builds, on demand, the tree of view elements for a task edit screen where an owner is chosen,
 * and holds the selection values the screen works with. Each Initialize method creates its element
 * only when its field is still null. It sets the element's Controller, an Id made from its
 * parent's Id plus its own name, and its ParentElement, then calls the next Initialize method down
 * and adds the returned child to its own collection. Calling InitializeMainTaskFormElement
 * therefore builds the chain form, container table, row and cell. It puts the form into ViewData
 * and hooks an Enter-key trigger to it. The properties only read and write their private backing
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Data.SqlClient;
using System.Data.OleDb;

using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Controllers;

using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts; 


using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Services;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase <AlneDex.BLTemplate.Mvc.Workflow.Models.ProcedureWorkflowDossierViewModel>
    {
		/// <summary>
		/// Area, controller and view identifiers that the overriding properties below return.
		/// VIEW_NAME is an app-relative path to the .aspx view under the Workflow area.
		/// </summary>
		private const string AREA_NAME = "Workflow";
		private const string CONTROLLER_NAME = "TaskEditSelectOwnerProcedureTeamSupport";
		private const string VIEW_NAME = "~/Areas/Workflow/Views/ProcedureWorkflowDossierView/TaskEditSelectOwnerProcedureTeamSupportView.aspx";
		
		/// <summary>
		/// View element fields stay null until their Initialize method runs. The null checks in
		/// those methods use that state to build each element at most once per controller instance.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainTaskForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainTaskFormTblContainerTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRecipientsSelectionGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblUsersTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUsersTableTrRowTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUsersTableTrRowTitleTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSelectUserYouWantToAssignTheTaGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUsersTableTrRowSeparator;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUsersTableTrRowSeparatorTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUsersTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUsersTableTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblUsersTableTrRow1TdCell1TblSearchWidget;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnUserNameGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserCodeGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUsersTableTrRowSeparator2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUsersTableTrRowSeparator2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUsersTableTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUsersTableTrRow2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdUsersMatchingResults;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUsersTableTrRowSeparator3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUsersTableTrRowSeparator3TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBUTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBUTableTrRowTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBUTableTrRowTitleTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSelectTheBusinessUnitYouWantToGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBUTableTrRowSeparator;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBUTableTrRowSeparatorTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBUTableTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBUTableTrRow2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdBUsMatchingResults;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBUTableTrRowSeparator3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBUTableTrRowSeparator3TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblUSERSGROUPTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUSERSGROUPTableTrRowTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUSERSGROUPTableTrRowTitleTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSelectTheUsersGroupOrRoleYouWaGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUSERSGROUPTableTrRowSeparator;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUSERSGROUPTableTrRowSeparatorTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUSERSGROUPTableTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUSERSGROUPTableTrRow2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree _fltUsersGroupTree;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblUSERSGROUPTableTrRowSeparator3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblUSERSGROUPTableTrRowSeparator3TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirm;
		/// <summary>
		/// The task id and workflow hook type are private, and no property or method here reads or
		/// writes them.
		/// </summary>
		private System.Nullable<long> _selectTaskId;
		private string _selectWorkflowHookType;
		/// <summary>
		/// Text entered for the user search. It is exposed through SearchUsersInputText with no
		/// validation or trimming.
		/// </summary>
		private string _searchUsersInputText;
		/// <summary>
		/// Id, code and display name of the selected user. The id is nullable, so no user chosen is
		/// null rather than zero.
		/// </summary>
		private System.Nullable<long> _selectUserUserId;
		private string _selectUserUserCode;
		private string _selectUserDisplayName;
		/// <summary>
		/// Business unit selection, with a nullable id, a code and a name, following the same
		/// pattern as the user fields.
		/// </summary>
		private System.Nullable<long> _selectBUBUId;
		private string _selectBUBUCode;
		private string _selectBUBUName;
		/// <summary>
		/// Users group and role selections are held only as code and name strings, with no id
		/// field.
		/// </summary>
		private string _selectUsersGroupUsersGroupCode;
		private string _selectUsersGroupUsersGroupName;
		private string _selectRoleRoleCode;
		private string _selectRoleRoleName;
		/// <summary>
		/// Company selection, with a nullable id, a code and a name.
		/// </summary>
		private System.Nullable<long> _selectCompanyCompanyId;
		private string _selectCompanyCompanyCode;
		private string _selectCompanyCompanyName;
		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes. It is null until that method is first called.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;


        /// <summary>
        /// Fixed release name "BusinessLine". The screen code below also begins with this prefix.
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
		/// Screen code of this task edit screen. It differs from the single entry in the breadcrumb
		/// list built below.
		/// </summary>
		public override string ScreenCode
		{
			get { return "BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam"; }
		}

		/// <summary>
		/// Plain pass-through to _searchUsersInputText. Null and empty strings are stored as given.
		/// </summary>
		public string SearchUsersInputText
		{
			get { return _searchUsersInputText; }
			set { _searchUsersInputText = value; }
		}

		/// <summary>
		/// Setting this to null clears the user id. The code and display name are not cleared with
		/// it.
		/// </summary>
		public System.Nullable<long> SelectUserUserId
		{
			get { return _selectUserUserId; }
			set { _selectUserUserId = value; }
		}

		public string SelectUserUserCode
		{
			get { return _selectUserUserCode; }
			set { _selectUserUserCode = value; }
		}

		public string SelectUserDisplayName
		{
			get { return _selectUserDisplayName; }
			set { _selectUserDisplayName = value; }
		}

		/// <summary>
		/// Setters for the business unit id, code and name are independent, so a caller must keep
		/// all three consistent.
		/// </summary>
		public System.Nullable<long> SelectBUBUId
		{
			get { return _selectBUBUId; }
			set { _selectBUBUId = value; }
		}

		public string SelectBUBUCode
		{
			get { return _selectBUBUCode; }
			set { _selectBUBUCode = value; }
		}

		public string SelectBUBUName
		{
			get { return _selectBUBUName; }
			set { _selectBUBUName = value; }
		}

		/// <summary>
		/// Users group code and name are set separately, with no check that they belong together.
		/// </summary>
		public string SelectUsersGroupUsersGroupCode
		{
			get { return _selectUsersGroupUsersGroupCode; }
			set { _selectUsersGroupUsersGroupCode = value; }
		}

		public string SelectUsersGroupUsersGroupName
		{
			get { return _selectUsersGroupUsersGroupName; }
			set { _selectUsersGroupUsersGroupName = value; }
		}

		/// <summary>
		/// Role code and name are stored separately in the same way as the users group pair.
		/// </summary>
		public string SelectRoleRoleCode
		{
			get { return _selectRoleRoleCode; }
			set { _selectRoleRoleCode = value; }
		}

		public string SelectRoleRoleName
		{
			get { return _selectRoleRoleName; }
			set { _selectRoleRoleName = value; }
		}

		/// <summary>
		/// Company id, code and name follow the same independent get and set pattern as the other
		/// selections.
		/// </summary>
		public System.Nullable<long> SelectCompanyCompanyId
		{
			get { return _selectCompanyCompanyId; }
			set { _selectCompanyCompanyId = value; }
		}

		public string SelectCompanyCompanyCode
		{
			get { return _selectCompanyCompanyCode; }
			set { _selectCompanyCompanyCode = value; }
		}

		public string SelectCompanyCompanyName
		{
			get { return _selectCompanyCompanyName; }
			set { _selectCompanyCompanyName = value; }
		}


		/// <summary>
		/// Lazily builds a one-item list holding the dossier view screen code on the first call.
		/// Later calls return that same list instance. Any caller that adds to or removes from the
		/// returned list changes what every later call returns.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
				availableScreenCodes.Add("BusinessLine.Workflow.ProcedureWorkflowDossierView");
			}
			return availableScreenCodes;
		}
		

		/// <summary>
		/// Root of the element tree and the usual entry point for building it. Because of the null
		/// guard, a second call neither rebuilds the tree nor adds a second key press trigger.
		/// </summary>
		public virtual void InitializeMainTaskFormElement()
		{
		    if ( _frmMainTaskForm == null )
		    {
		        // The form is assigned to its field before the container table is initialized. The
		        // table's initializer reads _frmMainTaskForm for its ParentElement, so reversing
		        // these steps would leave that parent null.
		        _frmMainTaskForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
		        {
		            Controller = this,
		            Id = "frmMainTaskForm",
		        };
		        
		        // The child collection must exist before the Add below, or the Add would throw a
		        // NullReferenceException.
		        _frmMainTaskForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        
		        InitializeMainTaskFormContainerTableElement();
				_frmMainTaskForm.ChildElements.Add(_frmMainTaskFormTblContainerTable);
				
				
				// The form is stored in ViewData under the same string as its Id, only after its
				// whole subtree has been attached.
				ViewData["frmMainTaskForm"] = _frmMainTaskForm;
				
				// Adds an Enter-key trigger to the form's OnKeyPress list, built from the id that
				// GetId returns for "btnGoGen". That is the name of the user search Go button
				// declared in the fields.
				_frmMainTaskForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoGen")));
				
			}
		}
		
		
		
		
		/// <summary>
		/// Creates the container table with CSS class "FormContainer" and parents it to the form.
		/// If the form is not yet built, ParentElement is set to null.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableElement()
		{
		    if ( _frmMainTaskFormTblContainerTable == null )
		    {
		        // The Id "frmMainTaskForm_tblContainerTable" follows the naming pattern used
		        // throughout, where each level appends "_" plus its own short name to the parent's
		        // Id.
		        _frmMainTaskFormTblContainerTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
		        {
		            Controller = this,
		            Id = "frmMainTaskForm_tblContainerTable",
		            CssClass = "FormContainer",
		            ParentElement = _frmMainTaskForm,
		        };
		        
		        // Adds an inline style attribute through AddAttributes, with both the key and the
		        // value wrapped in StringValueWrapper. Here it is "display:block;".
		        _frmMainTaskFormTblContainerTable.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("display:block;");
		        
		        _frmMainTaskFormTblContainerTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        
		        // The table has a single row. Its Initialize call comes before the Add so that the
		        // field is non-null when it is added.
		        InitializeMainTaskFormContainerTableRow1Element();
				_frmMainTaskFormTblContainerTable.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1);
				
				
				
			}
		}
		
		
		
		
		
		/// <summary>
		/// Builds the only row of the container table. Rows keep their children in a Cells
		/// collection of type MVCViewTableCellCollection, not in ChildElements.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Element()
		{
		    if ( _frmMainTaskFormTblContainerTableTrRow1 == null )
		    {
		        _frmMainTaskFormTblContainerTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
		        {
		            Controller = this,
		            Id = "frmMainTaskForm_tblContainerTable_trRow1",
		            ParentElement = _frmMainTaskFormTblContainerTable,
		        };
		        // Cells must be created before the cell is added. The cell initializer then sets
		        // this row as the cell's ParentElement.
		        _frmMainTaskFormTblContainerTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		        InitializeMainTaskFormContainerTableRow1Cell1Element();
				_frmMainTaskFormTblContainerTableTrRow1.Cells.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1);
				
				
				
			}
		}
		
		
		
		
		
		
		
		
		/// <summary>
		/// Builds the single cell that hosts every section of the screen. Its five children are
		/// added in a fixed order: the main table, then the users, business unit and users group
		/// tables, and finally the buttons table. That order is the order they hold in
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1Element()
		{
		    if ( _frmMainTaskFormTblContainerTableTrRow1TdCell1 == null )
		    {
		        // The Id "frmMainTaskForm_tblContainerTable_trRow1_tdCell1" is built from the
		        // form, table, row and cell names along this chain.
		        _frmMainTaskFormTblContainerTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
		        {
		            Controller = this,
		            Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1",
		            ParentElement = _frmMainTaskFormTblContainerTableTrRow1,
		        };
		        
		        _frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		        
		        
		        // The main table goes first. It contains the recipients span and the row with the
		        // four radio buttons and breaklines declared in the fields.
		        InitializeMainTaskFormContainerTableRow1Cell1MainElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain);
				
				// The users section holds the user name label, the user code text box, the Go
				// button and the matching users grid.
				InitializeUsersTableElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_tblUsersTable);
				
				// The business unit section holds its title span and the grid of matching business
				// units.
				InitializeBUTableElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_tblBUTable);
				
				// The users group section holds a flat tree element rather than a grid.
				InitializeUSERSGROUPTableElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_tblUSERSGROUPTable);
				
				// The buttons table is added last. It holds a div with the cancel and confirm
				// buttons declared in the fields.
				InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableElement();
				_frmMainTaskFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable);
				
			}
		}
    }
}
