/* Generated File */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Widgets;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Trackers;
using Fenlalio.CommonLibrary.Services.Util;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Services.Contracts.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reporting;

using CePerspectiveEnum =  AlneDex.BLTemplate.Mvc.Tendering.Models.SelectMessageRecipientsPerspectiveEnum;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectMessageRecipientsModel>
    {
        /// <summary>
        /// Holds the area name that the AreaName property returns. The ScreenCode literal spells
        /// the same word out separately, so changing this constant does not change ScreenCode.
        /// </summary>
        const string AREA_NAME = "Tendering";
        /// <summary>
        /// Holds the controller name that ControllerName returns. The ScreenCode literal repeats
        /// this word separately, so ScreenCode does not follow a change here.
        /// </summary>
        const string CONTROLLER_NAME = "SelectMessageRecipients";
        /// <summary>
        /// Holds the view name that ViewName returns. It happens to equal the controller name, but
        /// the two are separate constants and can differ.
        /// </summary>
        const string VIEW_NAME = "SelectMessageRecipients";
        /// <summary>
        /// Returns null, so no toolbar item is reported as selected. It is virtual, so a derived
        /// controller can override it to return a specific ToolBarEnum value.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
        private CePerspectiveEnum? _currentPerspective = null;
        /// <summary>
        /// Each of these protected fields holds one node of the view element tree. A field stays
        /// null until its Initialize method runs, and every Initialize method checks for null
        /// first, so each element is built once per controller instance. The long field names join
        /// the names of every ancestor element, in the same order as the dotted Id strings assigned
        /// in the initializers.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1;
        /// <summary>
        /// This toolbar widget is typed by ToolBarEnum, the same enum that GetToolBarSelectedItem
        /// returns.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarSelectRecipients;
        protected MVCViewButton _btnCompose;
        protected MVCViewButton _tbToolBarSelectRecipientsBtnClosePopUp;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle;
        protected MVCViewPageTitle _spnpageTitleSelectGroupRecipientsTitle;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipients;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTdcellSelectGroupRecipients;
        protected MVCViewFieldSet _fdsfldsetSelectedGroupRecipients;
        protected MVCViewTable _tblRecipienntsFilters;
        protected MVCViewTableRow _tblRecipienntsFiltersTrRow1;
        protected MVCViewTableCell _tblRecipienntsFiltersTrRow1TdCell1;
        protected MVCViewLabel _lblGroupRecipientsLabel;
        protected MVCViewTableCell _tblRecipienntsFiltersTrRow1TdCell2;
        protected MVCViewSelect _selselSelectGroupRecipients;
        protected MVCViewTableCell _tblRecipienntsFiltersTrRow1TdCell3;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipients;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipients;
        protected MVCViewTable _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitle;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitleTdCell1;
        protected MVCViewPageTitle _spnSearchForCompaniesToSendTheMesP2Gen;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparatorTdCell1;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1;
        protected MVCViewTable _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidget;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell1;
        protected MVCViewLabel _lblCompanyNameGen;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell2;
        protected MVCViewTextBox _txtCompanyName1Gen;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow2TdCell3;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell1;
        protected MVCViewSpan _spnVATGen;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell2;
        protected MVCViewTextBox _txtVAT1Gen;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow3TdCell3;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell1;
        protected MVCViewSpan _spnCountryGen;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell2;
        protected MVCViewSelect _selCountryFId;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1TdCell1TblSearchWidgetTrRow5TdCell3;
        protected MVCViewTableRow _trRowSearchFilter;
        protected MVCViewTableCell _trRowSearchFilterTdCell1;
        protected MVCViewSpan _spnCompanyLabel;
        protected MVCViewTableCell _trRowSearchFilterTdCell2;
        protected MVCViewSelect _selselSelectGroupRecipientsForSearch;
        protected MVCViewTableCell _trRowSearchFilterTdCell3;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRow;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCell;
        protected MVCViewDiv _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRowTdButtonsCellDivButtonsDiv;
        protected MVCViewButton _btnResetGen;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2TdCell1;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRow;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell;
        protected MVCViewFieldSet _fdsSelectedRecipientsFieldSetP2Gen;
        protected MVCViewTable _tblCompaniesMessageRecipientsTable;
        protected MVCViewRepeater _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater;
        protected MVCViewSpan _spnNoneSelectedGen;
        protected MVCViewBreakline _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRow;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCell;
        protected MVCViewDiv _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRowTdAddTopCellDivAddTopDiv;
        protected MVCViewButton _btnAddSelectedCompaniesGen;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2TdCell1;
        protected MVCViewGrid _grdCompaniesMatchingResults;
        protected MVCViewTableRow _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRow;
        protected MVCViewTableCell _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCell;
        protected MVCViewDiv _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCellDivAddBottomDiv;
        protected MVCViewButton _btnAddSelectedCompanies1Gen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolder;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolderTdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCompose;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        /// <summary>
        /// This is the release name. It is used internaly in the framework.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // Returns a fixed literal rather than a constant. It matches the first segment of
                // the ScreenCode string.
                return "BusinessLine";
            }
        }
        /// <summary>
        /// This is the area name. It is used internaly in the framework.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        /// <summary>
        /// This is the controller name. It is used internaly in the framework.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        /// This is the view name. It is used internaly in the framework.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// This is the screen code. It is used internaly in the framework.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Joins release, area and controller names with dots, but as one hard-coded
                // literal. If AREA_NAME, CONTROLLER_NAME or ReleaseName changes, this string has
                // to be updated by hand to stay consistent.
                return "BusinessLine.Tendering.SelectMessageRecipients";
            }
        }
        /// <summary>
        /// These per-instance fields all start as null, and the nullable bool starts as null rather
        /// than false. The field names pair an action-like prefix with a parameter name, for
        /// example index with PPI and searchCompanies with VAT.
        /// </summary>
        string _indexPPI = null;
        string _indexBuyerDossierUniqueIdentifier = null;
        string _indexRequestUniqueIdentifier = null;
        bool? _indexSendMessageRecipientsGroupPublic = null;
        string _searchCompaniesCompanyName = null;
        string _searchCompaniesVAT = null;
        string _searchCompaniesCountryCode = null;
        string _removeSelectedCompanycompanyCode = null;
        /// <summary>
        /// Exposes the backing field for reading and writing with no checks, so it returns null
        /// until something assigns it. Null and empty strings are stored as given.
        /// </summary>
        public string RemoveSelectedCompanycompanyCode
        {
            get
            {
                return _removeSelectedCompanycompanyCode;
            }
            set
            {
                this._removeSelectedCompanycompanyCode = value;
            }
        }
        string _refreshSelectGroupRecipientsselectGroupRecipient = null;
        string _refreshSelectGroupRecipientsForSearchselectGroupRecipientForSearch = null;

        /// <summary>
        /// Stays null until the first call to BreadCrumbAvailabledScreenCodes, which creates it on
        /// demand.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes = null;
        /// <summary>
        /// Creates an empty list on the first call and returns that same instance on every later
        /// call. Anything a caller adds therefore stays in the list for the life of this controller
        /// instance. Two callers share one list, and adding a code twice stores it twice.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }
        /// <summary>
        /// Returns true unconditionally, whatever the request or user. The base controller's use of
        /// this hook decides what that value turns off.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        /// <summary>
        /// Builds the root of the view tree. It creates the form, sets its identity and its empty
        /// child collection, and has the container table built and attached. It then publishes the
        /// form in ViewData and attaches an Enter-key trigger. Because everything sits inside the
        /// null check, a second call returns without rebuilding, re-registering or adding a
        /// duplicate trigger.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                #region MVCViewForm Initialization - frmMainForm
                // The new form is assigned to the field before any child is built. This order
                // matters because InitializeMainFormContainerTableElement reads _frmMainForm to
                // set its ParentElement; if the assignment came later, the container's parent
                // would be null.
                _frmMainForm = new MVCViewForm();
                
            // Setting Controller on every element links each node back to this controller
            // instance. The same pattern is repeated in each initializer below.
            _frmMainForm.Controller = this;
            _frmMainForm.Id = "frmMainForm" ;

				// The collection has to exist before the Add call a few lines down. Otherwise
				// adding the container table would fail on a null collection.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the container table, which in turn builds its row, cell and main table
                // through the same chain of guarded initializers. The subtree is therefore
                // complete by the time it is added to the form.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

                #endregion
                // Stores the form under the key "frmMainForm", which matches its Id. The view can
                // then read the finished tree from ViewData.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form is tied to the element whose id GetId produces
                // from "btnSearchButton". As a result, Enter activates the search button rather
                // than another button on the form. The trigger is added only when the form is
                // first built.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));

            }
        }
		  
        /// <summary>
        /// Creates the table that wraps all the form's content and hangs it under the form. If this
        /// runs before InitializeMainFormElement, _frmMainForm is still null, so ParentElement is
        /// set to null and the null check stops it from being fixed later. The intended entry point
        /// is therefore InitializeMainFormElement.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                #region MVCViewTable Initialization - frmMainForm_tblContainerTable
                _frmMainFormTblContainerTable = new MVCViewTable();
                
            _frmMainFormTblContainerTable.Controller = this;
            // Ids are built as the parent's Id plus an underscore and the element's own name. For
            // example, "frmMainForm" plus "tblContainerTable" gives
            // "frmMainForm_tblContainerTable", and adding "trRow1" gives the row's Id below.
            _frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable" ;
            // The CssClass sets the HTML class "FormContainer" on the table, so styles that target
            // that class apply to it.
            _frmMainFormTblContainerTable.CssClass = "FormContainer" ;
            // Records the parent so the tree can be walked upward. The value is whatever
            // _frmMainForm holds at this moment.
            _frmMainFormTblContainerTable.ParentElement = _frmMainForm;
            _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The row is built and stored in its field before it is added. Its own
                // ParentElement reads _frmMainFormTblContainerTable, which is already set by this
                // point.
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);

                #endregion
            }
        }
        /// <summary>
        /// Creates the single row of the container table. Unlike tables and cells, a row holds its
        /// children in a Cells collection rather than in ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                #region MVCViewTableRow Initialization - frmMainForm_tblContainerTable_trRow1
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow();
                
            _frmMainFormTblContainerTableTrRow1.Controller = this;
            _frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1" ;
            _frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;

				// The row uses a dedicated cell collection, which is why its child is added
				// through Cells below and not through ChildElements.
				_frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Builds the only cell of this row. The cell's ParentElement comes from
                // _frmMainFormTblContainerTableTrRow1, which was assigned just above.
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);

                #endregion
            }
        }
        /// <summary>
        /// Creates the cell that holds the main table. It follows the same order as the other
        /// initializers: create the cell, set its identity and parent, create the child collection,
        /// build the child, then add it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                #region MVCViewTableCell Initialization - frmMainForm_tblContainerTable_trRow1_tdCell1
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
                
            _frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
            _frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1" ;
            _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;
            // The cell's child collection must be created before the main table is added to it.
            _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the main table, whose field name shows it holds the toolbar row, the
                // recipient group rows and the separator rows. The table is stored in
                // _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable before it is added to
                // this cell.
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                // Adds whatever the main table initializer left in the field. If that field were
                // still null here, a null entry would be placed in the cell's children.
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);

                #endregion
            }
        }

    }
}
