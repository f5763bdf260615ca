/*
 * Builds the supplier warranties grid for the contract detail view once per controller instance
 * and binds it to Model.SupplierWarrantiesList. The grid is shown only when the contract's
 * financial settings flag warranties as true. It gets a numbered paginator that posts back to a
 * paging action, eight unsortable header columns, and a row factory. For each list item, the
 * factory creates one row whose eight cells are filled by per-cell Initialize...Element methods,
 * each given the cell, the item and the row index. The warranty number label builder shown last is
 * one of these: it displays the item's parent identifier and, for format wrappers, copies their
 * argument values into a data attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Community.Tendering.ContractDetailView base controller that contains initialization function for the attached view pages. Purpose of the controller is to encapsulate the functional division of the user interface elements, where each nested element is in charge for the part of the displayed functionality on the webpage including data acquiring and data persisting.  
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {





        /// <summary>
        ///  Initializes the Community.Tendering.ContractDetailView`s MVCViewGrid element SupplierWarrantiesList.
        ///  
        /// </summary>
        public virtual void InitializeSupplierWarrantiesListElement()
        {
            // The null guard makes repeated calls a no-op once the grid exists, so columns and
            // paginators are never added twice. It also means values read during construction,
            // such as the paginator's node count, are not refreshed by later calls.
            if (_grdSupplierWarrantiesList == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so neither shows
                // text.
                var emptyStringWrapper = new StringValueWrapper(string.Empty);
                _grdSupplierWarrantiesList = new MVCViewGrid("Community.Tendering.ContractDetailView.grdSupplierWarrantiesList");
                _grdSupplierWarrantiesList.Controller = this;
                _grdSupplierWarrantiesList.Id = "grdSupplierWarrantiesList";
                // ValueNode is a delegate, so the grid reads Model.SupplierWarrantiesList whenever
                // it asks for it rather than keeping the node held at build time.
                _grdSupplierWarrantiesList.ValueNode = () => Model.SupplierWarrantiesList;
                // Visibility is re-evaluated on each read and is true only when Warranties has a
                // value whose inner Value is true; a Warranties value of false, or no value at
                // all, hides the grid. The chain dereferences ContractDetail.Value and
                // FinancialSettings.Value directly, so both must be populated whenever visibility
                // is read.
                _grdSupplierWarrantiesList.IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value);
                // Nests the grid under the _fdsWarrantiesSectionP2Gen element, so the grid renders
                // inside that section.
                _grdSupplierWarrantiesList.ParentElement = _fdsWarrantiesSectionP2Gen;
                _grdSupplierWarrantiesList.HelpText = emptyStringWrapper;
                _grdSupplierWarrantiesList.Title = emptyStringWrapper;
                _grdSupplierWarrantiesList.TableCssClass = "VortalGrid";
                _grdSupplierWarrantiesList.IsSelectable = false;
                // A paginator is attached only when the list node already holds a value; otherwise
                // the grid has no paginators and ActivePaginator stays unset.
                if(Model.SupplierWarrantiesList.Value != null)
                {
                    // The paginator receives the child node count and the has-more flag as read at
                    // this moment, together with the grid it pages.
                    var nrPaginator = new MVCViewNumberedPaginatorGrid(Model.SupplierWarrantiesList.Value.ChildNodesCount, Model.SupplierWarrantiesList.Value.HasMoreChildNodes, _grdSupplierWarrantiesList);
                    // Page changes post back to the SupplierWarrantiesListGoToPage action of the
                    // ContractDetailView controller in AREA_NAME; renaming that action or
                    // controller without updating these strings breaks paging.
                    nrPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    nrPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    nrPaginator.PostBackTrigger.ActionName = "SupplierWarrantiesListGoToPage";
                    nrPaginator.PostBackTrigger.ControllerName = "ContractDetailView";
                    _grdSupplierWarrantiesList.Paginators.Add(nrPaginator);
                    // The paginator is both registered and made active, so the grid uses it
                    // without any further selection step.
                    _grdSupplierWarrantiesList.ActivePaginator = nrPaginator;
                }
                // Each header column Id set here must equal the HeaderId given to the matching row
                // cell inside the row creator below, since that string is the only link between a
                // cell and its header.
                var grdSupplierWarrantiesListHdThWarrantyNrCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdWarrantyNrColP2Gen@");
                grdSupplierWarrantiesListHdThWarrantyNrCol.Id = "grdSupplierWarrantiesList_thWarrantyNrCol";
                grdSupplierWarrantiesListHdThWarrantyNrCol.Text = new StringValueWrapper("Warranty ID");
                // Ordering is switched off on this and every other header column, so no column
                // offers sorting.
                grdSupplierWarrantiesListHdThWarrantyNrCol.DisplayOrderBy = false;
                _grdSupplierWarrantiesList.HeaderColumns.Add(grdSupplierWarrantiesListHdThWarrantyNrCol);
                var grdSupplierWarrantiesListHdThPurposeCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdPurposeColP2Gen@");
                grdSupplierWarrantiesListHdThPurposeCol.Id = "grdSupplierWarrantiesList_thPurposeCol";
                grdSupplierWarrantiesListHdThPurposeCol.Text = new StringValueWrapper("Purpose");
                grdSupplierWarrantiesListHdThPurposeCol.DisplayOrderBy = false;
                _grdSupplierWarrantiesList.HeaderColumns.Add(grdSupplierWarrantiesListHdThPurposeCol);
                var grdSupplierWarrantiesListHdThWarrantyTypeCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdWarrantyTypeColP2Gen@");
                grdSupplierWarrantiesListHdThWarrantyTypeCol.Id = "grdSupplierWarrantiesList_thWarrantyTypeCol";
                grdSupplierWarrantiesListHdThWarrantyTypeCol.Text = new StringValueWrapper("Warranty type");
                grdSupplierWarrantiesListHdThWarrantyTypeCol.DisplayOrderBy = false;
                _grdSupplierWarrantiesList.HeaderColumns.Add(grdSupplierWarrantiesListHdThWarrantyTypeCol);
                var grdSupplierWarrantiesListHdThValueCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdValueColP2Gen@");
                grdSupplierWarrantiesListHdThValueCol.Id = "grdSupplierWarrantiesList_thValueCol";
                grdSupplierWarrantiesListHdThValueCol.Text = new StringValueWrapper("Value");
                grdSupplierWarrantiesListHdThValueCol.DisplayOrderBy = false;
                // Right alignment on the value header is repeated on the value cell of every row,
                // keeping the numbers lined up under their header.
                grdSupplierWarrantiesListHdThValueCol.Attributes.Add("style","text-align:right;");
                _grdSupplierWarrantiesList.HeaderColumns.Add(grdSupplierWarrantiesListHdThValueCol);
                var grdSupplierWarrantiesListHdThIssuerCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdIssuerColP2Gen@");
                grdSupplierWarrantiesListHdThIssuerCol.Id = "grdSupplierWarrantiesList_thIssuerCol";
                grdSupplierWarrantiesListHdThIssuerCol.Text = new StringValueWrapper("Issuer");
                grdSupplierWarrantiesListHdThIssuerCol.DisplayOrderBy = false;
                _grdSupplierWarrantiesList.HeaderColumns.Add(grdSupplierWarrantiesListHdThIssuerCol);
                var grdSupplierWarrantiesListHdThEndDateCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdEndDateColP2Gen@");
                grdSupplierWarrantiesListHdThEndDateCol.Id = "grdSupplierWarrantiesList_thEndDateCol";
                grdSupplierWarrantiesListHdThEndDateCol.Text = new StringValueWrapper("End date");
                grdSupplierWarrantiesListHdThEndDateCol.DisplayOrderBy = false;
                _grdSupplierWarrantiesList.HeaderColumns.Add(grdSupplierWarrantiesListHdThEndDateCol);
                var grdSupplierWarrantiesListHdThStateCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdStateColP2Gen@");
                grdSupplierWarrantiesListHdThStateCol.Id = "grdSupplierWarrantiesList_thStateCol";
                grdSupplierWarrantiesListHdThStateCol.Text = new StringValueWrapper("State");
                grdSupplierWarrantiesListHdThStateCol.DisplayOrderBy = false;
                _grdSupplierWarrantiesList.HeaderColumns.Add(grdSupplierWarrantiesListHdThStateCol);
                var grdSupplierWarrantiesListHdThDetailCol = new MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdDetailColP2Gen@");
                grdSupplierWarrantiesListHdThDetailCol.Id = "grdSupplierWarrantiesList_thDetailCol";
                // The detail column header uses a single space as its text, so it shows no visible
                // label.
                grdSupplierWarrantiesListHdThDetailCol.Text = new StringValueWrapper(" ");
                grdSupplierWarrantiesListHdThDetailCol.DisplayOrderBy = false;
                _grdSupplierWarrantiesList.HeaderColumns.Add(grdSupplierWarrantiesListHdThDetailCol);
                // The lambda receives a row index and one list item and returns a fully built row;
                // it runs once per item when the collection rows creator assigned afterwards
                // produces the rows.
                var grdSupplierWarrantiesListTdSupplierWarrantiesListRows = new MVCViewGridRowCreator<SupplierWarrantiesModelValueNode>((rowIdxSupplierWarrantiesList, item) =>
                {
                    // The row is constructed with the grid and the row index, which the per-cell
                    // builders also receive to make their element ids unique.
                    var grdSupplierWarrantiesListTdSupplierWarrantiesListRow = new MVCViewGridRow(_grdSupplierWarrantiesList, rowIdxSupplierWarrantiesList);
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.Controller = this;
                    // Rows share the grid's own visibility wrapper, so they hide and show together
                    // with the grid under the same warranty condition.
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.IsVisible = _grdSupplierWarrantiesList.IsVisible;
                    var grdSupplierWarrantiesListTd_thWarrantyNrCol = new MVCViewGridColumn(grdSupplierWarrantiesListTdSupplierWarrantiesListRow);
                    // Cell ids are the same for every row; per-row uniqueness comes from the ids
                    // of the elements inside, for example lblWarrantyNrLabel_3 for row 3.
                    grdSupplierWarrantiesListTd_thWarrantyNrCol.Id = "grdSupplierWarrantiesListtd_thWarrantyNrCol";
                    grdSupplierWarrantiesListTd_thWarrantyNrCol.HeaderId = "grdSupplierWarrantiesList_thWarrantyNrCol";
                    // The column is added to the row before its contents are built, and the
                    // builder receives the column as the parent for the element it returns.
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.Columns.Add(grdSupplierWarrantiesListTd_thWarrantyNrCol);{
                        var lblWarrantyNrLabel = InitializeWarrantyNrLabelElement(grdSupplierWarrantiesListTd_thWarrantyNrCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thWarrantyNrCol.Elements.Add(lblWarrantyNrLabel);
                    }
                    var grdSupplierWarrantiesListTd_thPurposeCol = new MVCViewGridColumn(grdSupplierWarrantiesListTdSupplierWarrantiesListRow);
                    grdSupplierWarrantiesListTd_thPurposeCol.Id = "grdSupplierWarrantiesListtd_thPurposeCol";
                    grdSupplierWarrantiesListTd_thPurposeCol.HeaderId = "grdSupplierWarrantiesList_thPurposeCol";
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.Columns.Add(grdSupplierWarrantiesListTd_thPurposeCol);{
                        var spnPurposeSpan = InitializePurposeSpanElement(grdSupplierWarrantiesListTd_thPurposeCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thPurposeCol.Elements.Add(spnPurposeSpan);
                        // The purpose cell holds two elements, the purpose span and then the
                        // tooltip image, added in that order.
                        var imgMultiplePurposesImage = InitializeMultiplePurposesImageWithTooltipElement(grdSupplierWarrantiesListTd_thPurposeCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thPurposeCol.Elements.Add(imgMultiplePurposesImage);
                    }
                    var grdSupplierWarrantiesListTd_thWarrantyTypeCol = new MVCViewGridColumn(grdSupplierWarrantiesListTdSupplierWarrantiesListRow);
                    grdSupplierWarrantiesListTd_thWarrantyTypeCol.Id = "grdSupplierWarrantiesListtd_thWarrantyTypeCol";
                    grdSupplierWarrantiesListTd_thWarrantyTypeCol.HeaderId = "grdSupplierWarrantiesList_thWarrantyTypeCol";
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.Columns.Add(grdSupplierWarrantiesListTd_thWarrantyTypeCol);{
                        var spnWarrantyType = InitializeWarrantyTypeLabelElement(grdSupplierWarrantiesListTd_thWarrantyTypeCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thWarrantyTypeCol.Elements.Add(spnWarrantyType);
                    }
                    var grdSupplierWarrantiesListTd_thValueCol = new MVCViewGridColumn(grdSupplierWarrantiesListTdSupplierWarrantiesListRow);
                    grdSupplierWarrantiesListTd_thValueCol.Id = "grdSupplierWarrantiesListtd_thValueCol";
                    grdSupplierWarrantiesListTd_thValueCol.HeaderId = "grdSupplierWarrantiesList_thValueCol";
                    grdSupplierWarrantiesListTd_thValueCol.Attributes.Add("style","text-align:right;");
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.Columns.Add(grdSupplierWarrantiesListTd_thValueCol);{
                        // The value cell's content comes from InitializeWarrantyValueElement, and
                        // the cell carries the same right-align style as its header.
                        var dBxValue = InitializeWarrantyValueElement(grdSupplierWarrantiesListTd_thValueCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thValueCol.Elements.Add(dBxValue);
                    }
                    var grdSupplierWarrantiesListTd_thIssuerCol = new MVCViewGridColumn(grdSupplierWarrantiesListTdSupplierWarrantiesListRow);
                    grdSupplierWarrantiesListTd_thIssuerCol.Id = "grdSupplierWarrantiesListtd_thIssuerCol";
                    grdSupplierWarrantiesListTd_thIssuerCol.HeaderId = "grdSupplierWarrantiesList_thIssuerCol";
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.Columns.Add(grdSupplierWarrantiesListTd_thIssuerCol);{
                        // The issuer cell always receives both the div element and the label
                        // element, in that order, for every row.
                        var divIssuerNotSeriousnessOfTheOffer = InitializeIssuerNotSeriousnessOfTheOfferDivElement(grdSupplierWarrantiesListTd_thIssuerCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thIssuerCol.Elements.Add(divIssuerNotSeriousnessOfTheOffer);
                        var lblIssuerSeriousnessOfTheOffer = InitializeIssuerSeriousnessOfTheOfferLabelElement(grdSupplierWarrantiesListTd_thIssuerCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thIssuerCol.Elements.Add(lblIssuerSeriousnessOfTheOffer);
                    }
                    var grdSupplierWarrantiesListTd_thEndDateCol = new MVCViewGridColumn(grdSupplierWarrantiesListTdSupplierWarrantiesListRow);
                    grdSupplierWarrantiesListTd_thEndDateCol.Id = "grdSupplierWarrantiesListtd_thEndDateCol";
                    grdSupplierWarrantiesListTd_thEndDateCol.HeaderId = "grdSupplierWarrantiesList_thEndDateCol";
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.Columns.Add(grdSupplierWarrantiesListTd_thEndDateCol);{
                        // The end date cell holds the element built by
                        // InitializeEndDateDBoxElement for this item.
                        var dbxEndDate = InitializeEndDateDBoxElement(grdSupplierWarrantiesListTd_thEndDateCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thEndDateCol.Elements.Add(dbxEndDate);
                    }
                    var grdSupplierWarrantiesListTd_thStateCol = new MVCViewGridColumn(grdSupplierWarrantiesListTdSupplierWarrantiesListRow);
                    grdSupplierWarrantiesListTd_thStateCol.Id = "grdSupplierWarrantiesListtd_thStateCol";
                    grdSupplierWarrantiesListTd_thStateCol.HeaderId = "grdSupplierWarrantiesList_thStateCol";
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.Columns.Add(grdSupplierWarrantiesListTd_thStateCol);{
                        var spnState = InitializeStateSpnElement(grdSupplierWarrantiesListTd_thStateCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thStateCol.Elements.Add(spnState);
                    }
                    var grdSupplierWarrantiesListTd_thDetailCol = new MVCViewGridColumn(grdSupplierWarrantiesListTdSupplierWarrantiesListRow);
                    grdSupplierWarrantiesListTd_thDetailCol.Id = "grdSupplierWarrantiesListtd_thDetailCol";
                    grdSupplierWarrantiesListTd_thDetailCol.HeaderId = "grdSupplierWarrantiesList_thDetailCol";
                    grdSupplierWarrantiesListTdSupplierWarrantiesListRow.Columns.Add(grdSupplierWarrantiesListTd_thDetailCol);{
                        // The detail column's single element comes from
                        // InitializeWarrantyDetailLinkElement and sits under the blank header.
                        var imgWarrantyDetail = InitializeWarrantyDetailLinkElement(grdSupplierWarrantiesListTd_thDetailCol, item, rowIdxSupplierWarrantiesList);
                        grdSupplierWarrantiesListTd_thDetailCol.Elements.Add(imgWarrantyDetail);
                    }
                    // The finished row with all eight cells goes back to the rows creator.
                    return grdSupplierWarrantiesListTdSupplierWarrantiesListRow;
                });
// Connects the model list node to the row lambda; the type arguments name the item node type
// passed to the lambda and the model type of the collection.
_grdSupplierWarrantiesList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SupplierWarrantiesModelValueNode, SupplierWarrantiesModel>(Model.SupplierWarrantiesList, grdSupplierWarrantiesListTdSupplierWarrantiesListRows);
                // ReferenceEquals is used instead of ==, so an equality operator defined on the
                // node type cannot affect the null check. A node identifier is attached only when
                // the list node exists and is enabled.
                if (!ReferenceEquals(Model.SupplierWarrantiesList, null) && Model.SupplierWarrantiesList.IsEnabled)
                {
                    var nodeSupplierWarrantiesListId = new MVCViewElementNodeIdentifier(Model.SupplierWarrantiesList);
                    // The identifier name matches the grid's Id, so the model node and the grid
                    // element carry the same name.
                    nodeSupplierWarrantiesListId.Name = "grdSupplierWarrantiesList";

                    Model.SupplierWarrantiesList.NodeId = nodeSupplierWarrantiesListId;
                }
            }
        }

        /// <summary>
        ///  Returns the Community.Tendering.ContractDetailView`s MVCViewLabel element WarrantyNrLabel.
        ///  
        /// </summary>
        public virtual MVCViewLabel InitializeWarrantyNrLabelElement(MVCViewElement warrantyNrColColumn, SupplierWarrantiesModelValueNode item, int rowIdxSupplierWarrantiesList)
        {
            // The label has no key, is parented to the warranty number cell, and gets a
            // row-specific id, so row 0 yields lblWarrantyNrLabel_0.
            var lblWarrantyNrLabel = new MVCViewLabel(null){Controller = this, Id = string.Format("lblWarrantyNrLabel_{0}", rowIdxSupplierWarrantiesList), ParentElement = warrantyNrColColumn};
            // Text is the item's ParentUniqueIdentifier wrapper itself when both the item and that
            // identifier have values; in every other case Text is null and nothing further is
            // added.
            lblWarrantyNrLabel.Text = (item.HasValue && item.Value.ParentUniqueIdentifier.HasValue) ? item.Value.ParentUniqueIdentifier : null;
            // The data attribute is produced only when the assigned wrapper is a
            // StringFormatValueWrapper; plain wrappers and null text skip this block.
            if (lblWarrantyNrLabel.Text is StringFormatValueWrapper)
            {
                var tuples = new List<object>();
                var stringFormatValueWrapper = lblWarrantyNrLabel.Text as StringFormatValueWrapper;
                foreach (var v in stringFormatValueWrapper.Values)
                {
                    // Each format argument becomes an object with an empty Key and its value, or
                    // an empty string when the argument has no value. For example, arguments "A"
                    // and an absent one yield two entries with Values "A" and "".
                    tuples.Add(new {
                        Key = string.Empty,
                        Value = v.HasValue ? v.Value : string.Empty
                    });
                }
                // The collected entries are serialized by JsonHelper.SerializeToHtmlAttribute into
                // the data-sentencevalues attribute, replacing any earlier value under that key.
                lblWarrantyNrLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tuples);
            }
            // The caller adds the returned label to the warranty number cell's element list.
            return lblWarrantyNrLabel;
        }
    }
}
