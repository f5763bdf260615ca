/*
 * Builds, on first request, the nested tree of view elements for a contract execution plan edit
 * form, and exposes the fixed names that identify the screen. InitializeMainFormElement starts a
 * chain of initializers that goes down through form, container table, row, cell, main table, row,
 * cell, fieldset and section table, and then fills the section table with nine rows. Each
 * initializer creates its element only while its field is null. It sets Controller, Id and
 * ParentElement, gives the element an empty child or cell collection, calls the next initializer
 * and adds the element that call left in its field. A child reads its parent's field for
 * ParentElement, so the parent must be stored before the child initializer runs.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{	
	#region ContractExecutionPlanEditByPercentageControllerGenerated

	public abstract partial class ContractExecutionPlanEditByPercentageControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditByPercentageModel>
	{		
		/// <summary>
		/// Area reference name: Tendering
		/// </summary> 
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// Controller reference name: ContractExecutionPlanEditByPercentage
		/// </summary>
		private const string CONTROLLER_NAME = "ContractExecutionPlanEditByPercentage";
		/// <summary>
		/// View reference name: ContractExecutionPlanEditByPercentage
		/// </summary>
		private const string VIEW_NAME = "ContractExecutionPlanEditByPercentage";
		
		private ContractExecutionPlanEditByPercentagePerspectiveEnum? _currentPerspective;

        /// <summary>
        /// These fields hold the element tree, and each name spells out the path of its ancestors.
        /// Each stays null until its initializer runs, and it is protected so partial or derived
        /// classes can read or replace an element before the chain reaches it.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
        protected MVCViewFieldSet _fdsCreatePlanFieldset;
        protected MVCViewTable _fdsCreatePlanFieldsetTblSectionTable;
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRow1;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1;
        protected MVCViewLabel _lblPlanTypeLabel;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2;
        protected MVCViewLabel _lblPlanTypeValue;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell1;
        protected MVCViewLabel _lblPlanReferenceLabel;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell2;
        protected MVCViewTextBox _txtPlanReferenceValue;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell3;
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowState;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1;
        protected MVCViewLabel _lblPlanStateLabel;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2;
        protected MVCViewLabel _lblPlanStateValue;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3;
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell1;
        protected MVCViewLabel _lblExpectedDeliveryDateLabel;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell2;
        protected MVCViewDateTimeBox _dtmbExpectedDeliveryDateValue;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell3;
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell1;
        protected MVCViewLabel _lblRealDeliveryDateLabel;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell2;
        protected MVCViewDateTimeBox _dtmbRealDeliveryDateValue;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell3;
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell1;
        protected MVCViewLabel _lblExpectedExecutionLabel;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell2;
        protected MvcViewNumericBox _nbxExpectedExecutionValue;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell3;
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell1;
        protected MVCViewLabel _lblRealExecutionLabel;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell2;
        protected MvcViewNumericBox _nbxRealPercentageValue;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell3;
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1;
        protected MVCViewLabel _lblPlanDescriptionLabel;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2;
        protected MVCViewTextArea _txaPlanDescriptionValue;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell3;
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRow4;
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1;
        protected MVCViewButton _btnCancelButton;

        private long? _viewPlanId; 
        private string _viewPlanIdentifier; 
        private string _viewContractModelKey; 
        private string _viewContractDetailUniqueIdentitifier; 
        private bool? _viewFromSalesContract; 
        private string _changeCurrentPerspectivePopupModelKey; 

		/// <summary>
        /// Gets or sets the view's breadcrumb available screen codes.
        /// </summary>
		private List<string> availableScreenCodes;

        private static Func<bool?> spa;

        /// <summary>
        /// ReleaseName, AreaName, ControllerName and ViewName return fixed text. Only AreaName
        /// reads a constant; the controller and view names are literals with the same text as
        /// CONTROLLER_NAME and VIEW_NAME, so editing a constant does not change what these
        /// properties return.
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

        public override string ControllerName
        {
            get
            {
                return "ContractExecutionPlanEditByPercentage";
            }
        }

        public override string ViewName
        {
            get
            {
                return "ContractExecutionPlanEditByPercentage";
            }
        }

        /// <summary>
        /// The text equals ReleaseName, AreaName and ControllerName joined by dots ("Community" +
        /// "." + "Tendering" + "." + "ContractExecutionPlanEditByPercentage"). It is written as one
        /// literal, though, so renaming any of those parts leaves this code unchanged unless it is
        /// edited too.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Tendering.ContractExecutionPlanEditByPercentage";
            }
        }

        /// <summary>
        /// A plain get and set with no checks. It returns null until something assigns it, and it
        /// keeps whatever string it is given, empty strings included.
        /// </summary>
        public string ChangeCurrentPerspectivePopupModelKey
        {
            get
            {
                return _changeCurrentPerspectivePopupModelKey;
            }
            set
            {
                _changeCurrentPerspectivePopupModelKey = value;
            }
        }

        /// <summary>
        /// Gets the view's available screen code for breadcrumb navigation.
        /// </summary>
        /// <returns>
        /// The list of available screen codes.
        /// </returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call only. That call returns an empty list, and
            // every later call returns that same instance, so codes a caller adds to it are seen
            // by all later callers.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Returns true on every call, with no condition on the model, the perspective or the
        /// request.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
		
        #region FormElements
		/// <summary>
		/// Initializes the main form.
		/// </summary>		
		public virtual void InitializeMainFormElement()
		{				
			// The null check turns repeated calls into no-ops. A second call neither rebuilds the
			// tree nor writes ViewData again, even if fields lower in the tree were reset in the
			// meantime.
			if (_frmMainForm == null)
			{
				// The cast of null to string fixes which constructor overload is chosen. The root
				// form has no ParentElement, and its Id is also the ViewData key used below.
				_frmMainForm = new MVCViewForm((string)null){
					Controller = this, 
					Id = "frmMainForm",
				};
				// The collection must exist before the Add below runs. The child initializer is
				// called first so that _frmMainFormTblContainerTable is filled by the time it is
				// added.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
				// The finished tree is published under "frmMainForm". The form gets there only
				// after every descendant has been built, because the whole chain runs inside the
				// call above.
				ViewData["frmMainForm"] = _frmMainForm;
			}								
		}

		/// <summary>
		/// Initializes the main form container table.
		/// </summary>		
		public virtual void InitializeMainFormContainerTableElement()
		{
			// If this is called before InitializeMainFormElement, _frmMainForm is still null, so
			// the table's ParentElement stays null. The form initializer later reuses this table
			// as it is and does not fix that link.
			if (_frmMainFormTblContainerTable == null)
			{
				// Ids chain the parent's Id with an underscore, for example "frmMainForm" becomes
				// "frmMainForm_tblContainerTable". The CSS class here is "FormContainer", while
				// the inner tables use "Form".
				_frmMainFormTblContainerTable = new MVCViewTable((string)null){
					Controller = this, 
					Id = "frmMainForm_tblContainerTable",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm,
				};
				_frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Element();
				_frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
			}
		}

		/// <summary>
		/// Initializes the first row of the main form container table.
		/// </summary>		
		public virtual void InitializeMainFormContainerTableRow1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1 == null)
			{
				_frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow((string)null){
					Controller = this, 
					Id = "frmMainForm_tblContainerTable_trRow1",
					ParentElement = this._frmMainFormTblContainerTable,
				};
				// Rows keep their cells in Cells, an MVCViewTableCellCollection, rather than in
				// ChildElements as forms, tables and cells do.
				_frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Initializes the first cell of the main form container table row.
		/// </summary>		
		public virtual void InitializeMainFormContainerTableRow1Cell1Element()
		{
			// The same parent-before-child rule holds here: this cell reads
			// _frmMainFormTblContainerTableTrRow1, so it must run after that row is assigned for
			// ParentElement to be set.
			if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell((string)null){
					Controller = this, 
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
					ParentElement = this._frmMainFormTblContainerTableTrRow1,
				};
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableElement();
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
			}
		}

		/// <summary>
		/// Initializes the main table.
		/// </summary>		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
			{
				// This inner table sits in the container's only cell. Its Id continues the chain
				// to "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable".
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable((string)null){
					Controller = this, 
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
					CssClass = "Form",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1,
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
			}
		}

		/// <summary>
		/// Initializes the first row of the main table.
		/// </summary>		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow((string)null){
					Controller = this, 
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Initializes the first cell of the main table row.
		/// </summary>		
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
		{
			// This is the deepest cell on the form side of the tree. It holds the fieldset as its
			// single child.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell((string)null){
					Controller = this, 
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1,
				};
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCreatePlanFieldsetElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_fdsCreatePlanFieldset);
			}
		}

		/// <summary>
		/// Initializes the plan fieldset.
		/// </summary>		
		public virtual void InitializeCreatePlanFieldsetElement()
		{
			// The fieldset's Id does not continue the underscore chain; it starts again at
			// "fdsCreatePlanFieldset", and its section table builds on that shorter Id.
			if (_fdsCreatePlanFieldset == null)
			{
				// The help text and tooltip both come from calls keyed "Title", so the legend,
				// help text and tooltip share one key.
				_fdsCreatePlanFieldset = new MVCViewFieldSet((string)null){
					Controller = this, 
					Id = "fdsCreatePlanFieldset",
					ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("Title"),
					Title = InitializePerspectivePlaceholderToolTip("Title"),
				};
				// The legend is set after construction because the call receives the fieldset
				// itself, which is not assigned to _fdsCreatePlanFieldset until the object
				// initializer finishes.
				_fdsCreatePlanFieldset.Legend = InitializePerspectivePlaceholderValue("Title", _fdsCreatePlanFieldset);		
				_fdsCreatePlanFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCreatePlanFieldsetSectionTableElement();
				_fdsCreatePlanFieldset.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTable);
			}
		}

		/// <summary>
		/// Initializes the plan fieldset section table.
		/// </summary>		
		public virtual void InitializeCreatePlanFieldsetSectionTableElement()
		{
			if (_fdsCreatePlanFieldsetTblSectionTable == null)
			{
				_fdsCreatePlanFieldsetTblSectionTable = new MVCViewTable((string)null){
					Controller = this, 
					Id = "fdsCreatePlanFieldset_tblSectionTable",
					CssClass = "Form",
					ParentElement = this._fdsCreatePlanFieldset,
				};
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Nine row initializers run in a fixed order, and each one runs just before its
				// Add so the field it fills is ready. The order of the Add calls is the order of
				// the rows in ChildElements: Row1, PlanReference, State, ExpectedExecutionDate,
				// RealExecutionDate, ExpectedPercentageOfExecution, RealPercentageOfExecution,
				// PlanDescription and then Row4.
				InitializeCreatePlanFieldsetSectionTableRow1Element();
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow1);
				InitializeCreatePlanFieldsetSectionTableRowPlanReferenceElement();
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference);
				InitializeCreatePlanFieldsetSectionTableRowStateElement();
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowState);
				InitializeCreatePlanFieldsetSectionTableRowExpectedExecutionDateElement();
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate);
				InitializeCreatePlanFieldsetSectionTableRowRealExecutionDateElement();
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate);
				InitializeCreatePlanFieldsetSectionTableRowExpectedPercentageOfExecutionElement();
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution);
				InitializeCreatePlanFieldsetSectionTableRowRealPercentageOfExecutionElement();
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution);
				InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionElement();
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription);
				// Row4 is added last even though its name says fourth, so the names do not give
				// the display order; the sequence of Add calls does.
				InitializeCreatePlanFieldsetSectionTableRow4Element();
				_fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow4);
			}
		}
        #endregion FormElements
		
	}
	#endregion
}
