/*
 * Builds the view elements of the company type profile management page and sets them up in a fixed
 * order. Four perspective links each send a blocking Ajax GET to the Folder action, carrying the
 * current perspective, init action and a fixed folder name. A row of boxes holds a narrow
 * separator cell and a tools cell that wraps a link box widget. Every Initialize method builds its
 * element only while its backing field is null, so later calls reuse the same instance.
 * InitializePerspectivePlaceholderValue maps the model's current perspective to a grid title.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementModel>
    {
        // - Methods

        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // The null check makes the method idempotent: the first call builds and registers the
            // link, and later calls in the same controller instance do nothing, so the trigger and
            // ViewData entry are never added twice.
            if (this._lnkLastModifiedPerspectiveBoxLink == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Last Modified" label.
                var linkLastModifiedLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified");
                this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = linkLastModifiedLabel,
                    Title = linkLastModifiedLabel,
                    Text = linkLastModifiedLabel,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // This block runs only when Text is a StringFormatValueWrapper. For such text,
                // each format value becomes an entry with an empty name, and a value with nothing
                // set becomes an empty string. For example, values "3" and unset give two entries,
                // with values "3" and "". The list is serialized into the data-sentencevalues
                // attribute.
                if (this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var paramValues = new List<object>();
                    var formatValues = this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in formatValues.Values)
                        paramValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(paramValues);
                }
                // The click trigger calls CompanyTypeProfileManagement/Folder in AREA_NAME by Ajax
                // GET and blocks the form while the call runs. CurrentPerspective and InitAction
                // are turned into strings right here, so the link keeps the values the model had
                // when it was first built, even if the model changes later.
                this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyTypeProfileManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("LastModified")
                    })
                });
                // The link is stored in ViewData under the same key as its Id, which is how the
                // view finds it.
                ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                // The link is passed together with its single service action key, which ends in
                // the same folder name the trigger sends.
                this.GetServiceActionConfiguration(new List<string> { "CompanyTypeProfileManagement.Folder.LastModified" }, this._lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Mirrors the Last Modified link and differs only in the label, the Id and sentence code,
        /// the folderName argument "All" and the service action key. The same lazy null guard
        /// applies.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (this._lnkAllPerspectiveBoxLink == null)
            {
                var linkLastModifiedLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All");
                this._lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = linkLastModifiedLabel,
                    Title = linkLastModifiedLabel,
                    Text = linkLastModifiedLabel,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // Only a StringFormatValueWrapper text produces the data-sentencevalues attribute.
                // Unset values are written as empty strings.
                if (this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var paramValues = new List<object>();
                    var formatValues = this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in formatValues.Values)
                        paramValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(paramValues);
                }
                // The trigger sends folderName "All" to the Folder action. Perspective and init
                // action are captured as strings when the link is first created.
                this._lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyTypeProfileManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("All")
                    })
                });
                // Published to ViewData under its Id so the view can render it.
                ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                this.GetServiceActionConfiguration(new List<string> { "CompanyTypeProfileManagement.Folder.All" }, this._lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Same pattern as the other perspective links, with the label "Active" and folderName
        /// "Active". It is built once while its field is null.
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            if (this._lnkActivePerspectiveBoxLink == null)
            {
                var linkLastModifiedLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active");
                this._lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkActivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkActivePerspectiveBoxLink",
                    HelpText = linkLastModifiedLabel,
                    Title = linkLastModifiedLabel,
                    Text = linkLastModifiedLabel,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // Adds data-sentencevalues only when the text is a format wrapper, with one
                // empty-named entry per format value.
                if (this._lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var paramValues = new List<object>();
                    var formatValues = this._lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in formatValues.Values)
                        paramValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    this._lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(paramValues);
                }
                // Ajax GET to Folder with folderName "Active". The form is blocked during the
                // request.
                this._lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyTypeProfileManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Active")
                    })
                });
                // Registered in ViewData under the key that matches its Id.
                ViewData["lnkActivePerspectiveBoxLink"] = this._lnkActivePerspectiveBoxLink;
                this.GetServiceActionConfiguration(new List<string> { "CompanyTypeProfileManagement.Folder.Active" }, this._lnkActivePerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Same pattern with the label "Inactive" and folderName "Inactive", built lazily like the
        /// others.
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            if (this._lnkInactivePerspectiveBoxLink == null)
            {
                var linkLastModifiedLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Inactive");
                this._lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.lnkInactivePerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkInactivePerspectiveBoxLink",
                    HelpText = linkLastModifiedLabel,
                    Title = linkLastModifiedLabel,
                    Text = linkLastModifiedLabel,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // Builds data-sentencevalues only for format-wrapper text, with missing values
                // written as empty strings.
                if (this._lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var paramValues = new List<object>();
                    var formatValues = this._lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in formatValues.Values)
                        paramValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    this._lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(paramValues);
                }
                // Ajax GET to Folder with folderName "Inactive". Perspective and init action are
                // fixed when the link is created.
                this._lnkInactivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyTypeProfileManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                    }, new MVCViewArgument
                    {
                        Name = "folderName",
                        Value = new StringValueWrapper("Inactive")
                    })
                });
                // Stored in ViewData under its Id.
                ViewData["lnkInactivePerspectiveBoxLink"] = this._lnkInactivePerspectiveBoxLink;
                this.GetServiceActionConfiguration(new List<string> { "CompanyTypeProfileManagement.Folder.Inactive" }, this._lnkInactivePerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Creates a 2% wide spacer cell with no children. ParentElement reads the boxes row field
        /// at creation time, so the row should be initialized first; otherwise the cell keeps a
        /// null parent even after the row is built.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new Unit("2%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
        }

        /// <summary>
        /// Creates the 32% wide tools cell and its child collection, then fills it with the tools
        /// box. Like the separator, it takes the boxes row as its parent when it is built.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The box must be built before the Add call below, because its field is still null
                // until this method runs. Calling it first also gives the box a non-null
                // ParentElement, since the cell field was just assigned.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // Adds the box to the cell's own collection. The guard above keeps it from being
                // added twice.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }

        /// <summary>
        /// Builds the link box widget that sits in the tools cell. Its ParentElement is read from
        /// the cell field, so the cell normally creates it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // The empty label is first shared by HelpText and Title.
                var boxToolsSubTitleLabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = boxToolsSubTitleLabel,
                    Title = boxToolsSubTitleLabel
                };
                // Only Title is replaced with "Tools" after construction, so HelpText keeps the
                // empty label.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tools");
            }
        }

        /// <summary>
        /// Sets up the page in order: base elements, then the main form, then the advanced search
        /// flag, grid state, extra folders and finally the after-initialization hook, so the hook
        /// sees every element already in place.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // The main form is built before the search widget field is used below.
            this.InitializeMainFormElement();

            // DisplayAdvancedParams.Value is null-checked before its own Value is read, so the
            // widget keeps its current ShowAdvancedSearch setting when the model carries no flag.
            var advancedSearch = this.Model.DisplayAdvancedParams.Value;
            if (advancedSearch != null)
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            // Grid state is applied only after the form and its widgets exist.
            SetGridState();

            // Extra folders are added after the grid state is set, before the closing hook runs.
            AddExtraFolders();

            // Runs last so overrides can change any element built above.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the text for a placeholder key under the model's current perspective and, when
        /// an element is given, sets that element's sentence code. Only the key "GridTitle" is
        /// recognized. Any other key, or a perspective outside the four cases, returns null and
        /// leaves the element unchanged. For example, Active with "GridTitle" returns "Active
        /// Company Type Profiles" and sets the code ending in Active_GridTitle, while Active with
        /// "Footer" returns null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // Starts as null, so any key or perspective that matches no case returns null.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> label = null;
            switch (this.Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementPerspectiveEnum.LastModified:
                    switch (key)
                    {
                        case "GridTitle":
                            label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last modified Company Type Profiles");
                            // A null element is allowed. In that case only the label is returned
                            // and no sentence code is set.
                            if (element != null)
                                element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagement.LastModified_GridTitle");
                            break;
                    }
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementPerspectiveEnum.All:
                    switch (key)
                    {
                        case "GridTitle":
                            label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Company Type Profiles");
                            // Same rule for the All perspective: the sentence code is set only
                            // when an element is passed.
                            if (element != null)
                                element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagement.All_GridTitle");
                            break;
                    }
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementPerspectiveEnum.Active:
                    switch (key)
                    {
                        case "GridTitle":
                            label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active Company Type Profiles");
                            // For Active, a non-null element gets the Active_GridTitle sentence
                            // code.
                            if (element != null)
                                element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagement.Active_GridTitle");
                            break;
                    }
                    break;
                case AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementPerspectiveEnum.Inactive:
                    switch (key)
                    {
                        case "GridTitle":
                            label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Inactive Company Type Profiles");
                            // For Inactive, a non-null element gets the Inactive_GridTitle
                            // sentence code.
                            if (element != null)
                                element.SetSentenceCode("Community.Companies.CompanyTypeProfileManagement.Inactive_GridTitle");
                            break;
                    }
                    break;
                // Any other perspective value falls through with the label still null.
                default:
                    break;
            }
            return label;
        }
    }
}
