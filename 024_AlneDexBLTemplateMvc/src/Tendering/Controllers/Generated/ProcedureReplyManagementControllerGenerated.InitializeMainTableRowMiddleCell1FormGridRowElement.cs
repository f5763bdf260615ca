/*
 * Lazily builds one row of a form table in the controller's view element tree, along with the
 * single cell inside it. The row initializer creates the row, then calls the cell initializer and
 * adds the resulting cell. The cell initializer in turn calls the initializers for a result list
 * grid and a custom query grid, and adds both as children. Each method builds only while its
 * backing field is still null, so repeated calls reuse the existing element. Each child's parent
 * is taken from whatever the parent's controller field holds at that moment.
 */
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ClientEvents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using VortalCLCommon = Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using MVCControllerBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {
        #region Rows initializers

        /// <summary>
        /// Initialize view element &quot;Form grid row element&quot;
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            //This is a generated method for fast initialization and prevention of NullPointer exceptions of child elements
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row is stored in its field before the cell initializer runs, because that
                // initializer reads this field for the cell's ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the Add call below, since a fresh row has no
                // cell collection yet.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // If the cell field is already set, this call does nothing and the existing cell
                // is added below.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Add relies on the field filled by the call above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        #endregion Rows initializers

        #region Cell Initializers

        /// <summary>
        /// Initialize view element &quot;Form grid row cell 1&quot;
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            //This is a generated method for fast initialization and prevention of NullPointer exceptions of child elements
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // A fresh collection is created here, so any children set earlier on this cell
                // instance would be dropped, though a new cell has none.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in order: the result list first, then the custom query grid.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // This follows the same pattern as above: initialize the element, then add
                // whatever the field holds.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }

        #endregion Cell Initializers
    }
}
