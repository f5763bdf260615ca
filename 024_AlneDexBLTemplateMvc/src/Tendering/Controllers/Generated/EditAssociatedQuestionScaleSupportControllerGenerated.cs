/*
 * Builds, on demand, a nested tree of view elements for one screen: a form holding tables, rows
 * and cells, which ends in an intervals region and a buttons row. Each Initialize method creates
 * its element only while its field is null. It sets the element's Controller and ParentElement,
 * calls the initializer for its child, then adds that child to its own collection.
 * InitializeMainFormElement is the entry point and publishes the finished form in ViewData. The
 * class also supplies the screen's identity strings, a cached breadcrumb list and a nullable scale
 * id, and it reports access validation as disabled.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Enumerators;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated: BusinessLineSupportControllerBase<QuestionEvaluationConfigModel> 
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "EditAssociatedQuestionScaleSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/QuestionEvaluationConfig/EditAssociatedQuestionScaleSupportView.aspx";
        /// <summary>
        /// Root of the element tree. It stays null until InitializeMainFormElement runs. Every
        /// field below holds one node, so a repeated call to an initializer reuses the node instead
        /// of building a second one.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        /// <summary>
        /// The field names spell out each node's path from the root, for example table, row 1, cell
        /// 1, then main table. The element Ids follow the same path, joined with underscores.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRowTdCell1;
        /// <summary>
        /// The container for the intervals part of the screen. The grid cell built by the last
        /// initializer in this class adds it as its only child.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsIntervalsRegion;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsIntervalsRegionTblContainer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsIntervalsRegionTblContainerTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsIntervalsRegionTblContainerTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblIntervals;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblIntervalsTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblIntervalsTrRow1TdCell1TblIntervals;
        /// <summary>
        /// The interval table has two header rows, top and bottom. Each has its own cells, and some
        /// cells hold a span, such as _spnInputBoundariesGen in the top boundaries cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnInputBoundariesGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMatchingScoreGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScoreLabelsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdSelection;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdLeftBoundary;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnInputLeftBoundaryinclusiveGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdRightBoundary;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnInputRightBoundaryexclusiveGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScore;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdMatchingScoreSpnMatchingScore;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottomTdAssignLabels;
        /// <summary>
        /// A repeater placed in the interval table after the header rows.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblIntervalsTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblIntervalsTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblIntervalsTrRow2TdCell1DivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveSelectedGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddIntervalGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtonsBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel1Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirm1Gen;

        /// <summary>
        /// The base class reads these overrides to locate this controller and its view. Area and
        /// controller names come from the private constants, and the view is the fixed .aspx path.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// The screen code is a fixed string. The breadcrumb list below refers to a sibling screen
        /// by the same dotted form.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.EditAssociatedQuestionScale"; } }

        /// <summary>
        /// Backing field for UpdateScaleId. A null value means no scale id has been set. The setter
        /// stores any value without checking it.
        /// </summary>
        private long? _updateScaleId;
        public long? UpdateScaleId 
        { 
            get 
            { 
                return this._updateScaleId; 
            } 
            set 
            { 
                this._updateScaleId = value; 
            } 
        }

        /// <summary>
        /// Built lazily by BreadCrumbAvailabledScreenCodes and kept for the life of this controller
        /// instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Creates the list on the first call only, with one screen code in it. Later calls return
        /// the same List instance, so anything a caller adds or removes stays in place for every
        /// later call on this controller.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.QuestionEvaluationConfig");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Returns the constant true, so any check in the base class that consults this override
        /// sees validation as disabled for this controller.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// Call this first. Each child's ParentElement is read from its parent's field at the
        /// moment the child is built. If a lower initializer ran before its parent existed, the
        /// child would keep a null ParentElement, because the null guard stops it from being
        /// rebuilt later.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                // The form is assigned to its field before the child initializer runs, so the
                // table created next receives a non-null ParentElement.
                _frmMainForm = new MVCViewForm() { Controller=this, Id="frmMainForm" };
                    // The collection must exist before the Add two lines down, or that call would
                    // fail on a null collection.
                    _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementElement();
                    _frmMainForm.ChildElements.Add(_tblRenderElement);
                // The form is published under a key equal to its Id, "frmMainForm". Because of the
                // null guard, this happens once per controller instance.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the outer table with CSS class "FormContainer" and parents it to _frmMainForm. If
        /// the form is still null at this point, the parent stays null.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if(_tblRenderElement == null)
            {
                _tblRenderElement = new MVCViewTable() { Controller=this, Id="tblRenderElement", CssClass="FormContainer", ParentElement=_frmMainForm };
                    _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child row is built first, so the Add on the next line receives a non-null
                // element.
                InitializeRenderElementRow1Element();
                    _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }

        /// <summary>
        /// Rows keep their cells in a Cells collection of type MVCViewTableCellCollection. Tables
        /// and cells keep their children in ChildElements instead.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if(_tblRenderElementTrRow1 == null)
            {
                // The Id extends the parent table's Id: "tblRenderElement" plus "_trRow1" gives
                // "tblRenderElement_trRow1".
                _tblRenderElementTrRow1 = new MVCViewTableRow() { Controller=this, Id="tblRenderElement_trRow1", ParentElement=_tblRenderElement };
                    _tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1Element();
                    _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Builds the single cell of row 1. Its only child is the main table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1 == null)
            {
                // The Id grows again, giving "tblRenderElement_trRow1_tdCell1".
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell() { Controller=this, Id="tblRenderElement_trRow1_tdCell1", ParentElement=_tblRenderElementTrRow1 };
                    _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableElement();
                    _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Builds the inner table with CSS class "Form". It is parented to the cell built just
        /// before it.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable() { Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable", CssClass="Form", ParentElement=_tblRenderElementTrRow1TdCell1 };
                    _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableRowElement();
                    _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow);
            }
        }

        /// <summary>
        /// Builds the one row of the main table. It holds a single cell, which wraps the results
        /// table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRowElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow = new MVCViewTableRow() { Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trRow", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTable };
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableRowCell1Element();
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the cell that contains the results table. As at every level, the cell's field is
        /// set before the child initializer runs, so the results table gets a non-null parent.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRowCell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1 = new MVCViewTableCell() { Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trRow_tdCell1", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrRow };
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsElement();
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults);
            }
        }

        /// <summary>
        /// Builds the results table with CSS class "FullWidth". This is the only table here with
        /// two rows.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults = new MVCViewTable() { Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trRow_tdCell1_tblTableResults", CssClass="FullWidth", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1 };
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid row is added before the buttons row, so the collection holds them in
                // that order: intervals content first, then the buttons.
                InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsGridRowElement();
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRow);
                // The buttons row's initializer follows the same pattern, filling the field that
                // the next line adds.
                InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsButtonsRowElement();
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrButtonsRow);
            }
        }

        /// <summary>
        /// Builds the grid row, which has one cell. This cell is the point where the generic table
        /// scaffolding hands over to the intervals region.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsGridRowElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRow == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow() { Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trRow_tdCell1_tblTableResults_trGridRow", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResults };
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsGridRowCell1Element();
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// The deepest node built here. Its Id runs the full path from "tblRenderElement" down to
        /// "tdCell1" of the grid row.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRowCell1TableResultsGridRowCell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRowTdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell() { Controller=this, Id="tblRenderElement_trRow1_tdCell1_tblMainTable_trRow_tdCell1_tblTableResults_trGridRow_tdCell1", ParentElement=_tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRow };
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the intervals fieldset and its own subtree, parented to this cell because
                // the cell's field was assigned just above. The fieldset is then added as the
                // cell's only child.
                InitializeIntervalsRegionElement();
                    _tblRenderElementTrRow1TdCell1TblMainTableTrRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_fdsIntervalsRegion);
            }
        }
    }
}
