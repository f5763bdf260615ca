/*
 * Lazily builds one branch of a controller's view element tree: a grid row in a form table,
 * holding one cell, which holds a result list grid and a custom query result grid. Each method
 * creates its element only while its backing field is null, so repeated calls keep the first
 * instance and add nothing again. The row method calls the cell method, which calls two further
 * initializers and then adds the fields they set. Each child's ParentElement is read from the
 * parent's field when the child is created, so parents must be initialized first.
 */
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers;

using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.Translator.Services.Client;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Receiver.Services.Client;
using AlneDex.Services.Community.Entities;
using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel>
    {
        /// <summary>
        /// If this runs before the form table field is set, the row's ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow"
                    , ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The Cells collection must exist before the Add below, or that call has nothing
                // to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                // Sets the cell field that the next line adds; without this call the row would
                // receive whatever that field already held.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell links back to the row through ParentElement, so the row field must
                // already be assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1"
                    , CssClass = "SingleTD"
                    , ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Children are added in call order: the result list goes in first and the custom
                // query grid second.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                // This initializer is called here, so its grid is placed under this cell.
                InitializeCustomQueryResultGridElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
    }
}
