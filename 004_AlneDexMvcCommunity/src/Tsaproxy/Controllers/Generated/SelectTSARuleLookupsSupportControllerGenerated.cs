/*
 * Builds the view-element tree for a search-and-select lookup screen and lazily caches each node
 * in a protected field, so the tree is made at most once per controller instance. Building starts
 * at InitializeMainFormElement: each Initialize...Element method creates its node only while the
 * field is null, sets Controller, Id and ParentElement, then calls the initializer of its child
 * and appends that child. The tree nests a form, a container table, a main table, a search
 * fieldset with a label, text box and buttons, and a second row meant for grids. The finished form
 * is published in ViewData under "frmMainForm", and the form's Enter key is bound to the search
 * button. Element Ids repeat the full ancestor path joined by underscores, so every Id is unique
 * within the page.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using Fenlalio.Translator.Services.Contracts;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Security;

    /// <summary>
    /// Base controller for maintaining custom and standard actions in Controllers folder
    /// </summary>
    public abstract partial class SelectTSARuleLookupsSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleEditModel>
    {
        /// <summary>
        /// Returned by the AreaName override, together with CONTROLLER_NAME and VIEW_NAME, so the
        /// base controller can resolve the area, controller and view for this screen.
        /// </summary>
        private const string AREA_NAME = "Tsaproxy";
        private const string CONTROLLER_NAME = "SelectTSARuleLookupsSupport";
        /// <summary>
        /// Application-relative path of the WebForms view that renders the tree built here; the
        /// view finds the form through ViewData.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tsaproxy/Views/TSARuleEdit/SelectTSARuleLookupsSupportView.aspx";
	
        #region Fields

        /// <summary>
        /// Each element field below stays null until its initializer runs, and that null check is
        /// the only guard against building the same node twice. A field reassigned to null would
        /// make the next initializer call create a fresh node, while the old one stays attached to
        /// its parent.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrCTR1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1;
        protected MVCViewTable _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion;
        protected MVCViewTable _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell1;
        /// <summary>
        /// Set by InitializeSearchForGenElement, which the first cell of the search table's first
        /// row calls before adding it.
        /// </summary>
        protected MVCViewLabel _lblSearchForGen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell2;
        protected MVCViewTextBox _txtSearchText;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2;
        protected MVCViewDiv _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons;
        /// <summary>
        /// The search button is the target of the form's Enter-key trigger, which refers to it
        /// through the id "btnSearch".
        /// </summary>
        protected MVCViewButton _btnCancelAndCloseGen;
        protected MVCViewButton _btnSearch;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1;
        /// <summary>
        /// One grid field per lookup kind; each stays null until its own initializer assigns it.
        /// </summary>
        protected MVCViewGrid _grdPortals;
        protected MVCViewGrid _grdMarkets;
        protected MVCViewGrid _grdPPCatalogs;
        protected MVCViewGrid _grdCompanies;
        protected MVCViewGrid _grdEvents;
        protected MVCViewGrid _grdProviders;
        /// <summary>
        /// Nullable backing store for SelectElementId; it stays null until a caller assigns a
        /// value.
        /// </summary>
        private System.Nullable<long> _selectElementId;
        /// <summary>
        /// Backing store for SearchInputText; it starts as null, not as an empty string.
        /// </summary>
        private string _searchInputText;
        #endregion
	
        #region Properties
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
    
        public override string ScreenCode
        {
             // Screen code that identifies this lookup screen to the base controller; the
             // breadcrumb list below names the edit screen instead.
             get { return "Community.Tsaproxy.SelectTSARuleLookups"; }
        }
        public System.Nullable<long> SelectElementId
        {
            get { return _selectElementId; }
            set { this._selectElementId = value; }
        }
    
        public string SearchInputText
        {
            get { return _searchInputText; }
            set { this._searchInputText = value; }
        }
    
        #endregion
	
	
        /// <summary>
        /// Cache for the breadcrumb list; it stays null until the first call to
        /// BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Builds the list on the first call and returns the same instance afterwards, so any
        /// caller that adds to or removes from it changes what later calls see.
        /// </summary>
        public override  List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes==null)
            {
                availableScreenCodes = new List<string>();
                // The edit screen is the only entry, so breadcrumbs for this lookup can link back
                // to TSARuleEdit alone.
                availableScreenCodes.Add("Community.Tsaproxy.TSARuleEdit");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Root of the build: a later call finds the form already built and does nothing. That
        /// keeps the ViewData entry and the Enter-key trigger from being added twice.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                   // The child collection is created empty here so the descendants can be appended
                   // after their own initializers run.
                   _frmMainForm = new MVCViewForm()
                   {
                       Controller = this,
                        Id = "frmMainForm",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    // The child must be built before it is added; with the two lines swapped, Add
                    // would receive a null field.
                    InitializeMainFormContainerTableElement();
                    _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                    // The view looks up the form under this exact key, so the key has to match the
                    // one the view reads.
                    this.ViewData["frmMainForm"]= _frmMainForm;
                    // Pressing Enter anywhere in the form fires the search button. The trigger is
                    // added inside the null check, so repeated calls register it once only.
                    _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearch")));
            }
        }
        /// <summary>
        /// Builds the outer container table with CSS class FormContainer and parents it to the
        /// form. The form must already exist, or ParentElement is captured as null.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                   // Id example: the form's "frmMainForm" plus "_tblContainerTable" gives
                   // "frmMainForm_tblContainerTable", and each deeper level appends its own
                   // segment the same way.
                   _frmMainFormTblContainerTable = new MVCViewTable()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable",
                        CssClass = "FormContainer",
                        ParentElement = _frmMainForm,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    InitializeMainFormContainerTableCTR1Element();
                    _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrCTR1);
            }
        }
        /// <summary>
        /// Rows keep their children in a Cells collection of type MVCViewTableCellCollection, not
        /// in ChildElements, so cells are added through Cells.
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1Element()
        {
            if (_frmMainFormTblContainerTableTrCTR1 == null)
            {
                   _frmMainFormTblContainerTableTrCTR1 = new MVCViewTableRow()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable_trCTR1",
                        ParentElement = _frmMainFormTblContainerTable,
                        Cells = new MVCViewTableCellCollection()
                    };
                    InitializeMainFormContainerTableCTR1CTC1Element();
                    _frmMainFormTblContainerTableTrCTR1.Cells.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1);
            }
        }
        /// <summary>
        /// Builds the single cell of the container row, which holds the main table.
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1Element()
        {
            if (_frmMainFormTblContainerTableTrCTR1TdCTC1 == null)
            {
                   _frmMainFormTblContainerTableTrCTR1TdCTC1 = new MVCViewTableCell()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1",
                        ParentElement = _frmMainFormTblContainerTableTrCTR1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    InitializeMainFormContainerTableCTR1CTC1MainTableElement();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1.ChildElements.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable);
            }
        }
        /// <summary>
        /// Builds the main table with two rows: the search area first, then the row for the grids.
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable == null)
            {
                   _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable = new MVCViewTable()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable",
                        CssClass = "Form",
                        ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    // The order of the Add calls sets the rendered order, so the top row is added
                    // before Row2.
                    InitializeMainFormContainerTableCTR1CTC1MainTableTopRowElement();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow);
                    InitializeMainFormContainerTableCTR1CTC1MainTableRow2Element();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2);
            }
        }
        /// <summary>
        /// Builds the top row, whose single cell holds the search fieldset.
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow == null)
            {
                   _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow = new MVCViewTableRow()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow",
                        ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable,
                        Cells = new MVCViewTableCellCollection()
                    };
                    InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1Element();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow.Cells.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1 == null)
            {
                   _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1",
                        ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRow,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionElement();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion);
            }
        }
        /// <summary>
        /// Builds the search fieldset; its legend, help text and tooltip all come from the
        /// placeholder key "SearchLegend".
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionElement()
        {
            if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion == null)
            {
                   // ChildElements is left out of this initializer and assigned after the Legend,
                   // unlike the other elements.
                   _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion = new MVCViewFieldSet()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion",
                        ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1,
                         HelpText = InitializePerspectivePlaceholderHelpText("SearchLegend"),
                         Title = InitializePerspectivePlaceholderToolTip("SearchLegend")
                    };
                    // Legend is set outside the object initializer because the call needs the
                    // fieldset itself. Inside the initializer the field is still null, since a C#
                    // object initializer assigns the field only after all member assignments
                    // finish.
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion.Legend = InitializePerspectivePlaceholderValue("SearchLegend", _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion);
                    // The collection must exist before the search table is appended on the
                    // following lines, or Add would hit a null reference.
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableElement();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion.ChildElements.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTable);
            }
        }
        /// <summary>
        /// Builds the inner search table with CSS class Form, holding two rows: the inputs first,
        /// then the buttons.
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableElement()
        {
            if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTable == null)
            {
                   _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTable = new MVCViewTable()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable",
                        CssClass = "Form",
                        ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegion,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    // Each row initializer runs right before its Add, so the row's field is
                    // non-null when it is appended, and Row1 ends up above Row2.
                    InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow1Element();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTable.ChildElements.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1);
                    InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow2Element();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTable.ChildElements.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2);
            }
        }
        /// <summary>
        /// Builds the first search row with three cells, added left to right in the order Cell1,
        /// Cell2, Cell3.
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1 == null)
            {
                   _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1 = new MVCViewTableRow()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1",
                        ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTable,
                        Cells = new MVCViewTableCellCollection()
                    };
                    // Cell1 gets the label, Cell2 holds the search text box field and Cell3
                    // follows; reordering these pairs changes the column order.
                    InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow1Cell1Element();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell1);
                    InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow1Cell2Element();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell2);
                    InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow1Cell3Element();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Builds the label cell with CSS class "Label" and places the search label inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell1 == null)
            {
                   _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell1 = new MVCViewTableCell()
                   {
                       Controller = this,
                        Id = "frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    // The label is created here, so _lblSearchForGen stays null until this cell is
                    // built.
                    InitializeSearchForGenElement();
                    _frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchForGen);
            }
        }
    }
}
