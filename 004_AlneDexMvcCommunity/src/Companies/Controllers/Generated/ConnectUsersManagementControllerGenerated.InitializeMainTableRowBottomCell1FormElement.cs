/*
 * Builds the bottom row of the main table, creating each element only once and on first request: a
 * form table holding one row of five cells. The three wide cells each hold a link box (Options,
 * Views, Tools), and two narrow spacer cells sit between them; the Views box holds the "All" view
 * link. Each Initialize method creates its element only while its field is null and sets
 * Controller, Id and ParentElement. It then runs its child's initializer and appends the child
 * field to its ChildElements, Cells or Fields collection. The tree is therefore built top-down,
 * and each child reads its parent field while the parent is already assigned. InitializeElements
 * runs the controller-wide setup, and three protected lookups return per-perspective placeholder
 * texts, or null when nothing matches.
 */
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Generated Mvc controller
    /// </summary>
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.ConnectUsersManagementModel>
    {
        /// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblForm
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            // The null guard makes repeated calls no-ops, so the existing table and the children
            // already attached to it are kept rather than rebuilt or added twice.
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // Each Id spells the element's path from the main table down, joined by
                // underscores, so every child Id extends its parent's Id by one segment.
                this._tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1
                };
                // The collection must exist before the child is added below; the child initializer
                // runs first so that its field is assigned by the time Add reads it.
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Swapping these two lines would hand Add the boxes-row field before its
                // initializer has assigned it.
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        /// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // Guarded like every initializer here, so the row and its five cells are created once
            // per controller instance.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm
                };
                // Cells are appended in display order: options, spacer, folders, spacer, tools.
                // Their widths are 32% + 2% + 32% + 2% + 32%, which adds up to 100% of the row.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, for the same reason as in the form
                // table above.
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
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            // The options cell is created once and then gets a single child, the Options link box.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The cell's child collection is created here, before the box initializer, so that
                // the Add that follows has a target.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        /// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // The box is created only on the first call; later calls leave the existing box and
            // its Title untouched.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper instance is shared by HelpText and Title at construction time.
                var __Text = new StringValueWrapper("");
                // The constructor key is the area and controller prefix followed by the element
                // Id, the same pattern every widget and link in this file uses.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Companies.ConnectUsersManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = __Text,
                    Title = __Text
                };
                // Replacing Title after construction gives it its own "Options" wrapper, while
                // HelpText keeps the shared empty one.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
            }
        }
        /// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // A spacer cell has a width but no ChildElements collection, so nothing is ever added
            // to it.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        /// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // This middle cell is the only one whose box receives fields, namely the "All" link.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The collection is created before the box initializer runs, so the Add below has
                // a target.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        /// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // Creating the box and adding the link to its Fields happen together inside this
            // guard, so the link is added only once.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // As in the other boxes, HelpText and Title share one empty wrapper until Title is
                // replaced below.
                var __Text = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Companies.ConnectUsersManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = __Text,
                    Title = __Text,
                    ReleaseName = "Community",
                    TranslatedTextFunction = ((Func<System.String, System.String, IValueWrapper<System.String>>)((folderName, folderLabel) =>
                    {
                        // The translation ignores folderName and wraps the label unchanged; for
                        // example ("anything", "Archive") yields "Archive".
                        return new StringValueWrapper(folderLabel);
                    }))
                };
                // The link must be initialized before Fields.Add reads it. If the link already
                // exists, this call does nothing and the existing instance is the one added.
                this.InitializeAllPerspectiveBoxLinkElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the "All" link of the Views box. When clicked, it asks the Folder action to show
        /// the "All" folder and passes along the current perspective and initAction.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // The link is created once; the ViewData entry and the service configuration below are
            // set up only on that first creation.
            if (this._lnkAllPerspectiveBoxLink == null)
            {
                // One "All" wrapper serves as HelpText, Title and Text.
                var __Text = new StringValueWrapper("All");
                this._lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Companies.ConnectUsersManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = __Text,
                    Title = __Text,
                    Text = __Text,
                    OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false)
                };
                // Only a format-style Text gets a data-sentencevalues attribute. Each format value
                // becomes a pair of an empty string and that value, with a missing value written
                // as an empty string. For example, values "3" and missing give [("", "3"), ("",
                // "")].
                if (this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<dynamic>();
                    var controlValuesText = this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var item in controlValuesText.Values)
                    {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, (item.HasValue) ? item.Value : string.Empty));
                    }
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger performs an AJAX GET to the Folder action of the
                // ConnectUsersManagement controller in AREA_NAME and blocks the form while the
                // request runs.
                this._lnkAllPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ConnectUsersManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // The perspective and initAction values are converted to strings here,
                            // once, so the link keeps the values that were current when it was
                            // first built.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("All")
                        }
                    })
                });
                // The link is also published in ViewData under its Id, so a view can look it up by
                // that key.
                this.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                // The configuration key combines controller, action and folder
                // ("ConnectUsersManagement.Folder.All"), the same three parts the click trigger
                // above uses.
                this.GetServiceActionConfiguration(new List<string>
                {
                    "ConnectUsersManagement.Folder.All"
                }, this._lnkAllPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // A second spacer with the same 2% width as the first, placed between the Views and
            // Tools cells.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }
        /// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // The last 32% cell of the row, which holds the Tools box.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                // The collection is created before the box initializer runs, so the Add below has
                // a target.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        /// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // The Tools box has no fields added here, unlike the Views box.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                var __Text = new StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Companies.ConnectUsersManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = __Text,
                    Title = __Text
                };
                // As with Options, Title gets its own wrapper, and the shared empty one stays on
                // HelpText.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        /// <summary>
        /// Initialize the controller elements
        /// </summary>
        public override void InitializeElements()
        {
            // The base setup runs first, then this controller's main form.
            base.InitializeElements();
            this.InitializeMainFormElement();
            // DisplayAdvancedParams.Value holds a nullable flag. Only a set flag is copied to the
            // search widget, so null leaves the widget's own ShowAdvancedSearch unchanged. The
            // widget field is read here, after InitializeMainFormElement has run.
            if (Model.DisplayAdvancedParams.Value != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state and extra folders are applied after the elements exist, and
            // OnAfterInitializeElements runs last, so it sees the finished setup.
            this.SetGridState();
            this.AddExtraFolders();
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Returns the placeholder value for a key under the current perspective. Only the All
        /// perspective with key "GridTitle" yields a value; every other combination returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            IValueWrapper<string> ret = null;
            switch (this.Model.CurrentPerspective)
            {
                case ConnectUsersManagementPerspectiveEnum.All:
                    if (key == "GridTitle")
                    {
                        ret = new StringValueWrapper("Connect Companies");
                        // The text is returned even when element is null; the sentence code is
                        // attached only when an element is passed in.
                        element?.SetSentenceCode("Community.Companies.ConnectUsersManagement.All_GridTitle");
                    }
                    break;
                // The Default perspective defines no placeholders, so it falls through to the null
                // result, as does any unmatched key.
                case ConnectUsersManagementPerspectiveEnum.Default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Initializes the dummy placeholder data texts for the current perspective
        /// </summary>
        /// <param name="key">The unique placeholder key</param>
        /// <returns>The resulted text or null</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // This mirrors the value lookup but returns an empty help text for All/"GridTitle",
            // and null otherwise.
            IValueWrapper<string> ret = null;
            switch (this.Model.CurrentPerspective)
            {
                case ConnectUsersManagementPerspectiveEnum.All:
                    // Only this exact, case-sensitive key matches; any other key under All also
                    // returns null.
                    if (key == "GridTitle")
                    {
                        ret = new StringValueWrapper("");
                    }
                    break;
                case ConnectUsersManagementPerspectiveEnum.Default:
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Initializes the dummy placeholder tool tips for the current perspective
        /// </summary>
        /// <param name="key">The unique placeholder key</param>
        /// <returns>The resulted tooltip or null</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // This mirrors the help-text lookup for tooltips: an empty tooltip for
            // All/"GridTitle", and null for every other key or perspective.
            IValueWrapper<string> ret = null;
            switch (this.Model.CurrentPerspective)
            {
                case ConnectUsersManagementPerspectiveEnum.All:
                    // Only this exact, case-sensitive key matches; any other key under All also
                    // returns null.
                    if (key == "GridTitle")
                    {
                        ret = new StringValueWrapper("");
                    }
                    break;
                case ConnectUsersManagementPerspectiveEnum.Default:
                    break;
            }
            return ret;
        }
    }
}
