/*
 * Builds, on first call, the grid row of the form table inside the main table's middle cell, along
 * with that row's single cell and the two grids the cell holds. Each initializer checks its
 * backing field and returns at once if the element already exists, so calling it again is harmless
 * and never adds children twice. The row initializer creates the row, then calls the cell
 * initializer and attaches the cell. The cell initializer then creates and attaches the result
 * list grid and the custom query grid.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExecutionContext;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.UIAuthorization;
using Fenlalio.CommonLibrary.MvcLib.AbstractFactories;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.Nomenclatures;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.Receiver.Entities;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.Translator.Entities;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated:CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
    {
        #region Initialization methods

        
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Because this early return happens before anything is added, the cell is only ever
            // added to the row once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow != null)
                return;
            // The parent is the form table's field as it stands now, so that table should be
            // initialized first or the parent stays null.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow=new MVCViewTableRow(null){
                Controller=this
                ,Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow"
                ,ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm
                };
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells=new MVCViewTableCellCollection();
            InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
        }
        
        /// <summary>
        /// Reads the row field for its parent, so it should run through the row initializer rather
        /// than on its own first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 != null)
                return;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1=new MVCViewTableCell(null){
                Controller=this
                ,Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1"
                ,CssClass="SingleTD"
                ,ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
            // Children are added in call order, so the result list grid comes before the custom
            // query grid in the cell.
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            InitializeCustomQueryResultGridElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
        }
        #endregion

    }
}
