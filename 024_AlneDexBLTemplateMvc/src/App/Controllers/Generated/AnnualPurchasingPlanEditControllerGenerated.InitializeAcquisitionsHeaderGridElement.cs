/*
 * Builds the header strip above the planned-acquisitions grid as a tree of view elements. An outer
 * one-row table has a wide left cell holding a div with a title span that shows the current
 * acquisition count. Its narrow right cell holds a nested one-row table with two context menus on
 * either side of a spacer cell. Each Initialize method creates one element, stores it in its
 * field, gives it this controller and its parent, calls its children's initializers and adds them,
 * then registers itself. The fields double as build-once guards, and calls must run parent-first
 * so that each child captures a non-null parent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Root of the chain. ParentElement is taken from _fdsfdsPlannedAcquisitions, so that field
        /// must already be set when this runs, or the table is attached to null.
        /// </summary>
        public virtual void InitializeAcquisitionsHeaderGridElement()
        {
            // A second call returns here without creating or registering another table, so the
            // method can be called repeatedly.
            if (_tblAcquisitionsHeaderGrid != null)
                return;
            MVCViewTable mvcViewTable1 = new MVCViewTable();
            mvcViewTable1.Controller = (MVCControllerBase)this;
            mvcViewTable1.Id = "tblAcquisitionsHeaderGrid";
            mvcViewTable1.CssClass = "Form";
            mvcViewTable1.ParentElement = (MVCViewElement)_fdsfdsPlannedAcquisitions;
            // Storing the table in its field before building the row is required, because
            // InitializeAcquisitionsHeaderGridRow1Element reads _tblAcquisitionsHeaderGrid as the
            // row's parent and would capture null if this assignment came later.
            _tblAcquisitionsHeaderGrid = mvcViewTable1;
            _tblAcquisitionsHeaderGrid.ChildElements = (MVCViewElementCollection<MVCViewElement>)new MVCViewElementCollection<MVCViewElement>();
            InitializeAcquisitionsHeaderGridRow1Element();
            _tblAcquisitionsHeaderGrid.ChildElements.Add((MVCViewElement)_tblAcquisitionsHeaderGridTrRow1);
            // Registration comes only after the subtree is built, so the name points at a table
            // that already holds its row; each registered name is the element's Id with the tbl,
            // tr and td prefixes dropped.
            AddViewElementInstance("AcquisitionsHeaderGrid", (IMVCViewElement)_tblAcquisitionsHeaderGrid);
        }

        /// <summary>
        /// One row with two cells. Its parent is read from _tblAcquisitionsHeaderGrid, which the
        /// table initializer sets before calling this.
        /// </summary>
        public virtual void InitializeAcquisitionsHeaderGridRow1Element()
        {
            if (_tblAcquisitionsHeaderGridTrRow1 != null)
                return;
            MVCViewTableRow mvcViewTableRow1 = new MVCViewTableRow();
            mvcViewTableRow1.Controller = (MVCControllerBase)this;
            mvcViewTableRow1.Id = "tblAcquisitionsHeaderGrid_trRow1";
            mvcViewTableRow1.ParentElement = (MVCViewElement)_tblAcquisitionsHeaderGrid;
            _tblAcquisitionsHeaderGridTrRow1 = mvcViewTableRow1;
            // Rows keep their children in Cells rather than ChildElements, and cells are added in
            // call order, so Cell11 precedes Cell12 in the collection.
            _tblAcquisitionsHeaderGridTrRow1.Cells = new MVCViewTableCellCollection();
            InitializeAcquisitionsHeaderGridRow1Cell11Element();
            _tblAcquisitionsHeaderGridTrRow1.Cells.Add(_tblAcquisitionsHeaderGridTrRow1TdCell11);
            InitializeAcquisitionsHeaderGridRow1Cell12Element();
            _tblAcquisitionsHeaderGridTrRow1.Cells.Add(_tblAcquisitionsHeaderGridTrRow1TdCell12);
            AddViewElementInstance("AcquisitionsHeaderGridRow1", (IMVCViewElement)_tblAcquisitionsHeaderGridTrRow1);
        }

        public virtual void InitializeAcquisitionsHeaderGridRow1Cell11Element()
        {
            if (_tblAcquisitionsHeaderGridTrRow1TdCell11 != null)
                return;
            MVCViewTableCell mvcViewTableCell1 = new MVCViewTableCell();
            mvcViewTableCell1.Controller = (MVCControllerBase)this;
            mvcViewTableCell1.Id = "tblAcquisitionsHeaderGrid_trRow1_tdCell11";
            // The 99% width against Cell12's 1% gives the title cell nearly the whole row and
            // leaves the right-hand cell only the remainder.
            mvcViewTableCell1.Width = new Unit("99%");
            // If this method runs on its own before the row initializer has stored its field,
            // ParentElement captures null, and the guard keeps that null on every later call.
            mvcViewTableCell1.ParentElement = (MVCViewElement)_tblAcquisitionsHeaderGridTrRow1;
            _tblAcquisitionsHeaderGridTrRow1TdCell11 = mvcViewTableCell1;
            _tblAcquisitionsHeaderGridTrRow1TdCell11.ChildElements = (MVCViewElementCollection<MVCViewElement>)new MVCViewElementCollection<MVCViewElement>();
            InitializeGridAcquisitionsHeaderElement();
            _tblAcquisitionsHeaderGridTrRow1TdCell11.ChildElements.Add((MVCViewElement)_divGridAcquisitionsHeader);
            AddViewElementInstance("AcquisitionsHeaderGridRow1Cell11", (IMVCViewElement)_tblAcquisitionsHeaderGridTrRow1TdCell11);
        }

        /// <summary>
        /// Div inside the wide cell that carries the title span. The span's parent comes from
        /// _divGridAcquisitionsHeader, which is assigned before the span initializer is called.
        /// </summary>
        public virtual void InitializeGridAcquisitionsHeaderElement()
        {
            if (_divGridAcquisitionsHeader != null)
                return;
            MVCViewDiv mvcViewDiv1 = new MVCViewDiv();
            mvcViewDiv1.Controller = (MVCControllerBase)this;
            mvcViewDiv1.Id = "divGridAcquisitionsHeader";
            mvcViewDiv1.ParentElement = (MVCViewElement)_tblAcquisitionsHeaderGridTrRow1TdCell11;
            _divGridAcquisitionsHeader = mvcViewDiv1;
            _divGridAcquisitionsHeader.ChildElements = (MVCViewElementCollection<MVCViewElement>)new MVCViewElementCollection<MVCViewElement>();
            InitializeGridAcquisitionsHeaderTitleSpanElement();
            _divGridAcquisitionsHeader.ChildElements.Add((MVCViewElement)_spnGridAcquisitionsHeaderTitleSpan);
            AddViewElementInstance("GridAcquisitionsHeader", (IMVCViewElement)_divGridAcquisitionsHeader);
        }

        public virtual void InitializeGridAcquisitionsHeaderTitleSpanElement()
        {
            if (_spnGridAcquisitionsHeaderTitleSpan != null)
                return;
            // This wrapper serves HelpText and Title. FormatString holds the literal with a single
            // {0} slot, and Values supplies exactly one argument for it.
            StringFormatValueWrapper valueWrapper = new StringFormatValueWrapper();
            valueWrapper.FormatString = (IValueWrapper<string>)new StringValueWrapper("Planned acquisitions ({0})");
            // The array holds the model's PlanedAcquisitionCurrentCount wrapper object itself, not
            // a value read from it at this point.
            valueWrapper.Values = new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>)new IValueWrapper<string>[1]{ base.Model.PlanedAcquisitionCurrentCount });
            // The constructor receives a dotted key built from the page path and the span's Id.
            MVCViewSpan mvcViewSpan1 = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcquisitionsHeaderTitleSpan");
            mvcViewSpan1.Controller = (MVCControllerBase)this;
            mvcViewSpan1.Id = "spnGridAcquisitionsHeaderTitleSpan";
            mvcViewSpan1.ParentElement = (MVCViewElement)_divGridAcquisitionsHeader;
            // HelpText and Title share this one wrapper instance, so altering it affects both.
            // Text gets its own wrapper below with the same format string and argument.
            mvcViewSpan1.HelpText = (IValueWrapper<string>)valueWrapper;
            mvcViewSpan1.Title = (IValueWrapper<string>)valueWrapper;
            mvcViewSpan1.Text = (IValueWrapper<string>)new StringFormatValueWrapper()
            {
              FormatString = (IValueWrapper<string>) new StringValueWrapper("Planned acquisitions ({0})"),
              Values = new CustomList<IValueWrapper<string>>((IEnumerable<IValueWrapper<string>>) new IValueWrapper<string>[1]
              {
                base.Model.PlanedAcquisitionCurrentCount
              })
            };
            _spnGridAcquisitionsHeaderTitleSpan = mvcViewSpan1;
            // Text was just set to a StringFormatValueWrapper, so this branch runs. The attribute
            // holds a JSON list with one key/value entry matching the single {0} argument.
            if (_spnGridAcquisitionsHeaderTitleSpan.Text is StringFormatValueWrapper)
                _spnGridAcquisitionsHeaderTitleSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(new List<object>()
        {
          (object) new
          {
            key = string.Empty,
            value = !base.Model.PlanedAcquisitionCurrentCount.HasValue ? string.Empty : base.Model.PlanedAcquisitionCurrentCount.Value.ToString()
          }
        });
            AddViewElementInstance("GridAcquisitionsHeaderTitleSpan", (IMVCViewElement)_spnGridAcquisitionsHeaderTitleSpan);
        }

        public virtual void InitializeAcquisitionsHeaderGridRow1Cell12Element()
        {
            if (_tblAcquisitionsHeaderGridTrRow1TdCell12 != null)
                return;
            MVCViewTableCell mvcViewTableCell1 = new MVCViewTableCell();
            mvcViewTableCell1.Controller = (MVCControllerBase)this;
            mvcViewTableCell1.Id = "tblAcquisitionsHeaderGrid_trRow1_tdCell12";
            // The 1% width lets this cell take only what the 99% title cell leaves over. It holds
            // the nested menu table.
            mvcViewTableCell1.Width = new Unit("1%");
            mvcViewTableCell1.ParentElement = (MVCViewElement)_tblAcquisitionsHeaderGridTrRow1;
            _tblAcquisitionsHeaderGridTrRow1TdCell12 = mvcViewTableCell1;
            _tblAcquisitionsHeaderGridTrRow1TdCell12.ChildElements = (MVCViewElementCollection<MVCViewElement>)new MVCViewElementCollection<MVCViewElement>();
            // The nested table reads _tblAcquisitionsHeaderGridTrRow1TdCell12 as its parent, which
            // is why the cell is stored in its field before this call.
            InitializeTblSubAcquisitionsHeaderGridElement();
            _tblAcquisitionsHeaderGridTrRow1TdCell12.ChildElements.Add((MVCViewElement)_tblTblSubAcquisitionsHeaderGrid);
            AddViewElementInstance("AcquisitionsHeaderGridRow1Cell12", (IMVCViewElement)_tblAcquisitionsHeaderGridTrRow1TdCell12);
        }

        public virtual void InitializeTblSubAcquisitionsHeaderGridElement()
        {
            if (_tblTblSubAcquisitionsHeaderGrid != null)
                return;
            // Unlike the outer table, this nested table gets no CssClass.
            MVCViewTable mvcViewTable1 = new MVCViewTable();
            mvcViewTable1.Controller = (MVCControllerBase)this;
            mvcViewTable1.Id = "tblTblSubAcquisitionsHeaderGrid";
            mvcViewTable1.ParentElement = (MVCViewElement)_tblAcquisitionsHeaderGridTrRow1TdCell12;
            _tblTblSubAcquisitionsHeaderGrid = mvcViewTable1;
            _tblTblSubAcquisitionsHeaderGrid.ChildElements = (MVCViewElementCollection<MVCViewElement>)new MVCViewElementCollection<MVCViewElement>();
            InitializeTblSubAcquisitionsHeaderGridRow1Element();
            _tblTblSubAcquisitionsHeaderGrid.ChildElements.Add((MVCViewElement)_tblTblSubAcquisitionsHeaderGridTrRow1);
            AddViewElementInstance("TblSubAcquisitionsHeaderGrid", (IMVCViewElement)_tblTblSubAcquisitionsHeaderGrid);
        }

        public virtual void InitializeTblSubAcquisitionsHeaderGridRow1Element()
        {
            if (_tblTblSubAcquisitionsHeaderGridTrRow1 != null)
                return;
            MVCViewTableRow mvcViewTableRow1 = new MVCViewTableRow();
            mvcViewTableRow1.Controller = (MVCControllerBase)this;
            mvcViewTableRow1.Id = "tblTblSubAcquisitionsHeaderGrid_trRow1";
            mvcViewTableRow1.ParentElement = (MVCViewElement)_tblTblSubAcquisitionsHeaderGrid;
            _tblTblSubAcquisitionsHeaderGridTrRow1 = mvcViewTableRow1;
            // The three cells are added in order: the context menu cell, a 5px spacer, and the
            // Excel context menu cell. Swapping an initializer-and-add pair swaps the cells.
            _tblTblSubAcquisitionsHeaderGridTrRow1.Cells = new MVCViewTableCellCollection();
            InitializeTblSubAcquisitionsHeaderGridRow1Cell11Element();
            _tblTblSubAcquisitionsHeaderGridTrRow1.Cells.Add(_tblTblSubAcquisitionsHeaderGridTrRow1TdCell11);
            InitializeTblSubAcquisitionsHeaderGridRow1Cell12Element();
            _tblTblSubAcquisitionsHeaderGridTrRow1.Cells.Add(_tblTblSubAcquisitionsHeaderGridTrRow1TdCell12);
            InitializeTblSubAcquisitionsHeaderGridRow1Cell13Element();
            _tblTblSubAcquisitionsHeaderGridTrRow1.Cells.Add(_tblTblSubAcquisitionsHeaderGridTrRow1TdCell13);
            AddViewElementInstance("TblSubAcquisitionsHeaderGridRow1", (IMVCViewElement)_tblTblSubAcquisitionsHeaderGridTrRow1);
        }

        public virtual void InitializeTblSubAcquisitionsHeaderGridRow1Cell11Element()
        {
            if (_tblTblSubAcquisitionsHeaderGridTrRow1TdCell11 != null)
                return;
            MVCViewTableCell mvcViewTableCell1 = new MVCViewTableCell();
            mvcViewTableCell1.Controller = (MVCControllerBase)this;
            mvcViewTableCell1.Id = "tblTblSubAcquisitionsHeaderGrid_trRow1_tdCell11";
            mvcViewTableCell1.ParentElement = (MVCViewElement)_tblTblSubAcquisitionsHeaderGridTrRow1;
            _tblTblSubAcquisitionsHeaderGridTrRow1TdCell11 = mvcViewTableCell1;
            _tblTblSubAcquisitionsHeaderGridTrRow1TdCell11.ChildElements = (MVCViewElementCollection<MVCViewElement>)new MVCViewElementCollection<MVCViewElement>();
            // The menu initializer must leave _cmPlannedAcquisitionsContextMenu set, because the
            // next line adds whatever that field holds.
            InitializePlannedAcquisitionsContextMenuElement();
            _tblTblSubAcquisitionsHeaderGridTrRow1TdCell11.ChildElements.Add((MVCViewElement)_cmPlannedAcquisitionsContextMenu);
            AddViewElementInstance("TblSubAcquisitionsHeaderGridRow1Cell11", (IMVCViewElement)_tblTblSubAcquisitionsHeaderGridTrRow1TdCell11);
        }

        public virtual void InitializePlannedAcquisitionsContextMenuElement()
        {
            if (_cmPlannedAcquisitionsContextMenu != null)
                return;
            // The menu has no children of its own and only needs its controller, parent, style
            // class and visibility rule before registration.
            MVCViewContextMenu mvcViewContextMenu1 = new MVCViewContextMenu();
            mvcViewContextMenu1.Controller = (MVCControllerBase)this;
            mvcViewContextMenu1.Id = "cmPlannedAcquisitionsContextMenu";
            mvcViewContextMenu1.CssClass = "ContextMenuButton_6";
            // Visibility is supplied as a delegate rather than a value computed here.
            // object.Equals compares InAnAdministratorMode with a boxed true, so the menu is
            // hidden only when that property equals true; any other value, including null, leaves
            // it visible.
            mvcViewContextMenu1.IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>((Func<bool?>)(() => new bool?(!object.Equals((object)UserContext.CurrentUserContext.InAnAdministratorMode, (object)true))));
            mvcViewContextMenu1.ParentElement = (MVCViewElement)_tblTblSubAcquisitionsHeaderGridTrRow1TdCell11;
            _cmPlannedAcquisitionsContextMenu = mvcViewContextMenu1;
            AddViewElementInstance("PlannedAcquisitionsContextMenu", (IMVCViewElement)_cmPlannedAcquisitionsContextMenu);
        }

        /// <summary>
        /// Spacer cell with a fixed 5px width. Unlike the other cells, it gets no ChildElements
        /// collection here.
        /// </summary>
        public virtual void InitializeTblSubAcquisitionsHeaderGridRow1Cell12Element()
        {
            if (_tblTblSubAcquisitionsHeaderGridTrRow1TdCell12 != null)
                return;
            MVCViewTableCell mvcViewTableCell1 = new MVCViewTableCell();
            mvcViewTableCell1.Controller = (MVCControllerBase)this;
            mvcViewTableCell1.Id = "tblTblSubAcquisitionsHeaderGrid_trRow1_tdCell12";
            mvcViewTableCell1.Width = new Unit("5px");
            mvcViewTableCell1.ParentElement = (MVCViewElement)_tblTblSubAcquisitionsHeaderGridTrRow1;
            _tblTblSubAcquisitionsHeaderGridTrRow1TdCell12 = mvcViewTableCell1;
            AddViewElementInstance("TblSubAcquisitionsHeaderGridRow1Cell12", (IMVCViewElement)_tblTblSubAcquisitionsHeaderGridTrRow1TdCell12);
        }

        /// <summary>
        /// Last cell of the nested row, holding the Excel context menu.
        /// </summary>
        public virtual void InitializeTblSubAcquisitionsHeaderGridRow1Cell13Element()
        {
            if (_tblTblSubAcquisitionsHeaderGridTrRow1TdCell13 != null)
                return;
            MVCViewTableCell mvcViewTableCell1 = new MVCViewTableCell();
            mvcViewTableCell1.Controller = (MVCControllerBase)this;
            mvcViewTableCell1.Id = "tblTblSubAcquisitionsHeaderGrid_trRow1_tdCell13";
            mvcViewTableCell1.ParentElement = (MVCViewElement)_tblTblSubAcquisitionsHeaderGridTrRow1;
            _tblTblSubAcquisitionsHeaderGridTrRow1TdCell13 = mvcViewTableCell1;
            _tblTblSubAcquisitionsHeaderGridTrRow1TdCell13.ChildElements = (MVCViewElementCollection<MVCViewElement>)new MVCViewElementCollection<MVCViewElement>();
            // The next line adds _cmPlannedAcquisitionsExcelContextMenu, so this call must leave
            // that field set for the cell to receive the menu.
            InitializePlannedAcquisitionsExcelContextMenuElement();
            _tblTblSubAcquisitionsHeaderGridTrRow1TdCell13.ChildElements.Add((MVCViewElement)_cmPlannedAcquisitionsExcelContextMenu);
            AddViewElementInstance("TblSubAcquisitionsHeaderGridRow1Cell13", (IMVCViewElement)_tblTblSubAcquisitionsHeaderGridTrRow1TdCell13);
        }
    }
}
