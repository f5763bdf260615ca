/*
 * Builds, on demand, part of the contract notice view's element tree: a read-only currency box
 * bound to the notice price, and a table row whose only cell holds a grid listing the notice
 * documents. Each initializer returns at once when its backing field is already set, so repeated
 * calls reuse the same element. InitializetableDetailsRow3Element calls the cell initializer,
 * which calls the grid initializer, so one call to the row method builds the whole row, cell and
 * grid chain. When the bound model node exists and is enabled, the price box and the grid each
 * attach a node identifier carrying the element's name to that node.
 */
#region Generated Code
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.DocumentsManager.Services;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;


    public abstract partial class ContractNoticeViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {

        /// <summary>
        /// Creates the price currency box and copies the price value, the available bounds and the
        /// procedure currency code from the current notice.
        /// </summary>
        public virtual void InitializePriceElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing box and
            // its settings.
            if ((this._cbxPrice == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __emptyValue1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ContractNoticeViewControllerGenerated __tmpElemInitVar0 = this;
                // The constructor string keys the element's text, and Id and Name both use the
                // same plain name.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox __tmpElemInitVar1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("Community.Tendering.ContractNoticeView.cbxPrice");
                __tmpElemInitVar1.Controller = this;
                __tmpElemInitVar1.Id = "cbxPrice";
                __tmpElemInitVar1.Name = "cbxPrice";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox __tmpElemInitVar2 = __tmpElemInitVar1;
                // ValueNode is a delegate, so the price node is read from the model each time it
                // is invoked, not fixed here; the Value assignment below copies the node once.
                __tmpElemInitVar2.ValueNode = ((System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((() => this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price)));
                // The box is created disabled, so the price is shown for reading only.
                __tmpElemInitVar1.IsEnabled = false;
                // The parent is whatever _tdDetailTableR2Cell2 holds right now; if that cell has
                // not been initialized yet, the parent is null.
                __tmpElemInitVar1.ParentElement = this._tdDetailTableR2Cell2;
                // One empty wrapper instance serves as both help text and title.
                __tmpElemInitVar1.HelpText = __emptyValue1;
                __tmpElemInitVar1.Title = __emptyValue1;
                this._cbxPrice = __tmpElemInitVar1;
		this._cbxPrice.Value = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price; 
                // A bound is copied only when the price node, the bound and its HasValue are all
                // present; for example, a price with MinValue set but MaxValue empty gets a
                // minimum and keeps the box's default maximum.
                if (((((this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price != null) && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MinValue != null)) 
                            && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MinValue.HasValue == true)))) {
        this._cbxPrice.MinValue = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MinValue; } ; 
                if (((((this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price != null) && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MaxValue != null)) 
                            && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MaxValue.HasValue == true)))) {
        this._cbxPrice.MaxValue = this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.MaxValue; } ; 
		// The currency comes from the notice as a whole, not from the price node.
		this._cbxPrice.CurrencyCode = this.Model.CurrentNotice.Value.ProcedureCurrencyCode; 
               // Both optional wrappers, the price node and its enabled flag must hold before the
               // model node is linked to this element; otherwise NodeId stays as it was.
               if (
                    this.Model.CurrentNotice.HasValue &&
                    this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue &&
                    this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price != null &&
                    this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.IsEnabled)
                {
                    // The identifier wraps the price node and takes the element name, which ties
                    // the model node to the cbxPrice element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _cbxPriceNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price);
                    _cbxPriceNodeIdentifier.Name = "cbxPrice";
                    this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.Price.NodeId = _cbxPriceNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the detail table's third row with a single cell and adds that cell to the row's
        /// cell collection.
        /// </summary>
        public virtual void InitializetableDetailsRow3Element()
        {
            if ((this._trtableDetailsRow3 == null))
            {
                // The row field is set before the cell initializer runs, and that order matters:
                // the cell reads this field as its parent, so calling the cell first would give it
                // a null parent.
                this._trtableDetailsRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trtableDetailsRow3.Controller = this;
                this._trtableDetailsRow3.Id = "trtableDetailsRow3";
                // The parent is read from the detail table field at call time and is null if that
                // table has not been built yet.
                this._trtableDetailsRow3.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail;
                this._trtableDetailsRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer does nothing when the cell already exists, so the row
                // always holds the shared cell instance.
                this.InitializetableDetailsRow3Cell1Element();
                this._trtableDetailsRow3.Cells.Add(this._trtableDetailsRow3TdCell1);
            }
        }

        /// <summary>
        /// Builds the one cell of row 3, spanning three columns, and places the document grid
        /// inside it.
        /// </summary>
        public virtual void InitializetableDetailsRow3Cell1Element()
        {
            if ((this._trtableDetailsRow3TdCell1 == null))
            {
                // The cell field is assigned before the grid initializer is called, so the grid
                // can pick up this cell as its parent.
                this._trtableDetailsRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trtableDetailsRow3TdCell1.Controller = this;
                this._trtableDetailsRow3TdCell1.Id = "trtableDetailsRow3_tdCell1";
                this._trtableDetailsRow3TdCell1.ParentElement = this._trtableDetailsRow3;
                this._trtableDetailsRow3TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                // Child elements are created empty, then the grid is built and added as the only
                // child.
                this._trtableDetailsRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGridDocumentListElement();
                this._trtableDetailsRow3TdCell1.ChildElements.Add(this._grdGridDocumentList);
                this._trtableDetailsRow3TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Builds the document grid with two header columns and a row factory that turns each
        /// document node into a row with a name column and a download column.
        /// </summary>
        public virtual void InitializeGridDocumentListElement()
        {
            if ((this._grdGridDocumentList == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __emptyValue2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ContractNoticeViewControllerGenerated __tmpElemInitVar3 = this;
                // The key string identifies the grid's text; the grid has an Id but no Name,
                // unlike the price box.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid __tmpElemInitVar4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Tendering.ContractNoticeView.grdGridDocumentList");
                __tmpElemInitVar4.Controller = this;
                __tmpElemInitVar4.Id = "grdGridDocumentList";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid __tmpElemInitVar5 = __tmpElemInitVar4;
                // As with the price box, the delegate reads the document collection from the model
                // each time it is invoked.
                __tmpElemInitVar5.ValueNode = ((System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((() => this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments)));
                __tmpElemInitVar4.ParentElement = this._trtableDetailsRow3TdCell1;
                __tmpElemInitVar4.HelpText = __emptyValue2;
                __tmpElemInitVar4.Title = __emptyValue2;
                __tmpElemInitVar4.TableCssClass = "FenlalioGrid";
                // IsSelectable false turns off row selection for the grid.
                __tmpElemInitVar4.IsSelectable = false;
                this._grdGridDocumentList = __tmpElemInitVar4;
                // The first header shows the fixed text "Document Name", and DisplayOrderBy false
                // turns off its sort option.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn __tmpElemInitVar6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractNoticeView.tdColumnDocumentNameP2Gen@");
                __tmpElemInitVar6.Id = "grdGridDocumentList_thColumnDocumentName";
		__tmpElemInitVar6.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document Name");
                __tmpElemInitVar6.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(__tmpElemInitVar6);
                // The second header has a null key and empty text, so the download column has a
                // blank heading.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn __tmpElemInitVar7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                __tmpElemInitVar7.Id = "grdGridDocumentList_thColumnDownloadDocument";
                __tmpElemInitVar7.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                __tmpElemInitVar7.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(__tmpElemInitVar7);
                // The lambda receives a row index and a document node and returns a finished row;
                // the index is passed on to every cell initializer so each can tell rows apart.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode> __vgridRowCreatorFunc4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode>((int rowIdxGridDocumentList, 
                        AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode item) =>
                    {
                        // Each row is created with the grid as its owner and the index it was
                        // given.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow __tmpInitValue1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdGridDocumentList, rowIdxGridDocumentList, null);
                        __tmpInitValue1.Controller = this;
                        // Visibility is copied from the grid when the row is created; changing the
                        // grid's visibility later does not update rows already built.
                        __tmpInitValue1.IsVisible = this._grdGridDocumentList.IsVisible;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn __tmpInitValue2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(__tmpInitValue1, null);
                        __tmpInitValue2.Id = "grdGridDocumentListtd_thColumnDocumentName";
                        // Each column's HeaderId equals its header's Id, which pairs data cells
                        // with the header columns added above.
                        __tmpInitValue2.HeaderId = "grdGridDocumentList_thColumnDocumentName";
                        __tmpInitValue1.Columns.Add(__tmpInitValue2);
                        // The name column holds one span built from the document node.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __tmpInitValue3 = this.InitializeColumnDocumentNameP2GenDocumentNameElement(__tmpInitValue2, item, rowIdxGridDocumentList);
                        __tmpInitValue2.Elements.Add(__tmpInitValue3);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn __tmpInitValue4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(__tmpInitValue1, null);
                        __tmpInitValue4.Id = "grdGridDocumentListtd_thColumnDownloadDocument";
                        __tmpInitValue4.HeaderId = "grdGridDocumentList_thColumnDownloadDocument";
                        __tmpInitValue1.Columns.Add(__tmpInitValue4);
                        // The download column holds two elements in order: the download link, then
                        // the span from InitializeAfterPaymentGenElement.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __tmpInitValue5 = this.InitializeDownloadLinkP3GenElement(__tmpInitValue4, item, rowIdxGridDocumentList);
                        __tmpInitValue4.Elements.Add(__tmpInitValue5);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __tmpInitValue6 = this.InitializeAfterPaymentGenElement(__tmpInitValue4, item, rowIdxGridDocumentList);
                        __tmpInitValue4.Elements.Add(__tmpInitValue6);
                        return __tmpInitValue1;
                    });
                // The rows creator receives the documents collection, read now rather than through
                // the delegate, along with the row function that builds each row.
                this._grdGridDocumentList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDocumentModel>(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments, __vgridRowCreatorFunc4);
                // The document collection is linked to the grid only when the notice and the
                // document list have values and the collection exists and is enabled.
                if ((((this.Model.CurrentNotice.HasValue == true) 
                            && ((this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue == true) 
                            && ((this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments != null) 
                            && (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.IsEnabled == true)))))) {
                    // The identifier holds the grid's name, so the model's document collection
                    // points back to grdGridDocumentList.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _grdGridDocumentListNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments);
                    _grdGridDocumentListNodeIdentifier.Name = "grdGridDocumentList";
                    this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.NodeId = _grdGridDocumentListNodeIdentifier;
                } 
            }
        }
    }
}
#endregion
