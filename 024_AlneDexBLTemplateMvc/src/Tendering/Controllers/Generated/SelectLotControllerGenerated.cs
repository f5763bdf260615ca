/*
 * Serves a lot-selection screen in the Tendering area, made of a form with a title, a paged
 * multi-select grid of lots and Cancel/Confirm buttons. Index builds the model, copies its query
 * arguments into it, checks credits and then runs IndexInternal, which calls InitModel and builds
 * the view elements. InitModelInternal fills the model from the tendering service's
 * InitSelectLotModel response through FillModel. InitializeElements builds the element tree
 * top-down from InitializeMainElement into null-guarded fields, and the grid reads
 * Model.FoundLots, so the model must exist first. ConfirmLot and AvailableLotsGoToPage parse the
 * posted grid selection into Model.SelectedLotsUniqueIdentifiers, which decides the checked state
 * of each row when the grid is rebuilt.
 */
#pragma warning disable

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Text;
    using System.Web.Mvc;
    using System.Linq;
    using System.Collections.Concurrent;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.SOA.Models;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.ReferenceData.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.SOA.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    
    
    public abstract partial class SelectLotControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotModel> {
        
        /// <summary>
        /// Area name used for both routes this class builds: the grid paginator's postback to
        /// AvailableLotsGoToPage and the Confirm button's Ajax call to ConfirmLot.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        private const string CONTROLLER_NAME = "SelectLot";
        
        private const string VIEW_NAME = "SelectLot";
        
        /// <summary>
        /// Root of the view element tree. This field and the other element fields below stay null
        /// until their initializer runs. Each initializer checks its own field, so once an element
        /// is built it is reused on later calls.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMain;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrTitleRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divTitleContainer;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTitleGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrGridRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrGridRowTdCell1;
        
        /// <summary>
        /// Collapsible summary panel titled "Lots" that wraps the lots grid. It is the only child
        /// of the grid row's single cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget _sumWidgetLots;
        
        /// <summary>
        /// Grid of available lots bound to Model.FoundLots. Its rows are built per item by the row
        /// creator set in InitializeAvailableLotsElement.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdAvailableLots;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrButtonsRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrButtonsRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblRenderElementTrButtonsRowTdCell1DivButtons;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCloseGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmLotSelected;
        
        /// <summary>
        /// Holds the Index action's requestUniqueId from the call until ProcessIndexBoundArguments
        /// copies it into the model, which happens after the model has been recreated and reset.
        /// </summary>
        private System.Nullable<System.Int64> _indexRequestUniqueId;
        
        /// <summary>
        /// Holds the Index action's requestUniqueIdentifier for the same hand-over into the model
        /// as the numeric id above.
        /// </summary>
        private string _indexRequestUniqueIdentifier;
        
        /// <summary>
        /// Perspective set only by AvailableLotsGoToPage when it has to rebuild a missing model.
        /// CreateModel passes it as given, while Index turns a null value into the enum value 0.
        /// </summary>
        private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotPerspectiveEnum> _currentPerspective;
        
        public override string ReleaseName {
            get {
                return "BusinessLine";
            }
        }
        
        public override string AreaName {
            get {
                return "Tendering";
            }
        }
        
        public override string ControllerName {
            get {
                return "SelectLot";
            }
        }
        
        public override string ViewName {
            get {
                return "SelectLot";
            }
        }
        
        /// <summary>
        /// Prefix of the credit keys logged after a successful action. For example, Index logs
        /// "BusinessLine.Tendering.SelectLot" + ".SelectLot.Index", which gives
        /// "BusinessLine.Tendering.SelectLot.SelectLot.Index".
        /// </summary>
        public override string ScreenCode {
            get {
                return "BusinessLine.Tendering.SelectLot";
            }
        }
        
        /// <summary>
        /// Lazily created list returned by BreadCrumbAvailabledScreenCodes. Nothing here adds to
        /// it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Creates the list on first call and returns the same instance afterwards, so anything a
        /// caller adds to it is seen by later callers on this controller.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }
        
        protected override bool DisableAccessValidation() {
            return true;
        }
        
        /// <summary>
        /// Builds the form and, through InitializeRenderElementElement, the whole tree below it.
        /// The table is created before it is added, so the form's child collection never holds a
        /// null entry.
        /// </summary>
        public virtual void InitializeMainElement() {
            if ((this._frmMain == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm tmp_frmMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                tmp_frmMain.Controller = this;
                tmp_frmMain.Id = "frmMain";
                this._frmMain = tmp_frmMain;
                this._frmMain.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRenderElementElement();
                this._frmMain.ChildElements.Add(this._tblRenderElement);
                // Publishes the finished form in ViewData under "frmMain" so the view can render
                // it. This happens only on the call that creates the form.
                this.ViewData["frmMain"] = _frmMain;
                // Pressing Enter inside the form is wired to the Confirm button by its resolved
                // id, so Enter does the same as clicking Confirm and sends the current grid
                // selection to ConfirmLot.
                this._frmMain.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnConfirmLotSelected")));
            }
        }
        
        /// <summary>
        /// Builds the layout table under the form. Each row initializer runs before its row is
        /// added, so every added child is already built and linked to this table as its parent.
        /// </summary>
        public virtual void InitializeRenderElementElement() {
            if ((this._tblRenderElement == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tmp_tblRenderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                tmp_tblRenderElement.Controller = this;
                tmp_tblRenderElement.Id = "tblRenderElement";
                tmp_tblRenderElement.CssClass = "FormContainer PaddingLeft10px PaddingRight10px";
                tmp_tblRenderElement.ParentElement = this._frmMain;
                this._tblRenderElement = tmp_tblRenderElement;
                this._tblRenderElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows are added in this fixed order: title, grid, then buttons. Their position in
                // ChildElements is their order in the table.
                this.InitializeRenderElementTitleRowElement();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrTitleRow);
                this.InitializeRenderElementGridRowElement();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrGridRow);
                this.InitializeRenderElementButtonsRowElement();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrButtonsRow);
            }
        }
        
        /// <summary>
        /// Title row with a single cell. It follows the same pattern as the other rows: create, set
        /// parent, then build and add the cell.
        /// </summary>
        public virtual void InitializeRenderElementTitleRowElement() {
            if ((this._tblRenderElementTrTitleRow == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp_tblRenderElementTrTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                tmp_tblRenderElementTrTitleRow.Controller = this;
                tmp_tblRenderElementTrTitleRow.Id = "tblRenderElement_trTitleRow";
                tmp_tblRenderElementTrTitleRow.ParentElement = this._tblRenderElement;
                this._tblRenderElementTrTitleRow = tmp_tblRenderElementTrTitleRow;
                this._tblRenderElementTrTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementTitleRowCell1Element();
                this._tblRenderElementTrTitleRow.Cells.Add(this._tblRenderElementTrTitleRowTdCell1);
            }
        }
        
        /// <summary>
        /// The only cell of the title row. It holds the title container div.
        /// </summary>
        public virtual void InitializeRenderElementTitleRowCell1Element() {
            if ((this._tblRenderElementTrTitleRowTdCell1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp_tblRenderElementTrTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tmp_tblRenderElementTrTitleRowTdCell1.Controller = this;
                tmp_tblRenderElementTrTitleRowTdCell1.Id = "tblRenderElement_trTitleRow_tdCell1";
                tmp_tblRenderElementTrTitleRowTdCell1.ParentElement = this._tblRenderElementTrTitleRow;
                this._tblRenderElementTrTitleRowTdCell1 = tmp_tblRenderElementTrTitleRowTdCell1;
                this._tblRenderElementTrTitleRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTitleContainerElement();
                this._tblRenderElementTrTitleRowTdCell1.ChildElements.Add(this._divTitleContainer);
            }
        }
        
        /// <summary>
        /// Div that adds top and bottom margins around the instruction text.
        /// </summary>
        public virtual void InitializeTitleContainerElement() {
            if ((this._divTitleContainer == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tmp_divTitleContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                tmp_divTitleContainer.Controller = this;
                tmp_divTitleContainer.Id = "divTitleContainer";
                tmp_divTitleContainer.CssClass = "MarginTop10 MarginBottom10";
                tmp_divTitleContainer.ParentElement = this._tblRenderElementTrTitleRowTdCell1;
                this._divTitleContainer = tmp_divTitleContainer;
                this._divTitleContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTitleGenElement();
                this._divTitleContainer.ChildElements.Add(this._spnTitleGen);
            }
        }
        
        /// <summary>
        /// Instruction span. The same wrapper object is used for its help text, tooltip and visible
        /// text, so all three show one sentence.
        /// </summary>
        public virtual void InitializeTitleGenElement() {
            if ((this._spnTitleGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmp_spnTitleGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SelectLot.spnTitleGen");
                tmp_spnTitleGen.Controller = this;
                tmp_spnTitleGen.Id = "spnTitleGen";
                tmp_spnTitleGen.ParentElement = this._divTitleContainer;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper spnTitleGen_sentenceSpnTitleGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You must select the lot to which you want to generate the contract.");
                tmp_spnTitleGen.HelpText = spnTitleGen_sentenceSpnTitleGen;
                tmp_spnTitleGen.Title = spnTitleGen_sentenceSpnTitleGen;
                tmp_spnTitleGen.Text = spnTitleGen_sentenceSpnTitleGen;
                this._spnTitleGen = tmp_spnTitleGen;
                // Runs only when the span's text is a format wrapper. It then serializes each
                // format value as an entry with an empty Key into the data-sentencevalues
                // attribute, and a value with no content becomes an empty string. The buttons and
                // the lot-name span repeat this block.
                if ((this._spnTitleGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> spnTitleGen_sentenceValuesAux = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnTitleGen_sentenceAux = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnTitleGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spanValue in spnTitleGen_sentenceAux.Values) {
                        spnTitleGen_sentenceValuesAux.Add(new
								{
									Key=string.Empty,
									Value=((spanValue.HasValue) ? spanValue.Value : string.Empty)
								});
                    }
                    this._spnTitleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnTitleGen_sentenceValuesAux);
                }
            }
        }
        
        /// <summary>
        /// Grid row of the layout table. Its single cell holds the summary widget.
        /// </summary>
        public virtual void InitializeRenderElementGridRowElement() {
            if ((this._tblRenderElementTrGridRow == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp_tblRenderElementTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                tmp_tblRenderElementTrGridRow.Controller = this;
                tmp_tblRenderElementTrGridRow.Id = "tblRenderElement_trGridRow";
                tmp_tblRenderElementTrGridRow.ParentElement = this._tblRenderElement;
                this._tblRenderElementTrGridRow = tmp_tblRenderElementTrGridRow;
                this._tblRenderElementTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementGridRowCell1Element();
                this._tblRenderElementTrGridRow.Cells.Add(this._tblRenderElementTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Cell that holds the lots summary widget. It is linked to the grid row as its parent
        /// before the widget is built.
        /// </summary>
        public virtual void InitializeRenderElementGridRowCell1Element() {
            if ((this._tblRenderElementTrGridRowTdCell1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp_tblRenderElementTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tmp_tblRenderElementTrGridRowTdCell1.Controller = this;
                tmp_tblRenderElementTrGridRowTdCell1.Id = "tblRenderElement_trGridRow_tdCell1";
                tmp_tblRenderElementTrGridRowTdCell1.ParentElement = this._tblRenderElementTrGridRow;
                this._tblRenderElementTrGridRowTdCell1 = tmp_tblRenderElementTrGridRowTdCell1;
                this._tblRenderElementTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeWidgetLotsElement();
                this._tblRenderElementTrGridRowTdCell1.ChildElements.Add(this._sumWidgetLots);
            }
        }
        
        /// <summary>
        /// Builds the "Lots" summary widget and then the grid inside it. The widget is stored in
        /// its field before the grid is built, because the grid initializer reads that field as the
        /// grid's parent.
        /// </summary>
        public virtual void InitializeWidgetLotsElement() {
            if ((this._sumWidgetLots == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget tmp_sumWidgetLots = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.SelectLot.sumWidgetLots");
                tmp_sumWidgetLots.Controller = this;
                tmp_sumWidgetLots.Id = "sumWidgetLots";
                tmp_sumWidgetLots.CssClass = "FormContainer";
                tmp_sumWidgetLots.ParentElement = this._tblRenderElementTrGridRowTdCell1;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sumWidgetLots_sentencesumWidgetLots = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lots");
                tmp_sumWidgetLots.HelpText = sumWidgetLots_sentencesumWidgetLots;
                tmp_sumWidgetLots.Title = sumWidgetLots_sentencesumWidgetLots;
                this._sumWidgetLots = tmp_sumWidgetLots;
                this._sumWidgetLots.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this._sumWidgetLots.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lots");
                this._sumWidgetLots.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                this._sumWidgetLots.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                // The panel starts open. It has no elevator, its title is shown, and its expanded
                // content opens to the right.
                this._sumWidgetLots.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                this._sumWidgetLots.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Right;
                this.InitializeAvailableLotsElement();
                this._sumWidgetLots.ChildElements.Add(this._grdAvailableLots);
            }
        }
        
        /// <summary>
        /// Builds the lots grid: the pager, two header columns (select and lot name), the per-row
        /// creator and the model node id. Model.FoundLots is read directly here, so the model must
        /// be created before InitializeElements runs.
        /// </summary>
        public virtual void InitializeAvailableLotsElement() {
            if ((this._grdAvailableLots == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid tmp_grdAvailableLots = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.SelectLot.grdAvailableLots");
                tmp_grdAvailableLots.Controller = this;
                tmp_grdAvailableLots.Id = "grdAvailableLots";
                // The delegate reads Model.FoundLots when it is called, not when it is set, so it
                // follows whatever the model holds at render time.
                tmp_grdAvailableLots.ValueNode = delegate() { return this.Model.FoundLots; };
                tmp_grdAvailableLots.ParentElement = this._sumWidgetLots;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper grdAvailableLots_sentencegrdAvailableLots = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                tmp_grdAvailableLots.HelpText = grdAvailableLots_sentencegrdAvailableLots;
                tmp_grdAvailableLots.Title = grdAvailableLots_sentencegrdAvailableLots;
                tmp_grdAvailableLots.TableCssClass = "FenlalioGrid";
                tmp_grdAvailableLots.IsSelectable = true;
                // Rows can be selected and more than one at a time. This matches MultiSelection on
                // the Confirm trigger's selection argument and the select-all checkbox in the
                // header.
                tmp_grdAvailableLots.IsMultiSelection = true;
                this._grdAvailableLots = tmp_grdAvailableLots;
                // The numbered pager is added only when the FoundLots node exists. It takes the
                // child count and the more-children flag from that node, and a page change posts
                // back to AvailableLotsGoToPage.
                if ((this.Model.FoundLots.Value != null)) {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid grdAvailableLots_pagination = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.FoundLots.Value.ChildNodesCount, this.Model.FoundLots.Value.HasMoreChildNodes, this._grdAvailableLots);
                    grdAvailableLots_pagination.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    grdAvailableLots_pagination.PostBackTrigger.AreaName = AREA_NAME;
                    grdAvailableLots_pagination.PostBackTrigger.ActionName = "AvailableLotsGoToPage";
                    grdAvailableLots_pagination.PostBackTrigger.ControllerName = "SelectLot";
                    this._grdAvailableLots.Paginators.Add(grdAvailableLots_pagination);
                    this._grdAvailableLots.ActivePaginator = grdAvailableLots_pagination;
                }
                // Select column header, 5% wide with an empty caption and no sort link.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdAvailableLots_thCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                grdAvailableLots_thCheck.Id = "grdAvailableLots_thCheck";
                grdAvailableLots_thCheck.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                grdAvailableLots_thCheck.DisplayOrderBy = false;
                grdAvailableLots_thCheck.Width = new System.Web.UI.WebControls.Unit("5%");
                this._grdAvailableLots.HeaderColumns.Add(grdAvailableLots_thCheck);
                // Header checkbox named "grdAvailableLots", placed inside the column header with
                // select-all enabled. It always starts unchecked, whatever is selected in the
                // rows.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox grdAvailableLots_chkCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox();
                grdAvailableLots_chkCheck.Id = "grdAvailableLots_chkCheck";
                grdAvailableLots_chkCheck.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                grdAvailableLots_chkCheck.Name = "grdAvailableLots";
                grdAvailableLots_chkCheck.IsChecked = false;
                grdAvailableLots_chkCheck.InsideColumnHeader = true;
                grdAvailableLots_chkCheck.HasSelectAll = true;
                grdAvailableLots_thCheck.CheckBox = grdAvailableLots_chkCheck;
                // Lot name header, 90% wide with no sort link. Its cells are filled by
                // InitializeNameColP2GenLotElement.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdAvailableLots_thNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectLot.tdNameColP2Gen@");
                grdAvailableLots_thNameCol.Id = "grdAvailableLots_thNameCol";
                grdAvailableLots_thNameCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lot");
                grdAvailableLots_thNameCol.DisplayOrderBy = false;
                grdAvailableLots_thNameCol.Width = new System.Web.UI.WebControls.Unit("90%");
                this._grdAvailableLots.HeaderColumns.Add(grdAvailableLots_thNameCol);
                // The row creator is called with each item of Model.FoundLots and its row index.
                // It returns one grid row holding a selection cell (checkbox plus hidden
                // identifier) and a name cell.
                this._grdAvailableLots.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestLotsQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestLotsQueryResultSetModel>(this.Model.FoundLots,
												delegate(int rowIdxAvailableLots, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestLotsQueryResultSetModelValueNode item) {
															// The row inherits the grid's visibility, so hiding
															// the grid also hides every row.
															Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow availableLots = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdAvailableLots, rowIdxAvailableLots);
			availableLots.Controller = this;
			availableLots.IsVisible = this._grdAvailableLots.IsVisible;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn availableLotstd_tdCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(availableLots);
			availableLotstd_tdCheck.Id = "grdAvailableLots_tdCheck";
			availableLotstd_tdCheck.HeaderId = "grdAvailableLots_thCheck";
			availableLotstd_tdCheck.CssClass = "GridSelectionCell";
			availableLots.Columns.Add(availableLotstd_tdCheck);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox grdAvailableLots_chkCheck1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox();
			// Ids include the row index, so row 0 gets "grdAvailableLots_chkCheck_0" and row 3
			// gets "grdAvailableLots_chkCheck_3". The Name stays the same on every row so the
			// checkboxes form one group.
			grdAvailableLots_chkCheck1.Id = string.Format("grdAvailableLots_chkCheck_{0}", rowIdxAvailableLots);
			grdAvailableLots_chkCheck1.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
			grdAvailableLots_chkCheck1.Name = "grdAvailableLots_chkCheck";
			grdAvailableLots_chkCheck1.HasSelectAll = true;
			// A row is checked when the selection list has a value and any of its entries equals
			// this lot's identifier. For example, with a selection of "L1" and "L3", only the row
			// whose identifier is "L3" or "L1" is checked. This is how a posted selection survives
			// a rebuild.
			grdAvailableLots_chkCheck1.IsChecked = ((this.Model.SelectedLotsUniqueIdentifiers.HasValue && this.Model.SelectedLotsUniqueIdentifiers.Value.Any((obj) => obj.Value.Equals(item.Value.Identifier.Value))));
			grdAvailableLots_chkCheck1.Controller = this;
			availableLotstd_tdCheck.Elements.Add(grdAvailableLots_chkCheck1);
			// Hidden field holding the lot's Identifier next to its checkbox. Its id carries the
			// row index, for example "grdAvailableLots_tdCheck_2_chkCheck_hdfRowValue" for row 2,
			// and its name is shared by all rows.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden grdAvailableLots_hdfRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden();
			grdAvailableLots_hdfRowValue.Id = string.Format("grdAvailableLots_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxAvailableLots);
			grdAvailableLots_hdfRowValue.Name = "grdAvailableLots_hdfRowValue";
			grdAvailableLots_hdfRowValue.Value = item.Value.Identifier;
			grdAvailableLots_hdfRowValue.Controller = this;
			availableLotstd_tdCheck.Elements.Add(grdAvailableLots_hdfRowValue);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn availableLotstd_thNameCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(availableLots);
			availableLotstd_thNameCol.Id = "grdAvailableLotstd_thNameCol";
			availableLotstd_thNameCol.HeaderId = "grdAvailableLots_thNameCol";
			availableLotstd_thNameCol.Width = new System.Web.UI.WebControls.Unit("90%");
			availableLots.Columns.Add(availableLotstd_thNameCol);
			// The name cell's content comes from a separate overridable method, which receives the
			// column as parent together with the item and the row index.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdNameColP2Gen = this.InitializeNameColP2GenLotElement(availableLotstd_thNameCol, item, rowIdxAvailableLots);
			availableLotstd_thNameCol.Elements.Add(tdNameColP2Gen);
			return availableLots;
			});
                // When FoundLots is enabled, a node identifier named "grdAvailableLots" is
                // attached to it, tying the model node to the grid element.
                if ((!object.ReferenceEquals(this.Model.FoundLots, null) && this.Model.FoundLots.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier grdAvailableLots_nodeIdAux = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.FoundLots);
                    grdAvailableLots_nodeIdAux.Name = "grdAvailableLots";
                    this.Model.FoundLots.NodeId = grdAvailableLots_nodeIdAux;
                }
            }
        }
        
        /// <summary>
        /// Builds the lot-name span for one row. Its text is the lot's Name wrapper, and when the
        /// name is enabled it also tags that name node with an identifier named after the span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNameColP2GenLotElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestLotsQueryResultSetModelValueNode item, int rowIdxAvailableLots) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tempSpan;
            tempSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            tempSpan.Controller = this;
            // The span id includes the row index, so row 1 gives "tdNameColP2Gen_spnLot_1". The
            // same string is reused below as the node identifier's name.
            tempSpan.Id = string.Format("tdNameColP2Gen_spnLot_{0}", rowIdxAvailableLots);
            // The delegate reads item.Value.Name each time it is called, so the span stays bound
            // to the row's name node and not to a copy of its text.
            tempSpan.ValueNode = delegate() { return item.Value.Name; };
            tempSpan.ParentElement = nameColColumn;
            // Text is the Name wrapper only when both the item and its name have a value.
            // Otherwise it is null and the format-values block below does not run.
            tempSpan.Text=((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            if (tempSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> tempSpan_sentenceValuesAux = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempSpan_sentenceAux = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(tempSpan.Text));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spanValue in tempSpan_sentenceAux.Values) {
                    tempSpan_sentenceValuesAux.Add(new
							{
								Key=string.Empty,
								Value=((spanValue.HasValue) ? spanValue.Value : string.Empty)
							});
                }
                tempSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSpan_sentenceValuesAux);
            }
            // A node identifier is attached only when the item has a value and its Name node
            // exists and is enabled, so disabled or missing names get no identifier.
            if (item.HasValue && (item.Value.Name!=null && item.Value.Name.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempSpan_nodeIdAux = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                tempSpan_nodeIdAux.Name = string.Format("tdNameColP2Gen_spnLot_{0}", rowIdxAvailableLots);
                item.Value.Name.NodeId = tempSpan_nodeIdAux;
            }
            return tempSpan;
        }
        
        /// <summary>
        /// Buttons row of the layout table, holding one cell with the button bar.
        /// </summary>
        public virtual void InitializeRenderElementButtonsRowElement() {
            if ((this._tblRenderElementTrButtonsRow == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp_tblRenderElementTrButtonsRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                tmp_tblRenderElementTrButtonsRow.Controller = this;
                tmp_tblRenderElementTrButtonsRow.Id = "tblRenderElement_trButtonsRow";
                tmp_tblRenderElementTrButtonsRow.ParentElement = this._tblRenderElement;
                this._tblRenderElementTrButtonsRow = tmp_tblRenderElementTrButtonsRow;
                this._tblRenderElementTrButtonsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementButtonsRowCell1Element();
                this._tblRenderElementTrButtonsRow.Cells.Add(this._tblRenderElementTrButtonsRowTdCell1);
            }
        }
        
        /// <summary>
        /// The buttons row's only cell. It holds the button bar div.
        /// </summary>
        public virtual void InitializeRenderElementButtonsRowCell1Element() {
            if ((this._tblRenderElementTrButtonsRowTdCell1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp_tblRenderElementTrButtonsRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tmp_tblRenderElementTrButtonsRowTdCell1.Controller = this;
                tmp_tblRenderElementTrButtonsRowTdCell1.Id = "tblRenderElement_trButtonsRow_tdCell1";
                tmp_tblRenderElementTrButtonsRowTdCell1.ParentElement = this._tblRenderElementTrButtonsRow;
                this._tblRenderElementTrButtonsRowTdCell1 = tmp_tblRenderElementTrButtonsRowTdCell1;
                this._tblRenderElementTrButtonsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRenderElementButtonsRowCell1ButtonsElement();
                this._tblRenderElementTrButtonsRowTdCell1.ChildElements.Add(this._tblRenderElementTrButtonsRowTdCell1DivButtons);
            }
        }
        
        /// <summary>
        /// Button bar div. Cancel is added before Confirm, and that order is their order in the
        /// bar.
        /// </summary>
        public virtual void InitializeRenderElementButtonsRowCell1ButtonsElement() {
            if ((this._tblRenderElementTrButtonsRowTdCell1DivButtons == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tmp_tblRenderElementTrButtonsRowTdCell1DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                tmp_tblRenderElementTrButtonsRowTdCell1DivButtons.Controller = this;
                tmp_tblRenderElementTrButtonsRowTdCell1DivButtons.Id = "tblRenderElement_trButtonsRow_tdCell1_divButtons";
                tmp_tblRenderElementTrButtonsRowTdCell1DivButtons.CssClass = "FenlalioButtonLine ModalSeparator";
                tmp_tblRenderElementTrButtonsRowTdCell1DivButtons.ParentElement = this._tblRenderElementTrButtonsRowTdCell1;
                this._tblRenderElementTrButtonsRowTdCell1DivButtons = tmp_tblRenderElementTrButtonsRowTdCell1DivButtons;
                this._tblRenderElementTrButtonsRowTdCell1DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCloseGenElement();
                this._tblRenderElementTrButtonsRowTdCell1DivButtons.ChildElements.Add(this._btnCloseGen);
                this.InitializeConfirmLotSelectedElement();
                this._tblRenderElementTrButtonsRowTdCell1DivButtons.ChildElements.Add(this._btnConfirmLotSelected);
            }
        }
        
        /// <summary>
        /// Cancel button. It sends no server request; clicking it calls the client-side function
        /// CloseModalSupportView.
        /// </summary>
        public virtual void InitializeCloseGenElement() {
            if ((this._btnCloseGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tmp_btnCloseGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectLot.btnCloseGen");
                tmp_btnCloseGen.Controller = this;
                tmp_btnCloseGen.Id = "btnCloseGen";
                tmp_btnCloseGen.CssClass = "FenlalioBlueButton HeaderUnderline";
                tmp_btnCloseGen.ParentElement = this._tblRenderElementTrButtonsRowTdCell1DivButtons;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnCloseGen_sentencebtnCloseGen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                tmp_btnCloseGen.HelpText = btnCloseGen_sentencebtnCloseGen;
                tmp_btnCloseGen.Title = btnCloseGen_sentencebtnCloseGen;
                tmp_btnCloseGen.Text = btnCloseGen_sentencebtnCloseGen;
                this._btnCloseGen = tmp_btnCloseGen;
                if ((this._btnCloseGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> btnCloseGen_sentenceValuesAux = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnCloseGen_sentenceAux = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnCloseGen.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> btnValue in btnCloseGen_sentenceAux.Values) {
                        btnCloseGen_sentenceValuesAux.Add(new
								{
									Key=string.Empty,
									Value=((btnValue.HasValue) ? btnValue.Value : string.Empty)
								});
                    }
                    this._btnCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnCloseGen_sentenceValuesAux);
                }
                // The click runs only that JavaScript method, so nothing is posted and the model
                // is not changed.
                this._btnCloseGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
                            MethodName="CloseModalSupportView"});
            }
        }
        
        /// <summary>
        /// Confirm button. It posts the grid selection by Ajax to ConfirmLot and is looked up in
        /// the service action configuration under "SelectLot.ConfirmLot".
        /// </summary>
        public virtual void InitializeConfirmLotSelectedElement() {
            if ((this._btnConfirmLotSelected == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tmp_btnConfirmLotSelected = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectLot.btnConfirmLotSelected");
                tmp_btnConfirmLotSelected.Controller = this;
                tmp_btnConfirmLotSelected.Id = "btnConfirmLotSelected";
                tmp_btnConfirmLotSelected.CssClass = "ModalDialogBlueButton";
                tmp_btnConfirmLotSelected.ParentElement = this._tblRenderElementTrButtonsRowTdCell1DivButtons;
                // Help text, tooltip and text use three separate wrappers holding the same word,
                // so each can be changed on its own.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnConfirmLotSelected_sentencebtnConfirmLotSelectedHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");
                tmp_btnConfirmLotSelected.HelpText = btnConfirmLotSelected_sentencebtnConfirmLotSelectedHelpText;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnConfirmLotSelected_sentencebtnConfirmLotSelectedToolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");
                tmp_btnConfirmLotSelected.Title = btnConfirmLotSelected_sentencebtnConfirmLotSelectedToolTip;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnConfirmLotSelected_sentencebtnConfirmLotSelectedText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm");
                tmp_btnConfirmLotSelected.Text = btnConfirmLotSelected_sentencebtnConfirmLotSelectedText;
                this._btnConfirmLotSelected = tmp_btnConfirmLotSelected;
                if ((this._btnConfirmLotSelected.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    List<object> btnConfirmLotSelected_sentenceValuesAux = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnConfirmLotSelected_sentenceAux = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnConfirmLotSelected.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> btnValue in btnConfirmLotSelected_sentenceAux.Values) {
                        btnConfirmLotSelected_sentenceValuesAux.Add(new
								{
									Key=string.Empty,
									Value=((btnValue.HasValue) ? btnValue.Value : string.Empty)
								});
                    }
                    this._btnConfirmLotSelected.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnConfirmLotSelected_sentenceValuesAux);
                }
                // The trigger is added to the button's existing OnClick collection, after any
                // triggers already there.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _btnConfirmLotSelected_OnClickTriggers = this._btnConfirmLotSelected.OnClick;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _btnConfirmLotSelected_OnClickTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                _btnConfirmLotSelected_OnClickTrigger.AreaName = AREA_NAME;
                _btnConfirmLotSelected_OnClickTrigger.ControllerName = "SelectLot";
                _btnConfirmLotSelected_OnClickTrigger.ActionName = "ConfirmLot";
                // Ajax POST that blocks the form while the call runs, so the user cannot send a
                // second confirmation at the same time.
                _btnConfirmLotSelected_OnClickTrigger.UseAjax = true;
                _btnConfirmLotSelected_OnClickTrigger.BlockForm = true;
                _btnConfirmLotSelected_OnClickTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
                // The single argument is named "grdAvailableLotsSelection", matching ConfirmLot's
                // parameter, so MVC binds the posted value to it by name. The value is the
                // multi-selection state of the grid with the resolved id "grdAvailableLots".
                _btnConfirmLotSelected_OnClickTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name="grdAvailableLotsSelection",
                                            Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() {
                                                        GridId=this.GetId("grdAvailableLots"),
                                                        MultiSelection=true}}});
                _btnConfirmLotSelected_OnClickTriggers.Add(_btnConfirmLotSelected_OnClickTrigger);
                // Passes the button together with the "SelectLot.ConfirmLot" key to the service
                // action configuration lookup, after the button is fully set up.
                this.GetServiceActionConfiguration(new string[] {
                            "SelectLot.ConfirmLot"}, this._btnConfirmLotSelected);
            }
        }
        
        /// <summary>
        /// Runs the base element setup first, then builds this screen's tree, then calls
        /// OnAfterInitializeElements, so that hook sees every element already built.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainElement();
            this.OnAfterInitializeElements();
        }
        
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotPerspectiveEnum.Selection)) {
            }
            return result;
        }
        
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotPerspectiveEnum.Selection)) {
            }
            return result;
        }
        
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotPerspectiveEnum.Selection)) {
            }
            return result;
        }
        
        /// <summary>
        /// Setting a field back to null re-opens its initializer's null check, so the next call to
        /// that initializer creates a new element in place of the old one.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMain = null;
            this._tblRenderElement = null;
            this._tblRenderElementTrTitleRow = null;
            this._tblRenderElementTrTitleRowTdCell1 = null;
            this._divTitleContainer = null;
            this._spnTitleGen = null;
            this._tblRenderElementTrGridRow = null;
            this._tblRenderElementTrGridRowTdCell1 = null;
            this._sumWidgetLots = null;
            this._tblRenderElementTrButtonsRow = null;
            this._tblRenderElementTrButtonsRowTdCell1 = null;
            this._tblRenderElementTrButtonsRowTdCell1DivButtons = null;
            this._btnCloseGen = null;
            this._btnConfirmLotSelected = null;
        }
        
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Resets FoundLots to an empty node, and the selection to an empty node with its child
        /// list initialized. Index calls this right after creating the model, before the bound
        /// arguments are copied in.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.FoundLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestLotsQueryResultSetModelValueNode>();
            this.Model.SelectedLotsUniqueIdentifiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            this.Model.SelectedLotsUniqueIdentifiers.Value.InitializeChildNodes();
        }
        
        public virtual void FillModelWithMainFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        private void MainUpdateReferenceDataVersionNorm() {
        }
        
        private void MainExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Creates an Index-type model with the stored perspective, passing null through unchanged
        /// when no perspective was posted.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotModel CreateModel() {
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotModel(AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// GET entry point. It records the request arguments, rebuilds the model when model storage
        /// is enabled, then runs IndexInternal only if the credit check and the before-action step
        /// both pass.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(System.Nullable<System.Int64> requestUniqueId, string requestUniqueIdentifier) {
            // Stored in fields because ProcessIndexBoundArguments reads them later, after
            // InitializeModelAttributes has reset the model.
            this._indexRequestUniqueId = requestUniqueId;
            this._indexRequestUniqueIdentifier = requestUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // With no stored perspective, the perspective passed to the model is the enum
                // value cast from 0.
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotModel(AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotInitActionEnum.Index, ((AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : 0)));
                this.AfterModelInstanciation();
                // The order matters: reset the collections, then copy the bound arguments, then
                // apply defaults and update the context URL. Resetting after the copy would not
                // clear the arguments, but it would replace any selection set earlier.
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The result starts as an EmptyResult. An Ajax request that fails the credit or
            // before-action check therefore gets an empty response, with only the added message.
            if (this.HasCreditsToPerformAction("SelectLot.Index")) {
                if (ExecuteBeforeActionMetaAction("Index")) {
                    result = this.IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful()) {
                        // Credit is logged only when the action reports success, under the
                        // ScreenCode-prefixed key.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((ScreenCode + ".SelectLot.Index")), "SelectLot", "BusinessLine");
                    }
                }
                else {
                    // On a non-Ajax request, a failed before-action step still renders the view so
                    // the added message can be shown. The elements are built first because the
                    // view needs them.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                // Same fallback for insufficient credits: a message is added, and the view is
                // rendered only for a non-Ajax request.
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Loads the model, stops with an empty result if a redirect has already started, and
        /// otherwise builds the elements and view actions unless that is switched off, then renders
        /// the view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal() {
            
            #line 84 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            // InitModel runs before any element is built, because the grid initializer reads
            // Model.FoundLots.
            InitModel();
            
            #line default
            #line hidden
            #line 85 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            // When a redirect is already under way, an empty result is returned so no view is
            // rendered over it.
            if (this.IsRequestBeingRedirected) {
                
                #line default
                #line hidden
                #line 86 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
                return new EmptyResult();
                
                #line default
                #line hidden
            }
            #line 88 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            // Both the elements and the view actions are skipped when AvoidInitializingElements is
            // set. The view is still returned with the model.
            if (!this.AvoidInitializingElements) {
                
                #line default
                #line hidden
                #line 89 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
                InitializeElements();
                
                #line default
                #line hidden
                #line 90 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
                this.InitializeViewActions();
            }
            #line default
            #line hidden
            #line 92 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            return this.View(this.ViewName, this.Model);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Copies the Index arguments into the model. When an argument was not given, the model
        /// value is set to null.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            this.Model.RequestUniqueId.Value = this._indexRequestUniqueId;
            this.Model.RequestUniqueIdentifier.Value = this._indexRequestUniqueIdentifier;
        }
        
        /// <summary>
        /// Builds a relative link back to this screen. The Perspective parameter opens the query
        /// with '?', and each further parameter that has a value is added after an '&amp;'. For
        /// example, with both ids present the link has the form
        /// Tendering/SelectLot/Index?Perspective=...&amp;RequestUniqueId=...&amp;RequestUniqueIdentifier=....
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            
            #line 133 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            System.Text.StringBuilder urlBuilder = new StringBuilder();
            
            #line default
            #line hidden
            #line 135 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            urlBuilder.Append("Tendering/SelectLot/Index");
            
            #line default
            #line hidden
            #line 136 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            // The perspective is always written, so the query string is never empty and the
            // separator logic below never has to start it.
            urlBuilder.AppendFormat(("?{0}={1}"), "Perspective", this.Model.CurrentPerspective);
            
            #line default
            #line hidden
            #line 137 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            // This flag is never set to true, so both separators below evaluate to '&'.
            bool urlAppended = false;
            
            #line default
            #line hidden
            #line 138 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            if (this.Model.RequestUniqueId.HasValue) {
                
                #line default
                #line hidden
                #line 141 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
                urlBuilder.Append(urlAppended ? '?' : '&');
                
                #line default
                #line hidden
                #line 142 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
                // The model member is formatted through its string form and is not unwrapped
                // first.
                urlBuilder.AppendFormat(("RequestUniqueId={0}"), this.Model.RequestUniqueId);
                
                #line default
                #line hidden
                #line 143 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
                urlAppended = false;
                
                #line default
                #line hidden
            }
            #line 145 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            if (this.Model.RequestUniqueIdentifier.HasValue) {
                
                #line default
                #line hidden
                #line 147 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
                urlBuilder.Append(urlAppended ? '?' : '&');
                
                #line default
                #line hidden
                #line 148 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
                urlBuilder.AppendFormat(("RequestUniqueIdentifier={0}"), this.Model.RequestUniqueIdentifier);
                
                #line default
                #line hidden
                #line 149 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
                urlAppended = false;
                
                #line default
                #line hidden
            }
            #line 152 "..\..\SysDev2\Main\BusinessLine\Tendering\Controllers\SelectLotController.cs"
            return urlBuilder.ToString();
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// A link is produced only for a model created by the Index init action. With no model, or
        /// with another init action, the result is null.
        /// </summary>
        protected override string GetHyperLink() {
            string hyperLinkUrl = null;
            if (((this.Model != null)
                        && (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotInitActionEnum.Index))) {
                hyperLinkUrl = this.GetIndexHyperLink();
            }
            return hyperLinkUrl;
        }
        
        /// <summary>
        /// The page id is "10004184" when there is no model or when the perspective is Selection.
        /// Any other perspective gives null.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotPerspectiveEnum.Selection)) {
                    pageId = "10004184";
                }
            }
            else {
                pageId = "10004184";
            }
            return pageId;
        }
        
        /// <summary>
        /// The package id is "tendering.10004184" only when a model exists and its perspective is
        /// Selection. With no model it is null, unlike GetPageId.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotPerspectiveEnum.Selection)) {
                    packageId = "tendering.10004184";
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// POST target of the Confirm button. It stores the posted selection in the model, then
        /// goes through the same credit and before-action checks as Index before running
        /// ConfirmLotInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ConfirmLot(string grdAvailableLotsSelection) {
            if (this.ModelStorageEnabled) {
                // The selection is applied only when model storage is enabled. Otherwise the
                // posted value is not used here.
                this.ProcessConfirmLotSelectionArguments(grdAvailableLotsSelection);
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("SelectLot.ConfirmLot")) {
                if (ExecuteBeforeActionMetaAction("ConfirmLot")) {
                    // The Internal step renders the screen again, and each row's checkbox now
                    // reflects the selection that was just stored.
                    result = this.ConfirmLotInternal();
                    ExecuteAfterActionMetaAction("ConfirmLot");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((ScreenCode + ".SelectLot.ConfirmLot")), "SelectLot", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ConfirmLot");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the elements and view actions and returns the full view. This override does not
        /// call InitModel.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ConfirmLotInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Turns the posted selection string into a list through ParseGridSelection, and
        /// SetValueFromSelectionList then places it in the selection node.
        /// </summary>
        protected virtual void ProcessConfirmLotSelectionArguments(string grdAvailableLotsSelection) {
            this.Model.SelectedLotsUniqueIdentifiers.SetValueFromSelectionList(ParseGridSelection(grdAvailableLotsSelection));
        }
        
        /// <summary>
        /// Paging postback from the grid pager. It rebuilds the model if it is missing, keeps the
        /// posted selection so checked rows stay checked across pages, then hands the page bounds
        /// to AvailableLotsGoToPageInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult AvailableLotsGoToPage(int startIdx, int endIdx, int pageNumber        , System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotPerspectiveEnum> currentPerspective        , System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotInitActionEnum> currentInitAction                    , string grdAvailableLotsSelection) {
            // Rebuilds only when model storage is off and no model exists. The posted perspective
            // is stored first so CreateModel can use it.
            if ((!this.ModelStorageEnabled && (this.Model == null))) {
                this._currentPerspective = currentPerspective;
                // This flag makes InitModelInternal skip the service call, so a page change does
                // not reload the whole initial data set.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            // Applied on every paging call, whether or not the model was rebuilt, so the selection
            // from the page being left is kept.
            this.Model.SelectedLotsUniqueIdentifiers.SetValueFromSelectionList(ParseGridSelection(grdAvailableLotsSelection));
            return this.AvailableLotsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        /// <summary>
        /// GET sort request. It forwards the column, the direction and the selection unchanged to
        /// AvailableLotsOrderByInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult AvailableLotsOrderBy(string columnId, string sort, string grdAvailableLotsSelection) {
            return this.AvailableLotsOrderByInternal(columnId, sort, grdAvailableLotsSelection);
        }
        
        /// <summary>
        /// Calls the tendering service's InitSelectLotModel with the current user context and
        /// copies the response into the model. It does nothing when AvoidCallingInitTransaction is
        /// set.
        /// </summary>
        protected override void InitModelInternal() {
            if (!this.AvoidCallingInitTransaction) {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectLotModelResponseMessage _resp = null;
                // The client is created in a using block, so it is disposed once the call returns
                // or throws. The response is handled after the block.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectLotModelRequestMessage _req = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectLotModelRequestMessage(this.CurrentUserContext);
                    // Adds the init action name to the request before it is sent.
                    this.FillInitModelRequestMessage(_req);
                    _resp = service.InitSelectLotModel(_req);
                }
                // If the service call throws, this line is not reached and the model stays as it
                // was before.
                this.FillModel(_resp);
                // Sets the page name from the screen label lookup for ScreenCode, passing "Select
                // Lot" with the key.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Select Lot"));
            }
        }
        
        /// <summary>
        /// Copies each response field into the model only when it is present, setting Value and
        /// OriginalValue to the same value. Fields missing from the response keep their current
        /// model values.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectLotModelResponseMessage resp) {
            // An empty or null lot list leaves FoundLots as it was, for example the empty node set
            // by InitializeModelAttributes.
            if (((resp.FoundLots != null)
                        && (resp.FoundLots.Count > 0))) {
                // The adapter receives the current node and the response list and returns the node
                // to store.
                this.Model.FoundLots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.FoundLots.Value, resp.FoundLots);
                this.Model.FoundLots.OriginalValue = this.Model.FoundLots.Value;
            }
            if (((resp.SelectedLotsUniqueIdentifiers != null)
                        && (resp.SelectedLotsUniqueIdentifiers.Count > 0))) {
                // The selection is replaced by a new node only when the response has at least one
                // identifier. Each identifier becomes one string child node, in response order.
                this.Model.SelectedLotsUniqueIdentifiers.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                this.Model.SelectedLotsUniqueIdentifiers.OriginalValue = this.Model.SelectedLotsUniqueIdentifiers.Value;
                foreach (string item in resp.SelectedLotsUniqueIdentifiers.Items) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode selectLotModel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item);
                    this.Model.SelectedLotsUniqueIdentifiers.Value.AddChildNode(selectLotModel);
                }
            }
            // The name, count, request ids and start/end indexes each follow the same rule: they
            // are copied only when not null.
            if ((resp.SelectedLotName != null)) {
                this.Model.SelectedLotName.Value = resp.SelectedLotName;
                this.Model.SelectedLotName.OriginalValue = this.Model.SelectedLotName.Value;
            }
            if ((resp.LotsCount != null)) {
                this.Model.LotsCount.Value = resp.LotsCount;
                this.Model.LotsCount.OriginalValue = this.Model.LotsCount.Value;
            }
            if ((resp.RequestUniqueIdentifier != null)) {
                this.Model.RequestUniqueIdentifier.Value = resp.RequestUniqueIdentifier;
                this.Model.RequestUniqueIdentifier.OriginalValue = this.Model.RequestUniqueIdentifier.Value;
            }
            if ((resp.RequestUniqueId != null)) {
                this.Model.RequestUniqueId.Value = resp.RequestUniqueId;
                this.Model.RequestUniqueId.OriginalValue = this.Model.RequestUniqueId.Value;
            }
            if ((resp.StartIndex != null)) {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            if ((resp.EndIndex != null)) {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            // The base post-fill hook runs after all fields are copied, so it sees the filled
            // model.
            base.OnAfterFillModel();
        }
        
        /// <summary>
        /// Only an Index-type model sets ControllerInitActionName, to "Index". For any other init
        /// action the request is sent without it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSelectLotModelRequestMessage req) {
            if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotInitActionEnum.Index)) {
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.SelectLotInitActionEnum.Index.ToString();
            }
        }
    }
}
