/*
 * Builds the view elements for one row of the acquisitions-needs grid: a "-" placeholder span for
 * the duration column, a span for the type column and a small table for the total-value column.
 * Each method creates one element, sets its controller to this controller, gives it an Id made
 * unique by the row index, links it to its parent and returns it. The container methods also
 * create their child collection and call the next method down, passing themselves as parent along
 * with the same item and row index, so the total-value path runs table, then row, then numeric
 * cell, then currency box. Visibility and text that depend on row data are wrapped in lambdas over
 * the row item, so they read the item's values when evaluated. Both span methods end with the same
 * step, which copies format values into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Web;
using System.Web.Compilation;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.ActionEngine;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentManagement;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.JsonEditor;
using Fenlalio.CommonLibrary.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using AlneDex.BLTemplate.Mvc.App.Models;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Client.Proxy;
using Fenlalio.CommonLibrary.Service.Client;
using Fenlalio.CommonLibrary.QueryEngine;
using Fenlalio.CommonLibrary.Mvc.Executors;
using Fenlalio.CommonLibrary.MvcLib.Toolbar;
using Fenlalio.CommonLibrary.Dashboard;
using Fenlalio.CommonLibrary.Kpi;
using Fenlalio.CommonLibrary.KnowledgeManagement;
using Fenlalio.BI.Shared.BaseReport.Data;
using Fenlalio.BI.Shared.BaseReport;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Behaviors;
using msgHub = AlneDex.CommonBusiness.Mvc.App.MsgHubSrv;
using msgHubSvc = AlneDex.CommonBusiness.Services.Contracts;
using msgHubSvcRel = AlneDex.CommonBusiness.Services.Contracts.Data;
using ProdExecutor = AlneDex.Mvc.Community.App.ProdExecutor;
using ProdExecutorSvc = AlneDex.Services.Community.Contracts;
using ProdExecutorSvcRel = AlneDex.Services.Community.Contracts.Data;
using ProdBuyer = AlneDex.Mvc.Marketplace.App.ProdBuyer;
using ProdBuyerSvc = AlneDex.Services.Marketplace.Contracts;
using ProdBuyerSvcRel = AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Mvc.BusinessItemsLib.App.Models;
using AlneDex.Mvc.BusinessItemsLib.App;
using AlneDex.Mvc.Community.App.Components;
using ProcCoordModels = AlneDex.Mvc.Community.App.Models;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel> {

    /// <summary>
    /// Builds the "-" span that the duration column shows for a row with no duration data. The
    /// caller supplies the column element as parent and the row's item and index.
    /// </summary>
    public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDurationSpan4Element(MVCViewElement gridAcquisitionsNeedsColumnDurationColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
        MVCViewSpan gridAcquisitionsNeedsDurationSpan4;
        gridAcquisitionsNeedsDurationSpan4 = new MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAcquisitionsNeedsDurationSpan4@");
        gridAcquisitionsNeedsDurationSpan4.Controller = this;
        // The row index makes the Id unique per grid row; for row 3 this gives
        // "spnGridAcquisitionsNeedsDurationSpan4_3".
        gridAcquisitionsNeedsDurationSpan4.Id = string.Format("spnGridAcquisitionsNeedsDurationSpan4_{0}", rowIdxGridAcquisitionsNeeds);
        // The span is shown only when the item has no expected duration and its duration unit is
        // null or empty. The lambda closes over item, so the check uses the item's values at the
        // time it is evaluated, not at construction.
        gridAcquisitionsNeedsDurationSpan4.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (item.Value.ExpectedDuration == null || !item.Value.ExpectedDuration.HasValue || object.Equals(item.Value.ExpectedDuration, "")) && (item.Value.ExpectedDurationUnit == null || item.Value.ExpectedDurationUnit == ""));
        gridAcquisitionsNeedsDurationSpan4.ParentElement = gridAcquisitionsNeedsColumnDurationColumn;
        // Help text, title and text are all the fixed placeholder "-", so the span says the same
        // thing however it is read.
        gridAcquisitionsNeedsDurationSpan4.HelpText =new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
        gridAcquisitionsNeedsDurationSpan4.Title =new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
        gridAcquisitionsNeedsDurationSpan4.Text =new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
        MVCViewSpan vwElement = gridAcquisitionsNeedsDurationSpan4;
        // This step runs only when Text is a StringFormatValueWrapper. Each format value becomes
        // an entry with an empty DataKeyId, and its DataValue is the value, or empty when it has
        // none. The list is serialized into the data-sentencevalues HTML attribute. For example,
        // two values, one holding "3" and one without a value, give two entries with DataValue "3"
        // and DataValue empty.
        var valuesList = new List<object>();
            if (vwElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var wrapper = vwElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in wrapper.Values) {
                    valuesList.Add(new { DataKeyId = string.Empty, DataValue = val.HasValue ? val.Value : string.Empty });
                }
                vwElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
        return vwElement;
    }
    /// <summary>
    /// Builds the type-column span for a row. It gets its text from GetProcedureType rather than
    /// from a fixed string.
    /// </summary>
    public virtual MVCViewSpan InitializeGridAcquisitionsNeedsTypeSpanElement(MVCViewElement gridAcquisitionsNeedsColumnTypeColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
        MVCViewSpan gridAcquisitionsNeedsTypeSpan;
        gridAcquisitionsNeedsTypeSpan = new MVCViewSpan(null);
        gridAcquisitionsNeedsTypeSpan.Controller = this;
        // For row 0 this gives "spnGridAcquisitionsNeedsTypeSpan_0", one Id per row.
        gridAcquisitionsNeedsTypeSpan.Id = string.Format("spnGridAcquisitionsNeedsTypeSpan_{0}", rowIdxGridAcquisitionsNeeds);
        gridAcquisitionsNeedsTypeSpan.ParentElement = gridAcquisitionsNeedsColumnTypeColumn;
        MVCViewSpan vwElement = gridAcquisitionsNeedsTypeSpan;
        // Text is set after the parent link and before the format-value check, so that check looks
        // at this delegate wrapper. The lambda passes the row item to GetProcedureType each time
        // the text is evaluated.
        vwElement.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => GetProcedureType(item));
        var valuesList = new List<object>();
            if (vwElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var wrapper = vwElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in wrapper.Values) {
                    valuesList.Add(new { DataKeyId = string.Empty, DataValue = val.HasValue ? val.Value : string.Empty });
                }
                vwElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
        return vwElement;
    }
    /// <summary>
    /// In this class it returns null, so the type span has no text unless a derived controller
    /// overrides the method. It takes the item as object, so any override has to cast it to read
    /// its fields.
    /// </summary>
    protected virtual string GetProcedureType(object item){
        return null;
    }
    /// <summary>
    /// Builds the right-floated table that holds a row's total value. It creates the child
    /// collection before adding to it, and it adds exactly one row.
    /// </summary>
    public virtual MVCViewTable InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableElement(MVCViewElement gridAcquisitionsNeedsColumnTotalValueColumn, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
        MVCViewTable gridAcquisitionsNeedsColumnTotalValueTotalValueTable;
        gridAcquisitionsNeedsColumnTotalValueTotalValueTable = new MVCViewTable(null);
        gridAcquisitionsNeedsColumnTotalValueTotalValueTable.Controller = this;
        // For row 2 the Id is "tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_2". The
        // row and cell Ids below extend this prefix, so the nesting can be read from the Ids.
        gridAcquisitionsNeedsColumnTotalValueTotalValueTable.Id = string.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}", rowIdxGridAcquisitionsNeeds);
        gridAcquisitionsNeedsColumnTotalValueTotalValueTable.CssClass = "PriceColumn FloatRight";
        gridAcquisitionsNeedsColumnTotalValueTotalValueTable.ParentElement = gridAcquisitionsNeedsColumnTotalValueColumn;
        MVCViewTable vwElement = gridAcquisitionsNeedsColumnTotalValueTotalValueTable;
        vwElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The table passes itself as parent, so the row's ParentElement points back at this table.
        MVCViewTableRow gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowElement(vwElement, item, rowIdxGridAcquisitionsNeeds);
        vwElement.ChildElements.Add(gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow);
        return vwElement;
    }
    /// <summary>
    /// Builds the single row of the total-value table. It adds three cells in a fixed order:
    /// numeric, currency and no-data.
    /// </summary>
    public virtual MVCViewTableRow InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowElement(MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
        MVCViewTableRow gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow;
        gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow = new MVCViewTableRow(null);
        gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow.Controller = this;
        // The Id appends "_trTotalValueRow" to the table Id, so row 2 gives
        // "tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_2_trTotalValueRow".
        gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow.Id = string.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}_trTotalValueRow", rowIdxGridAcquisitionsNeeds);
        gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow.ParentElement = parent;
        MVCViewTableRow vwElement = gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRow;
        // The Cells collection is created here, before the cells are added. Adding to it before
        // this point would fail on a missing collection.
        vwElement.Cells = new MVCViewTableCellCollection();
        MVCViewTableCell gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCellElement(vwElement, item, rowIdxGridAcquisitionsNeeds);
        vwElement.Cells.Add(gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell);
        MVCViewTableCell gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowCurrencyCell = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowCurrencyCellElement(vwElement, item, rowIdxGridAcquisitionsNeeds);
        vwElement.Cells.Add(gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowCurrencyCell);
        MVCViewTableCell gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNoDataCell = InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNoDataCellElement(vwElement, item, rowIdxGridAcquisitionsNeeds);
        vwElement.Cells.Add(gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNoDataCell);
        return vwElement;
    }
    /// <summary>
    /// Builds the numeric cell that holds the total-value currency box for the row.
    /// </summary>
    public virtual MVCViewTableCell InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCellElement(MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
        MVCViewTableCell gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell;
        gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell = new MVCViewTableCell(null);
        gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell.Controller = this;
        gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell.Id = string.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}_trTotalValueRow_tdNumericCell", rowIdxGridAcquisitionsNeeds);
        // The cell takes 98% of the row's width, which leaves little room for the currency and
        // no-data cells beside it.
        gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell.Width = new Unit("98%");
        gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell.ParentElement = parent;
        MVCViewTableCell vwElement = gridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNumericCell;
        vwElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The cell passes itself as parent, together with the same item and row index, so the
        // currency box is bound to the same grid row.
        MvcViewCurrencyBox gridAcquisitionsNeedsTotalValueNumBox1 = InitializeGridAcquisitionsNeedsTotalValueNumBox1Element(vwElement, item, rowIdxGridAcquisitionsNeeds);
        vwElement.ChildElements.Add(gridAcquisitionsNeedsTotalValueNumBox1);
        return vwElement;
    }

}
}
