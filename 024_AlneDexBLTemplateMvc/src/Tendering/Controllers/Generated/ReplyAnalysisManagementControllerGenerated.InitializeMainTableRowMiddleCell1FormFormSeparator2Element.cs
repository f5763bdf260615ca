/*
 * Builds part of the reply analysis page's view tree: the second separator row of the middle form,
 * and the whole bottom row with its link boxes. Each Initialize method creates its element only
 * when the backing field is still null. It sets Controller, Id and ParentElement, calls each
 * child's initializer, then adds the child's field to its own Cells or ChildElements. A parent
 * must be created before its children, because each child copies the parent's field into
 * ParentElement at creation. The null check means the child is never rebuilt later with a
 * corrected parent.
 */
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This page will provide analize options on Replies.
    /// </summary>
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
        /// <summary>
        /// Main table row middle form separator.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null guard makes repeated calls do nothing, so the row and its cell collection
            // are built at most once per controller instance.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The Id is the element path, with underscores joining each ancestor's short name,
                // and it matches the field name.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm };
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The child initializer has to run before the Add below; otherwise the Add would
                // receive the field's current value, which is null.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Builds the only cell of the separator row. It has no child collection, so it renders as
        /// an empty cell styled by the FormSeparator class.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // ParentElement reads the row field, so this method should be reached through the
                // row initializer above, after the row exists.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 };
            }
        }

        /// <summary>
        /// Main table row bottom.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Guarded like the other initializers; the parent table field is read as-is and is not
            // created here.
            if (this._tblMainTableTrRowBottom == null)
            {
                this._tblMainTableTrRowBottom = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = this._tblMainTable };
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // Builds the single cell first, then attaches it, so the row holds exactly one
                // cell.
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Main table row bottom cell1.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                // The cell takes ChildElements rather than Cells, since it holds a nested table
                // instead of table cells.
                this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = this._tblMainTableTrRowBottom };
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the nested LinksContainer table, whose ParentElement is this cell, which
                // is why the cell is assigned first.
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// This form contains the main menu boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // Inner table styled LinksContainer; its only child is the boxes row built next.
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = "LinksContainer", ParentElement = this._tblMainTableTrRowBottomTdCell1 };
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// This row contains the menu boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // One row holding five cells laid out left to right in the order they are added
                // below.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm };
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized and added in turn, so the order of these pairs sets the
                // on-screen order: options box, spacer, folders box, spacer, tools box. Swapping a
                // pair moves that column.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                // The four widths set in this file are 32% + 2% + 32% + 2% = 68%; the tools cell's
                // width is not set here.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Box Options.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // Unit("32%") parses to a percentage unit of 32, so the column scales with the
                // table width instead of using a fixed pixel size.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The widget must exist before it is added to ChildElements, hence the call right
                // before the Add.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Creates the Options link box inside the options cell; no links are added to it here.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the widget
                // never starts with null text.
                var emptyStr = new StringValueWrapper("");
                // The constructor argument is the Id prefixed with
                // BusinessLine.Tendering.ReplyAnalysisManagement.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, HelpText = emptyStr, Title = emptyStr };
                // Replaces only the Title with a new wrapper; HelpText keeps the shared empty
                // value.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            }
        }

        /// <summary>
        /// Spacer between the options and folders boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // A 2% cell with no children, which leaves only a gap between the two 32% boxes.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", Width = new Unit("2%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
            }
        }

        /// <summary>
        /// Box folders.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", Width = new Unit("32%"), ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes };
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Creates the Views link box and fills it with two perspective links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                var emptyStr = new StringValueWrapper("");
                // TranslatedTextFunction ignores folderName and wraps folderLabel unchanged; for
                // example ("any", "Recent") yields a wrapper holding "Recent". ReleaseName is set
                // to BusinessLine only on this box, not on the Options box.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ReplyAnalysisManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, HelpText = emptyStr, Title = emptyStr, ReleaseName = "BusinessLine", TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); } };
                // Both link initializers run before the Fields.Add calls below, so the link fields
                // hold their elements by the time they are added.
                this.InitializeLastModifiedReplyAnalysissPerspectiveBoxLinkElement();
                this.InitializeAllReplyAnalysissPerspectiveBoxLinkElement();
                // As with Options, the empty Title from the initializer is replaced here, while
                // HelpText stays empty.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The Add order sets the list order: the last-modified link comes before the
                // all-items link.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedReplyAnalysissPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllReplyAnalysissPerspectiveBoxLink);
            }
        }
    }
}
