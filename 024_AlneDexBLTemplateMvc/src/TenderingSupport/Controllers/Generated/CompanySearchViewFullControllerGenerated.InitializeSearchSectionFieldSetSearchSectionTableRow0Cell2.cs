/*
 * Lazily builds part of a company search form's view-element tree: cells 2 and 3 of the search
 * section table's row 0, a nested table inside cell 2, and the form's container table down to a
 * search widget table with seven rows. Each Initialize method runs only while its backing field is
 * null. It creates the element with Controller set to this, a fixed Id, an optional CssClass and a
 * ParentElement read from another field, then calls its children's initializers and adds their
 * fields to its ChildElements or Cells collection. A parent's field is assigned before its
 * children are built, so children can point back at it. Parents outside this tree (row 0 of the
 * search section table, _frmMainForm) must be initialized first, or ParentElement is read as null.
 */
#region using

using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Settings;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.BI.MvcLib.Helpers;

#endregion

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<CompanySearchViewFullModel>
    {
        //Initialization methods
        
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell2Element()
        {
            // The null check makes the method idempotent. A second call leaves the existing cell
            // and its children as they are and adds nothing again.
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 == null)
            {
                // ParentElement is copied from the row 0 field at this moment. If that row has not
                // been initialized yet, the cell keeps a null parent, because nothing here sets it
                // again later.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0,
                };
                // The collection is created before the child initializer runs, so the Add right
                // after it always has a target.
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If _tbldummyTable was already built by an earlier direct call, this returns at
                // once and the existing table is added. That table's ParentElement holds whatever
                // this cell field was when it was created, possibly null.
                InitializedummyTableElement();
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2.ChildElements.Add(_tbldummyTable);
            }
        }
        public virtual void InitializedummyTableElement()
        {
            if (_tbldummyTable == null)
            {
                // Reached through the cell's initializer, the cell field was already assigned, so
                // ParentElement is non-null here. This Id drops the frmMainForm_ prefix chain that
                // the other elements use, so the chain restarts at "tbldummyTable".
                _tbldummyTable = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "tbldummyTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell2,
                };
                // The nested table holds one row only. Its Id pattern is extended by each
                // descendant: "tbldummyTable" + "_trRow1" + "_tdCell1" gives
                // "tbldummyTable_trRow1_tdCell1".
                _tbldummyTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializedummyTableRow1Element();
                _tbldummyTable.ChildElements.Add(_tbldummyTableTrRow1);
            }
        }
        public virtual void InitializedummyTableRow1Element()
        {
            if (_tbldummyTableTrRow1 == null)
            {
                _tbldummyTableTrRow1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tbldummyTable_trRow1",
                    ParentElement = _tbldummyTable,
                };
                // Rows keep their cells in Cells, an MVCViewTableCellCollection, and not in
                // ChildElements as tables and cells do.
                _tbldummyTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializedummyTableRow1Cell1Element();
                _tbldummyTableTrRow1.Cells.Add(_tbldummyTableTrRow1TdCell1);
            }
        }
        public virtual void InitializedummyTableRow1Cell1Element()
        {
            if (_tbldummyTableTrRow1TdCell1 == null)
            {
                // This cell is a leaf. No ChildElements collection is created, so anything adding
                // children to it must create one first.
                _tbldummyTableTrRow1TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tbldummyTable_trRow1_tdCell1",
                    ParentElement = _tbldummyTableTrRow1,
                };
            }
        }
        /// <summary>
        /// A leaf cell styled "Validation" with no children. No method in this file calls it or
        /// adds it to row 0's Cells, so a caller must do both. Calling it before row 0 exists
        /// leaves ParentElement null.
        /// </summary>
        public virtual void InitializeMainFormSearchSectionFieldSetSearchSectionTableRow0Cell3Element()
        {
            if (_frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 == null)
            {
                _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0TdCell3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSearchSectionFieldSet_tblSearchSectionTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormFdsSearchSectionFieldSetTblSearchSectionTableTrRow0,
                };
            }
        }
        /// <summary>
        /// The container table hangs off _frmMainForm, which is not created here, so the form must
        /// be initialized before this method for ParentElement to be set.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The container gets exactly one row, and the main table is nested inside that
                // row's single cell.
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1",
                    ParentElement = _frmMainFormTblContainerTable,
                };
                // As with every row here, the Cells collection is created before the cell
                // initializer so the Add has a target.
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1,
                };
                // The cell's ChildElements wraps the main table, which is styled "Form" while the
                // outer container is "FormContainer".
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1,
                };
                // The main table receives two rows. Row 1 carries the search widget and the
                // separator row comes second, and the order of the Add calls fixes their order in
                // the collection.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
                // The separator row's initializer is called right before its field is added, so
                // the field is assigned by then, provided that initializer sets it.
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                };
                // The main table's row 1 holds one cell, and that cell holds the search widget
                // table.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1,
                };
                // The collection is created before the widget initializer so the widget can be
                // appended in the next step.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget);
            }
        }
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget == null)
            {
                // Unlike the other tables in this method group, the search widget sets no
                // CssClass, so it keeps the element's default.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1,
                };
                // A fresh collection is created only on the first call, so later calls cannot
                // duplicate the seven rows.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are initialized and appended in pairs, 1 through 7. Each initializer runs
                // immediately before its field is added, so every added field has been assigned by
                // then, as long as those initializers set it. Reordering these pairs reorders the
                // rows in the rendered widget.
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7);
            }
        }
    }
}
