/*
 * Builds, on first call only, part of the evaluation sheet page's element tree: a separator row
 * inside the middle form table, and the whole bottom row of the main table, which holds a links
 * table with a row of boxes. Every Initialize method here follows one pattern: if its backing
 * field is null, it creates the element, sets Controller, Id and ParentElement, stores it in the
 * field, then calls the initializers of its children and adds them in a fixed order. Parents must
 * be stored before their children are initialized, because each child reads its parent's field to
 * set ParentElement. The top-level entry points expect _tblMainTableTrRowMiddleTdCell1TblForm and
 * _tblMainTable to already be assigned; otherwise the new rows get a null parent.
 */
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using System.Xml.Xsl;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
    {
        /// <summary>
        /// Creates the separator row of the middle form table and gives it one cell. The null check
        /// makes repeated calls do nothing, so the cell is never added twice to the row's Cells.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // _this and this refer to the same controller instance, so the field can be
                // assigned through either.
                EvaluationSheetManagementControllerGenerated _this = this;
                var trFormSeparator2Element = new MVCViewTableRow();
                trFormSeparator2Element.Controller = this;
                trFormSeparator2Element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                trFormSeparator2Element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The row must be stored in its field before the cell initializer runs, because
                // the cell copies this field into its ParentElement.
                _this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = trFormSeparator2Element;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();

                // The cell is added even if its initializer did nothing because the cell field was
                // already set. A cell built before this row existed would keep a null
                // ParentElement, so this method should run before the cell initializer is called
                // on its own.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Creates the single separator cell. It only carries the FormSeparator CSS class and has
        /// no child collection, so nothing else is built under it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                EvaluationSheetManagementControllerGenerated _this = this;
                var tdFormSeparator2Cell1Element = new MVCViewTableCell();
                tdFormSeparator2Cell1Element.Controller = this;
                tdFormSeparator2Cell1Element.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                tdFormSeparator2Cell1Element.CssClass = "FormSeparator";
                tdFormSeparator2Cell1Element.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                _this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = tdFormSeparator2Cell1Element;
            }
        }

        /// <summary>
        /// Creates the bottom row of the main table with one cell. Its ParentElement comes from
        /// _tblMainTable, which must already be set when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                EvaluationSheetManagementControllerGenerated _this = this;
                var trRowBottomElement = new MVCViewTableRow();
                trRowBottomElement.Controller = this;
                trRowBottomElement.Id = "tblMainTable_trRowBottom";
                trRowBottomElement.ParentElement = _tblMainTable;
                _this._tblMainTableTrRowBottom = trRowBottomElement;
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowBottomCell1Element();

                this._tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// This cell holds a nested table, so it gets a ChildElements collection rather than the
        /// Cells collection that rows use.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                EvaluationSheetManagementControllerGenerated _this = this;
                var tdCell1Element = new MVCViewTableCell();
                tdCell1Element.Controller = this;
                tdCell1Element.Id = "tblMainTable_trRowBottom_tdCell1";
                tdCell1Element.ParentElement = _tblMainTableTrRowBottom;
                _this._tblMainTableTrRowBottomTdCell1 = tdCell1Element;
                // The collection is created before the child initializer runs, so the Add below
                // has a list to append to.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowBottomCell1FormElement();

                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Creates the LinksContainer table inside the bottom cell. Its only child is the boxes
        /// row, and that row is added through ChildElements, not a Cells collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                EvaluationSheetManagementControllerGenerated _this = this;
                var tblFormElement = new MVCViewTable();
                tblFormElement.Controller = this;
                tblFormElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
                tblFormElement.CssClass = "LinksContainer";
                tblFormElement.ParentElement = _tblMainTableTrRowBottomTdCell1;
                _this._tblMainTableTrRowBottomTdCell1TblForm = tblFormElement;
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowBottomCell1FormBoxesElement();

                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Fills the boxes row with five cells, each initialized and then added right away. The
        /// resulting order is options, separator, folders, separator, tools. Reordering these pairs
        /// changes the order of the cells in the row's collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                EvaluationSheetManagementControllerGenerated _this = this;
                var trBoxesElement = new MVCViewTableRow();
                trBoxesElement.Controller = this;
                trBoxesElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                trBoxesElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblForm;
                _this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = trBoxesElement;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();

                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);

                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();

                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);

                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();

                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);

                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();

                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);

                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();

                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Creates the options cell at 32% width and places the options link box inside it as its
        /// only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                EvaluationSheetManagementControllerGenerated _this = this;
                var tdBoxOptionsCellElement = new MVCViewTableCell();
                tdBoxOptionsCellElement.Controller = this;
                tdBoxOptionsCellElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
                tdBoxOptionsCellElement.Width = new Unit("32%");
                tdBoxOptionsCellElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                _this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = tdBoxOptionsCellElement;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();

                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Creates the options link box. The constructor key is the fixed prefix
        /// "BusinessLine.Tendering.EvaluationSheetManagement." followed by the element's Id.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title until Title is
                // replaced below.
                var emptyValueWrapper = new StringValueWrapper("");
                EvaluationSheetManagementControllerGenerated _this = this;
                var boxOptionsElement = new MVCViewLinkBoxWidget("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
                boxOptionsElement.Controller = this;
                boxOptionsElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
                boxOptionsElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                boxOptionsElement.HelpText = emptyValueWrapper;
                boxOptionsElement.Title = emptyValueWrapper;
                _this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = boxOptionsElement;
                // Assigning a new wrapper leaves HelpText alone. After this method, HelpText is
                // empty and Title is "Options".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            }
        }

        /// <summary>
        /// Creates the 2% wide gap between the options and folders cells. It has no children, so no
        /// child collection is created.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                EvaluationSheetManagementControllerGenerated _this = this;
                var tdSeparatorCell1Element = new MVCViewTableCell();
                tdSeparatorCell1Element.Controller = this;
                tdSeparatorCell1Element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                tdSeparatorCell1Element.Width = new Unit("2%");
                tdSeparatorCell1Element.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                _this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = tdSeparatorCell1Element;
            }
        }

        /// <summary>
        /// Creates the folders cell at 32% width, the same width as the options cell, and puts the
        /// folders link box in it as its only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                EvaluationSheetManagementControllerGenerated _this = this;
                var tdBoxFoldersCellElement = new MVCViewTableCell();
                tdBoxFoldersCellElement.Controller = this;
                tdBoxFoldersCellElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
                tdBoxFoldersCellElement.Width = new Unit("32%");
                tdBoxFoldersCellElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                _this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = tdBoxFoldersCellElement;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Creates the folders link box, sets its title and adds two perspective links to its
        /// Fields. The same shared empty wrapper starts out as both HelpText and Title.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                var emptyValueWrapper = new StringValueWrapper("");
                EvaluationSheetManagementControllerGenerated _this = this;
                var boxFoldersElement = new MVCViewLinkBoxWidget("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders");
                boxFoldersElement.Controller = this;
                boxFoldersElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
                boxFoldersElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                boxFoldersElement.HelpText = emptyValueWrapper;
                boxFoldersElement.Title = emptyValueWrapper;
                boxFoldersElement.ReleaseName = "BusinessLine";
                // The translation callback ignores the folder name and wraps the label it is
                // given. For example, ("someFolder", "Recent") yields a wrapper holding "Recent".
                boxFoldersElement.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = boxFoldersElement;

                // Both link initializers run before the Add calls below, because those calls read
                // the link fields these initializers are expected to fill.
                InitializeLastModifiedEvaluationSheetsPerspectiveBoxLinkElement();
                InitializeAllEvaluationSheetsPerspectiveBoxLinkElement();
                // Replaces the shared empty Title with "Views"; HelpText stays empty.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Links are added in this order: last-modified sheets first, then all sheets. This
                // order sets their order in Fields.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedEvaluationSheetsPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllEvaluationSheetsPerspectiveBoxLink);
            }
        }
    }
}
