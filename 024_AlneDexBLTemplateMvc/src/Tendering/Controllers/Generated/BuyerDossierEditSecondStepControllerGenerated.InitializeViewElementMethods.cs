/*
 * Builds, on first use, part of a view element tree for an internal comments table: a separator
 * row holding one empty cell, and a second row whose single cell holds a grid, a text area and a
 * button container. Each method creates its element only while its backing field is null. It wires
 * the element to this controller and to its parent field, fills in children by calling their
 * initializers, and then registers it by name. Callers must run a child's initializer before
 * adding the child, because the add step reads the field that the initializer sets.
 */
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel>
    {
        #region InitializeViewElementMethods

        ///<summary>Initialize FE Element InternalCommentsFsInternalCommentsTableRowSeparator</summary>
        public virtual void InitializeInternalCommentsFsInternalCommentsTableRowSeparatorElement()
        {
            // The null check makes repeat calls do nothing, so the row is neither rebuilt nor
            // registered twice.
            if (_fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparator == null)
            {
                // ParentElement reads the table field at this moment, so if the table has not been
                // created yet the row's parent stays null.
                _fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparator = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsInternalCommentsFs_tblInternalCommentsTable_trRowSeparator",
                    ParentElement = _fdsInternalCommentsFsTblInternalCommentsTable
                };

                // The row's cell collection is created here, and its single cell is added right
                // after.
                _fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparator.Cells = new MVCViewTableCellCollection();

                // The row field is assigned before this call, so the cell initializer can set the
                // row as its parent.
                InitializeInternalCommentsFsInternalCommentsTableRowSeparatorCell1Element();
                _fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparator.Cells.Add(_fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparatorTdCell1);

                // The row is registered under a name without the field prefixes, which is
                // different from its Id.
                AddViewElementInstance("InternalCommentsFsInternalCommentsTableRowSeparator", _fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparator);
            }
        }

        ///<summary>Initialize FE Element InternalCommentsFsInternalCommentsTableRowSeparatorCell1</summary>
        public virtual void InitializeInternalCommentsFsInternalCommentsTableRowSeparatorCell1Element()
        {
            // Called from the row's initializer, but the guard also lets it be called first or
            // more than once without making a second cell.
            if (_fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparatorTdCell1 == null)
            {
                _fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsInternalCommentsFs_tblInternalCommentsTable_trRowSeparator_tdCell1",
                    ParentElement = _fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparator
                };

                // This cell gets no child collection, so it stays an empty separator cell.
                AddViewElementInstance("InternalCommentsFsInternalCommentsTableRowSeparatorCell1", _fdsInternalCommentsFsTblInternalCommentsTableTrRowSeparatorTdCell1);
            }
        }

        ///<summary>Initialize FE Element InternalCommentsFsInternalCommentsTableRow2</summary>
        public virtual void InitializeInternalCommentsFsInternalCommentsTableRow2Element()
        {
            // This follows the same guarded pattern as the separator row, with one cell added
            // under the same table parent.
            if (_fdsInternalCommentsFsTblInternalCommentsTableTrRow2 == null)
            {
                _fdsInternalCommentsFsTblInternalCommentsTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsInternalCommentsFs_tblInternalCommentsTable_trRow2",
                    ParentElement = _fdsInternalCommentsFsTblInternalCommentsTable
                };

                _fdsInternalCommentsFsTblInternalCommentsTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeInternalCommentsFsInternalCommentsTableRow2Cell1Element();
                _fdsInternalCommentsFsTblInternalCommentsTableTrRow2.Cells.Add(_fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1);

                AddViewElementInstance("InternalCommentsFsInternalCommentsTableRow2", _fdsInternalCommentsFsTblInternalCommentsTableTrRow2);
            }
        }

        ///<summary>Initialize FE Element InternalCommentsFsInternalCommentsTableRow2Cell1</summary>
        public virtual void InitializeInternalCommentsFsInternalCommentsTableRow2Cell1Element()
        {
            // The guard keeps the three child controls from being added to this cell a second time
            // on later calls.
            if (_fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1 == null)
            {
                _fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsInternalCommentsFs_tblInternalCommentsTable_trRow2_tdCell1",
                    ParentElement = _fdsInternalCommentsFsTblInternalCommentsTableTrRow2
                };

                // The child collection is created before any Add call, because the adds below
                // depend on it.
                _fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer runs just before its Add call, so the field it fills is set
                // when it is added. The children are placed in order: grid, text area, then
                // buttons.
                InitializeGridInternalCommentsListElement();
                _fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1.ChildElements.Add(_grdGridInternalCommentsList);
                InitializeInternalUserCommentElement();
                _fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1.ChildElements.Add(_txaInternalUserComment);
                InitializeInternalCommentButtonsElement();
                _fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1.ChildElements.Add(_divInternalCommentButtons);

                // Registration comes last, after the cell's children are in place.
                AddViewElementInstance("InternalCommentsFsInternalCommentsTableRow2Cell1", _fdsInternalCommentsFsTblInternalCommentsTableTrRow2TdCell1);
            }
        }

        #endregion
    }
}
