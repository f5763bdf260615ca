/*
 * Lazily builds the element tree for a contract execution plan edit screen. The tree runs from a
 * root form through a container table and a nested main table to a fieldset, whose section table
 * holds the rows for the plan's fields. Each Initialize method builds its element only while its
 * field is still null, sets Controller and ParentElement, calls the initializer for its child,
 * then adds that child field to its own collection. Calling InitializeMainFormElement drives the
 * chain from the top and publishes the root form in ViewData. Parents must be stored in their
 * fields before a child initializer runs, because each child reads its parent's field to set
 * ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.IO;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Common.Utils;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractExecutionPlanEditControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditModel>
    {      
        /// <summary>
        /// Area, controller and view names are returned by the matching property overrides below.
        /// In this class the controller and view share the same string.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ContractExecutionPlanEdit";
        private const string VIEW_NAME = "ContractExecutionPlanEdit";
        
        private ContractExecutionPlanEditPerspectiveEnum? _currentPerspective;
    	
        /// <summary>
        /// Every element field below is named after the path of ids to it, so each name extends its
        /// parent's name. Each stays null until its Initialize method runs, and that null check is
        /// the only thing that stops an element being built twice.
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
    
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowState;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1;
    
        protected MVCViewLabel _lblPlanStateLabel;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2;
    
        protected MVCViewLabel _lblPlanStateValue;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3;
    
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRow2;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell1;
    
        protected MVCViewLabel _lblExpectedDeliveryDateLabel;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell2;
    
        protected MVCViewDateTimeBox _dtmbExpectedDeliveryDateValue;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell3;
    
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowDeliveryDate;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowDeliveryDateTdCell1;
    
        protected MVCViewLabel _lblRealDeliveryDateLabel;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowDeliveryDateTdCell2;
    
        protected MVCViewDateTimeBox _dtmbRealDeliveryDateValue;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowDeliveryDateTdCell3;
    
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1;
    
        protected MVCViewLabel _lblPlanDescriptionLabel;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2;
    
        protected MVCViewTextArea _txaPlanDescriptionValue;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell3;
    
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRow3;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRow3TdCell1;
    
        /// <summary>
        /// The grid field sits in the section table's Row3 path and is assigned by an initializer
        /// further down that chain.
        /// </summary>
        protected MVCViewGrid _grdPlannedItemReception;
    
        protected MVCViewTableRow _fdsCreatePlanFieldsetTblSectionTableTrRow4;
    
        protected MVCViewTableCell _fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1;
    
        /// <summary>
        /// The cancel button sits in the section table's Row4 path.
        /// </summary>
        protected MVCViewButton _btnCancelButton;
    
    	private long? _viewPlanId;
    
    	private string _viewPlanIdentifier;
    
        private long? _viewDataContainerId;
        
        private long? _viewDataSheetId;
        
        private string _viewDataSheetIdentifier;
        
        private string _viewContractModelKey;
        
        /// <summary>
        /// The release name is the fixed string "Community" and, unlike the area, controller and
        /// view names, is not backed by a constant.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Community"; }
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
        /// The screen code joins release, area and view names with dots, for example "Community" +
        /// "Tendering" + "ContractExecutionPlanEdit". It is written as a literal, so changing one
        /// of the constants above will not update it.
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Tendering.ContractExecutionPlanEdit"; }
        }
        
        /// <summary>
        /// This list is created on first use by BreadCrumbAvailabledScreenCodes and then reused for
        /// the life of the controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Returns the same list instance on every call and creates it empty the first time.
        /// Anything a caller adds therefore persists for later calls on the same controller
        /// instance. Nothing in this class adds entries, so the list starts empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            
            return availableScreenCodes;
        }

        /// <summary>
        /// Returns true on every call, with no dependence on any field or request state.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        /// <summary>
        /// Entry point of the build chain. The first call builds the whole form subtree and stores
        /// it in ViewData. A second call finds _frmMainForm set and does nothing, so ViewData is
        /// not written again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The root is given no ParentElement because nothing sits above it. Its Id is also
                // the ViewData key used below.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // This must run after _frmMainForm is assigned, because the container table copies
                // _frmMainForm into its ParentElement. If the order were reversed, that parent
                // would be null.
                this.InitializeMainFormContainerTableElement();
                
                
                // The field is added even when the initializer skipped its body. If the container
                // table had been built earlier by a direct call, this adds that earlier object,
                // whose ParentElement was captured as null at that time.
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                
                // The key equals the form's Id, "frmMainForm", so the view can look the element up
                // by that same string.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                // The CssClass "FormContainer" marks the outer table; the nested main table
                // further down uses "Form" instead.
                _frmMainFormTblContainerTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblContainerTable", CssClass = "FormContainer", ParentElement = _frmMainForm};
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeMainFormContainerTableRow1Element();
                
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }

        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                // Rows hold their cells in a Cells collection of type MVCViewTableCellCollection
                // rather than in ChildElements, which is why the row initializers fill a different
                // collection from tables and cells.
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1", ParentElement = _frmMainFormTblContainerTable};
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                // The cell initializer reads _frmMainFormTblContainerTableTrRow1 for its
                // ParentElement, so the row must already be assigned here.
                this.InitializeMainFormContainerTableRow1Cell1Element();
                
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        

        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                // The single cell of the container row exists only to host the main table.
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1};
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeMainFormContainerTableRow1Cell1MainTableElement();
                
                
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
        
    	public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
    	{
    	    if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
          	{
          	    // The main table uses the CssClass "Form", the same class as the fieldset's
          	    // section table, while its outer container uses "FormContainer".
          	    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable", CssClass = "Form", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1};
             	_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
             	
             	this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
          	    
             		_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
             	}
    	}
    	
    	/// <summary>
    	/// This row contains exactly one cell, which in turn hosts the fieldset.
    	/// </summary>
    	public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
            }
        }
        

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1};
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The fieldset initializer reads this cell field as its ParentElement, so the cell
                // must be stored before this call.
                this.InitializeCreatePlanFieldsetElement();
                
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_fdsCreatePlanFieldset);
            }
        }
        
        public virtual void InitializeCreatePlanFieldsetElement()
        {
            if (_fdsCreatePlanFieldset == null)
            {
                // HelpText and Title come from perspective placeholder helpers keyed by "Title".
                // All three helpers share that one key, so the fieldset's help text, tooltip and
                // legend are all resolved from the same placeholder entry.
                _fdsCreatePlanFieldset = new MVCViewFieldSet(null) { Controller = this, Id = "fdsCreatePlanFieldset", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1, HelpText = InitializePerspectivePlaceholderHelpText("Title"), Title = InitializePerspectivePlaceholderToolTip("Title")};
                // Legend is set after construction, not in the initializer, because the helper
                // receives the fieldset object itself, which does not exist until the constructor
                // returns.
                _fdsCreatePlanFieldset.Legend = InitializePerspectivePlaceholderValue("Title", _fdsCreatePlanFieldset);
                _fdsCreatePlanFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The section table becomes the fieldset's only child.
                this.InitializeCreatePlanFieldsetSectionTableElement();
                
                _fdsCreatePlanFieldset.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTable);
            }
        }
        public virtual void InitializeCreatePlanFieldsetSectionTableElement()
        {
            if (_fdsCreatePlanFieldsetTblSectionTable == null)
            {
                // Its id starts from the fieldset id rather than the full form path, so ids below
                // this point are shorter than the field names suggest.
                _fdsCreatePlanFieldsetTblSectionTable = new MVCViewTable(null) { Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable", CssClass = "Form", ParentElement = _fdsCreatePlanFieldset};
                _fdsCreatePlanFieldsetTblSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each row is initialized and then added at once, so the collection order is Row1,
                // State, Row2, DeliveryDate, PlanDescription, Row3, Row4. Moving a pair of lines
                // here changes that child order.
                this.InitializeCreatePlanFieldsetSectionTableRow1Element();
                
                _fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow1);
                // From this call onward, each row initializer runs only after the previous row has
                // been added. A row initializer that read a sibling row would therefore find only
                // the earlier rows already in the collection.
                this.InitializeCreatePlanFieldsetSectionTableRowStateElement();
                
                _fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowState);
                this.InitializeCreatePlanFieldsetSectionTableRow2Element();
                
                _fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow2);
                this.InitializeCreatePlanFieldsetSectionTableRowDeliveryDateElement();
                
                _fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowDeliveryDate);
                this.InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionElement();
                
                _fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription);
                this.InitializeCreatePlanFieldsetSectionTableRow3Element();
                
                _fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow3);
                this.InitializeCreatePlanFieldsetSectionTableRow4Element();
                
                _fdsCreatePlanFieldsetTblSectionTable.ChildElements.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow4);
            }
        }
    	
    	/// <summary>
    	/// Fills three cells in sequence: a label cell, a value cell and a third cell. Each cell is
    	/// added right after its initializer, so Cells ends up ordered Cell1, Cell2, Cell3.
    	/// </summary>
    	public virtual void InitializeCreatePlanFieldsetSectionTableRow1Element()
        {
            if (_fdsCreatePlanFieldsetTblSectionTableTrRow1 == null)
            {
                _fdsCreatePlanFieldsetTblSectionTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRow1", ParentElement = _fdsCreatePlanFieldsetTblSectionTable};
                _fdsCreatePlanFieldsetTblSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                this.InitializeCreatePlanFieldsetSectionTableRow1Cell1Element();
                
                _fdsCreatePlanFieldsetTblSectionTableTrRow1.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1);
                // Cell2 is the value cell. By the field layout it holds _lblPlanTypeValue, which
                // reads as a display label rather than an input.
                this.InitializeCreatePlanFieldsetSectionTableRow1Cell2Element();
                
                _fdsCreatePlanFieldsetTblSectionTableTrRow1.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2);
                this.InitializeCreatePlanFieldsetSectionTableRow1Cell3Element();
                
                _fdsCreatePlanFieldsetTblSectionTableTrRow1.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell3);
            }
        }
        

        public virtual void InitializeCreatePlanFieldsetSectionTableRow1Cell1Element()
        {
            if (_fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1 == null)
            {
                // The CssClass "Label" marks this as the label column of the row.
                _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1};
                _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The label initializer is expected to assign _lblPlanTypeLabel, which is added on
                // the next step. If that field were left null, a null entry would be added to
                // ChildElements.
                this.InitializePlanTypeLabelElement();
                
                
                _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1.ChildElements.Add(_lblPlanTypeLabel);
            }
        }
    }
}
