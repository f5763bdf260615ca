/*
 * Builds, on demand, one table row of the controller's view element tree and its single cell,
 * which holds two grid elements. The row method creates the row, links it to this controller and
 * to the form table field as parent, then calls the cell method and adds the cell field to the
 * row's cells. The cell method does the same for itself and then calls two grid initializers,
 * appending each grid field. Every step first checks its own field for null, so repeated calls
 * reuse elements already built instead of replacing them.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.DataElements;
using Fenlalio.CommonLibrary.MvcLib.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Server;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Metadata.DataElements;
using Fenlalio.ReferenceData.Metadata.Repositories;
using Fenlalio.CommonLibrary.Common.ConfigSections.Elements;
using Fenlalio.CommonLibrary.Common.ConfigSections;
using Fenlalio.CommonLibrary.Metadata.Repositories;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Request;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Response;
using Fenlalio.CommonLibrary.Services.Contracts.Model;
using Fenlalio.CommonLibrary.Services.Contracts.Model.Request.Filter;
using Fenlalio.CommonLibrary.MetaModels.Conditions.Configs;
using Fenlalio.CommonLibrary.MetaModels.Scripts.Models;
using Fenlalio.CommonLibrary.MetaModels.Conditions.Models;
using Fenlalio.Receiver.Services.Contracts.Model.RMetaModels.SmartEditor;
using System.Web.Mvc;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    /// Generated controller <see cref="DocumentsTypeClassManagementController">DocumentsTypeClassManagementController</see> for Model <see cref="DocumentsTypeClassManagementModel">DocumentsTypeClassManagementModel</see>
    /// </summary>
	public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
    {
        #region Construction and Initializing members

        #region Inner functions for initialization

		/// <summary>
        /// Adds children elements to the element _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The null check means a second call does nothing, so the cell is never added to this
            // row twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                // The Id spells out the element's path from the main table down, joined by
                // underscores, in the same order as the parts of the field name.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
				// Takes whatever the form table field holds right now; if that field has not been
				// set yet, the row gets a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                // The cell field must be filled before the Add below, or a null entry would go
                // into the row's cells.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);

			}
		}

		/// <summary>
        /// Adds children elements to the element _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // If the cell already exists, it is left as it is, together with the children it
            // already has.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
				// Assigning the class here leaves it to the renderer, not this method, to apply
				// the style.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The result list grid is added first and the custom query grid second, so they
                // keep this order among the cell's children.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // As with the first grid, the initializer runs before the Add so the field is set
                // when it is appended.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add( _grdCustomQueryResultGrid);

			}
		}
#endregion //Initializing of element containers

        #endregion // Construction and Initializing members
	}
}
