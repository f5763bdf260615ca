/*
 * Builds the view elements for the procurement contracts area of a buyer dossier workspace: a span
 * shown when there are no contracts, and a six-column grid bound to the model's
 * ProcurementContracts node. Each method creates its element once, stores it in a controller field
 * and does nothing on later calls while that field is set. The grid's header columns are built up
 * front, but body rows are built on demand by a row-creator delegate. That delegate asks per-cell
 * initializer methods of the partial class for each cell's content, passing the row's item and
 * index. Each element takes its parent from a div field when it is built, so a null parent field
 * is what the element keeps.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        #region FIELDS





        #endregion

        #region METHODS

        /// <summary>
        /// Lazily creates the no-results span; while _spnProcurementContractsNoResults is non-null
        /// the whole body is skipped, so properties set here are fixed at the first call.
        /// </summary>
        public virtual void InitializeProcurementContractsNoResultsElement()
        {
            if (this._spnProcurementContractsNoResults == null)
            {
                // The same wrapper is assigned to help text, title and text below, so all three
                // display the same literal.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("No Contracts");
                
                // The constructor argument is a dotted key of business line, controller and
                // element name, while Id is the element's id; ParentElement reads the div field's
                // value at this moment.
                this._spnProcurementContractsNoResults = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnProcurementContractsNoResults")
                {
                    Controller = this,
                    Id = "spnProcurementContractsNoResults",
                    ParentElement = this._divProcurementContractsNoResultsDiv,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
                    Text = helpTextValueWrapper
                };
                
                //SET SENTENCE ARGUMENTS
                if (this._spnProcurementContractsNoResults.Text is StringFormatValueWrapper)
                {
                    // This branch runs only when Text holds a StringFormatValueWrapper; its format
                    // values are turned into a list of label/value pairs for the page.
                    List<object> sentenceArguments = new List<object>();
                    
                    // The "as" cast cannot yield null here because the enclosing "is" test already
                    // checked the type.
                    StringFormatValueWrapper baseStringFormatValueWrapper = (this._spnProcurementContractsNoResults.Text as StringFormatValueWrapper);
                    // Every format value yields exactly one entry, with an empty label, and a
                    // value that has no content becomes an empty string rather than being dropped.
                    // For values "a", none, "c" the list is ("", "a"), ("", ""), ("", "c"), so
                    // argument positions are preserved.
                    foreach (IValueWrapper<string> fenlalioStringValue in baseStringFormatValueWrapper.Values)
                    {
                        sentenceArguments.Add(new { label = string.Empty, value = fenlalioStringValue.HasValue ? fenlalioStringValue.Value : string.Empty });
                    }
                    
                    // The pairs are stored as JSON in the data-sentencevalues attribute; with no
                    // format values the attribute holds an empty list.
                    this._spnProcurementContractsNoResults.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceArguments);
                }
            }
        }

        /// <summary>
        /// Lazily creates the contracts grid with its header columns and row creator; no body rows
        /// are built here, only the delegate that builds them later.
        /// </summary>
        public virtual void InitializeProcurementContractsElement()
        {
            //CHECK HEADER CELLS
            if (this._grdProcurementContracts == null)
            {
                // The grid gets an empty help text and title, shared through one wrapper.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("");

                // ValueNode is a lambda, so the node is read from Model each time it is evaluated.
                // IsVisible is also deferred; because the count test accepts zero, a node that has
                // a value but no children still makes the grid visible.
                this._grdProcurementContracts = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.grdProcurementContracts")
                {
                    Controller = this,
                    Id = "grdProcurementContracts",
                    ValueNode = () => this.Model.ProcurementContracts,
                    CssClass = "GridContainer_2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ProcurementContracts.HasValue && this.Model.ProcurementContracts.Value.ChildNodesCount >= 0 ),
                    ParentElement = this._divProcurementContractsContent,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false
                };

                #region HEADER CELLS
                #region BUILD COLUMN 1

                // Header column ids follow grdProcurementContracts_th plus the field name; each
                // body cell's HeaderId repeats that exact string, so renaming one side requires
                // renaming the other.
                MVCViewGridHeaderColumn tdProcurementContractReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdProcurementContractReferenceCol@");
                tdProcurementContractReferenceCol.Id = "grdProcurementContracts_thProcurementContractReference";
                tdProcurementContractReferenceCol.Text = new StringValueWrapper("Reference");
                // Ordering is switched off for this column, as it is for each of the six header
                // columns.
                tdProcurementContractReferenceCol.DisplayOrderBy = false; 
                // Column widths are 20, 20, 20, 20, 10 and 10 percent, adding up to 100; the body
                // cells repeat the same widths.
                tdProcurementContractReferenceCol.Width = new System.Web.UI.WebControls.Unit("20%");

                this._grdProcurementContracts.HeaderColumns.Add(tdProcurementContractReferenceCol);
                #endregion
                #region BUILD COLUMN 2

                MVCViewGridHeaderColumn tdProcurementContractSupplierCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdProcurementContractSupplierCol@");
                tdProcurementContractSupplierCol.Id = "grdProcurementContracts_thProcurementContractSupplier";
                tdProcurementContractSupplierCol.Text = new StringValueWrapper("Supplier");
                tdProcurementContractSupplierCol.DisplayOrderBy = false; 
                tdProcurementContractSupplierCol.Width = new System.Web.UI.WebControls.Unit("20%");

                this._grdProcurementContracts.HeaderColumns.Add(tdProcurementContractSupplierCol);
                #endregion
                #region BUILD COLUMN 3

                MVCViewGridHeaderColumn tdProcurementContractConfirmationDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdProcurementContractConfirmationDateCol@");
                tdProcurementContractConfirmationDateCol.Id = "grdProcurementContracts_thProcurementContractConfirmationDate";
                tdProcurementContractConfirmationDateCol.Text = new StringValueWrapper("Confirmation date");
                tdProcurementContractConfirmationDateCol.DisplayOrderBy = false; 
                tdProcurementContractConfirmationDateCol.Width = new System.Web.UI.WebControls.Unit("20%");

                this._grdProcurementContracts.HeaderColumns.Add(tdProcurementContractConfirmationDateCol);
                #endregion
                #region BUILD COLUMN 4

                MVCViewGridHeaderColumn tdProcurementContractApprovalDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdProcurementContractApprovalDateCol@");
                tdProcurementContractApprovalDateCol.Id = "grdProcurementContracts_thProcurementContractApprovalDate";
                tdProcurementContractApprovalDateCol.Text = new StringValueWrapper("Approval date");
                tdProcurementContractApprovalDateCol.DisplayOrderBy = false; 
                tdProcurementContractApprovalDateCol.Width = new System.Web.UI.WebControls.Unit("20%");

                this._grdProcurementContracts.HeaderColumns.Add(tdProcurementContractApprovalDateCol);
                #endregion
                #region BUILD COLUMN 5

                MVCViewGridHeaderColumn tdProcurementContractStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdProcurementContractStateCol@");
                tdProcurementContractStateCol.Id = "grdProcurementContracts_thProcurementContractState";
                tdProcurementContractStateCol.Text = new StringValueWrapper("State");
                tdProcurementContractStateCol.DisplayOrderBy = false; 
                tdProcurementContractStateCol.Width = new System.Web.UI.WebControls.Unit("10%");

                this._grdProcurementContracts.HeaderColumns.Add(tdProcurementContractStateCol);
                #endregion
                #region BUILD COLUMN 6

                MVCViewGridHeaderColumn tdProcurementContractValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdProcurementContractValueCol@");
                tdProcurementContractValueCol.Id = "grdProcurementContracts_thProcurementContractValue";
                tdProcurementContractValueCol.Text = new StringValueWrapper("Contract Value");
                tdProcurementContractValueCol.DisplayOrderBy = false; 
                tdProcurementContractValueCol.Width = new System.Web.UI.WebControls.Unit("10%");
                // The value header is right-aligned with an inline style; the body cell for this
                // column gets the same style so header and figures line up.
                tdProcurementContractValueCol.Attributes.Add("style", "text-align:right;");

                this._grdProcurementContracts.HeaderColumns.Add(tdProcurementContractValueCol);
                #endregion
                #endregion
                
                // The delegate receives a row index and the item value node for one contract and
                // returns a fully populated row; it is handed to the rows creator below, which
                // supplies the items.
                var rowCreator_grdProcurementContracts = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>(
                    (rowIdxProcurementContracts, item) => 
                    {
                        // The row gets the grid's own IsVisible wrapper, so every row follows the
                        // same visibility rule as the grid.
                        MVCViewGridRow rowProcurementContracts = new MVCViewGridRow(this._grdProcurementContracts, rowIdxProcurementContracts)
                        {
                            Controller = this,
                           IsVisible=this._grdProcurementContracts.IsVisible 
                        };
                        #region ROW CELLS

                        // The cell Id is the same for this column in every row, and HeaderId ties
                        // the cell to the header column with id
                        // grdProcurementContracts_thProcurementContractReference.
                        MVCViewGridColumn tdProcurementContractReference = new MVCViewGridColumn(rowProcurementContracts)
                        {
                            Id = "grdProcurementContractstd_thProcurementContractReference",
                            HeaderId = "grdProcurementContracts_thProcurementContractReference",
                            Width = new System.Web.UI.WebControls.Unit("20%")
                        };


                        // The cell is added to the row before its contents are built, so columns
                        // sit in the row in header order.
                        rowProcurementContracts.Columns.Add(tdProcurementContractReference);
                        
                        // The reference cell holds three elements, added in this order: the view
                        // link, the view-in-new-tab link and the contract cession image. Each
                        // initializer gets the cell as its parent plus the current item and row
                        // index.
                        var @lkProcurementContractView = this.InitializeProcurementContractViewLinkElement(tdProcurementContractReference, item, rowIdxProcurementContracts);
                        tdProcurementContractReference.Elements.Add(@lkProcurementContractView);
                        var @lkProcurementContractViewNewTab = this.InitializeProcurementContractViewLinkNewTabElement(tdProcurementContractReference, item, rowIdxProcurementContracts);
                        tdProcurementContractReference.Elements.Add(@lkProcurementContractViewNewTab);
                        var @imgContractCessionInfo = this.InitializeContractCessionImageElement(tdProcurementContractReference, item, rowIdxProcurementContracts);
                        tdProcurementContractReference.Elements.Add(@imgContractCessionInfo);

                        MVCViewGridColumn tdProcurementContractSupplier = new MVCViewGridColumn(rowProcurementContracts)
                        {
                            Id = "grdProcurementContractstd_thProcurementContractSupplier",
                            HeaderId = "grdProcurementContracts_thProcurementContractSupplier",
                            Width = new System.Web.UI.WebControls.Unit("20%")
                        };


                        rowProcurementContracts.Columns.Add(tdProcurementContractSupplier);
                        
                        // The supplier cell holds a single element built from the same item and
                        // index.
                        var @spnProcurementContractSupplier = this.InitializeProcurementContractSupplierElement(tdProcurementContractSupplier, item, rowIdxProcurementContracts);
                        tdProcurementContractSupplier.Elements.Add(@spnProcurementContractSupplier);
                        
                        MVCViewGridColumn tdProcurementContractConfirmationDate = new MVCViewGridColumn(rowProcurementContracts)
                        {
                            Id = "grdProcurementContractstd_thProcurementContractConfirmationDate",
                            HeaderId = "grdProcurementContracts_thProcurementContractConfirmationDate",
                            Width = new System.Web.UI.WebControls.Unit("20%")
                        };


                        rowProcurementContracts.Columns.Add(tdProcurementContractConfirmationDate);
                        
                        // The confirmation date cell receives two elements, a date element and a
                        // nullable-variant span, both added for every row.
                        var @dtbProcurementContractConfirmationDate = this.InitializeProcurementContractConfirmationDateElement(tdProcurementContractConfirmationDate, item, rowIdxProcurementContracts);
                        tdProcurementContractConfirmationDate.Elements.Add(@dtbProcurementContractConfirmationDate);
                        var @spnProcurementContractConfirmationDate = this.InitializeProcurementContractConfirmationDateNullableElement(tdProcurementContractConfirmationDate, item, rowIdxProcurementContracts);
                        tdProcurementContractConfirmationDate.Elements.Add(@spnProcurementContractConfirmationDate);

                        MVCViewGridColumn tdProcurementContractApprovalDate = new MVCViewGridColumn(rowProcurementContracts)
                        {
                            Id = "grdProcurementContractstd_thProcurementContractApprovalDate",
                            HeaderId = "grdProcurementContracts_thProcurementContractApprovalDate",
                            Width = new System.Web.UI.WebControls.Unit("20%")
                        };


                        rowProcurementContracts.Columns.Add(tdProcurementContractApprovalDate);
                        
                        // The approval date cell mirrors the confirmation date cell with a date
                        // element and a nullable span. The span comes from
                        // InitializeAwardApprovalDateNullableElement.
                        var @dtbProcurementContractApprovalDate = this.InitializeProcurementContractApprovalDateElement(tdProcurementContractApprovalDate, item, rowIdxProcurementContracts);
                        tdProcurementContractApprovalDate.Elements.Add(@dtbProcurementContractApprovalDate);
                        var @spnAwardApprovalDate = this.InitializeAwardApprovalDateNullableElement(tdProcurementContractApprovalDate, item, rowIdxProcurementContracts);
                        tdProcurementContractApprovalDate.Elements.Add(@spnAwardApprovalDate);

                        MVCViewGridColumn tdProcurementContractState = new MVCViewGridColumn(rowProcurementContracts)
                        {
                            Id = "grdProcurementContractstd_thProcurementContractState",
                            HeaderId = "grdProcurementContracts_thProcurementContractState",
                            Width = new System.Web.UI.WebControls.Unit("10%")
                        };


                        rowProcurementContracts.Columns.Add(tdProcurementContractState);
                        
                        // The state cell holds one element produced for the current item.
                        var @radProcurementContractState = this.InitializeProcurementContractStateElement(tdProcurementContractState, item, rowIdxProcurementContracts);
                        tdProcurementContractState.Elements.Add(@radProcurementContractState);

                        MVCViewGridColumn tdProcurementContractValue = new MVCViewGridColumn(rowProcurementContracts)
                        {
                            Id = "grdProcurementContractstd_thProcurementContractValue",
                            HeaderId = "grdProcurementContracts_thProcurementContractValue",
                            Width = new System.Web.UI.WebControls.Unit("10%")
                        };


                        // The style is added to the cell's attributes before the cell joins the
                        // row, matching the right-aligned header.
                        tdProcurementContractValue.Attributes.Add("style", "text-align:right;");
                        rowProcurementContracts.Columns.Add(tdProcurementContractValue);
                        
                        // The value cell's content is a single div element built for the current
                        // item and row index.
                        var @divProcurementContractValueCol = this.InitializeProcurementContractValueColDivElement(tdProcurementContractValue, item, rowIdxProcurementContracts);
                        tdProcurementContractValue.Elements.Add(@divProcurementContractValueCol);
                        #endregion

                        // The delegate only returns the row; adding it to the grid is left to the
                        // rows creator that invokes it.
                        return rowProcurementContracts;
                    }
                );
                // Unlike ValueNode, this passes the ProcurementContracts value read at this
                // moment, not a lambda, so the rows creator keeps that node even if
                // Model.ProcurementContracts later refers to another one.
                this._grdProcurementContracts.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>(this.Model.ProcurementContracts, rowCreator_grdProcurementContracts);

                //SET ORDERBY NODE IDENTIFIER
                if (Model.ProcurementContracts != null && Model.ProcurementContracts.IsEnabled)
                {

                    // The node identifier is attached only when the node exists and is enabled;
                    // otherwise NodeId is left untouched.
                    MVCViewElementNodeIdentifier nodeid_orderby_grdProcurementContracts_ProcurementContracts = new MVCViewElementNodeIdentifier(Model.ProcurementContracts);
                    // The identifier's name equals the grid's Id, linking the model node's
                    // ordering identifier to this grid element.
                    nodeid_orderby_grdProcurementContracts_ProcurementContracts.Name = "grdProcurementContracts";
                    Model.ProcurementContracts.NodeId = nodeid_orderby_grdProcurementContracts_ProcurementContracts;
                }
            }
        }    
        #endregion
    }
}
