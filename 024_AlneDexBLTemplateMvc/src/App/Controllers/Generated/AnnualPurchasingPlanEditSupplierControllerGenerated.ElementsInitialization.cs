/*
 * Builds, on first use, a nested tree of view elements for the supplier needs area: a scrolling
 * div holds a full-size table, whose single row holds one cell containing the temp needs grid and
 * the export-needs div. Each initializer creates its element only when its backing field is null,
 * links it to the controller and to its parent's field, then calls the next initializer down and
 * adds the resulting field to its own children. Because a parent is assigned to its field before
 * the child initializer runs, the child picks up that new parent.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Drawing.Drawing2D;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translations;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.DataModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts;

using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.DataSheetManager;

using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Client;

using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.ProcurementProcedureDocuments.MetaModel;

using Fenlalio.CommonLibrary.Services.Security.Contracts;

using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// This controller handles the logic for representing it's view in the UI. 
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {

        #region Elements initialization
                

        /// <summary>
        /// It is used for handling the initialization of the element that represents the following UI elements: <fieldset id="fdsfdsAdditionalNeeds"><div id="divNeedsOverSupplier">.
        /// </summary> 
        public virtual void InitializeNeedsOverSupplierElement()
        {
            // The null check makes repeated calls no-ops, so the tree is built once per controller
            // instance and later calls reuse the same objects.
            if (_divNeedsOverSupplier == null)
            {
				// ParentElement reads the fieldset field at this moment; if the fieldset has not
				// been initialized yet, the div gets a null parent.
				this._divNeedsOverSupplier = new MVCViewDiv(null)
					{
						Controller = this,
						Id="divNeedsOverSupplier",
						ParentElement = this._fdsfdsAdditionalNeeds,
					};
				// Lets the div scroll when the table inside is larger than the space it is given.
				this._divNeedsOverSupplier.AddAttributes[new StringValueWrapper( @"style")] = new StringValueWrapper( @"overflow:auto;");
				this._divNeedsOverSupplier.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must come after the assignment above, since the table takes this div as its
				// parent from the field.
				InitializeNeedsGridSupplierElement();
				// Adds the field, not a new object, so a table built by an earlier call is reused
				// here with whatever parent it was given then.
				this._divNeedsOverSupplier.ChildElements.Add(_tblNeedsGridSupplier);
            }
        }
                

        /// <summary>
        /// It is used for handling the initialization of the element that represents the following UI elements: <fieldset id="fdsfdsAdditionalNeeds"><div id="divNeedsOverSupplier"><table  id="tblNeedsGridSupplier">.
        /// </summary> 
        public virtual void InitializeNeedsGridSupplierElement()
        {
            if (_tblNeedsGridSupplier == null)
            {
				this._tblNeedsGridSupplier = new MVCViewTable(null)
					{
						Controller = this,
						Id="tblNeedsGridSupplier",
						ParentElement = this._divNeedsOverSupplier,
					};
				// Fixed layout with full width and height makes the table fill the scrolling div,
				// with column widths set by the table width rather than by cell content.
				this._tblNeedsGridSupplier.AddAttributes[new StringValueWrapper( @"style")] = new StringValueWrapper( @"width: 100%; height:100%; table-layout:fixed");
				this._tblNeedsGridSupplier.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the table field is set, so the row links to this table as its parent.
				InitializeNeedsGridSupplierrow1Element();
				this._tblNeedsGridSupplier.ChildElements.Add(_tblNeedsGridSupplierTrrow1);
            }
        }
                

        /// <summary>
        /// It is used for handling the initialization of the element that represents the following UI elements: <fieldset id="fdsfdsAdditionalNeeds"><div id="divNeedsOverSupplier"><table  id="tblNeedsGridSupplier"><tr><td id="tblNeedsGridSupplier_trrow1"></summary> 
        public virtual void InitializeNeedsGridSupplierrow1Element()
        {
            if (_tblNeedsGridSupplierTrrow1 == null)
            {
				this._tblNeedsGridSupplierTrrow1 = new MVCViewTableRow(null)
					{
						Controller = this,
						Id="tblNeedsGridSupplier_trrow1",
						ParentElement = this._tblNeedsGridSupplier,
					};
				// Rows keep their cells in a dedicated cell collection rather than in
				// ChildElements.
				this._tblNeedsGridSupplierTrrow1.Cells = new MVCViewTableCellCollection();
				InitializeNeedsGridSupplierrow1cell1Element();
				// The row ends up with exactly one cell.
				this._tblNeedsGridSupplierTrrow1.Cells.Add(_tblNeedsGridSupplierTrrow1Tdcell1);
            }
        }
                

        /// <summary>
        /// It is used for handling the initialization of the element that represents the following UI elements: <fieldset id="fdsfdsAdditionalNeeds"><div id="divNeedsOverSupplier"><table  id="tblNeedsGridSupplier"><tr><td id="tblNeedsGridSupplier_trrow1"><td id="tblNeedsGridSupplier_trrow1_tdcell1"></summary> 
        public virtual void InitializeNeedsGridSupplierrow1cell1Element()
        {
            if (_tblNeedsGridSupplierTrrow1Tdcell1 == null)
            {
				this._tblNeedsGridSupplierTrrow1Tdcell1 = new MVCViewTableCell(null)
					{
						Controller = this,
						Id="tblNeedsGridSupplier_trrow1_tdcell1",
						ParentElement = this._tblNeedsGridSupplierTrrow1,
					};
				// Lets the cell scroll on its own when the grid is too large for it.
				this._tblNeedsGridSupplierTrrow1Tdcell1.AddAttributes[new StringValueWrapper( @"style")] = new StringValueWrapper( @"overflow: auto;");
				this._tblNeedsGridSupplierTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid is added first and the export div second, so the cell renders its
				// children in that order.
				InitializeTempNeedsGridElement();
				this._tblNeedsGridSupplierTrrow1Tdcell1.ChildElements.Add(_grdTempNeedsGrid);
				InitializeDivExportNeedsElement();
				this._tblNeedsGridSupplierTrrow1Tdcell1.ChildElements.Add(_divDivExportNeeds);
            }
        }
        #endregion

    }
}
