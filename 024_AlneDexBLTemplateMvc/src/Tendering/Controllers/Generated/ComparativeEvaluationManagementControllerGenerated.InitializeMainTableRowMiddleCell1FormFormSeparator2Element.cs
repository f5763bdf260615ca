/*
 * Builds, on demand, part of the controller's tree of view elements: the second separator row of
 * the middle form table, and the bottom row that holds a links table with a row of boxes (options,
 * separator, folders, separator, tools). Each method creates its element only while its backing
 * field is null, sets Controller, Id and ParentElement, then calls its children's initializers and
 * adds their fields to its Cells or ChildElements collection. Calling a row's method therefore
 * builds the whole subtree beneath it in one pass. A parent's field must be assigned before its
 * children are initialized, because each child reads that field for its ParentElement.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DataLayerBase;
using Fenlalio.CommonLibrary.DataLayer.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Expressions.Custom;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Mvc.Data;
using Fenlalio.CommonLibrary.Mvc.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.BusinessLogic;
using Fenlalio.CommonLibrary.MvcLib.Behaviours;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ComparativeEvaluationManagementControllerGenerated is an abstract class that provide access to 
    /// auto-generated user interface elements to support business specific extensions for the class: ComparativeEvaluationManagementController.
    /// </summary>
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
    {
        /// <summary>
        /// Initializes element mainTableRowMiddleCell1FormFormSeparator2.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null guard makes the method idempotent: a second call, or a call after this row
            // was already built, changes nothing and adds no duplicate cells.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The field is assigned before the child initializer runs, because that
                // initializer copies this field into the cell's ParentElement; in the reverse
                // order the cell would get a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow
                {
                    Controller = this,


                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",


                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The collection is created only inside the guarded block, so the single cell
                // below is added exactly once per controller instance.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // If the cell was already built by an earlier direct call, this returns at once
                // and the existing instance, with the ParentElement it received then, is what gets
                // added.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Initializes element mainTableRowMiddleCell1FormFormSeparator2Cell1.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // If this runs before the separator row exists, the cell keeps a null ParentElement,
            // since the guard stops it from being rebuilt later.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // Ids follow the nesting path: the parent row's Id
                // "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2" plus "_tdCell1".
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,


                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",


                    CssClass = "FormSeparator",


                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        /// <summary>
        /// Initializes element mainTableRowBottom.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Calling this builds the bottom row, its cell, the links table, the boxes row and its
            // cells in one pass.
            if (_tblMainTableTrRowBottom == null)
            {
                // ParentElement takes whatever _tblMainTable holds at this moment, so the main
                // table's field must already be set for the row to be linked to it.
                _tblMainTableTrRowBottom = new MVCViewTableRow
                {
                    Controller = this,


                    Id = "tblMainTable_trRowBottom",


                    ParentElement = _tblMainTable
                };

                // The row has one cell, created and then added in the guarded block so it is not
                // added twice.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Initializes element mainTableRowBottomCell1.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                // This cell holds a nested table, so it gets a ChildElements collection rather
                // than Cells.
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
                {
                    Controller = this,


                    Id = "tblMainTable_trRowBottom_tdCell1",


                    ParentElement = _tblMainTableTrRowBottom
                };

                // ChildElements is created here just before the nested table is built and added,
                // so no earlier content survives a first build.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Initializes element mainTableRowBottomCell1Form.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // The nested table gets the "LinksContainer" class; its Id again extends the
                // parent cell's Id with "_tblForm".
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable
                {
                    Controller = this,


                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",


                    CssClass = "LinksContainer",


                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };

                // The table receives a single row, the boxes row, through ChildElements.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Initializes element mainTableRowBottomCell1FormBoxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // The boxes row is parented to the links table assigned just above by the caller.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow
                {
                    Controller = this,


                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",


                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };

                // The five initialize-and-add pairs below fix the left-to-right order of the
                // cells: options, separator, folders, separator, tools; reordering the pairs
                // reorders the boxes.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }


        /// <summary>
        /// Initializes element mainTableRowBottomCell1FormBoxesBoxOptionsCell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // The options and folders cells each take 32% width and the two separator cells 2%
                // each.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell
                {
                    Controller = this,


                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",


                    Width = new System.Web.UI.WebControls.Unit("32%"),


                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

                // The cell's only child is the options link box widget.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Initializes element
        /// mainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptions.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One wrapper object is given to both HelpText and Title; Title is replaced after
                // construction, so afterwards only HelpText still refers to it.
                var defaultStringValue = new StringValueWrapper("");
                // The widget's constructor string is
                // "BusinessLine.Tendering.ComparativeEvaluationManagement." followed by the same
                // text as the element's Id.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,


                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",


                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,


                    HelpText = defaultStringValue,
                    Title = defaultStringValue
                };

                // Title is set after the object initializer and overrides the shared wrapper set
                // there.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            }
        }

        /// <summary>
        /// Initializes element mainTableRowBottomCell1FormBoxesSeparatorCell1.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // Separator cells have no children and no collection is created for them; they
                // only reserve 2% of the row width.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell
                {
                    Controller = this,


                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",


                    Width = new System.Web.UI.WebControls.Unit("2%"),


                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Initializes element mainTableRowBottomCell1FormBoxesBoxFoldersCell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // Built the same way as the options cell: a 32% cell whose only child is a link
                // box widget.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell
                {
                    Controller = this,


                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",


                    Width = new System.Web.UI.WebControls.Unit("32%"),


                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

                // The folders widget field is assigned inside the child initializer and read here
                // for the Add.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Initializes element
        /// mainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFolders.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // Same shape as the options box, plus a release name, a label function and two link
            // fields.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // As with the options box, Title and HelpText start from one shared wrapper, and
                // Title is replaced below.
                var defaultStringValue = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,


                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",


                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,


                    HelpText = defaultStringValue,
                    Title = defaultStringValue
                };

                // ReleaseName is a plain string, unlike Title and HelpText, which take wrappers.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ReleaseName = "BusinessLine";
                // The delegate ignores folderName and wraps folderLabel unchanged, so ("anyName",
                // "Recent") yields a wrapper holding "Recent".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.TranslatedTextFunction = 
                    delegate (string folderName, string folderLabel) { return new StringValueWrapper(folderLabel); };

                // Both link elements are initialized before the Add calls, so Fields receives the
                // objects those methods store in
                // _lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink and
                // _lnkAllComparativeEvaluationsPerspectiveBoxLink.
                InitializeLastModifiedComparativeEvaluationsPerspectiveBoxLinkElement();
                InitializeAllComparativeEvaluationsPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The Add order puts the last-modified link before the all-evaluations link in
                // Fields; because these calls sit inside the null guard, the two links are added
                // only once.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedComparativeEvaluationsPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllComparativeEvaluationsPerspectiveBoxLink);
            }
        }
    }
}
