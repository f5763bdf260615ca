/*
 * Builds, on demand, the server-side element tree for a screen and supplies the fixed area,
 * controller, view, release and screen-code strings that the base controller reads. The protected
 * fields declare a form whose nested tables hold several rows: text boxes, labels, spans and a
 * select for search input, a field set with a repeater, a grid, and a div with buttons. Each
 * Initialize method builds its element only while its field is still null. It sets the Controller,
 * Id and ParentElement, then calls the initializer of each child and adds the result to its own
 * collection. Calling InitializeMainFormElement therefore builds the tree from the top down and
 * publishes the finished form through ViewData. Breadcrumbs are limited to one calling screen
 * code, and automatic access validation is switched off.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using System.Web;
using System.Linq;
using Newtonsoft.Json;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// WidgetSelectRecipientsForDocuments Controller generated support class
    /// </summary>
    public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<WidgetSupplierDocumentsModel>
    {
        /// <summary>
        /// The view is given as an application-relative .aspx path. The overrides below return
        /// these three constants unchanged, so editing a constant changes exactly what the base
        /// class receives for that property.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "WidgetSelectRecipientsForDocumentsSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/WidgetSupplierDocuments/WidgetSelectRecipientsForDocumentsSupportView.aspx";

        /// <summary>
        /// Each protected field caches one element of the view tree. The field names spell out the
        /// nesting path from form to table to row to cell. A null field is the only signal an
        /// initializer uses to decide whether its element still has to be built.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
        protected MVCViewSpan _spnSearchForCompaniesToSendTheDocGen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
        protected MVCViewLabel _lblSearch1Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
        protected MVCViewTextBox _txtAllWords2Search1Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
        protected MVCViewButton _btnGoGen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1;
        protected MVCViewLabel _lblCompanyName2Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2;
        protected MVCViewTextBox _txtCompanyName3Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1;
        protected MVCViewSpan _spnVAT2Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2;
        protected MVCViewTextBox _txtVAT3Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1;
        protected MVCViewSpan _spnDUNS2Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2;
        protected MVCViewTextBox _txtDUNS3Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1;
        protected MVCViewSpan _spnCountry1Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2;
        protected MVCViewSelect _selCountry2FId;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell;
        protected MVCViewFieldSet _fdsSelectedRecipientsFieldSet1P2Gen;
        protected MVCViewTable _tblCompaniesMessageRecipientsTable;
        protected MVCViewRepeater _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater;
        protected MVCViewSpan _spnNoneSelected1Gen;
        protected MVCViewBreakline _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
        protected MVCViewGrid _grdCompaniesMatchingResults;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnAddGen;
        protected MVCViewButton _btnSendGen;

        // Search Parameters
        private String _searchCompaniesAllWords2Search;
        /// <summary>
        /// These search values are private, unlike the element fields, so derived controllers
        /// cannot reach them. Only members of this class, including its other partial declarations,
        /// can read or assign them.
        /// </summary>
        private String _searchCompaniesCompanyName;
        private String _searchCompaniesVAT;
        private String _searchCompaniesDUNS;
        private String _searchCompaniesCountryCode;

        /// <summary>
        /// Controller Release Name.
        /// </summary>
        public override string ReleaseName
        {
            // This name is a literal, while the area, controller and view names come from the
            // private constants above.
            get { return "BusinessLine"; }
        }

        /// <summary>
        /// Controller Area Name.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Controller Name.
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Controller View Name.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Controller Screen Code.
        /// </summary>
        public override string ScreenCode
        {
            // The screen code is a dotted release, area and screen string. The breadcrumb list
            // below uses the same "BusinessLine.Tendering." prefix for the one screen it admits.
            get { return "BusinessLine.Tendering.WidgetSelectRecipientsForDocuments"; }
        }

        /// <summary>
        /// This list stays null until the first call to BreadCrumbAvailabledScreenCodes. After that
        /// it is kept for the lifetime of this controller instance.
        /// </summary>
        List<string> availableScreenCodes;

        /// <summary>
        /// Returns the list of constraint processes that identify when breadcrumbs are allowed in the Controller
        /// By adding a base process id to this list we're allowing the breadcrumb to appear only if the current screen was invoked from one of the processes in the list
        /// If the list is empty then breadcrumbs are allowed in any process in which the Controller is included
        /// </summary>
        /// <returns>List of string with the allowed process ids from which the Controller invoked breadcrumbs are allowed</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built only on first use, so every later call returns the same list
            // object. A caller that adds or removes entries in the returned list therefore changes
            // what all later calls see.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
                // There is exactly one entry, so breadcrumbs are admitted only when this screen is
                // reached from that single screen code. Removing the entry would leave the list
                // empty and allow breadcrumbs from any process.
                availableScreenCodes.Add("BusinessLine.Tendering.WidgetSupplierDocuments");
                
            }
            return availableScreenCodes;

        }

        /// <summary>
        /// Disable automatic access validation by returning true.
        /// If it returns false, then normal access validation will be performed.
        /// </summary>
        /// <returns></returns>
        protected override bool DisableAccessValidation()
        {
            // The result is a constant that depends on no request or controller state, so every
            // action of this controller gets the skipped-validation behaviour.
            return true;
        }


        /// <summary>
        /// Initiates the view element _frmMainForm (ID frmMainForm)
        /// </summary>  
        public virtual void InitializeMainFormElement()
        {
            // The guard makes the method idempotent. A second call neither rebuilds the tree, nor
            // writes ViewData again, nor registers a second key-press trigger.
            if (null == _frmMainForm)
            {
                // The form is the root element, so it is created with a null constructor argument
                // and, unlike every descendant below, gets no ParentElement assignment.
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = @"frmMainForm";
                
                // The collection must exist before the child is added; without it the Add call two
                // lines down would fail with a null reference.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The child initializer runs first because it is what assigns
                // _frmMainFormTblContainerTable. Swapping this line with the Add below would add
                // null to the collection.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // The form is stored under the key frmMainForm only after its subtree is attached,
                // so the view reads a complete tree from ViewData.
                ViewData["frmMainForm"] = _frmMainForm;
                // Registers an enter-key trigger on the form that targets the id GetId returns for
                // "btnGoGen". The id goes through GetId rather than being written out, so it
                // follows whatever id scheme GetId applies. The trigger sits inside the null
                // guard, so repeated calls add it once.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoGen")));
            }
           
        }

        /// <summary>
        /// Initiates the view element _frmMainFormTblContainerTable (ID frmMainForm_tblContainerTable)
        /// </summary>  
        public virtual void InitializeMainFormContainerTableElement()
        {
            // This follows the same lazy pattern as the form. ParentElement is copied from
            // _frmMainForm at creation time, so this method must run after the form exists. If it
            // ran first, the parent link would stay null, and the guard would stop it from ever
            // being set later.
            if (null == _frmMainFormTblContainerTable ) 
            {
                _frmMainFormTblContainerTable = new MVCViewTable(null);
                _frmMainFormTblContainerTable.Controller = this;
                _frmMainFormTblContainerTable.Id = @"frmMainForm_tblContainerTable";
                // The outer layout table uses the FormContainer class, while the inner main table
                // built further down uses Form.
                _frmMainFormTblContainerTable.CssClass = @"FormContainer";
                _frmMainFormTblContainerTable.ParentElement = _frmMainForm;
                
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
           
        }

        /// <summary>
        /// Initiates the view element _frmMainFormTblContainerTableTrRow1 (ID frmMainForm_tblContainerTable_trRow1)
        /// </summary>  
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            // A row is built only once and is linked to the container table that must already
            // exist.
            if (null == _frmMainFormTblContainerTableTrRow1) 
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1.Controller = this;
                _frmMainFormTblContainerTableTrRow1.Id = @"frmMainForm_tblContainerTable_trRow1";;
                _frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;
                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection
                // rather than in ChildElements. That is why the cell below is added through Cells.
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                
                // The cell initializer reads this row's field to set its own ParentElement, so the
                // row must be assigned before this call, as it is above.
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
           
        }

        /// <summary>
        /// Initiates the view element _frmMainFormTblContainerTableTrRow1TdCell1 (ID frmMainForm_tblContainerTable_trRow1_tdCell1)
        /// </summary>  
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            // The cell holds the whole inner main table, and its parent link is taken from the row
            // field set just before.
            if (null == _frmMainFormTblContainerTableTrRow1TdCell1) 
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1";;
                _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;
                
                // Unlike the row above it, a cell holds its content in a ChildElements collection,
                // which must be created before the main table is added.
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
           
        }

        /// <summary>
        /// Initiates the view element _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable (ID frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable)
        /// </summary>  
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            // The main table carries every visible section of the screen. It is created once, with
            // the cell built above as its parent.
            if (null == _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable ) 
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = @"Form";
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Rows are built and appended in a fixed sequence: title, separator, the row
                // holding the search widget table, a second separator, the selected recipients
                // row, the row holding the grid, a third separator and the button row. The
                // collection keeps that order. To insert a row, place its initialize-and-add pair
                // at the matching point, keeping the call before its Add so the field is not null
                // when added.
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
                // Each separator row has its own field and initializer, so the three separators
                // are distinct elements with separate ids rather than one shared instance.
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2);
                InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow);
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
                InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
            }
           
        }

        /// <summary>
        /// Initiates the view element _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle (ID frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle)
        /// </summary>  
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
        {
            // The title row is built only once, and its parent link comes from the main table
            // field set by the caller before this runs.
            if (null == _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle) 
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Controller = this;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle";;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                // As with the other rows, the title's cell goes into a Cells collection, which
                // must exist before the Add below.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                
                // The title cell is initialized into its field first and then added as the only
                // cell of this row. Adding before initializing would insert null on the first
                // call.
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
            }
           
        }

    }
}
