/*
 * Builds, on first call, a two-column grid that lists the entries of the current catalog's
 * QualifiedCntAuth node: a company name column and a type column that holds a small nested table.
 * InitializeCntAuthsGridElement creates the grid, its two header columns and a row creator. The
 * row creator runs once per item with that item's row index and calls the virtual Initialize
 * methods below, which build the span, table, table row and cell for that row in turn. Each
 * element is linked to its container through ParentElement, and each element Id includes the row
 * index so the Ids differ from row to row. The grid is kept in the shared _grdCntAuthsGrid field
 * and takes whatever _fdsCatalogCntAuthsFieldset holds at that moment as its parent.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.ReferenceData.Mvc.Modules.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BusinessLine.Tendering.Procedures;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Members;
using AlneDex.BLCore.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.BusinessSources;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.BusinessSources.Tendering;
using AlneDex.BLCore.Services.Contracts.BusinessSources.Tendering;
using AlneDex.Services.Marketplace.Contracts.Members;
using AlneDex.Services.Marketplace.Contracts.Members.Tendering;
using AlneDex.BLCore.Services.Contracts.Members.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class BuyerCatalogDetailsControllerGenerated : BusinessLineControllerBase<BuyerCatalogDetailsModel> {

        #region CntAuthsGrid

        /// <summary>
        /// Initializes grdCntAuthsGrid
        /// </summary>
        public virtual void InitializeCntAuthsGridElement() {
            // The null check makes this build step run only once; later calls keep the existing
            // grid, its columns and its row creator unchanged.
            if (_grdCntAuthsGrid == null) {
                // A single empty wrapper is used for both HelpText and Title, so the grid gets no
                // help text and no title.
                StringValueWrapper emptyTextValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the bound node is read from the model each time the
                // lambda is evaluated rather than being fixed at this point.
                _grdCntAuthsGrid = new MVCViewGrid("BusinessLine.Tendering.BuyerCatalogDetails.grdCntAuthsGrid") {
                    Controller = this,
                    Id = "grdCntAuthsGrid",
                    ValueNode = () => Model.CurrentCatalog.Value.QualifiedCntAuth,
                    CssClass = "FenlalioGrid",
                    ParentElement = _fdsCatalogCntAuthsFieldset,
                    HelpText = emptyTextValueWrapper,
                    Title = emptyTextValueWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                //Add header column  - CompanyName 
                MVCViewGridHeaderColumn companyNameColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogDetails.tdCompanyNameColumnP2Gen@") {
                    Id = "grdCntAuthsGrid_thCompanyNameColumn",
                    Text = new StringValueWrapper("Company/Company Group"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("30%"),
                };
                // Header columns are added in display order. Their 30% and 70% widths add up to
                // the full grid and match the widths of the body columns built in the row creator.
                _grdCntAuthsGrid.HeaderColumns.Add(companyNameColumnColumn);
                //Add header column  - CompanyType 
                MVCViewGridHeaderColumn companyTypeColumnColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogDetails.tdCompanyTypeColumnP2Gen@") {
                    Id = "grdCntAuthsGrid_thCompanyTypeColumn",
                    Text = new StringValueWrapper("Type"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("70%"),
                };
                // This header's Id is the HeaderId that the body's type column refers to, which
                // ties each body cell to its header.
                _grdCntAuthsGrid.HeaderColumns.Add(companyTypeColumnColumn);
                // The lambda receives the row index and the item node. The same index is passed to
                // every nested Initialize call, so every Id in the row carries it.
                MVCViewGridRowCreator<QualifiedCntAuthModelValueNode> rowCreator = new MVCViewGridRowCreator<QualifiedCntAuthModelValueNode>((rowIdxCntAuthsGrid, item) => {
                    // IsVisible takes the grid's visibility value at the moment the row is
                    // created.
                    MVCViewGridRow row = new MVCViewGridRow(
                        _grdCntAuthsGrid, rowIdxCntAuthsGrid) {
                        Controller = this,
                        IsVisible = _grdCntAuthsGrid.IsVisible
                    };
                    //Column CompanyNameColumn
                    MVCViewGridColumn companyNameColumn = new MVCViewGridColumn(row) {
                        Id = "grdCntAuthsGridtd_thCompanyNameColumn",
                        HeaderId = "grdCntAuthsGrid_thCompanyNameColumn",
                        Width = new System.Web.UI.WebControls.Unit("30%"),
                    };
                    // Body columns are added in the same order as the header columns, and each
                    // column's HeaderId names its matching header.
                    row.Columns.Add(companyNameColumn);
                    //Element CompanyName
                    MVCViewSpan companyNameSpan = InitializeCompanyNameColumnP2GenCompanyNameSpanElement(companyNameColumn, item, rowIdxCntAuthsGrid);
                    // The span is created with the column as its ParentElement and is then placed
                    // in that column's Elements.
                    companyNameColumn.Elements.Add(companyNameSpan);
                    //Column CompanyTypeColumn
                    MVCViewGridColumn companyTypeColumn = new MVCViewGridColumn(row) {
                        Id = "grdCntAuthsGridtd_thCompanyTypeColumn",
                        HeaderId = "grdCntAuthsGrid_thCompanyTypeColumn",
                        Width = new System.Web.UI.WebControls.Unit("70%"),
                    };
                    // The type column also copies its header's Id as HeaderId and its 70% width.
                    row.Columns.Add(companyTypeColumn);
                    //Element LotsInfoTable
                    MVCViewTable lotsInfoTableTable = InitializeCompanyTypeColumnP2GenLotsInfoTableElement(companyTypeColumn, item, rowIdxCntAuthsGrid);
                    // Unlike the name column, the type column holds a nested table instead of a
                    // single span.
                    companyTypeColumn.Elements.Add(lotsInfoTableTable);
                    return row;
                });
                // Rows are produced from the QualifiedCntAuth collection node, and rowCreator is
                // called once for each item in it.
                _grdCntAuthsGrid.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator<QualifiedCntAuthModelValueNode, QualifiedCntAuthModel>(
                        Model.CurrentCatalog.Value.QualifiedCntAuth, rowCreator);
                // The node only gets an identifier when the catalog has a value, the node is
                // non-null and the node is enabled. If any of these checks fails, the node's
                // NodeId is left as it was.
                if (Model.CurrentCatalog.HasValue && 
                    Model.CurrentCatalog.Value.QualifiedCntAuth != null && 
                    Model.CurrentCatalog.Value.QualifiedCntAuth.IsEnabled) {
                    // The identifier wraps the same collection node that the grid's rows are built
                    // from.
                    MVCViewElementNodeIdentifier grdCntAuthsGridId = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.QualifiedCntAuth);
                    // The name "grdCntAuthsGrid" is the same as the grid's Id.
                    grdCntAuthsGridId.Name = "grdCntAuthsGrid";
                    Model.CurrentCatalog.Value.QualifiedCntAuth.NodeId = grdCntAuthsGridId;
                }
            }
        }

        /// <summary>
        /// Create CompanyName element in CompanyNameColumn Column
        /// </summary>
        /// <param name="companyNameColumnColumn">The parent element</param>
        /// <param name="item">Current QualifiedCntAuthModelValueNode item context</param>
        /// <param name="rowIdxCntAuthsGrid">The current row index</param>
        public virtual MVCViewSpan InitializeCompanyNameColumnP2GenCompanyNameSpanElement(MVCViewElement companyNameColumnColumn, QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid) {
            // The Id ends with the row index. For example, row 3 gives
            // "tdCompanyNameColumnP2Gen_spnCompanyNameSpan_3".
            MVCViewSpan companyNameSpan = new MVCViewSpan() {
                Controller = this,
                Id = string.Format("tdCompanyNameColumnP2Gen_spnCompanyNameSpan_{0}", rowIdxCntAuthsGrid),
                ParentElement = companyNameColumnColumn
            };
            // Every level (item, PartyData, Name) must have a value. If any level is missing, for
            // example an item with PartyData but no Name, the span's text is null.
            companyNameSpan.Text = item.HasValue && item.Value.PartyData.HasValue && item.Value.PartyData.Value.Name.HasValue ?
                item.Value.PartyData.Value.Name : null;
            // A null Text fails the is test, so a row without a name gets no data-sentencevalues
            // attribute.
            if (companyNameSpan.Text is StringFormatValueWrapper) {
                List<object> sentenceRowParameters = new List<object>();
                StringFormatValueWrapper multipleValuesStringFormatValueWrapper = companyNameSpan.Text as StringFormatValueWrapper;
                // Each wrapped value becomes one object with Value1 empty and Value2 set to the
                // value, or empty when it has none. For example, values "A" and one without a
                // value give [{Value1:"",Value2:"A"},{Value1:"",Value2:""}].
                foreach (IValueWrapper<string> stringValueWrapper in multipleValuesStringFormatValueWrapper.Values)
                    sentenceRowParameters.Add(new { Value1 = string.Empty, Value2 = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
                // The list is serialized in the form the helper produces for HTML attributes and
                // is stored on the span under data-sentencevalues.
                companyNameSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceRowParameters);
            }
            // The caller adds the returned span to the name column's Elements.
            return companyNameSpan;
        } 

        /// <summary>
        /// Create LotsInfoTable element in CompanyTypeColumn Column
        /// </summary>
        /// <param name="companyTypeColumnColumn">The parent element</param>
        /// <param name="item">Current QualifiedCntAuthModelValueNode item context</param>
        /// <param name="rowIdxCntAuthsGrid">The current row index</param>
        public virtual MVCViewTable InitializeCompanyTypeColumnP2GenLotsInfoTableElement(MVCViewElement companyTypeColumnColumn, QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid) { 
            // The table fills its cell at 100% width with the NoBorders class. Its Id carries the
            // row index, for example "tdCompanyTypeColumnP2Gen_tblLotsInfoTable_2" for row 2.
            MVCViewTable lotsInfoTableTable = new MVCViewTable() {
                Controller = this,
                Id = string.Format("tdCompanyTypeColumnP2Gen_tblLotsInfoTable_{0}", rowIdxCntAuthsGrid),
                CssClass = "NoBorders",
                Width = new System.Web.UI.WebControls.Unit("100%"),
                ParentElement = companyTypeColumnColumn
            };
            // The child collection is created here, before the two Add calls below place rows in
            // it.
            lotsInfoTableTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            //Table lotsInfoTable - Row Row1
            MVCViewTableRow companyTypeColumnP2GenLotsInfoTableRow1Row = InitializeCompanyTypeColumnP2GenLotsInfoTableRow1Element(lotsInfoTableTable, item, rowIdxCntAuthsGrid);
            // Row1 is added first and Row2 second; this order is the order the rows have inside
            // the table.
            lotsInfoTableTable.ChildElements.Add(companyTypeColumnP2GenLotsInfoTableRow1Row);
            //Row Row2
            MVCViewTableRow companyTypeColumnP2GenLotsInfoTableRow2Row = InitializeCompanyTypeColumnP2GenLotsInfoTableRow2Element(lotsInfoTableTable, item, rowIdxCntAuthsGrid);
            // Row2 is built by its own virtual method with the same item and row index, so it can
            // be changed on its own.
            lotsInfoTableTable.ChildElements.Add(companyTypeColumnP2GenLotsInfoTableRow2Row);
            // The returned table is placed in the type column by the row creator.
            return lotsInfoTableTable;
        }

        /// <summary>
        /// Create Row1 element in LotsInfoTable Table
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">Current QualifiedCntAuthModelValueNode item context</param>
        /// <param name="rowIdxCntAuthsGrid">The current row index</param>
        public virtual MVCViewTableRow InitializeCompanyTypeColumnP2GenLotsInfoTableRow1Element(MVCViewElement parent, QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid) {
            // The row Id extends the table's Id with "_trRow1", so it stays unique across grid
            // rows.
            MVCViewTableRow companyTypeColumnP2GenLotsInfoTableRow1Row = new MVCViewTableRow() {
                Controller = this,
                Id = string.Format("tdCompanyTypeColumnP2Gen_tblLotsInfoTable_{0}_trRow1", rowIdxCntAuthsGrid),
                ParentElement = parent
            };
            // The cell collection must exist before the Add call below.
            companyTypeColumnP2GenLotsInfoTableRow1Row.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell companyTypeColumnP2GenLotsInfoTableRow1Row_Cell1Cell = InitializeCompanyTypeColumnP2GenLotsInfoTableRow1Cell1Element(companyTypeColumnP2GenLotsInfoTableRow1Row, item, rowIdxCntAuthsGrid);
            // Row1 holds exactly one cell.
            companyTypeColumnP2GenLotsInfoTableRow1Row.Cells.Add(companyTypeColumnP2GenLotsInfoTableRow1Row_Cell1Cell);
            // The row is returned to the table builder, which adds it to the table's
            // ChildElements.
            return companyTypeColumnP2GenLotsInfoTableRow1Row;
        }

        /// <summary>
        /// Create Cell1 element in Row1 Row in LotsInfoTable Table
        /// </summary>
        /// <param name="parent">The parent element</param>
        /// <param name="item">Current QualifiedCntAuthModelValueNode item context</param>
        /// <param name="rowIdxCntAuthsGrid">The current row index</param>
        public virtual MVCViewTableCell InitializeCompanyTypeColumnP2GenLotsInfoTableRow1Cell1Element(MVCViewElement parent, QualifiedCntAuthModelValueNode item, int rowIdxCntAuthsGrid) {
            // The cell Id extends the row's Id. Row 0 gives
            // "tdCompanyTypeColumnP2Gen_tblLotsInfoTable_0_trRow1_tdCell1".
            MVCViewTableCell companyTypeColumnP2GenLotsInfoTableRow1Cell1Cell = new MVCViewTableCell() {
                Controller = this,
                Id = string.Format("tdCompanyTypeColumnP2Gen_tblLotsInfoTable_{0}_trRow1_tdCell1", rowIdxCntAuthsGrid),
                ParentElement = parent
            };
            // The child collection is created before the span is added to it.
            companyTypeColumnP2GenLotsInfoTableRow1Cell1Cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            //Element companyTypeSpan
            MVCViewSpan companyTypeColumnP2GenLotsInfoTableRow1Cell1CompanyTypeSpan = InitializeCompanyTypeColumnP2GenLotsInfoTableRow1Cell1CompanyTypeSpanElement(companyTypeColumnP2GenLotsInfoTableRow1Cell1Cell, item, rowIdxCntAuthsGrid);
            // The type span comes from its own virtual method, which gets this cell as parent
            // along with the same item and row index.
            companyTypeColumnP2GenLotsInfoTableRow1Cell1Cell.ChildElements.Add(companyTypeColumnP2GenLotsInfoTableRow1Cell1CompanyTypeSpan);
            // The returned cell becomes the only entry in Row1's Cells.
            return companyTypeColumnP2GenLotsInfoTableRow1Cell1Cell;
        } 
        #endregion
    }        
}
