/*
 * Lazily builds the results cell of the main form's main table and the div inside it, which holds
 * two grids, wiring each element's parent and child links through shared controller fields. The
 * cell initializer creates the cell, stores it in its field, then calls the div initializer, so
 * the div can read the cell back from that field as its parent. The div initializer in turn
 * initializes each grid and appends it as a child.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Composer;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.GridRows;
using Fenlalio.CommonLibrary.Collections.DataTypeExpression;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Scripts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.ServiceRequestClasses;
using Fenlalio.CommonLibrary.ResultClasses;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.SkinSupport;
using Fenlalio.CommonLibrary.MvcLib.Processing.Reporting;
using Fenlalio.CommonLibrary.MvcLib.Processing.Import;
using Fenlalio.CommonLibrary.MvcLib.Processing.Export;
using Fenlalio.CommonLibrary.MvcLib.Processing.Validation;
using Fenlalio.CommonLibrary.MvcLib.Processing.Expressions;


using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.CommonBaseClasses;
using Fenlalio.CommonLibrary.CommonBaseClasses.Messages;
using Fenlalio.CommonLibrary.CommonBaseClasses.Types;
using Fenlalio.CommonLibrary.DocumentsManager.Entity;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Extensibility.CommonBase.Extentions;
using Fenlalio.ReferenceData.Mvc.Interfaces;
using Fenlalio.BI.MvcLib;
using Fenlalio.Extensibility.ReferenceData.UIModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ClientVerification;
using Fenlalio.CommonLibrary.MvcLib.Processing;





namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
  public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
  {



        /// <summary>
        /// InitializeMainFormMainTableRowResultsCellResultsElement
        /// </summary>
        public virtual void InitializeMainFormMainTableRowResultsCellResultsElement()
        {

            // The null check makes repeated calls do nothing, so children are never appended a
            // second time and the existing element stays in place.
            if (_frmMainFormTblMainTableTrRowResultsTdCellResults == null)
            {
                // The parent is taken from the row field as it stands at this moment, so the row
                // must be initialized before this runs to get a non-null parent. The cell spans
                // three columns of the table.
                _frmMainFormTblMainTableTrRowResultsTdCellResults = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowResults_tdCellResults",
                                        ParentElement = this._frmMainFormTblMainTableTrRowResults,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(3),
                };
                
// The cell field is already assigned here, which the div needs because it reads that field for its
// own parent.
this.InitializeMainFormMainTableRowResultsCellResultsGridDivElement();
                _frmMainFormTblMainTableTrRowResultsTdCellResults.ChildElements.Add(_frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv);
            

            _frmMainFormTblMainTableTrRowResultsTdCellResults.ColumnSpan = new IntValueWrapper(3);

            }
        }

        /// <summary>
        /// InitializeMainFormMainTableRowResultsCellResultsGridDivElement
        /// </summary>
        public virtual void InitializeMainFormMainTableRowResultsCellResultsGridDivElement()
        {

            // On a second call the existing div and its child grids are kept as they are.
            if (_frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv == null)
            {
                // When this runs on its own before the cell exists, the parent read here is
                // whatever the cell field holds at that time.
                _frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowResults_tdCellResults_divGridDiv",
                                        ParentElement = this._frmMainFormTblMainTableTrRowResultsTdCellResults,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                
// Each grid is initialized before it is added, so the field added is the one just built or the one
// already present.
this.InitializeGridAPPElement();
                _frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv.ChildElements.Add(_grdGridAPP);
                // The acquisitions needs grid is added second, so it follows the APP grid in the
                // div's child order.
                this.InitializeGridAcquisitionsNeedsElement();
                _frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv.ChildElements.Add(_grdGridAcquisitionsNeeds);
            }
        }
    }
}
