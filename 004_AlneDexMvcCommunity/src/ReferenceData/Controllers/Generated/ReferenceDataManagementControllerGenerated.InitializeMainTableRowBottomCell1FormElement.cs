/*
 * Builds, once per field, the bottom row's links area of the ReferenceDataManagement main table: a
 * table holding one row of five cells, three of which carry link boxes titled Options, Views and
 * Tools, with an All link inside the Views box. Each Initialize method creates its element only
 * while its backing field is null, then calls the initializer of each child and adds that child to
 * its own collection, so construction runs strictly from parent to child. InitializeElements sets
 * the order of page setup, and the three placeholder methods return the grid title text, help text
 * and tooltip for the current perspective.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.ReferenceData.Models;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel>
    {
        /// <summary>
        /// Entry point for this subtree; it wires the form table under the cell held in
        /// _tblMainTableTrRowBottomTdCell1, which should already be assigned, or the new table's
        /// ParentElement is stored as null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            // Null guard makes repeated calls do nothing, so the tree is built once and no child
            // is added twice.
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                                                             {
                                                                 Controller = this,
                                                                 Id =
                                                                     "tblMainTable_trRowBottom_tdCell1_tblForm",
                                                                 CssClass =
                                                                     "LinksContainer"
                                                                 ,
                                                                 ParentElement =
                                                                     _tblMainTableTrRowBottomTdCell1,
                                                                 ChildElements =
                                                                     new MVCViewElementCollection
                                                                         <MVCViewElement>()
                                                             };
                // The table field is assigned before this call on purpose: the row initializer
                // reads it as its ParentElement. Calling the row initializer on its own first
                // would leave the row with a null parent, and this method would still skip
                // creating it later because the row field is no longer null.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                // Adds whatever the row field holds after the call above; if a subclass override
                // leaves it null, a null entry is added.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Builds the single row of the form table and fills its Cells collection in display order.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // Same build-once rule as the table; the row's cells are only added inside this
            // branch, so they are never appended twice.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                                                                    {
                                                                        Controller = this,
                                                                        Id =
                                                                            "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                                                                        ParentElement =
                                                                            _tblMainTableTrRowBottomTdCell1TblForm,
                                                                        Cells = new MVCViewTableCellCollection()
                                                                    };
                // Cell order is fixed by the sequence of Add calls: Options, separator, Views
                // (folders), separator, Tools. Widths are 32% + 2% + 32% + 2% + 32% = 100% of the
                // row.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                // Separator cells carry no ChildElements collection; they only take up 2% of the
                // row width between two boxes.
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
        /// Creates the first 32% cell and places the Options link box inside it; the row field must
        /// already be set so that ParentElement is not null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell =
                    new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id =
                                "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                            Width = new Unit("32%"),
                            ParentElement =
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                            ChildElements = new MVCViewElementCollection
                                                <MVCViewElement>()
                        };
                // Child is created after the cell field is assigned, because the box reads that
                // field as its parent.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements
                    .Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Creates the Options link box; the constructor argument is the full sentence code, and
        /// the Id repeats its last segment.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One wrapper instance is shared by HelpText and Title at construction; only Title
                // is replaced below, so HelpText keeps this instance.
                var keyTitle = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions =
                    new MVCViewLinkBoxWidget(
                        "Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                        {
                            Controller = this,
                            Id =
                                "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                            ParentElement =
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                            HelpText = keyTitle,
                            Title = keyTitle
                        };
                // Title is reassigned after the initializer instead of being given in it; the box
                // ends up with the literal title Options.
                var __boxBoxOptionsTitle =
                    new StringValueWrapper("Options");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions
                    .Title = __boxBoxOptionsTitle;
            }
        }

        /// <summary>
        /// First separator cell between the Options and Views boxes, with no content of its own.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 =
                    new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id =
                                "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                            Width = new Unit("2%"),
                            ParentElement =
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                        };
            }
        }

        /// <summary>
        /// Creates the middle 32% cell and puts the Views (folders) link box inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell =
                    new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id =
                                "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                            Width = new Unit("32%"),
                            ParentElement =
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                            ChildElements = new MVCViewElementCollection
                                                <MVCViewElement>()
                        };
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements
                    .Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Creates the Views box; unlike the other two boxes it also sets ReleaseName and a
        /// translation callback, and it holds the All link in its Fields.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
                == null)
            {
                var keyTitle = new StringValueWrapper("");
                // TranslatedTextFunction ignores folderName and wraps folderLabel unchanged, so
                // for a folder named All labelled All the box shows All.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders =
                    new MVCViewLinkBoxWidget(
                        "Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                        {
                            Controller = this,
                            Id =
                                "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                            ParentElement =
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                            HelpText = keyTitle,
                            Title = keyTitle,
                            ReleaseName = "Community",
                            TranslatedTextFunction = (folderName, folderLabel) =>
                            new StringValueWrapper(folderLabel)
                        };
                // The link is built before it is added to Fields below; if this call left
                // _lnkAllPerspectiveBoxLink null, a null field would be added.
                InitializeAllPerspectiveBoxLinkElement();
                var _boxBoxFoldersTitle =
                    new StringValueWrapper("Views");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
                    .Title = _boxBoxFoldersTitle;
                // The All link goes into the box's Fields, not into ChildElements, so it has no
                // ParentElement set here.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
                    .Fields.Add(_lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Builds the All link once; it shows the same text in Text, Title and HelpText and, when
        /// clicked, sends an Ajax GET to the Folder action with folderName All.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                StringValueWrapper keyText = new StringValueWrapper("All");
                // The constructor argument is the link's sentence code; the Id is the short
                // lnkAllPerspectiveBoxLink, which is also the ViewData key used below.
                _lnkAllPerspectiveBoxLink =
                    new MVCViewLink(
                        "Community.ReferenceData.ReferenceDataManagement.lnkAllPerspectiveBoxLink")
                        {
                            Controller = this,
                            Id = "lnkAllPerspectiveBoxLink",
                            HelpText = keyText,
                            Title = keyText,
                            Text = keyText,
                            OpenInNewWindow =
                                new DelegateValueWrapper<System.Boolean>(
                                () => false)
                        };
                // This branch only runs when Text holds a StringFormatValueWrapper; it then
                // records each format argument so it travels with the rendered link.
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var stringFormatText =
                        _lnkAllPerspectiveBoxLink.Text as
                            StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringFormatValue in stringFormatText.Values)
                    {
                        // Each entry is an anonymous object with an empty EntityName and the
                        // argument's value; an argument whose HasValue is false is sent as an
                        // empty string, so the list keeps one entry per format value in the same
                        // order.
                        values.Add(
                            new
                                {
                                    EntityName = string.Empty,
                                    Value =
                                        (stringFormatValue as IValueWrapper).HasValue
                                            ? stringFormatValue.Value
                                            : string.Empty
                                });
                    }
                    // JsonHelper serializes the list for use as an HTML attribute; the attribute
                    // is only written in this branch.
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.
                            SerializeToHtmlAttribute(values);
                }
                // The click trigger uses Ajax with BlockForm set, so the form is blocked while the
                // GET request to AREA_NAME / ReferenceDataManagement / Folder is in progress.
                _lnkAllPerspectiveBoxLink.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "ReferenceDataManagement",
                            ActionName = "Folder",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments =
                                new MVCViewArgumentCollection(
                                new MVCViewArgument[]
                                    {
                                        new MVCViewArgument
                                            {
                                                // ToString runs while the link is being built, so
                                                // the perspective and initAction arguments hold the
                                                // model values at that moment, not the values at
                                                // click time; folderName is always the literal All.
                                                Name = "perspective",
                                                Value =
                                                    new StringValueWrapper(
                                                    (Model.CurrentPerspective).
                                                        ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "initAction",
                                                Value =
                                                    new StringValueWrapper(
                                                    (Model.InitAction).ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "folderName",
                                                Value =
                                                    new StringValueWrapper(
                                                    "All")
                                            }
                                    })
                        });
                // Stores the link in ViewData under its Id so the view can look it up by that key.
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // Passes the action key ReferenceDataManagement.Folder.All together with the link
                // to GetServiceActionConfiguration; this happens last, after the trigger and
                // attributes have been set.
                GetServiceActionConfiguration(
                    new[] {"ReferenceDataManagement.Folder.All"},
                    _lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Second separator cell, between the Views and Tools boxes; same 2% width and no content.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 =
                    new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id =
                                "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                            Width = new Unit("2%"),
                            ParentElement =
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                        };
            }
        }

        /// <summary>
        /// Creates the last 32% cell and puts the Tools link box inside it, following the same
        /// parent-then-child order as the other box cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell =
                    new MVCViewTableCell(null)
                        {
                            Controller = this,
                            Id =
                                "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                            Width = new Unit("32%"),
                            ParentElement =
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                            ChildElements = new MVCViewElementCollection
                                                <MVCViewElement>()
                        };
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements
                    .Add(
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Creates the Tools link box; like the Options box it has no fields or callbacks of its
        /// own here.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var keyTitle = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools =
                    new MVCViewLinkBoxWidget(
                        "Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                        {
                            Controller = this,
                            Id =
                                "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                            ParentElement =
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                            HelpText = keyTitle,
                            Title = keyTitle
                        };
                // Replaces the shared initial title wrapper with the literal Tools; HelpText keeps
                // the first wrapper.
                var __boxBoxToolsTitle = new StringValueWrapper("Tools");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools
                    .Title = __boxBoxToolsTitle;
            }
        }

        /// <summary>
        /// Sets the order of page setup: base elements, then the main form, then the advanced
        /// search flag, grid state, extra folders, and finally the OnAfterInitializeElements hook,
        /// so the hook sees the finished element tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            // Value is a nullable bool: when it is null the widget keeps its current
            // ShowAdvancedSearch setting, and when it is true or false that value is copied over.
            // The widget field is read right after InitializeMainFormElement and is used without a
            // null check.
            if (Model.DisplayAdvancedParams.Value.HasValue)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
                    Model.DisplayAdvancedParams.Value.Value;
            }
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the text for a placeholder key under the current perspective, or null when there
        /// is none. Example: perspective All with key GridTitle returns ALL REFERENCE DATA; any
        /// other key, the Default perspective or any other enum value returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(
            string key, MVCViewElement element)
        {
            IValueWrapper<string> textToReturn = null;
            switch (Model.CurrentPerspective)
            {
                case ReferenceDataManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case "GridTitle":
                            {
                                textToReturn =
                                    new StringValueWrapper(
                                        "ALL REFERENCE DATA");
                                // Element is optional: with null only the text is returned,
                                // otherwise the element also gets the sentence code for the All
                                // grid title.
                                if (element != null)
                                {
                                    element.SetSentenceCode(
                                        "Community.ReferenceData.ReferenceDataManagement.All_GridTitle");
                                }
                                break;
                            }
                    }
                    break;
                case ReferenceDataManagementPerspectiveEnum.Default:
                    break;
            }
            return textToReturn;
        }

        /// <summary>
        /// Help text counterpart of the method above: only perspective All with key GridTitle
        /// returns a wrapper, and every other combination returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(
            string key)
        {
            IValueWrapper<string> textToReturn = null;
            switch (Model.CurrentPerspective)
            {
                case ReferenceDataManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case "GridTitle":
                            {
                                textToReturn =
                                    new StringValueWrapper("");
                                break;
                            }
                    }
                    break;
                // Default has no placeholders, so it falls through to the null return just like a
                // perspective value that no case matches.
                case ReferenceDataManagementPerspectiveEnum.Default:
                    break;
            }
            return textToReturn;
        }

        /// <summary>
        /// Tooltip counterpart with the same rule: a wrapper only for All plus GridTitle, null
        /// otherwise, so callers must handle a null result.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(
            string key)
        {
            IValueWrapper<string> textToReturn = null;
            switch (Model.CurrentPerspective)
            {
                case ReferenceDataManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case "GridTitle":
                            {
                                textToReturn =
                                    new StringValueWrapper("");
                                break;
                            }
                    }
                    break;
                case ReferenceDataManagementPerspectiveEnum.Default:
                    break;
            }
            return textToReturn;
        }
    }
}
