/*
 * Builds the lower part of the procedure request management page's main layout table, on demand,
 * as a tree of view elements held in controller fields. Each Initialize method creates its element
 * only while its field is still null. It sets the controller, id, CSS class or width, and parent,
 * and stores the element in its field. It then runs the Initialize methods of its children and
 * adds their fields to its Cells, ChildElements or Fields collection. The bottom row has one cell
 * whose inner table holds one row of five cells: options box, separator, views box, separator and
 * tools box. Each parent is stored in its field before its children are initialized, because a
 * child reads that field to set its ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.Interfaces;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Takes its parent from the FormSeparator2 row field, so that row has to be stored first;
        /// if it is still null, the cell's ParentElement is null. This method only creates and
        /// stores the cell and does not add it to any collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // The null guard makes later calls do nothing, so the first element and its settings
            // are kept for the controller's lifetime. Property changes in this block only take
            // effect on the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                element.CssClass = "FormSeparator";
                element.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = element;
            }
        }

        /// <summary>
        /// Creates the bottom row of the main table, parented to the _tblMainTable field, and fills
        /// its Cells with a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (this._tblMainTableTrRowBottom == null)
            {
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom";
                element.ParentElement = this._tblMainTable;
                // The row is stored before its cell is built because
                // InitializeMainTableRowBottomCell1Element reads this field for the cell's
                // ParentElement.
                this._tblMainTableTrRowBottom = element;
                // The collection has to exist before the Add below; replacing it after the child
                // call would discard the added cell.
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                // Adds the field as it stands after the call, so an override that skips creating
                // the cell would pass null to Add.
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Builds the single bottom cell and nests the LinksContainer table inside it through
        /// ChildElements rather than Cells, since a cell holds general elements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1";
                element.ParentElement = this._tblMainTableTrRowBottom;
                this._tblMainTableTrRowBottomTdCell1 = element;
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Inner table styled "LinksContainer"; its only child is the row of boxes, added once that
        /// row and its cells are complete.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                var element = new MVCViewTable();
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
                element.CssClass = "LinksContainer";
                element.ParentElement = this._tblMainTableTrRowBottomTdCell1;
                // Stored first so that InitializeMainTableRowBottomCell1FormBoxesElement can use
                // it as the row's parent.
                this._tblMainTableTrRowBottomTdCell1TblForm = element;
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Creates the row of link boxes. The Add calls run in a fixed order, and that order is the
        /// left-to-right order of the five cells: options, separator, views, separator, tools.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                var element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                element.ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = element;
                // Each Initialize call is paired with the Add that follows it, so each cell is
                // complete before it joins the row.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Options cell, 32% wide. Its only child is the options link box widget.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
                // Unit parses "32%" as a percentage width relative to the containing table, not a
                // pixel size.
                element.Width = new Unit("32%");
                element.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = element;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Creates the options link box. The constructor receives a dotted key built from the
        /// business line, module, page and the element id, while Id receives the id alone.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One wrapper instance is assigned to both HelpText and Title. Title is replaced
                // below, so only HelpText keeps this instance.
                var localizableText15 = new StringValueWrapper("");
                var element = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
                element.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                element.HelpText = localizableText15;
                element.Title = localizableText15;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = element;
                // Replacing Title after the element is stored swaps the whole wrapper; the shared
                // wrapper still held by HelpText is untouched.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            }
        }

        /// <summary>
        /// Separator between the options and views cells, 2% wide. It gets no ChildElements
        /// collection, so it renders as an empty spacer cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                element.Width = new Unit("2%");
                element.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = element;
            }
        }

        /// <summary>
        /// Views cell, 32% wide like the options cell, holding the views link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                var element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
                element.Width = new Unit("32%");
                element.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = element;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Creates the views link box and fills its Fields with twelve perspective links, one per
        /// procedure request view.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                var localizableText16 = new StringValueWrapper("");
                var element = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders");
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
                element.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                element.HelpText = localizableText16;
                element.Title = localizableText16;
                // ReleaseName and TranslatedTextFunction are set only on this box, not on the
                // options box, which suits a box whose entries come from folders.
                element.ReleaseName = "BusinessLine";
                // Ignores folderName and wraps folderLabel unchanged; for example, called with
                // ("a", "b") it returns a wrapper holding "b", so labels appear exactly as passed
                // in.
                element.TranslatedTextFunction = (folderName, folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };
                // Stored before the link initializers run, so any of them that reads this field
                // sees the box rather than null.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = element;
                // All twelve link initializers run before any Add below, because each Add reads a
                // link field that only its initializer assigns.
                this.InitializeLastModifiedProcedureRequestsPerspectiveBoxLinkElement();
                this.InitializeAllProcedureRequestsPerspectiveBoxLinkElement();
                this.InitializeInEditionPerspectiveBoxLinkElement();
                this.InitializeUnderApprovalPerspectiveBoxLinkElement();
                this.InitializeApprovedPerspectiveBoxLinkElement();
                this.InitializePublishedPerspectiveBoxLinkElement();
                this.InitializeReadyToOpenPerspectiveBoxLinkElement();
                this.InitializeOpenedPerspectiveBoxLinkElement();
                this.InitializeAwardedPerspectiveBoxLinkElement();
                this.InitializeNegotiationPerspectiveBoxLinkElement();
                this.InitializeSuspendedPerspectiveBoxLinkElement();
                this.InitializeCanceledPerspectiveBoxLinkElement();
                // Title is replaced with "Views" after the links are built; HelpText keeps the
                // wrapper set above.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Fields is not created in this method, so a new MVCViewLinkBoxWidget must already
                // provide it. The order of these Adds sets the order of the links in the box,
                // starting with last modified and all procedure requests, then the status views
                // from in edition to canceled.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedProcedureRequestsPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllProcedureRequestsPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInEditionPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkUnderApprovalPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkApprovedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkPublishedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkReadyToOpenPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkOpenedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAwardedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkNegotiationPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkSuspendedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkCanceledPerspectiveBoxLink);
            }
        }
    }
}
