/*
 * Builds part of the edit view's element tree on demand: a context menu whose visibility depends
 * on administrator mode, and a nested chain of div, table, row and cell that ends in the grid held
 * in _grdTempAcqGrid. Each initializer follows the same steps. It skips the work if its field is
 * already set, creates the element, sets Controller, Id and ParentElement, and stores the element
 * in its field. Then it creates and attaches its children and registers the element by name with
 * AddViewElementInstance. Calling an outer initializer builds the whole chain beneath it, and
 * since each field is stored before its children are built, each child can read its parent from
 * that field.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using AlneDex.BLTemplate.Mvc.App.Controllers;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
   
    
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        
        #region ViewElements

        public virtual void InitializePlannedAcquisitionsExcelContextMenuElement()
        {
            // The null check turns repeated calls into no-ops, so the menu is created and
            // registered only once per controller instance.
            if (_cmPlannedAcquisitionsExcelContextMenu == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu(null);
                element.Controller = this;
                element.Id = "cmPlannedAcquisitionsExcelContextMenu";
                element.CssClass = "ContextMenuButton_6";
                // The delegate runs when visibility is read, not here. object.Equals compares the
                // possibly null flag with true: a true flag hides the menu, while false or null
                // shows it.
                element.IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate(){return (Nullable<bool>)new Nullable<bool>(!object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true));});
                // The parent is read from its field at this moment, so that cell must already be
                // initialized for the link to be non-null.
                element.ParentElement = _tblTblSubAcquisitionsHeaderGridTrRow1TdCell13;
                this._cmPlannedAcquisitionsExcelContextMenu = element;
                this.AddViewElementInstance("PlannedAcquisitionsExcelContextMenu", _cmPlannedAcquisitionsExcelContextMenu);
            }
        }
        
        public virtual void InitializeAcqOverElement()
        {
            if (_divAcqOver == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                element.Controller = this;
                element.Id = "divAcqOver";
                element.ParentElement = _fdsfdsPlannedAcquisitions;
                // This is stored before InitializeAcqGridElement runs so that the table picks up
                // this div as its ParentElement.
                this._divAcqOver = element;
                // The inline style lets the div scroll when the grid inside is larger than the
                // div.
                _divAcqOver.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:auto;");
                _divAcqOver.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAcqGridElement();
                _divAcqOver.ChildElements.Add(_tblAcqGrid);
                this.AddViewElementInstance("AcqOver", _divAcqOver);
            }
        }
        
        public virtual void InitializeAcqGridElement()
        {
            if (_tblAcqGrid == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                element.Controller = this;
                element.Id = "tblAcqGrid";
                // When this is reached through InitializeAcqOverElement, the field is already set.
                // If this method is called first on its own, the parent is whatever the field
                // holds then, possibly null.
                element.ParentElement = _divAcqOver;
                this._tblAcqGrid = element;
                _tblAcqGrid.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width: 100%; height:100%; table-layout:fixed");
                _tblAcqGrid.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAcqGridrow1Element();
                _tblAcqGrid.ChildElements.Add(_tblAcqGridTrrow1);
                this.AddViewElementInstance("AcqGrid", _tblAcqGrid);
            }
        }
        
        public virtual void InitializeAcqGridrow1Element()
        {
            if (_tblAcqGridTrrow1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "tblAcqGrid_trrow1";
                element.ParentElement = _tblAcqGrid;
                this._tblAcqGridTrrow1 = element;
                // Rows keep their children in Cells, a cell-specific collection, not in
                // ChildElements.
                _tblAcqGridTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeAcqGridrow1cell1Element();
                _tblAcqGridTrrow1.Cells.Add(_tblAcqGridTrrow1Tdcell1);
                this.AddViewElementInstance("AcqGridrow1", _tblAcqGridTrrow1);
            }
        }
        
        public virtual void InitializeAcqGridrow1cell1Element()
        {
            if (_tblAcqGridTrrow1Tdcell1 == null)
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblAcqGrid_trrow1_tdcell1";
                element.ParentElement = _tblAcqGridTrrow1;
                this._tblAcqGridTrrow1Tdcell1 = element;
                _tblAcqGridTrrow1Tdcell1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto;");
                _tblAcqGridTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The added value is whatever this initializer leaves in _grdTempAcqGrid.
                InitializeTempAcqGridElement();
                _tblAcqGridTrrow1Tdcell1.ChildElements.Add(_grdTempAcqGrid);
                // Registration comes last, after the cell's subtree is complete.
                this.AddViewElementInstance("AcqGridrow1cell1", _tblAcqGridTrrow1Tdcell1);
            }
        }
        #endregion
    }
}
