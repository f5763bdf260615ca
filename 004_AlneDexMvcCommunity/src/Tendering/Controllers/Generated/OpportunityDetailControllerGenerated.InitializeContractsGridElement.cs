/*
 * Builds the contracts grid on the opportunity detail page once per controller instance, binding
 * it to Model.ContractDetail and parenting it to whatever _tblSummaryTableTrRow2TdCell2 holds when
 * the method runs. Five header columns are defined first. A row-creator delegate then builds, for
 * each contract item, a row of five cells filled by the per-cell Initialize*Element methods, each
 * given the cell, the item and the row index. Per-row element ids carry the row index as a suffix
 * so repeated rows get distinct ids. Model nodes that exist and are enabled are tagged with an
 * MVCViewElementNodeIdentifier naming the element bound to them.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Class OpportunityDetailControllerGenerated.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel> {
        
        #region Fields
        
        /// <summary>
        /// Backing element for the summary table cell that hosts the contracts grid.
        /// </summary>


        /// <summary>
        /// Backing element for element MVCViewElements.OpportunityDetail.grdContractsGrid.
        /// </summary>
        

        
        #endregion Fields
        
        #region Methods
        
        /// <summary>
        /// Initializes the grid for <see cref="_grdContractsGrid"/>.
        /// </summary>
        public virtual void InitializeContractsGridElement () {
            // The null check makes the method run its body only on the first call; later calls
            // leave the existing grid, its columns and its row creator untouched.
            if ((_grdContractsGrid == null)) {
                // One wrapper instance is shared by HelpText and Title, so both start as the same
                // empty value.
                StringValueWrapper empty = new StringValueWrapper(string.Empty);
                OpportunityDetailControllerGenerated parent = this;
                // Column definition for element 'MVCViewElements.OpportunityDetail.grdContractsGrid'
                MVCViewGrid grid = new MVCViewGrid("Community.Tendering.OpportunityDetail.grdContractsGrid");
                grid.Controller = this;
                grid.Id = "grdContractsGrid";
                // A lambda rather than a value, so Model.ContractDetail is read whenever the grid
                // asks for its node, not only now.
                grid.ValueNode = () => this.Model.ContractDetail;
                // The parent cell is read at this moment; if that field is still null here, the
                // grid is left with a null parent.
                grid.ParentElement = this._tblSummaryTableTrRow2TdCell2;
                grid.HelpText = empty;
                grid.Title = empty;
                grid.TableCssClass = "FenlalioGrid";
                grid.IsSelectable = false;
                // The field must be assigned before the header columns below, which are added
                // through this._grdContractsGrid, and before any row is built, since the
                // row-creator lambda reads the same field.
                parent._grdContractsGrid = grid;
                // Column definition for element 'MVCViewElements.OpportunityDetail.thAwardedCompanyCol'
                MVCViewGridHeaderColumn headerMvcViewGridColumn = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdAwardedCompanyColP2Gen@");
                // Each header Id must equal the HeaderId of the matching body cell inside the row
                // creator (for example "grdContractsGrid_thAwardedCompanyCol"), so renaming one
                // requires renaming the other.
                headerMvcViewGridColumn.Id = "grdContractsGrid_thAwardedCompanyCol";
                headerMvcViewGridColumn.Text = new StringValueWrapper("Awarded Company");
                headerMvcViewGridColumn.DisplayOrderBy = false;
                headerMvcViewGridColumn.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("20%")));



                // The header style is an inline attribute; the Contract Value header below gets no
                // such attribute and keeps the default alignment.
                headerMvcViewGridColumn.Attributes.Add("style", "text-align:left;");

                this._grdContractsGrid.HeaderColumns.Add(headerMvcViewGridColumn);
                // Column definition for element 'MVCViewElements.OpportunityDetail.thContractValueCol'
                MVCViewGridHeaderColumn headerMvcViewGridColumn0 = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdContractValueColP2Gen@");
                headerMvcViewGridColumn0.Id = "grdContractsGrid_thContractValueCol";
                headerMvcViewGridColumn0.Text = new StringValueWrapper("Contract Value");
                headerMvcViewGridColumn0.DisplayOrderBy = false;
                headerMvcViewGridColumn0.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("20%")));

                this._grdContractsGrid.HeaderColumns.Add(headerMvcViewGridColumn0);
                // Column definition for element 'MVCViewElements.OpportunityDetail.thDocumentsCol'
                MVCViewGridHeaderColumn headerMvcViewGridColumn1 = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdDocumentsColP2Gen@");
                headerMvcViewGridColumn1.Id = "grdContractsGrid_thDocumentsCol";
                headerMvcViewGridColumn1.Text = new StringValueWrapper("Document(s)");
                headerMvcViewGridColumn1.DisplayOrderBy = false;
                headerMvcViewGridColumn1.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("20%")));



                headerMvcViewGridColumn1.Attributes.Add("style", "text-align:left;");

                this._grdContractsGrid.HeaderColumns.Add(headerMvcViewGridColumn1);
                // Column definition for element 'MVCViewElements.OpportunityDetail.thDetailsCol'
                MVCViewGridHeaderColumn headerMvcViewGridColumn2 = new MVCViewGridHeaderColumn(default(System.String));
                headerMvcViewGridColumn2.Id = "grdContractsGrid_thDetailsCol";
                headerMvcViewGridColumn2.Text = new StringValueWrapper(string.Empty);
                headerMvcViewGridColumn2.DisplayOrderBy = false;
                headerMvcViewGridColumn2.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("20%")));



                headerMvcViewGridColumn2.Attributes.Add("style", "text-align:left;");

                this._grdContractsGrid.HeaderColumns.Add(headerMvcViewGridColumn2);
                // Column definition for element 'MVCViewElements.OpportunityDetail.thViewBuyerEvaluationsCol'
                MVCViewGridHeaderColumn headerMvcViewGridColumn3 = new MVCViewGridHeaderColumn("Community.Tendering.OpportunityDetail.tdViewBuyerEvaluationsCol@");
                headerMvcViewGridColumn3.Id = "grdContractsGrid_thViewBuyerEvaluationsCol";
                headerMvcViewGridColumn3.Text = new StringValueWrapper("Evaluations");
                headerMvcViewGridColumn3.DisplayOrderBy = false;
                // This is the only column set to 30% rather than 20%, and its body cell at the end
                // of each row uses the same width.
                headerMvcViewGridColumn3.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("30%")));



                headerMvcViewGridColumn3.Attributes.Add("style", "text-align:left;");

                this._grdContractsGrid.HeaderColumns.Add(headerMvcViewGridColumn3);

                // The delegate is called once per item with its row index and builds a fresh row
                // each time. Cells are added in the same order as the header columns, and each one
                // is linked to its header through HeaderId.
                MVCViewGridRowCreator<PublicContractDetailModelValueNode> rowCreator = new MVCViewGridRowCreator<PublicContractDetailModelValueNode>((rowIdxContractsGrid, item) =>
                                {
                                // Row definition for element 'MVCViewElements.OpportunityDetail.grdContractsGrid trRow'
                                MVCViewGridRow row = new MVCViewGridRow(_grdContractsGrid, rowIdxContractsGrid)
                                {
                                    Controller = this,
                                };
                                // Each row copies the grid's IsVisible as it stands when that row
                                // is built.
                                row.IsVisible = this._grdContractsGrid.IsVisible;
                                // Populate grid columns
                                MVCViewGridColumn col = new MVCViewGridColumn(row);
                                col.Id = "grdContractsGridtd_thAwardedCompanyCol";
                                col.HeaderId = "grdContractsGrid_thAwardedCompanyCol";
                                col.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("20%")));



                                col.Attributes.Add("style", "text-align:left;");

                                row.Columns.Add(col);
                                    // Will initialize the element if it does not already exist.
                                    MVCViewLabel awardedCompanyLabelElementElement0 = InitializeAwardedCompanyLabelElement(col, item, rowIdxContractsGrid);
                                    // The helper's return value is what gets attached; the cell
                                    // keeps no other reference to the label.
                                    col.Elements.Add(awardedCompanyLabelElementElement0);
                                    MVCViewGridColumn col0 = new MVCViewGridColumn(row);
                                col0.Id = "grdContractsGridtd_thContractValueCol";
                                col0.HeaderId = "grdContractsGrid_thContractValueCol";
                                col0.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("20%")));

                                // Unlike the other cells, the Contract Value cell gets no
                                // left-align style, which matches its header.
                                row.Columns.Add(col0);
                                    // Will initialize the element if it does not already exist.
                                    MVCViewDiv salesContractValueColDivElementElement1 = InitializeSalesContractValueColDivElement(col0, item, rowIdxContractsGrid);
                                    col0.Elements.Add(salesContractValueColDivElementElement1);
                                    MVCViewGridColumn col1 = new MVCViewGridColumn(row);
                                col1.Id = "grdContractsGridtd_thDocumentsCol";
                                col1.HeaderId = "grdContractsGrid_thDocumentsCol";
                                col1.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("20%")));



                                col1.Attributes.Add("style", "text-align:left;");

                                row.Columns.Add(col1);
                                    // Will initialize the element if it does not already exist.
                                    MVCViewLink documentDownloadLinkElementElement2 = InitializeDocumentDownloadLinkElement(col1, item, rowIdxContractsGrid);
                                    col1.Elements.Add(documentDownloadLinkElementElement2);
                                    // Both the download link and the no-document span are always
                                    // added to the Documents cell; this method does not choose
                                    // between them.
                                    MVCViewSpan noSalesContractDocElementElement3 = InitializeNoSalesContractDocElement(col1, item, rowIdxContractsGrid);
                                    col1.Elements.Add(noSalesContractDocElementElement3);
                                    MVCViewGridColumn col2 = new MVCViewGridColumn(row);
                                col2.Id = "grdContractsGridtd_thDetailsCol";
                                col2.HeaderId = "grdContractsGrid_thDetailsCol";
                                col2.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("20%")));



                                col2.Attributes.Add("style", "text-align:left;");

                                row.Columns.Add(col2);
                                    // Will initialize the element if it does not already exist.
                                    MVCViewLink salesContractViewLinkElementElement4 = InitializeSalesContractViewLinkElement(col2, item, rowIdxContractsGrid);
                                    col2.Elements.Add(salesContractViewLinkElementElement4);
                                    // The Evaluations cell receives two elements, the buyer link
                                    // and then the supplier link, in that order.
                                    MVCViewGridColumn col3 = new MVCViewGridColumn(row);
                                col3.Id = "grdContractsGridtd_thViewBuyerEvaluationsCol";
                                col3.HeaderId = "grdContractsGrid_thViewBuyerEvaluationsCol";
                                col3.Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("30%")));



                                col3.Attributes.Add("style", "text-align:left;");

                                row.Columns.Add(col3);
                                    // Will initialize the element if it does not already exist.
                                    MVCViewLink viewBuyerEvaluationsLinkElementElement5 = InitializeViewBuyerEvaluationsLinkElement(col3, item, rowIdxContractsGrid);
                                    col3.Elements.Add(viewBuyerEvaluationsLinkElementElement5);
                                    // Will initialize the element if it does not already exist.
                                    MVCViewLink viewSupplierEvaluationsLinkElementElement6 = InitializeViewSupplierEvaluationsLinkElement(col3, item, rowIdxContractsGrid);
                                    col3.Elements.Add(viewSupplierEvaluationsLinkElementElement6);
                                    return row;
                                });
                // The rows creator is handed the ContractDetail node as it is at this moment,
                // unlike the grid's lazy ValueNode lambda.
                this._grdContractsGrid.RowCreator = (new MVCViewGridCollectionValueNodeRowsCreator<PublicContractDetailModelValueNode, PublicContractDetailModel>(this.Model.ContractDetail, rowCreator));
                // The node is tagged only when it exists and is enabled. The name
                // "grdContractsGrid" matches the grid Id, which ties the model node to this
                // element.
                if ((!object.ReferenceEquals(this.Model.ContractDetail, null) 
                            && this.Model.ContractDetail.IsEnabled)) {
                    MVCViewElementNodeIdentifier value = new MVCViewElementNodeIdentifier(this.Model.ContractDetail);
                    value.Name = "grdContractsGrid";
                    this.Model.ContractDetail.NodeId = value;
                }
            }
        }
        /// <summary>
        /// Initializes the contents for element <see cref="MVCViewElements.OpportunityDetail.tdAwardedCompanyColContract"/>
        /// </summary>
        public virtual MVCViewLabel InitializeAwardedCompanyLabelElement (MVCViewElement awardedCompanyColColumn, PublicContractDetailModelValueNode item, int rowIdxContractsGrid) {
            // A new label is built on every call; nothing here caches or reuses an earlier one.
            // For row index 3 the Id becomes "lblAwardedCompanyLabel_3".
            MVCViewLabel awardedCompanyLabelElement = new MVCViewLabel(default(System.String))
            {
                Controller = this,
                Id = string.Format("lblAwardedCompanyLabel_{0}", rowIdxContractsGrid),
                ValueNode = () => item.Value.AwardedCompany,
                CssClass = "AlignLeft",
                ParentElement = awardedCompanyColColumn,
            };

            // The text is the AwardedCompany node only when the item has a value and that node has
            // a value; otherwise the label text is null.
            awardedCompanyLabelElement.Text = (item.HasValue && item.Value.AwardedCompany.HasValue ? item.Value.AwardedCompany : null);
            // Only formatted text gets the extra attribute; a plain wrapper or a null text skips
            // this block.
            if (awardedCompanyLabelElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = awardedCompanyLabelElement.Text as StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    // Each format value becomes an object with an empty format and its value, and
                    // a value that is not present becomes an empty string. For example, values "A"
                    // and an empty one yield two entries, with values "A" and "".
                    sentenceValues.Add(new
                    {
                        format = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                // The list is serialized by JsonHelper into the data-sentencevalues attribute, so
                // client-side code can read the sentence parts without parsing the label text.
                awardedCompanyLabelElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The node tag repeats the label's row-specific Id, for example
            // "lblAwardedCompanyLabel_3", so each row's AwardedCompany node points at its own
            // label rather than a shared one.
            if (item.HasValue && !object.ReferenceEquals(item.Value.AwardedCompany, null)
                && item.Value.AwardedCompany.IsEnabled) {
                MVCViewElementNodeIdentifier value = new MVCViewElementNodeIdentifier(item.Value.AwardedCompany);
                value.Name = string.Format("lblAwardedCompanyLabel_{0}", rowIdxContractsGrid);
                item.Value.AwardedCompany.NodeId = value;
            }
            return awardedCompanyLabelElement;
        }
        /// <summary>
        /// Initializes the contents for element <see cref="MVCViewElements.OpportunityDetail.tdSalesContractValueCol"/>
        /// </summary>
        public virtual MVCViewDiv InitializeSalesContractValueColDivElement (MVCViewElement contractValueColColumn, PublicContractDetailModelValueNode item, int rowIdxContractsGrid) {
            // One div is built per row, with the row index in its Id, for example
            // "divSalesContractValueColDiv_0" for the first row.
            MVCViewDiv salesContractValueColDivElement = new MVCViewDiv(default(System.String))
            {
                Controller = this,
                Id = string.Format("divSalesContractValueColDiv_{0}", rowIdxContractsGrid),
                ParentElement = contractValueColColumn,
            };

            // A fresh collection is assigned before the children are added, so each call starts
            // with an empty child list. The currency box is added before the no-value span, and
            // both take this div as their parent.
            salesContractValueColDivElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MvcViewCurrencyBox children0 = InitializeSalesContractValueElement(salesContractValueColDivElement, item, rowIdxContractsGrid);
            salesContractValueColDivElement.ChildElements.Add(children0);
            MVCViewSpan children1 = InitializeNoSalesContractValueElement(salesContractValueColDivElement, item, rowIdxContractsGrid);
            salesContractValueColDivElement.ChildElements.Add(children1);
            return salesContractValueColDivElement;
        }

        #endregion Methods
    }
}
