/*
 * Builds, on first use, one table row that holds one cell, and that cell holds the administrative
 * document template grid, so the grid sits inside the admin documents table. Each method checks
 * its field for null, creates the element with its controller, id and parent, builds its children,
 * attaches them, and registers it by name with AddViewElementInstance. The row method calls the
 * cell method, and the cell method calls the grid initializer, so one call to the row method
 * builds the whole chain from the top down. The backing fields are the state they share.
 */
using System.Resources;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.BI.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BusinessItemLibrary.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
        /// <summary>
        /// Provides initialization for the control 'AdminDocsP2GenAdminDocsTableRow1' instance. 
        /// </summary>
        public virtual void InitializeAdminDocsP2GenAdminDocsTableRow1Element()
        {
            // The null check makes repeat calls do nothing, so the row is built and registered
            // only once even if several initializers ask for it.
            if (_fdsAdminDocsP2GenTblAdminDocsTableTrRow1 == null)
            {
                // ParentElement takes whatever the table field holds at this moment, so the table
                // should be initialized before this row or the row gets a null parent.
                _fdsAdminDocsP2GenTblAdminDocsTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = @"fdsAdminDocsP2Gen_tblAdminDocsTable_trRow1", ParentElement = _fdsAdminDocsP2GenTblAdminDocsTable};
                _fdsAdminDocsP2GenTblAdminDocsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer must run before the Add below, because it is what sets the
                // cell field that gets added.
                InitializeAdminDocsP2GenAdminDocsTableRow1Cell1Element();
                _fdsAdminDocsP2GenTblAdminDocsTableTrRow1.Cells.Add(_fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1);
                // The row is registered only after its cell is attached, so anything looked up by
                // this name is already complete.
                AddViewElementInstance("AdminDocsP2GenAdminDocsTableRow1", _fdsAdminDocsP2GenTblAdminDocsTableTrRow1);
            }
        }
        /// <summary>
        /// Provides initialization for the control 'AdminDocsP2GenAdminDocsTableRow1Cell1' instance. 
        /// </summary>
        public virtual void InitializeAdminDocsP2GenAdminDocsTableRow1Cell1Element()
        {
            // Guards against rebuilding the cell when the row and another caller both ask for it.
            if (_fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1 == null)
            {
                // A column span of 2 lets this single cell stretch across two columns of the
                // table.
                _fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = @"fdsAdminDocsP2Gen_tblAdminDocsTable_trRow1_tdCell1", ParentElement = _fdsAdminDocsP2GenTblAdminDocsTableTrRow1, ColumnSpan = new IntValueWrapper(2)};
                _fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The grid initializer sets the grid field, so it must run before the grid is
                // added as the cell's child.
                InitializeAdministrativeDocumentTemplateGridElement();
                _fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1.ChildElements.Add(_grdAdministrativeDocumentTemplateGrid);
                _fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
                // The cell is registered under its own name, apart from the row, so it can also be
                // found on its own.
                AddViewElementInstance("AdminDocsP2GenAdminDocsTableRow1Cell1", _fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1);
            }
        }
    }
}
