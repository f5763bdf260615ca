/*
 * Lazily builds the contract-versions grid for the contract detail view and fills in one of its
 * cell elements. The grid is created once, with eight header columns, and is bound to the model's
 * ContractModifications collection through a rows creator. That creator calls a per-row lambda
 * which builds one row per item, with one body column per header column. Each column's cell
 * content comes from a separate virtual Initialize method that receives the column, the item and
 * the row index. The node identifier is named after the grid. Each row's UniqueIdentifier value is
 * named after its row-specific span id.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Services;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        
        /// <summary>
        /// Virtual, so a derived controller can replace the whole grid setup or call it and adjust
        /// the result afterwards.
        /// </summary>
        public virtual void InitializeContractVersionsGridElement() {
            // The null check makes the method idempotent: once the field is set, later calls keep
            // the existing grid, its columns and its rows creator untouched.
            if ((this._grdContractVersionsGrid == null)) {
                // One wrapper instance is shared by HelpText and Title, so both start out as the
                // same empty text object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so it reads base.Model.ContractModifications whenever the
                // grid evaluates it. The rows creator further down instead receives the collection
                // object as it is at initialization time.
                this._grdContractVersionsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Tendering.ContractDetailView.grdContractVersionsGrid") {
                    Controller = this,
                    Id = "grdContractVersionsGrid",
                    ValueNode = () => base.Model.ContractModifications,
                    ParentElement = this._fdsContractVersionsFieldset,
                    HelpText = emptyTextWrapper,
                    Title = emptyTextWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // create THEAD column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdUniqueIdentifierCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdUniqueIdentifierCol@") {
                    Id = "grdContractVersionsGrid_thUniqueIdentifierCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Modification Ref."),
                    DisplayOrderBy = false
                };
                // Header columns are added in display order, and each header Id is referenced by a
                // body column's HeaderId in the row lambda. Reordering, adding or renaming a
                // header means changing the matching body column as well.
                this._grdContractVersionsGrid.HeaderColumns.Add(tdUniqueIdentifierCol);
                // create THEAD column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdModificationTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdModificationTypeCol@") {
                    Id = "grdContractVersionsGrid_thModificationTypeCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Modification Type"),
                    DisplayOrderBy = false
                };
                this._grdContractVersionsGrid.HeaderColumns.Add(tdModificationTypeCol);
                // create THEAD column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdModificationDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdModificationDateCol@") {
                    Id = "grdContractVersionsGrid_thModificationDateCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Modification Date"),
                    DisplayOrderBy = false
                };
                this._grdContractVersionsGrid.HeaderColumns.Add(tdModificationDateCol);
                // create THEAD column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdModificationApprovalDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdModificationApprovalDateCol@") {
                    Id = "grdContractVersionsGrid_thModificationApprovalDateCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Approval Date"),
                    DisplayOrderBy = false
                };
                this._grdContractVersionsGrid.HeaderColumns.Add(tdModificationApprovalDateCol);
                // create THEAD column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdModificationStatusCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdModificationStatusCol@") {
                    Id = "grdContractVersionsGrid_thModificationStatusCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Status"),
                    DisplayOrderBy = false
                };
                this._grdContractVersionsGrid.HeaderColumns.Add(tdModificationStatusCol);
                // create THEAD column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdModificationVersionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdModificationVersionCol@") {
                    Id = "grdContractVersionsGrid_thModificationVersionCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Version"),
                    DisplayOrderBy = false
                };
                this._grdContractVersionsGrid.HeaderColumns.Add(tdModificationVersionCol);
                // create THEAD column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdModificationVersionFileCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdModificationVersionFileCol@") {
                    Id = "grdContractVersionsGrid_thModificationVersionFileCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Previous Version"),
                    DisplayOrderBy = false
                };
                this._grdContractVersionsGrid.HeaderColumns.Add(tdModificationVersionFileCol);
                // create THEAD column
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdActionsCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractDetailView.tdActionsCol@") {
                    Id = "grdContractVersionsGrid_thActionsCol",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Changes"),
                    DisplayOrderBy = false
                };
                this._grdContractVersionsGrid.HeaderColumns.Add(tdActionsCol);
                // The lambda runs per item with its row index. It reads
                // this._grdContractVersionsGrid when it is invoked, which is after the field has
                // been assigned above, so the row's parent grid is never null here.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationModelValueNode> rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationModelValueNode>((rowIdxContractVersionsGrid, item) => {
                    // The row is tied to its grid and its index at construction, and it gets the
                    // controller the same way the grid does.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow contractVersionsGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdContractVersionsGrid, rowIdxContractVersionsGrid) {
                        Controller = this
                    };
                    // Copies the grid's IsVisible value at the moment this row is built. Rows
                    // therefore start with the grid's visibility rather than a default of their
                    // own.
                    contractVersionsGridRow.IsVisible = this._grdContractVersionsGrid.IsVisible;
                    // The body column Id carries no row index, so every row produces a column with
                    // this same Id. HeaderId must equal the header column Id
                    // "grdContractVersionsGrid_thUniqueIdentifierCol" set above.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn contractVersionsGridUniqueIdentifierCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(contractVersionsGridRow) {
                        Id = "grdContractVersionsGridtd_thUniqueIdentifierCol",
                        HeaderId = "grdContractVersionsGrid_thUniqueIdentifierCol"
                    };
                    // The pattern for each column is the same: create it against the row, add it
                    // to the row, then ask an Initialize method for its content. The content is
                    // created with the column as its parent and appended to the column's Elements.
                    contractVersionsGridRow.Columns.Add(contractVersionsGridUniqueIdentifierCol);
                    // Passing the row index lets the span build a per-row id. For example, row 3
                    // yields "spnUniqueIdentifierSpan_3".
                    var _uniqueIdentifierSpanElement = this.InitializeUniqueIdentifierSpanElement(contractVersionsGridUniqueIdentifierCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridUniqueIdentifierCol.Elements.Add(_uniqueIdentifierSpanElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn contractVersionsGridModificationTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(contractVersionsGridRow) {
                        Id = "grdContractVersionsGridtd_thModificationTypeCol",
                        HeaderId = "grdContractVersionsGrid_thModificationTypeCol"
                    };
                    contractVersionsGridRow.Columns.Add(contractVersionsGridModificationTypeCol);
                    // The remaining cell builders are called the same way. Each is virtual, so one
                    // cell can be overridden without touching this lambda.
                    var _modificationTypeSpanElement = this.InitializeModificationTypeSpanElement(contractVersionsGridModificationTypeCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridModificationTypeCol.Elements.Add(_modificationTypeSpanElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn contractVersionsGridModificationDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(contractVersionsGridRow) {
                        Id = "grdContractVersionsGridtd_thModificationDateCol",
                        HeaderId = "grdContractVersionsGrid_thModificationDateCol"
                    };
                    contractVersionsGridRow.Columns.Add(contractVersionsGridModificationDateCol);
                    var _modificationDateValueElement = this.InitializeModificationDateValueElement(contractVersionsGridModificationDateCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridModificationDateCol.Elements.Add(_modificationDateValueElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn contractVersionsGridModificationApprovalDateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(contractVersionsGridRow) {
                        Id = "grdContractVersionsGridtd_thModificationApprovalDateCol",
                        HeaderId = "grdContractVersionsGrid_thModificationApprovalDateCol"
                    };
                    contractVersionsGridRow.Columns.Add(contractVersionsGridModificationApprovalDateCol);
                    var _modificationApprovalDateValueElement = this.InitializeModificationApprovalDateValueElement(contractVersionsGridModificationApprovalDateCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridModificationApprovalDateCol.Elements.Add(_modificationApprovalDateValueElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn contractVersionsGridModificationStatusCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(contractVersionsGridRow) {
                        Id = "grdContractVersionsGridtd_thModificationStatusCol",
                        HeaderId = "grdContractVersionsGrid_thModificationStatusCol"
                    };
                    contractVersionsGridRow.Columns.Add(contractVersionsGridModificationStatusCol);
                    var _modificationStatusValueElement = this.InitializeModificationStatusValueElement(contractVersionsGridModificationStatusCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridModificationStatusCol.Elements.Add(_modificationStatusValueElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn contractVersionsGridModificationVersionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(contractVersionsGridRow) {
                        Id = "grdContractVersionsGridtd_thModificationVersionCol",
                        HeaderId = "grdContractVersionsGrid_thModificationVersionCol"
                    };
                    contractVersionsGridRow.Columns.Add(contractVersionsGridModificationVersionCol);
                    // The version column holds two elements, the value element followed by the
                    // "No" value element. Both are built from the same item and index and rendered
                    // in this order.
                    var _modificationVersionValueElement = this.InitializeModificationVersionValueElement(contractVersionsGridModificationVersionCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridModificationVersionCol.Elements.Add(_modificationVersionValueElement);
                    var _modificationVersionNoValueElement = this.InitializeModificationVersionNoValueElement(contractVersionsGridModificationVersionCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridModificationVersionCol.Elements.Add(_modificationVersionNoValueElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn contractVersionsGridModificationVersionFileCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(contractVersionsGridRow) {
                        Id = "grdContractVersionsGridtd_thModificationVersionFileCol",
                        HeaderId = "grdContractVersionsGrid_thModificationVersionFileCol"
                    };
                    contractVersionsGridRow.Columns.Add(contractVersionsGridModificationVersionFileCol);
                    // Like the version column, the previous-version column gets two elements from
                    // the same item: the file link first, then the no-file-link element.
                    var _modificationVersionFileLinkElement = this.InitializeModificationVersionFileLinkElement(contractVersionsGridModificationVersionFileCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridModificationVersionFileCol.Elements.Add(_modificationVersionFileLinkElement);
                    var _modificationVersionNoFileLinkElement = this.InitializeModificationVersionNoFileLinkElement(contractVersionsGridModificationVersionFileCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridModificationVersionFileCol.Elements.Add(_modificationVersionNoFileLinkElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn contractVersionsGridActionsCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(contractVersionsGridRow) {
                        Id = "grdContractVersionsGridtd_thActionsCol",
                        HeaderId = "grdContractVersionsGrid_thActionsCol"
                    };
                    contractVersionsGridRow.Columns.Add(contractVersionsGridActionsCol);
                    // The Changes column holds a single detail link element built from the row's
                    // item.
                    var _detailLinkElement = this.InitializeDetailLinkElement(contractVersionsGridActionsCol, item, rowIdxContractVersionsGrid);
                    contractVersionsGridActionsCol.Elements.Add(_detailLinkElement);
                    // The finished row is handed back to the rows creator, which owns placing it
                    // in the grid.
                    return contractVersionsGridRow;
                });
                // The rows creator pairs the collection with the per-item lambda. It is typed on
                // both the value-node type and the model type of a contract modification.
                this._grdContractVersionsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationModel>(this.Model.ContractModifications, rowCreator);
                // Node identification happens only when the collection exists and is enabled. The
                // null test here covers only this step; the rows creator above is given the
                // collection whether or not it is null.
                if (((object.ReferenceEquals(this.Model.ContractModifications, null) != true) 
                            && this.Model.ContractModifications.IsEnabled)) {
                    // The identifier wraps the collection and is named with the grid's Id,
                    // "grdContractVersionsGrid". This ties the model node to the grid element of
                    // the same name.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifierContractModifications = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractModifications);
                nodeIdentifierContractModifications.Name = "grdContractVersionsGrid";
                this.Model.ContractModifications.NodeId = nodeIdentifierContractModifications;
                }
            }
        }
        /// <summary>
        /// Builds the Modification Ref. cell for one row. The column parameter becomes the span's
        /// parent, the item supplies the value, and the row index makes the span id unique per row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeUniqueIdentifierSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement uniqueIdentifierColColumn, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid) {
            // The span is constructed with null and gets its parent through ParentElement. Its
            // ValueNode lambda captures this row's item, so it reads item.Value.UniqueIdentifier
            // when evaluated.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan uniqueIdentifierSpanElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("spnUniqueIdentifierSpan_{0}", rowIdxContractVersionsGrid),
                ValueNode = () => item.Value.UniqueIdentifier,
                ParentElement = uniqueIdentifierColColumn
            };
            // Text is set to the identifier wrapper only when the item has a value and the
            // identifier reports a value. Otherwise Text stays null and the format check below is
            // skipped.
            uniqueIdentifierSpanElement.Text = (item.HasValue && item.Value.UniqueIdentifier.HasValue) ? item.Value.UniqueIdentifier : null;
            // Only format wrappers get sentence values. A plain wrapper or null Text leaves the
            // span without a data-sentencevalues attribute.
            if ((uniqueIdentifierSpanElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> __localstructsentencevalueList = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __newFormatWrapper = (uniqueIdentifierSpanElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Each format value becomes an entry with an empty key, and a value that has
                // nothing becomes an empty string. For example, two values where only the first
                // holds "A" give [{key:"",value:"A"},{key:"",value:""}].
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in __newFormatWrapper.Values) {
                    __localstructsentencevalueList.Add(new {
                        key = string.Empty,
                        value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                }
                // The list is serialized through the HTML-attribute JSON helper and stored on the
                // span's data-sentencevalues attribute, replacing any earlier value under that
                // key.
                uniqueIdentifierSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__localstructsentencevalueList);
            }
            // The node identifier is assigned only when the item has a value and its
            // UniqueIdentifier is non-null and enabled, the same condition shape used for the
            // grid's collection.
            if (((item.HasValue && (object.ReferenceEquals(item.Value.UniqueIdentifier, null) != true)) 
                        && item.Value.UniqueIdentifier.IsEnabled)) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
            // The name repeats the span's own id format, so the model node and the span share the
            // name "spnUniqueIdentifierSpan_{row index}". If either format changes, the other must
            // change with it.
            nodeIdentifierUniqueIdentifier.Name = string.Format("spnUniqueIdentifierSpan_{0}", rowIdxContractVersionsGrid);
            item.Value.UniqueIdentifier.NodeId = nodeIdentifierUniqueIdentifier;
            }
            // The caller adds the returned span to the column's Elements. This method does not
            // attach it itself.
            return uniqueIdentifierSpanElement;
        }
    }
}
