/*
 * Lazily builds the view grid that shows the model's PublicMessagesBeforeInterest collection
 * inside the _trRowPublicMessagesBeforeInterestTdCell1 table cell, and supplies the label for the
 * grid's type column. The grid gets a numbered paginator whose page changes post back to the
 * ContractNoticeView controller, six header columns, and a row creator that turns each collection
 * item into one row of six matching cells. Each cell's content comes from a virtual
 * Initialize...Element method that receives the cell, the item and the row index, so a subclass
 * can override any single column. The grid's ParentElement is read from the cell field when the
 * grid is built, so that cell should be initialized first.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;


    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.DocumentsManager;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;



    using AlneDex.Services.Marketplace.Contracts.Services;
    using AlneDex.Mvc.Marketplace.ViewElements;

    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using Contracts = AlneDex.BLTemplate.Services.Contracts;

    /// <summary>
    /// Defines the <see cref="ContractNoticeViewControllerGenerated" /> type.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

#pragma warning disable SA1600 // Elements must be documented

        /// <summary>
        /// The _tr row public messages before interest td cell1
        /// </summary>
        protected MVCViewTableCell _trRowPublicMessagesBeforeInterestTdCell1;

        /// <summary>
        /// The _grd public messages grid before interest
        /// </summary>
        protected MVCViewGrid _grdPublicMessagesGridBeforeInterest;

#pragma warning restore SA1600 // Elements must be documented

        /// <summary>
        /// Initializes the PublicMessagesGridBeforeInterest grid.
        /// </summary>
        public virtual void InitializePublicMessagesGridBeforeInterestElement()
        {
            // The null check makes the method run its body once per controller instance; later
            // calls keep the first grid, so model changes made after the first call do not rebuild
            // headers or paginator.
            if (this._grdPublicMessagesGridBeforeInterest == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the grid renders without
                // help text or a title.
                var __NoTranslation = new StringValueWrapper(string.Empty);

                // ValueNode is a lambda, so the grid reads Model.PublicMessagesBeforeInterest
                // whenever it evaluates it, while ParentElement takes the value the cell field
                // holds at this moment.
                this._grdPublicMessagesGridBeforeInterest = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdPublicMessagesGridBeforeInterest")
                {
                    Controller = this,
                    Id = "grdPublicMessagesGridBeforeInterest",
                    ValueNode = () => this.Model.PublicMessagesBeforeInterest,
                    ParentElement = this._trRowPublicMessagesBeforeInterestTdCell1,
                    HelpText = __NoTranslation,
                    Title = __NoTranslation,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // A paginator is created only when the collection node has a value; with a null
                // value the grid gets no paginator and ActivePaginator is left unset by this
                // method.
                if (this.Model.PublicMessagesBeforeInterest.Value != null)
                {
                    // Create grid paginator:
                    var paginatorGrid = new MVCViewNumberedPaginatorGrid(this.Model.PublicMessagesBeforeInterest.Value.ChildNodesCount, this.Model.PublicMessagesBeforeInterest.Value.HasMoreChildNodes, this._grdPublicMessagesGridBeforeInterest)
                    {
                        PostBackTrigger = new MVCViewElementPostBackTrigger()
                    };

                    // Area, action and controller names together route a page change to the
                    // PublicMessagesGridBeforeInterestGoToPage action; changing any one of them
                    // breaks paging.
                    paginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorGrid.PostBackTrigger.ActionName = "PublicMessagesGridBeforeInterestGoToPage";
                    paginatorGrid.PostBackTrigger.ControllerName = "ContractNoticeView";
                    // The paginator is both registered in Paginators and made the active one, so
                    // the grid uses it without further selection.
                    this._grdPublicMessagesGridBeforeInterest.Paginators.Add(paginatorGrid);
                    this._grdPublicMessagesGridBeforeInterest.ActivePaginator = paginatorGrid;
                }

                // Header columns are added in display order, and each header's Id is what the row
                // cells below reference through HeaderId; sorting is switched off on every header
                // column this method adds.
                var tdTypeColBeforeInterest = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdTypeColBeforeInterest@")
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thTypeColBeforeInterest",
                    Text = new StringValueWrapper("Type"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };

                this._grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdTypeColBeforeInterest);

                var tdObjectReferenceColBeforeInterest = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdObjectReferenceColBeforeInterest@")
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thObjectReferenceColBeforeInterest",
                    Text = new StringValueWrapper("Reference"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };

                this._grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdObjectReferenceColBeforeInterest);

                var tdSubjectColBeforeInterest = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdSubjectColBeforeInterest@")
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thSubjectColBeforeInterest",
                    Text = new StringValueWrapper("Subject"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };

                this._grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdSubjectColBeforeInterest);

                var tdMessageDateColBeforeInterest = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdMessageDateColBeforeInterest@")
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thMessageDateColBeforeInterest",
                    Text = new StringValueWrapper("Date"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("30%")
                };

                this._grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(tdMessageDateColBeforeInterest);

                // The detail and amendment headers get a null key and empty text, so those two
                // columns have blank headers and hold only the per-row links.
                var detailCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thDetailCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };

                this._grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(detailCol);

                var amendmentCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdPublicMessagesGridBeforeInterest_thAmendmentCol",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%")
                };

                this._grdPublicMessagesGridBeforeInterest.HeaderColumns.Add(amendmentCol);

                // The row creator is called with a row index and one collection item and must
                // return a fully built row; it creates one cell per header in the same order as
                // the headers.
                var rowCreatorPublicMessagesGridBeforeInterest = new MVCViewGridRowCreator<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode>((rowIdxPublicMessagesGridBeforeInterest, item) =>
                {
                    // Row visibility is copied from the grid when the row is created, so hiding
                    // the grid later does not change rows already built.
                    var row = new MVCViewGridRow(this._grdPublicMessagesGridBeforeInterest, rowIdxPublicMessagesGridBeforeInterest)
                    {
                        Controller = this,
                        IsVisible = this._grdPublicMessagesGridBeforeInterest.IsVisible
                    };

                    // HeaderId must equal the Id of the matching header column for the cell to
                    // pair with it; a cell's own Id is the same for every row, while the elements
                    // inside it are told the row index.
                    var tdCellTypeColBeforeInterest1 = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thTypeColBeforeInterest",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thTypeColBeforeInterest",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                    row.Columns.Add(tdCellTypeColBeforeInterest1);

                    // The content element is built by an overridable method and then added to the
                    // cell's Elements; the method only returns it, so this add is what places it
                    // in the cell.
                    var tdCellTypeColBeforeInterest1TypeElement = this.InitializeTypeColBeforeInterestTypeElement(tdCellTypeColBeforeInterest1, item, rowIdxPublicMessagesGridBeforeInterest);
                    tdCellTypeColBeforeInterest1.Elements.Add(tdCellTypeColBeforeInterest1TypeElement);

                    var tdCellObjectReferenceColBeforeInterest2 = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thObjectReferenceColBeforeInterest",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thObjectReferenceColBeforeInterest",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                    row.Columns.Add(tdCellObjectReferenceColBeforeInterest2);

                    // The reference column follows the same pattern: build the element from the
                    // item and row index, then attach it to its cell.
                    var tdCellObjectReferenceColBeforeInterest2ObjectReferenceElement = this.InitializeObjectReferenceColBeforeInterestObjectReferenceElement(tdCellObjectReferenceColBeforeInterest2, item, rowIdxPublicMessagesGridBeforeInterest);
                    tdCellObjectReferenceColBeforeInterest2.Elements.Add(tdCellObjectReferenceColBeforeInterest2ObjectReferenceElement);

                    var tdCellSubjectColBeforeInterest3 = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thSubjectColBeforeInterest",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thSubjectColBeforeInterest",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };

                    row.Columns.Add(tdCellSubjectColBeforeInterest3);

                    var tdCellSubjectColBeforeInterest3SubjectElement = this.InitializeSubjectColBeforeInterestSubjectElement(tdCellSubjectColBeforeInterest3, item, rowIdxPublicMessagesGridBeforeInterest);
                    tdCellSubjectColBeforeInterest3.Elements.Add(tdCellSubjectColBeforeInterest3SubjectElement);

                    var tdCellMessageDateColBeforeInterest4 = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thMessageDateColBeforeInterest",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thMessageDateColBeforeInterest",
                        Width = new System.Web.UI.WebControls.Unit("30%")
                    };

                    row.Columns.Add(tdCellMessageDateColBeforeInterest4);

                    // The date column gets 30% width, wider than the 20% text columns, both here
                    // and on its header.
                    var tdCellMessageDateColBeforeInterest4MessageDateElement = this.InitializeMessageDateBeforeInterestElement(tdCellMessageDateColBeforeInterest4, item, rowIdxPublicMessagesGridBeforeInterest);
                    tdCellMessageDateColBeforeInterest4.Elements.Add(tdCellMessageDateColBeforeInterest4MessageDateElement);

                    var tdCellMessageDatetd_thDetailCol5 = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thDetailCol",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thDetailCol",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };

                    row.Columns.Add(tdCellMessageDatetd_thDetailCol5);

                    // The detail link is created per row from the item, so each row links to its
                    // own message.
                    var tdCellMessageDatetd_thDetailCol5DetailLink = this.InitializeDetailLinkBeforeInterestElement(tdCellMessageDatetd_thDetailCol5, item, rowIdxPublicMessagesGridBeforeInterest);
                    tdCellMessageDatetd_thDetailCol5.Elements.Add(tdCellMessageDatetd_thDetailCol5DetailLink);

                    var tdCellMessageDatetd_thAmendmentCol6 = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdPublicMessagesGridBeforeInteresttd_thAmendmentCol",
                        HeaderId = "grdPublicMessagesGridBeforeInterest_thAmendmentCol",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };

                    row.Columns.Add(tdCellMessageDatetd_thAmendmentCol6);

                    // The amendment link is the last cell, matching the last header column added
                    // above.
                    var tdCellMessageDatetd_thAmendmentCol6AmendmentDetailLink = this.InitializeAmendmentDetailLinkBeforeInterestElement(tdCellMessageDatetd_thAmendmentCol6, item, rowIdxPublicMessagesGridBeforeInterest);
                    tdCellMessageDatetd_thAmendmentCol6.Elements.Add(tdCellMessageDatetd_thAmendmentCol6AmendmentDetailLink);
                    return row;
                });

                // This is the same delegate object under a second name; it is passed on unchanged.
                var rowCollectionCreatorPublicMessagesGridBeforeInterest = rowCreatorPublicMessagesGridBeforeInterest;

                // The rows creator ties the collection node to the per-item creator, so rows are
                // produced from the node's items by calling the delegate above once per item.
                this._grdPublicMessagesGridBeforeInterest.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode, GetContractNoticeMessagesBeforeInterestQueryResultSetModel>(this.Model.PublicMessagesBeforeInterest, rowCollectionCreatorPublicMessagesGridBeforeInterest);
                // The node identifier is set only when the node is enabled, and its Name equals
                // the grid Id, tying posted-back values to this grid; a disabled node keeps
                // whatever NodeId it already had.
                if (!ReferenceEquals(this.Model.PublicMessagesBeforeInterest, null) && this.Model.PublicMessagesBeforeInterest.IsEnabled)
                {
                    this.Model.PublicMessagesBeforeInterest.NodeId = new MVCViewElementNodeIdentifier(this.Model.PublicMessagesBeforeInterest)
                    {
                        Name = "grdPublicMessagesGridBeforeInterest"
                    };
                }
            }
        }

        /// <summary>
        /// Initializes the typeCol BeforeInterest type element.
        /// </summary>
        /// <param name="typeColBeforeInterestColumn">The type col before interest column.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxPublicMessagesGridBeforeInterest">The row idx public messages grid before interest.</param>
        /// <returns>An <see cref="MVCViewLabel"/>.</returns>
        public virtual MVCViewLabel InitializeTypeColBeforeInterestTypeElement(MVCViewElement typeColBeforeInterestColumn, GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode item, int rowIdxPublicMessagesGridBeforeInterest)
        {
            // Called once per row, AddIfNew keeps the MessageType screen code in
            // IncludedScreenCodes only once however many rows the grid has.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Messages.MessageType");

            // The label key is the MessageType screen code plus the item's message type, so each
            // message type maps to its own translatable key; the Id embeds the row index, for
            // example row 3 gives "tdTypeColBeforeInterest_lblType_3".
            MVCViewLabel tdCellTypeColBeforeInterest1TypeElement = new MVCViewLabel("CommonLibrary.Messages.MessageType." + item.Value.MessageType)
            {
                Controller = this,
                Id = string.Format("tdTypeColBeforeInterest_lblType_{0}", rowIdxPublicMessagesGridBeforeInterest),
                ParentElement = typeColBeforeInterestColumn,
                Text = item.HasValue && item.Value.MessageType.HasValue ? item.Value.MessageType : null
            };

            // Only a StringFormatValueWrapper carries format arguments; for any other text the
            // attribute is not written.
            if (tdCellTypeColBeforeInterest1TypeElement.Text is StringFormatValueWrapper)
            {
                // Each format value becomes a Key/Value entry with an empty key, and a value
                // without content becomes an empty string; for values "A" and an unset one the
                // list holds ("", "A") and ("", "").
                var stringFormatValuesAsKeyValuePairs = new List<object>();
                var stringFormatValueWrapper = (tdCellTypeColBeforeInterest1TypeElement.Text as StringFormatValueWrapper);
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    stringFormatValuesAsKeyValuePairs.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                // The list is serialized into the data-sentencevalues HTML attribute through
                // JsonHelper, so the page receives the format arguments next to the label.
                tdCellTypeColBeforeInterest1TypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValuesAsKeyValuePairs);
            }

            // The label is returned rather than added here; the row creator above attaches it to
            // the type cell.
            return tdCellTypeColBeforeInterest1TypeElement;
        }
    }
}
