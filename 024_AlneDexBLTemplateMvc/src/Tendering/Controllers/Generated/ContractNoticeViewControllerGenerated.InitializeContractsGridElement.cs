/*
 * Builds the grid that lists a contract notice's sales contracts and the label shown in its
 * awarded-company cells. InitializeContractsGridElement creates the grid only once and binds it to
 * Model.SalesContracts. It then adds a numbered paginator whose page changes post back to
 * ContractsGridGoToPage, defines five header columns, and registers a row factory. The factory is
 * called with a row index and an item, builds that row's five cells in header order, and fills
 * each cell through a virtual Initialize…Element method that receives the cell, the item and the
 * index. InitializeAwardedCompanyLabelElement is one of those methods: it binds a label to the
 * item's AwardedCompany node and names that node after the label's row-specific Id.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel> {

        /// <summary>
        /// Does its work only while _grdContractsGrid is null, so later calls keep the first grid
        /// and its columns; clear the field to rebuild it. Model and Model.SalesContracts are read
        /// during setup, so both must be set before this is called.
        /// </summary>
        public virtual void InitializeContractsGridElement() {
            if ((this._grdContractsGrid == null)) {
                // One wrapper instance is shared by HelpText and Title, so both hold the same
                // object.
                StringValueWrapper emptyText = new StringValueWrapper("");
                this._grdContractsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdContractsGrid");
                this._grdContractsGrid.Controller = this;
                this._grdContractsGrid.Id = "grdContractsGrid";
                // Because this is a lambda, the grid reads Model.SalesContracts each time it asks
                // for its value, so a node replaced on the model after setup is still seen here.
                this._grdContractsGrid.ValueNode = () => {
                    return this.Model.SalesContracts;
                };
                // Takes whatever the anchor cell field holds right now, so that cell should be
                // initialized first, or the grid gets no parent.
                this._grdContractsGrid.ParentElement = this._trContractsAnchorRowTdCell1;
                this._grdContractsGrid.HelpText = emptyText;
                this._grdContractsGrid.Title = emptyText;
                this._grdContractsGrid.TableCssClass = "FenlalioGrid";
                this._grdContractsGrid.IsSelectable = false;
                // The paginator exists only when the collection already has a value. Its child
                // count and HasMoreChildNodes flag are copied once at this point, so they reflect
                // the data loaded before initialization.
                if ((this.Model.SalesContracts.Value != null)) {
                    MVCViewNumberedPaginatorGrid _grdContractsGrid_SalesContracts_Paginator = new MVCViewNumberedPaginatorGrid(this.Model.SalesContracts.Value.ChildNodesCount, this.Model.SalesContracts.Value.HasMoreChildNodes, this._grdContractsGrid);
                    // A page change posts back to the ContractsGridGoToPage action of the
                    // ContractNoticeView controller in AREA_NAME; renaming that action means
                    // changing this string too.
                    _grdContractsGrid_SalesContracts_Paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    _grdContractsGrid_SalesContracts_Paginator.PostBackTrigger.AreaName = AREA_NAME;
                    _grdContractsGrid_SalesContracts_Paginator.PostBackTrigger.ActionName = "ContractsGridGoToPage";
                    _grdContractsGrid_SalesContracts_Paginator.PostBackTrigger.ControllerName = "ContractNoticeView";
                    this._grdContractsGrid.Paginators.Add(_grdContractsGrid_SalesContracts_Paginator);
                    // Besides being added to Paginators, the same paginator is made the active
                    // one, so it is the one used for the grid.
                    this._grdContractsGrid.ActivePaginator = _grdContractsGrid_SalesContracts_Paginator;
                }
                // Headers appear in the order they are added, and their widths add up to the whole
                // table: 20% + 20% + 20% + 10% + 30% = 100%. Each header Id is repeated as the
                // HeaderId of the matching cell in the row factory below, so an Id must be changed
                // in both places.
                MVCViewGridHeaderColumn _grdContractsGrid_tdAwardedCompanyColColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdAwardedCompanyColP2Gen@");
                _grdContractsGrid_tdAwardedCompanyColColumn.Id = "grdContractsGrid_thAwardedCompanyCol";
                _grdContractsGrid_tdAwardedCompanyColColumn.Text = new StringValueWrapper("Awarded Company");
                _grdContractsGrid_tdAwardedCompanyColColumn.DisplayOrderBy = false;
                _grdContractsGrid_tdAwardedCompanyColColumn.Width = new Unit("20%");
                _grdContractsGrid_tdAwardedCompanyColColumn.Attributes.Add("style", "text-align:left;");
                this._grdContractsGrid.HeaderColumns.Add(_grdContractsGrid_tdAwardedCompanyColColumn);
                // Unlike the other columns, this header gets no left-align style, so it keeps the
                // table's default alignment.
                MVCViewGridHeaderColumn _grdContractsGrid_tdContractValueColColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdContractValueColP2Gen@");
                _grdContractsGrid_tdContractValueColColumn.Id = "grdContractsGrid_thContractValueCol";
                _grdContractsGrid_tdContractValueColColumn.Text = new StringValueWrapper("Contract Value");
                _grdContractsGrid_tdContractValueColColumn.DisplayOrderBy = false;
                _grdContractsGrid_tdContractValueColColumn.Width = new Unit("20%");
                this._grdContractsGrid.HeaderColumns.Add(_grdContractsGrid_tdContractValueColColumn);
                MVCViewGridHeaderColumn _grdContractsGrid_tdDocumentsColColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdDocumentsColP2Gen@");
                _grdContractsGrid_tdDocumentsColColumn.Id = "grdContractsGrid_thDocumentsCol";
                _grdContractsGrid_tdDocumentsColColumn.Text = new StringValueWrapper("Document(s)");
                _grdContractsGrid_tdDocumentsColColumn.DisplayOrderBy = false;
                _grdContractsGrid_tdDocumentsColColumn.Width = new Unit("20%");
                _grdContractsGrid_tdDocumentsColColumn.Attributes.Add("style", "text-align:left;");
                this._grdContractsGrid.HeaderColumns.Add(_grdContractsGrid_tdDocumentsColColumn);
                // The details column is built with a null key and empty text, so it has no
                // caption; its cell holds only the contract view link.
                MVCViewGridHeaderColumn _grdContractsGrid_tdDetailsColColumn = new MVCViewGridHeaderColumn(null);
                _grdContractsGrid_tdDetailsColColumn.Id = "grdContractsGrid_thDetailsCol";
                _grdContractsGrid_tdDetailsColColumn.Text = new StringValueWrapper(string.Empty);
                _grdContractsGrid_tdDetailsColColumn.DisplayOrderBy = false;
                _grdContractsGrid_tdDetailsColColumn.Width = new Unit("10%");
                _grdContractsGrid_tdDetailsColColumn.Attributes.Add("style", "text-align:left;");
                this._grdContractsGrid.HeaderColumns.Add(_grdContractsGrid_tdDetailsColColumn);
                MVCViewGridHeaderColumn _grdContractsGrid_tdViewBuyerEvaluationsColColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdViewBuyerEvaluationsCol@");
                _grdContractsGrid_tdViewBuyerEvaluationsColColumn.Id = "grdContractsGrid_thViewBuyerEvaluationsCol";
                _grdContractsGrid_tdViewBuyerEvaluationsColColumn.Text = new StringValueWrapper("Evaluations");
                _grdContractsGrid_tdViewBuyerEvaluationsColColumn.DisplayOrderBy = false;
                _grdContractsGrid_tdViewBuyerEvaluationsColColumn.Width = new Unit("30%");
                _grdContractsGrid_tdViewBuyerEvaluationsColColumn.Attributes.Add("style", "text-align:left;");
                this._grdContractsGrid.HeaderColumns.Add(_grdContractsGrid_tdViewBuyerEvaluationsColColumn);
                // The delegate builds a new row each time it is called, from the row index and the
                // result-set item for that row. Every element inside the row takes the same index,
                // which keeps its Ids unique across rows.
                MVCViewGridRowCreator<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode> _createCollectionRow_grdContractsGrid = new MVCViewGridRowCreator<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode>(new MVCViewGridCreateCollectionRow<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode>(delegate(int rowIdxContractsGrid, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item) {
                    MVCViewGridRow _grdContractsGrid_rowContractsGrid_2;
                    _grdContractsGrid_rowContractsGrid_2 = new MVCViewGridRow(this._grdContractsGrid, rowIdxContractsGrid);
                    _grdContractsGrid_rowContractsGrid_2.Controller = this;
                    // Visibility is copied from the grid when the row is created, so a later
                    // change to the grid's IsVisible does not reach rows already built.
                    _grdContractsGrid_rowContractsGrid_2.IsVisible = this._grdContractsGrid.IsVisible;
                    // Cells are added in the same order as the header columns and with the same
                    // widths and styles, so cell positions line up with their headers.
                    MVCViewGridColumn _grdContractsGridtd_thAwardedCompanyColColumn = new MVCViewGridColumn(_grdContractsGrid_rowContractsGrid_2);
                    _grdContractsGridtd_thAwardedCompanyColColumn.Id = "grdContractsGridtd_thAwardedCompanyCol";
                    // set reference to header column
                    _grdContractsGridtd_thAwardedCompanyColColumn.HeaderId = "grdContractsGrid_thAwardedCompanyCol";
                    _grdContractsGridtd_thAwardedCompanyColColumn.Width = new Unit("20%");
                    _grdContractsGridtd_thAwardedCompanyColColumn.Attributes.Add("style", "text-align:left;");
                    _grdContractsGrid_rowContractsGrid_2.Columns.Add(_grdContractsGridtd_thAwardedCompanyColColumn);
                    // Content is built by a separate virtual method, so a subclass can replace one
                    // cell's content without touching this row layout.
                    MVCViewLabel lblAwardedCompanyLabel = this.InitializeAwardedCompanyLabelElement(_grdContractsGridtd_thAwardedCompanyColColumn, item, rowIdxContractsGrid);
                    _grdContractsGridtd_thAwardedCompanyColColumn.Elements.Add(lblAwardedCompanyLabel);
                    MVCViewGridColumn _grdContractsGridtd_thContractValueColColumn = new MVCViewGridColumn(_grdContractsGrid_rowContractsGrid_2);
                    _grdContractsGridtd_thContractValueColColumn.Id = "grdContractsGridtd_thContractValueCol";
                    // set reference to header column
                    _grdContractsGridtd_thContractValueColColumn.HeaderId = "grdContractsGrid_thContractValueCol";
                    _grdContractsGridtd_thContractValueColColumn.Width = new Unit("20%");
                    _grdContractsGrid_rowContractsGrid_2.Columns.Add(_grdContractsGridtd_thContractValueColColumn);
                    MVCViewDiv divSalesContractValueCol = this.InitializeSalesContractValueColDivElement(_grdContractsGridtd_thContractValueColColumn, item, rowIdxContractsGrid);
                    _grdContractsGridtd_thContractValueColColumn.Elements.Add(divSalesContractValueCol);
                    MVCViewGridColumn _grdContractsGridtd_thDocumentsColColumn = new MVCViewGridColumn(_grdContractsGrid_rowContractsGrid_2);
                    _grdContractsGridtd_thDocumentsColColumn.Id = "grdContractsGridtd_thDocumentsCol";
                    // set reference to header column
                    _grdContractsGridtd_thDocumentsColColumn.HeaderId = "grdContractsGrid_thDocumentsCol";
                    _grdContractsGridtd_thDocumentsColColumn.Width = new Unit("20%");
                    _grdContractsGridtd_thDocumentsColColumn.Attributes.Add("style", "text-align:left;");
                    _grdContractsGrid_rowContractsGrid_2.Columns.Add(_grdContractsGridtd_thDocumentsColColumn);
                    // The documents cell receives two elements, the download link followed by the
                    // no-document span, and both are always added to the cell.
                    MVCViewLink lnkDocumentArchiveLink = this.InitializeDocumentDownloadLinkElement(_grdContractsGridtd_thDocumentsColColumn, item, rowIdxContractsGrid);
                    _grdContractsGridtd_thDocumentsColColumn.Elements.Add(lnkDocumentArchiveLink);
                    MVCViewSpan spnNoSalesContractDoc = this.InitializeNoSalesContractDocElement(_grdContractsGridtd_thDocumentsColColumn, item, rowIdxContractsGrid);
                    _grdContractsGridtd_thDocumentsColColumn.Elements.Add(spnNoSalesContractDoc);
                    MVCViewGridColumn _grdContractsGridtd_thDetailsColColumn = new MVCViewGridColumn(_grdContractsGrid_rowContractsGrid_2);
                    _grdContractsGridtd_thDetailsColColumn.Id = "grdContractsGridtd_thDetailsCol";
                    // set reference to header column
                    _grdContractsGridtd_thDetailsColColumn.HeaderId = "grdContractsGrid_thDetailsCol";
                    _grdContractsGridtd_thDetailsColColumn.Width = new Unit("10%");
                    _grdContractsGridtd_thDetailsColColumn.Attributes.Add("style", "text-align:left;");
                    _grdContractsGrid_rowContractsGrid_2.Columns.Add(_grdContractsGridtd_thDetailsColColumn);
                    // The details cell gets its content from the contract view link method, called
                    // with the same cell, item and index.
                    MVCViewLink lnkViewSalesContract = this.InitializeSalesContractViewLinkElement(_grdContractsGridtd_thDetailsColColumn, item, rowIdxContractsGrid);
                    _grdContractsGridtd_thDetailsColColumn.Elements.Add(lnkViewSalesContract);
                    MVCViewGridColumn _grdContractsGridtd_thViewBuyerEvaluationsColColumn = new MVCViewGridColumn(_grdContractsGrid_rowContractsGrid_2);
                    _grdContractsGridtd_thViewBuyerEvaluationsColColumn.Id = "grdContractsGridtd_thViewBuyerEvaluationsCol";
                    // set reference to header column
                    _grdContractsGridtd_thViewBuyerEvaluationsColColumn.HeaderId = "grdContractsGrid_thViewBuyerEvaluationsCol";
                    _grdContractsGridtd_thViewBuyerEvaluationsColColumn.Width = new Unit("30%");
                    _grdContractsGridtd_thViewBuyerEvaluationsColColumn.Attributes.Add("style", "text-align:left;");
                    _grdContractsGrid_rowContractsGrid_2.Columns.Add(_grdContractsGridtd_thViewBuyerEvaluationsColColumn);
                    // The evaluations cell also holds two elements, the buyer evaluations link and
                    // then the supplier evaluations link.
                    MVCViewLink lnkViewBuyerEvaluationsLink = this.InitializeViewBuyerEvaluationsLinkElement(_grdContractsGridtd_thViewBuyerEvaluationsColColumn, item, rowIdxContractsGrid);
                    _grdContractsGridtd_thViewBuyerEvaluationsColColumn.Elements.Add(lnkViewBuyerEvaluationsLink);
                    MVCViewLink lnkViewSupplierEvaluationsLink = this.InitializeViewSupplierEvaluationsLinkElement(_grdContractsGridtd_thViewBuyerEvaluationsColColumn, item, rowIdxContractsGrid);
                    _grdContractsGridtd_thViewBuyerEvaluationsColColumn.Elements.Add(lnkViewSupplierEvaluationsLink);
                    // The finished row goes back to the row creator that called the delegate.
                    return _grdContractsGrid_rowContractsGrid_2;
                }));
                // Unlike ValueNode above, Model.SalesContracts is read once here, so the rows
                // creator keeps the node that existed at initialization together with the row
                // factory.
                this._grdContractsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModel>(this.Model.SalesContracts, _createCollectionRow_grdContractsGrid);
                // The identifier is set only for a non-null, enabled collection node; otherwise
                // the node keeps whatever NodeId it already had.
                if ((object.ReferenceEquals(this.Model.SalesContracts, null) == false)) {
                    if (this.Model.SalesContracts.IsEnabled) {
                        // Naming the node "grdContractsGrid", the same as the grid Id, ties the
                        // paged collection to this grid element.
                        MVCViewElementNodeIdentifier _grdContractsGrid_SalesContractsIdentifier = new MVCViewElementNodeIdentifier(this.Model.SalesContracts);
                        _grdContractsGrid_SalesContractsIdentifier.Name = "grdContractsGrid";
                        // set default name for paged element
                        this.Model.SalesContracts.NodeId = _grdContractsGrid_SalesContractsIdentifier;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the awarded-company label for one grid row, placed in the given cell. The Id
        /// carries the row index, so row 3 gives "lblAwardedCompanyLabel_3" and labels in different
        /// rows never clash.
        /// </summary>
        public virtual MVCViewLabel InitializeAwardedCompanyLabelElement(MVCViewElement awardedCompanyColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid) {
            MVCViewLabel lblAwardedCompanyLabel = new MVCViewLabel(null);
            lblAwardedCompanyLabel.Controller = this;
            lblAwardedCompanyLabel.Id = string.Format("lblAwardedCompanyLabel_{0}", rowIdxContractsGrid);
            // The lambda captures this row's item, so the label reads the AwardedCompany node of
            // its own item whenever its value is requested.
            lblAwardedCompanyLabel.ValueNode = () => {
                return item.Value.AwardedCompany;
            };
            lblAwardedCompanyLabel.CssClass = "AlignLeft";
            lblAwardedCompanyLabel.ParentElement = awardedCompanyColColumn;
            // The text is the AwardedCompany node only when the item has a value and that node has
            // a value too; in any other case the label starts with null text.
            lblAwardedCompanyLabel.Text = ((item.HasValue && item.Value.AwardedCompany.HasValue) ? item.Value.AwardedCompany : null);
            // Runs only when the text is a format wrapper; a null or plain text skips the
            // attribute completely.
            if ((lblAwardedCompanyLabel.Text as StringFormatValueWrapper != null)) {
				System.Collections.Generic.List<object> dataSentenceValues = new System.Collections.Generic.List<object>();
                var tmpLblAwardedCompanyLabelTextFormatWrapper = (lblAwardedCompanyLabel.Text as StringFormatValueWrapper);
                foreach (var t in tmpLblAwardedCompanyLabelTextFormatWrapper.Values)
				{
                    // Each format value becomes an entry with an empty Label, and a value that is
                    // missing becomes an empty string, so the list keeps the same order and count
                    // as the wrapper's values. For example, values A and one missing value give
                    // [{Label:"", Value:A}, {Label:"", Value:""}].
                    dataSentenceValues.Add(new  { Label = string.Empty, Value = t.HasValue ? t.Value : string.Empty });
				}
				// The list is serialized by the library's HTML-attribute JSON helper, so the
				// entries are available on the rendered element.
				lblAwardedCompanyLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            // The node is named only when the item has a value and its AwardedCompany node exists
            // and is enabled.
            if (((item.HasValue && (object.ReferenceEquals(item.Value.AwardedCompany, null) == false)) 
                        && item.Value.AwardedCompany.IsEnabled)) {
                MVCViewElementNodeIdentifier lblAwardedCompanyLabelIdentifier = new MVCViewElementNodeIdentifier(item.Value.AwardedCompany);
                // The identifier name matches the label Id built above, including the row index,
                // so each row's node is tied to its own label.
                lblAwardedCompanyLabelIdentifier.Name = string.Format("lblAwardedCompanyLabel_{0}", rowIdxContractsGrid);
                item.Value.AwardedCompany.NodeId = lblAwardedCompanyLabelIdentifier;
            }
            // The caller adds the returned label to the awarded-company cell's Elements.
            return lblAwardedCompanyLabel;
        }
    }
}
