/*
 * Builds, at most once per controller instance, a grid view element bound to the model's Bids
 * collection and placed inside a table cell element. Eight header columns are defined first, and
 * their order sets the column order. A row-creator delegate then builds, for each item and row
 * index, a row of eight cells, each tied to its header by HeaderId and filled by a per-column
 * initializer method. That delegate is wrapped in a collection rows creator over Model.Bids, the
 * Bids node gets an identifier named after the grid when it is enabled, and the grid is registered
 * as a view element instance. The parent cell field is read when the grid is built, so it has to
 * be initialized first for the grid to get a non-null parent.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated
        : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace or extend how the grid is built, while the
        /// other initializers stay in this class.
        /// </summary>
        public virtual void InitializeInvitationGridP2GenElement()
        {
            // The null check makes repeat calls do nothing: the grid is built and registered only
            // once, and later calls neither rebuild it nor add a second instance.
            if (_grdInvitationGridP2Gen == null)
            {
                // The same empty wrapper object is assigned to both HelpText and Title below, so
                // both start from one shared instance.
                var helpText = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.Bids is read each time it is invoked rather than
                // fixed now. IsSelectable is false, although a selection checkbox is still placed
                // in the first cell of every row.
                _grdInvitationGridP2Gen = new MVCViewGrid("BusinessLine.Tendering.NegotiationRequestEdit.grdInvitationGridP2Gen")
                {
                    Controller = this,
                    Id = "grdInvitationGridP2Gen",
                    ValueNode = () => { return Model.Bids; },
                    ParentElement = _fdsInvitationScopeP2GenTblTableInvitationScopeTrRow2TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };

                // The selection header has no key and empty text, like the detail header at the
                // end. DisplayOrderBy is false on all eight headers. Each header Id here must
                // match the HeaderId given to the cell of the same column in the row creator, or a
                // cell will not line up with its header.
                var _grdInvitationGridP2GengrdInvitationGridP2GenthSelectionColumn = new MVCViewGridHeaderColumn(null); _grdInvitationGridP2GengrdInvitationGridP2GenthSelectionColumn.Id = "grdInvitationGridP2Gen_thSelectionColumn"; _grdInvitationGridP2GengrdInvitationGridP2GenthSelectionColumn.Text = new StringValueWrapper(string.Empty); _grdInvitationGridP2GengrdInvitationGridP2GenthSelectionColumn.DisplayOrderBy = false; _grdInvitationGridP2Gen.HeaderColumns.Add(_grdInvitationGridP2GengrdInvitationGridP2GenthSelectionColumn);
                // Keyed headers pass a string ending in "@" to the constructor and an English
                // default text. The text does not always follow the Id: the TotalValue header
                // reads "Global Value" and the State header reads "Reply State".
                var _grdInvitationGridP2GengrdInvitationGridP2GenthReceivingOrder = new MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdReceivingOrderP2Gen@"); _grdInvitationGridP2GengrdInvitationGridP2GenthReceivingOrder.Id = "grdInvitationGridP2Gen_thReceivingOrder"; _grdInvitationGridP2GengrdInvitationGridP2GenthReceivingOrder.Text = new StringValueWrapper("Receiving Order"); _grdInvitationGridP2GengrdInvitationGridP2GenthReceivingOrder.DisplayOrderBy = false; _grdInvitationGridP2Gen.HeaderColumns.Add(_grdInvitationGridP2GengrdInvitationGridP2GenthReceivingOrder);
                var _grdInvitationGridP2GengrdInvitationGridP2GenthBidderName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdBidderNameP2Gen@"); _grdInvitationGridP2GengrdInvitationGridP2GenthBidderName.Id = "grdInvitationGridP2Gen_thBidderName"; _grdInvitationGridP2GengrdInvitationGridP2GenthBidderName.Text = new StringValueWrapper("Bidder Name"); _grdInvitationGridP2GengrdInvitationGridP2GenthBidderName.DisplayOrderBy = false; _grdInvitationGridP2Gen.HeaderColumns.Add(_grdInvitationGridP2GengrdInvitationGridP2GenthBidderName);
                var _grdInvitationGridP2GengrdInvitationGridP2GenthBidderType = new MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdBidderTypeP2Gen@"); _grdInvitationGridP2GengrdInvitationGridP2GenthBidderType.Id = "grdInvitationGridP2Gen_thBidderType"; _grdInvitationGridP2GengrdInvitationGridP2GenthBidderType.Text = new StringValueWrapper("Bidder Type"); _grdInvitationGridP2GengrdInvitationGridP2GenthBidderType.DisplayOrderBy = false; _grdInvitationGridP2Gen.HeaderColumns.Add(_grdInvitationGridP2GengrdInvitationGridP2GenthBidderType);
                var _grdInvitationGridP2GengrdInvitationGridP2GenthTotalValue = new MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdTotalValueP2Gen@"); _grdInvitationGridP2GengrdInvitationGridP2GenthTotalValue.Id = "grdInvitationGridP2Gen_thTotalValue"; _grdInvitationGridP2GengrdInvitationGridP2GenthTotalValue.Text = new StringValueWrapper("Global Value"); _grdInvitationGridP2GengrdInvitationGridP2GenthTotalValue.DisplayOrderBy = false; _grdInvitationGridP2Gen.HeaderColumns.Add(_grdInvitationGridP2GengrdInvitationGridP2GenthTotalValue);
                // The header text states that the submission date is shown in UTC. The element
                // that shows it comes from InitializeSubmitionDateElement, so any change to how it
                // is converted belongs there.
                var _grdInvitationGridP2GengrdInvitationGridP2GenthSubmitionDate = new MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdSubmitionDateP2Gen@"); _grdInvitationGridP2GengrdInvitationGridP2GenthSubmitionDate.Id = "grdInvitationGridP2Gen_thSubmitionDate"; _grdInvitationGridP2GengrdInvitationGridP2GenthSubmitionDate.Text = new StringValueWrapper("Submition Date (UTC)"); _grdInvitationGridP2GengrdInvitationGridP2GenthSubmitionDate.DisplayOrderBy = false; _grdInvitationGridP2Gen.HeaderColumns.Add(_grdInvitationGridP2GengrdInvitationGridP2GenthSubmitionDate);
                var _grdInvitationGridP2GengrdInvitationGridP2GenthState = new MVCViewGridHeaderColumn("BusinessLine.Tendering.NegotiationRequestEdit.tdStateP2Gen@"); _grdInvitationGridP2GengrdInvitationGridP2GenthState.Id = "grdInvitationGridP2Gen_thState"; _grdInvitationGridP2GengrdInvitationGridP2GenthState.Text = new StringValueWrapper("Reply State"); _grdInvitationGridP2GengrdInvitationGridP2GenthState.DisplayOrderBy = false; _grdInvitationGridP2Gen.HeaderColumns.Add(_grdInvitationGridP2GengrdInvitationGridP2GenthState);
                // The detail header is the last column, so the cell holding the details element is
                // the rightmost cell of each row.
                var _grdInvitationGridP2GengrdInvitationGridP2GenthDetail = new MVCViewGridHeaderColumn(null); _grdInvitationGridP2GengrdInvitationGridP2GenthDetail.Id = "grdInvitationGridP2Gen_thDetail"; _grdInvitationGridP2GengrdInvitationGridP2GenthDetail.Text = new StringValueWrapper(string.Empty); _grdInvitationGridP2GengrdInvitationGridP2GenthDetail.DisplayOrderBy = false; _grdInvitationGridP2Gen.HeaderColumns.Add(_grdInvitationGridP2GengrdInvitationGridP2GenthDetail);
                // The delegate takes a row index and one value node item from the Bids collection
                // and returns a fully built row. It is not run here; it is passed to the
                // collection rows creator below.
                var _grdInvitationGridRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode>((rowIdxInvitationGrid, item) =>
                    {
                        // The new row takes the grid's IsVisible value as it is when the row is
                        // built, and Controller is set to this controller as on the grid.
                        var _grdInvitationGridP2Gentr = new MVCViewGridRow(_grdInvitationGridP2Gen, rowIdxInvitationGrid, null) { Controller = this, IsVisible = _grdInvitationGridP2Gen.IsVisible };
                        // Every cell follows the same steps: create it with the row as parent, add
                        // it to the row's Columns, then call an initializer with the cell, the
                        // item and the row index and add the returned element to the cell's
                        // Elements. Cells are added in header order.
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthSelectionColumn = new MVCViewGridColumn(_grdInvitationGridP2Gentr, null) { Id = "grdInvitationGridP2Gentd_thSelectionColumn", HeaderId = "grdInvitationGridP2Gen_thSelectionColumn" }; _grdInvitationGridP2Gentr.Columns.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthSelectionColumn);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthSelectionColumnSelectionCheckP3Gen = InitializeSelectionCheckP3GenElement(_grdInvitationGridP2GengrdInvitationGridP2GentdthSelectionColumn, item, rowIdxInvitationGrid); _grdInvitationGridP2GengrdInvitationGridP2GentdthSelectionColumn.Elements.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthSelectionColumnSelectionCheckP3Gen);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthReceivingOrder = new MVCViewGridColumn(_grdInvitationGridP2Gentr, null) { Id = "grdInvitationGridP2Gentd_thReceivingOrder", HeaderId = "grdInvitationGridP2Gen_thReceivingOrder" }; _grdInvitationGridP2Gentr.Columns.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthReceivingOrder);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthReceivingOrderReceivingOrderP2Gen = InitializeReceivingOrderP2GenReceivingOrderElement(_grdInvitationGridP2GengrdInvitationGridP2GentdthReceivingOrder, item, rowIdxInvitationGrid); _grdInvitationGridP2GengrdInvitationGridP2GentdthReceivingOrder.Elements.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthReceivingOrderReceivingOrderP2Gen);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthBidderName = new MVCViewGridColumn(_grdInvitationGridP2Gentr, null) { Id = "grdInvitationGridP2Gentd_thBidderName", HeaderId = "grdInvitationGridP2Gen_thBidderName" }; _grdInvitationGridP2Gentr.Columns.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthBidderName);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthBidderNameBidderNameP2Gen = InitializeBidderNameP2GenBidderNameElement(_grdInvitationGridP2GengrdInvitationGridP2GentdthBidderName, item, rowIdxInvitationGrid); _grdInvitationGridP2GengrdInvitationGridP2GentdthBidderName.Elements.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthBidderNameBidderNameP2Gen);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthBidderType = new MVCViewGridColumn(_grdInvitationGridP2Gentr, null) { Id = "grdInvitationGridP2Gentd_thBidderType", HeaderId = "grdInvitationGridP2Gen_thBidderType" }; _grdInvitationGridP2Gentr.Columns.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthBidderType);
                        // The bidder type cell is the only cell with two elements: the company
                        // element is added first and the company group element second, both built
                        // for the same item and row index.
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthBidderTypeCompanyGen = InitializeCompanyGenElement(_grdInvitationGridP2GengrdInvitationGridP2GentdthBidderType, item, rowIdxInvitationGrid); _grdInvitationGridP2GengrdInvitationGridP2GentdthBidderType.Elements.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthBidderTypeCompanyGen);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthBidderTypeCompanyGroupGen = InitializeCompanyGroupGenElement(_grdInvitationGridP2GengrdInvitationGridP2GentdthBidderType, item, rowIdxInvitationGrid); _grdInvitationGridP2GengrdInvitationGridP2GentdthBidderType.Elements.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthBidderTypeCompanyGroupGen);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthTotalValue = new MVCViewGridColumn(_grdInvitationGridP2Gentr, null) { Id = "grdInvitationGridP2Gentd_thTotalValue", HeaderId = "grdInvitationGridP2Gen_thTotalValue" }; _grdInvitationGridP2Gentr.Columns.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthTotalValue);
                        // Total value is the fifth cell and uses the TotalValue header, whose text
                        // reads "Global Value".
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthTotalValueTotalValueElement = InitializeTotalValueElement(_grdInvitationGridP2GengrdInvitationGridP2GentdthTotalValue, item, rowIdxInvitationGrid); _grdInvitationGridP2GengrdInvitationGridP2GentdthTotalValue.Elements.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthTotalValueTotalValueElement);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthSubmitionDate = new MVCViewGridColumn(_grdInvitationGridP2Gentr, null) { Id = "grdInvitationGridP2Gentd_thSubmitionDate", HeaderId = "grdInvitationGridP2Gen_thSubmitionDate" }; _grdInvitationGridP2Gentr.Columns.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthSubmitionDate);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthSubmitionDateSubmitionDateElement = InitializeSubmitionDateElement(_grdInvitationGridP2GengrdInvitationGridP2GentdthSubmitionDate, item, rowIdxInvitationGrid); _grdInvitationGridP2GengrdInvitationGridP2GentdthSubmitionDate.Elements.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthSubmitionDateSubmitionDateElement);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthState = new MVCViewGridColumn(_grdInvitationGridP2Gentr, null) { Id = "grdInvitationGridP2Gentd_thState", HeaderId = "grdInvitationGridP2Gen_thState" }; _grdInvitationGridP2Gentr.Columns.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthState);
                        // The state cell is filled by InitializeStateGenElement under the header
                        // whose text reads "Reply State".
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthStateStateGen = InitializeStateGenElement(_grdInvitationGridP2GengrdInvitationGridP2GentdthState, item, rowIdxInvitationGrid); _grdInvitationGridP2GengrdInvitationGridP2GentdthState.Elements.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthStateStateGen);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthDetail = new MVCViewGridColumn(_grdInvitationGridP2Gentr, null) { Id = "grdInvitationGridP2Gentd_thDetail", HeaderId = "grdInvitationGridP2Gen_thDetail" }; _grdInvitationGridP2Gentr.Columns.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthDetail);
                        var _grdInvitationGridP2GengrdInvitationGridP2GentdthDetailDetailsP3Gen = InitializeDetailsP3GenElement(_grdInvitationGridP2GengrdInvitationGridP2GentdthDetail, item, rowIdxInvitationGrid); _grdInvitationGridP2GengrdInvitationGridP2GentdthDetail.Elements.Add(_grdInvitationGridP2GengrdInvitationGridP2GentdthDetailDetailsP3Gen);
                        // The returned row holds eight cells, one for each header, in the same
                        // order.
                        return _grdInvitationGridP2Gentr;
                    }
                );
                // This second variable refers to the same delegate object and adds no behavior.
                var grdInvitationGridRowCreator = _grdInvitationGridRowCreator;
                // Unlike ValueNode, Model.Bids is passed here as a value and evaluated once. If
                // Model.Bids is later replaced with another collection, this rows creator keeps
                // the collection it was given.
                _grdInvitationGridP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModel>(Model.Bids, grdInvitationGridRowCreator);
                // NodeId is only set when Bids is not null and IsEnabled is true, so when Bids is
                // null or disabled it keeps whatever NodeId it already had. The node name is the
                // grid's Id.
                if (false == object.ReferenceEquals(Model.Bids, null))
                    if (Model.Bids.IsEnabled)
                        Model.Bids.NodeId = new MVCViewElementNodeIdentifier(Model.Bids) { Name = "grdInvitationGridP2Gen" };
                // The registration key is "InvitationGridP2Gen", without the "grd" prefix of the
                // element Id, so lookups by key must use this string. Because of the null check,
                // this line runs only on the first call.
                AddViewElementInstance("InvitationGridP2Gen", _grdInvitationGridP2Gen);
            }
        }
    }
}
