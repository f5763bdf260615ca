/*
 * Builds, on first use, one row of a view element tree for a contract notice management page: a
 * table row holding a single cell whose children are a result list grid and a custom query result
 * grid. Each method checks its controller field for null and, only when it is empty, creates the
 * element and sets its controller, id and parent. It then calls the child's initializer and adds
 * that child's field to its own collection. Later calls return early and keep the same objects,
 * and these fields are shared with the rest of the partial class.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Html;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Modes;
using Fenlalio.CommonLibrary.Resources;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can change how this row is built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer has to run before the add, because the add reads the cell
                // field that this call fills in.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The result list grid is added before the custom query grid, so this order of
                // calls sets their order in the cell's child collection.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
    }
}
