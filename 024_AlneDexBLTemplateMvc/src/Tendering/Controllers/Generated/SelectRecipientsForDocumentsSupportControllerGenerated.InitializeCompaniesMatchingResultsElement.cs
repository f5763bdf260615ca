/*
 * Builds part of a view-element tree on demand: a selectable grid of matching companies bound to
 * the model's search result, a separator row, and a row whose div holds the Cancel, Add and Send
 * buttons. Each initializer creates its element only when its backing field is still null, then
 * sets Controller, Id and ParentElement. Row and cell initializers assign their own field first
 * and then call the child initializer, so the child can read that field as its ParentElement.
 * Calling an initializer again returns without change, so each element is built once per
 * controller instance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.BI.MVC;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Community;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Mvc.Community.Interests.Models;
    using AlneDex.Mvc.Community.Interests.Models.Generated;

    /// <summary>
    /// Generated controller <see langword="class"/> for the SelectRecipientsForDocumentsSupport.
    /// </summary>
    public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Initializes the _grdCompaniesMatchingResults element.
        /// </summary>
        public virtual void InitializeCompaniesMatchingResultsElement()
        {
            // The null check makes this method idempotent: once the grid exists, later calls leave
            // it untouched, even if the model's search result has changed since.
            if (this._grdCompaniesMatchingResults == null)
            {
                // One wrapper holding an empty string is shared by HelpText and Title, so both
                // show the same empty hint.
                StringValueWrapper hintWrapper_ = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads
                // Model.CompaniesMessageRecipientsSearchResult each time it is invoked rather than
                // capturing it now. ParentElement takes whatever the row-2 cell field holds at
                // this moment, so that cell should be initialized before this grid. IsSelectable
                // together with IsMultiSelection lets several rows be selected at once.
                this._grdCompaniesMatchingResults = new MVCViewGrid("BusinessLine.Tendering.SelectRecipientsForDocuments.grdCompaniesMatchingResults")
                {
                    Controller = this,
                    Id = "grdCompaniesMatchingResults",
                    ValueNode = () => Model.CompaniesMessageRecipientsSearchResult,
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1,
                    HelpText = hintWrapper_,
                    Title = hintWrapper_,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };
                // A paginator is attached only when the search result already has a value. Before
                // any search has run, the grid gets no paginator and ActivePaginator is never set
                // here.
                if (Model.CompaniesMessageRecipientsSearchResult.Value != null)
                {
                    // Paging state comes straight from the current result value: its child-node
                    // count and its has-more flag, with the grid passed in as the paginator's
                    // owner.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(
                        Model.CompaniesMessageRecipientsSearchResult.Value.ChildNodesCount,
                        Model.CompaniesMessageRecipientsSearchResult.Value.HasMoreChildNodes,
                        this._grdCompaniesMatchingResults);
                    {
                        // A page change posts back to the CompaniesSearchMatchingResultsGoToPage
                        // action, using this controller's own area and controller names.
                        paginator.PostBackTrigger = new MVCViewElementPostBackTrigger()
                        {
                            AreaName = AREA_NAME,
                            ActionName = "CompaniesSearchMatchingResultsGoToPage",
                            ControllerName = CONTROLLER_NAME
                        };
                    }
                    // The paginator is both added to the Paginators list and made the active one,
                    // so it is the paginator the grid uses.
                    this._grdCompaniesMatchingResults.Paginators.Add(paginator);
                    this._grdCompaniesMatchingResults.ActivePaginator = paginator;
                }
                // The leading header column has empty text, no ordering and a fixed 5% width. The
                // row delegate below adds no cell for it.
                MVCViewGridHeaderColumn checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn")
                {
                    Id = "grdCompaniesMatchingResults_thCheck",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
};
                this._grdCompaniesMatchingResults.HeaderColumns.Add(checkHeaderColumn);
                // This local is captured by the row delegate below. Its Visible value is therefore
                // read each time a row is built, not when the column is created.
                MVCViewGridHeaderColumn SupplierBusinessCardColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectRecipientsForDocuments.tdSupplierBusinessCard@")
                {
                    Id = "grdCompaniesMatchingResults_thSupplierBusinessCard",
                    Text = new StringValueWrapper("Company"),
                    DisplayOrderBy = false
                };
                this._grdCompaniesMatchingResults.HeaderColumns.Add(SupplierBusinessCardColumn);
                // The rows creator works over the same search-result node as the grid. For a row,
                // the delegate is given that row's cell list, its item node and its index, and it
                // appends cells to the list.
                this._grdCompaniesMatchingResults.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanySearchWithInterestsQueryResultSetModelValueNode, CompanySearchWithInterestsQueryResultSetModel>(Model.CompaniesMessageRecipientsSearchResult, delegate(List<MVCViewElement> _cols, CompanySearchWithInterestsQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
                {
                    // data column _frmTblResultsTr1TdSupplierBusinessCard1 
                    MVCViewElement supplierBusinessCardColumn = null;
                    // When the company column is hidden, no cell is added, so the row carries no
                    // company cell.
                    if (SupplierBusinessCardColumn.Visible)
                    {
                        // The row index is passed through so that each row's content zone gets a
                        // distinct Id.
                        supplierBusinessCardColumn = this.InitializeSupplierBusinessCardSupplierBusinessCardElement(SupplierBusinessCardColumn, item, rowIdxCompaniesSearchMatchingResults);
                        _cols.Add(supplierBusinessCardColumn);
                    }
                });
                // A node identifier is attached only when the result node exists and is enabled.
                // It is named like the grid's Id, "grdCompaniesMatchingResults", which ties the
                // model node to this grid.
                if (!object.ReferenceEquals(Model.CompaniesMessageRecipientsSearchResult, null) && Model.CompaniesMessageRecipientsSearchResult.IsEnabled)
                {
                    // The identifier wraps the result node itself, and assigning it to NodeId
                    // links the node back to that identifier.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CompaniesMessageRecipientsSearchResult);
                    nodeIdentifier.Name = "grdCompaniesMatchingResults";
                    Model.CompaniesMessageRecipientsSearchResult.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the SupplierBusinessCard.SupplierBusinessCard element in the parent view element supplierBusinessCardColumn.
        /// </summary>
        /// <param name="supplierBusinessCardColumn">The parent node.</param>
        /// <param name="item">The parent node model node..</param>
        /// <param name="rowIdxCompaniesSearchMatchingResults">The model row index.</param>
        public virtual MVCViewContentZone InitializeSupplierBusinessCardSupplierBusinessCardElement(MVCViewElement supplierBusinessCardColumn, CompanySearchWithInterestsQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
        {
            // The row index makes the Id unique. For example, row 3 yields
            // "tdSupplierBusinessCard_ctzSupplierBusinessCard_3". The zone is in Asynchronous mode
            // and names the "CommonLibrary.Businesscards.CompanyBusinessCard" instance and its
            // "BusinessCard" action as what it loads.
            MVCViewContentZone supplierBusinessCard = new MVCViewContentZone()
            {
                Controller = this,
                Id = string.Format("tdSupplierBusinessCard_ctzSupplierBusinessCard_{0}", rowIdxCompaniesSearchMatchingResults),
                ParentElement = supplierBusinessCardColumn,
                Mode = ContentZoneModeEnum.Asynchronous,
                MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                ActionName = "BusinessCard",
                Arguments = new MVCViewArgumentCollection{
                    new MVCViewArgument{
                        // The "code" argument takes the row item's CompanyCode. The language and
                        // culture arguments are read from the current user context when the zone
                        // is built, so the context must be available at that point.
                        Name = "code",
                        Value = item.Value.CompanyCode
                    },
                    new MVCViewArgument{
                        Name = "currentLanguage",
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                    },
                    new MVCViewArgument{
                        Name = "currentCulture",
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                    }
}
            };
            // The zone is passed to GetServiceActionConfiguration with the
            // "CompanyBusinessCard.BusinessCard" key only after all of its properties have been
            // set, and the same instance is then returned to the row delegate.
            this.GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.BusinessCard" }, supplierBusinessCard);
            return supplierBusinessCard;
        }

        /// <summary>
        /// Initializes the _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element()
        {
            // The separator row follows the row pattern: create the row, give it an empty cell
            // collection, build its single cell, then add that cell.
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                };
                // The cell collection must exist before the Add below, because the row is
                // constructed without one.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
                // This call comes after the row field is assigned, so the cell's ParentElement
                // refers to this row rather than null.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)
            {
                // The separator cell has no child collection, so it stays empty.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3
                };
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)
            {
                // Row 3 is built like the separator row, and its only cell holds the button div.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
                };
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)
            {
                // ChildElements is created here so that the Add after the button-div initializer
                // has a collection to receive it.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The div initializer reads this cell's field for its ParentElement, which is why
                // the cell field is assigned first.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
            }
        }

        /// <summary>
        /// Initializes the _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons element.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null)
            {
                // The div has the "FenlalioButtonLine" CSS class. Its children are added in the
                // order Cancel, Add, Send, and that is the order they take in ChildElements.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = new MVCViewDiv((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each button is added right after its initializer runs, because the initializer
                // is what fills the field that Add reads.
                this.InitializeCancelGenElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(this._btnCancelGen);
                this.InitializeAddGenElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(this._btnAddGen);
                this.InitializeSendGenElement();
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(this._btnSendGen);
            }
        }

        /// <summary>
        /// Initializes the _btnCancelGen element.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (this._btnCancelGen == null)
            {
                // The text "Cancel" is shared by HelpText, Title and Text through a single wrapper
                // instance.
                StringValueWrapper hintWrapper_ = new StringValueWrapper("Cancel");
                this._btnCancelGen = new MVCViewButton("BusinessLine.Tendering.SelectRecipientsForDocuments.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
                    HelpText = hintWrapper_,
                    Title = hintWrapper_,
                    Text = hintWrapper_
};
                // This branch runs only when Text holds a StringFormatValueWrapper. Each of its
                // values then becomes a pair of an empty string and the value, or an empty string
                // when the value has none. The pairs are serialized into the data-sentencevalues
                // attribute. For example, values "A" and one without a value give ("", "A") and
                // ("", "").
                if (this._btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> oFormatValues = new List<object>();
                    StringFormatValueWrapper oWrapper = this._btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> oPostValue in oWrapper.Values)
                    {
                        oFormatValues.Add(new System.Tuple<string, string>(string.Empty, oPostValue.HasValue ? oPostValue.Value : string.Empty));
                    }
                    this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(oFormatValues);
                }
                // A click calls the Cancel action of this area and controller as an Ajax GET with
                // BlockForm set. The trigger is appended to OnClick, so any triggers added there
                // later also stay attached.
                this._btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger
{
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                });
                // As with the business-card zone, the button is passed with the
                // "SelectRecipientsForDocumentsSupport.Cancel" key once it is fully configured.
                this.GetServiceActionConfiguration(new List<string> { "SelectRecipientsForDocumentsSupport.Cancel" }, this._btnCancelGen);
            }
        }
    }
}
