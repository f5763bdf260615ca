/*
 * Serves as the abstract base controller for the reply evaluation edit screen. It reports fixed
 * area, controller, view and screen-code names, turns access validation off, and builds the
 * screen's view element tree on demand. Each Initialize...Element method creates its element only
 * while its field is null, sets Controller and ParentElement, creates the child collection, then
 * for each child calls that child's initializer and adds the resulting field. Calling
 * InitializeMainFormElement therefore builds the chain from the form down to the toolbar cell and
 * stores the form in ViewData. The element fields are protected, so derived and partial code can
 * reach or pre-set any node.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Page;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.BreadCrumb;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Filters;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.DataProvider;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Actions;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Newtonsoft.Json;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<ReplyEvaluationEditModel>
	{
		#region Constants
		/// <summary>
		/// Returned by AreaName; the next two constants are returned by ControllerName and ViewName
		/// and currently hold the same text as each other.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "ReplyEvaluationEdit";
		private const string VIEW_NAME = "ReplyEvaluationEdit";
		#endregion

		#region Properties

		private ReplyEvaluationEditPerspectiveEnum? _currentPerspective;
		private ReplyEvaluationEditInitActionEnum? _currentInitAction;

		#region User Interface Element Variables
		/// <summary>
		/// One field per view element, named after its path in the tree; each stays null until its
		/// initializer runs, and that null test is the only thing that stops an element from being
		/// created and added twice.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblForm;
		protected MVCViewTableRow _frmMainFormTblFormTrRow4;
		protected MVCViewTableCell _frmMainFormTblFormTrRow4TdCell1;
		protected MVCViewTable _frmMainFormTblFormTrRow4TdCell1TblTable1;
		protected MVCViewTableRow _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActions;
		protected MVCViewTableCell _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActionsTdCell1;
		protected MVCViewToolBarWidget<ToolbarEnum> _tbToolbar;
		protected MVCViewButton _btnRecalculate;
		protected MVCViewButton _btnSave;
		protected MVCViewButton _tbToolbarBtnClosePopUp;
		protected MVCViewTableRow _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitle;
		protected MVCViewTableCell _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
		protected MVCViewSpan _spnReplyEvaluationGen;
		protected MVCViewTableRow _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1;
		protected MVCViewTableCell _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
		protected MVCViewFieldSet _fdsDetailsP2Gen;
		protected MVCViewTable _fdsDetailsP2GenTblHeaderTable;
		protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow5;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell1;
		protected MVCViewLabel _lblEvaluationSheetNameGen;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell2;
		protected MVCViewTextBox _txtNameGen;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow5TdCell3;
		protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow6;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell1;
		protected MVCViewLabel _lblAuthorGen;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell2;
		protected MVCViewContentZone _fdsDetailsP2GenTblHeaderTableTrRow6TdCell2CtzFullName;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow6TdCell3;
		protected MVCViewTableRow _trESIRow;
		protected MVCViewTableCell _trESIRowTdCell1;
		protected MVCViewLabel _lblEvaluationSystemIdentifierGen;
		protected MVCViewTableCell _trESIRowTdCell2;
		protected MVCViewSpan _trESIRowTdCell2SpnEvaluationSystemName;
		protected MVCViewTableCell _trESIRowTdCell3;
		protected MVCViewDiv _trESIRowTdCell3DivScoreContainer;
		protected MVCViewDiv _trESIRowTdCell3DivScoreContainerDivTitle;
		protected MVCViewSpan _spnSCOREGen;
		protected MvcViewNumericBox _nbxScore;
		protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow1;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1;
		protected MVCViewLabel _lblReplyUniqueIdentifierGen;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2;
		protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier;
		protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow7;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1;
		protected MVCViewLabel _lblReplyAnalysisUniqueIdentifierGen;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2;
		protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnAnalysisUniqueIdentifier;
		protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow2;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
		protected MVCViewLabel _lblEvaluationItemGen;
		protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
		protected MVCViewSelect _selSelectEvaluationItem;
		protected MVCViewTableRow _trCBCRow;
		protected MVCViewTableCell _trCBCRowTdCell1;
		protected MVCViewLabel _lblBestCaseGen;
		protected MVCViewTableCell _trCBCRowTdCell2;
		protected MvcViewNumericBox _nbxBestCase1Gen;
		protected MVCViewTableRow _trCWCRow;
		protected MVCViewTableCell _trCWCRowTdCell1;
		protected MVCViewLabel _lblWorstCaseGen;
		protected MVCViewTableCell _trCWCRowTdCell2;
		protected MvcViewNumericBox _nbxWorstCase1Gen;
		protected MVCViewTableCell _trCWCRowTdCell3;
		protected MVCViewTableRow _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2;
		protected MVCViewTableCell _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
		protected MVCViewFieldSet _fdsEvalP2Gen;
		/// <summary>
		/// Include element typed with SimulateEvaluationController and SimulateEvaluationModel
		/// together with this controller's ReplyEvaluationEditModel.
		/// </summary>
		protected MVCViewInclude<SimulateEvaluationController, SimulateEvaluationModel, ReplyEvaluationEditModel> _incEval;
		protected MVCViewTableRow _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3;
		protected MVCViewTableCell _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3TdCell1;
		/// <summary>
		/// A second toolbar with its own recalculate, save and close buttons, separate from the
		/// _tbToolbar instances above.
		/// </summary>
		protected MVCViewToolBarWidget<ToolbarEnum> _tbToolbarPlaceholder;
		protected MVCViewButton _tbToolbarPlaceholderBtnRecalculate;
		protected MVCViewButton _tbToolbarPlaceholderBtnSave;
		protected MVCViewButton _tbToolbarPlaceholderBtnClosePopUp;
		private long? _createEvaluationConfigId;
		private long? _createReplyAnalysisId;
		private long? _createEvaluationConfigItemId;
		private long? _updateReplyEvaluationId;
		private long? _viewReplyEvaluationId;
		private long? _evaluationConfigItemChangedEvaluationConfigItemId;
		#endregion User Interface Element Variables

		#endregion

		#region Methods

		///<summary>
		///	Returns the toolbar enum value corresponding to the selected toolbar item (if any).
		///</summary>
		protected virtual ToolbarEnum? GetToolbarSelectedItem()
		{
			// Always null here, so no toolbar item counts as selected unless a derived class
			// overrides this.
			return null;
		}

		public override string ReleaseName
		{
			// Fixed value; ScreenCode below begins with the same text but does not read this
			// property.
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

		public override string ScreenCode
		{
			get
			{
                // Hard-coded rather than built from ReleaseName, AreaName and ControllerName, so
                // changing one of those constants leaves this string unchanged.
                return "BusinessLine.Tendering.ReplyEvaluationEdit";
			}
		}

        public long? EvaluationConfigItemChangedEvaluationConfigItemId
        {
            // Plain pass-through to the backing field with no validation; null is allowed.
            get { return _evaluationConfigItemChangedEvaluationConfigItemId; }
            set { _evaluationConfigItemChangedEvaluationConfigItemId = value; }
        }

        private List<string> availableScreenCodes;

        /// <summary>
        /// Creates an empty list on the first call and returns that same instance on every later
        /// call, so anything a caller adds stays visible to later callers; nothing in this class
        /// fills it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
              availableScreenCodes = new List<string>();

            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            // Returns true unconditionally for this screen; how the base class reacts to that is
            // decided there.
            return true;
        }

        #region UI Initialization
        /// <summary>
        /// Entry point for building the tree; a second call finds _frmMainForm set and does
        /// nothing, so ViewData is not overwritten and no child is added again.
        /// </summary>
        public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm"
				};
				// The collection must exist before the Add below, and it is created only once
				// together with the form.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after _frmMainForm is assigned so the table it creates gets a non-null
				// ParentElement; calling InitializeMainFormFormElement on its own first would
				// leave that table's parent null, and the guard would keep it that way.
				InitializeMainFormFormElement();
				// The child field is set by the initializer just above; if a derived class had
				// pre-set it, that instance is the one added.
				_frmMainForm.ChildElements.Add(_frmMainFormTblForm);
				// The key matches the form's Id, and the view reads the form from ViewData under
				// that key.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		public virtual void InitializeMainFormFormElement()
		{
			if (_frmMainFormTblForm == null)
			{
				// Outer layout table; the cell that follows hangs off this table's only row.
				_frmMainFormTblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblForm",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
				_frmMainFormTblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Same order as in the form: build the row first, then add it, so the row's
				// ParentElement already points at this table.
				InitializeMainFormFormRow4Element();
				_frmMainFormTblForm.ChildElements.Add(_frmMainFormTblFormTrRow4);
			}
		}
		/// <summary>
		/// A row keeps its children in Cells, a MVCViewTableCellCollection, rather than in
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMainFormFormRow4Element()
		{
			if (_frmMainFormTblFormTrRow4 == null)
			{
				_frmMainFormTblFormTrRow4 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblForm_trRow4",
					ParentElement = _frmMainFormTblForm
				};
				// Must be set before the cell is added below; an element built elsewhere without
				// this would fail at the Add.
				_frmMainFormTblFormTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeMainFormFormRow4Cell1Element();
				_frmMainFormTblFormTrRow4.Cells.Add(_frmMainFormTblFormTrRow4TdCell1);
			}
		}
		public virtual void InitializeMainFormFormRow4Cell1Element()
		{
			if (_frmMainFormTblFormTrRow4TdCell1 == null)
			{
				// Single cell that holds the inner form table with all of the screen's content
				// rows.
				_frmMainFormTblFormTrRow4TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblForm_trRow4_tdCell1",
					ParentElement = _frmMainFormTblFormTrRow4
				};
				_frmMainFormTblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormFormRow4Cell1Table1Element();
				_frmMainFormTblFormTrRow4TdCell1.ChildElements.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1);
			}
		}
		/// <summary>
		/// The inner table gets five rows, and the Add calls fix their child order: actions, title,
		/// then rows 1, 2 and 3.
		/// </summary>
		public virtual void InitializeMainFormFormRow4Cell1Table1Element()
		{
			if (_frmMainFormTblFormTrRow4TdCell1TblTable1 == null)
			{
				// Uses the "Form" CSS class, unlike the outer "FormContainer" table.
				_frmMainFormTblFormTrRow4TdCell1TblTable1 = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1",
					CssClass = "Form",
					ParentElement = _frmMainFormTblFormTrRow4TdCell1
				};
				_frmMainFormTblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer runs immediately before its Add, so reordering these pairs
				// changes row order but each pair must stay together or a null field would be
				// added.
				InitializeMainFormFormRow4Cell1Table1RowActionsElement();
				_frmMainFormTblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActions);
				InitializeMainFormFormRow4Cell1Table1RowTitleElement();
				_frmMainFormTblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitle);
				InitializeMainFormFormRow4Cell1Table1Row1Element();
				_frmMainFormTblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1);
				InitializeMainFormFormRow4Cell1Table1Row2Element();
				_frmMainFormTblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow2);
				InitializeMainFormFormRow4Cell1Table1Row3Element();
				_frmMainFormTblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow3);
			}
		}
		public virtual void InitializeMainFormFormRow4Cell1Table1RowActionsElement()
		{
			if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActions == null)
			{
				// Row that carries the top toolbar, the first child of the inner table.
				_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActions = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRowActions",
					ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1
				};
				_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActions.Cells = new MVCViewTableCellCollection();
				InitializeMainFormFormRow4Cell1Table1RowActionsCell1Element();
				_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActions.Cells.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActionsTdCell1);
			}
		}
		public virtual void InitializeMainFormFormRow4Cell1Table1RowActionsCell1Element()
		{
			if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActionsTdCell1 == null)
			{
				// Only cell of the actions row; the toolbar is placed directly inside it.
				_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActionsTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRowActions_tdCell1",
					ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActions
				};
				_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActionsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeToolbarElement is expected to assign _tbToolbar; the Add below uses
				// whatever the field holds once that call returns.
				InitializeToolbarElement();
				_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActionsTdCell1.ChildElements.Add(_tbToolbar);
			}
		}
        #endregion
        #endregion Methods
    }
}
